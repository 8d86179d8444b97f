namespace Calmeto
{
    partial class frmImportCustomers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private AlgoGroupBox algoGbImport_step_1;
        private System.Windows.Forms.Button cmdNext_step_1;
        private System.Windows.Forms.Button cmdClose_1;
        private System.Windows.Forms.Label lblMessageStep_1;
        private System.Windows.Forms.Panel panel4;
        private AlgoPictureBox algoPictureBox1;
        private AlgoGroupBox algoGroupBox1;
        private AlgoGroupBox algoGbImport_step_2;
        private System.Windows.Forms.Button cmdNext_step_2;
        private System.Windows.Forms.Button cmdClose_2;
        private System.Windows.Forms.Label lblMessageStep_2_1;
        private System.Windows.Forms.Label lblMessageStep_1_2;
        private System.Windows.Forms.Button cmdSearchFile;
        private AlgoMaskedTextBox txtFileToImport;
        private AlgoGroupBox algoGbImport_step_3;
        private System.Windows.Forms.Button cmdNext_step_3;
        private System.Windows.Forms.Button cmdClose_3;
        private System.Windows.Forms.Label lblMessageStep_3_1;
        private BrightIdeasSoftware.FastObjectListView lvImportedFields;
        private BrightIdeasSoftware.OLVColumn colRow;
        private BrightIdeasSoftware.OLVColumn colImportFieldName;
        private System.Windows.Forms.ImageList imageList1;
        private BrightIdeasSoftware.HyperlinkStyle hyperlinkStyle1;
        private BrightIdeasSoftware.FastObjectListView lvMappingTable;
        private BrightIdeasSoftware.OLVColumn colMappingRow;
        private BrightIdeasSoftware.OLVColumn colVerlogField;
        private BrightIdeasSoftware.OLVColumn colImportField;
        private System.Windows.Forms.Button cmdAddMapping;
        private System.Windows.Forms.Button cmdRemoveMapping;
        private AlgoGroupBox algoGbImport_step_4;
        private System.Windows.Forms.Button cmdStartImport;
        private System.Windows.Forms.Button cmdClose_4;
        private System.Windows.Forms.Label lblMessageStep_4_1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblImportedRecords;
        private System.Windows.Forms.Label lblRecordsToImport;
        private AlgoGroupBox algoGbImport_step_5;
        private System.Windows.Forms.Button cmdClose_5;
        private System.Windows.Forms.Label lblMessageStep_5_2;
        private System.Windows.Forms.Label lblMessageStep_5_1;
        private System.Windows.Forms.Label lblMessageStep_5_3;
        private System.Windows.Forms.Button cmdPrevious_step_2;
        private System.Windows.Forms.Button cmdPrevious_step_3;
        private System.Windows.Forms.Button cmdPrevious_4;
        private System.Windows.Forms.CheckBox chkFirstLineIsHeader;
        private System.Windows.Forms.CheckBox chkDeleteExistingCustomers;
        private System.Windows.Forms.Label lblScreenDescription;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportCustomers));
            BrightIdeasSoftware.CellStyle cellStyle5 = new BrightIdeasSoftware.CellStyle();
            BrightIdeasSoftware.CellStyle cellStyle6 = new BrightIdeasSoftware.CellStyle();
            BrightIdeasSoftware.CellStyle cellStyle7 = new BrightIdeasSoftware.CellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
            this.algoGroupBox1 = new Calmeto.AlgoGroupBox();
            this.algoGbImport_step_5 = new Calmeto.AlgoGroupBox();
            this.lblMessageStep_5_3 = new System.Windows.Forms.Label();
            this.lblMessageStep_5_1 = new System.Windows.Forms.Label();
            this.cmdClose_5 = new System.Windows.Forms.Button();
            this.lblMessageStep_5_2 = new System.Windows.Forms.Label();
            this.algoGbImport_step_4 = new Calmeto.AlgoGroupBox();
            this.cmdPrevious_4 = new System.Windows.Forms.Button();
            this.lblImportedRecords = new System.Windows.Forms.Label();
            this.lblRecordsToImport = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmdStartImport = new System.Windows.Forms.Button();
            this.cmdClose_4 = new System.Windows.Forms.Button();
            this.lblMessageStep_4_1 = new System.Windows.Forms.Label();
            this.algoGbImport_step_3 = new Calmeto.AlgoGroupBox();
            this.cmdPrevious_step_3 = new System.Windows.Forms.Button();
            this.cmdRemoveMapping = new System.Windows.Forms.Button();
            this.cmdAddMapping = new System.Windows.Forms.Button();
            this.lvMappingTable = new BrightIdeasSoftware.FastObjectListView();
            this.colMappingRow = new BrightIdeasSoftware.OLVColumn();
            this.colVerlogField = new BrightIdeasSoftware.OLVColumn();
            this.colImportField = new BrightIdeasSoftware.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lvImportedFields = new BrightIdeasSoftware.FastObjectListView();
            this.colRow = new BrightIdeasSoftware.OLVColumn();
            this.colImportFieldName = new BrightIdeasSoftware.OLVColumn();
            this.cmdNext_step_3 = new System.Windows.Forms.Button();
            this.cmdClose_3 = new System.Windows.Forms.Button();
            this.lblMessageStep_3_1 = new System.Windows.Forms.Label();
            this.algoGbImport_step_2 = new Calmeto.AlgoGroupBox();
            this.chkFirstLineIsHeader = new System.Windows.Forms.CheckBox();
            this.chkDeleteExistingCustomers = new System.Windows.Forms.CheckBox();
            this.cmdPrevious_step_2 = new System.Windows.Forms.Button();
            this.cmdSearchFile = new System.Windows.Forms.Button();
            this.txtFileToImport = new Calmeto.AlgoMaskedTextBox();
            this.cmdNext_step_2 = new System.Windows.Forms.Button();
            this.cmdClose_2 = new System.Windows.Forms.Button();
            this.lblMessageStep_2_1 = new System.Windows.Forms.Label();
            this.algoGbImport_step_1 = new Calmeto.AlgoGroupBox();
            this.lblMessageStep_1_2 = new System.Windows.Forms.Label();
            this.cmdNext_step_1 = new System.Windows.Forms.Button();
            this.cmdClose_1 = new System.Windows.Forms.Button();
            this.lblMessageStep_1 = new System.Windows.Forms.Label();
            this.hyperlinkStyle1 = new BrightIdeasSoftware.HyperlinkStyle();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.algoGroupBox1.SuspendLayout();
            this.algoGbImport_step_5.SuspendLayout();
            this.algoGbImport_step_4.SuspendLayout();
            this.algoGbImport_step_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvMappingTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvImportedFields)).BeginInit();
            this.algoGbImport_step_2.SuspendLayout();
            this.algoGbImport_step_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 98F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.algoGroupBox1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 98.80038F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.199616F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(725, 547);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblScreenDescription);
            this.panel4.Controls.Add(this.algoPictureBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(10, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(704, 64);
            this.panel4.TabIndex = 20;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.Location = new System.Drawing.Point(4, 6);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(183, 20);
            this.lblScreenDescription.TabIndex = 20;
            this.lblScreenDescription.Text = "Kunden importieren---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo;
            this.algoPictureBox1.Location = new System.Drawing.Point(580, 4);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.algoPictureBox1.Size = new System.Drawing.Size(124, 60);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // algoGroupBox1
            // 
            this.algoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoGroupBox1.Controls.Add(this.algoGbImport_step_5);
            this.algoGroupBox1.Controls.Add(this.algoGbImport_step_4);
            this.algoGroupBox1.Controls.Add(this.algoGbImport_step_3);
            this.algoGroupBox1.Controls.Add(this.algoGbImport_step_2);
            this.algoGroupBox1.Controls.Add(this.algoGbImport_step_1);
            this.algoGroupBox1.CornerRadius = 0F;
            this.algoGroupBox1.DashPattern = new float[] {
        5F,
        5F};
            this.algoGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoGroupBox1.GradientAngle = 90F;
            this.algoGroupBox1.GradientFrom = System.Drawing.Color.CornflowerBlue;
            this.algoGroupBox1.GradientTo = System.Drawing.Color.DimGray;
            this.algoGroupBox1.GroupBackColor = System.Drawing.Color.CornflowerBlue;
            this.algoGroupBox1.GroupBorderColor = System.Drawing.Color.Transparent;
            this.algoGroupBox1.GroupBorderWidth = 0;
            this.algoGroupBox1.GroupFillType = Calmeto.AlgoGroupBox.FillType.withoutGradient;
            this.algoGroupBox1.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.algoGroupBox1.Location = new System.Drawing.Point(10, 73);
            this.algoGroupBox1.MinimumSize = new System.Drawing.Size(25, 0);
            this.algoGroupBox1.Name = "algoGroupBox1";
            this.tableLayoutPanel1.SetRowSpan(this.algoGroupBox1, 2);
            this.algoGroupBox1.Size = new System.Drawing.Size(704, 465);
            this.algoGroupBox1.TabbedGroupBoxText = false;
            this.algoGroupBox1.TabIndex = 23;
            this.algoGroupBox1.TabStop = false;
            // 
            // algoGbImport_step_5
            // 
            this.algoGbImport_step_5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoGbImport_step_5.BackColor = System.Drawing.Color.Transparent;
            this.algoGbImport_step_5.Controls.Add(this.lblMessageStep_5_3);
            this.algoGbImport_step_5.Controls.Add(this.lblMessageStep_5_1);
            this.algoGbImport_step_5.Controls.Add(this.cmdClose_5);
            this.algoGbImport_step_5.Controls.Add(this.lblMessageStep_5_2);
            this.algoGbImport_step_5.CornerRadius = 10F;
            this.algoGbImport_step_5.DashPattern = new float[] {
        5F,
        5F};
            this.algoGbImport_step_5.GradientAngle = 90F;
            this.algoGbImport_step_5.GradientFrom = System.Drawing.Color.CornflowerBlue;
            this.algoGbImport_step_5.GradientTo = System.Drawing.Color.DimGray;
            this.algoGbImport_step_5.GroupBackColor = System.Drawing.Color.CornflowerBlue;
            this.algoGbImport_step_5.GroupBorderColor = System.Drawing.Color.DimGray;
            this.algoGbImport_step_5.GroupBorderWidth = 3;
            this.algoGbImport_step_5.GroupFillType = Calmeto.AlgoGroupBox.FillType.linearGradient;
            this.algoGbImport_step_5.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.algoGbImport_step_5.Location = new System.Drawing.Point(364, 271);
            this.algoGbImport_step_5.MinimumSize = new System.Drawing.Size(55, 0);
            this.algoGbImport_step_5.Name = "algoGbImport_step_5";
            this.algoGbImport_step_5.Size = new System.Drawing.Size(91, 136);
            this.algoGbImport_step_5.TabbedGroupBoxText = false;
            this.algoGbImport_step_5.TabIndex = 26;
            this.algoGbImport_step_5.TabStop = false;
            // 
            // lblMessageStep_5_3
            // 
            this.lblMessageStep_5_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessageStep_5_3.AutoSize = true;
            this.lblMessageStep_5_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageStep_5_3.ForeColor = System.Drawing.Color.Black;
            this.lblMessageStep_5_3.Location = new System.Drawing.Point(21, 59);
            this.lblMessageStep_5_3.Name = "lblMessageStep_5_3";
            this.lblMessageStep_5_3.Size = new System.Drawing.Size(487, 16);
            this.lblMessageStep_5_3.TabIndex = 50;
            this.lblMessageStep_5_3.Text = "Um den Assistenten zu beenden, klicken Sie auf Button \'Fertigstellen\'.";
            this.lblMessageStep_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMessageStep_5_1
            // 
            this.lblMessageStep_5_1.AutoSize = true;
            this.lblMessageStep_5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageStep_5_1.ForeColor = System.Drawing.Color.Black;
            this.lblMessageStep_5_1.Location = new System.Drawing.Point(19, 35);
            this.lblMessageStep_5_1.Name = "lblMessageStep_5_1";
            this.lblMessageStep_5_1.Size = new System.Drawing.Size(571, 29);
            this.lblMessageStep_5_1.TabIndex = 49;
            this.lblMessageStep_5_1.Text = "Ihre Kundendaten wurden erfolgreich importiert.";
            this.lblMessageStep_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdClose_5
            // 
            this.cmdClose_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose_5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose_5.ForeColor = System.Drawing.Color.Black;
            this.cmdClose_5.Image = global::Calmeto.Properties.Resources.icoClose_32_32;
            this.cmdClose_5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose_5.Location = new System.Drawing.Point(-49, 96);
            this.cmdClose_5.Name = "cmdClose_5";
            this.cmdClose_5.Size = new System.Drawing.Size(131, 40);
            this.cmdClose_5.TabIndex = 5;
            this.cmdClose_5.Text = "Close_";
            this.cmdClose_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose_5.UseVisualStyleBackColor = true;
            // 
            // lblMessageStep_5_2
            // 
            this.lblMessageStep_5_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessageStep_5_2.AutoSize = true;
            this.lblMessageStep_5_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageStep_5_2.ForeColor = System.Drawing.Color.Black;
            this.lblMessageStep_5_2.Location = new System.Drawing.Point(21, -58);
            this.lblMessageStep_5_2.Name = "lblMessageStep_5_2";
            this.lblMessageStep_5_2.Size = new System.Drawing.Size(262, 16);
            this.lblMessageStep_5_2.TabIndex = 44;
            this.lblMessageStep_5_2.Text = "Anzahl der importierten Kunden: 2896";
            this.lblMessageStep_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // algoGbImport_step_4
            // 
            this.algoGbImport_step_4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoGbImport_step_4.BackColor = System.Drawing.Color.Transparent;
            this.algoGbImport_step_4.Controls.Add(this.cmdPrevious_4);
            this.algoGbImport_step_4.Controls.Add(this.lblImportedRecords);
            this.algoGbImport_step_4.Controls.Add(this.lblRecordsToImport);
            this.algoGbImport_step_4.Controls.Add(this.progressBar1);
            this.algoGbImport_step_4.Controls.Add(this.cmdStartImport);
            this.algoGbImport_step_4.Controls.Add(this.cmdClose_4);
            this.algoGbImport_step_4.Controls.Add(this.lblMessageStep_4_1);
            this.algoGbImport_step_4.CornerRadius = 10F;
            this.algoGbImport_step_4.DashPattern = new float[] {
        5F,
        5F};
            this.algoGbImport_step_4.GradientAngle = 90F;
            this.algoGbImport_step_4.GradientFrom = System.Drawing.Color.CornflowerBlue;
            this.algoGbImport_step_4.GradientTo = System.Drawing.Color.DimGray;
            this.algoGbImport_step_4.GroupBackColor = System.Drawing.Color.CornflowerBlue;
            this.algoGbImport_step_4.GroupBorderColor = System.Drawing.Color.DimGray;
            this.algoGbImport_step_4.GroupBorderWidth = 3;
            this.algoGbImport_step_4.GroupFillType = Calmeto.AlgoGroupBox.FillType.linearGradient;
            this.algoGbImport_step_4.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.algoGbImport_step_4.Location = new System.Drawing.Point(264, 322);
            this.algoGbImport_step_4.MinimumSize = new System.Drawing.Size(55, 0);
            this.algoGbImport_step_4.Name = "algoGbImport_step_4";
            this.algoGbImport_step_4.Size = new System.Drawing.Size(72, 137);
            this.algoGbImport_step_4.TabbedGroupBoxText = false;
            this.algoGbImport_step_4.TabIndex = 25;
            this.algoGbImport_step_4.TabStop = false;
            // 
            // cmdPrevious_4
            // 
            this.cmdPrevious_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPrevious_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrevious_4.ForeColor = System.Drawing.Color.Black;
            this.cmdPrevious_4.Image = global::Calmeto.Properties.Resources.icoPrevious_32_32;
            this.cmdPrevious_4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrevious_4.Location = new System.Drawing.Point(-353, 92);
            this.cmdPrevious_4.Name = "cmdPrevious_4";
            this.cmdPrevious_4.Size = new System.Drawing.Size(131, 40);
            this.cmdPrevious_4.TabIndex = 50;
            this.cmdPrevious_4.Text = "Zurück_";
            this.cmdPrevious_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrevious_4.UseVisualStyleBackColor = true;
            this.cmdPrevious_4.Click += new System.EventHandler(this.cmdPrevious_4_Click);
            // 
            // lblImportedRecords
            // 
            this.lblImportedRecords.AutoSize = true;
            this.lblImportedRecords.Location = new System.Drawing.Point(186, 206);
            this.lblImportedRecords.Name = "lblImportedRecords";
            this.lblImportedRecords.Size = new System.Drawing.Size(19, 13);
            this.lblImportedRecords.TabIndex = 48;
            this.lblImportedRecords.Text = "56";
            // 
            // lblRecordsToImport
            // 
            this.lblRecordsToImport.AutoSize = true;
            this.lblRecordsToImport.Location = new System.Drawing.Point(87, 206);
            this.lblRecordsToImport.Name = "lblRecordsToImport";
            this.lblRecordsToImport.Size = new System.Drawing.Size(103, 13);
            this.lblRecordsToImport.TabIndex = 47;
            this.lblRecordsToImport.Text = "Importiert: --- 2956 / ";
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.Gray;
            this.progressBar1.ForeColor = System.Drawing.Color.Lime;
            this.progressBar1.Location = new System.Drawing.Point(90, 170);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(504, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 45;
            // 
            // cmdStartImport
            // 
            this.cmdStartImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStartImport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStartImport.ForeColor = System.Drawing.Color.Black;
            this.cmdStartImport.Image = global::Calmeto.Properties.Resources.icoNext_32_32;
            this.cmdStartImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdStartImport.Location = new System.Drawing.Point(-214, 92);
            this.cmdStartImport.Name = "cmdStartImport";
            this.cmdStartImport.Size = new System.Drawing.Size(131, 40);
            this.cmdStartImport.TabIndex = 4;
            this.cmdStartImport.Text = "Start_";
            this.cmdStartImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdStartImport.UseVisualStyleBackColor = true;
            this.cmdStartImport.Click += new System.EventHandler(this.cmdStartImport_Click);
            // 
            // cmdClose_4
            // 
            this.cmdClose_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose_4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose_4.ForeColor = System.Drawing.Color.Black;
            this.cmdClose_4.Image = global::Calmeto.Properties.Resources.icoClose_32_32;
            this.cmdClose_4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose_4.Location = new System.Drawing.Point(-77, 92);
            this.cmdClose_4.Name = "cmdClose_4";
            this.cmdClose_4.Size = new System.Drawing.Size(131, 40);
            this.cmdClose_4.TabIndex = 5;
            this.cmdClose_4.Text = "Close_";
            this.cmdClose_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose_4.UseVisualStyleBackColor = true;
            // 
            // lblMessageStep_4_1
            // 
            this.lblMessageStep_4_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessageStep_4_1.AutoSize = true;
            this.lblMessageStep_4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageStep_4_1.ForeColor = System.Drawing.Color.Black;
            this.lblMessageStep_4_1.Location = new System.Drawing.Point(9, -79);
            this.lblMessageStep_4_1.Name = "lblMessageStep_4_1";
            this.lblMessageStep_4_1.Size = new System.Drawing.Size(982, 16);
            this.lblMessageStep_4_1.TabIndex = 44;
            this.lblMessageStep_4_1.Text = "Import-Assistent hat alle notwendigen Daten um Importierung Ihrer Kunden zu start" +
    "en. Um Vorgang zu starten klicken Sie auf den Buttn \'Weiter\'.";
            this.lblMessageStep_4_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // algoGbImport_step_3
            // 
            this.algoGbImport_step_3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoGbImport_step_3.BackColor = System.Drawing.Color.Transparent;
            this.algoGbImport_step_3.Controls.Add(this.cmdPrevious_step_3);
            this.algoGbImport_step_3.Controls.Add(this.cmdRemoveMapping);
            this.algoGbImport_step_3.Controls.Add(this.cmdAddMapping);
            this.algoGbImport_step_3.Controls.Add(this.lvMappingTable);
            this.algoGbImport_step_3.Controls.Add(this.lvImportedFields);
            this.algoGbImport_step_3.Controls.Add(this.cmdNext_step_3);
            this.algoGbImport_step_3.Controls.Add(this.cmdClose_3);
            this.algoGbImport_step_3.Controls.Add(this.lblMessageStep_3_1);
            this.algoGbImport_step_3.CornerRadius = 10F;
            this.algoGbImport_step_3.DashPattern = new float[] {
        5F,
        5F};
            this.algoGbImport_step_3.GradientAngle = 90F;
            this.algoGbImport_step_3.GradientFrom = System.Drawing.Color.CornflowerBlue;
            this.algoGbImport_step_3.GradientTo = System.Drawing.Color.DimGray;
            this.algoGbImport_step_3.GroupBackColor = System.Drawing.Color.CornflowerBlue;
            this.algoGbImport_step_3.GroupBorderColor = System.Drawing.Color.DimGray;
            this.algoGbImport_step_3.GroupBorderWidth = 3;
            this.algoGbImport_step_3.GroupFillType = Calmeto.AlgoGroupBox.FillType.linearGradient;
            this.algoGbImport_step_3.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.algoGbImport_step_3.Location = new System.Drawing.Point(178, 312);
            this.algoGbImport_step_3.MinimumSize = new System.Drawing.Size(55, 0);
            this.algoGbImport_step_3.Name = "algoGbImport_step_3";
            this.algoGbImport_step_3.Size = new System.Drawing.Size(58, 150);
            this.algoGbImport_step_3.TabbedGroupBoxText = false;
            this.algoGbImport_step_3.TabIndex = 24;
            this.algoGbImport_step_3.TabStop = false;
            // 
            // cmdPrevious_step_3
            // 
            this.cmdPrevious_step_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPrevious_step_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrevious_step_3.ForeColor = System.Drawing.Color.Black;
            this.cmdPrevious_step_3.Image = global::Calmeto.Properties.Resources.icoPrevious_32_32;
            this.cmdPrevious_step_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrevious_step_3.Location = new System.Drawing.Point(-356, 104);
            this.cmdPrevious_step_3.Name = "cmdPrevious_step_3";
            this.cmdPrevious_step_3.Size = new System.Drawing.Size(131, 40);
            this.cmdPrevious_step_3.TabIndex = 49;
            this.cmdPrevious_step_3.Text = "Zurück_";
            this.cmdPrevious_step_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrevious_step_3.UseVisualStyleBackColor = true;
            this.cmdPrevious_step_3.Click += new System.EventHandler(this.cmdPrevious_step_3_Click);
            // 
            // cmdRemoveMapping
            // 
            this.cmdRemoveMapping.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRemoveMapping.ForeColor = System.Drawing.Color.Black;
            this.cmdRemoveMapping.Image = global::Calmeto.Properties.Resources.icoPrevious_32_32;
            this.cmdRemoveMapping.Location = new System.Drawing.Point(316, 230);
            this.cmdRemoveMapping.Name = "cmdRemoveMapping";
            this.cmdRemoveMapping.Size = new System.Drawing.Size(55, 35);
            this.cmdRemoveMapping.TabIndex = 48;
            this.cmdRemoveMapping.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRemoveMapping.UseVisualStyleBackColor = true;
            // 
            // cmdAddMapping
            // 
            this.cmdAddMapping.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAddMapping.ForeColor = System.Drawing.Color.Black;
            this.cmdAddMapping.Image = global::Calmeto.Properties.Resources.icoNext_32_32;
            this.cmdAddMapping.Location = new System.Drawing.Point(316, 189);
            this.cmdAddMapping.Name = "cmdAddMapping";
            this.cmdAddMapping.Size = new System.Drawing.Size(55, 35);
            this.cmdAddMapping.TabIndex = 47;
            this.cmdAddMapping.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAddMapping.UseVisualStyleBackColor = true;
            // 
            // lvMappingTable
            // 
            this.lvMappingTable.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvMappingTable.AllColumns.Add(this.colMappingRow);
            this.lvMappingTable.AllColumns.Add(this.colVerlogField);
            this.lvMappingTable.AllColumns.Add(this.colImportField);
            this.lvMappingTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvMappingTable.CheckBoxes = false;
            this.lvMappingTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMappingRow,
            this.colVerlogField,
            this.colImportField});
            this.lvMappingTable.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvMappingTable.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvMappingTable.FullRowSelect = true;
            this.lvMappingTable.GridLines = true;
            this.lvMappingTable.HeaderWordWrap = true;
            this.lvMappingTable.HideSelection = false;
            this.lvMappingTable.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvMappingTable.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvMappingTable.IncludeColumnHeadersInCopy = true;
            this.lvMappingTable.Location = new System.Drawing.Point(377, 68);
            this.lvMappingTable.MultiSelect = false;
            this.lvMappingTable.Name = "lvMappingTable";
            this.lvMappingTable.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lvMappingTable.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvMappingTable.OverlayImage.Rotation = 18;
            this.lvMappingTable.OverlayImage.ShrinkToWidth = true;
            this.lvMappingTable.OverlayImage.Transparency = 20;
            this.lvMappingTable.OwnerDrawnHeader = true;
            this.lvMappingTable.ShowCommandMenuOnRightClick = true;
            this.lvMappingTable.ShowGroups = false;
            this.lvMappingTable.ShowItemToolTips = true;
            this.lvMappingTable.Size = new System.Drawing.Size(3, 23);
            this.lvMappingTable.SmallImageList = this.imageList1;
            this.lvMappingTable.SortGroupItemsByPrimaryColumn = false;
            this.lvMappingTable.TabIndex = 46;
            this.lvMappingTable.UseAlternatingBackColors = true;
            this.lvMappingTable.UseCellFormatEvents = true;
            this.lvMappingTable.UseCompatibleStateImageBehavior = false;
            this.lvMappingTable.UseCustomSelectionColors = true;
            this.lvMappingTable.UseFiltering = true;
            this.lvMappingTable.UseHotItem = true;
            this.lvMappingTable.UseHyperlinks = true;
            this.lvMappingTable.UseTranslucentHotItem = true;
            this.lvMappingTable.View = System.Windows.Forms.View.Details;
            this.lvMappingTable.VirtualMode = true;
            // 
            // colMappingRow
            // 
            this.colMappingRow.AspectName = "colMappingRow";
            this.colMappingRow.Groupable = false;
            this.colMappingRow.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMappingRow.ImageAspectName = "";
            this.colMappingRow.IsEditable = false;
            this.colMappingRow.Tag = "colMappingRow";
            this.colMappingRow.Text = "#---";
            this.colMappingRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMappingRow.UseFiltering = false;
            this.colMappingRow.Width = 40;
            // 
            // colVerlogField
            // 
            this.colVerlogField.AspectName = "colVerlogField";
            this.colVerlogField.FillsFreeSpace = true;
            this.colVerlogField.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVerlogField.Hideable = false;
            this.colVerlogField.IsEditable = false;
            this.colVerlogField.Tag = "colVerlogField";
            this.colVerlogField.Text = "Verlog Feld---";
            this.colVerlogField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVerlogField.Width = 120;
            // 
            // colImportField
            // 
            this.colImportField.AspectName = "colImportField";
            this.colImportField.FillsFreeSpace = true;
            this.colImportField.Hideable = false;
            this.colImportField.IsEditable = false;
            this.colImportField.Tag = "colImportField";
            this.colImportField.Text = "colImportField";
            this.colImportField.Width = 120;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoMailSend_16_16.ico");
            // 
            // lvImportedFields
            // 
            this.lvImportedFields.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvImportedFields.AllColumns.Add(this.colRow);
            this.lvImportedFields.AllColumns.Add(this.colImportFieldName);
            this.lvImportedFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvImportedFields.CheckBoxes = false;
            this.lvImportedFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRow,
            this.colImportFieldName});
            this.lvImportedFields.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvImportedFields.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvImportedFields.FullRowSelect = true;
            this.lvImportedFields.GridLines = true;
            this.lvImportedFields.HeaderWordWrap = true;
            this.lvImportedFields.HideSelection = false;
            this.lvImportedFields.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvImportedFields.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvImportedFields.IncludeColumnHeadersInCopy = true;
            this.lvImportedFields.Location = new System.Drawing.Point(11, 68);
            this.lvImportedFields.MultiSelect = false;
            this.lvImportedFields.Name = "lvImportedFields";
            this.lvImportedFields.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lvImportedFields.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvImportedFields.OverlayImage.Rotation = 18;
            this.lvImportedFields.OverlayImage.ShrinkToWidth = true;
            this.lvImportedFields.OverlayImage.Transparency = 20;
            this.lvImportedFields.OwnerDrawnHeader = true;
            this.lvImportedFields.ShowCommandMenuOnRightClick = true;
            this.lvImportedFields.ShowGroups = false;
            this.lvImportedFields.ShowItemToolTips = true;
            this.lvImportedFields.Size = new System.Drawing.Size(3, 23);
            this.lvImportedFields.SmallImageList = this.imageList1;
            this.lvImportedFields.SortGroupItemsByPrimaryColumn = false;
            this.lvImportedFields.TabIndex = 45;
            this.lvImportedFields.UseAlternatingBackColors = true;
            this.lvImportedFields.UseCellFormatEvents = true;
            this.lvImportedFields.UseCompatibleStateImageBehavior = false;
            this.lvImportedFields.UseCustomSelectionColors = true;
            this.lvImportedFields.UseFiltering = true;
            this.lvImportedFields.UseHotItem = true;
            this.lvImportedFields.UseHyperlinks = true;
            this.lvImportedFields.UseTranslucentHotItem = true;
            this.lvImportedFields.View = System.Windows.Forms.View.Details;
            this.lvImportedFields.VirtualMode = true;
            // 
            // colRow
            // 
            this.colRow.AspectName = "colRow";
            this.colRow.Groupable = false;
            this.colRow.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRow.ImageAspectName = "";
            this.colRow.IsEditable = false;
            this.colRow.Tag = "colRow";
            this.colRow.Text = "#---";
            this.colRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRow.UseFiltering = false;
            this.colRow.Width = 40;
            // 
            // colImportFieldName
            // 
            this.colImportFieldName.AspectName = "colImportFieldName";
            this.colImportFieldName.FillsFreeSpace = true;
            this.colImportFieldName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colImportFieldName.Hideable = false;
            this.colImportFieldName.IsEditable = false;
            this.colImportFieldName.Tag = "colImportFieldName";
            this.colImportFieldName.Text = "ImportFieldName---";
            this.colImportFieldName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colImportFieldName.Width = 220;
            // 
            // cmdNext_step_3
            // 
            this.cmdNext_step_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNext_step_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNext_step_3.ForeColor = System.Drawing.Color.Black;
            this.cmdNext_step_3.Image = global::Calmeto.Properties.Resources.icoNext_32_32;
            this.cmdNext_step_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNext_step_3.Location = new System.Drawing.Point(-219, 104);
            this.cmdNext_step_3.Name = "cmdNext_step_3";
            this.cmdNext_step_3.Size = new System.Drawing.Size(131, 40);
            this.cmdNext_step_3.TabIndex = 4;
            this.cmdNext_step_3.Text = "Weiter_";
            this.cmdNext_step_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNext_step_3.UseVisualStyleBackColor = true;
            this.cmdNext_step_3.Click += new System.EventHandler(this.cmdNext_step_3_Click);
            // 
            // cmdClose_3
            // 
            this.cmdClose_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose_3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose_3.ForeColor = System.Drawing.Color.Black;
            this.cmdClose_3.Image = global::Calmeto.Properties.Resources.icoClose_32_32;
            this.cmdClose_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose_3.Location = new System.Drawing.Point(-82, 104);
            this.cmdClose_3.Name = "cmdClose_3";
            this.cmdClose_3.Size = new System.Drawing.Size(131, 40);
            this.cmdClose_3.TabIndex = 5;
            this.cmdClose_3.Text = "Close_";
            this.cmdClose_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose_3.UseVisualStyleBackColor = true;
            // 
            // lblMessageStep_3_1
            // 
            this.lblMessageStep_3_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessageStep_3_1.AutoEllipsis = true;
            this.lblMessageStep_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageStep_3_1.ForeColor = System.Drawing.Color.Black;
            this.lblMessageStep_3_1.Location = new System.Drawing.Point(15, -114);
            this.lblMessageStep_3_1.Name = "lblMessageStep_3_1";
            this.lblMessageStep_3_1.Size = new System.Drawing.Size(34, 16);
            this.lblMessageStep_3_1.TabIndex = 44;
            this.lblMessageStep_3_1.Text = "Wählen Sie die Datei aus, die Kundendaten enthält_";
            this.lblMessageStep_3_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // algoGbImport_step_2
            // 
            this.algoGbImport_step_2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoGbImport_step_2.BackColor = System.Drawing.Color.Transparent;
            this.algoGbImport_step_2.Controls.Add(this.chkFirstLineIsHeader);
            this.algoGbImport_step_2.Controls.Add(this.chkDeleteExistingCustomers);
            this.algoGbImport_step_2.Controls.Add(this.cmdPrevious_step_2);
            this.algoGbImport_step_2.Controls.Add(this.cmdSearchFile);
            this.algoGbImport_step_2.Controls.Add(this.txtFileToImport);
            this.algoGbImport_step_2.Controls.Add(this.cmdNext_step_2);
            this.algoGbImport_step_2.Controls.Add(this.cmdClose_2);
            this.algoGbImport_step_2.Controls.Add(this.lblMessageStep_2_1);
            this.algoGbImport_step_2.CornerRadius = 10F;
            this.algoGbImport_step_2.DashPattern = new float[] {
        5F,
        5F};
            this.algoGbImport_step_2.GradientAngle = 90F;
            this.algoGbImport_step_2.GradientFrom = System.Drawing.Color.CornflowerBlue;
            this.algoGbImport_step_2.GradientTo = System.Drawing.Color.DimGray;
            this.algoGbImport_step_2.GroupBackColor = System.Drawing.Color.CornflowerBlue;
            this.algoGbImport_step_2.GroupBorderColor = System.Drawing.Color.DimGray;
            this.algoGbImport_step_2.GroupBorderWidth = 3;
            this.algoGbImport_step_2.GroupFillType = Calmeto.AlgoGroupBox.FillType.linearGradient;
            this.algoGbImport_step_2.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.algoGbImport_step_2.Location = new System.Drawing.Point(6, 0);
            this.algoGbImport_step_2.MinimumSize = new System.Drawing.Size(55, 0);
            this.algoGbImport_step_2.Name = "algoGbImport_step_2";
            this.algoGbImport_step_2.Size = new System.Drawing.Size(692, 422);
            this.algoGbImport_step_2.TabbedGroupBoxText = false;
            this.algoGbImport_step_2.TabIndex = 23;
            this.algoGbImport_step_2.TabStop = false;
            // 
            // chkFirstLineIsHeader
            // 
            this.chkFirstLineIsHeader.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFirstLineIsHeader.Checked = true;
            this.chkFirstLineIsHeader.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFirstLineIsHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFirstLineIsHeader.ForeColor = System.Drawing.Color.Black;
            this.chkFirstLineIsHeader.Location = new System.Drawing.Point(155, 163);
            this.chkFirstLineIsHeader.Name = "chkFirstLineIsHeader";
            this.chkFirstLineIsHeader.Size = new System.Drawing.Size(268, 18);
            this.chkFirstLineIsHeader.TabIndex = 53;
            this.chkFirstLineIsHeader.Text = "Erste Zeile enthält die Namen der Spalten_";
            this.chkFirstLineIsHeader.UseVisualStyleBackColor = true;
            // 
            // chkDeleteExistingCustomers
            // 
            this.chkDeleteExistingCustomers.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDeleteExistingCustomers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDeleteExistingCustomers.ForeColor = System.Drawing.Color.Black;
            this.chkDeleteExistingCustomers.Location = new System.Drawing.Point(155, 139);
            this.chkDeleteExistingCustomers.Name = "chkDeleteExistingCustomers";
            this.chkDeleteExistingCustomers.Size = new System.Drawing.Size(268, 18);
            this.chkDeleteExistingCustomers.TabIndex = 52;
            this.chkDeleteExistingCustomers.Text = "Vorhandene Kunden löschen_";
            this.chkDeleteExistingCustomers.UseVisualStyleBackColor = true;
            // 
            // cmdPrevious_step_2
            // 
            this.cmdPrevious_step_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPrevious_step_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrevious_step_2.ForeColor = System.Drawing.Color.Black;
            this.cmdPrevious_step_2.Image = global::Calmeto.Properties.Resources.icoPrevious_32_32;
            this.cmdPrevious_step_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrevious_step_2.Location = new System.Drawing.Point(280, 374);
            this.cmdPrevious_step_2.Name = "cmdPrevious_step_2";
            this.cmdPrevious_step_2.Size = new System.Drawing.Size(131, 40);
            this.cmdPrevious_step_2.TabIndex = 47;
            this.cmdPrevious_step_2.Text = "Zurück_";
            this.cmdPrevious_step_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrevious_step_2.UseVisualStyleBackColor = true;
            this.cmdPrevious_step_2.Click += new System.EventHandler(this.cmdPrevious_step_2_Click);
            // 
            // cmdSearchFile
            // 
            this.cmdSearchFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchFile.ForeColor = System.Drawing.Color.Black;
            this.cmdSearchFile.Image = global::Calmeto.Properties.Resources.icoSearch_16_16;
            this.cmdSearchFile.Location = new System.Drawing.Point(587, 200);
            this.cmdSearchFile.Name = "cmdSearchFile";
            this.cmdSearchFile.Size = new System.Drawing.Size(50, 25);
            this.cmdSearchFile.TabIndex = 46;
            this.cmdSearchFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchFile.UseVisualStyleBackColor = true;
            this.cmdSearchFile.Click += new System.EventHandler(this.cmdSearchFile_Click);
            // 
            // txtFileToImport
            // 
            this.txtFileToImport.AlgoErrorAvailable = false;
            this.txtFileToImport.AlgoFilter = "";
            this.txtFileToImport.AlgoIsInputRequired = true;
            this.txtFileToImport.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtFileToImport.AlgoLanguageStrings")));
            this.txtFileToImport.AlgoMasked = Calmeto.Mask.None;
            this.txtFileToImport.AlgoPlayErrorSound = true;
            this.txtFileToImport.AlgoToolTipTitle = "Verlog";
            this.txtFileToImport.Enabled = false;
            this.txtFileToImport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileToImport.Location = new System.Drawing.Point(158, 203);
            this.txtFileToImport.Name = "txtFileToImport";
            this.txtFileToImport.Size = new System.Drawing.Size(423, 21);
            this.txtFileToImport.TabIndex = 45;
            this.txtFileToImport.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdNext_step_2
            // 
            this.cmdNext_step_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNext_step_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNext_step_2.ForeColor = System.Drawing.Color.Black;
            this.cmdNext_step_2.Image = global::Calmeto.Properties.Resources.icoNext_32_32;
            this.cmdNext_step_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNext_step_2.Location = new System.Drawing.Point(418, 374);
            this.cmdNext_step_2.Name = "cmdNext_step_2";
            this.cmdNext_step_2.Size = new System.Drawing.Size(131, 40);
            this.cmdNext_step_2.TabIndex = 4;
            this.cmdNext_step_2.Text = "Weiter_";
            this.cmdNext_step_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNext_step_2.UseVisualStyleBackColor = true;
            this.cmdNext_step_2.Click += new System.EventHandler(this.cmdNext_step_2_Click);
            // 
            // cmdClose_2
            // 
            this.cmdClose_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose_2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose_2.ForeColor = System.Drawing.Color.Black;
            this.cmdClose_2.Image = global::Calmeto.Properties.Resources.icoClose_32_32;
            this.cmdClose_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose_2.Location = new System.Drawing.Point(555, 374);
            this.cmdClose_2.Name = "cmdClose_2";
            this.cmdClose_2.Size = new System.Drawing.Size(131, 40);
            this.cmdClose_2.TabIndex = 5;
            this.cmdClose_2.Text = "Close_";
            this.cmdClose_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose_2.UseVisualStyleBackColor = true;
            // 
            // lblMessageStep_2_1
            // 
            this.lblMessageStep_2_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessageStep_2_1.AutoSize = true;
            this.lblMessageStep_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageStep_2_1.ForeColor = System.Drawing.Color.Black;
            this.lblMessageStep_2_1.Location = new System.Drawing.Point(7, 32);
            this.lblMessageStep_2_1.Name = "lblMessageStep_2_1";
            this.lblMessageStep_2_1.Size = new System.Drawing.Size(365, 16);
            this.lblMessageStep_2_1.TabIndex = 44;
            this.lblMessageStep_2_1.Text = "Wählen Sie die Datei aus, die Kundendaten enthält_";
            this.lblMessageStep_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // algoGbImport_step_1
            // 
            this.algoGbImport_step_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoGbImport_step_1.BackColor = System.Drawing.Color.Transparent;
            this.algoGbImport_step_1.Controls.Add(this.lblMessageStep_1_2);
            this.algoGbImport_step_1.Controls.Add(this.cmdNext_step_1);
            this.algoGbImport_step_1.Controls.Add(this.cmdClose_1);
            this.algoGbImport_step_1.Controls.Add(this.lblMessageStep_1);
            this.algoGbImport_step_1.CornerRadius = 10F;
            this.algoGbImport_step_1.DashPattern = new float[] {
        5F,
        5F};
            this.algoGbImport_step_1.GradientAngle = 90F;
            this.algoGbImport_step_1.GradientFrom = System.Drawing.Color.CornflowerBlue;
            this.algoGbImport_step_1.GradientTo = System.Drawing.Color.DimGray;
            this.algoGbImport_step_1.GroupBackColor = System.Drawing.Color.CornflowerBlue;
            this.algoGbImport_step_1.GroupBorderColor = System.Drawing.Color.DimGray;
            this.algoGbImport_step_1.GroupBorderWidth = 3;
            this.algoGbImport_step_1.GroupFillType = Calmeto.AlgoGroupBox.FillType.linearGradient;
            this.algoGbImport_step_1.GroupLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.algoGbImport_step_1.Location = new System.Drawing.Point(12, 306);
            this.algoGbImport_step_1.MinimumSize = new System.Drawing.Size(55, 0);
            this.algoGbImport_step_1.Name = "algoGbImport_step_1";
            this.algoGbImport_step_1.Size = new System.Drawing.Size(66, 132);
            this.algoGbImport_step_1.TabbedGroupBoxText = false;
            this.algoGbImport_step_1.TabIndex = 22;
            this.algoGbImport_step_1.TabStop = false;
            // 
            // lblMessageStep_1_2
            // 
            this.lblMessageStep_1_2.AutoSize = true;
            this.lblMessageStep_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageStep_1_2.ForeColor = System.Drawing.Color.Black;
            this.lblMessageStep_1_2.Location = new System.Drawing.Point(13, 30);
            this.lblMessageStep_1_2.Name = "lblMessageStep_1_2";
            this.lblMessageStep_1_2.Size = new System.Drawing.Size(436, 29);
            this.lblMessageStep_1_2.TabIndex = 45;
            this.lblMessageStep_1_2.Text = "Wilkommen beim Import Assistenten";
            this.lblMessageStep_1_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdNext_step_1
            // 
            this.cmdNext_step_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNext_step_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNext_step_1.ForeColor = System.Drawing.Color.Black;
            this.cmdNext_step_1.Image = global::Calmeto.Properties.Resources.icoNext_32_32;
            this.cmdNext_step_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNext_step_1.Location = new System.Drawing.Point(-211, 85);
            this.cmdNext_step_1.Name = "cmdNext_step_1";
            this.cmdNext_step_1.Size = new System.Drawing.Size(131, 40);
            this.cmdNext_step_1.TabIndex = 4;
            this.cmdNext_step_1.Text = "Weiter_";
            this.cmdNext_step_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNext_step_1.UseVisualStyleBackColor = true;
            this.cmdNext_step_1.Click += new System.EventHandler(this.cmdNext_step_1_Click);
            // 
            // cmdClose_1
            // 
            this.cmdClose_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose_1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose_1.ForeColor = System.Drawing.Color.Black;
            this.cmdClose_1.Image = global::Calmeto.Properties.Resources.icoClose_32_32;
            this.cmdClose_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose_1.Location = new System.Drawing.Point(-74, 85);
            this.cmdClose_1.Name = "cmdClose_1";
            this.cmdClose_1.Size = new System.Drawing.Size(131, 40);
            this.cmdClose_1.TabIndex = 5;
            this.cmdClose_1.Text = "Close_";
            this.cmdClose_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose_1.UseVisualStyleBackColor = true;
            // 
            // lblMessageStep_1
            // 
            this.lblMessageStep_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessageStep_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageStep_1.ForeColor = System.Drawing.Color.Black;
            this.lblMessageStep_1.Location = new System.Drawing.Point(8, 5);
            this.lblMessageStep_1.Name = "lblMessageStep_1";
            this.lblMessageStep_1.Size = new System.Drawing.Size(52, 83);
            this.lblMessageStep_1.TabIndex = 44;
            this.lblMessageStep_1.Text = "Folgender Assisten unterrstützt sie beim Importieren der Kundendaten ins Verlog.";
            this.lblMessageStep_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hyperlinkStyle1
            // 
            cellStyle5.Font = null;
            cellStyle5.ForeColor = System.Drawing.Color.Blue;
            this.hyperlinkStyle1.Normal = cellStyle5;
            cellStyle6.Font = null;
            cellStyle6.FontStyle = System.Drawing.FontStyle.Underline;
            this.hyperlinkStyle1.Over = cellStyle6;
            this.hyperlinkStyle1.OverCursor = System.Windows.Forms.Cursors.Hand;
            cellStyle7.Font = null;
            cellStyle7.ForeColor = System.Drawing.Color.Purple;
            this.hyperlinkStyle1.Visited = cellStyle7;
            // 
            // frmImportCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.CancelButton = this.cmdClose_1;
            this.ClientSize = new System.Drawing.Size(725, 547);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmImportCustomers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ImportCustomers";
            this.Load += new System.EventHandler(this.frmImportCustomers_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.algoGroupBox1.ResumeLayout(false);
            this.algoGbImport_step_5.ResumeLayout(false);
            this.algoGbImport_step_5.PerformLayout();
            this.algoGbImport_step_4.ResumeLayout(false);
            this.algoGbImport_step_4.PerformLayout();
            this.algoGbImport_step_3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvMappingTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvImportedFields)).EndInit();
            this.algoGbImport_step_2.ResumeLayout(false);
            this.algoGbImport_step_2.PerformLayout();
            this.algoGbImport_step_1.ResumeLayout(false);
            this.algoGbImport_step_1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
