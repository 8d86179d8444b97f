using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    partial class frmRegieMitarbeiterDetail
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
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblEmployeeName = new System.Windows.Forms.Label();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtmDate = new System.Windows.Forms.DateTimePicker();
            this.lblWorkingTimeFrom = new System.Windows.Forms.Label();
            this.dtmWorkingTimeFrom = new System.Windows.Forms.DateTimePicker();
            this.lblWorkingTimeTo = new System.Windows.Forms.Label();
            this.dtmWorkingTimeTo = new System.Windows.Forms.DateTimePicker();
            this.lblPauseDuration = new System.Windows.Forms.Label();
            this.numPauseDuration = new System.Windows.Forms.NumericUpDown();
            this.lblHoursSum = new System.Windows.Forms.Label();
            this.txtHoursSum = new System.Windows.Forms.TextBox();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPauseDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(12, 9);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(400, 22);
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "Arbeitskraft";
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmployeeName.Location = new System.Drawing.Point(12, 45);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(130, 20);
            this.lblEmployeeName.TabIndex = 101;
            this.lblEmployeeName.Text = "Name";
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtEmployeeName.Location = new System.Drawing.Point(150, 42);
            this.txtEmployeeName.MaxLength = 100;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(260, 22);
            this.txtEmployeeName.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDate.Location = new System.Drawing.Point(12, 77);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(130, 20);
            this.lblDate.TabIndex = 102;
            this.lblDate.Text = "Datum";
            // 
            // dtmDate
            // 
            this.dtmDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.dtmDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmDate.Location = new System.Drawing.Point(150, 74);
            this.dtmDate.Name = "dtmDate";
            this.dtmDate.Size = new System.Drawing.Size(120, 22);
            this.dtmDate.TabIndex = 2;
            this.dtmDate.ValueChanged += new System.EventHandler(this.WorkingTime_ValueChanged);
            // 
            // lblWorkingTimeFrom
            // 
            this.lblWorkingTimeFrom.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWorkingTimeFrom.Location = new System.Drawing.Point(12, 109);
            this.lblWorkingTimeFrom.Name = "lblWorkingTimeFrom";
            this.lblWorkingTimeFrom.Size = new System.Drawing.Size(130, 20);
            this.lblWorkingTimeFrom.TabIndex = 103;
            this.lblWorkingTimeFrom.Text = "von";
            // 
            // dtmWorkingTimeFrom
            // 
            this.dtmWorkingTimeFrom.CustomFormat = "HH:mm";
            this.dtmWorkingTimeFrom.Font = new System.Drawing.Font("Arial", 9.75F);
            this.dtmWorkingTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmWorkingTimeFrom.Location = new System.Drawing.Point(150, 106);
            this.dtmWorkingTimeFrom.Name = "dtmWorkingTimeFrom";
            this.dtmWorkingTimeFrom.ShowUpDown = true;
            this.dtmWorkingTimeFrom.Size = new System.Drawing.Size(80, 22);
            this.dtmWorkingTimeFrom.TabIndex = 3;
            this.dtmWorkingTimeFrom.ValueChanged += new System.EventHandler(this.WorkingTime_ValueChanged);
            // 
            // lblWorkingTimeTo
            // 
            this.lblWorkingTimeTo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWorkingTimeTo.Location = new System.Drawing.Point(12, 141);
            this.lblWorkingTimeTo.Name = "lblWorkingTimeTo";
            this.lblWorkingTimeTo.Size = new System.Drawing.Size(130, 20);
            this.lblWorkingTimeTo.TabIndex = 104;
            this.lblWorkingTimeTo.Text = "bis";
            // 
            // dtmWorkingTimeTo
            // 
            this.dtmWorkingTimeTo.CustomFormat = "HH:mm";
            this.dtmWorkingTimeTo.Font = new System.Drawing.Font("Arial", 9.75F);
            this.dtmWorkingTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmWorkingTimeTo.Location = new System.Drawing.Point(150, 138);
            this.dtmWorkingTimeTo.Name = "dtmWorkingTimeTo";
            this.dtmWorkingTimeTo.ShowUpDown = true;
            this.dtmWorkingTimeTo.Size = new System.Drawing.Size(80, 22);
            this.dtmWorkingTimeTo.TabIndex = 4;
            this.dtmWorkingTimeTo.ValueChanged += new System.EventHandler(this.WorkingTime_ValueChanged);
            // 
            // lblPauseDuration
            // 
            this.lblPauseDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPauseDuration.Location = new System.Drawing.Point(12, 173);
            this.lblPauseDuration.Name = "lblPauseDuration";
            this.lblPauseDuration.Size = new System.Drawing.Size(130, 20);
            this.lblPauseDuration.TabIndex = 105;
            this.lblPauseDuration.Text = "Pause (Min.)";
            // 
            // numPauseDuration
            // 
            this.numPauseDuration.Font = new System.Drawing.Font("Arial", 9.75F);
            this.numPauseDuration.Location = new System.Drawing.Point(150, 170);
            this.numPauseDuration.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numPauseDuration.Name = "numPauseDuration";
            this.numPauseDuration.Size = new System.Drawing.Size(80, 22);
            this.numPauseDuration.TabIndex = 5;
            this.numPauseDuration.ValueChanged += new System.EventHandler(this.WorkingTime_ValueChanged);
            // 
            // lblHoursSum
            // 
            this.lblHoursSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHoursSum.Location = new System.Drawing.Point(12, 205);
            this.lblHoursSum.Name = "lblHoursSum";
            this.lblHoursSum.Size = new System.Drawing.Size(130, 20);
            this.lblHoursSum.TabIndex = 106;
            this.lblHoursSum.Text = "Stunden";
            // 
            // txtHoursSum
            // 
            this.txtHoursSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtHoursSum.Location = new System.Drawing.Point(150, 202);
            this.txtHoursSum.Name = "txtHoursSum";
            this.txtHoursSum.ReadOnly = true;
            this.txtHoursSum.Size = new System.Drawing.Size(80, 22);
            this.txtHoursSum.TabIndex = 6;
            this.txtHoursSum.TabStop = false;
            // 
            // cmdOk
            // 
            this.cmdOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdOk.ForeColor = System.Drawing.Color.White;
            this.cmdOk.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOk.Location = new System.Drawing.Point(150, 245);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(125, 38);
            this.cmdOk.TabIndex = 7;
            this.cmdOk.Text = "OK";
            this.cmdOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOk.UseVisualStyleBackColor = false;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdAbort
            // 
            this.cmdAbort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAbort.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdAbort.ForeColor = System.Drawing.Color.White;
            this.cmdAbort.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAbort.Location = new System.Drawing.Point(285, 245);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.Size = new System.Drawing.Size(125, 38);
            this.cmdAbort.TabIndex = 8;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // frmRegieMitarbeiterDetail
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(425, 300);
            this.Controls.Add(this.lblScreenDescription);
            this.Controls.Add(this.lblEmployeeName);
            this.Controls.Add(this.txtEmployeeName);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtmDate);
            this.Controls.Add(this.lblWorkingTimeFrom);
            this.Controls.Add(this.dtmWorkingTimeFrom);
            this.Controls.Add(this.lblWorkingTimeTo);
            this.Controls.Add(this.dtmWorkingTimeTo);
            this.Controls.Add(this.lblPauseDuration);
            this.Controls.Add(this.numPauseDuration);
            this.Controls.Add(this.lblHoursSum);
            this.Controls.Add(this.txtHoursSum);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdAbort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegieMitarbeiterDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verlog [Arbeitskraft]";
            this.Load += new System.EventHandler(this.frmRegieMitarbeiterDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPauseDuration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblScreenDescription;
        private Label lblEmployeeName;
        private TextBox txtEmployeeName;
        private Label lblDate;
        private DateTimePicker dtmDate;
        private Label lblWorkingTimeFrom;
        private DateTimePicker dtmWorkingTimeFrom;
        private Label lblWorkingTimeTo;
        private DateTimePicker dtmWorkingTimeTo;
        private Label lblPauseDuration;
        private NumericUpDown numPauseDuration;
        private Label lblHoursSum;
        private TextBox txtHoursSum;
        private Button cmdOk;
        private Button cmdAbort;
    }
}
