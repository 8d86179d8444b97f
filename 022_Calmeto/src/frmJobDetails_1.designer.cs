namespace Calmeto
{

    public partial class frmJobDetails : AlgoForm
    {

        private void InitializeComponentPart2()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJobDetails));
            this.cmdProducts.Click += new System.EventHandler(this.cmdProducts_Click);
            // 
            // cmdEnterBruttoPrice
            // 
            this.cmdEnterBruttoPrice.BackColor = System.Drawing.Color.FromArgb(((int)((byte)115)), ((int)((byte)144)), ((int)((byte)208)));
            this.algoLayoutTable3.SetColumnSpan(this.cmdEnterBruttoPrice, 2);
            this.cmdEnterBruttoPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEnterBruttoPrice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEnterBruttoPrice.ForeColor = System.Drawing.Color.White;
            this.cmdEnterBruttoPrice.Location = new System.Drawing.Point(210, 303);
            this.cmdEnterBruttoPrice.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdEnterBruttoPrice.Name = "cmdEnterBruttoPrice";
            this.cmdEnterBruttoPrice.Size = new System.Drawing.Size(93, 28);
            this.cmdEnterBruttoPrice.TabIndex = 40;
            this.cmdEnterBruttoPrice.Text = "Brutto eingeben---";
            this.cmdEnterBruttoPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEnterBruttoPrice.UseVisualStyleBackColor = false;
            this.cmdEnterBruttoPrice.Click += new System.EventHandler(this.cmdEnterBruttoPrice_Click);
            // 
            // lblProduct
            // 
            this.lblProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.ForeColor = System.Drawing.Color.Black;
            this.lblProduct.Location = new System.Drawing.Point(3, 7);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(69, 16);
            this.lblProduct.TabIndex = 73;
            this.lblProduct.Text = "Product---";
            // 
            // lblPositionBruttoPrice
            // 
            this.lblPositionBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionBruttoPrice.AutoSize = true;
            this.lblPositionBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionBruttoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionBruttoPrice.Location = new System.Drawing.Point(3, 551);
            this.lblPositionBruttoPrice.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblPositionBruttoPrice.Name = "lblPositionBruttoPrice";
            this.lblPositionBruttoPrice.Size = new System.Drawing.Size(89, 16);
            this.lblPositionBruttoPrice.TabIndex = 91;
            this.lblPositionBruttoPrice.Text = "Bruttopreis---";
            // 
            // txtProductDescription
            // 
            this.txtProductDescription.AlgoErrorAvailable = false;
            this.txtProductDescription.AlgoFilter = "";
            this.txtProductDescription.AlgoIsInputRequired = false;
            this.txtProductDescription.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductDescription.AlgoLanguageStrings")));
            this.txtProductDescription.AlgoMasked = Calmeto.Mask.None;
            this.txtProductDescription.AlgoPlayErrorSound = true;
            this.txtProductDescription.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable3.SetColumnSpan(this.txtProductDescription, 4);
            this.txtProductDescription.ContextMenuStrip = this.contextMenuStripProductDescription;
            this.txtProductDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductDescription.Location = new System.Drawing.Point(123, 33);
            this.txtProductDescription.Multiline = true;
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProductDescription.Size = new System.Drawing.Size(193, 117);
            this.txtProductDescription.TabIndex = 16;
            // 
            // contextMenuStripProductDescription
            // 
            this.contextMenuStripProductDescription.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editierenToolStripMenuItem});
            this.contextMenuStripProductDescription.Name = "contextMenuStripProductDescription";
            this.contextMenuStripProductDescription.Size = new System.Drawing.Size(136, 26);
            // 
            // editierenToolStripMenuItem
            // 
            this.editierenToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)((byte)117)), ((int)((byte)131)), ((int)((byte)154)));
            this.editierenToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.editierenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editierenToolStripMenuItem.Image")));
            this.editierenToolStripMenuItem.Name = "editierenToolStripMenuItem";
            this.editierenToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.editierenToolStripMenuItem.Text = "Editieren---";
            this.editierenToolStripMenuItem.Click += new System.EventHandler(this.editierenToolStripMenuItem_Click);
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.AlgoErrorAvailable = false;
            this.txtPurchasePrice.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtPurchasePrice.AlgoIsInputRequired = false;
            this.txtPurchasePrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPurchasePrice.AlgoLanguageStrings")));
            this.txtPurchasePrice.AlgoMasked = Calmeto.Mask.Currency;
            this.txtPurchasePrice.AlgoPlayErrorSound = true;
            this.txtPurchasePrice.AlgoToolTipTitle = "Verlog";
            this.txtPurchasePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPurchasePrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.algoLayoutTable3.SetColumnSpan(this.txtPurchasePrice, 2);
            this.txtPurchasePrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurchasePrice.Location = new System.Drawing.Point(123, 277);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(81, 22);
            this.txtPurchasePrice.TabIndex = 81;
            this.txtPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblProductDescription
            // 
            this.lblProductDescription.AutoSize = true;
            this.lblProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductDescription.ForeColor = System.Drawing.Color.Black;
            this.lblProductDescription.Location = new System.Drawing.Point(3, 35);
            this.lblProductDescription.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductDescription.Name = "lblProductDescription";
            this.lblProductDescription.Size = new System.Drawing.Size(107, 16);
            this.lblProductDescription.TabIndex = 77;
            this.lblProductDescription.Text = "Beschreibung---";
            // 
            // lblPurchasePrice
            // 
            this.lblPurchasePrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePrice.AutoSize = true;
            this.lblPurchasePrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchasePrice.ForeColor = System.Drawing.Color.Black;
            this.lblPurchasePrice.Location = new System.Drawing.Point(3, 280);
            this.lblPurchasePrice.Name = "lblPurchasePrice";
            this.lblPurchasePrice.Size = new System.Drawing.Size(100, 16);
            this.lblPurchasePrice.TabIndex = 82;
            this.lblPurchasePrice.Text = "Einkaufspreis--";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)((byte)117)), ((int)((byte)131)), ((int)((byte)154)));
            this.algoLayoutTable3.SetColumnSpan(this.panel1, 5);
            this.panel1.Controls.Add(this.lblDescriptionPosPrices);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 396);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(313, 24);
            this.panel1.TabIndex = 98;
            // 
            // lblDescriptionPosPrices
            // 
            this.lblDescriptionPosPrices.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescriptionPosPrices.AutoSize = true;
            this.lblDescriptionPosPrices.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescriptionPosPrices.ForeColor = System.Drawing.Color.White;
            this.lblDescriptionPosPrices.Location = new System.Drawing.Point(2, 4);
            this.lblDescriptionPosPrices.Name = "lblDescriptionPosPrices";
            this.lblDescriptionPosPrices.Size = new System.Drawing.Size(110, 16);
            this.lblDescriptionPosPrices.TabIndex = 97;
            this.lblDescriptionPosPrices.Text = "Preisübersicht---";
            // 
            // txtSupplierProductNr
            // 
            this.txtSupplierProductNr.AlgoErrorAvailable = false;
            this.txtSupplierProductNr.AlgoFilter = "";
            this.txtSupplierProductNr.AlgoIsInputRequired = false;
            this.txtSupplierProductNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSupplierProductNr.AlgoLanguageStrings")));
            this.txtSupplierProductNr.AlgoMasked = Calmeto.Mask.None;
            this.txtSupplierProductNr.AlgoPlayErrorSound = true;
            this.txtSupplierProductNr.AlgoToolTipTitle = "Verlog";
            this.txtSupplierProductNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSupplierProductNr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.algoLayoutTable3.SetColumnSpan(this.txtSupplierProductNr, 3);
            this.txtSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupplierProductNr.Location = new System.Drawing.Point(123, 217);
            this.txtSupplierProductNr.Name = "txtSupplierProductNr";
            this.txtSupplierProductNr.Size = new System.Drawing.Size(131, 22);
            this.txtSupplierProductNr.TabIndex = 76;
            this.txtSupplierProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSupplierProductNr
            // 
            this.lblSupplierProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierProductNr.AutoSize = true;
            this.lblSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplierProductNr.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierProductNr.Location = new System.Drawing.Point(3, 220);
            this.lblSupplierProductNr.Name = "lblSupplierProductNr";
            this.lblSupplierProductNr.Size = new System.Drawing.Size(111, 16);
            this.lblSupplierProductNr.TabIndex = 77;
            this.lblSupplierProductNr.Text = "Lief. Artikel-Nr---";
            // 
            // lblProductCategory
            // 
            this.lblProductCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductCategory.AutoSize = true;
            this.lblProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductCategory.ForeColor = System.Drawing.Color.Black;
            this.lblProductCategory.Location = new System.Drawing.Point(3, 160);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new System.Drawing.Size(77, 16);
            this.lblProductCategory.TabIndex = 74;
            this.lblProductCategory.Text = "Category---";
            // 
            // cmbProductCategory
            // 
            this.cmbProductCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.cmbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.algoLayoutTable3.SetColumnSpan(this.cmbProductCategory, 4);
            this.cmbProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProductCategory.FormattingEnabled = true;
            this.cmbProductCategory.Location = new System.Drawing.Point(123, 156);
            this.cmbProductCategory.MaxLength = 80;
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.Size = new System.Drawing.Size(193, 24);
            this.cmbProductCategory.TabIndex = 37;
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.ForeColor = System.Drawing.Color.Black;
            this.lblUnit.Location = new System.Drawing.Point(3, 190);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(64, 16);
            this.lblUnit.TabIndex = 74;
            this.lblUnit.Text = "Einheit---";
            // 
            // cmbUnits
            // 
            this.cmbUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.cmbUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.algoLayoutTable3.SetColumnSpan(this.cmbUnits, 3);
            this.cmbUnits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUnits.FormattingEnabled = true;
            this.cmbUnits.Location = new System.Drawing.Point(123, 186);
            this.cmbUnits.MaxLength = 80;
            this.cmbUnits.Name = "cmbUnits";
            this.cmbUnits.Size = new System.Drawing.Size(131, 24);
            this.cmbUnits.TabIndex = 17;
            this.cmbUnits.SelectedIndexChanged += new System.EventHandler(this.cmbUnits_SelectedIndexChanged);
            this.cmbUnits.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // lblSalesQuantity
            // 
            this.lblSalesQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesQuantity.AutoSize = true;
            this.lblSalesQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesQuantity.ForeColor = System.Drawing.Color.Black;
            this.lblSalesQuantity.Location = new System.Drawing.Point(3, 250);
            this.lblSalesQuantity.Name = "lblSalesQuantity";
            this.lblSalesQuantity.Size = new System.Drawing.Size(63, 16);
            this.lblSalesQuantity.TabIndex = 75;
            this.lblSalesQuantity.Text = "Menge---";
            // 
            // txtQuantity
            // 
            this.txtQuantity.AlgoErrorAvailable = true;
            this.txtQuantity.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtQuantity.AlgoIsInputRequired = false;
            this.txtQuantity.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtQuantity.AlgoLanguageStrings")));
            this.txtQuantity.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtQuantity.AlgoPlayErrorSound = true;
            this.txtQuantity.AlgoToolTipTitle = "Verlog";
            this.txtQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtQuantity, 2);
            this.txtQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantity.Location = new System.Drawing.Point(123, 247);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(81, 22);
            this.txtQuantity.TabIndex = 19;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // lblSalesPrice
            // 
            this.lblSalesPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPrice.AutoSize = true;
            this.lblSalesPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesPrice.ForeColor = System.Drawing.Color.Black;
            this.lblSalesPrice.Location = new System.Drawing.Point(3, 310);
            this.lblSalesPrice.Name = "lblSalesPrice";
            this.lblSalesPrice.Size = new System.Drawing.Size(105, 16);
            this.lblSalesPrice.TabIndex = 79;
            this.lblSalesPrice.Text = "Verkaufspreis---";
            // 
            // txtPrice
            // 
            this.txtPrice.AlgoErrorAvailable = true;
            this.txtPrice.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtPrice.AlgoIsInputRequired = false;
            this.txtPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPrice.AlgoLanguageStrings")));
            this.txtPrice.AlgoMasked = Calmeto.Mask.Currency;
            this.txtPrice.AlgoPlayErrorSound = true;
            this.txtPrice.AlgoToolTipTitle = "Verlog";
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPrice, 2);
            this.txtPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.Location = new System.Drawing.Point(123, 307);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(81, 22);
            this.txtPrice.TabIndex = 20;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // lblSalesRebatte
            // 
            this.lblSalesRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesRebatte.AutoSize = true;
            this.lblSalesRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesRebatte.ForeColor = System.Drawing.Color.Black;
            this.lblSalesRebatte.Location = new System.Drawing.Point(3, 340);
            this.lblSalesRebatte.Name = "lblSalesRebatte";
            this.lblSalesRebatte.Size = new System.Drawing.Size(61, 16);
            this.lblSalesRebatte.TabIndex = 81;
            this.lblSalesRebatte.Text = "Rabatt---";
            // 
            // txtRebatte
            // 
            this.txtRebatte.AlgoErrorAvailable = false;
            this.txtRebatte.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtRebatte.AlgoIsInputRequired = false;
            this.txtRebatte.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRebatte.AlgoLanguageStrings")));
            this.txtRebatte.AlgoMasked = Calmeto.Mask.Currency;
            this.txtRebatte.AlgoPlayErrorSound = true;
            this.txtRebatte.AlgoToolTipTitle = "Verlog";
            this.txtRebatte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtRebatte, 2);
            this.txtRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRebatte.Location = new System.Drawing.Point(123, 337);
            this.txtRebatte.Name = "txtRebatte";
            this.txtRebatte.Size = new System.Drawing.Size(81, 22);
            this.txtRebatte.TabIndex = 21;
            this.txtRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRebatte.TextChanged += new System.EventHandler(this.txtRebatte_TextChanged);
            // 
            // lblTaxPercent
            // 
            this.lblTaxPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaxPercent.AutoSize = true;
            this.lblTaxPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxPercent.ForeColor = System.Drawing.Color.Black;
            this.lblTaxPercent.Location = new System.Drawing.Point(3, 370);
            this.lblTaxPercent.Name = "lblTaxPercent";
            this.lblTaxPercent.Size = new System.Drawing.Size(39, 16);
            this.lblTaxPercent.TabIndex = 82;
            this.lblTaxPercent.Text = "Ust---";
            // 
            // txtTaxPercent
            // 
            this.txtTaxPercent.AlgoErrorAvailable = false;
            this.txtTaxPercent.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtTaxPercent.AlgoIsInputRequired = false;
            this.txtTaxPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTaxPercent.AlgoLanguageStrings")));
            this.txtTaxPercent.AlgoMasked = Calmeto.Mask.Currency;
            this.txtTaxPercent.AlgoPlayErrorSound = true;
            this.txtTaxPercent.AlgoToolTipTitle = "Verlog";
            this.txtTaxPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtTaxPercent, 2);
            this.txtTaxPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxPercent.Location = new System.Drawing.Point(123, 367);
            this.txtTaxPercent.Name = "txtTaxPercent";
            this.txtTaxPercent.Size = new System.Drawing.Size(81, 22);
            this.txtTaxPercent.TabIndex = 22;
            this.txtTaxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxPercent.TextChanged += new System.EventHandler(this.txtTaxPercent_TextChanged);
            // 
            // lblPositionRebatte
            // 
            this.lblPositionRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionRebatte.AutoSize = true;
            this.lblPositionRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionRebatte.ForeColor = System.Drawing.Color.Black;
            this.lblPositionRebatte.Location = new System.Drawing.Point(3, 460);
            this.lblPositionRebatte.Name = "lblPositionRebatte";
            this.lblPositionRebatte.Size = new System.Drawing.Size(61, 16);
            this.lblPositionRebatte.TabIndex = 88;
            this.lblPositionRebatte.Text = "Rabatt---";
            // 
            // txtPositionRebatte
            // 
            this.txtPositionRebatte.AlgoErrorAvailable = false;
            this.txtPositionRebatte.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtPositionRebatte.AlgoIsInputRequired = false;
            this.txtPositionRebatte.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionRebatte.AlgoLanguageStrings")));
            this.txtPositionRebatte.AlgoMasked = Calmeto.Mask.Currency;
            this.txtPositionRebatte.AlgoPlayErrorSound = true;
            this.txtPositionRebatte.AlgoToolTipTitle = "Verlog";
            this.txtPositionRebatte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPositionRebatte, 2);
            this.txtPositionRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionRebatte.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionRebatte.Location = new System.Drawing.Point(123, 457);
            this.txtPositionRebatte.Name = "txtPositionRebatte";
            this.txtPositionRebatte.Size = new System.Drawing.Size(81, 22);
            this.txtPositionRebatte.TabIndex = 24;
            this.txtPositionRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPositionNettoPrice
            // 
            this.lblPositionNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionNettoPrice.AutoSize = true;
            this.lblPositionNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionNettoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionNettoPrice.Location = new System.Drawing.Point(3, 490);
            this.lblPositionNettoPrice.Name = "lblPositionNettoPrice";
            this.lblPositionNettoPrice.Size = new System.Drawing.Size(84, 16);
            this.lblPositionNettoPrice.TabIndex = 89;
            this.lblPositionNettoPrice.Text = "Nettopreis---";
            // 
            // txtPositionNettoPrice
            // 
            this.txtPositionNettoPrice.AlgoErrorAvailable = false;
            this.txtPositionNettoPrice.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtPositionNettoPrice.AlgoIsInputRequired = false;
            this.txtPositionNettoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionNettoPrice.AlgoLanguageStrings")));
            this.txtPositionNettoPrice.AlgoMasked = Calmeto.Mask.Currency;
            this.txtPositionNettoPrice.AlgoPlayErrorSound = true;
            this.txtPositionNettoPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionNettoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPositionNettoPrice, 2);
            this.txtPositionNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionNettoPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionNettoPrice.Location = new System.Drawing.Point(123, 487);
            this.txtPositionNettoPrice.Name = "txtPositionNettoPrice";
            this.txtPositionNettoPrice.Size = new System.Drawing.Size(81, 22);
            this.txtPositionNettoPrice.TabIndex = 25;
            this.txtPositionNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPositionTaxPrice
            // 
            this.lblPositionTaxPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionTaxPrice.AutoSize = true;
            this.lblPositionTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionTaxPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionTaxPrice.Location = new System.Drawing.Point(3, 520);
            this.lblPositionTaxPrice.Name = "lblPositionTaxPrice";
            this.lblPositionTaxPrice.Size = new System.Drawing.Size(39, 16);
            this.lblPositionTaxPrice.TabIndex = 90;
            this.lblPositionTaxPrice.Text = "Ust---";
            // 
            // txtPositionTaxPrice
            // 
            this.txtPositionTaxPrice.AlgoErrorAvailable = false;
            this.txtPositionTaxPrice.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtPositionTaxPrice.AlgoIsInputRequired = false;
            this.txtPositionTaxPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionTaxPrice.AlgoLanguageStrings")));
            this.txtPositionTaxPrice.AlgoMasked = Calmeto.Mask.Currency;
            this.txtPositionTaxPrice.AlgoPlayErrorSound = true;
            this.txtPositionTaxPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionTaxPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPositionTaxPrice, 2);
            this.txtPositionTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionTaxPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionTaxPrice.Location = new System.Drawing.Point(123, 517);
            this.txtPositionTaxPrice.Name = "txtPositionTaxPrice";
            this.txtPositionTaxPrice.Size = new System.Drawing.Size(81, 22);
            this.txtPositionTaxPrice.TabIndex = 26;
            this.txtPositionTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPositionPrice
            // 
            this.txtPositionPrice.AlgoErrorAvailable = false;
            this.txtPositionPrice.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtPositionPrice.AlgoIsInputRequired = false;
            this.txtPositionPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPositionPrice.AlgoLanguageStrings")));
            this.txtPositionPrice.AlgoMasked = Calmeto.Mask.Currency;
            this.txtPositionPrice.AlgoPlayErrorSound = true;
            this.txtPositionPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable3.SetColumnSpan(this.txtPositionPrice, 2);
            this.txtPositionPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPositionPrice.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPositionPrice.Location = new System.Drawing.Point(123, 427);
            this.txtPositionPrice.Name = "txtPositionPrice";
            this.txtPositionPrice.Size = new System.Drawing.Size(81, 22);
            this.txtPositionPrice.TabIndex = 23;
            this.txtPositionPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPositionPrice
            // 
            this.lblPositionPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionPrice.AutoSize = true;
            this.lblPositionPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPositionPrice.ForeColor = System.Drawing.Color.Black;
            this.lblPositionPrice.Location = new System.Drawing.Point(3, 430);
            this.lblPositionPrice.Name = "lblPositionPrice";
            this.lblPositionPrice.Size = new System.Drawing.Size(52, 16);
            this.lblPositionPrice.TabIndex = 87;
            this.lblPositionPrice.Text = "Preis---";
            // 
            // cmbProduct
            // 
            this.cmbProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.cmbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.algoLayoutTable3.SetColumnSpan(this.cmbProduct, 2);
            this.cmbProduct.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.Location = new System.Drawing.Point(123, 3);
            this.cmbProduct.MaxLength = 80;
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(81, 24);
            this.cmbProduct.TabIndex = 14;
            this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
            // 
            // cmdDeletePosition
            // 
            this.cmdDeletePosition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDeletePosition.BackColor = System.Drawing.Color.FromArgb(((int)((byte)115)), ((int)((byte)144)), ((int)((byte)208)));
            this.algoLayoutTable3.SetColumnSpan(this.cmdDeletePosition, 2);
            this.cmdDeletePosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdDeletePosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeletePosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeletePosition.ForeColor = System.Drawing.Color.White;
            this.cmdDeletePosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDeletePosition.Location = new System.Drawing.Point(207, 544);
            this.cmdDeletePosition.Margin = new System.Windows.Forms.Padding(0);
            this.cmdDeletePosition.Name = "cmdDeletePosition";
            this.cmdDeletePosition.Size = new System.Drawing.Size(99, 28);
            this.cmdDeletePosition.TabIndex = 30;
            this.cmdDeletePosition.Text = "Löschen_";
            this.cmdDeletePosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDeletePosition.UseVisualStyleBackColor = false;
            this.cmdDeletePosition.Click += new System.EventHandler(this.cmdDeletePosition_Click);
            // 
            // cmdChangePosition
            // 
            this.cmdChangePosition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChangePosition.BackColor = System.Drawing.Color.FromArgb(((int)((byte)115)), ((int)((byte)144)), ((int)((byte)208)));
            this.algoLayoutTable3.SetColumnSpan(this.cmdChangePosition, 2);
            this.cmdChangePosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdChangePosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangePosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangePosition.ForeColor = System.Drawing.Color.White;
            this.cmdChangePosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdChangePosition.Location = new System.Drawing.Point(207, 514);
            this.cmdChangePosition.Margin = new System.Windows.Forms.Padding(0);
            this.cmdChangePosition.Name = "cmdChangePosition";
            this.cmdChangePosition.Size = new System.Drawing.Size(99, 28);
            this.cmdChangePosition.TabIndex = 29;
            this.cmdChangePosition.Text = "Ändern_";
            this.cmdChangePosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChangePosition.UseVisualStyleBackColor = false;
            this.cmdChangePosition.Click += new System.EventHandler(this.cmdChangePosition_Click);
            // 
            // cmdNewPosition
            // 
            this.cmdNewPosition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdNewPosition.BackColor = System.Drawing.Color.FromArgb(((int)((byte)115)), ((int)((byte)144)), ((int)((byte)208)));
            this.algoLayoutTable3.SetColumnSpan(this.cmdNewPosition, 2);
            this.cmdNewPosition.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdNewPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNewPosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNewPosition.ForeColor = System.Drawing.Color.White;
            this.cmdNewPosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNewPosition.Location = new System.Drawing.Point(207, 484);
            this.cmdNewPosition.Margin = new System.Windows.Forms.Padding(0);
            this.cmdNewPosition.Name = "cmdNewPosition";
            this.cmdNewPosition.Size = new System.Drawing.Size(99, 28);
            this.cmdNewPosition.TabIndex = 28;
            this.cmdNewPosition.Text = "Neu_";
            this.cmdNewPosition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNewPosition.UseVisualStyleBackColor = false;
            this.cmdNewPosition.Click += new System.EventHandler(this.cmdNewPosition_Click);
            // 
            // txtCountOfPrintouts
            // 
            this.txtCountOfPrintouts.AlgoErrorAvailable = true;
            this.txtCountOfPrintouts.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtCountOfPrintouts.AlgoIsInputRequired = false;
            this.txtCountOfPrintouts.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCountOfPrintouts.AlgoLanguageStrings")));
            this.txtCountOfPrintouts.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtCountOfPrintouts.AlgoPlayErrorSound = true;
            this.txtCountOfPrintouts.AlgoToolTipTitle = "Verlog";
            this.txtCountOfPrintouts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtCountOfPrintouts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountOfPrintouts.Location = new System.Drawing.Point(369, 34);
            this.txtCountOfPrintouts.Name = "txtCountOfPrintouts";
            this.txtCountOfPrintouts.Size = new System.Drawing.Size(44, 21);
            this.txtCountOfPrintouts.TabIndex = 6;
            this.txtCountOfPrintouts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCountOfPrintouts.Visible = false;
            // 
            // lblAcceptanceDate
            // 
            this.lblAcceptanceDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAcceptanceDate.AutoSize = true;
            this.lblAcceptanceDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptanceDate.ForeColor = System.Drawing.Color.Black;
            this.lblAcceptanceDate.Location = new System.Drawing.Point(4, 7);
            this.lblAcceptanceDate.Name = "lblAcceptanceDate";
            this.lblAcceptanceDate.Size = new System.Drawing.Size(61, 16);
            this.lblAcceptanceDate.TabIndex = 67;
            this.lblAcceptanceDate.Text = "Datum---";
            // 
            // txtAcceptanceDate
            // 
            this.txtAcceptanceDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtAcceptanceDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtAcceptanceDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcceptanceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtAcceptanceDate.Location = new System.Drawing.Point(133, 4);
            this.txtAcceptanceDate.Name = "txtAcceptanceDate";
            this.txtAcceptanceDate.Size = new System.Drawing.Size(112, 22);
            this.txtAcceptanceDate.TabIndex = 2;
            this.txtAcceptanceDate.ValueChanged += new System.EventHandler(this.txtAcceptanceDate_ValueChanged);
            // 
            // lblJobNr
            // 
            this.lblJobNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobNr.AutoSize = true;
            this.lblJobNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJobNr.ForeColor = System.Drawing.Color.Black;
            this.lblJobNr.Location = new System.Drawing.Point(4, 37);
            this.lblJobNr.Name = "lblJobNr";
            this.lblJobNr.Size = new System.Drawing.Size(84, 16);
            this.lblJobNr.TabIndex = 2;
            this.lblJobNr.Text = "Auftrag-Nr---";
            // 
            // txtJobNr
            // 
            this.txtJobNr.AlgoErrorAvailable = false;
            this.txtJobNr.AlgoFilter = "";
            this.txtJobNr.AlgoIsInputRequired = false;
            this.txtJobNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtJobNr.AlgoLanguageStrings")));
            this.txtJobNr.AlgoMasked = Calmeto.Mask.None;
            this.txtJobNr.AlgoPlayErrorSound = true;
            this.txtJobNr.AlgoToolTipTitle = "Verlog";
            this.txtJobNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJobNr.Enabled = false;
            this.txtJobNr.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJobNr.Location = new System.Drawing.Point(133, 33);
            this.txtJobNr.Name = "txtJobNr";
            this.txtJobNr.Size = new System.Drawing.Size(171, 25);
            this.txtJobNr.TabIndex = 0;
            // 
            // txtAutoJobNr
            // 
            this.txtAutoJobNr.AlgoErrorAvailable = false;
            this.txtAutoJobNr.AlgoFilter = "";
            this.txtAutoJobNr.AlgoIsInputRequired = false;
            this.txtAutoJobNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAutoJobNr.AlgoLanguageStrings")));
            this.txtAutoJobNr.AlgoMasked = Calmeto.Mask.None;
            this.txtAutoJobNr.AlgoPlayErrorSound = true;
            this.txtAutoJobNr.AlgoToolTipTitle = "Verlog";
            this.txtAutoJobNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtAutoJobNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutoJobNr.Location = new System.Drawing.Point(310, 4);
            this.txtAutoJobNr.Name = "txtAutoJobNr";
            this.txtAutoJobNr.Size = new System.Drawing.Size(44, 21);
            this.txtAutoJobNr.TabIndex = 3;
            this.txtAutoJobNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAutoJobNr.Visible = false;
            // 
            // cmdChangeJobNr
            // 
            this.cmdChangeJobNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmdChangeJobNr.BackColor = System.Drawing.Color.FromArgb(((int)((byte)115)), ((int)((byte)144)), ((int)((byte)208)));
            this.cmdChangeJobNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeJobNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeJobNr.ForeColor = System.Drawing.Color.White;
            this.cmdChangeJobNr.Location = new System.Drawing.Point(310, 33);
            this.cmdChangeJobNr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdChangeJobNr.Name = "cmdChangeJobNr";
            this.cmdChangeJobNr.Size = new System.Drawing.Size(46, 24);
            this.cmdChangeJobNr.TabIndex = 0;
            this.cmdChangeJobNr.Text = "...";
            this.cmdChangeJobNr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChangeJobNr.UseVisualStyleBackColor = false;
            this.cmdChangeJobNr.Click += new System.EventHandler(this.cmdChangeJobNr_Click);
            // 
            // lblCountOfPrintouts
            // 
            this.lblCountOfPrintouts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfPrintouts.AutoSize = true;
            this.lblCountOfPrintouts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfPrintouts.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfPrintouts.Location = new System.Drawing.Point(369, 60);
            this.lblCountOfPrintouts.Name = "lblCountOfPrintouts";
            this.lblCountOfPrintouts.Size = new System.Drawing.Size(49, 30);
            this.lblCountOfPrintouts.TabIndex = 116;
            this.lblCountOfPrintouts.Text = "Anz. Ausdrücke---";
            this.lblCountOfPrintouts.Visible = false;
            // 
            // txtPickUpDate
            // 
            this.txtPickUpDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtPickUpDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtPickUpDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPickUpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtPickUpDate.Location = new System.Drawing.Point(664, 94);
            this.txtPickUpDate.Name = "txtPickUpDate";
            this.txtPickUpDate.Size = new System.Drawing.Size(112, 22);
            this.txtPickUpDate.TabIndex = 4;
            this.txtPickUpDate.ValueChanged += new System.EventHandler(this.txtPickUpDate_ValueChanged);
            // 
            // lblPickUpDate
            // 
            this.lblPickUpDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPickUpDate.AutoSize = true;
            this.lblPickUpDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPickUpDate.ForeColor = System.Drawing.Color.Black;
            this.lblPickUpDate.Location = new System.Drawing.Point(487, 97);
            this.lblPickUpDate.Name = "lblPickUpDate";
            this.lblPickUpDate.Size = new System.Drawing.Size(85, 16);
            this.lblPickUpDate.TabIndex = 69;
            this.lblPickUpDate.Text = "Endtermin---";
            // 
            // lblEmployee
            // 
            this.lblEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblEmployee.Location = new System.Drawing.Point(4, 67);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(87, 16);
            this.lblEmployee.TabIndex = 64;
            this.lblEmployee.Text = "Bearbeiter---";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Location = new System.Drawing.Point(133, 63);
            this.cmbEmployee.MaxLength = 80;
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(171, 24);
            this.cmbEmployee.TabIndex = 5;
            this.cmbEmployee.SelectedIndexChanged += new System.EventHandler(this.cmbEmployee_SelectedIndexChanged);
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(133, 93);
            this.cmbCustomer.MaxLength = 80;
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(171, 24);
            this.cmbCustomer.TabIndex = 7;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            this.cmbCustomer.TextChanged += new System.EventHandler(this.cmbCustomer_TextChanged);
            // 
            // cmdSearchEmployee
            // 
            this.cmdSearchEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmdSearchEmployee.BackColor = System.Drawing.Color.FromArgb(((int)((byte)115)), ((int)((byte)144)), ((int)((byte)208)));
            this.cmdSearchEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchEmployee.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchEmployee.ForeColor = System.Drawing.Color.White;
            this.cmdSearchEmployee.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchEmployee.Image")));
            this.cmdSearchEmployee.Location = new System.Drawing.Point(310, 63);
            this.cmdSearchEmployee.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchEmployee.Name = "cmdSearchEmployee";
            this.cmdSearchEmployee.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchEmployee.TabIndex = 0;
            this.cmdSearchEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchEmployee.UseVisualStyleBackColor = false;
            this.cmdSearchEmployee.Click += new System.EventHandler(this.cmdSearchEmployee_Click);
            // 
            // cmdSearchCustomer
            // 
            this.cmdSearchCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(((int)((byte)115)), ((int)((byte)144)), ((int)((byte)208)));
            this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdSearchCustomer.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchCustomer.Image")));
            this.cmdSearchCustomer.Location = new System.Drawing.Point(310, 93);
            this.cmdSearchCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchCustomer.Name = "cmdSearchCustomer";
            this.cmdSearchCustomer.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchCustomer.TabIndex = 0;
            this.cmdSearchCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchCustomer.UseVisualStyleBackColor = false;
            this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
            // 
            // cmdCustomer
            // 
            this.cmdCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCustomer.BackColor = System.Drawing.Color.FromArgb(((int)((byte)115)), ((int)((byte)144)), ((int)((byte)208)));
            this.cmdCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdCustomer.Location = new System.Drawing.Point(369, 93);
            this.cmdCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdCustomer.Name = "cmdCustomer";
            this.cmdCustomer.Size = new System.Drawing.Size(46, 24);
            this.cmdCustomer.TabIndex = 1;
            this.cmdCustomer.Text = "...";
            this.cmdCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCustomer.UseVisualStyleBackColor = false;
            this.cmdCustomer.Click += new System.EventHandler(this.cmdCustomer_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 9;
            this.algoLayoutTableMain.SetColumnSpan(this.tableLayoutPanel2, 8);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.Controls.Add(this.lblEndNettoPrice, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndBruttoPrice, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndNettoPrice, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEndBruttoPrice, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEndTaxPrice, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndTaxPrice, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 609);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(861, 50);
            this.tableLayoutPanel2.TabIndex = 139;
            // 
            // lblEndNettoPrice
            // 
            this.lblEndNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblEndNettoPrice.AutoSize = true;
            this.lblEndNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndNettoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblEndNettoPrice.Location = new System.Drawing.Point(289, 17);
            this.lblEndNettoPrice.Name = "lblEndNettoPrice";
            this.lblEndNettoPrice.Size = new System.Drawing.Size(49, 16);
            this.lblEndNettoPrice.TabIndex = 119;
            this.lblEndNettoPrice.Text = "Netto--";
            // 
            // txtEndBruttoPrice
            // 
            this.txtEndBruttoPrice.AlgoErrorAvailable = false;
            this.txtEndBruttoPrice.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtEndBruttoPrice.AlgoIsInputRequired = false;
            this.txtEndBruttoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndBruttoPrice.AlgoLanguageStrings")));
            this.txtEndBruttoPrice.AlgoMasked = Calmeto.Mask.Currency;
            this.txtEndBruttoPrice.AlgoPlayErrorSound = true;
            this.txtEndBruttoPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndBruttoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndBruttoPrice.BackColor = System.Drawing.Color.White;
            this.txtEndBruttoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndBruttoPrice.Enabled = false;
            this.txtEndBruttoPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndBruttoPrice.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)117)), ((int)((byte)131)), ((int)((byte)154)));
            this.txtEndBruttoPrice.Location = new System.Drawing.Point(744, 12);
            this.txtEndBruttoPrice.Name = "txtEndBruttoPrice";
            this.txtEndBruttoPrice.Size = new System.Drawing.Size(114, 25);
            this.txtEndBruttoPrice.TabIndex = 2;
            this.txtEndBruttoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEndNettoPrice
            // 
            this.txtEndNettoPrice.AlgoErrorAvailable = false;
            this.txtEndNettoPrice.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtEndNettoPrice.AlgoIsInputRequired = false;
            this.txtEndNettoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndNettoPrice.AlgoLanguageStrings")));
            this.txtEndNettoPrice.AlgoMasked = Calmeto.Mask.Currency;
            this.txtEndNettoPrice.AlgoPlayErrorSound = true;
            this.txtEndNettoPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndNettoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndNettoPrice.BackColor = System.Drawing.Color.White;
            this.txtEndNettoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndNettoPrice.Enabled = false;
            this.txtEndNettoPrice.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndNettoPrice.ForeColor = System.Drawing.Color.FromArgb(((int)((byte)117)), ((int)((byte)131)), ((int)((byte)154)));
            this.txtEndNettoPrice.Location = new System.Drawing.Point(344, 12);
            this.txtEndNettoPrice.Name = "txtEndNettoPrice";
            this.txtEndNettoPrice.Size = new System.Drawing.Size(114, 25);
            this.txtEndNettoPrice.TabIndex = 0;
            this.txtEndNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEndBruttoPrice
            // 
            this.lblEndBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblEndBruttoPrice.AutoSize = true;
            this.lblEndBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndBruttoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblEndBruttoPrice.Location = new System.Drawing.Point(684, 17);
            this.lblEndBruttoPrice.Name = "lblEndBruttoPrice";
            this.lblEndBruttoPrice.Size = new System.Drawing.Size(54, 16);
            this.lblEndBruttoPrice.TabIndex = 102;
            this.lblEndBruttoPrice.Text = "Brutto--";
            // 
            // lblEndTaxPrice
            // 
            this.lblEndTaxPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
        }
    }
}
