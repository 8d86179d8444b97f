using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    partial class frmRegieDetail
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
            this.lblKindOfRegieDetail = new System.Windows.Forms.Label();
            this.cmbKindOfRegieDetail = new System.Windows.Forms.ComboBox();
            this.lblDetailDescription = new System.Windows.Forms.Label();
            this.txtDetailDescription = new System.Windows.Forms.TextBox();
            this.lblFotos = new System.Windows.Forms.Label();
            this.lstFotos = new System.Windows.Forms.ListBox();
            this.picFoto = new System.Windows.Forms.PictureBox();
            this.lblFotoDescription = new System.Windows.Forms.Label();
            this.txtFotoDescription = new System.Windows.Forms.TextBox();
            this.cmdAddFoto = new System.Windows.Forms.Button();
            this.cmdRemoveFoto = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(12, 9);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(500, 22);
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "Bau-Tagesbericht-Eintrag";
            // 
            // lblKindOfRegieDetail
            // 
            this.lblKindOfRegieDetail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKindOfRegieDetail.Location = new System.Drawing.Point(12, 45);
            this.lblKindOfRegieDetail.Name = "lblKindOfRegieDetail";
            this.lblKindOfRegieDetail.Size = new System.Drawing.Size(120, 20);
            this.lblKindOfRegieDetail.TabIndex = 101;
            this.lblKindOfRegieDetail.Text = "Art";
            // 
            // cmbKindOfRegieDetail
            // 
            this.cmbKindOfRegieDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKindOfRegieDetail.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbKindOfRegieDetail.Location = new System.Drawing.Point(140, 42);
            this.cmbKindOfRegieDetail.Name = "cmbKindOfRegieDetail";
            this.cmbKindOfRegieDetail.Size = new System.Drawing.Size(200, 24);
            this.cmbKindOfRegieDetail.TabIndex = 1;
            // 
            // lblDetailDescription
            // 
            this.lblDetailDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDetailDescription.Location = new System.Drawing.Point(12, 77);
            this.lblDetailDescription.Name = "lblDetailDescription";
            this.lblDetailDescription.Size = new System.Drawing.Size(120, 20);
            this.lblDetailDescription.TabIndex = 102;
            this.lblDetailDescription.Text = "Beschreibung";
            // 
            // txtDetailDescription
            // 
            this.txtDetailDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDetailDescription.Location = new System.Drawing.Point(140, 74);
            this.txtDetailDescription.MaxLength = 255;
            this.txtDetailDescription.Multiline = true;
            this.txtDetailDescription.Name = "txtDetailDescription";
            this.txtDetailDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetailDescription.Size = new System.Drawing.Size(480, 70);
            this.txtDetailDescription.TabIndex = 2;
            // 
            // lblFotos
            // 
            this.lblFotos.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFotos.Location = new System.Drawing.Point(12, 157);
            this.lblFotos.Name = "lblFotos";
            this.lblFotos.Size = new System.Drawing.Size(120, 20);
            this.lblFotos.TabIndex = 103;
            this.lblFotos.Text = "Fotos";
            // 
            // lstFotos
            // 
            this.lstFotos.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lstFotos.IntegralHeight = false;
            this.lstFotos.Location = new System.Drawing.Point(140, 154);
            this.lstFotos.Name = "lstFotos";
            this.lstFotos.Size = new System.Drawing.Size(200, 200);
            this.lstFotos.TabIndex = 3;
            this.lstFotos.SelectedIndexChanged += new System.EventHandler(this.lstFotos_SelectedIndexChanged);
            // 
            // picFoto
            // 
            this.picFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFoto.Location = new System.Drawing.Point(350, 154);
            this.picFoto.Name = "picFoto";
            this.picFoto.Size = new System.Drawing.Size(270, 200);
            this.picFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFoto.TabIndex = 104;
            this.picFoto.TabStop = false;
            // 
            // lblFotoDescription
            // 
            this.lblFotoDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFotoDescription.Location = new System.Drawing.Point(12, 367);
            this.lblFotoDescription.Name = "lblFotoDescription";
            this.lblFotoDescription.Size = new System.Drawing.Size(120, 20);
            this.lblFotoDescription.TabIndex = 105;
            this.lblFotoDescription.Text = "Foto-Text";
            // 
            // txtFotoDescription
            // 
            this.txtFotoDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtFotoDescription.Location = new System.Drawing.Point(140, 364);
            this.txtFotoDescription.MaxLength = 255;
            this.txtFotoDescription.Name = "txtFotoDescription";
            this.txtFotoDescription.Size = new System.Drawing.Size(480, 22);
            this.txtFotoDescription.TabIndex = 4;
            this.txtFotoDescription.Leave += new System.EventHandler(this.txtFotoDescription_Leave);
            // 
            // cmdAddFoto
            // 
            this.cmdAddFoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdAddFoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAddFoto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdAddFoto.ForeColor = System.Drawing.Color.White;
            this.cmdAddFoto.Image = global::Calmeto.Properties.Resources.new_doc_24_24;
            this.cmdAddFoto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAddFoto.Location = new System.Drawing.Point(140, 396);
            this.cmdAddFoto.Name = "cmdAddFoto";
            this.cmdAddFoto.Size = new System.Drawing.Size(150, 36);
            this.cmdAddFoto.TabIndex = 5;
            this.cmdAddFoto.Text = "Foto hinzufügen";
            this.cmdAddFoto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAddFoto.UseVisualStyleBackColor = false;
            this.cmdAddFoto.Click += new System.EventHandler(this.cmdAddFoto_Click);
            // 
            // cmdRemoveFoto
            // 
            this.cmdRemoveFoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdRemoveFoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRemoveFoto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdRemoveFoto.ForeColor = System.Drawing.Color.White;
            this.cmdRemoveFoto.Image = global::Calmeto.Properties.Resources.delete_doc_24_24;
            this.cmdRemoveFoto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRemoveFoto.Location = new System.Drawing.Point(300, 396);
            this.cmdRemoveFoto.Name = "cmdRemoveFoto";
            this.cmdRemoveFoto.Size = new System.Drawing.Size(150, 36);
            this.cmdRemoveFoto.TabIndex = 6;
            this.cmdRemoveFoto.Text = "Foto entfernen";
            this.cmdRemoveFoto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRemoveFoto.UseVisualStyleBackColor = false;
            this.cmdRemoveFoto.Click += new System.EventHandler(this.cmdRemoveFoto_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdOk.ForeColor = System.Drawing.Color.White;
            this.cmdOk.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOk.Location = new System.Drawing.Point(360, 450);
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
            this.cmdAbort.Location = new System.Drawing.Point(495, 450);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.Size = new System.Drawing.Size(125, 38);
            this.cmdAbort.TabIndex = 8;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // frmRegieDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(635, 502);
            this.Controls.Add(this.lblScreenDescription);
            this.Controls.Add(this.lblKindOfRegieDetail);
            this.Controls.Add(this.cmbKindOfRegieDetail);
            this.Controls.Add(this.lblDetailDescription);
            this.Controls.Add(this.txtDetailDescription);
            this.Controls.Add(this.lblFotos);
            this.Controls.Add(this.lstFotos);
            this.Controls.Add(this.picFoto);
            this.Controls.Add(this.lblFotoDescription);
            this.Controls.Add(this.txtFotoDescription);
            this.Controls.Add(this.cmdAddFoto);
            this.Controls.Add(this.cmdRemoveFoto);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdAbort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegieDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verlog [Bau-Tagesbericht-Eintrag]";
            this.Load += new System.EventHandler(this.frmRegieDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picFoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblScreenDescription;
        private Label lblKindOfRegieDetail;
        private ComboBox cmbKindOfRegieDetail;
        private Label lblDetailDescription;
        private TextBox txtDetailDescription;
        private Label lblFotos;
        private ListBox lstFotos;
        private PictureBox picFoto;
        private Label lblFotoDescription;
        private TextBox txtFotoDescription;
        private Button cmdAddFoto;
        private Button cmdRemoveFoto;
        private Button cmdOk;
        private Button cmdAbort;
    }
}
