namespace Calmeto
{
    partial class frmJobDetails
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJobDetails));
            // 
            // cmdEmployeeActivities
            // 
            this.cmdEmployeeActivities.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdEmployeeActivities.Name = "cmdEmployeeActivities";
            this.cmdEmployeeActivities.Size = new System.Drawing.Size(46, 24);
            this.cmdEmployeeActivities.TabIndex = 37;
            this.cmdEmployeeActivities.Text = "...";
            this.cmdEmployeeActivities.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEmployeeActivities.UseVisualStyleBackColor = false;
            this.cmdEmployeeActivities.Click += new System.EventHandler(this.cmdEmployeeActivities_Click);
            // 
            // cmdSearchChoosedDeliveryAddress
            // 
            this.cmdSearchChoosedDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchChoosedDeliveryAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchChoosedDeliveryAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchChoosedDeliveryAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchChoosedDeliveryAddress.ForeColor = System.Drawing.Color.White;
            this.cmdSearchChoosedDeliveryAddress.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchChoosedDeliveryAddress.Image")));
            this.cmdSearchChoosedDeliveryAddress.Location = new System.Drawing.Point(244, 3);
            this.cmdSearchChoosedDeliveryAddress.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchChoosedDeliveryAddress.Name = "cmdSearchChoosedDeliveryAddress";
            this.cmdSearchChoosedDeliveryAddress.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchChoosedDeliveryAddress.TabIndex = 41;
            this.cmdSearchChoosedDeliveryAddress.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchChoosedDeliveryAddress.UseVisualStyleBackColor = false;
            this.cmdSearchChoosedDeliveryAddress.Click += new System.EventHandler(this.cmdSearchChoosedDeliveryAddress_Click);
            // 
            // lblEmployeeActivities
            // 
            this.lblEmployeeActivities.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployeeActivities.AutoSize = true;
            this.lblEmployeeActivities.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeActivities.ForeColor = System.Drawing.Color.Black;
            this.lblEmployeeActivities.Location = new System.Drawing.Point(4, 37);
            this.lblEmployeeActivities.Name = "lblEmployeeActivities";
            this.lblEmployeeActivities.Size = new System.Drawing.Size(160, 16);
            this.lblEmployeeActivities.TabIndex = 124;
            this.lblEmployeeActivities.Text = "Mitarbeiter Aktivitäten---";
            // 
            // lblUseDeliveryAddress
            // 
            this.lblUseDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseDeliveryAddress.AutoSize = true;
            this.lblUseDeliveryAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseDeliveryAddress.ForeColor = System.Drawing.Color.Black;
            this.lblUseDeliveryAddress.Location = new System.Drawing.Point(4, 7);
            this.lblUseDeliveryAddress.Name = "lblUseDeliveryAddress";
            this.lblUseDeliveryAddress.Size = new System.Drawing.Size(145, 16);
            this.lblUseDeliveryAddress.TabIndex = 115;
            this.lblUseDeliveryAddress.Text = "Lieferadresse verw.---";
            // 
            // chkUseDeliveryAddress
            // 
            this.chkUseDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUseDeliveryAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseDeliveryAddress.ForeColor = System.Drawing.Color.Black;
            this.chkUseDeliveryAddress.Location = new System.Drawing.Point(214, 6);
            this.chkUseDeliveryAddress.Name = "chkUseDeliveryAddress";
            this.chkUseDeliveryAddress.Size = new System.Drawing.Size(22, 18);
            this.chkUseDeliveryAddress.TabIndex = 114;
            this.chkUseDeliveryAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUseDeliveryAddress.UseVisualStyleBackColor = true;
            this.chkUseDeliveryAddress.CheckedChanged += new System.EventHandler(this.chkUseDeliveryAddress_CheckedChanged);
            // 
            // cmdMassCalculation
            // 
            this.cmdMassCalculation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdMassCalculation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMassCalculation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMassCalculation.ForeColor = System.Drawing.Color.White;
            this.cmdMassCalculation.Location = new System.Drawing.Point(13, 536);
            this.cmdMassCalculation.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdMassCalculation.Name = "cmdMassCalculation";
            this.cmdMassCalculation.Size = new System.Drawing.Size(180, 32);
            this.cmdMassCalculation.TabIndex = 43;
            this.cmdMassCalculation.Text = "Maßeinh.";
            this.cmdMassCalculation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdMassCalculation.UseVisualStyleBackColor = false;
            this.cmdMassCalculation.Click += new System.EventHandler(this.cmdMassCalculation_Click);
            // 
            // cmdKleinMaterialKostenBerechnen
            // 
            this.cmdKleinMaterialKostenBerechnen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdKleinMaterialKostenBerechnen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdKleinMaterialKostenBerechnen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdKleinMaterialKostenBerechnen.ForeColor = System.Drawing.Color.White;
            this.cmdKleinMaterialKostenBerechnen.Location = new System.Drawing.Point(13, 570);
            this.cmdKleinMaterialKostenBerechnen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdKleinMaterialKostenBerechnen.Name = "cmdKleinMaterialKostenBerechnen";
            this.cmdKleinMaterialKostenBerechnen.Size = new System.Drawing.Size(180, 32);
            this.cmdKleinMaterialKostenBerechnen.TabIndex = 44;
            this.cmdKleinMaterialKostenBerechnen.Text = "Kleinmaterial---";
            this.cmdKleinMaterialKostenBerechnen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdKleinMaterialKostenBerechnen.UseVisualStyleBackColor = false;
            this.cmdKleinMaterialKostenBerechnen.Click += new System.EventHandler(this.cmdKleinMaterialKostenBerechnen_Click);
            // 
            // cmdAmountInCategories
            // 
            this.cmdAmountInCategories.AutoSize = true;
            this.cmdAmountInCategories.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdAmountInCategories.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAmountInCategories.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAmountInCategories.ForeColor = System.Drawing.Color.White;
            this.cmdAmountInCategories.Location = new System.Drawing.Point(13, 604);
            this.cmdAmountInCategories.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdAmountInCategories.Name = "cmdAmountInCategories";
            this.cmdAmountInCategories.Size = new System.Drawing.Size(180, 32);
            this.cmdAmountInCategories.TabIndex = 37;
            this.cmdAmountInCategories.Text = "Beträge n. Kategorien";
            this.cmdAmountInCategories.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAmountInCategories.UseVisualStyleBackColor = false;
            this.cmdAmountInCategories.Click += new System.EventHandler(this.cmdAmountInCategories_Click);
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(83, 18);
            this.lblScreenDescription.TabIndex = 36;
            this.lblScreenDescription.Text = "Auftrag---";
            // 
            // contextMenuCustomerFunctions
            // 
            this.contextMenuCustomerFunctions.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuCustomerFunctions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuCustomerFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenScreenNewCustomer,
            this.menuItemOpenScreenEditCustomer,
            this.menuItemOpenScreenCustomerEditor,
            this.menuItemOpenScreenNewCar,
            this.menuItemOpenScreenEditCar});
            this.contextMenuCustomerFunctions.Name = "contextMenuStripProductDescription";
            this.contextMenuCustomerFunctions.Size = new System.Drawing.Size(261, 124);
            // 
            // menuItemOpenScreenNewCustomer
            // 
            this.menuItemOpenScreenNewCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenNewCustomer.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewCustomer.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenNewCustomer.Image")));
            this.menuItemOpenScreenNewCustomer.Name = "menuItemOpenScreenNewCustomer";
            this.menuItemOpenScreenNewCustomer.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenNewCustomer.Text = "Neuer Kunde---";
            this.menuItemOpenScreenNewCustomer.Click += new System.EventHandler(this.menuItemOpenScreenNewCustomer_Click);
            // 
            // menuItemOpenScreenEditCustomer
            // 
            this.menuItemOpenScreenEditCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenEditCustomer.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditCustomer.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditCustomer.Image")));
            this.menuItemOpenScreenEditCustomer.Name = "menuItemOpenScreenEditCustomer";
            this.menuItemOpenScreenEditCustomer.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenEditCustomer.Text = "Kundendaten bearbeiten---";
            this.menuItemOpenScreenEditCustomer.Click += new System.EventHandler(this.menuItemOpenScreenEditCustomer_Click);
            // 
            // menuItemOpenScreenCustomerEditor
            // 
            this.menuItemOpenScreenCustomerEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenCustomerEditor.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenCustomerEditor.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenCustomerEditor.Image")));
            this.menuItemOpenScreenCustomerEditor.Name = "menuItemOpenScreenCustomerEditor";
            this.menuItemOpenScreenCustomerEditor.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenCustomerEditor.Text = "Kundendaten Editor";
            this.menuItemOpenScreenCustomerEditor.Click += new System.EventHandler(this.menuItemOpenScreenCustomerEditor_Click);
            // 
            // menuItemOpenScreenNewCar
            // 
            this.menuItemOpenScreenNewCar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenNewCar.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewCar.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenNewCar.Image")));
            this.menuItemOpenScreenNewCar.Name = "menuItemOpenScreenNewCar";
            this.menuItemOpenScreenNewCar.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenNewCar.Text = "Neues Fahrzeug---";
            this.menuItemOpenScreenNewCar.Click += new System.EventHandler(this.menuItemOpenScreenNewCar_Click);
            // 
            // menuItemOpenScreenEditCar
            // 
            this.menuItemOpenScreenEditCar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenEditCar.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditCar.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditCar.Image")));
            this.menuItemOpenScreenEditCar.Name = "menuItemOpenScreenEditCar";
            this.menuItemOpenScreenEditCar.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenEditCar.Text = "Fahrzeug bearbeiten---";
            this.menuItemOpenScreenEditCar.Click += new System.EventHandler(this.menuItemOpenScreenEditCar_Click);
            // 
            // contextMenuProductFunctions
            // 
            this.contextMenuProductFunctions.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuProductFunctions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuProductFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenScreenNewProduct,
            this.menuItemOpenScreenEditProduct,
            this.menuItemOpenScreenEditProductData});
            this.contextMenuProductFunctions.Name = "contextMenuStripProductDescription";
            this.contextMenuProductFunctions.Size = new System.Drawing.Size(230, 76);
            // 
            // menuItemOpenScreenNewProduct
            // 
            this.menuItemOpenScreenNewProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenNewProduct.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewProduct.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenNewProduct.Image")));
            this.menuItemOpenScreenNewProduct.Name = "menuItemOpenScreenNewProduct";
            this.menuItemOpenScreenNewProduct.Size = new System.Drawing.Size(229, 24);
            this.menuItemOpenScreenNewProduct.Text = "Neues Produkt---";
            this.menuItemOpenScreenNewProduct.Click += new System.EventHandler(this.menuItemOpenScreenNewProduct_Click);
            // 
            // menuItemOpenScreenEditProduct
            // 
            this.menuItemOpenScreenEditProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenEditProduct.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditProduct.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditProduct.Image")));
            this.menuItemOpenScreenEditProduct.Name = "menuItemOpenScreenEditProduct";
            this.menuItemOpenScreenEditProduct.Size = new System.Drawing.Size(229, 24);
            this.menuItemOpenScreenEditProduct.Text = "Produkt bearbeiten---";
            this.menuItemOpenScreenEditProduct.Click += new System.EventHandler(this.menuItemOpenScreenEditProduct_Click);
            // 
            // menuItemOpenScreenEditProductData
            // 
            this.menuItemOpenScreenEditProductData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenEditProductData.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditProductData.Image = ((System.Drawing.Image)(resources.GetObject("menuItemOpenScreenEditProductData.Image")));
            this.menuItemOpenScreenEditProductData.Name = "menuItemOpenScreenEditProductData";
            this.menuItemOpenScreenEditProductData.Size = new System.Drawing.Size(229, 24);
            this.menuItemOpenScreenEditProductData.Text = "Produktdaten Editor---";
            this.menuItemOpenScreenEditProductData.Click += new System.EventHandler(this.menuItemOpenScreenEditProductData_Click);
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = (combit.ListLabel23.DataBindingMode)3;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = '\u200B';
            this.LL.PreviewControl = null;
            this.LL.Unit = (combit.ListLabel23.LlUnits)5;
            this.LL.UseHardwareCopiesForLabels = false;
            this.LL.UseTableSchemaForDesignMode = false;
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelKopf, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelBody, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelSteuerung, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1453, 870);
            this.tableLayoutPanelFirst.TabIndex = 5;
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 0);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1243, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox1.Image")));
            this.algoPictureBox1.Location = new System.Drawing.Point(524, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.tabJob, 1, 2);
            this.tableLayoutPanelBody.Controls.Add(this.panel14, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanel3, 2, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1243, 789);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(20, 20);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1203, 40);
            this.panel14.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.cmdShowPositions, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmdHidePositions, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(1223, 60);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(20, 709);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // cmdShowPositions
            // 
            this.cmdShowPositions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdShowPositions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.cmdShowPositions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdShowPositions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdShowPositions.Image = global::Calmeto.Properties.Resources.previous_16_16;
            this.cmdShowPositions.Location = new System.Drawing.Point(0, 324);
            this.cmdShowPositions.Margin = new System.Windows.Forms.Padding(0);
            this.cmdShowPositions.Name = "cmdShowPositions";
            this.cmdShowPositions.Size = new System.Drawing.Size(20, 30);
            this.cmdShowPositions.TabIndex = 140;
            this.cmdShowPositions.UseVisualStyleBackColor = false;
            this.cmdShowPositions.Click += new System.EventHandler(this.cmdShowPositions_Click);
            // 
            // cmdHidePositions
            // 
            this.cmdHidePositions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.cmdHidePositions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHidePositions.Image = global::Calmeto.Properties.Resources.next_16_16;
            this.cmdHidePositions.Location = new System.Drawing.Point(0, 354);
            this.cmdHidePositions.Margin = new System.Windows.Forms.Padding(0);
            this.cmdHidePositions.Name = "cmdHidePositions";
            this.cmdHidePositions.Size = new System.Drawing.Size(20, 30);
            this.cmdHidePositions.TabIndex = 141;
            this.cmdHidePositions.UseVisualStyleBackColor = false;
            this.cmdHidePositions.Click += new System.EventHandler(this.cmdHidePositions_Click);
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreateDeliveryNote, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdMassCalculation, 1, 10);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreatePdf, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 8);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSendMail, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreateBill, 1, 7);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdKleinMaterialKostenBerechnen, 1, 11);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdAmountInCategories, 1, 12);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreviewProForma, 1, 13);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrintProForma, 1, 14);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1243, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 17;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 869);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(13, 140);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(180, 42);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCreateDeliveryNote
            // 
            this.cmdCreateDeliveryNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCreateDeliveryNote.Enabled = false;
            this.cmdCreateDeliveryNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreateDeliveryNote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreateDeliveryNote.ForeColor = System.Drawing.Color.White;
            this.cmdCreateDeliveryNote.Image = global::Calmeto.Properties.Resources.icoDeliveryNote_32_32_white;
            this.cmdCreateDeliveryNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreateDeliveryNote.Location = new System.Drawing.Point(13, 360);
            this.cmdCreateDeliveryNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCreateDeliveryNote.Name = "cmdCreateDeliveryNote";
            this.cmdCreateDeliveryNote.Size = new System.Drawing.Size(180, 42);
            this.cmdCreateDeliveryNote.TabIndex = 5;
            this.cmdCreateDeliveryNote.Text = "Lieferschein erstellen";
            this.cmdCreateDeliveryNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreateDeliveryNote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreateDeliveryNote.UseVisualStyleBackColor = false;
            this.cmdCreateDeliveryNote.Click += new System.EventHandler(this.cmdCreateDeliveryNote_Click);
            // 
            // cmdCreatePdf
            // 
            this.cmdCreatePdf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCreatePdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreatePdf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreatePdf.ForeColor = System.Drawing.Color.White;
            this.cmdCreatePdf.Image = global::Calmeto.Properties.Resources.pdf_doc_32_32;
            this.cmdCreatePdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreatePdf.Location = new System.Drawing.Point(13, 184);
            this.cmdCreatePdf.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCreatePdf.Name = "cmdCreatePdf";
            this.cmdCreatePdf.Size = new System.Drawing.Size(180, 42);
            this.cmdCreatePdf.TabIndex = 1;
            this.cmdCreatePdf.Text = "PDF";
            this.cmdCreatePdf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreatePdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreatePdf.UseVisualStyleBackColor = false;
            this.cmdCreatePdf.Click += new System.EventHandler(this.cmdCreatePdf_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 448);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSendMail
            // 
            this.cmdSendMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSendMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSendMail.ForeColor = System.Drawing.Color.White;
            this.cmdSendMail.Image = global::Calmeto.Properties.Resources.mail_send_32_32;
            this.cmdSendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSendMail.Location = new System.Drawing.Point(13, 228);
            this.cmdSendMail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSendMail.Name = "cmdSendMail";
            this.cmdSendMail.Size = new System.Drawing.Size(180, 42);
            this.cmdSendMail.TabIndex = 2;
            this.cmdSendMail.Text = "Mail";
            this.cmdSendMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSendMail.UseVisualStyleBackColor = false;
            this.cmdSendMail.Click += new System.EventHandler(this.cmdSendMail_Click);
            // 
            // cmdCreateBill
            // 
            this.cmdCreateBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCreateBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreateBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreateBill.ForeColor = System.Drawing.Color.White;
            this.cmdCreateBill.Image = global::Calmeto.Properties.Resources.icoBill_32_32;
            this.cmdCreateBill.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreateBill.Location = new System.Drawing.Point(13, 404);
            this.cmdCreateBill.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCreateBill.Name = "cmdCreateBill";
            this.cmdCreateBill.Size = new System.Drawing.Size(180, 42);
            this.cmdCreateBill.TabIndex = 6;
            this.cmdCreateBill.Text = "Rechnung erstellen";
            this.cmdCreateBill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreateBill.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreateBill.UseVisualStyleBackColor = false;
            this.cmdCreateBill.Click += new System.EventHandler(this.cmdCreateBill_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 272);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 3;
            this.cmdPreview.Text = "Vorschau";
            this.cmdPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 316);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "Drucken";
            this.cmdPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdPreviewProForma
            // 
            this.cmdPreviewProForma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreviewProForma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreviewProForma.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreviewProForma.ForeColor = System.Drawing.Color.White;
            this.cmdPreviewProForma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreviewProForma.Location = new System.Drawing.Point(13, 638);
            this.cmdPreviewProForma.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreviewProForma.Name = "cmdPreviewProForma";
            this.cmdPreviewProForma.Size = new System.Drawing.Size(180, 32);
            this.cmdPreviewProForma.TabIndex = 7;
            this.cmdPreviewProForma.Text = "ProForma Vorschau";
            this.cmdPreviewProForma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreviewProForma.UseVisualStyleBackColor = false;
            this.cmdPreviewProForma.Click += new System.EventHandler(this.cmdPreviewProForma_Click);
            // 
            // cmdPrintProForma
            // 
            this.cmdPrintProForma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrintProForma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrintProForma.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrintProForma.ForeColor = System.Drawing.Color.White;
            this.cmdPrintProForma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrintProForma.Location = new System.Drawing.Point(13, 672);
            this.cmdPrintProForma.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrintProForma.Name = "cmdPrintProForma";
            this.cmdPrintProForma.Size = new System.Drawing.Size(180, 32);
            this.cmdPrintProForma.TabIndex = 8;
            this.cmdPrintProForma.Text = "ProForma Drucken";
            this.cmdPrintProForma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrintProForma.UseVisualStyleBackColor = false;
            this.cmdPrintProForma.Click += new System.EventHandler(this.cmdPrintProForma_Click);
            // 
            // frmJobDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1453, 870);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmJobDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmJobDetails";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmJobDetails_FormClosing);
            this.Load += new System.EventHandler(this.frmJobDetails_Load);
            this.tabJob.ResumeLayout(false);
            this.tpJob.ResumeLayout(false);
            this.algoLayoutTableMain.ResumeLayout(false);
            this.algoLayoutTableMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvJobRows)).EndInit();
            this.panel16.ResumeLayout(false);
            this.algoLayoutTable3.ResumeLayout(false);
            this.algoLayoutTable3.PerformLayout();
            this.contextMenuStripProductDescription.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tpJobAddresses.ResumeLayout(false);
            this.algoLayoutTable4.ResumeLayout(false);
            this.algoLayoutTable4.PerformLayout();
            this.tpExtended.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.contextMenuCustomerFunctions.ResumeLayout(false);
            this.contextMenuProductFunctions.ResumeLayout(false);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.tableLayoutPanelSteuerung.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
