namespace Calmeto
{
    public partial class frmBillDetails
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillDetails));
            //
            // lblReferenceNr
            //
            this.lblReferenceNr.AutoSize = true;
            this.lblReferenceNr.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblReferenceNr.ForeColor = System.Drawing.Color.Black;
            this.lblReferenceNr.Location = new System.Drawing.Point(4, 67);
            this.lblReferenceNr.Name = "lblReferenceNr";
            this.lblReferenceNr.Size = new System.Drawing.Size(95, 16);
            this.lblReferenceNr.TabIndex = 125;
            this.lblReferenceNr.Text = "Referenz-Nr---";
            //
            // txtExternalJobNr
            //
            this.txtExternalJobNr.AlgoErrorAvailable = false;
            this.txtExternalJobNr.AlgoFilter = "";
            this.txtExternalJobNr.AlgoIsInputRequired = false;
            this.txtExternalJobNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtExternalJobNr.AlgoLanguageStrings")));
            this.txtExternalJobNr.AlgoMasked = Mask.None;
            this.txtExternalJobNr.AlgoPlayErrorSound = true;
            this.txtExternalJobNr.AlgoToolTipTitle = "Verlog";
            this.txtExternalJobNr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtExternalJobNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtExternalJobNr.Location = new System.Drawing.Point(124, 64);
            this.txtExternalJobNr.Name = "txtExternalJobNr";
            this.txtExternalJobNr.Size = new System.Drawing.Size(158, 22);
            this.txtExternalJobNr.TabIndex = 12;
            this.txtExternalJobNr.TextChanged += new System.EventHandler(this.txtExternalJobNr_TextChanged);
            //
            // cmbPaymentType
            //
            this.cmbPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.cmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmbPaymentType.FormattingEnabled = true;
            this.cmbPaymentType.Location = new System.Drawing.Point(615, 63);
            this.cmbPaymentType.MaxLength = 80;
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(169, 24);
            this.cmbPaymentType.TabIndex = 3;
            this.cmbPaymentType.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentType_SelectedIndexChanged);
            //
            // lblIsBillPaid
            //
            this.lblIsBillPaid.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIsBillPaid.AutoSize = true;
            this.lblIsBillPaid.BackColor = System.Drawing.Color.Transparent;
            this.lblIsBillPaid.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblIsBillPaid.ForeColor = System.Drawing.Color.Black;
            this.lblIsBillPaid.Location = new System.Drawing.Point(440, 37);
            this.lblIsBillPaid.Name = "lblIsBillPaid";
            this.lblIsBillPaid.Size = new System.Drawing.Size(127, 16);
            this.lblIsBillPaid.TabIndex = 129;
            this.lblIsBillPaid.Text = "Rechnung bezahlt-";
            //
            // txtShortDescription
            //
            this.txtShortDescription.AlgoErrorAvailable = false;
            this.txtShortDescription.AlgoFilter = "";
            this.txtShortDescription.AlgoIsInputRequired = false;
            this.txtShortDescription.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtShortDescription.AlgoLanguageStrings")));
            this.txtShortDescription.AlgoMasked = Mask.None;
            this.txtShortDescription.AlgoPlayErrorSound = true;
            this.txtShortDescription.AlgoToolTipTitle = "Verlog";
            this.txtShortDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.algoLayoutTableMain.SetColumnSpan(this.txtShortDescription, 2);
            this.txtShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtShortDescription.Location = new System.Drawing.Point(615, 4);
            this.txtShortDescription.MaxLength = 30;
            this.txtShortDescription.Name = "txtShortDescription";
            this.txtShortDescription.Size = new System.Drawing.Size(170, 22);
            this.txtShortDescription.TabIndex = 11;
            this.txtShortDescription.TextChanged += new System.EventHandler(this.txtShortDescription_TextChanged);
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 13;
            this.algoLayoutTableMain.SetColumnSpan(this.tableLayoutPanel2, 7);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.Controls.Add(this.lblSkonto, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtSkontoPercent, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPercentChar, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndBruttoPrice, 12, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEndBruttoPrice, 11, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEndNettoPrice, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndNettoPrice, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEndTaxPrice, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndTaxPrice, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEndSkontoAmount, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 753);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(783, 46);
            this.tableLayoutPanel2.TabIndex = 139;
            //
            // lblSkonto
            //
            this.lblSkonto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSkonto.AutoSize = true;
            this.lblSkonto.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblSkonto.ForeColor = System.Drawing.Color.Black;
            this.lblSkonto.Location = new System.Drawing.Point(3, 7);
            this.lblSkonto.Name = "lblSkonto";
            this.lblSkonto.Size = new System.Drawing.Size(52, 32);
            this.lblSkonto.TabIndex = 121;
            this.lblSkonto.Text = "Skonto--";
            //
            // txtSkontoPercent
            //
            this.txtSkontoPercent.AlgoErrorAvailable = true;
            this.txtSkontoPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtSkontoPercent.AlgoIsInputRequired = false;
            this.txtSkontoPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSkontoPercent.AlgoLanguageStrings")));
            this.txtSkontoPercent.AlgoMasked = Mask.Percent;
            this.txtSkontoPercent.AlgoPlayErrorSound = true;
            this.txtSkontoPercent.AlgoToolTipTitle = "Verlog";
            this.txtSkontoPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtSkontoPercent.BackColor = System.Drawing.Color.White;
            this.txtSkontoPercent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSkontoPercent.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.txtSkontoPercent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtSkontoPercent.Location = new System.Drawing.Point(63, 10);
            this.txtSkontoPercent.Name = "txtSkontoPercent";
            this.txtSkontoPercent.Size = new System.Drawing.Size(24, 25);
            this.txtSkontoPercent.TabIndex = 122;
            this.txtSkontoPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lblPercentChar
            //
            this.lblPercentChar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPercentChar.AutoSize = true;
            this.lblPercentChar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPercentChar.ForeColor = System.Drawing.Color.Black;
            this.lblPercentChar.Location = new System.Drawing.Point(93, 15);
            this.lblPercentChar.Name = "lblPercentChar";
            this.lblPercentChar.Size = new System.Drawing.Size(14, 16);
            this.lblPercentChar.TabIndex = 124;
            this.lblPercentChar.Text = "%";
            this.lblPercentChar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtEndBruttoPrice
            //
            this.txtEndBruttoPrice.AlgoErrorAvailable = false;
            this.txtEndBruttoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEndBruttoPrice.AlgoIsInputRequired = false;
            this.txtEndBruttoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndBruttoPrice.AlgoLanguageStrings")));
            this.txtEndBruttoPrice.AlgoMasked = Mask.Currency;
            this.txtEndBruttoPrice.AlgoPlayErrorSound = true;
            this.txtEndBruttoPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndBruttoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtEndBruttoPrice.BackColor = System.Drawing.Color.White;
            this.txtEndBruttoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndBruttoPrice.Enabled = false;
            this.txtEndBruttoPrice.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.txtEndBruttoPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtEndBruttoPrice.Location = new System.Drawing.Point(666, 10);
            this.txtEndBruttoPrice.Name = "txtEndBruttoPrice";
            this.txtEndBruttoPrice.Size = new System.Drawing.Size(114, 25);
            this.txtEndBruttoPrice.TabIndex = 2;
            this.txtEndBruttoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblEndBruttoPrice
            //
            this.lblEndBruttoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndBruttoPrice.AutoSize = true;
            this.lblEndBruttoPrice.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblEndBruttoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblEndBruttoPrice.Location = new System.Drawing.Point(606, 15);
            this.lblEndBruttoPrice.Name = "lblEndBruttoPrice";
            this.lblEndBruttoPrice.Size = new System.Drawing.Size(54, 16);
            this.lblEndBruttoPrice.TabIndex = 102;
            this.lblEndBruttoPrice.Text = "Brutto--";
            //
            // lblEndNettoPrice
            //
            this.lblEndNettoPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndNettoPrice.AutoSize = true;
            this.lblEndNettoPrice.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblEndNettoPrice.ForeColor = System.Drawing.Color.Black;
            this.lblEndNettoPrice.Location = new System.Drawing.Point(246, 7);
            this.lblEndNettoPrice.Name = "lblEndNettoPrice";
            this.lblEndNettoPrice.Size = new System.Drawing.Size(41, 32);
            this.lblEndNettoPrice.TabIndex = 119;
            this.lblEndNettoPrice.Text = "Netto--";
            //
            // txtEndNettoPrice
            //
            this.txtEndNettoPrice.AlgoErrorAvailable = false;
            this.txtEndNettoPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEndNettoPrice.AlgoIsInputRequired = false;
            this.txtEndNettoPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndNettoPrice.AlgoLanguageStrings")));
            this.txtEndNettoPrice.AlgoMasked = Mask.Currency;
            this.txtEndNettoPrice.AlgoPlayErrorSound = true;
            this.txtEndNettoPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndNettoPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtEndNettoPrice.BackColor = System.Drawing.Color.White;
            this.txtEndNettoPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndNettoPrice.Enabled = false;
            this.txtEndNettoPrice.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.txtEndNettoPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtEndNettoPrice.Location = new System.Drawing.Point(296, 10);
            this.txtEndNettoPrice.Name = "txtEndNettoPrice";
            this.txtEndNettoPrice.Size = new System.Drawing.Size(104, 25);
            this.txtEndNettoPrice.TabIndex = 0;
            this.txtEndNettoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblEndTaxPrice
            //
            this.lblEndTaxPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndTaxPrice.AutoSize = true;
            this.lblEndTaxPrice.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblEndTaxPrice.ForeColor = System.Drawing.Color.Black;
            this.lblEndTaxPrice.Location = new System.Drawing.Point(426, 7);
            this.lblEndTaxPrice.Name = "lblEndTaxPrice";
            this.lblEndTaxPrice.Size = new System.Drawing.Size(43, 32);
            this.lblEndTaxPrice.TabIndex = 120;
            this.lblEndTaxPrice.Text = "MwSt--";
            //
            // txtEndTaxPrice
            //
            this.txtEndTaxPrice.AlgoErrorAvailable = false;
            this.txtEndTaxPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEndTaxPrice.AlgoIsInputRequired = false;
            this.txtEndTaxPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndTaxPrice.AlgoLanguageStrings")));
            this.txtEndTaxPrice.AlgoMasked = Mask.Currency;
            this.txtEndTaxPrice.AlgoPlayErrorSound = true;
            this.txtEndTaxPrice.AlgoToolTipTitle = "Verlog";
            this.txtEndTaxPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtEndTaxPrice.BackColor = System.Drawing.Color.White;
            this.txtEndTaxPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndTaxPrice.Enabled = false;
            this.txtEndTaxPrice.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.txtEndTaxPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtEndTaxPrice.Location = new System.Drawing.Point(476, 10);
            this.txtEndTaxPrice.Name = "txtEndTaxPrice";
            this.txtEndTaxPrice.Size = new System.Drawing.Size(104, 25);
            this.txtEndTaxPrice.TabIndex = 1;
            this.txtEndTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // txtEndSkontoAmount
            //
            this.txtEndSkontoAmount.AlgoErrorAvailable = false;
            this.txtEndSkontoAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEndSkontoAmount.AlgoIsInputRequired = false;
            this.txtEndSkontoAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEndSkontoAmount.AlgoLanguageStrings")));
            this.txtEndSkontoAmount.AlgoMasked = Mask.Currency;
            this.txtEndSkontoAmount.AlgoPlayErrorSound = true;
            this.txtEndSkontoAmount.AlgoToolTipTitle = "Verlog";
            this.txtEndSkontoAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtEndSkontoAmount.BackColor = System.Drawing.Color.White;
            this.txtEndSkontoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEndSkontoAmount.Enabled = false;
            this.txtEndSkontoAmount.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.txtEndSkontoAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtEndSkontoAmount.Location = new System.Drawing.Point(113, 10);
            this.txtEndSkontoAmount.Name = "txtEndSkontoAmount";
            this.txtEndSkontoAmount.Size = new System.Drawing.Size(74, 25);
            this.txtEndSkontoAmount.TabIndex = 123;
            this.txtEndSkontoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblCountOfPrintouts
            //
            this.lblCountOfPrintouts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfPrintouts.AutoSize = true;
            this.lblCountOfPrintouts.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblCountOfPrintouts.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfPrintouts.Location = new System.Drawing.Point(440, 67);
            this.lblCountOfPrintouts.Name = "lblCountOfPrintouts";
            this.lblCountOfPrintouts.Size = new System.Drawing.Size(118, 16);
            this.lblCountOfPrintouts.TabIndex = 10;
            this.lblCountOfPrintouts.Text = "Anz. Ausdrücke---";
            this.lblCountOfPrintouts.Visible = false;
            //
            // lblShortDescription
            //
            this.lblShortDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShortDescription.AutoSize = true;
            this.lblShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblShortDescription.ForeColor = System.Drawing.Color.Black;
            this.lblShortDescription.Location = new System.Drawing.Point(440, 7);
            this.lblShortDescription.Name = "lblShortDescription";
            this.lblShortDescription.Size = new System.Drawing.Size(123, 16);
            this.lblShortDescription.TabIndex = 130;
            this.lblShortDescription.Text = "Kurzbeschreibung";
            //
            // panel6
            //
            this.panel6.AutoSize = true;
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.algoLayoutTablePosition);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(789, 1);
            this.panel6.Margin = new System.Windows.Forms.Padding(1);
            this.panel6.Name = "panel6";
            this.algoLayoutTableMain.SetRowSpan(this.panel6, 19);
            this.panel6.Size = new System.Drawing.Size(310, 799);
            this.panel6.TabIndex = 136;
            //
            // algoLayoutTablePosition
            //
            this.algoLayoutTablePosition.BackColor = System.Drawing.Color.White;
            this.algoLayoutTablePosition.ColumnCount = 5;
            this.algoLayoutTablePosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTablePosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.79F));
            this.algoLayoutTablePosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.21F));
            this.algoLayoutTablePosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTablePosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.algoLayoutTablePosition.Controls.Add(this.cmdSearchProduct, 3, 0);
            this.algoLayoutTablePosition.Controls.Add(this.txtTaxPercent, 1, 10);
            this.algoLayoutTablePosition.Controls.Add(this.cmdEnterBruttoPrice, 3, 8);
            this.algoLayoutTablePosition.Controls.Add(this.cmdProducts, 4, 0);
            this.algoLayoutTablePosition.Controls.Add(this.lblTaxPercent, 0, 10);
            this.algoLayoutTablePosition.Controls.Add(this.txtRebatte, 1, 9);
            this.algoLayoutTablePosition.Controls.Add(this.txtPrice, 1, 8);
            this.algoLayoutTablePosition.Controls.Add(this.txtPurchasePrice, 1, 7);
            this.algoLayoutTablePosition.Controls.Add(this.lblSalesRebatte, 0, 9);
            this.algoLayoutTablePosition.Controls.Add(this.panel1, 0, 11);
            this.algoLayoutTablePosition.Controls.Add(this.lblSalesPrice, 0, 8);
            this.algoLayoutTablePosition.Controls.Add(this.txtSupplierProductNr, 1, 5);
            this.algoLayoutTablePosition.Controls.Add(this.lblPurchasePrice, 0, 7);
            this.algoLayoutTablePosition.Controls.Add(this.txtQuantity, 1, 6);
            this.algoLayoutTablePosition.Controls.Add(this.cmbUnits, 1, 4);
            this.algoLayoutTablePosition.Controls.Add(this.lblSalesQuantity, 0, 6);
            this.algoLayoutTablePosition.Controls.Add(this.lblSupplierProductNr, 0, 5);
            this.algoLayoutTablePosition.Controls.Add(this.cmbProductCategory, 1, 3);
            this.algoLayoutTablePosition.Controls.Add(this.lblUnit, 0, 4);
            this.algoLayoutTablePosition.Controls.Add(this.txtProductDescription, 1, 2);
            this.algoLayoutTablePosition.Controls.Add(this.lblProductCategory, 0, 3);
            this.algoLayoutTablePosition.Controls.Add(this.lblProductGroupName, 0, 1);
            this.algoLayoutTablePosition.Controls.Add(this.lblProductDescription, 0, 2);
            this.algoLayoutTablePosition.Controls.Add(this.lblProduct, 0, 0);
            this.algoLayoutTablePosition.Controls.Add(this.txtProductGroupName, 1, 1);
            this.algoLayoutTablePosition.Controls.Add(this.txtPositionRebatte, 1, 12);
            this.algoLayoutTablePosition.Controls.Add(this.txtPositionNettoPrice, 1, 13);
            this.algoLayoutTablePosition.Controls.Add(this.txtPositionTaxPrice, 1, 14);
            this.algoLayoutTablePosition.Controls.Add(this.txtPositionBruttoPrice, 1, 15);
            this.algoLayoutTablePosition.Controls.Add(this.lblPositionRebatte, 0, 12);
            this.algoLayoutTablePosition.Controls.Add(this.lblPositionNettoPrice, 0, 13);
            this.algoLayoutTablePosition.Controls.Add(this.lblPositionTaxPrice, 0, 14);
            this.algoLayoutTablePosition.Controls.Add(this.lblPositionBruttoPrice, 0, 15);
            this.algoLayoutTablePosition.Controls.Add(this.cmbProduct, 1, 0);
            this.algoLayoutTablePosition.Controls.Add(this.txtPositionPrice, 3, 7);
            this.algoLayoutTablePosition.Controls.Add(this.lblPositionPrice, 3, 10);
            this.algoLayoutTablePosition.Controls.Add(this.cmdUnits, 4, 4);
            this.algoLayoutTablePosition.Controls.Add(this.cmdNewPosition, 3, 13);
            this.algoLayoutTablePosition.Controls.Add(this.cmdChangePosition, 3, 14);
            this.algoLayoutTablePosition.Controls.Add(this.cmdDeletePosition, 3, 15);
            this.algoLayoutTablePosition.Controls.Add(this.cmdMovePositionUp, 0, 17);
            this.algoLayoutTablePosition.Controls.Add(this.cmdMovePositionDown, 1, 17);
            this.algoLayoutTablePosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTablePosition.Location = new System.Drawing.Point(0, 0);
            this.algoLayoutTablePosition.Name = "algoLayoutTablePosition";
            this.algoLayoutTablePosition.RowCount = 18;
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTablePosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTablePosition.Size = new System.Drawing.Size(310, 799);
            this.algoLayoutTablePosition.TabIndex = 0;
            //
            // cmdSearchProduct
            //
            this.cmdSearchProduct.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmdSearchProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchProduct.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.cmdSearchProduct.ForeColor = System.Drawing.Color.White;
            this.cmdSearchProduct.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchProduct.Image")));
            this.cmdSearchProduct.Location = new System.Drawing.Point(193, 3);
            this.cmdSearchProduct.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchProduct.Name = "cmdSearchProduct";
            this.cmdSearchProduct.Size = new System.Drawing.Size(44, 23);
            this.cmdSearchProduct.TabIndex = 1;
            this.cmdSearchProduct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchProduct.UseVisualStyleBackColor = false;
            this.cmdSearchProduct.Click += new System.EventHandler(this.cmdSearchProduct_Click);
            //
            // txtTaxPercent
            //
            this.txtTaxPercent.AlgoErrorAvailable = false;
            this.txtTaxPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTaxPercent.AlgoIsInputRequired = false;
            this.txtTaxPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTaxPercent.AlgoLanguageStrings")));
            this.txtTaxPercent.AlgoMasked = Mask.Percent;
            this.txtTaxPercent.AlgoPlayErrorSound = true;
            this.txtTaxPercent.AlgoToolTipTitle = "Verlog";
            this.txtTaxPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.algoLayoutTablePosition.SetColumnSpan(this.txtTaxPercent, 2);
            this.txtTaxPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTaxPercent.Location = new System.Drawing.Point(123, 504);
            this.txtTaxPercent.Name = "txtTaxPercent";
            this.txtTaxPercent.Size = new System.Drawing.Size(61, 22);
            this.txtTaxPercent.TabIndex = 23;
            this.txtTaxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxPercent.TextChanged += new System.EventHandler(this.txtTaxPercent_TextChanged);
            //
            // cmdEnterBruttoPrice
            //
            this.cmdEnterBruttoPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.algoLayoutTablePosition.SetColumnSpan(this.cmdEnterBruttoPrice, 2);
            this.cmdEnterBruttoPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEnterBruttoPrice.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.cmdEnterBruttoPrice.ForeColor = System.Drawing.Color.White;
            this.cmdEnterBruttoPrice.Location = new System.Drawing.Point(190, 440);
            this.cmdEnterBruttoPrice.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdEnterBruttoPrice.Name = "cmdEnterBruttoPrice";
            this.cmdEnterBruttoPrice.Size = new System.Drawing.Size(92, 28);
            this.cmdEnterBruttoPrice.TabIndex = 40;
            this.cmdEnterBruttoPrice.Text = "Brutto eingeben---";
            this.cmdEnterBruttoPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEnterBruttoPrice.UseVisualStyleBackColor = false;
            this.cmdEnterBruttoPrice.Click += new System.EventHandler(this.cmdEnterBruttoPrice_Click);
            //
            // cmdProducts
            //
            this.cmdProducts.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmdProducts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdProducts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProducts.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.cmdProducts.ForeColor = System.Drawing.Color.White;
            this.cmdProducts.Location = new System.Drawing.Point(265, 3);
            this.cmdProducts.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdProducts.Name = "cmdProducts";
            this.cmdProducts.Size = new System.Drawing.Size(45, 23);
            this.cmdProducts.TabIndex = 39;
            this.cmdProducts.Text = "...";
            this.cmdProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdProducts.UseVisualStyleBackColor = false;
            this.cmdProducts.Click += new System.EventHandler(this.cmdProducts_Click);
            //
            // lblTaxPercent
            //
            this.lblTaxPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaxPercent.AutoSize = true;
            this.lblTaxPercent.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblTaxPercent.ForeColor = System.Drawing.Color.Black;
            this.lblTaxPercent.Location = new System.Drawing.Point(3, 507);
            this.lblTaxPercent.Name = "lblTaxPercent";
            this.lblTaxPercent.Size = new System.Drawing.Size(39, 16);
            this.lblTaxPercent.TabIndex = 120;
            this.lblTaxPercent.Text = "Ust---";
            //
            // txtRebatte
            //
            this.txtRebatte.AlgoErrorAvailable = false;
            this.txtRebatte.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtRebatte.AlgoIsInputRequired = false;
            this.txtRebatte.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRebatte.AlgoLanguageStrings")));
            this.txtRebatte.AlgoMasked = Mask.Percent;
            this.txtRebatte.AlgoPlayErrorSound = true;
            this.txtRebatte.AlgoToolTipTitle = "Verlog";
            this.txtRebatte.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.algoLayoutTablePosition.SetColumnSpan(this.txtRebatte, 2);
            this.txtRebatte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRebatte.Location = new System.Drawing.Point(123, 474);
            this.txtRebatte.Name = "txtRebatte";
            this.txtRebatte.Size = new System.Drawing.Size(61, 22);
            this.txtRebatte.TabIndex = 22;
            this.txtRebatte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRebatte.TextChanged += new System.EventHandler(this.txtRebatte_TextChanged);
            //
            // txtPrice
            //
            this.txtPrice.AlgoErrorAvailable = false;
            this.txtPrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPrice.AlgoIsInputRequired = false;
            this.txtPrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPrice.AlgoLanguageStrings")));
            this.txtPrice.AlgoMasked = Mask.Currency;
            this.txtPrice.AlgoPlayErrorSound = true;
            this.txtPrice.AlgoToolTipTitle = "Verlog";
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.algoLayoutTablePosition.SetColumnSpan(this.txtPrice, 2);
            this.txtPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPrice.Location = new System.Drawing.Point(123, 444);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(61, 22);
            this.txtPrice.TabIndex = 21;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            //
            // txtPurchasePrice
            //
            this.txtPurchasePrice.AlgoErrorAvailable = false;
            this.txtPurchasePrice.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtPurchasePrice.AlgoIsInputRequired = false;
            this.txtPurchasePrice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPurchasePrice.AlgoLanguageStrings")));
            this.txtPurchasePrice.AlgoMasked = Mask.Currency;
            this.txtPurchasePrice.AlgoPlayErrorSound = true;
            this.txtPurchasePrice.AlgoToolTipTitle = "Verlog";
            this.txtPurchasePrice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtPurchasePrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.algoLayoutTablePosition.SetColumnSpan(this.txtPurchasePrice, 2);
            this.txtPurchasePrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPurchasePrice.Location = new System.Drawing.Point(123, 414);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(61, 22);
            this.txtPurchasePrice.TabIndex = 41;
            this.txtPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblSalesRebatte
            //
            this.lblSalesRebatte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesRebatte.AutoSize = true;
            this.lblSalesRebatte.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblSalesRebatte.ForeColor = System.Drawing.Color.Black;
            this.lblSalesRebatte.Location = new System.Drawing.Point(3, 477);
            this.lblSalesRebatte.Name = "lblSalesRebatte";
            this.lblSalesRebatte.Size = new System.Drawing.Size(61, 16);
            this.lblSalesRebatte.TabIndex = 119;
            this.lblSalesRebatte.Text = "Rabatt---";
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.algoLayoutTablePosition.SetColumnSpan(this.panel1, 5);
            this.panel1.Controls.Add(this.lblDescriptionPosPrices);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(3, 530);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(307, 20);
            this.panel1.TabIndex = 98;
            //
            // lblDescriptionPosPrices
            //
            this.lblDescriptionPosPrices.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescriptionPosPrices.AutoSize = true;
            this.lblDescriptionPosPrices.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblDescriptionPosPrices.ForeColor = System.Drawing.Color.White;
            this.lblDescriptionPosPrices.Location = new System.Drawing.Point(3, 2);
            this.lblDescriptionPosPrices.Name = "lblDescriptionPosPrices";
            this.lblDescriptionPosPrices.Size = new System.Drawing.Size(110, 16);
            this.lblDescriptionPosPrices.TabIndex = 97;
            this.lblDescriptionPosPrices.Text = "Preisübersicht---";
            //
            // lblSalesPrice
            //
            this.lblSalesPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPrice.AutoSize = true;
            this.lblSalesPrice.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblSalesPrice.ForeColor = System.Drawing.Color.Black;
            this.lblSalesPrice.Location = new System.Drawing.Point(3, 447);
            this.lblSalesPrice.Name = "lblSalesPrice";
            this.lblSalesPrice.Size = new System.Drawing.Size(97, 16);
            this.lblSalesPrice.TabIndex = 113;
            this.lblSalesPrice.Text = "Verkaufspreis-";
            //
            // txtSupplierProductNr
            //
            this.txtSupplierProductNr.AlgoErrorAvailable = false;
            this.txtSupplierProductNr.AlgoFilter = "";
            this.txtSupplierProductNr.AlgoIsInputRequired = false;
            this.txtSupplierProductNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSupplierProductNr.AlgoLanguageStrings")));
            this.txtSupplierProductNr.AlgoMasked = Mask.None;
            this.txtSupplierProductNr.AlgoPlayErrorSound = true;
            this.txtSupplierProductNr.AlgoToolTipTitle = "Verlog";
            this.txtSupplierProductNr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtSupplierProductNr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.algoLayoutTablePosition.SetColumnSpan(this.txtSupplierProductNr, 3);
            this.txtSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSupplierProductNr.Location = new System.Drawing.Point(123, 354);
            this.txtSupplierProductNr.Name = "txtSupplierProductNr";
            this.txtSupplierProductNr.Size = new System.Drawing.Size(111, 22);
            this.txtSupplierProductNr.TabIndex = 42;
            this.txtSupplierProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSupplierProductNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierProductNr_KeyDown);
            this.txtSupplierProductNr.Leave += new System.EventHandler(this.txtSupplierProductNr_Leave);
            //
            // lblPurchasePrice
            //
            this.lblPurchasePrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePrice.AutoSize = true;
            this.lblPurchasePrice.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblPurchasePrice.ForeColor = System.Drawing.Color.Black;
            this.lblPurchasePrice.Location = new System.Drawing.Point(3, 417);
            this.lblPurchasePrice.Name = "lblPurchasePrice";
            this.lblPurchasePrice.Size = new System.Drawing.Size(100, 16);
            this.lblPurchasePrice.TabIndex = 115;
            this.lblPurchasePrice.Text = "Einkaufspreis--";
            //
            // txtQuantity
            //
            this.txtQuantity.AlgoErrorAvailable = false;
            this.txtQuantity.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtQuantity.AlgoIsInputRequired = false;
            this.txtQuantity.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtQuantity.AlgoLanguageStrings")));
            this.txtQuantity.AlgoMasked = Mask.Digit;
            this.txtQuantity.AlgoPlayErrorSound = true;
            this.txtQuantity.AlgoToolTipTitle = "Verlog";
            this.txtQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.algoLayoutTablePosition.SetColumnSpan(this.txtQuantity, 2);
            this.txtQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtQuantity.Location = new System.Drawing.Point(123, 384);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(61, 22);
            this.txtQuantity.TabIndex = 20;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            //
            // cmbUnits
            //
            this.cmbUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.cmbUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.algoLayoutTablePosition.SetColumnSpan(this.cmbUnits, 3);
            this.cmbUnits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmbUnits.FormattingEnabled = true;
            this.cmbUnits.Location = new System.Drawing.Point(123, 323);
            this.cmbUnits.MaxLength = 80;
            this.cmbUnits.Name = "cmbUnits";
            this.cmbUnits.Size = new System.Drawing.Size(111, 24);
            this.cmbUnits.TabIndex = 18;
            this.cmbUnits.SelectedIndexChanged += new System.EventHandler(this.cmbUnits_SelectedIndexChanged);
            //
            // lblSalesQuantity
            //
            this.lblSalesQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesQuantity.AutoSize = true;
            this.lblSalesQuantity.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblSalesQuantity.ForeColor = System.Drawing.Color.Black;
            this.lblSalesQuantity.Location = new System.Drawing.Point(3, 387);
            this.lblSalesQuantity.Name = "lblSalesQuantity";
            this.lblSalesQuantity.Size = new System.Drawing.Size(63, 16);
            this.lblSalesQuantity.TabIndex = 108;
            this.lblSalesQuantity.Text = "Menge---";
            //
            // lblSupplierProductNr
            //
            this.lblSupplierProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierProductNr.AutoSize = true;
            this.lblSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblSupplierProductNr.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierProductNr.Location = new System.Drawing.Point(3, 357);
            this.lblSupplierProductNr.Name = "lblSupplierProductNr";
            this.lblSupplierProductNr.Size = new System.Drawing.Size(111, 16);
            this.lblSupplierProductNr.TabIndex = 109;
            this.lblSupplierProductNr.Text = "Lief. Artikel-Nr---";
            //
            // cmbProductCategory
            //
            this.cmbProductCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.cmbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.algoLayoutTablePosition.SetColumnSpan(this.cmbProductCategory, 4);
            this.cmbProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmbProductCategory.FormattingEnabled = true;
            this.cmbProductCategory.Location = new System.Drawing.Point(123, 293);
            this.cmbProductCategory.MaxLength = 80;
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.Size = new System.Drawing.Size(184, 24);
            this.cmbProductCategory.TabIndex = 75;
            //
            // lblUnit
            //
            this.lblUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblUnit.ForeColor = System.Drawing.Color.Black;
            this.lblUnit.Location = new System.Drawing.Point(3, 327);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(64, 16);
            this.lblUnit.TabIndex = 106;
            this.lblUnit.Text = "Einheit---";
            //
            // txtProductDescription
            //
            this.txtProductDescription.AlgoErrorAvailable = false;
            this.txtProductDescription.AlgoFilter = "";
            this.txtProductDescription.AlgoIsInputRequired = false;
            this.txtProductDescription.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductDescription.AlgoLanguageStrings")));
            this.txtProductDescription.AlgoMasked = Mask.None;
            this.txtProductDescription.AlgoPlayErrorSound = true;
            this.txtProductDescription.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTablePosition.SetColumnSpan(this.txtProductDescription, 4);
            this.txtProductDescription.ContextMenuStrip = this.contextMenuStripProductDescription;
            this.txtProductDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtProductDescription.Location = new System.Drawing.Point(123, 63);
            this.txtProductDescription.Multiline = true;
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtProductDescription.Size = new System.Drawing.Size(184, 224);
            this.txtProductDescription.TabIndex = 17;
            //
            // contextMenuStripProductDescription
            //
            this.contextMenuStripProductDescription.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editierenToolStripMenuItem});
            this.contextMenuStripProductDescription.Name = "contextMenuStripProductDescription";
            this.contextMenuStripProductDescription.Size = new System.Drawing.Size(136, 26);
            this.contextMenuStripProductDescription.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripProductDescription_Opening);
            //
            // editierenToolStripMenuItem
            //
            this.editierenToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.editierenToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.editierenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editierenToolStripMenuItem.Image")));
            this.editierenToolStripMenuItem.Name = "editierenToolStripMenuItem";
            this.editierenToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.editierenToolStripMenuItem.Text = "Editieren---";
            this.editierenToolStripMenuItem.Click += new System.EventHandler(this.editierenToolStripMenuItem_Click);
            //
            // lblProductCategory
            //
            this.lblProductCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductCategory.AutoSize = true;
            this.lblProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblProductCategory.ForeColor = System.Drawing.Color.Black;
            this.lblProductCategory.Location = new System.Drawing.Point(3, 297);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new System.Drawing.Size(77, 16);
            this.lblProductCategory.TabIndex = 110;
            this.lblProductCategory.Text = "Category---";
            //
            // lblProductGroupName
            //
            this.lblProductGroupName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductGroupName.AutoSize = true;
            this.lblProductGroupName.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblProductGroupName.ForeColor = System.Drawing.Color.Black;
            this.lblProductGroupName.Location = new System.Drawing.Point(3, 37);
            this.lblProductGroupName.Name = "lblProductGroupName";
            this.lblProductGroupName.Size = new System.Drawing.Size(114, 16);
            this.lblProductGroupName.TabIndex = 113;
            this.lblProductGroupName.Text = "Produktgruppe---";
            //
            // lblProductDescription
            //
            this.lblProductDescription.AutoSize = true;
            this.lblProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblProductDescription.ForeColor = System.Drawing.Color.Black;
            this.lblProductDescription.Location = new System.Drawing.Point(3, 67);
            this.lblProductDescription.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblProductDescription.Name = "lblProductDescription";
            this.lblProductDescription.Size = new System.Drawing.Size(107, 16);
            this.lblProductDescription.TabIndex = 111;
            this.lblProductDescription.Text = "Beschreibung---";
            //
            // lblProduct
            //
            this.lblProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, 0);
            this.lblProduct.ForeColor = System.Drawing.Color.Black;
            this.lblProduct.Location = new System.Drawing.Point(3, 7);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(69, 16);
            this.lblProduct.TabIndex = 104;
            this.lblProduct.Text = "Product---";
            //
            // txtProductGroupName
            //
            this.txtProductGroupName.AlgoErrorAvailable = false;
            this.txtProductGroupName.AlgoFilter = "";
            this.txtProductGroupName.AlgoIsInputRequired = false;
            this.txtProductGroupName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtProductGroupName.AlgoLanguageStrings")));
            this.txtProductGroupName.AlgoMasked = Mask.None;
            this.txtProductGroupName.AlgoPlayErrorSound = true;
            this.txtProductGroupName.AlgoToolTipTitle = "Verlog";
            this.txtProductGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.algoLayoutTablePosition.SetColumnSpan(this.txtProductGroupName, 4);
        }
    }
}
