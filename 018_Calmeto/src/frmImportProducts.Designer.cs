namespace Calmeto
{
    partial class frmImportProducts
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportProducts));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.algoGroupBox3 = new AlgoGroupBox();
            this.algoLayoutTable1 = new AlgoLayoutTable(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdImportPridadorProducts = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdImportZenvinorProducts = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.algoGroupBox3.SuspendLayout();
            this.algoLayoutTable1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 98F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 98.80038F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.199616F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1044, 666);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.algoGroupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(13, 73);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1017, 582);
            this.panel2.TabIndex = 19;
            // 
            // algoGroupBox3
            // 
            this.algoGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.algoGroupBox3.Controls.Add(this.algoLayoutTable1);
            this.algoGroupBox3.CornerRadius = 10F;
            this.algoGroupBox3.DashPattern = new float[] {
        5F,
        5F};
            this.algoGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoGroupBox3.GradientAngle = 90F;
            this.algoGroupBox3.GradientFrom = System.Drawing.Color.CornflowerBlue;
            this.algoGroupBox3.GradientTo = System.Drawing.Color.DimGray;
            this.algoGroupBox3.GroupBackColor = System.Drawing.Color.CornflowerBlue;
            this.algoGroupBox3.GroupBorderColor = System.Drawing.Color.DimGray;
            this.algoGroupBox3.GroupBorderWidth = 3;
            this.algoGroupBox3.GroupFillType = AlgoGroupBox.FillType.Solid;
            this.algoGroupBox3.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.algoGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.algoGroupBox3.MinimumSize = new System.Drawing.Size(55, 0);
            this.algoGroupBox3.Name = "algoGroupBox3";
            this.algoGroupBox3.Size = new System.Drawing.Size(1017, 582);
            this.algoGroupBox3.TabbedGroupBoxText = false;
            this.algoGroupBox3.TabIndex = 0;
            this.algoGroupBox3.TabStop = false;
            // 
            // algoLayoutTable1
            // 
            this.algoLayoutTable1.ColumnCount = 5;
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTable1.Controls.Add(this.flowLayoutPanel1, 1, 1);
            this.algoLayoutTable1.Controls.Add(this.flowLayoutPanel2, 3, 1);
            this.algoLayoutTable1.Controls.Add(this.cmdClose, 2, 5);
            this.algoLayoutTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable1.Location = new System.Drawing.Point(3, 18);
            this.algoLayoutTable1.Name = "algoLayoutTable1";
            this.algoLayoutTable1.RowCount = 7;
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTable1.Size = new System.Drawing.Size(1011, 561);
            this.algoLayoutTable1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cmdImportPridadorProducts);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(238, 58);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.algoLayoutTable1.SetRowSpan(this.flowLayoutPanel1, 4);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(174, 346);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // cmdImportPridadorProducts
            // 
            this.cmdImportPridadorProducts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImportPridadorProducts.ForeColor = System.Drawing.Color.Black;
            this.cmdImportPridadorProducts.Image = ((System.Drawing.Image)(resources.GetObject("cmdImportPridadorProducts.Image")));
            this.cmdImportPridadorProducts.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdImportPridadorProducts.Location = new System.Drawing.Point(3, 3);
            this.cmdImportPridadorProducts.Name = "cmdImportPridadorProducts";
            this.cmdImportPridadorProducts.Size = new System.Drawing.Size(169, 113);
            this.cmdImportPridadorProducts.TabIndex = 0;
            this.cmdImportPridadorProducts.Text = "Pridador Produkte importieren";
            this.cmdImportPridadorProducts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdImportPridadorProducts.UseVisualStyleBackColor = true;
            this.cmdImportPridadorProducts.Click += new System.EventHandler(this.cmdImportPridadorProducts_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.cmdImportZenvinorProducts);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(598, 58);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.algoLayoutTable1.SetRowSpan(this.flowLayoutPanel2, 4);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(174, 346);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // cmdImportZenvinorProducts
            // 
            this.cmdImportZenvinorProducts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImportZenvinorProducts.ForeColor = System.Drawing.Color.Black;
            this.cmdImportZenvinorProducts.Image = global::Calmeto.Properties.Resources.zenvinor_kfz_teile_handel_logo_140_30;
            this.cmdImportZenvinorProducts.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdImportZenvinorProducts.Location = new System.Drawing.Point(3, 3);
            this.cmdImportZenvinorProducts.Name = "cmdImportZenvinorProducts";
            this.cmdImportZenvinorProducts.Size = new System.Drawing.Size(169, 113);
            this.cmdImportZenvinorProducts.TabIndex = 4;
            this.cmdImportZenvinorProducts.Text = "Zenvinor Produkte importieren";
            this.cmdImportZenvinorProducts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdImportZenvinorProducts.UseVisualStyleBackColor = true;
            this.cmdImportZenvinorProducts.Click += new System.EventHandler(this.cmdImportZenvinorProducts_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.Black;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.icoClose_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(418, 410);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(169, 43);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Schließen_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblScreenDescription);
            this.panel4.Controls.Add(this.algoPictureBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(13, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1017, 64);
            this.panel4.TabIndex = 20;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.Location = new System.Drawing.Point(4, 6);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(194, 20);
            this.lblScreenDescription.TabIndex = 32;
            this.lblScreenDescription.Text = "Produkte importieren---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo;
            this.algoPictureBox1.Location = new System.Drawing.Point(893, 4);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.algoPictureBox1.Size = new System.Drawing.Size(124, 60);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // frmImportProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1044, 666);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportProducts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmImportProducts";
            this.Load += new System.EventHandler(this.frmImportProducts_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.algoGroupBox3.ResumeLayout(false);
            this.algoLayoutTable1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private AlgoGroupBox algoGroupBox3;
        private AlgoLayoutTable algoLayoutTable1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button cmdImportPridadorProducts;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button cmdImportZenvinorProducts;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
    }
}
