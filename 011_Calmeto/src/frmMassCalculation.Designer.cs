using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmMassCalculation
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblPieces = new System.Windows.Forms.Label();
            this.txtPieces = new AlgoMaskedTextBox();
            this.cmbUnitPieces = new System.Windows.Forms.ComboBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.txtHeight = new AlgoMaskedTextBox();
            this.cmbUnitHeight = new System.Windows.Forms.ComboBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.txtWidth = new AlgoMaskedTextBox();
            this.cmbUnitWidth = new System.Windows.Forms.ComboBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtLength = new AlgoMaskedTextBox();
            this.cmbUnitLength = new System.Windows.Forms.ComboBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblResultValue = new System.Windows.Forms.Label();
            this.lblContentValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 1;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(640, 330);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPieces, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtPieces, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbUnitPieces, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblHeight, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtHeight, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cmbUnitHeight, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblWidth, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtWidth, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cmbUnitWidth, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblLength, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtLength, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.cmbUnitLength, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblResult, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblResultValue, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblContentValue, 1, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(470, 330);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblScreenDescription, 3);
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "Massenberechnung";
            // 
            // lblPieces
            // 
            this.lblPieces.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPieces.AutoSize = true;
            this.lblPieces.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPieces.ForeColor = System.Drawing.Color.Black;
            this.lblPieces.Name = "lblPieces";
            this.lblPieces.TabIndex = 101;
            this.lblPieces.Text = "Stück";
            // 
            // txtPieces
            // 
            this.txtPieces.AlgoIsInputRequired = false;
            this.txtPieces.AlgoMasked = Mask.Decimal;
            this.txtPieces.AlgoToolTipTitle = "Verlog";
            this.txtPieces.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPieces.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPieces.Name = "txtPieces";
            this.txtPieces.TabIndex = 2;
            this.txtPieces.TextChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // cmbUnitPieces
            // 
            this.cmbUnitPieces.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUnitPieces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitPieces.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbUnitPieces.FormattingEnabled = true;
            this.cmbUnitPieces.Name = "cmbUnitPieces";
            this.cmbUnitPieces.TabIndex = 3;
            this.cmbUnitPieces.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // lblHeight
            // 
            this.lblHeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHeight.AutoSize = true;
            this.lblHeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeight.ForeColor = System.Drawing.Color.Black;
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.TabIndex = 104;
            this.lblHeight.Text = "Höhe";
            // 
            // txtHeight
            // 
            this.txtHeight.AlgoIsInputRequired = false;
            this.txtHeight.AlgoMasked = Mask.Decimal;
            this.txtHeight.AlgoToolTipTitle = "Verlog";
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeight.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.TabIndex = 5;
            this.txtHeight.TextChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // cmbUnitHeight
            // 
            this.cmbUnitHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUnitHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitHeight.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbUnitHeight.FormattingEnabled = true;
            this.cmbUnitHeight.Name = "cmbUnitHeight";
            this.cmbUnitHeight.TabIndex = 6;
            this.cmbUnitHeight.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // lblWidth
            // 
            this.lblWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWidth.AutoSize = true;
            this.lblWidth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWidth.ForeColor = System.Drawing.Color.Black;
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.TabIndex = 107;
            this.lblWidth.Text = "Breite";
            // 
            // txtWidth
            // 
            this.txtWidth.AlgoIsInputRequired = false;
            this.txtWidth.AlgoMasked = Mask.Decimal;
            this.txtWidth.AlgoToolTipTitle = "Verlog";
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidth.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.TabIndex = 8;
            this.txtWidth.TextChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // cmbUnitWidth
            // 
            this.cmbUnitWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUnitWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitWidth.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbUnitWidth.FormattingEnabled = true;
            this.cmbUnitWidth.Name = "cmbUnitWidth";
            this.cmbUnitWidth.TabIndex = 9;
            this.cmbUnitWidth.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // lblLength
            // 
            this.lblLength.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLength.AutoSize = true;
            this.lblLength.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLength.ForeColor = System.Drawing.Color.Black;
            this.lblLength.Name = "lblLength";
            this.lblLength.TabIndex = 110;
            this.lblLength.Text = "Länge";
            // 
            // txtLength
            // 
            this.txtLength.AlgoIsInputRequired = false;
            this.txtLength.AlgoMasked = Mask.Decimal;
            this.txtLength.AlgoToolTipTitle = "Verlog";
            this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLength.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtLength.Name = "txtLength";
            this.txtLength.TabIndex = 11;
            this.txtLength.TextChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // cmbUnitLength
            // 
            this.cmbUnitLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUnitLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitLength.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbUnitLength.FormattingEnabled = true;
            this.cmbUnitLength.Name = "cmbUnitLength";
            this.cmbUnitLength.TabIndex = 12;
            this.cmbUnitLength.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // lblResult
            // 
            this.lblResult.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblResult.ForeColor = System.Drawing.Color.Black;
            this.lblResult.Name = "lblResult";
            this.lblResult.TabIndex = 113;
            this.lblResult.Text = "Ergebnis";
            // 
            // lblResultValue
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.lblResultValue, 2);
            this.lblResultValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResultValue.AutoSize = true;
            this.lblResultValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblResultValue.ForeColor = System.Drawing.Color.Black;
            this.lblResultValue.Name = "lblResultValue";
            this.lblResultValue.TabIndex = 114;
            this.lblResultValue.Text = "";
            // 
            // lblContentValue
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.lblContentValue, 2);
            this.lblContentValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContentValue.AutoSize = true;
            this.lblContentValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblContentValue.ForeColor = System.Drawing.Color.Black;
            this.lblContentValue.Name = "lblContentValue";
            this.lblContentValue.TabIndex = 115;
            this.lblContentValue.Text = "";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdOk, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmdAbort, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // cmdOk
            // 
            this.cmdOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdOk.ForeColor = System.Drawing.Color.White;
            this.cmdOk.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOk.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.TabIndex = 16;
            this.cmdOk.Text = "Übernehmen";
            this.cmdOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOk.UseVisualStyleBackColor = false;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdAbort
            // 
            this.cmdAbort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdAbort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAbort.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdAbort.ForeColor = System.Drawing.Color.White;
            this.cmdAbort.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAbort.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.TabIndex = 17;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // frmMassCalculation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.cmdOk;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(640, 330);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMassCalculation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Massenberechnung";
            this.Load += new System.EventHandler(this.frmMassCalculation_Load);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblScreenDescription;
        private Label lblPieces;
        private AlgoMaskedTextBox txtPieces;
        private ComboBox cmbUnitPieces;
        private Label lblHeight;
        private AlgoMaskedTextBox txtHeight;
        private ComboBox cmbUnitHeight;
        private Label lblWidth;
        private AlgoMaskedTextBox txtWidth;
        private ComboBox cmbUnitWidth;
        private Label lblLength;
        private AlgoMaskedTextBox txtLength;
        private ComboBox cmbUnitLength;
        private Label lblResult;
        private Label lblResultValue;
        private Label lblContentValue;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdOk;
        private Button cmdAbort;
    }
}
