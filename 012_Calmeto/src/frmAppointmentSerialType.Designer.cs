using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    partial class frmAppointmentSerialType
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
            this.grpSerialType = new System.Windows.Forms.GroupBox();
            this.optDaily = new System.Windows.Forms.RadioButton();
            this.optWeekly = new System.Windows.Forms.RadioButton();
            this.optMonthly = new System.Windows.Forms.RadioButton();
            this.optYearly = new System.Windows.Forms.RadioButton();
            this.grpTime = new System.Windows.Forms.GroupBox();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.txtStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.txtEndTime = new System.Windows.Forms.DateTimePicker();
            this.grpCycle = new System.Windows.Forms.GroupBox();
            this.lblCycleStartDate = new System.Windows.Forms.Label();
            this.txtCycleStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblCycleEndDate = new System.Windows.Forms.Label();
            this.txtCycleEndDate = new System.Windows.Forms.DateTimePicker();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdRemoveSerial = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            this.grpSerialType.SuspendLayout();
            this.grpTime.SuspendLayout();
            this.grpCycle.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.Location = new System.Drawing.Point(12, 9);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(435, 20);
            this.lblScreenDescription.TabIndex = 0;
            this.lblScreenDescription.Text = "Serientermin festlegen";
            // 
            // grpSerialType
            // 
            this.grpSerialType.Controls.Add(this.optDaily);
            this.grpSerialType.Controls.Add(this.optWeekly);
            this.grpSerialType.Controls.Add(this.optMonthly);
            this.grpSerialType.Controls.Add(this.optYearly);
            this.grpSerialType.Location = new System.Drawing.Point(12, 35);
            this.grpSerialType.Name = "grpSerialType";
            this.grpSerialType.Size = new System.Drawing.Size(130, 125);
            this.grpSerialType.TabIndex = 1;
            this.grpSerialType.TabStop = false;
            this.grpSerialType.Text = "Wiederholung";
            // 
            // optDaily
            // 
            this.optDaily.Location = new System.Drawing.Point(12, 20);
            this.optDaily.Name = "optDaily";
            this.optDaily.Size = new System.Drawing.Size(110, 22);
            this.optDaily.TabIndex = 0;
            this.optDaily.Text = "Täglich";
            // 
            // optWeekly
            // 
            this.optWeekly.Location = new System.Drawing.Point(12, 44);
            this.optWeekly.Name = "optWeekly";
            this.optWeekly.Size = new System.Drawing.Size(110, 22);
            this.optWeekly.TabIndex = 1;
            this.optWeekly.Text = "Wöchentlich";
            // 
            // optMonthly
            // 
            this.optMonthly.Location = new System.Drawing.Point(12, 68);
            this.optMonthly.Name = "optMonthly";
            this.optMonthly.Size = new System.Drawing.Size(110, 22);
            this.optMonthly.TabIndex = 2;
            this.optMonthly.Text = "Monatlich";
            // 
            // optYearly
            // 
            this.optYearly.Location = new System.Drawing.Point(12, 92);
            this.optYearly.Name = "optYearly";
            this.optYearly.Size = new System.Drawing.Size(110, 22);
            this.optYearly.TabIndex = 3;
            this.optYearly.Text = "Jährlich";
            // 
            // grpTime
            // 
            this.grpTime.Controls.Add(this.lblStartTime);
            this.grpTime.Controls.Add(this.txtStartTime);
            this.grpTime.Controls.Add(this.lblEndTime);
            this.grpTime.Controls.Add(this.txtEndTime);
            this.grpTime.Location = new System.Drawing.Point(152, 35);
            this.grpTime.Name = "grpTime";
            this.grpTime.Size = new System.Drawing.Size(295, 60);
            this.grpTime.TabIndex = 2;
            this.grpTime.TabStop = false;
            this.grpTime.Text = "Uhrzeit";
            // 
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(10, 26);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(40, 20);
            this.lblStartTime.Text = "Von";
            // 
            // txtStartTime
            // 
            this.txtStartTime.CustomFormat = "HH:mm";
            this.txtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtStartTime.Location = new System.Drawing.Point(52, 23);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.ShowUpDown = true;
            this.txtStartTime.Size = new System.Drawing.Size(64, 22);
            this.txtStartTime.TabIndex = 0;
            // 
            // lblEndTime
            // 
            this.lblEndTime.Location = new System.Drawing.Point(130, 26);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(40, 20);
            this.lblEndTime.Text = "Bis";
            // 
            // txtEndTime
            // 
            this.txtEndTime.CustomFormat = "HH:mm";
            this.txtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEndTime.Location = new System.Drawing.Point(172, 23);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.ShowUpDown = true;
            this.txtEndTime.Size = new System.Drawing.Size(64, 22);
            this.txtEndTime.TabIndex = 1;
            // 
            // grpCycle
            // 
            this.grpCycle.Controls.Add(this.lblCycleStartDate);
            this.grpCycle.Controls.Add(this.txtCycleStartDate);
            this.grpCycle.Controls.Add(this.lblCycleEndDate);
            this.grpCycle.Controls.Add(this.txtCycleEndDate);
            this.grpCycle.Location = new System.Drawing.Point(152, 100);
            this.grpCycle.Name = "grpCycle";
            this.grpCycle.Size = new System.Drawing.Size(295, 60);
            this.grpCycle.TabIndex = 3;
            this.grpCycle.TabStop = false;
            this.grpCycle.Text = "Seriendauer";
            // 
            // lblCycleStartDate
            // 
            this.lblCycleStartDate.Location = new System.Drawing.Point(10, 26);
            this.lblCycleStartDate.Name = "lblCycleStartDate";
            this.lblCycleStartDate.Size = new System.Drawing.Size(33, 20);
            this.lblCycleStartDate.Text = "Ab";
            // 
            // txtCycleStartDate
            // 
            this.txtCycleStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtCycleStartDate.Location = new System.Drawing.Point(45, 23);
            this.txtCycleStartDate.Name = "txtCycleStartDate";
            this.txtCycleStartDate.Size = new System.Drawing.Size(100, 22);
            this.txtCycleStartDate.TabIndex = 0;
            // 
            // lblCycleEndDate
            // 
            this.lblCycleEndDate.Location = new System.Drawing.Point(155, 26);
            this.lblCycleEndDate.Name = "lblCycleEndDate";
            this.lblCycleEndDate.Size = new System.Drawing.Size(30, 20);
            this.lblCycleEndDate.Text = "Bis";
            // 
            // txtCycleEndDate
            // 
            this.txtCycleEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtCycleEndDate.Location = new System.Drawing.Point(187, 23);
            this.txtCycleEndDate.Name = "txtCycleEndDate";
            this.txtCycleEndDate.Size = new System.Drawing.Size(100, 22);
            this.txtCycleEndDate.TabIndex = 1;
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(12, 172);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(120, 28);
            this.cmdOk.TabIndex = 4;
            this.cmdOk.Text = "OK";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdRemoveSerial
            // 
            this.cmdRemoveSerial.Location = new System.Drawing.Point(170, 172);
            this.cmdRemoveSerial.Name = "cmdRemoveSerial";
            this.cmdRemoveSerial.Size = new System.Drawing.Size(120, 28);
            this.cmdRemoveSerial.TabIndex = 5;
            this.cmdRemoveSerial.Text = "Serie entfernen";
            this.cmdRemoveSerial.Click += new System.EventHandler(this.cmdRemoveSerial_Click);
            // 
            // cmdAbort
            // 
            this.cmdAbort.Location = new System.Drawing.Point(327, 172);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.Size = new System.Drawing.Size(120, 28);
            this.cmdAbort.TabIndex = 6;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // frmAppointmentSerialType
            // 
            this.AcceptButton = this.cmdOk;
            this.CancelButton = this.cmdAbort;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(459, 212);
            this.Controls.Add(this.lblScreenDescription);
            this.Controls.Add(this.grpSerialType);
            this.Controls.Add(this.grpTime);
            this.Controls.Add(this.grpCycle);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdRemoveSerial);
            this.Controls.Add(this.cmdAbort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAppointmentSerialType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verlog - Serientermin";
            this.Load += new System.EventHandler(this.frmAppointmentSerialType_Load);
            this.grpSerialType.ResumeLayout(false);
            this.grpTime.ResumeLayout(false);
            this.grpCycle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.GroupBox grpSerialType;
        private System.Windows.Forms.RadioButton optDaily;
        private System.Windows.Forms.RadioButton optWeekly;
        private System.Windows.Forms.RadioButton optMonthly;
        private System.Windows.Forms.RadioButton optYearly;
        private System.Windows.Forms.GroupBox grpTime;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker txtStartTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.DateTimePicker txtEndTime;
        private System.Windows.Forms.GroupBox grpCycle;
        private System.Windows.Forms.Label lblCycleStartDate;
        private System.Windows.Forms.DateTimePicker txtCycleStartDate;
        private System.Windows.Forms.Label lblCycleEndDate;
        private System.Windows.Forms.DateTimePicker txtCycleEndDate;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button cmdRemoveSerial;
        private System.Windows.Forms.Button cmdAbort;
    }
}
