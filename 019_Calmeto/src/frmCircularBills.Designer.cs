namespace Calmeto {
  partial class frmCircularBills {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
      {
      if( disposing && ( components != null ) )
        {
        components.Dispose();
        }
      base.Dispose( disposing );
      }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
      {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmCircularBills ) );
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.lblScreenDescription = new System.Windows.Forms.Label();
      this.algoPictureBox1 = new AlgoPictureBox();
      this.algoLayoutTable1 = new AlgoLayoutTable( this.components );
      this.txtCountOfReplications = new System.Windows.Forms.NumericUpDown();
      this.txtCircularBillNr = new AlgoMaskedTextBox();
      this.lblCountOfReplications = new System.Windows.Forms.Label();
      this.lblTimeInterval = new System.Windows.Forms.Label();
      this.cmbTimeInterval = new System.Windows.Forms.ComboBox();
      this.txtBillNr = new AlgoMaskedTextBox();
      this.txtStartDate = new System.Windows.Forms.DateTimePicker();
      this.lblStartDate = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.cmdSave = new System.Windows.Forms.Button();
      this.cmdAbort = new System.Windows.Forms.Button();
      this.lblBillNr = new System.Windows.Forms.Label();
      this.tableLayoutPanel1.SuspendLayout();
      this.panel4.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.algoPictureBox1 ) ).BeginInit();
      this.algoLayoutTable1.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.txtCountOfReplications ) ).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 1F ) );
      this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 98F ) );
      this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 1F ) );
      this.tableLayoutPanel1.Controls.Add( this.panel4, 1, 0 );
      this.tableLayoutPanel1.Controls.Add( this.algoLayoutTable1, 1, 1 );
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 70F ) );
      this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 98.80038F ) );
      this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 1.199616F ) );
      this.tableLayoutPanel1.Size = new System.Drawing.Size( 573, 278 );
      this.tableLayoutPanel1.TabIndex = 5;
      // 
      // panel4
      // 
      this.panel4.Controls.Add( this.lblScreenDescription );
      this.panel4.Controls.Add( this.algoPictureBox1 );
      this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel4.Location = new System.Drawing.Point( 8, 3 );
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size( 555, 64 );
      this.panel4.TabIndex = 20;
      // 
      // lblScreenDescription
      // 
      this.lblScreenDescription.AutoSize = true;
      this.lblScreenDescription.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblScreenDescription.Location = new System.Drawing.Point( 4, 6 );
      this.lblScreenDescription.Name = "lblScreenDescription";
      this.lblScreenDescription.Size = new System.Drawing.Size( 210, 20 );
      this.lblScreenDescription.TabIndex = 23;
      this.lblScreenDescription.Text = "Rechnung wiederholen---";
      // 
      // algoPictureBox1
      // 
      this.algoPictureBox1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.algoPictureBox1.AutoScale = true;
      this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo;
      this.algoPictureBox1.Location = new System.Drawing.Point( 431, 4 );
      this.algoPictureBox1.Name = "algoPictureBox1";
      this.algoPictureBox1.Size = new System.Drawing.Size( 124, 60 );
      this.algoPictureBox1.TabIndex = 11;
      this.algoPictureBox1.TabStop = false;
      // 
      // algoLayoutTable1
      // 
      this.algoLayoutTable1.ColumnCount = 2;
      this.algoLayoutTable1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 33F ) );
      this.algoLayoutTable1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 67F ) );
      this.algoLayoutTable1.Controls.Add( this.txtCountOfReplications, 1, 3 );
      this.algoLayoutTable1.Controls.Add( this.txtCircularBillNr, 1, 4 );
      this.algoLayoutTable1.Controls.Add( this.lblCountOfReplications, 0, 3 );
      this.algoLayoutTable1.Controls.Add( this.lblTimeInterval, 0, 1 );
      this.algoLayoutTable1.Controls.Add( this.cmbTimeInterval, 1, 1 );
      this.algoLayoutTable1.Controls.Add( this.txtBillNr, 1, 0 );
      this.algoLayoutTable1.Controls.Add( this.txtStartDate, 1, 2 );
      this.algoLayoutTable1.Controls.Add( this.lblStartDate, 0, 2 );
      this.algoLayoutTable1.Controls.Add( this.panel1, 0, 5 );
      this.algoLayoutTable1.Controls.Add( this.lblBillNr, 0, 0 );
      this.algoLayoutTable1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.algoLayoutTable1.Location = new System.Drawing.Point( 8, 73 );
      this.algoLayoutTable1.Name = "algoLayoutTable1";
      this.algoLayoutTable1.RowCount = 7;
      this.algoLayoutTable1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
      this.algoLayoutTable1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
      this.algoLayoutTable1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
      this.algoLayoutTable1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
      this.algoLayoutTable1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
      this.algoLayoutTable1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
      this.algoLayoutTable1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
      this.algoLayoutTable1.Size = new System.Drawing.Size( 555, 199 );
      this.algoLayoutTable1.TabIndex = 0;
      // 
      // txtCountOfReplications
      // 
      this.txtCountOfReplications.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.txtCountOfReplications.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.txtCountOfReplications.Location = new System.Drawing.Point( 186, 94 );
      this.txtCountOfReplications.Maximum = new decimal( new int[] { 1000, 0, 0, 0 } );
      this.txtCountOfReplications.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
      this.txtCountOfReplications.Name = "txtCountOfReplications";
      this.txtCountOfReplications.Size = new System.Drawing.Size( 74, 22 );
      this.txtCountOfReplications.TabIndex = 3;
      this.txtCountOfReplications.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtCountOfReplications.Value = new decimal( new int[] { 1, 0, 0, 0 } );
      // 
      // txtCircularBillNr
      // 
      this.txtCircularBillNr.AlgoErrorAvailable = false;
      this.txtCircularBillNr.AlgoFilter = "";
      this.txtCircularBillNr.AlgoIsInputRequired = false;
      this.txtCircularBillNr.AlgoLanguageStrings = ( (System.Collections.Hashtable)( resources.GetObject( "txtCircularBillNr.AlgoLanguageStrings" ) ) );
      this.txtCircularBillNr.AlgoMasked = Mask.None;
      this.txtCircularBillNr.AlgoPlayErrorSound = true;
      this.txtCircularBillNr.AlgoToolTipTitle = "Verlog";
      this.txtCircularBillNr.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.txtCircularBillNr.Location = new System.Drawing.Point( 186, 123 );
      this.txtCircularBillNr.Name = "txtCircularBillNr";
      this.txtCircularBillNr.Size = new System.Drawing.Size( 26, 22 );
      this.txtCircularBillNr.TabIndex = 45;
      this.txtCircularBillNr.Visible = false;
      // 
      // lblCountOfReplications
      // 
      this.lblCountOfReplications.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblCountOfReplications.AutoSize = true;
      this.lblCountOfReplications.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblCountOfReplications.ForeColor = System.Drawing.Color.Black;
      this.lblCountOfReplications.Location = new System.Drawing.Point( 3, 97 );
      this.lblCountOfReplications.Name = "lblCountOfReplications";
      this.lblCountOfReplications.Size = new System.Drawing.Size( 153, 16 );
      this.lblCountOfReplications.TabIndex = 71;
      this.lblCountOfReplications.Text = "Anzahl wiederholungen---";
      // 
      // lblTimeInterval
      // 
      this.lblTimeInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblTimeInterval.AutoSize = true;
      this.lblTimeInterval.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblTimeInterval.ForeColor = System.Drawing.Color.Black;
      this.lblTimeInterval.Location = new System.Drawing.Point( 3, 37 );
      this.lblTimeInterval.Name = "lblTimeInterval";
      this.lblTimeInterval.Size = new System.Drawing.Size( 125, 16 );
      this.lblTimeInterval.TabIndex = 47;
      this.lblTimeInterval.Text = "Interval auswählen---";
      // 
      // cmbTimeInterval
      // 
      this.cmbTimeInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.cmbTimeInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTimeInterval.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.cmbTimeInterval.FormattingEnabled = true;
      this.cmbTimeInterval.Location = new System.Drawing.Point( 185, 33 );
      this.cmbTimeInterval.Margin = new System.Windows.Forms.Padding( 2, 3, 3, 3 );
      this.cmbTimeInterval.MaxLength = 80;
      this.cmbTimeInterval.Name = "cmbTimeInterval";
      this.cmbTimeInterval.Size = new System.Drawing.Size( 157, 24 );
      this.cmbTimeInterval.TabIndex = 1;
      // 
      // txtBillNr
      // 
      this.txtBillNr.AlgoErrorAvailable = false;
      this.txtBillNr.AlgoFilter = "";
      this.txtBillNr.AlgoIsInputRequired = false;
      this.txtBillNr.AlgoLanguageStrings = ( (System.Collections.Hashtable)( resources.GetObject( "txtBillNr.AlgoLanguageStrings" ) ) );
      this.txtBillNr.AlgoMasked = Mask.None;
      this.txtBillNr.AlgoPlayErrorSound = true;
      this.txtBillNr.AlgoToolTipTitle = "Verlog";
      this.txtBillNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.txtBillNr.Enabled = false;
      this.txtBillNr.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.txtBillNr.Location = new System.Drawing.Point( 186, 4 );
      this.txtBillNr.Name = "txtBillNr";
      this.txtBillNr.Size = new System.Drawing.Size( 157, 22 );
      this.txtBillNr.TabIndex = 0;
      // 
      // txtStartDate
      // 
      this.txtStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
      this.txtStartDate.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.txtStartDate.Location = new System.Drawing.Point( 186, 64 );
      this.txtStartDate.Name = "txtStartDate";
      this.txtStartDate.Size = new System.Drawing.Size( 119, 22 );
      this.txtStartDate.TabIndex = 2;
      // 
      // lblStartDate
      // 
      this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblStartDate.AutoSize = true;
      this.lblStartDate.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblStartDate.ForeColor = System.Drawing.Color.Black;
      this.lblStartDate.Location = new System.Drawing.Point( 3, 67 );
      this.lblStartDate.Name = "lblStartDate";
      this.lblStartDate.Size = new System.Drawing.Size( 84, 16 );
      this.lblStartDate.TabIndex = 69;
      this.lblStartDate.Text = "Startdatum---";
      // 
      // panel1
      // 
      this.algoLayoutTable1.SetColumnSpan( this.panel1, 2 );
      this.panel1.Controls.Add( this.cmdSave );
      this.panel1.Controls.Add( this.cmdAbort );
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point( 3, 153 );
      this.panel1.Name = "panel1";
      this.algoLayoutTable1.SetRowSpan( this.panel1, 2 );
      this.panel1.Size = new System.Drawing.Size( 549, 43 );
      this.panel1.TabIndex = 4;
      // 
      // cmdSave
      // 
      this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdSave.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.cmdSave.ForeColor = System.Drawing.Color.Black;
      this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cmdSave.Location = new System.Drawing.Point( 147, 14 );
      this.cmdSave.Name = "cmdSave";
      this.cmdSave.Size = new System.Drawing.Size( 110, 28 );
      this.cmdSave.TabIndex = 0;
      this.cmdSave.Text = "Speichern---";
      this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.cmdSave.UseVisualStyleBackColor = true;
      this.cmdSave.Click += new System.EventHandler( this.cmdSave_Click );
      // 
      // cmdAbort
      // 
      this.cmdAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdAbort.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.cmdAbort.ForeColor = System.Drawing.Color.Black;
      this.cmdAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cmdAbort.Location = new System.Drawing.Point( 285, 14 );
      this.cmdAbort.Name = "cmdAbort";
      this.cmdAbort.Size = new System.Drawing.Size( 110, 28 );
      this.cmdAbort.TabIndex = 1;
      this.cmdAbort.Text = "Abbrechen---";
      this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.cmdAbort.UseVisualStyleBackColor = true;
      this.cmdAbort.Click += new System.EventHandler( this.cmdAbort_Click );
      // 
      // lblBillNr
      // 
      this.lblBillNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblBillNr.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblBillNr.ForeColor = System.Drawing.Color.Black;
      this.lblBillNr.Location = new System.Drawing.Point( 3, 5 );
      this.lblBillNr.Name = "lblBillNr";
      this.lblBillNr.Size = new System.Drawing.Size( 98, 19 );
      this.lblBillNr.TabIndex = 44;
      this.lblBillNr.Text = "Rechnung-Nr---";
      // 
      // frmCircularBills
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.CornflowerBlue;
      this.ClientSize = new System.Drawing.Size( 573, 278 );
      this.Controls.Add( this.tableLayoutPanel1 );
      this.DoubleBuffered = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmCircularBills";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "frmCircularBills";
      this.Load += new System.EventHandler( this.frmCircularBills_Load );
      this.tableLayoutPanel1.ResumeLayout( false );
      this.panel4.ResumeLayout( false );
      this.panel4.PerformLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.algoPictureBox1 ) ).EndInit();
      this.algoLayoutTable1.ResumeLayout( false );
      this.algoLayoutTable1.PerformLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.txtCountOfReplications ) ).EndInit();
      this.panel1.ResumeLayout( false );
      this.ResumeLayout( false );
      }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private AlgoMaskedTextBox txtBillNr;
    private System.Windows.Forms.Label lblBillNr;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label lblScreenDescription;
    private AlgoPictureBox algoPictureBox1;
    private AlgoMaskedTextBox txtCircularBillNr;
    private System.Windows.Forms.Label lblTimeInterval;
    private System.Windows.Forms.ComboBox cmbTimeInterval;
    private System.Windows.Forms.Label lblCountOfReplications;
    private System.Windows.Forms.Label lblStartDate;
    private System.Windows.Forms.DateTimePicker txtStartDate;
    private System.Windows.Forms.Button cmdSave;
    private System.Windows.Forms.Button cmdAbort;
    private AlgoLayoutTable algoLayoutTable1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.NumericUpDown txtCountOfReplications;
    }
  }
