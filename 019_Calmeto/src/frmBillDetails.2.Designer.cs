namespace Calmeto {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmBillDetails : AlgoForm
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        ///     Erforderliche Methode für die Designerunterstützung. 
        ///     Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            var resources = new ComponentResourceManager(typeof(frmBillDetails));
            this.txtProductGroupName.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtProductGroupName.Location = new Point(123, 34);
            this.txtProductGroupName.MaxLength = 30;
            this.txtProductGroupName.Name = "txtProductGroupName";
            this.txtProductGroupName.Size = new Size(184, 22);
            this.txtProductGroupName.TabIndex = 16;
            this.txtPositionRebatte.AlgoErrorAvailable = false;
            this.txtPositionRebatte.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionRebatte.AlgoIsInputRequired = false;
            this.txtPositionRebatte.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtPositionRebatte.AlgoLanguageStrings");
            this.txtPositionRebatte.AlgoMasked = Mask.Decimal;
            this.txtPositionRebatte.AlgoPlayErrorSound = true;
            this.txtPositionRebatte.AlgoToolTipTitle = "Verlog";
            this.txtPositionRebatte.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.txtPositionRebatte.BackColor = Color.WhiteSmoke;
            this.algoLayoutTablePosition.SetColumnSpan(this.txtPositionRebatte, 2);
            this.txtPositionRebatte.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPositionRebatte.ForeColor = Color.RoyalBlue;
            this.txtPositionRebatte.Location = new Point(123, 554);
            this.txtPositionRebatte.Name = "txtPositionRebatte";
            this.txtPositionRebatte.Size = new Size(61, 22);
            this.txtPositionRebatte.TabIndex = 25;
            this.txtPositionRebatte.TextAlign = HorizontalAlignment.Center;
            //
            //txtPositionNettoPrice
            //
            this.txtPositionNettoPrice.AlgoErrorAvailable = false;
            this.txtPositionNettoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionNettoPrice.AlgoIsInputRequired = false;
            this.txtPositionNettoPrice.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtPositionNettoPrice.AlgoLanguageStrings");
            this.txtPositionNettoPrice.AlgoMasked = Mask.Decimal;
            this.txtPositionNettoPrice.AlgoPlayErrorSound = true;
            this.txtPositionNettoPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionNettoPrice.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.txtPositionNettoPrice.BackColor = Color.WhiteSmoke;
            this.algoLayoutTablePosition.SetColumnSpan(this.txtPositionNettoPrice, 2);
            this.txtPositionNettoPrice.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPositionNettoPrice.ForeColor = Color.RoyalBlue;
            this.txtPositionNettoPrice.Location = new Point(123, 584);
            this.txtPositionNettoPrice.Name = "txtPositionNettoPrice";
            this.txtPositionNettoPrice.Size = new Size(61, 22);
            this.txtPositionNettoPrice.TabIndex = 26;
            this.txtPositionNettoPrice.TextAlign = HorizontalAlignment.Center;
            //
            //txtPositionTaxPrice
            //
            this.txtPositionTaxPrice.AlgoErrorAvailable = false;
            this.txtPositionTaxPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionTaxPrice.AlgoIsInputRequired = false;
            this.txtPositionTaxPrice.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtPositionTaxPrice.AlgoLanguageStrings");
            this.txtPositionTaxPrice.AlgoMasked = Mask.Decimal;
            this.txtPositionTaxPrice.AlgoPlayErrorSound = true;
            this.txtPositionTaxPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionTaxPrice.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.txtPositionTaxPrice.BackColor = Color.WhiteSmoke;
            this.algoLayoutTablePosition.SetColumnSpan(this.txtPositionTaxPrice, 2);
            this.txtPositionTaxPrice.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPositionTaxPrice.ForeColor = Color.RoyalBlue;
            this.txtPositionTaxPrice.Location = new Point(123, 614);
            this.txtPositionTaxPrice.Name = "txtPositionTaxPrice";
            this.txtPositionTaxPrice.Size = new Size(61, 22);
            this.txtPositionTaxPrice.TabIndex = 27;
            this.txtPositionTaxPrice.TextAlign = HorizontalAlignment.Center;
            //
            //txtPositionBruttoPrice
            //
            this.txtPositionBruttoPrice.AlgoErrorAvailable = false;
            this.txtPositionBruttoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionBruttoPrice.AlgoIsInputRequired = false;
            this.txtPositionBruttoPrice.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtPositionBruttoPrice.AlgoLanguageStrings");
            this.txtPositionBruttoPrice.AlgoMasked = Mask.Decimal;
            this.txtPositionBruttoPrice.AlgoPlayErrorSound = true;
            this.txtPositionBruttoPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionBruttoPrice.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.txtPositionBruttoPrice.BackColor = Color.WhiteSmoke;
            this.algoLayoutTablePosition.SetColumnSpan(this.txtPositionBruttoPrice, 2);
            this.txtPositionBruttoPrice.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPositionBruttoPrice.ForeColor = Color.RoyalBlue;
            this.txtPositionBruttoPrice.Location = new Point(123, 644);
            this.txtPositionBruttoPrice.Name = "txtPositionBruttoPrice";
            this.txtPositionBruttoPrice.Size = new Size(61, 22);
            this.txtPositionBruttoPrice.TabIndex = 28;
            this.txtPositionBruttoPrice.TextAlign = HorizontalAlignment.Center;
            //
            //lblPositionRebatte
            //
            this.lblPositionRebatte.Anchor = AnchorStyles.Left;
            this.lblPositionRebatte.AutoSize = true;
            this.lblPositionRebatte.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPositionRebatte.ForeColor = Color.Black;
            this.lblPositionRebatte.Location = new Point(3, 557);
            this.lblPositionRebatte.Name = "lblPositionRebatte";
            this.lblPositionRebatte.Size = new Size(61, 16);
            this.lblPositionRebatte.TabIndex = 134;
            this.lblPositionRebatte.Text = "Rabatt---";
            //
            //lblPositionNettoPrice
            //
            this.lblPositionNettoPrice.Anchor = AnchorStyles.Left;
            this.lblPositionNettoPrice.AutoSize = true;
            this.lblPositionNettoPrice.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPositionNettoPrice.ForeColor = Color.Black;
            this.lblPositionNettoPrice.Location = new Point(3, 587);
            this.lblPositionNettoPrice.Name = "lblPositionNettoPrice";
            this.lblPositionNettoPrice.Size = new Size(84, 16);
            this.lblPositionNettoPrice.TabIndex = 89;
            this.lblPositionNettoPrice.Text = "Nettopreis---";
            //
            //lblPositionTaxPrice
            //
            this.lblPositionTaxPrice.Anchor = AnchorStyles.Left;
            this.lblPositionTaxPrice.AutoSize = true;
            this.lblPositionTaxPrice.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPositionTaxPrice.ForeColor = Color.Black;
            this.lblPositionTaxPrice.Location = new Point(3, 617);
            this.lblPositionTaxPrice.Name = "lblPositionTaxPrice";
            this.lblPositionTaxPrice.Size = new Size(39, 16);
            this.lblPositionTaxPrice.TabIndex = 90;
            this.lblPositionTaxPrice.Text = "Ust---";
            //
            //lblPositionBruttoPrice
            //
            this.lblPositionBruttoPrice.Anchor = AnchorStyles.Left;
            this.lblPositionBruttoPrice.AutoSize = true;
            this.lblPositionBruttoPrice.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPositionBruttoPrice.ForeColor = Color.Black;
            this.lblPositionBruttoPrice.Location = new Point(3, 649);
            this.lblPositionBruttoPrice.Margin = new Padding(3, 5, 3, 0);
            this.lblPositionBruttoPrice.Name = "lblPositionBruttoPrice";
            this.lblPositionBruttoPrice.Size = new Size(89, 16);
            this.lblPositionBruttoPrice.TabIndex = 91;
            this.lblPositionBruttoPrice.Text = "Bruttopreis---";
            //
            //cmbProduct
            //
            this.cmbProduct.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.cmbProduct.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbProduct.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.algoLayoutTablePosition.SetColumnSpan(this.cmbProduct, 2);
            this.cmbProduct.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.Location = new Point(123, 3);
            this.cmbProduct.Margin = new Padding(3, 3, 1, 3);
            this.cmbProduct.MaxLength = 80;
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new Size(63, 24);
            this.cmbProduct.TabIndex = 0;
            this.cmbProduct.SelectedIndexChanged += new EventHandler(this.cmbProduct_SelectedIndexChanged);
            //
            //txtPositionPrice
            //
            this.txtPositionPrice.AlgoErrorAvailable = false;
            this.txtPositionPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPositionPrice.AlgoIsInputRequired = false;
            this.txtPositionPrice.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtPositionPrice.AlgoLanguageStrings");
            this.txtPositionPrice.AlgoMasked = Mask.Decimal;
            this.txtPositionPrice.AlgoPlayErrorSound = true;
            this.txtPositionPrice.AlgoToolTipTitle = "Verlog";
            this.txtPositionPrice.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPositionPrice.ForeColor = Color.RoyalBlue;
            this.txtPositionPrice.Location = new Point(190, 413);
            this.txtPositionPrice.Name = "txtPositionPrice";
            this.txtPositionPrice.Size = new Size(24, 22);
            this.txtPositionPrice.TabIndex = 25;
            this.txtPositionPrice.TextAlign = HorizontalAlignment.Center;
            this.txtPositionPrice.Visible = false;
            //
            //lblPositionPrice
            //
            this.lblPositionPrice.AutoSize = true;
            this.lblPositionPrice.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPositionPrice.ForeColor = Color.Black;
            this.lblPositionPrice.Location = new Point(190, 500);
            this.lblPositionPrice.Name = "lblPositionPrice";
            this.lblPositionPrice.Size = new Size(42, 30);
            this.lblPositionPrice.TabIndex = 15;
            this.lblPositionPrice.Text = "Preis---";
            this.lblPositionPrice.Visible = false;
            //
            //cmdUnits
            //
            this.cmdUnits.Anchor = AnchorStyles.Left;
            this.cmdUnits.BackColor = Color.FromArgb(115, 144, 208);
            this.cmdUnits.FlatStyle = FlatStyle.Flat;
            this.cmdUnits.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdUnits.ForeColor = Color.White;
            this.cmdUnits.Location = new Point(240, 323);
            this.cmdUnits.Margin = new Padding(3, 0, 0, 0);
            this.cmdUnits.Name = "cmdUnits";
            this.cmdUnits.Size = new Size(45, 23);
            this.cmdUnits.TabIndex = 19;
            this.cmdUnits.Text = "...";
            this.cmdUnits.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdUnits.UseVisualStyleBackColor = false;
            this.cmdUnits.Click += new EventHandler(this.cmdUnits_Click);
            //
            //cmdNewPosition
            //
            this.cmdNewPosition.Anchor = AnchorStyles.Left;
            this.cmdNewPosition.BackColor = Color.FromArgb(115, 144, 208);
            this.algoLayoutTablePosition.SetColumnSpan(this.cmdNewPosition, 2);
            this.cmdNewPosition.DialogResult = DialogResult.Cancel;
            this.cmdNewPosition.FlatStyle = FlatStyle.Flat;
            this.cmdNewPosition.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdNewPosition.ForeColor = Color.White;
            this.cmdNewPosition.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdNewPosition.Location = new Point(190, 581);
            this.cmdNewPosition.Margin = new Padding(3, 0, 0, 0);
            this.cmdNewPosition.Name = "cmdNewPosition";
            this.cmdNewPosition.Size = new Size(103, 28);
            this.cmdNewPosition.TabIndex = 29;
            this.cmdNewPosition.Text = "Neu_";
            this.cmdNewPosition.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdNewPosition.UseVisualStyleBackColor = false;
            this.cmdNewPosition.Click += new EventHandler(this.cmdNewPosition_Click);
            //
            //cmdChangePosition
            //
            this.cmdChangePosition.Anchor = AnchorStyles.Left;
            this.cmdChangePosition.BackColor = Color.FromArgb(115, 144, 208);
            this.algoLayoutTablePosition.SetColumnSpan(this.cmdChangePosition, 2);
            this.cmdChangePosition.DialogResult = DialogResult.Cancel;
            this.cmdChangePosition.FlatStyle = FlatStyle.Flat;
            this.cmdChangePosition.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdChangePosition.ForeColor = Color.White;
            this.cmdChangePosition.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdChangePosition.Location = new Point(190, 611);
            this.cmdChangePosition.Margin = new Padding(3, 0, 0, 0);
            this.cmdChangePosition.Name = "cmdChangePosition";
            this.cmdChangePosition.Size = new Size(103, 28);
            this.cmdChangePosition.TabIndex = 30;
            this.cmdChangePosition.Text = "Ändern_";
            this.cmdChangePosition.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdChangePosition.UseVisualStyleBackColor = false;
            this.cmdChangePosition.Click += new EventHandler(this.cmdChangePosition_Click);
            //
            //cmdDeletePosition
            //
            this.cmdDeletePosition.Anchor = AnchorStyles.Left;
            this.cmdDeletePosition.BackColor = Color.FromArgb(115, 144, 208);
            this.algoLayoutTablePosition.SetColumnSpan(this.cmdDeletePosition, 2);
            this.cmdDeletePosition.DialogResult = DialogResult.Cancel;
            this.cmdDeletePosition.FlatStyle = FlatStyle.Flat;
            this.cmdDeletePosition.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdDeletePosition.ForeColor = Color.White;
            this.cmdDeletePosition.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdDeletePosition.Location = new Point(190, 641);
            this.cmdDeletePosition.Margin = new Padding(3, 0, 0, 0);
            this.cmdDeletePosition.Name = "cmdDeletePosition";
            this.cmdDeletePosition.Size = new Size(103, 28);
            this.cmdDeletePosition.TabIndex = 31;
            this.cmdDeletePosition.Text = "Löschen_";
            this.cmdDeletePosition.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdDeletePosition.UseVisualStyleBackColor = false;
            this.cmdDeletePosition.Click += new EventHandler(this.cmdDeletePosition_Click);
            //
            //cmdMovePositionUp
            //
            this.cmdMovePositionUp.Anchor = AnchorStyles.Right;
            this.cmdMovePositionUp.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdMovePositionUp.ForeColor = SystemColors.ControlText;
            this.cmdMovePositionUp.Image = (Image)resources.GetObject("cmdMovePositionUp.Image");
            this.cmdMovePositionUp.Location = new Point(85, 744);
            this.cmdMovePositionUp.Margin = new Padding(0, 0, 5, 0);
            this.cmdMovePositionUp.Name = "cmdMovePositionUp";
            this.cmdMovePositionUp.Size = new Size(30, 11);
            this.cmdMovePositionUp.TabIndex = 129;
            this.cmdMovePositionUp.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdMovePositionUp.UseVisualStyleBackColor = true;
            this.cmdMovePositionUp.Visible = false;
            //
            //cmdMovePositionDown
            //
            this.cmdMovePositionDown.Anchor = AnchorStyles.Right;
            this.cmdMovePositionDown.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdMovePositionDown.ForeColor = SystemColors.ControlText;
            this.cmdMovePositionDown.Image = (Image)resources.GetObject("cmdMovePositionDown.Image");
            this.cmdMovePositionDown.Location = new Point(156, 744);
            this.cmdMovePositionDown.Margin = new Padding(0, 0, 0, 0);
            this.cmdMovePositionDown.Name = "cmdMovePositionDown";
            this.cmdMovePositionDown.Size = new Size(1, 11);
            this.cmdMovePositionDown.TabIndex = 128;
            this.cmdMovePositionDown.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdMovePositionDown.UseVisualStyleBackColor = true;
            this.cmdMovePositionDown.Visible = false;
            this.cmdMovePositionDown.Click += new EventHandler(this.cmdMovePositionDown_Click);
            //
            //lblCalculateTax
            //
            this.lblCalculateTax.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.lblCalculateTax.AutoSize = true;
            this.lblCalculateTax.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCalculateTax.ForeColor = Color.Black;
            this.lblCalculateTax.Location = new Point(4, 150);
            this.lblCalculateTax.Name = "lblCalculateTax";
            this.lblCalculateTax.Size = new Size(114, 30);
            this.lblCalculateTax.TabIndex = 110;
            this.lblCalculateTax.Text = "MwSt verrechnen";
            //
            //chkCalculateTax
            //
            this.chkCalculateTax.Anchor = AnchorStyles.Left;
            this.chkCalculateTax.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkCalculateTax.ForeColor = Color.Black;
            this.chkCalculateTax.Location = new Point(124, 156);
            this.chkCalculateTax.Name = "chkCalculateTax";
            this.chkCalculateTax.Size = new Size(16, 18);
            this.chkCalculateTax.TabIndex = 14;
            this.chkCalculateTax.TextAlign = ContentAlignment.MiddleRight;
            this.chkCalculateTax.UseVisualStyleBackColor = true;
            this.chkCalculateTax.Click += new EventHandler(this.chkCalculateTax_Click);
            //
            //lblLow19Activated
            //
            this.lblLow19Activated.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.lblLow19Activated.AutoSize = true;
            this.lblLow19Activated.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLow19Activated.ForeColor = Color.Black;
            this.lblLow19Activated.Location = new Point(440, 97);
            this.lblLow19Activated.Name = "lblLow19Activated";
            this.lblLow19Activated.Size = new Size(169, 16);
            this.lblLow19Activated.TabIndex = 127;
            this.lblLow19Activated.Text = "Überg. Steuerschuld";
            this.lblLow19Activated.TextAlign = ContentAlignment.MiddleLeft;
            //
            //chkLow19Activated
            //
            this.chkLow19Activated.Anchor = AnchorStyles.Left;
            this.chkLow19Activated.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkLow19Activated.ForeColor = Color.Black;
            this.chkLow19Activated.Location = new Point(615, 96);
            this.chkLow19Activated.Name = "chkLow19Activated";
            this.chkLow19Activated.Size = new Size(16, 18);
            this.chkLow19Activated.TabIndex = 16;
            this.chkLow19Activated.TextAlign = ContentAlignment.MiddleRight;
            this.chkLow19Activated.UseVisualStyleBackColor = true;
            this.chkLow19Activated.Click += new EventHandler(this.chkLow19Activated_Click);
            //
            //txtCountOfPrintouts
            //
            this.txtCountOfPrintouts.AlgoErrorAvailable = true;
            this.txtCountOfPrintouts.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtCountOfPrintouts.AlgoIsInputRequired = false;
            this.txtCountOfPrintouts.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtCountOfPrintouts.AlgoLanguageStrings");
            this.txtCountOfPrintouts.AlgoMasked = Mask.Decimal;
            this.txtCountOfPrintouts.AlgoPlayErrorSound = true;
            this.txtCountOfPrintouts.AlgoToolTipTitle = "Verlog";
            this.txtCountOfPrintouts.Anchor = AnchorStyles.Left;
            this.txtCountOfPrintouts.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCountOfPrintouts.Location = new Point(288, 154);
            this.txtCountOfPrintouts.Name = "txtCountOfPrintouts";
            this.txtCountOfPrintouts.Size = new Size(1, 22);
            this.txtCountOfPrintouts.TabIndex = 8;
            this.txtCountOfPrintouts.TextAlign = HorizontalAlignment.Center;
            this.txtCountOfPrintouts.Visible = false;
            //
            //cmdPartBillDetails
            //
            this.cmdPartBillDetails.Anchor = AnchorStyles.Right;
            this.cmdPartBillDetails.AutoSize = true;
            this.cmdPartBillDetails.BackColor = Color.FromArgb(115, 144, 208);
            this.cmdPartBillDetails.FlatStyle = FlatStyle.Flat;
            this.cmdPartBillDetails.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdPartBillDetails.ForeColor = Color.White;
            this.cmdPartBillDetails.Location = new Point(638, 181);
            this.cmdPartBillDetails.Margin = new Padding(3, 0, 0, 0);
            this.cmdPartBillDetails.Name = "cmdPartBillDetails";
            this.cmdPartBillDetails.Size = new Size(149, 27);
            this.cmdPartBillDetails.TabIndex = 0;
            this.cmdPartBillDetails.Text = "Teilrechnungsdetails---";
            this.cmdPartBillDetails.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdPartBillDetails.UseVisualStyleBackColor = false;
            this.cmdPartBillDetails.Click += new EventHandler(this.cmdPartBillDetails_Click);
            //
            //tpBillAddresses
            //
            this.tpBillAddresses.BackColor = Color.Gray;
            this.tpBillAddresses.Controls.Add(this.algoLayoutTable4);
            this.tpBillAddresses.Location = new Point(4, 34);
            this.tpBillAddresses.Name = "tpBillAddresses";
            this.tpBillAddresses.Padding = new Padding(3);
            this.tpBillAddresses.Size = new Size(1106, 807);
            this.tpBillAddresses.TabIndex = 1;
            this.tpBillAddresses.Text = "Adresse und Texte---";
            this.tpBillAddresses.UseVisualStyleBackColor = true;
            //
            //algoLayoutTable4
            //
            this.algoLayoutTable4.BackColor = Color.White;
            this.algoLayoutTable4.ColumnCount = 7;
            this.algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1f));
            this.algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210f));
            this.algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
            this.algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110f));
            this.algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
            this.algoLayoutTable4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            //
            //algoLayoutTable4.Controls
            //
            this.algoLayoutTable4.Controls.Add(this.txtIntraCommunitySupplyText, 2, 12);
            this.algoLayoutTable4.Controls.Add(this.txtReportFooterText, 2, 8);
            this.algoLayoutTable4.Controls.Add(this.txtLow19Text, 2, 13);
            this.algoLayoutTable4.Controls.Add(this.txtNameForReport, 2, 5);
            this.algoLayoutTable4.Controls.Add(this.lblNameForReport, 1, 5);
            this.algoLayoutTable4.Controls.Add(this.txtCustomerZip, 2, 2);
            this.algoLayoutTable4.Controls.Add(this.txtCustomerPlace, 2, 1);
            this.algoLayoutTable4.Controls.Add(this.lblUidNr, 4, 2);
            this.algoLayoutTable4.Controls.Add(this.lblZip, 1, 2);
            this.algoLayoutTable4.Controls.Add(this.lblChooseOtherTextBlock, 1, 4);
            this.algoLayoutTable4.Controls.Add(this.cmdChooseTextBlock, 2, 4);
            this.algoLayoutTable4.Controls.Add(this.lblCustomerAddress, 1, 0);
            this.algoLayoutTable4.Controls.Add(this.txtCustomerAddress, 2, 0);
            this.algoLayoutTable4.Controls.Add(this.txtReportSubjectText, 2, 6);
            this.algoLayoutTable4.Controls.Add(this.lblCustomerPlace, 1, 1);
            this.algoLayoutTable4.Controls.Add(this.lblCountry, 1, 3);
            this.algoLayoutTable4.Controls.Add(this.txtCustomerCountry, 2, 3);
            this.algoLayoutTable4.Controls.Add(this.lblZuHanden, 4, 0);
            this.algoLayoutTable4.Controls.Add(this.txtZuHanden, 5, 0);
            this.algoLayoutTable4.Controls.Add(this.txtUidNr, 5, 2);
            this.algoLayoutTable4.Controls.Add(this.lblReportSubjectText, 1, 6);
            this.algoLayoutTable4.Controls.Add(this.lblIntraCommunitySupplyText, 1, 12);
            this.algoLayoutTable4.Controls.Add(this.lblShowLow19TextInReport, 3, 3);
            this.algoLayoutTable4.Controls.Add(this.lblLow19Text, 1, 13);
            this.algoLayoutTable4.Controls.Add(this.txtReportPaymentTerms, 4, 6);
            this.algoLayoutTable4.Controls.Add(this.lblReportPaymentTerms, 4, 5);
            this.algoLayoutTable4.Controls.Add(this.lblReportFooterText, 1, 8);
            this.algoLayoutTable4.Controls.Add(this.chkShowLow19TextInReport, 5, 3);
            this.algoLayoutTable4.Dock = DockStyle.Fill;
            this.algoLayoutTable4.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.algoLayoutTable4.Location = new Point(3, 3);
            this.algoLayoutTable4.Name = "algoLayoutTable4";
            this.algoLayoutTable4.RowCount = 15;
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            this.algoLayoutTable4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.algoLayoutTable4.Size = new Size(1100, 801);
            this.algoLayoutTable4.TabIndex = 0;
            //
            //txtIntraCommunitySupplyText
            //
            this.txtIntraCommunitySupplyText.AlgoErrorAvailable = false;
            this.txtIntraCommunitySupplyText.AlgoFilter = "";
            this.txtIntraCommunitySupplyText.AlgoIsInputRequired = false;
            this.txtIntraCommunitySupplyText.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtIntraCommunitySupplyText.AlgoLanguageStrings");
            this.txtIntraCommunitySupplyText.AlgoMasked = Mask.None;
            this.txtIntraCommunitySupplyText.AlgoPlayErrorSound = true;
            this.txtIntraCommunitySupplyText.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable4.SetColumnSpan(this.txtIntraCommunitySupplyText, 5);
            this.txtIntraCommunitySupplyText.Dock = DockStyle.Fill;
            this.txtIntraCommunitySupplyText.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIntraCommunitySupplyText.Location = new Point(214, 403);
            this.txtIntraCommunitySupplyText.Multiline = true;
            this.txtIntraCommunitySupplyText.Name = "txtIntraCommunitySupplyText";
            this.txtIntraCommunitySupplyText.ScrollBars = ScrollBars.Vertical;
            this.txtIntraCommunitySupplyText.Size = new Size(883, 54);
            this.txtIntraCommunitySupplyText.TabIndex = 111;
            this.txtIntraCommunitySupplyText.TextChanged += new EventHandler(this.txtIntraCommunitySupplyText_TextChanged);
            //
            //txtReportFooterText
            //
            this.txtReportFooterText.AlignCenterVisible = false;
            this.txtReportFooterText.AlignLeftVisible = false;
            this.txtReportFooterText.AlignRightVisible = false;
            this.txtReportFooterText.BackColor = Color.FromArgb(117, 131, 154);
            this.txtReportFooterText.BackColorControl = SystemColors.Window;
            this.txtReportFooterText.BoldVisible = false;
            this.txtReportFooterText.BulletsVisible = false;
            this.txtReportFooterText.ChooseFontVisible = false;
            this.algoLayoutTable4.SetColumnSpan(this.txtReportFooterText, 5);
            this.txtReportFooterText.Dock = DockStyle.Fill;
            this.txtReportFooterText.FindReplaceVisible = false;
            this.txtReportFooterText.FontColorVisible = false;
            this.txtReportFooterText.FontFamilyVisible = false;
            this.txtReportFooterText.FontSizeVisible = false;
            this.txtReportFooterText.GroupAlignmentVisible = false;
            this.txtReportFooterText.GroupBoldUnderlineItalicVisible = false;
            this.txtReportFooterText.GroupFontColorVisible = false;
            this.txtReportFooterText.GroupFontNameAndSizeVisible = false;
            this.txtReportFooterText.GroupIndentationAndBulletsVisible = false;
            this.txtReportFooterText.GroupInsertVisible = false;
            this.txtReportFooterText.GroupSaveAndLoadVisible = false;
            this.txtReportFooterText.GroupZoomVisible = false;
            this.txtReportFooterText.INDENT = 10;
            this.txtReportFooterText.IndentVisible = false;
            this.txtReportFooterText.InsertPictureVisible = false;
            this.txtReportFooterText.ItalicVisible = false;
            this.txtReportFooterText.LoadVisible = false;
            this.txtReportFooterText.Location = new Point(214, 275);
            this.txtReportFooterText.Margin = new Padding(3, 5, 3, 5);
            this.txtReportFooterText.Name = "txtReportFooterText";
            this.txtReportFooterText.OutdentVisible = false;
            this.algoLayoutTable4.SetRowSpan(this.txtReportFooterText, 2);
            this.txtReportFooterText.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang3079{\\fonttbl{\\f0\\fnil\\fcharset204 Arial CYR;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\lang1049\\par\r\n}\r\n";
            this.txtReportFooterText.SaveVisible = false;
            this.txtReportFooterText.SeparatorAlignVisible = false;
            this.txtReportFooterText.SeparatorBoldUnderlineItalicVisible = false;
            this.txtReportFooterText.SeparatorFontColorVisible = false;
            this.txtReportFooterText.SeparatorFontVisible = false;
            this.txtReportFooterText.SeparatorIndentAndBulletsVisible = false;
            this.txtReportFooterText.SeparatorInsertVisible = false;
            this.txtReportFooterText.SeparatorSaveLoadVisible = false;
            this.txtReportFooterText.Size = new Size(883, 80);
            this.txtReportFooterText.TabIndex = 108;
            this.txtReportFooterText.ToolStripVisible = false;
            this.txtReportFooterText.UnderlineVisible = false;
            this.txtReportFooterText.WordWrapVisible = false;
            this.txtReportFooterText.ZoomFactorTextVisible = false;
            this.txtReportFooterText.ZoomInVisible = false;
            this.txtReportFooterText.ZoomOutVisible = false;
            this.txtReportFooterText.TextChanged += new EventHandler(this.txtReportFooterText_TextChanged);
            //
            //txtLow19Text
            //
            this.txtLow19Text.AlgoErrorAvailable = false;
            this.txtLow19Text.AlgoFilter = "";
            this.txtLow19Text.AlgoIsInputRequired = false;
            this.txtLow19Text.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtLow19Text.AlgoLanguageStrings");
            this.txtLow19Text.AlgoMasked = Mask.None;
            this.txtLow19Text.AlgoPlayErrorSound = true;
            this.txtLow19Text.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable4.SetColumnSpan(this.txtLow19Text, 5);
            this.txtLow19Text.Dock = DockStyle.Fill;
            this.txtLow19Text.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtLow19Text.Location = new Point(214, 463);
            this.txtLow19Text.Multiline = true;
            this.txtLow19Text.Name = "txtLow19Text";
            this.txtLow19Text.ScrollBars = ScrollBars.Vertical;
            this.txtLow19Text.Size = new Size(883, 54);
            this.txtLow19Text.TabIndex = 12;
            this.txtLow19Text.TextChanged += new EventHandler(this.txtLow19Text_TextChanged);
            //
            //txtNameForReport
            //
            this.txtNameForReport.AlgoErrorAvailable = false;
            this.txtNameForReport.AlgoFilter = "";
            this.txtNameForReport.AlgoIsInputRequired = false;
            this.txtNameForReport.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtNameForReport.AlgoLanguageStrings");
            this.txtNameForReport.AlgoMasked = Mask.None;
            this.txtNameForReport.AlgoPlayErrorSound = true;
            this.txtNameForReport.AlgoToolTipTitle = "Verlog";
            this.txtNameForReport.Anchor = AnchorStyles.Left;
            this.algoLayoutTable4.SetColumnSpan(this.txtNameForReport, 2);
            this.txtNameForReport.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNameForReport.Location = new Point(214, 154);
            this.txtNameForReport.Name = "txtNameForReport";
            this.txtNameForReport.Size = new Size(335, 22);
            this.txtNameForReport.TabIndex = 8;
            this.txtNameForReport.TextChanged += new EventHandler(this.txtNameForReport_TextChanged);
            //
            //lblNameForReport
            //
            this.lblNameForReport.Anchor = AnchorStyles.Left;
            this.lblNameForReport.AutoSize = true;
            this.lblNameForReport.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNameForReport.ForeColor = Color.Black;
            this.lblNameForReport.Location = new Point(4, 157);
            this.lblNameForReport.Name = "lblNameForReport";
            this.lblNameForReport.Size = new Size(130, 16);
            this.lblNameForReport.TabIndex = 97;
            this.lblNameForReport.Text = "Bez. im Ausdruck---";
            //
            //txtCustomerZip
            //
            this.txtCustomerZip.AlgoErrorAvailable = false;
            this.txtCustomerZip.AlgoFilter = "";
            this.txtCustomerZip.AlgoIsInputRequired = false;
            this.txtCustomerZip.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtCustomerZip.AlgoLanguageStrings");
            this.txtCustomerZip.AlgoMasked = Mask.None;
            this.txtCustomerZip.AlgoPlayErrorSound = true;
            this.txtCustomerZip.AlgoToolTipTitle = "Verlog";
            this.txtCustomerZip.Anchor = AnchorStyles.Left;
            this.algoLayoutTable4.SetColumnSpan(this.txtCustomerZip, 2);
            this.txtCustomerZip.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCustomerZip.Location = new Point(214, 64);
            this.txtCustomerZip.Name = "txtCustomerZip";
            this.txtCustomerZip.Size = new Size(335, 22);
            this.txtCustomerZip.TabIndex = 3;
            this.txtCustomerZip.TextChanged += new EventHandler(this.txtCustomerZip_TextChanged);
            //
            //txtCustomerPlace
            //
            this.txtCustomerPlace.AlgoErrorAvailable = false;
            this.txtCustomerPlace.AlgoFilter = "";
            this.txtCustomerPlace.AlgoIsInputRequired = false;
            this.txtCustomerPlace.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtCustomerPlace.AlgoLanguageStrings");
            this.txtCustomerPlace.AlgoMasked = Mask.None;
            this.txtCustomerPlace.AlgoPlayErrorSound = true;
            this.txtCustomerPlace.AlgoToolTipTitle = "Verlog";
            this.txtCustomerPlace.Anchor = AnchorStyles.Left;
            this.algoLayoutTable4.SetColumnSpan(this.txtCustomerPlace, 2);
            this.txtCustomerPlace.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCustomerPlace.Location = new Point(214, 34);
            this.txtCustomerPlace.Name = "txtCustomerPlace";
            this.txtCustomerPlace.Size = new Size(335, 22);
            this.txtCustomerPlace.TabIndex = 2;
            this.txtCustomerPlace.TextChanged += new EventHandler(this.txtCustomerPlace_TextChanged);
            //
            //lblUidNr
            //
            this.lblUidNr.Anchor = AnchorStyles.Left;
            this.lblUidNr.AutoSize = true;
            this.lblUidNr.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblUidNr.ForeColor = Color.Black;
            this.lblUidNr.Location = new Point(603, 67);
            this.lblUidNr.Name = "lblUidNr";
            this.lblUidNr.Size = new Size(60, 16);
            this.lblUidNr.TabIndex = 90;
            this.lblUidNr.Text = "UID-Nr---";
            //
            //lblZip
            //
            this.lblZip.Anchor = AnchorStyles.Left;
            this.lblZip.AutoSize = true;
            this.lblZip.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblZip.ForeColor = Color.Black;
            this.lblZip.Location = new Point(4, 67);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new Size(39, 16);
            this.lblZip.TabIndex = 87;
            this.lblZip.Text = "Zip---";
            //
            //lblChooseOtherTextBlock
            //
            this.lblChooseOtherTextBlock.Anchor = AnchorStyles.Left;
            this.lblChooseOtherTextBlock.AutoSize = true;
            this.lblChooseOtherTextBlock.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblChooseOtherTextBlock.ForeColor = Color.Black;
            this.lblChooseOtherTextBlock.Location = new Point(4, 127);
            this.lblChooseOtherTextBlock.Name = "lblChooseOtherTextBlock";
            this.lblChooseOtherTextBlock.Size = new Size(200, 16);
            this.lblChooseOtherTextBlock.TabIndex = 83;
            this.lblChooseOtherTextBlock.Text = "Anderen Textblock auswählen";
            //
            //cmdChooseTextBlock
            //
            this.cmdChooseTextBlock.Anchor = AnchorStyles.Left;
            this.cmdChooseTextBlock.BackColor = Color.FromArgb(115, 144, 208);
            this.cmdChooseTextBlock.FlatStyle = FlatStyle.Flat;
            this.cmdChooseTextBlock.Font = new Font("Arial", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdChooseTextBlock.ForeColor = Color.White;
            this.cmdChooseTextBlock.Location = new Point(214, 123);
            this.cmdChooseTextBlock.Name = "cmdChooseTextBlock";
            this.cmdChooseTextBlock.Size = new Size(46, 24);
            this.cmdChooseTextBlock.TabIndex = 7;
            this.cmdChooseTextBlock.Text = "...";
            this.cmdChooseTextBlock.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdChooseTextBlock.UseVisualStyleBackColor = false;
            this.cmdChooseTextBlock.Click += new EventHandler(this.cmdChooseTextBlock_Click);
            //
            //lblCustomerAddress
            //
            this.lblCustomerAddress.Anchor = AnchorStyles.Left;
            this.lblCustomerAddress.AutoSize = true;
            this.lblCustomerAddress.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCustomerAddress.ForeColor = Color.Black;
            this.lblCustomerAddress.Location = new Point(4, 7);
            this.lblCustomerAddress.Name = "lblCustomerAddress";
            this.lblCustomerAddress.Size = new Size(70, 16);
            this.lblCustomerAddress.TabIndex = 85;
            this.lblCustomerAddress.Text = "Adresse---";
            //
            //txtCustomerAddress
            //
            this.txtCustomerAddress.AlgoErrorAvailable = false;
            this.txtCustomerAddress.AlgoFilter = "";
            this.txtCustomerAddress.AlgoIsInputRequired = false;
            this.txtCustomerAddress.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtCustomerAddress.AlgoLanguageStrings");
            this.txtCustomerAddress.AlgoMasked = Mask.None;
            this.txtCustomerAddress.AlgoPlayErrorSound = true;
            this.txtCustomerAddress.AlgoToolTipTitle = "Verlog";
            this.txtCustomerAddress.Anchor = AnchorStyles.Left;
            this.algoLayoutTable4.SetColumnSpan(this.txtCustomerAddress, 2);
            this.txtCustomerAddress.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCustomerAddress.Location = new Point(214, 4);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new Size(335, 22);
            this.txtCustomerAddress.TabIndex = 1;
            this.txtCustomerAddress.TextChanged += new EventHandler(this.txtCustomerAddress_TextChanged);
            //
            //txtReportSubjectText
            //
            this.txtReportSubjectText.AlignCenterVisible = false;
            this.txtReportSubjectText.AlignLeftVisible = false;
            this.txtReportSubjectText.AlignRightVisible = false;
            this.txtReportSubjectText.BackColor = Color.FromArgb(117, 131, 154);
            this.txtReportSubjectText.BackColorControl = SystemColors.Window;
            this.txtReportSubjectText.BoldVisible = false;
            this.txtReportSubjectText.BulletsVisible = false;
            this.txtReportSubjectText.ChooseFontVisible = false;
            this.algoLayoutTable4.SetColumnSpan(this.txtReportSubjectText, 2);
            this.txtReportSubjectText.Dock = DockStyle.Fill;
            this.txtReportSubjectText.FindReplaceVisible = false;
            this.txtReportSubjectText.FontColorVisible = false;
            this.txtReportSubjectText.FontFamilyVisible = false;
            this.txtReportSubjectText.FontSizeVisible = false;
            this.txtReportSubjectText.GroupAlignmentVisible = false;
            this.txtReportSubjectText.GroupBoldUnderlineItalicVisible = false;
            this.txtReportSubjectText.GroupFontColorVisible = false;
            this.txtReportSubjectText.GroupFontNameAndSizeVisible = false;
            this.txtReportSubjectText.GroupIndentationAndBulletsVisible = false;
            this.txtReportSubjectText.GroupInsertVisible = false;
            this.txtReportSubjectText.GroupSaveAndLoadVisible = false;
            this.txtReportSubjectText.GroupZoomVisible = false;
            this.txtReportSubjectText.INDENT = 10;
            this.txtReportSubjectText.IndentVisible = false;
            this.txtReportSubjectText.InsertPictureVisible = false;
            this.txtReportSubjectText.ItalicVisible = false;
            this.txtReportSubjectText.LoadVisible = false;
            this.txtReportSubjectText.Location = new Point(214, 184);
            this.txtReportSubjectText.Margin = new Padding(3, 4, 3, 4);
            this.txtReportSubjectText.Name = "txtReportSubjectText";
            this.txtReportSubjectText.OutdentVisible = false;
            this.algoLayoutTable4.SetRowSpan(this.txtReportSubjectText, 2);
            this.txtReportSubjectText.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang3079{\\fonttbl{\\f0\\fnil\\fcharset204 Arial CYR;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\lang1049\\par\r\n}\r\n";
            this.txtReportSubjectText.SaveVisible = false;
            this.txtReportSubjectText.SeparatorAlignVisible = false;
            this.txtReportSubjectText.SeparatorBoldUnderlineItalicVisible = false;
            this.txtReportSubjectText.SeparatorFontColorVisible = false;
            this.txtReportSubjectText.SeparatorFontVisible = false;
            this.txtReportSubjectText.SeparatorIndentAndBulletsVisible = false;
            this.txtReportSubjectText.SeparatorInsertVisible = false;
            this.txtReportSubjectText.SeparatorSaveLoadVisible = false;
            this.txtReportSubjectText.Size = new Size(383, 82);
            this.txtReportSubjectText.TabIndex = 107;
            this.txtReportSubjectText.ToolStripVisible = false;
            this.txtReportSubjectText.UnderlineVisible = false;
            this.txtReportSubjectText.WordWrapVisible = false;
            this.txtReportSubjectText.ZoomFactorTextVisible = false;
            this.txtReportSubjectText.ZoomInVisible = false;
            this.txtReportSubjectText.ZoomOutVisible = false;
            this.txtReportSubjectText.TextChanged += new EventHandler(this.txtReportSubjectText_TextChanged);
            //
            //lblCustomerPlace
            //
            this.lblCustomerPlace.Anchor = AnchorStyles.Left;
            this.lblCustomerPlace.AutoSize = true;
            this.lblCustomerPlace.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCustomerPlace.ForeColor = Color.Black;
            this.lblCustomerPlace.Location = new Point(4, 37);
            this.lblCustomerPlace.Name = "lblCustomerPlace";
            this.lblCustomerPlace.Size = new Size(39, 16);
            this.lblCustomerPlace.TabIndex = 86;
            this.lblCustomerPlace.Text = "Ort---";
            //
            //lblCountry
            //
            this.lblCountry.Anchor = AnchorStyles.Left;
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCountry.ForeColor = Color.Black;
            this.lblCountry.Location = new Point(4, 97);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new Size(52, 16);
            this.lblCountry.TabIndex = 88;
            this.lblCountry.Text = "Land---";
            //
            //txtCustomerCountry
            //
            this.txtCustomerCountry.AlgoErrorAvailable = false;
            this.txtCustomerCountry.AlgoFilter = "";
            this.txtCustomerCountry.AlgoIsInputRequired = false;
            this.txtCustomerCountry.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtCustomerCountry.AlgoLanguageStrings");
            this.txtCustomerCountry.AlgoMasked = Mask.None;
            this.txtCustomerCountry.AlgoPlayErrorSound = true;
            this.txtCustomerCountry.AlgoToolTipTitle = "Verlog";
            this.txtCustomerCountry.Anchor = AnchorStyles.Left;
            this.algoLayoutTable4.SetColumnSpan(this.txtCustomerCountry, 2);
            this.txtCustomerCountry.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCustomerCountry.Location = new Point(214, 94);
            this.txtCustomerCountry.Name = "txtCustomerCountry";
            this.txtCustomerCountry.Size = new Size(335, 22);
            this.txtCustomerCountry.TabIndex = 4;
            this.txtCustomerCountry.TextChanged += new EventHandler(this.txtCustomerCountry_TextChanged);
            //
            //lblZuHanden
            //
            this.lblZuHanden.Anchor = AnchorStyles.Left;
            this.lblZuHanden.AutoSize = true;
            this.lblZuHanden.Font = new Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblZuHanden.ForeColor = Color.Black;
            this.lblZuHanden.Location = new Point(603, 7);
            this.lblZuHanden.Name = "lblZuHanden";
            this.lblZuHanden.Size = new Size(84, 16);
            this.lblZuHanden.TabIndex = 89;
            this.lblZuHanden.Text = "zuHanden---";
            //
            //txtZuHanden
            //
            this.txtZuHanden.AlgoErrorAvailable = false;
            this.txtZuHanden.AlgoFilter = "";
            this.txtZuHanden.AlgoIsInputRequired = false;
            this.txtZuHanden.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtZuHanden.AlgoLanguageStrings");
            this.txtZuHanden.AlgoMasked = Mask.None;
            this.txtZuHanden.AlgoPlayErrorSound = true;
            this.txtZuHanden.AlgoToolTipTitle = "Verlog";
        }

        #endregion
    }
}
