using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmJobActivityTimes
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
            this.lblJobNr = new System.Windows.Forms.Label();
            this.lblJobNrValue = new System.Windows.Forms.Label();
            this.lblTotalDuration = new System.Windows.Forms.Label();
            this.lblTotalDurationValue = new System.Windows.Forms.Label();
            this.lvActivities = new BrightIdeasSoftware.FastObjectListView();
            this.colEmployee = new BrightIdeasSoftware.OLVColumn();
            this.colWorkingStep = new BrightIdeasSoftware.OLVColumn();
            this.colBeginDateTime = new BrightIdeasSoftware.OLVColumn();
            this.colEndDateTime = new BrightIdeasSoftware.OLVColumn();
            this.colDuration = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvActivities)).BeginInit();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(900, 480);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblJobNr, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblJobNrValue, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lvActivities, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalDuration, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalDurationValue, 1, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(730, 480);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblScreenDescription, 2);
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "Tätigkeiten zum Auftrag";
            // 
            // lblJobNr
            // 
            this.lblJobNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobNr.AutoSize = true;
            this.lblJobNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblJobNr.ForeColor = System.Drawing.Color.Black;
            this.lblJobNr.Name = "lblJobNr";
            this.lblJobNr.TabIndex = 101;
            this.lblJobNr.Text = "Auftragsnr.";
            // 
            // lblJobNrValue
            // 
            this.lblJobNrValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobNrValue.AutoSize = true;
            this.lblJobNrValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblJobNrValue.ForeColor = System.Drawing.Color.Black;
            this.lblJobNrValue.Name = "lblJobNrValue";
            this.lblJobNrValue.TabIndex = 102;
            this.lblJobNrValue.Text = "";
            // 
            // lblTotalDuration
            // 
            this.lblTotalDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalDuration.AutoSize = true;
            this.lblTotalDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalDuration.ForeColor = System.Drawing.Color.Black;
            this.lblTotalDuration.Name = "lblTotalDuration";
            this.lblTotalDuration.TabIndex = 103;
            this.lblTotalDuration.Text = "Gesamtdauer";
            // 
            // lblTotalDurationValue
            // 
            this.lblTotalDurationValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalDurationValue.AutoSize = true;
            this.lblTotalDurationValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblTotalDurationValue.ForeColor = System.Drawing.Color.Black;
            this.lblTotalDurationValue.Name = "lblTotalDurationValue";
            this.lblTotalDurationValue.TabIndex = 104;
            this.lblTotalDurationValue.Text = "";
            // 
            // lvActivities
            // 
            this.lvActivities.AllColumns.Add(this.colEmployee);
            this.lvActivities.AllColumns.Add(this.colWorkingStep);
            this.lvActivities.AllColumns.Add(this.colBeginDateTime);
            this.lvActivities.AllColumns.Add(this.colEndDateTime);
            this.lvActivities.AllColumns.Add(this.colDuration);
            this.lvActivities.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEmployee,
            this.colWorkingStep,
            this.colBeginDateTime,
            this.colEndDateTime,
            this.colDuration});
            this.tableLayoutPanel2.SetColumnSpan(this.lvActivities, 2);
            this.lvActivities.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvActivities.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvActivities.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvActivities.FullRowSelect = true;
            this.lvActivities.GridLines = true;
            this.lvActivities.HideSelection = false;
            this.lvActivities.MultiSelect = false;
            this.lvActivities.Name = "lvActivities";
            this.lvActivities.ShowGroups = false;
            this.lvActivities.TabIndex = 5;
            this.lvActivities.UseCompatibleStateImageBehavior = false;
            this.lvActivities.View = System.Windows.Forms.View.Details;
            this.lvActivities.VirtualMode = true;
            // 
            // colEmployee
            // 
            this.colEmployee.FillsFreeSpace = true;
            this.colEmployee.IsEditable = false;
            this.colEmployee.Tag = "colEmployee";
            this.colEmployee.Text = "Mitarbeiter";
            this.colEmployee.Width = 200;
            // 
            // colWorkingStep
            // 
            this.colWorkingStep.IsEditable = false;
            this.colWorkingStep.Tag = "colWorkingStep";
            this.colWorkingStep.Text = "Tätigkeit";
            this.colWorkingStep.Width = 140;
            // 
            // colBeginDateTime
            // 
            this.colBeginDateTime.AspectToStringFormat = "{0:g}";
            this.colBeginDateTime.IsEditable = false;
            this.colBeginDateTime.Tag = "colBeginDateTime";
            this.colBeginDateTime.Text = "Beginn";
            this.colBeginDateTime.Width = 130;
            // 
            // colEndDateTime
            // 
            this.colEndDateTime.AspectToStringFormat = "{0:g}";
            this.colEndDateTime.IsEditable = false;
            this.colEndDateTime.Tag = "colEndDateTime";
            this.colEndDateTime.Text = "Ende";
            this.colEndDateTime.Width = 130;
            // 
            // colDuration
            // 
            this.colDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDuration.IsEditable = false;
            this.colDuration.Tag = "colDuration";
            this.colDuration.Text = "Dauer";
            this.colDuration.Width = 90;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdClose, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.TabIndex = 1;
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
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmJobActivityTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(620, 300);
            this.MinimizeBox = false;
            this.Name = "frmJobActivityTimes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tätigkeiten zum Auftrag";
            this.Load += new System.EventHandler(this.frmJobActivityTimes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvActivities)).EndInit();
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
        private Label lblJobNr;
        private Label lblJobNrValue;
        private Label lblTotalDuration;
        private Label lblTotalDurationValue;
        private FastObjectListView lvActivities;
        private OLVColumn colEmployee;
        private OLVColumn colWorkingStep;
        private OLVColumn colBeginDateTime;
        private OLVColumn colEndDateTime;
        private OLVColumn colDuration;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdClose;
    }
}
