using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmChangeNumberCycleNr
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
            this.lblNumberCycleCurrent = new System.Windows.Forms.Label();
            this.lblNumberCycleCurrentValue = new System.Windows.Forms.Label();
            this.lblNumberCycleStartNr = new System.Windows.Forms.Label();
            this.txtNumberCycleStartNr = new AlgoMaskedTextBox();
            this.lblNumberCycleNew = new System.Windows.Forms.Label();
            this.lblNumberCycleNewValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdNumberCycleOk = new System.Windows.Forms.Button();
            this.cmdNumberCycleAbort = new System.Windows.Forms.Button();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(600, 260);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNumberCycleCurrent, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblNumberCycleCurrentValue, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblNumberCycleStartNr, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtNumberCycleStartNr, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblNumberCycleNew, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblNumberCycleNewValue, 1, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(430, 260);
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
            this.lblScreenDescription.Text = "Nummer ändern";
            // 
            // lblNumberCycleCurrent
            // 
            this.lblNumberCycleCurrent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumberCycleCurrent.AutoSize = true;
            this.lblNumberCycleCurrent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumberCycleCurrent.ForeColor = System.Drawing.Color.Black;
            this.lblNumberCycleCurrent.Name = "lblNumberCycleCurrent";
            this.lblNumberCycleCurrent.TabIndex = 101;
            this.lblNumberCycleCurrent.Text = "Aktuelle Nummer";
            // 
            // lblNumberCycleCurrentValue
            // 
            this.lblNumberCycleCurrentValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumberCycleCurrentValue.AutoSize = true;
            this.lblNumberCycleCurrentValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblNumberCycleCurrentValue.ForeColor = System.Drawing.Color.Black;
            this.lblNumberCycleCurrentValue.Name = "lblNumberCycleCurrentValue";
            this.lblNumberCycleCurrentValue.TabIndex = 102;
            this.lblNumberCycleCurrentValue.Text = "";
            // 
            // lblNumberCycleStartNr
            // 
            this.lblNumberCycleStartNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumberCycleStartNr.AutoSize = true;
            this.lblNumberCycleStartNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumberCycleStartNr.ForeColor = System.Drawing.Color.Black;
            this.lblNumberCycleStartNr.Name = "lblNumberCycleStartNr";
            this.lblNumberCycleStartNr.TabIndex = 103;
            this.lblNumberCycleStartNr.Text = "Neue laufende Nummer";
            // 
            // txtNumberCycleStartNr
            // 
            this.txtNumberCycleStartNr.AlgoIsInputRequired = false;
            this.txtNumberCycleStartNr.AlgoMasked = Mask.Digit;
            this.txtNumberCycleStartNr.AlgoToolTipTitle = "Verlog";
            this.txtNumberCycleStartNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumberCycleStartNr.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtNumberCycleStartNr.MaxLength = 18;
            this.txtNumberCycleStartNr.Name = "txtNumberCycleStartNr";
            this.txtNumberCycleStartNr.TabIndex = 4;
            this.txtNumberCycleStartNr.TextChanged += new System.EventHandler(this.txtNumberCycleStartNr_TextChanged);
            // 
            // lblNumberCycleNew
            // 
            this.lblNumberCycleNew.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumberCycleNew.AutoSize = true;
            this.lblNumberCycleNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumberCycleNew.ForeColor = System.Drawing.Color.Black;
            this.lblNumberCycleNew.Name = "lblNumberCycleNew";
            this.lblNumberCycleNew.TabIndex = 105;
            this.lblNumberCycleNew.Text = "Neue Nummer";
            // 
            // lblNumberCycleNewValue
            // 
            this.lblNumberCycleNewValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumberCycleNewValue.AutoSize = true;
            this.lblNumberCycleNewValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblNumberCycleNewValue.ForeColor = System.Drawing.Color.Black;
            this.lblNumberCycleNewValue.Name = "lblNumberCycleNewValue";
            this.lblNumberCycleNewValue.TabIndex = 106;
            this.lblNumberCycleNewValue.Text = "";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdNumberCycleOk, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmdNumberCycleAbort, 0, 2);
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
            // cmdNumberCycleOk
            // 
            this.cmdNumberCycleOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNumberCycleOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdNumberCycleOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNumberCycleOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdNumberCycleOk.ForeColor = System.Drawing.Color.White;
            this.cmdNumberCycleOk.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdNumberCycleOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNumberCycleOk.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdNumberCycleOk.Name = "cmdNumberCycleOk";
            this.cmdNumberCycleOk.TabIndex = 7;
            this.cmdNumberCycleOk.Text = "OK";
            this.cmdNumberCycleOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNumberCycleOk.UseVisualStyleBackColor = false;
            this.cmdNumberCycleOk.Click += new System.EventHandler(this.cmdNumberCycleOk_Click);
            // 
            // cmdNumberCycleAbort
            // 
            this.cmdNumberCycleAbort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNumberCycleAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdNumberCycleAbort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdNumberCycleAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNumberCycleAbort.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdNumberCycleAbort.ForeColor = System.Drawing.Color.White;
            this.cmdNumberCycleAbort.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdNumberCycleAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNumberCycleAbort.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdNumberCycleAbort.Name = "cmdNumberCycleAbort";
            this.cmdNumberCycleAbort.TabIndex = 8;
            this.cmdNumberCycleAbort.Text = "Abbrechen";
            this.cmdNumberCycleAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNumberCycleAbort.UseVisualStyleBackColor = false;
            this.cmdNumberCycleAbort.Click += new System.EventHandler(this.cmdNumberCycleAbort_Click);
            // 
            // frmChangeNumberCycleNr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.cmdNumberCycleOk;
            this.CancelButton = this.cmdNumberCycleAbort;
            this.ClientSize = new System.Drawing.Size(600, 260);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeNumberCycleNr";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nummer ändern";
            this.Load += new System.EventHandler(this.frmChangeNumberCycleNr_Load);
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
        private Label lblNumberCycleCurrent;
        private Label lblNumberCycleCurrentValue;
        private Label lblNumberCycleStartNr;
        private AlgoMaskedTextBox txtNumberCycleStartNr;
        private Label lblNumberCycleNew;
        private Label lblNumberCycleNewValue;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdNumberCycleOk;
        private Button cmdNumberCycleAbort;
    }
}
