namespace Calmeto
{
    partial class frmEmployeeMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeMain));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelInfoCenter = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmdExit = new System.Windows.Forms.Button();
            this.lblExit = new System.Windows.Forms.Label();
            this.lblTeamViewer = new System.Windows.Forms.Label();
            this.cmdCallTeamViewer = new System.Windows.Forms.Button();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelAuftragsabwicklung = new System.Windows.Forms.TableLayoutPanel();
            this.lblAllEmployees = new System.Windows.Forms.Label();
            this.lblNewEmployee = new System.Windows.Forms.Label();
            this.lblVacation = new System.Windows.Forms.Label();
            this.cmdVacation = new System.Windows.Forms.Button();
            this.cmdNewEmployee = new System.Windows.Forms.Button();
            this.cmdAllEmployees = new System.Windows.Forms.Button();
            this.cmdWorkingHours = new System.Windows.Forms.Button();
            this.lblWorkingHours = new System.Windows.Forms.Label();
            this.lblEmployeeActivites = new System.Windows.Forms.Label();
            this.cmdEmployeeActivites = new System.Windows.Forms.Button();
            this.lblSicknessAbsence = new System.Windows.Forms.Label();
            this.cmdSicknessAbsence = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelInfoCenter.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelAuftragsabwicklung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(182, 18);
            this.lblScreenDescription.TabIndex = 32;
            this.lblScreenDescription.Text = "Personal Main Menu---";
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelInfoCenter, 1, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelKopf, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1146, 676);
            this.tableLayoutPanelFirst.TabIndex = 4;
            // 
            // tableLayoutPanelInfoCenter
            // 
            this.tableLayoutPanelInfoCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelInfoCenter.ColumnCount = 3;
            this.tableLayoutPanelInfoCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelInfoCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelInfoCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelInfoCenter.Controls.Add(this.label24, 0, 14);
            this.tableLayoutPanelInfoCenter.Controls.Add(this.label14, 0, 8);
            this.tableLayoutPanelInfoCenter.Controls.Add(this.cmdExit, 2, 13);
            this.tableLayoutPanelInfoCenter.Controls.Add(this.lblExit, 1, 13);
            this.tableLayoutPanelInfoCenter.Controls.Add(this.lblTeamViewer, 1, 12);
            this.tableLayoutPanelInfoCenter.Controls.Add(this.cmdCallTeamViewer, 2, 12);
            this.tableLayoutPanelInfoCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInfoCenter.Location = new System.Drawing.Point(936, 1);
            this.tableLayoutPanelInfoCenter.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelInfoCenter.Name = "tableLayoutPanelInfoCenter";
            this.tableLayoutPanelInfoCenter.RowCount = 23;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelInfoCenter, 2);
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInfoCenter.Size = new System.Drawing.Size(210, 675);
            this.tableLayoutPanelInfoCenter.TabIndex = 0;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(72)))), ((int)(((byte)(91)))));
            this.tableLayoutPanelInfoCenter.SetColumnSpan(this.label24, 3);
            this.label24.Location = new System.Drawing.Point(3, 473);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(204, 3);
            this.label24.TabIndex = 34;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(57)))), ((int)(((byte)(73)))));
            this.tableLayoutPanelInfoCenter.SetColumnSpan(this.label14, 3);
            this.label14.Location = new System.Drawing.Point(3, 284);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(204, 1);
            this.label14.TabIndex = 28;
            // 
            // cmdExit
            // 
            this.cmdExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdExit.FlatAppearance.BorderSize = 0;
            this.cmdExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.ForeColor = System.Drawing.Color.Black;
            this.cmdExit.Image = global::Calmeto.Properties.Resources.icoClose_16_16;
            this.cmdExit.Location = new System.Drawing.Point(173, 428);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(34, 24);
            this.cmdExit.TabIndex = 3;
            this.cmdExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblExit
            // 
            this.lblExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExit.AutoSize = true;
            this.lblExit.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(189)))), ((int)(((byte)(200)))));
            this.lblExit.Location = new System.Drawing.Point(13, 432);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(154, 15);
            this.lblExit.TabIndex = 2;
            this.lblExit.Text = "&SCHLIEßEN";
            this.lblExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExit.Click += new System.EventHandler(this.cmdClose_Click);
            this.lblExit.MouseLeave += new System.EventHandler(this.lblExit_MouseLeave);
            this.lblExit.MouseHover += new System.EventHandler(this.lblExit_MouseHover);
            // 
            // lblTeamViewer
            // 
            this.lblTeamViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTeamViewer.AutoSize = true;
            this.lblTeamViewer.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamViewer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(189)))), ((int)(((byte)(200)))));
            this.lblTeamViewer.Location = new System.Drawing.Point(13, 402);
            this.lblTeamViewer.Name = "lblTeamViewer";
            this.lblTeamViewer.Size = new System.Drawing.Size(154, 15);
            this.lblTeamViewer.TabIndex = 0;
            this.lblTeamViewer.Text = "TEAM VIEWER";
            this.lblTeamViewer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTeamViewer.Click += new System.EventHandler(this.lblTeamViewer_Click);
            this.lblTeamViewer.MouseLeave += new System.EventHandler(this.lblTeamViewer_MouseLeave);
            this.lblTeamViewer.MouseHover += new System.EventHandler(this.lblTeamViewer_MouseHover);
            // 
            // cmdCallTeamViewer
            // 
            this.cmdCallTeamViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCallTeamViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdCallTeamViewer.FlatAppearance.BorderSize = 0;
            this.cmdCallTeamViewer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCallTeamViewer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCallTeamViewer.ForeColor = System.Drawing.Color.Black;
            this.cmdCallTeamViewer.Image = global::Calmeto.Properties.Resources.icoTeamViewer_16_16;
            this.cmdCallTeamViewer.Location = new System.Drawing.Point(173, 398);
            this.cmdCallTeamViewer.Name = "cmdCallTeamViewer";
            this.cmdCallTeamViewer.Size = new System.Drawing.Size(34, 24);
            this.cmdCallTeamViewer.TabIndex = 1;
            this.cmdCallTeamViewer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCallTeamViewer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCallTeamViewer.UseVisualStyleBackColor = true;
            this.cmdCallTeamViewer.Click += new System.EventHandler(this.cmdCallTeamViewer_Click);
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 1);
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(936, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(371, 13);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 2);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 54);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanelAuftragsabwicklung, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 84);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(930, 589);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // tableLayoutPanelAuftragsabwicklung
            // 
            this.tableLayoutPanelAuftragsabwicklung.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelAuftragsabwicklung.ColumnCount = 11;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanelAuftragsabwicklung, 3);
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblAllEmployees, 3, 1);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblNewEmployee, 5, 1);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblVacation, 5, 4);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdVacation, 5, 3);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdNewEmployee, 5, 0);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdAllEmployees, 3, 0);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdWorkingHours, 7, 0);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblWorkingHours, 7, 1);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblEmployeeActivites, 3, 4);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdEmployeeActivites, 3, 3);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.lblSicknessAbsence, 7, 4);
            this.tableLayoutPanelAuftragsabwicklung.Controls.Add(this.cmdSicknessAbsence, 7, 3);
            this.tableLayoutPanelAuftragsabwicklung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAuftragsabwicklung.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelAuftragsabwicklung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAuftragsabwicklung.Name = "tableLayoutPanelAuftragsabwicklung";
            this.tableLayoutPanelAuftragsabwicklung.RowCount = 6;
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAuftragsabwicklung.Size = new System.Drawing.Size(890, 509);
            this.tableLayoutPanelAuftragsabwicklung.TabIndex = 0;
            // 
            // lblAllEmployees
            // 
            this.lblAllEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAllEmployees.AutoSize = true;
            this.lblAllEmployees.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllEmployees.ForeColor = System.Drawing.Color.Black;
            this.lblAllEmployees.Location = new System.Drawing.Point(202, 161);
            this.lblAllEmployees.Name = "lblAllEmployees";
            this.lblAllEmployees.Size = new System.Drawing.Size(139, 15);
            this.lblAllEmployees.TabIndex = 3;
            this.lblAllEmployees.Text = "Alle Mitarbeiter---";
            this.lblAllEmployees.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAllEmployees.Click += new System.EventHandler(this.cmdAllEmployees_Click);
            this.lblAllEmployees.MouseLeave += new System.EventHandler(this.lblAllEmployees_MouseLeave);
            this.lblAllEmployees.MouseHover += new System.EventHandler(this.lblAllEmployees_MouseHover);
            // 
            // lblNewEmployee
            // 
            this.lblNewEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNewEmployee.AutoSize = true;
            this.lblNewEmployee.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblNewEmployee.Location = new System.Drawing.Point(374, 161);
            this.lblNewEmployee.Name = "lblNewEmployee";
            this.lblNewEmployee.Size = new System.Drawing.Size(139, 15);
            this.lblNewEmployee.TabIndex = 5;
            this.lblNewEmployee.Text = "Neuer Mitarbeiter";
            this.lblNewEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNewEmployee.Click += new System.EventHandler(this.cmdNewEmployee_Click);
            this.lblNewEmployee.MouseLeave += new System.EventHandler(this.lblNewEmployee_MouseLeave);
            this.lblNewEmployee.MouseHover += new System.EventHandler(this.lblNewEmployee_MouseHover);
            // 
            // lblVacation
            // 
            this.lblVacation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVacation.AutoSize = true;
            this.lblVacation.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVacation.ForeColor = System.Drawing.Color.Black;
            this.lblVacation.Location = new System.Drawing.Point(374, 331);
            this.lblVacation.Name = "lblVacation";
            this.lblVacation.Size = new System.Drawing.Size(139, 15);
            this.lblVacation.TabIndex = 15;
            this.lblVacation.Text = "Urlaube---";
            this.lblVacation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVacation.Click += new System.EventHandler(this.cmdVacation_Click);
            this.lblVacation.MouseLeave += new System.EventHandler(this.lblVacation_MouseLeave);
            this.lblVacation.MouseHover += new System.EventHandler(this.lblVacation_MouseHover);
            // 
            // cmdVacation
            // 
            this.cmdVacation.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdVacation.BackColor = System.Drawing.Color.Transparent;
            this.cmdVacation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdVacation.BackgroundImage")));
            this.cmdVacation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdVacation.FlatAppearance.BorderSize = 0;
            this.cmdVacation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdVacation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdVacation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdVacation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVacation.ForeColor = System.Drawing.Color.Black;
            this.cmdVacation.Image = global::Calmeto.Properties.Resources.vacation_24_24;
            this.cmdVacation.Location = new System.Drawing.Point(401, 247);
            this.cmdVacation.Name = "cmdVacation";
            this.cmdVacation.Size = new System.Drawing.Size(84, 74);
            this.cmdVacation.TabIndex = 0;
            this.cmdVacation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdVacation.UseVisualStyleBackColor = false;
            this.cmdVacation.Click += new System.EventHandler(this.cmdVacation_Click);
            this.cmdVacation.MouseLeave += new System.EventHandler(this.cmdVacation_MouseLeave);
            this.cmdVacation.MouseHover += new System.EventHandler(this.cmdVacation_MouseHover);
            // 
            // cmdNewEmployee
            // 
            this.cmdNewEmployee.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdNewEmployee.BackColor = System.Drawing.Color.Transparent;
            this.cmdNewEmployee.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdNewEmployee.BackgroundImage")));
            this.cmdNewEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdNewEmployee.FlatAppearance.BorderSize = 0;
            this.cmdNewEmployee.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdNewEmployee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdNewEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNewEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNewEmployee.ForeColor = System.Drawing.Color.Black;
            this.cmdNewEmployee.Image = global::Calmeto.Properties.Resources.newEmployee_24_24;
            this.cmdNewEmployee.Location = new System.Drawing.Point(401, 77);
            this.cmdNewEmployee.Name = "cmdNewEmployee";
            this.cmdNewEmployee.Size = new System.Drawing.Size(84, 74);
            this.cmdNewEmployee.TabIndex = 1;
            this.cmdNewEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNewEmployee.UseVisualStyleBackColor = false;
            this.cmdNewEmployee.Click += new System.EventHandler(this.cmdNewEmployee_Click);
            this.cmdNewEmployee.MouseLeave += new System.EventHandler(this.cmdNewEmployee_MouseLeave);
            this.cmdNewEmployee.MouseHover += new System.EventHandler(this.cmdNewEmployee_MouseHover);
            // 
            // cmdAllEmployees
            // 
            this.cmdAllEmployees.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdAllEmployees.BackColor = System.Drawing.Color.Transparent;
            this.cmdAllEmployees.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAllEmployees.BackgroundImage")));
            this.cmdAllEmployees.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdAllEmployees.FlatAppearance.BorderSize = 0;
            this.cmdAllEmployees.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdAllEmployees.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdAllEmployees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAllEmployees.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAllEmployees.ForeColor = System.Drawing.Color.Black;
            this.cmdAllEmployees.Image = global::Calmeto.Properties.Resources.allEmployees_24_24;
            this.cmdAllEmployees.Location = new System.Drawing.Point(229, 77);
            this.cmdAllEmployees.Name = "cmdAllEmployees";
            this.cmdAllEmployees.Size = new System.Drawing.Size(84, 74);
            this.cmdAllEmployees.TabIndex = 0;
            this.cmdAllEmployees.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAllEmployees.UseVisualStyleBackColor = false;
            this.cmdAllEmployees.Click += new System.EventHandler(this.cmdAllEmployees_Click);
            this.cmdAllEmployees.MouseLeave += new System.EventHandler(this.cmdAllEmployees_MouseLeave);
            this.cmdAllEmployees.MouseHover += new System.EventHandler(this.cmdAllEmployees_MouseHover);
            // 
            // cmdWorkingHours
            // 
            this.cmdWorkingHours.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdWorkingHours.BackColor = System.Drawing.Color.Transparent;
            this.cmdWorkingHours.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdWorkingHours.BackgroundImage")));
            this.cmdWorkingHours.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdWorkingHours.FlatAppearance.BorderSize = 0;
            this.cmdWorkingHours.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdWorkingHours.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdWorkingHours.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdWorkingHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWorkingHours.ForeColor = System.Drawing.Color.Black;
            this.cmdWorkingHours.Image = global::Calmeto.Properties.Resources.workingHours_24_24;
            this.cmdWorkingHours.Location = new System.Drawing.Point(573, 77);
            this.cmdWorkingHours.Name = "cmdWorkingHours";
            this.cmdWorkingHours.Size = new System.Drawing.Size(84, 74);
            this.cmdWorkingHours.TabIndex = 2;
            this.cmdWorkingHours.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdWorkingHours.UseVisualStyleBackColor = false;
            this.cmdWorkingHours.Click += new System.EventHandler(this.cmdWorkingHours_Click);
            this.cmdWorkingHours.MouseLeave += new System.EventHandler(this.cmdWorkingHours_MouseLeave);
            this.cmdWorkingHours.MouseHover += new System.EventHandler(this.cmdWorkingHours_MouseHover);
            // 
            // lblWorkingHours
            // 
            this.lblWorkingHours.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWorkingHours.AutoSize = true;
            this.lblWorkingHours.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkingHours.ForeColor = System.Drawing.Color.Black;
            this.lblWorkingHours.Location = new System.Drawing.Point(546, 161);
            this.lblWorkingHours.Name = "lblWorkingHours";
            this.lblWorkingHours.Size = new System.Drawing.Size(139, 15);
            this.lblWorkingHours.TabIndex = 13;
            this.lblWorkingHours.Text = "Arbeitsstunden---";
            this.lblWorkingHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWorkingHours.Click += new System.EventHandler(this.cmdWorkingHours_Click);
            this.lblWorkingHours.MouseLeave += new System.EventHandler(this.lblWorkingHours_MouseLeave);
            this.lblWorkingHours.MouseHover += new System.EventHandler(this.lblWorkingHours_MouseHover);
            // 
            // lblEmployeeActivites
            // 
            this.lblEmployeeActivites.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmployeeActivites.AutoSize = true;
            this.lblEmployeeActivites.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeActivites.ForeColor = System.Drawing.Color.Black;
            this.lblEmployeeActivites.Location = new System.Drawing.Point(202, 331);
            this.lblEmployeeActivites.Name = "lblEmployeeActivites";
            this.lblEmployeeActivites.Size = new System.Drawing.Size(139, 15);
            this.lblEmployeeActivites.TabIndex = 17;
            this.lblEmployeeActivites.Text = "Mitarb. Aktivitäten";
            this.lblEmployeeActivites.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEmployeeActivites.Click += new System.EventHandler(this.cmdEmployeeActivites_Click);
            this.lblEmployeeActivites.MouseLeave += new System.EventHandler(this.lblEmployeeActivites_MouseLeave);
            this.lblEmployeeActivites.MouseHover += new System.EventHandler(this.lblEmployeeActivites_MouseHover);
            // 
            // cmdEmployeeActivites
            // 
            this.cmdEmployeeActivites.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdEmployeeActivites.BackColor = System.Drawing.Color.Transparent;
            this.cmdEmployeeActivites.BackgroundImage = global::Calmeto.Properties.Resources.green_circle;
            this.cmdEmployeeActivites.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdEmployeeActivites.FlatAppearance.BorderSize = 0;
            this.cmdEmployeeActivites.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdEmployeeActivites.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdEmployeeActivites.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEmployeeActivites.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEmployeeActivites.ForeColor = System.Drawing.Color.Black;
            this.cmdEmployeeActivites.Image = global::Calmeto.Properties.Resources.employeeActivities_24_24;
            this.cmdEmployeeActivites.Location = new System.Drawing.Point(229, 247);
            this.cmdEmployeeActivites.Name = "cmdEmployeeActivites";
            this.cmdEmployeeActivites.Size = new System.Drawing.Size(84, 74);
            this.cmdEmployeeActivites.TabIndex = 1;
            this.cmdEmployeeActivites.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEmployeeActivites.UseVisualStyleBackColor = false;
            this.cmdEmployeeActivites.Click += new System.EventHandler(this.cmdEmployeeActivites_Click);
            this.cmdEmployeeActivites.MouseLeave += new System.EventHandler(this.cmdEmployeeActivites_MouseLeave);
            this.cmdEmployeeActivites.MouseHover += new System.EventHandler(this.cmdEmployeeActivites_MouseHover);
            // 
            // lblSicknessAbsence
            // 
            this.lblSicknessAbsence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSicknessAbsence.AutoSize = true;
            this.lblSicknessAbsence.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSicknessAbsence.ForeColor = System.Drawing.Color.Black;
            this.lblSicknessAbsence.Location = new System.Drawing.Point(546, 331);
            this.lblSicknessAbsence.Name = "lblSicknessAbsence";
            this.lblSicknessAbsence.Size = new System.Drawing.Size(139, 15);
            this.lblSicknessAbsence.TabIndex = 7;
            this.lblSicknessAbsence.Text = "Krankenstand---";
            this.lblSicknessAbsence.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSicknessAbsence.Click += new System.EventHandler(this.cmdSicknessAbsence_Click);
            this.lblSicknessAbsence.MouseLeave += new System.EventHandler(this.lblSicknessAbsence_MouseLeave);
            this.lblSicknessAbsence.MouseHover += new System.EventHandler(this.lblSicknessAbsence_MouseHover);
            // 
            // cmdSicknessAbsence
            // 
            this.cmdSicknessAbsence.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdSicknessAbsence.BackColor = System.Drawing.Color.Transparent;
            this.cmdSicknessAbsence.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSicknessAbsence.BackgroundImage")));
            this.cmdSicknessAbsence.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdSicknessAbsence.FlatAppearance.BorderSize = 0;
            this.cmdSicknessAbsence.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cmdSicknessAbsence.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdSicknessAbsence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSicknessAbsence.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSicknessAbsence.ForeColor = System.Drawing.Color.Black;
            this.cmdSicknessAbsence.Image = global::Calmeto.Properties.Resources.sickness_24_24;
            this.cmdSicknessAbsence.Location = new System.Drawing.Point(573, 247);
            this.cmdSicknessAbsence.Name = "cmdSicknessAbsence";
            this.cmdSicknessAbsence.Size = new System.Drawing.Size(84, 74);
            this.cmdSicknessAbsence.TabIndex = 2;
            this.cmdSicknessAbsence.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSicknessAbsence.UseVisualStyleBackColor = false;
            this.cmdSicknessAbsence.Click += new System.EventHandler(this.cmdSicknessAbsence_Click);
            this.cmdSicknessAbsence.MouseLeave += new System.EventHandler(this.cmdSicknessAbsence_MouseLeave);
            this.cmdSicknessAbsence.MouseHover += new System.EventHandler(this.cmdSicknessAbsence_MouseHover);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(190)))), ((int)(((byte)(196)))));
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(20, 20);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(890, 40);
            this.panel1.TabIndex = 3;
            // 
            // frmEmployeeMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1146, 676);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEmployeeMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEmployeeMain";
            this.Load += new System.EventHandler(this.frmEmployeeMain_Load);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelInfoCenter.ResumeLayout(false);
            this.tableLayoutPanelInfoCenter.PerformLayout();
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanelAuftragsabwicklung.ResumeLayout(false);
            this.tableLayoutPanelAuftragsabwicklung.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdAllEmployees;
        private System.Windows.Forms.Button cmdNewEmployee;
        private System.Windows.Forms.Button cmdSicknessAbsence;
        private System.Windows.Forms.Button cmdVacation;
        private System.Windows.Forms.Button cmdWorkingHours;
        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdEmployeeActivites;       
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInfoCenter;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Label lblExit;        
        private System.Windows.Forms.Label lblTeamViewer;
        private System.Windows.Forms.Button cmdCallTeamViewer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAuftragsabwicklung;
        private System.Windows.Forms.Label lblAllEmployees;
        private System.Windows.Forms.Label lblNewEmployee;
        private System.Windows.Forms.Label lblSicknessAbsence;
        private System.Windows.Forms.Label lblWorkingHours;
        private System.Windows.Forms.Label lblVacation;
        private System.Windows.Forms.Label lblEmployeeActivites;
        private System.Windows.Forms.Panel panel1;
    }
}
