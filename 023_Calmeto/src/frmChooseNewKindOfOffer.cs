using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Asks which kind of offer is to be created: a standard offer with positions or a free-text
    /// offer. The choice is reported through ShowStandardOffer or ShowTextOffer and the screen
    /// closes; closing it otherwise creates nothing.
    /// </summary>
    public class frmChooseNewKindOfOffer : AlgoForm
    {
        public event EventHandler<EventArgs> ShowStandardOffer;
        public event EventHandler<EventArgs> ShowTextOffer;

        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelChoice;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private Label lblScreenDescription;
        private Button cmdStandardOffer;
        private Button cmdTextOffer;
        private Button cmdClose;

        public frmChooseNewKindOfOffer()
        {
            this.SuspendLayout();
            InitializeComponent();
            this.ResumeLayout();
        }

        private void frmChooseNewKindOfOffer_Load(object sender, EventArgs e)
        {
            SetTexts();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmChooseNewKindOfOffer_");
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmChooseNewKindOfOffer::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseNewKindOfOffer::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void cmdStandardOffer_Click(object sender, EventArgs e)
        {
            // Closed first, so the offer screen opened by the subscriber comes to the front.
            this.Close();
            ShowStandardOffer?.Invoke(this, EventArgs.Empty);
        }

        private void cmdTextOffer_Click(object sender, EventArgs e)
        {
            this.Close();
            ShowTextOffer?.Invoke(this, EventArgs.Empty);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanelFirst = new TableLayoutPanel();
            this.tableLayoutPanelChoice = new TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new TableLayoutPanel();
            this.lblScreenDescription = new Label();
            this.cmdStandardOffer = new Button();
            this.cmdTextOffer = new Button();
            this.cmdClose = new Button();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelChoice.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelChoice, 0, 0);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelSteuerung, 1, 0);
            this.tableLayoutPanelFirst.Dock = DockStyle.Fill;
            this.tableLayoutPanelFirst.Margin = new Padding(0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 1;
            this.tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // tableLayoutPanelChoice
            // 
            this.tableLayoutPanelChoice.BackColor = Color.White;
            this.tableLayoutPanelChoice.ColumnCount = 1;
            this.tableLayoutPanelChoice.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelChoice.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelChoice.Controls.Add(this.cmdStandardOffer, 0, 1);
            this.tableLayoutPanelChoice.Controls.Add(this.cmdTextOffer, 0, 2);
            this.tableLayoutPanelChoice.Dock = DockStyle.Fill;
            this.tableLayoutPanelChoice.Margin = new Padding(0);
            this.tableLayoutPanelChoice.Name = "tableLayoutPanelChoice";
            this.tableLayoutPanelChoice.Padding = new Padding(10);
            this.tableLayoutPanelChoice.RowCount = 4;
            this.tableLayoutPanelChoice.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanelChoice.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
            this.tableLayoutPanelChoice.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
            this.tableLayoutPanelChoice.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.lblScreenDescription.ForeColor = Color.FromArgb(117, 131, 154);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Text = "Neues Angebot";
            // 
            // cmdStandardOffer
            // 
            this.cmdStandardOffer.BackColor = Color.FromArgb(0, 135, 193);
            this.cmdStandardOffer.Dock = DockStyle.Fill;
            this.cmdStandardOffer.FlatStyle = FlatStyle.Flat;
            this.cmdStandardOffer.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.cmdStandardOffer.ForeColor = Color.White;
            this.cmdStandardOffer.Margin = new Padding(3, 6, 3, 6);
            this.cmdStandardOffer.Name = "cmdStandardOffer";
            this.cmdStandardOffer.TabIndex = 1;
            this.cmdStandardOffer.Text = "Angebot mit Positionen";
            this.cmdStandardOffer.UseVisualStyleBackColor = false;
            this.cmdStandardOffer.Click += new EventHandler(this.cmdStandardOffer_Click);
            // 
            // cmdTextOffer
            // 
            this.cmdTextOffer.BackColor = Color.FromArgb(0, 135, 193);
            this.cmdTextOffer.Dock = DockStyle.Fill;
            this.cmdTextOffer.FlatStyle = FlatStyle.Flat;
            this.cmdTextOffer.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.cmdTextOffer.ForeColor = Color.White;
            this.cmdTextOffer.Margin = new Padding(3, 6, 3, 6);
            this.cmdTextOffer.Name = "cmdTextOffer";
            this.cmdTextOffer.TabIndex = 2;
            this.cmdTextOffer.Text = "Textangebot";
            this.cmdTextOffer.UseVisualStyleBackColor = false;
            this.cmdTextOffer.Click += new EventHandler(this.cmdTextOffer_Click);
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = Color.FromArgb(58, 69, 88);
            this.tableLayoutPanelSteuerung.ColumnCount = 1;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 0, 1);
            this.tableLayoutPanelSteuerung.Dock = DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Margin = new Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 3;
            this.tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = Color.FromArgb(0, 135, 193);
            this.cmdClose.Dock = DockStyle.Fill;
            this.cmdClose.FlatStyle = FlatStyle.Flat;
            this.cmdClose.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.cmdClose.ForeColor = Color.White;
            this.cmdClose.Margin = new Padding(10, 3, 10, 3);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // frmChooseNewKindOfOffer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 220);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseNewKindOfOffer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Verlog - Angebot";
            this.Load += new EventHandler(this.frmChooseNewKindOfOffer_Load);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelChoice.ResumeLayout(false);
            this.tableLayoutPanelChoice.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
