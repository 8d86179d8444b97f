using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmHolidays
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
            this.tableLayoutPanelContent = new System.Windows.Forms.TableLayoutPanel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new AlgoMaskedTextBox();
            this.lblHolidayDate = new System.Windows.Forms.Label();
            this.dtpHolidayDate = new System.Windows.Forms.DateTimePicker();
            this.lblIsFix = new System.Windows.Forms.Label();
            this.chkIsFix = new System.Windows.Forms.CheckBox();
            this.lvHolidays = new BrightIdeasSoftware.FastObjectListView();
            this.colHolidayDate = new BrightIdeasSoftware.OLVColumn();
            this.colName = new BrightIdeasSoftware.OLVColumn();
            this.colIsFix = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvHolidays)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelContent.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelContent, 0, 0);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelButtons, 1, 0);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 1;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanelContent
            // 
            this.tableLayoutPanelContent.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelContent.ColumnCount = 2;
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblHolidayDate, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.dtpHolidayDate, 1, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lblIsFix, 0, 3);
            this.tableLayoutPanelContent.Controls.Add(this.chkIsFix, 1, 3);
            this.tableLayoutPanelContent.Controls.Add(this.lvHolidays, 0, 4);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 2);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvHolidays, 2);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 5;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "Feiertage";
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelButtons.ColumnCount = 1;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.cmdNew, 0, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdSave, 0, 2);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdDelete, 0, 3);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdClose, 0, 4);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 6;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 101;
            this.lblName.Text = "Bezeichnung";
            // 
            // txtName
            // 
            this.txtName.AlgoIsInputRequired = false;
            this.txtName.AlgoMasked = Mask.None;
            this.txtName.AlgoToolTipTitle = "Verlog";
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 1;
            // 
            // lblHolidayDate
            // 
            this.lblHolidayDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHolidayDate.AutoSize = true;
            this.lblHolidayDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHolidayDate.ForeColor = System.Drawing.Color.Black;
            this.lblHolidayDate.Name = "lblHolidayDate";
            this.lblHolidayDate.TabIndex = 102;
            this.lblHolidayDate.Text = "Datum";
            // 
            // dtpHolidayDate
            // 
            this.dtpHolidayDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpHolidayDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.dtpHolidayDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHolidayDate.Size = new System.Drawing.Size(120, 22);
            this.dtpHolidayDate.MinimumSize = new System.Drawing.Size(120, 22);
            this.dtpHolidayDate.Name = "dtpHolidayDate";
            this.dtpHolidayDate.TabIndex = 2;
            // 
            // lblIsFix
            // 
            this.lblIsFix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIsFix.AutoSize = true;
            this.lblIsFix.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIsFix.ForeColor = System.Drawing.Color.Black;
            this.lblIsFix.Name = "lblIsFix";
            this.lblIsFix.TabIndex = 103;
            this.lblIsFix.Text = "Fester Feiertag";
            // 
            // chkIsFix
            // 
            this.chkIsFix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsFix.Font = new System.Drawing.Font("Arial", 9.75F);
            this.chkIsFix.AutoSize = true;
            this.chkIsFix.UseVisualStyleBackColor = true;
            this.chkIsFix.Name = "chkIsFix";
            this.chkIsFix.TabIndex = 3;
            // 
            // lvHolidays
            // 
            this.lvHolidays.AllColumns.Add(this.colHolidayDate);
            this.lvHolidays.AllColumns.Add(this.colName);
            this.lvHolidays.AllColumns.Add(this.colIsFix);
            this.lvHolidays.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHolidayDate,
            this.colName,
            this.colIsFix});
            this.lvHolidays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvHolidays.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvHolidays.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvHolidays.FullRowSelect = true;
            this.lvHolidays.GridLines = true;
            this.lvHolidays.HideSelection = false;
            this.lvHolidays.MultiSelect = false;
            this.lvHolidays.Name = "lvHolidays";
            this.lvHolidays.ShowGroups = false;
            this.lvHolidays.TabIndex = 4;
            this.lvHolidays.UseCompatibleStateImageBehavior = false;
            this.lvHolidays.View = System.Windows.Forms.View.Details;
            this.lvHolidays.VirtualMode = true;
            this.lvHolidays.SelectedIndexChanged += new System.EventHandler(this.lvHolidays_SelectedIndexChanged);
            // 
            // colHolidayDate
            // 
            this.colHolidayDate.IsEditable = false;
            this.colHolidayDate.Tag = "colHolidayDate";
            this.colHolidayDate.Text = "Datum";
            this.colHolidayDate.Width = 100;
            // 
            // colName
            // 
            this.colName.FillsFreeSpace = true;
            this.colName.IsEditable = false;
            this.colName.Tag = "colName";
            this.colName.Text = "Bezeichnung";
            this.colName.Width = 200;
            // 
            // colIsFix
            // 
            this.colIsFix.IsEditable = false;
            this.colIsFix.Tag = "colIsFix";
            this.colIsFix.Text = "Fester Feiertag";
            this.colIsFix.Width = 120;
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_24_24;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.TabIndex = 50;
            this.cmdNew.Text = "Neu";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_24_24;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.TabIndex = 51;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_24_24;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.TabIndex = 52;
            this.cmdDelete.Text = "Löschen";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.TabIndex = 53;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmHolidays
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHolidays";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Feiertage";
            this.Load += new System.EventHandler(this.frmHolidays_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvHolidays)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelContent.ResumeLayout(false);
            this.tableLayoutPanelContent.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelContent;
        private Label lblScreenDescription;
        private Label lblName;
        private AlgoMaskedTextBox txtName;
        private Label lblHolidayDate;
        private DateTimePicker dtpHolidayDate;
        private Label lblIsFix;
        private CheckBox chkIsFix;
        private FastObjectListView lvHolidays;
        private OLVColumn colHolidayDate;
        private OLVColumn colName;
        private OLVColumn colIsFix;
        private TableLayoutPanel tableLayoutPanelButtons;
        private Button cmdNew;
        private Button cmdSave;
        private Button cmdDelete;
        private Button cmdClose;
    }
}
