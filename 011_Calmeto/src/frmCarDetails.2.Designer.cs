namespace Calmeto
{
    partial class frmCarDetails
    {
       private void InitializeComponentPart2()
       {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCarDetails));
        this.lblRegistrationNumber.Text = "Kennzeichen---";
        this.txtKilometresMileage.AlgoErrorAvailable = false;
        this.txtKilometresMileage.AlgoFilter = "";
        this.txtKilometresMileage.AlgoIsInputRequired = false;
        this.txtKilometresMileage.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtKilometresMileage.AlgoLanguageStrings")));
        this.txtKilometresMileage.AlgoMasked = Calmeto.Mask.None;
        this.txtKilometresMileage.AlgoPlayErrorSound = true;
        this.txtKilometresMileage.AlgoToolTipTitle = "Verlog";
        this.txtKilometresMileage.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.algoLayoutTableMain.SetColumnSpan(this.txtKilometresMileage, 2);
        this.txtKilometresMileage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtKilometresMileage.Location = new System.Drawing.Point(726, 154);
        this.txtKilometresMileage.Name = "txtKilometresMileage";
        this.txtKilometresMileage.Size = new System.Drawing.Size(144, 22);
        this.txtKilometresMileage.TabIndex = 11;
        this.txtKilometresMileage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // txtAllowedDate
        //
        this.txtAllowedDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtAllowedDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
        this.algoLayoutTableMain.SetColumnSpan(this.txtAllowedDate, 2);
        this.txtAllowedDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtAllowedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.txtAllowedDate.Location = new System.Drawing.Point(726, 214);
        this.txtAllowedDate.Name = "txtAllowedDate";
        this.txtAllowedDate.Size = new System.Drawing.Size(124, 22);
        this.txtAllowedDate.TabIndex = 15;
        this.txtAllowedDate.ValueChanged += new System.EventHandler(this.txtAllowedDate_ValueChanged);
        //
        // cmbTypeOfDrive
        //
        this.cmbTypeOfDrive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
        this.algoLayoutTableMain.SetColumnSpan(this.cmbTypeOfDrive, 2);
        this.cmbTypeOfDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbTypeOfDrive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbTypeOfDrive.FormattingEnabled = true;
        this.cmbTypeOfDrive.Location = new System.Drawing.Point(263, 393);
        this.cmbTypeOfDrive.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
        this.cmbTypeOfDrive.MaxLength = 80;
        this.cmbTypeOfDrive.Name = "cmbTypeOfDrive";
        this.cmbTypeOfDrive.Size = new System.Drawing.Size(195, 24);
        this.cmbTypeOfDrive.TabIndex = 26;
        //
        // lblTypeOfDrive
        //
        this.lblTypeOfDrive.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblTypeOfDrive.AutoSize = true;
        this.lblTypeOfDrive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTypeOfDrive.ForeColor = System.Drawing.Color.Black;
        this.lblTypeOfDrive.Location = new System.Drawing.Point(4, 397);
        this.lblTypeOfDrive.Name = "lblTypeOfDrive";
        this.lblTypeOfDrive.Size = new System.Drawing.Size(105, 16);
        this.lblTypeOfDrive.TabIndex = 95;
        this.lblTypeOfDrive.Text = "Type Of Drive---";
        //
        // txtCarNr
        //
        this.txtCarNr.AlgoErrorAvailable = false;
        this.txtCarNr.AlgoFilter = "";
        this.txtCarNr.AlgoIsInputRequired = false;
        this.txtCarNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCarNr.AlgoLanguageStrings")));
        this.txtCarNr.AlgoMasked = Calmeto.Mask.None;
        this.txtCarNr.AlgoPlayErrorSound = true;
        this.txtCarNr.AlgoToolTipTitle = "Verlog";
        this.txtCarNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtCarNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtCarNr.Location = new System.Drawing.Point(514, 64);
        this.txtCarNr.MaxLength = 255;
        this.txtCarNr.Name = "txtCarNr";
        this.txtCarNr.Size = new System.Drawing.Size(44, 22);
        this.txtCarNr.TabIndex = 73;
        this.txtCarNr.Visible = false;
        //
        // lblEngineIdentificationNr
        //
        this.lblEngineIdentificationNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblEngineIdentificationNr.AutoSize = true;
        this.lblEngineIdentificationNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblEngineIdentificationNr.ForeColor = System.Drawing.Color.Black;
        this.lblEngineIdentificationNr.Location = new System.Drawing.Point(4, 277);
        this.lblEngineIdentificationNr.Name = "lblEngineIdentificationNr";
        this.lblEngineIdentificationNr.Size = new System.Drawing.Size(62, 16);
        this.lblEngineIdentificationNr.TabIndex = 82;
        this.lblEngineIdentificationNr.Text = "Motor-Nr";
        //
        // txtEngineIdentificationNr
        //
        this.txtEngineIdentificationNr.AlgoErrorAvailable = false;
        this.txtEngineIdentificationNr.AlgoFilter = "";
        this.txtEngineIdentificationNr.AlgoIsInputRequired = false;
        this.txtEngineIdentificationNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEngineIdentificationNr.AlgoLanguageStrings")));
        this.txtEngineIdentificationNr.AlgoMasked = Calmeto.Mask.None;
        this.txtEngineIdentificationNr.AlgoPlayErrorSound = true;
        this.txtEngineIdentificationNr.AlgoToolTipTitle = "Verlog";
        this.txtEngineIdentificationNr.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtEngineIdentificationNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtEngineIdentificationNr.Location = new System.Drawing.Point(264, 274);
        this.txtEngineIdentificationNr.MaxLength = 50;
        this.txtEngineIdentificationNr.Name = "txtEngineIdentificationNr";
        this.txtEngineIdentificationNr.Size = new System.Drawing.Size(94, 22);
        this.txtEngineIdentificationNr.TabIndex = 18;
        //
        // lblNationalerCode
        //
        this.lblNationalerCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblNationalerCode.AutoSize = true;
        this.lblNationalerCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblNationalerCode.ForeColor = System.Drawing.Color.Black;
        this.lblNationalerCode.Location = new System.Drawing.Point(566, 247);
        this.lblNationalerCode.Name = "lblNationalerCode";
        this.lblNationalerCode.Size = new System.Drawing.Size(111, 16);
        this.lblNationalerCode.TabIndex = 61;
        this.lblNationalerCode.Text = "Nationaler Code";
        //
        // txtNationalerCode
        //
        this.txtNationalerCode.AlgoErrorAvailable = false;
        this.txtNationalerCode.AlgoFilter = "";
        this.txtNationalerCode.AlgoIsInputRequired = false;
        this.txtNationalerCode.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNationalerCode.AlgoLanguageStrings")));
        this.txtNationalerCode.AlgoMasked = Calmeto.Mask.None;
        this.txtNationalerCode.AlgoPlayErrorSound = true;
        this.txtNationalerCode.AlgoToolTipTitle = "Verlog";
        this.txtNationalerCode.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.algoLayoutTableMain.SetColumnSpan(this.txtNationalerCode, 2);
        this.txtNationalerCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtNationalerCode.Location = new System.Drawing.Point(726, 244);
        this.txtNationalerCode.MaxLength = 20;
        this.txtNationalerCode.Name = "txtNationalerCode";
        this.txtNationalerCode.Size = new System.Drawing.Size(144, 22);
        this.txtNationalerCode.TabIndex = 17;
        //
        // lblCarLocation
        //
        this.lblCarLocation.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblCarLocation.AutoSize = true;
        this.lblCarLocation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCarLocation.ForeColor = System.Drawing.Color.Black;
        this.lblCarLocation.Location = new System.Drawing.Point(566, 367);
        this.lblCarLocation.Name = "lblCarLocation";
        this.lblCarLocation.Size = new System.Drawing.Size(74, 16);
        this.lblCarLocation.TabIndex = 128;
        this.lblCarLocation.Text = "Standort---";
        //
        // txtCarLocation
        //
        this.txtCarLocation.AlgoErrorAvailable = false;
        this.txtCarLocation.AlgoFilter = "";
        this.txtCarLocation.AlgoIsInputRequired = false;
        this.txtCarLocation.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCarLocation.AlgoLanguageStrings")));
        this.txtCarLocation.AlgoMasked = Calmeto.Mask.None;
        this.txtCarLocation.AlgoPlayErrorSound = true;
        this.txtCarLocation.AlgoToolTipTitle = "Verlog";
        this.txtCarLocation.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.algoLayoutTableMain.SetColumnSpan(this.txtCarLocation, 2);
        this.txtCarLocation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtCarLocation.Location = new System.Drawing.Point(726, 364);
        this.txtCarLocation.MaxLength = 100;
        this.txtCarLocation.Name = "txtCarLocation";
        this.txtCarLocation.Size = new System.Drawing.Size(144, 22);
        this.txtCarLocation.TabIndex = 25;
        //
        // lblStaplerId
        //
        this.lblStaplerId.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblStaplerId.AutoSize = true;
        this.lblStaplerId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblStaplerId.ForeColor = System.Drawing.Color.Black;
        this.lblStaplerId.Location = new System.Drawing.Point(566, 397);
        this.lblStaplerId.Name = "lblStaplerId";
        this.lblStaplerId.Size = new System.Drawing.Size(83, 16);
        this.lblStaplerId.TabIndex = 126;
        this.lblStaplerId.Text = "Stapler-ID---";
        //
        // txtStaplerId
        //
        this.txtStaplerId.AlgoErrorAvailable = false;
        this.txtStaplerId.AlgoFilter = "";
        this.txtStaplerId.AlgoIsInputRequired = false;
        this.txtStaplerId.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtStaplerId.AlgoLanguageStrings")));
        this.txtStaplerId.AlgoMasked = Calmeto.Mask.None;
        this.txtStaplerId.AlgoPlayErrorSound = true;
        this.txtStaplerId.AlgoToolTipTitle = "Verlog";
        this.txtStaplerId.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.algoLayoutTableMain.SetColumnSpan(this.txtStaplerId, 2);
        this.txtStaplerId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtStaplerId.Location = new System.Drawing.Point(726, 394);
        this.txtStaplerId.MaxLength = 20;
        this.txtStaplerId.Name = "txtStaplerId";
        this.txtStaplerId.Size = new System.Drawing.Size(144, 22);
        this.txtStaplerId.TabIndex = 27;
        //
        // lblMast
        //
        this.lblMast.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblMast.AutoSize = true;
        this.lblMast.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMast.ForeColor = System.Drawing.Color.Black;
        this.lblMast.Location = new System.Drawing.Point(566, 427);
        this.lblMast.Name = "lblMast";
        this.lblMast.Size = new System.Drawing.Size(49, 16);
        this.lblMast.TabIndex = 121;
        this.lblMast.Text = "Mast---";
        //
        // cmdMast
        //
        this.cmdMast.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmdMast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
        this.cmdMast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cmdMast.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdMast.ForeColor = System.Drawing.Color.White;
        this.cmdMast.Location = new System.Drawing.Point(926, 423);
        this.cmdMast.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        this.cmdMast.Name = "cmdMast";
        this.cmdMast.Size = new System.Drawing.Size(46, 24);
        this.cmdMast.TabIndex = 1;
        this.cmdMast.Text = "...";
        this.cmdMast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.cmdMast.UseVisualStyleBackColor = false;
        this.cmdMast.Click += new System.EventHandler(this.cmdMast_Click);
        //
        // cmbMast
        //
        this.cmbMast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
        this.algoLayoutTableMain.SetColumnSpan(this.cmbMast, 3);
        this.cmbMast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbMast.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbMast.FormattingEnabled = true;
        this.cmbMast.Location = new System.Drawing.Point(725, 423);
        this.cmbMast.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
        this.cmbMast.MaxLength = 80;
        this.cmbMast.Name = "cmbMast";
        this.cmbMast.Size = new System.Drawing.Size(195, 24);
        this.cmbMast.TabIndex = 0;
        //
        // txtEnginePowerPs
        //
        this.txtEnginePowerPs.AlgoErrorAvailable = false;
        this.txtEnginePowerPs.AlgoFilter = @"[-?0-9\,\.]$";
        this.txtEnginePowerPs.AlgoIsInputRequired = false;
        this.txtEnginePowerPs.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEnginePowerPs.AlgoLanguageStrings")));
        this.txtEnginePowerPs.AlgoMasked = Calmeto.Mask.Decimal;
        this.txtEnginePowerPs.AlgoPlayErrorSound = true;
        this.txtEnginePowerPs.AlgoToolTipTitle = "Verlog";
        this.txtEnginePowerPs.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.algoLayoutTableMain.SetColumnSpan(this.txtEnginePowerPs, 2);
        this.txtEnginePowerPs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtEnginePowerPs.Location = new System.Drawing.Point(726, 304);
        this.txtEnginePowerPs.MaxLength = 255;
        this.txtEnginePowerPs.Name = "txtEnginePowerPs";
        this.txtEnginePowerPs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtEnginePowerPs.Size = new System.Drawing.Size(144, 22);
        this.txtEnginePowerPs.TabIndex = 21;
        this.txtEnginePowerPs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtEnginePowerPs.Leave += new System.EventHandler(this.txtEnginePowerPs_Leave);
        //
        // lblEnginePowerPs
        //
        this.lblEnginePowerPs.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblEnginePowerPs.AutoSize = true;
        this.lblEnginePowerPs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblEnginePowerPs.ForeColor = System.Drawing.Color.Black;
        this.lblEnginePowerPs.Location = new System.Drawing.Point(566, 307);
        this.lblEnginePowerPs.Name = "lblEnginePowerPs";
        this.lblEnginePowerPs.Size = new System.Drawing.Size(104, 16);
        this.lblEnginePowerPs.TabIndex = 89;
        this.lblEnginePowerPs.Text = "Leistung (PS)---";
        //
        // txtSweptVolume
        //
        this.txtSweptVolume.AlgoErrorAvailable = false;
        this.txtSweptVolume.AlgoFilter = "";
        this.txtSweptVolume.AlgoIsInputRequired = false;
        this.txtSweptVolume.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSweptVolume.AlgoLanguageStrings")));
        this.txtSweptVolume.AlgoMasked = Calmeto.Mask.None;
        this.txtSweptVolume.AlgoPlayErrorSound = true;
        this.txtSweptVolume.AlgoToolTipTitle = "Verlog";
        this.txtSweptVolume.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.algoLayoutTableMain.SetColumnSpan(this.txtSweptVolume, 2);
        this.txtSweptVolume.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtSweptVolume.Location = new System.Drawing.Point(726, 274);
        this.txtSweptVolume.Name = "txtSweptVolume";
        this.txtSweptVolume.Size = new System.Drawing.Size(144, 22);
        this.txtSweptVolume.TabIndex = 19;
        this.txtSweptVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // lblSweptVolume
        //
        this.lblSweptVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblSweptVolume.AutoSize = true;
        this.lblSweptVolume.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSweptVolume.ForeColor = System.Drawing.Color.Black;
        this.lblSweptVolume.Location = new System.Drawing.Point(566, 277);
        this.lblSweptVolume.Name = "lblSweptVolume";
        this.lblSweptVolume.Size = new System.Drawing.Size(78, 16);
        this.lblSweptVolume.TabIndex = 73;
        this.lblSweptVolume.Text = "Hubraum---";
        //
        // lblEnginePowerKw
        //
        this.lblEnginePowerKw.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblEnginePowerKw.AutoSize = true;
        this.lblEnginePowerKw.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblEnginePowerKw.ForeColor = System.Drawing.Color.Black;
        this.lblEnginePowerKw.Location = new System.Drawing.Point(4, 307);
        this.lblEnginePowerKw.Name = "lblEnginePowerKw";
        this.lblEnginePowerKw.Size = new System.Drawing.Size(106, 16);
        this.lblEnginePowerKw.TabIndex = 57;
        this.lblEnginePowerKw.Text = "Leistung (Kw)---";
        //
        // txtEnginePowerKw
        //
        this.txtEnginePowerKw.AlgoErrorAvailable = false;
        this.txtEnginePowerKw.AlgoFilter = @"[-?0-9\,\.]$";
        this.txtEnginePowerKw.AlgoIsInputRequired = true;
        this.txtEnginePowerKw.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEnginePowerKw.AlgoLanguageStrings")));
        this.txtEnginePowerKw.AlgoMasked = Calmeto.Mask.Decimal;
        this.txtEnginePowerKw.AlgoPlayErrorSound = true;
        this.txtEnginePowerKw.AlgoToolTipTitle = "Verlog";
        this.txtEnginePowerKw.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtEnginePowerKw.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtEnginePowerKw.Location = new System.Drawing.Point(264, 304);
        this.txtEnginePowerKw.MaxLength = 100;
        this.txtEnginePowerKw.Name = "txtEnginePowerKw";
        this.txtEnginePowerKw.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtEnginePowerKw.Size = new System.Drawing.Size(94, 22);
        this.txtEnginePowerKw.TabIndex = 20;
        this.txtEnginePowerKw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtEnginePowerKw.Leave += new System.EventHandler(this.txtEnginePowerKw_Leave);
        //
        // txtNotice_2
        //
        this.txtNotice_2.AlgoErrorAvailable = false;
        this.txtNotice_2.AlgoFilter = "";
        this.txtNotice_2.AlgoIsInputRequired = false;
        this.txtNotice_2.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNotice_2.AlgoLanguageStrings")));
        this.txtNotice_2.AlgoMasked = Calmeto.Mask.None;
        this.txtNotice_2.AlgoPlayErrorSound = true;
        this.txtNotice_2.AlgoToolTipTitle = "Verlog";
        this.algoLayoutTableMain.SetColumnSpan(this.txtNotice_2, 4);
        this.txtNotice_2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtNotice_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtNotice_2.Location = new System.Drawing.Point(724, 483);
        this.txtNotice_2.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
        this.txtNotice_2.MaxLength = 255;
        this.txtNotice_2.Multiline = true;
        this.txtNotice_2.Name = "txtNotice_2";
        this.algoLayoutTableMain.SetRowSpan(this.txtNotice_2, 2);
        this.txtNotice_2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtNotice_2.Size = new System.Drawing.Size(296, 54);
        this.txtNotice_2.TabIndex = 33;
        //
        // txtZip
        //
        this.txtZip.AlgoErrorAvailable = false;
        this.txtZip.AlgoFilter = "";
        this.txtZip.AlgoIsInputRequired = false;
        this.txtZip.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtZip.AlgoLanguageStrings")));
        this.txtZip.AlgoMasked = Calmeto.Mask.None;
        this.txtZip.AlgoPlayErrorSound = true;
        this.txtZip.AlgoToolTipTitle = "Verlog";
        this.txtZip.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtZip.Enabled = false;
        this.txtZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtZip.Location = new System.Drawing.Point(264, 34);
        this.txtZip.MaxLength = 50;
        this.txtZip.Name = "txtZip";
        this.txtZip.Size = new System.Drawing.Size(94, 22);
        this.txtZip.TabIndex = 0;
        this.txtZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // txtPlace
        //
        this.txtPlace.AlgoErrorAvailable = false;
        this.txtPlace.AlgoFilter = "";
        this.txtPlace.AlgoIsInputRequired = false;
        this.txtPlace.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPlace.AlgoLanguageStrings")));
        this.txtPlace.AlgoMasked = Calmeto.Mask.None;
        this.txtPlace.AlgoPlayErrorSound = true;
        this.txtPlace.AlgoToolTipTitle = "Verlog";
        this.txtPlace.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.algoLayoutTableMain.SetColumnSpan(this.txtPlace, 3);
        this.txtPlace.Enabled = false;
        this.txtPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtPlace.Location = new System.Drawing.Point(364, 34);
        this.txtPlace.MaxLength = 100;
        this.txtPlace.Name = "txtPlace";
        this.txtPlace.Size = new System.Drawing.Size(194, 22);
        this.txtPlace.TabIndex = 1;
        //
        // lblAddress
        //
        this.lblAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblAddress.AutoSize = true;
        this.lblAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAddress.ForeColor = System.Drawing.Color.Black;
        this.lblAddress.Location = new System.Drawing.Point(566, 37);
        this.lblAddress.Name = "lblAddress";
        this.lblAddress.Size = new System.Drawing.Size(65, 16);
        this.lblAddress.TabIndex = 73;
        this.lblAddress.Text = "Adresse_";
        //
        // txtAddress
        //
        this.txtAddress.AlgoErrorAvailable = false;
        this.txtAddress.AlgoFilter = "";
        this.txtAddress.AlgoIsInputRequired = false;
        this.txtAddress.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAddress.AlgoLanguageStrings")));
        this.txtAddress.AlgoMasked = Calmeto.Mask.None;
        this.txtAddress.AlgoPlayErrorSound = true;
        this.txtAddress.AlgoToolTipTitle = "Verlog";
        this.txtAddress.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.algoLayoutTableMain.SetColumnSpan(this.txtAddress, 3);
        this.txtAddress.Enabled = false;
        this.txtAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtAddress.Location = new System.Drawing.Point(726, 34);
        this.txtAddress.MaxLength = 255;
        this.txtAddress.Name = "txtAddress";
        this.txtAddress.Size = new System.Drawing.Size(194, 22);
        this.txtAddress.TabIndex = 3;
        //
        // txtBatteryType
        //
        this.txtBatteryType.AlgoErrorAvailable = false;
        this.txtBatteryType.AlgoFilter = "";
        this.txtBatteryType.AlgoIsInputRequired = false;
        this.txtBatteryType.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBatteryType.AlgoLanguageStrings")));
        this.txtBatteryType.AlgoMasked = Calmeto.Mask.None;
        this.txtBatteryType.AlgoPlayErrorSound = true;
        this.txtBatteryType.AlgoToolTipTitle = "Verlog";
        this.txtBatteryType.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtBatteryType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtBatteryType.Location = new System.Drawing.Point(264, 304);
        this.txtBatteryType.MaxLength = 30;
        this.txtBatteryType.Name = "txtBatteryType";
        this.txtBatteryType.Size = new System.Drawing.Size(144, 22);
        this.txtBatteryType.TabIndex = 100;
        //
        // lblBatteryType
        //
        this.lblBatteryType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblBatteryType.AutoSize = true;
        this.lblBatteryType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBatteryType.ForeColor = System.Drawing.Color.Black;
        this.lblBatteryType.Location = new System.Drawing.Point(4, 307);
        this.lblBatteryType.Name = "lblBatteryType";
        this.lblBatteryType.Size = new System.Drawing.Size(95, 16);
        this.lblBatteryType.TabIndex = 101;
        this.lblBatteryType.Text = "BatteryType---";
        //
        // txtBatteryElectricalVoltage
        //
        this.txtBatteryElectricalVoltage.AlgoErrorAvailable = false;
        this.txtBatteryElectricalVoltage.AlgoFilter = "";
        this.txtBatteryElectricalVoltage.AlgoIsInputRequired = false;
        this.txtBatteryElectricalVoltage.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBatteryElectricalVoltage.AlgoLanguageStrings")));
        this.txtBatteryElectricalVoltage.AlgoMasked = Calmeto.Mask.None;
        this.txtBatteryElectricalVoltage.AlgoPlayErrorSound = true;
        this.txtBatteryElectricalVoltage.AlgoToolTipTitle = "Verlog";
        this.txtBatteryElectricalVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtBatteryElectricalVoltage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtBatteryElectricalVoltage.Location = new System.Drawing.Point(641, 274);
        this.txtBatteryElectricalVoltage.MaxLength = 7;
        this.txtBatteryElectricalVoltage.Name = "txtBatteryElectricalVoltage";
        this.txtBatteryElectricalVoltage.Size = new System.Drawing.Size(105, 22);
        this.txtBatteryElectricalVoltage.TabIndex = 100;
        //
        // lblBatteryElectricalVoltage
        //
        this.lblBatteryElectricalVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblBatteryElectricalVoltage.AutoSize = true;
        this.lblBatteryElectricalVoltage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBatteryElectricalVoltage.ForeColor = System.Drawing.Color.Black;
        this.lblBatteryElectricalVoltage.Location = new System.Drawing.Point(461, 277);
        this.lblBatteryElectricalVoltage.Name = "lblBatteryElectricalVoltage";
        this.lblBatteryElectricalVoltage.Size = new System.Drawing.Size(171, 16);
        this.lblBatteryElectricalVoltage.TabIndex = 101;
        this.lblBatteryElectricalVoltage.Text = "batteryElectricalVoltage---";
        //
        // txtBatteryElectricityPower
        //
        this.txtBatteryElectricityPower.AlgoErrorAvailable = false;
        this.txtBatteryElectricityPower.AlgoFilter = "";
        this.txtBatteryElectricityPower.AlgoIsInputRequired = false;
        this.txtBatteryElectricityPower.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBatteryElectricityPower.AlgoLanguageStrings")));
        this.txtBatteryElectricityPower.AlgoMasked = Calmeto.Mask.None;
        this.txtBatteryElectricityPower.AlgoPlayErrorSound = true;
        this.txtBatteryElectricityPower.AlgoToolTipTitle = "Verlog";
        this.txtBatteryElectricityPower.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtBatteryElectricityPower.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtBatteryElectricityPower.Location = new System.Drawing.Point(264, 274);
        this.txtBatteryElectricityPower.MaxLength = 7;
        this.txtBatteryElectricityPower.Name = "txtBatteryElectricityPower";
        this.txtBatteryElectricityPower.Size = new System.Drawing.Size(144, 22);
        this.txtBatteryElectricityPower.TabIndex = 100;
        //
        // lblBatteryElectricityPower
        //
        this.lblBatteryElectricityPower.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblBatteryElectricityPower.AutoSize = true;
        this.lblBatteryElectricityPower.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBatteryElectricityPower.ForeColor = System.Drawing.Color.Black;
        this.lblBatteryElectricityPower.Location = new System.Drawing.Point(4, 277);
        this.lblBatteryElectricityPower.Name = "lblBatteryElectricityPower";
        this.lblBatteryElectricityPower.Size = new System.Drawing.Size(167, 16);
        this.lblBatteryElectricityPower.TabIndex = 101;
        this.lblBatteryElectricityPower.Text = "batteryElectricityPower---";
        //
        // txtNextBatteryService
        //
        this.txtNextBatteryService.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtNextBatteryService.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
        this.txtNextBatteryService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtNextBatteryService.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.txtNextBatteryService.Location = new System.Drawing.Point(641, 244);
        this.txtNextBatteryService.Name = "txtNextBatteryService";
        this.txtNextBatteryService.Size = new System.Drawing.Size(105, 22);
        this.txtNextBatteryService.TabIndex = 76;
        this.txtNextBatteryService.ValueChanged += new System.EventHandler(this.txtNextBatteryService_ValueChanged);
        //
        // lblNextBatteryService
        //
        this.lblNextBatteryService.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblNextBatteryService.AutoSize = true;
        this.lblNextBatteryService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblNextBatteryService.ForeColor = System.Drawing.Color.Black;
        this.lblNextBatteryService.Location = new System.Drawing.Point(461, 240);
        this.lblNextBatteryService.Name = "lblNextBatteryService";
        this.lblNextBatteryService.Size = new System.Drawing.Size(115, 30);
        this.lblNextBatteryService.TabIndex = 77;
        this.lblNextBatteryService.Text = "Nächstes Batterieservice---";
        //
        // txtEnclosureTyre
        //
        this.txtEnclosureTyre.AlgoErrorAvailable = false;
        this.txtEnclosureTyre.AlgoFilter = "";
        this.txtEnclosureTyre.AlgoIsInputRequired = true;
        this.txtEnclosureTyre.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEnclosureTyre.AlgoLanguageStrings")));
        this.txtEnclosureTyre.AlgoMasked = Calmeto.Mask.None;
        this.txtEnclosureTyre.AlgoPlayErrorSound = true;
        this.txtEnclosureTyre.AlgoToolTipTitle = "Verlog";
        this.txtEnclosureTyre.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtEnclosureTyre.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtEnclosureTyre.Location = new System.Drawing.Point(264, 214);
        this.txtEnclosureTyre.MaxLength = 30;
        this.txtEnclosureTyre.Name = "txtEnclosureTyre";
        this.txtEnclosureTyre.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtEnclosureTyre.Size = new System.Drawing.Size(144, 22);
        this.txtEnclosureTyre.TabIndex = 14;
        //
        // txtKeyNr
        //
        this.txtKeyNr.AlgoErrorAvailable = false;
        this.txtKeyNr.AlgoFilter = "";
        this.txtKeyNr.AlgoIsInputRequired = true;
        this.txtKeyNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtKeyNr.AlgoLanguageStrings")));
        this.txtKeyNr.AlgoMasked = Calmeto.Mask.None;
        this.txtKeyNr.AlgoPlayErrorSound = true;
        this.txtKeyNr.AlgoToolTipTitle = "Verlog";
        this.txtKeyNr.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtKeyNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtKeyNr.Location = new System.Drawing.Point(264, 184);
        this.txtKeyNr.MaxLength = 50;
        this.txtKeyNr.Name = "txtKeyNr";
        this.txtKeyNr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtKeyNr.Size = new System.Drawing.Size(144, 22);
        this.txtKeyNr.TabIndex = 12;
        //
        // txtSecurityCode
        //
        this.txtSecurityCode.AlgoErrorAvailable = false;
        this.txtSecurityCode.AlgoFilter = "";
        this.txtSecurityCode.AlgoIsInputRequired = true;
        this.txtSecurityCode.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSecurityCode.AlgoLanguageStrings")));
        this.txtSecurityCode.AlgoMasked = Calmeto.Mask.None;
        this.txtSecurityCode.AlgoPlayErrorSound = true;
        this.txtSecurityCode.AlgoToolTipTitle = "Verlog";
        this.txtSecurityCode.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtSecurityCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtSecurityCode.Location = new System.Drawing.Point(264, 154);
        this.txtSecurityCode.MaxLength = 50;
        this.txtSecurityCode.Name = "txtSecurityCode";
        this.txtSecurityCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtSecurityCode.Size = new System.Drawing.Size(144, 22);
        this.txtSecurityCode.TabIndex = 10;
        //
        // txtCo2Emission_g_km
        //
        this.txtCo2Emission_g_km.AlgoErrorAvailable = false;
        this.txtCo2Emission_g_km.AlgoFilter = @"[-?0-9\,\.]$";
        this.txtCo2Emission_g_km.AlgoIsInputRequired = true;
        this.txtCo2Emission_g_km.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCo2Emission_g_km.AlgoLanguageStrings")));
        this.txtCo2Emission_g_km.AlgoMasked = Calmeto.Mask.Decimal;
        this.txtCo2Emission_g_km.AlgoPlayErrorSound = true;
        this.txtCo2Emission_g_km.AlgoToolTipTitle = "Verlog";
        this.txtCo2Emission_g_km.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtCo2Emission_g_km.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtCo2Emission_g_km.Location = new System.Drawing.Point(264, 124);
        this.txtCo2Emission_g_km.MaxLength = 100;
        this.txtCo2Emission_g_km.Name = "txtCo2Emission_g_km";
        this.txtCo2Emission_g_km.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtCo2Emission_g_km.Size = new System.Drawing.Size(144, 22);
        this.txtCo2Emission_g_km.TabIndex = 8;
        this.txtCo2Emission_g_km.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // txtKindOfCar
        //
        this.txtKindOfCar.AlgoErrorAvailable = false;
        this.txtKindOfCar.AlgoFilter = "";
        this.txtKindOfCar.AlgoIsInputRequired = false;
        this.txtKindOfCar.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtKindOfCar.AlgoLanguageStrings")));
        this.txtKindOfCar.AlgoMasked = Calmeto.Mask.None;
        this.txtKindOfCar.AlgoPlayErrorSound = true;
        this.txtKindOfCar.AlgoToolTipTitle = "Verlog";
        this.txtKindOfCar.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtKindOfCar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtKindOfCar.Location = new System.Drawing.Point(641, 4);
        this.txtKindOfCar.MaxLength = 50;
        this.txtKindOfCar.Name = "txtKindOfCar";
        this.txtKindOfCar.Size = new System.Drawing.Size(194, 22);
        this.txtKindOfCar.TabIndex = 1;
        //
        // lblEnclosureTyre
        //
        this.lblEnclosureTyre.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblEnclosureTyre.AutoSize = true;
        this.lblEnclosureTyre.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblEnclosureTyre.ForeColor = System.Drawing.Color.Black;
        this.lblEnclosureTyre.Location = new System.Drawing.Point(4, 217);
        this.lblEnclosureTyre.Name = "lblEnclosureTyre";
        this.lblEnclosureTyre.Size = new System.Drawing.Size(142, 16);
        this.lblEnclosureTyre.TabIndex = 117;
        this.lblEnclosureTyre.Text = "Reifen-Einlagerung---";
        //
        // lblKindOfCar
        //
        this.lblKindOfCar.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblKindOfCar.AutoSize = true;
        this.lblKindOfCar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblKindOfCar.ForeColor = System.Drawing.Color.Black;
        this.lblKindOfCar.Location = new System.Drawing.Point(461, 7);
        this.lblKindOfCar.Name = "lblKindOfCar";
        this.lblKindOfCar.Size = new System.Drawing.Size(89, 16);
        this.lblKindOfCar.TabIndex = 97;
        this.lblKindOfCar.Text = "Kind of car---";
        //
        // lblKeyNr
        //
        this.lblKeyNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblKeyNr.AutoSize = true;
        this.lblKeyNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblKeyNr.ForeColor = System.Drawing.Color.Black;
        this.lblKeyNr.Location = new System.Drawing.Point(4, 187);
        this.lblKeyNr.Name = "lblKeyNr";
        this.lblKeyNr.Size = new System.Drawing.Size(62, 16);
        this.lblKeyNr.TabIndex = 113;
        this.lblKeyNr.Text = "Key-Nr---";
        //
        // txtTypeOfCar
        //
        this.txtTypeOfCar.AlgoErrorAvailable = false;
        this.txtTypeOfCar.AlgoFilter = "";
        this.txtTypeOfCar.AlgoIsInputRequired = false;
        this.txtTypeOfCar.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTypeOfCar.AlgoLanguageStrings")));
        this.txtTypeOfCar.AlgoMasked = Calmeto.Mask.None;
        this.txtTypeOfCar.AlgoPlayErrorSound = true;
        this.txtTypeOfCar.AlgoToolTipTitle = "Verlog";
        this.txtTypeOfCar.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtTypeOfCar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtTypeOfCar.Location = new System.Drawing.Point(264, 4);
        this.txtTypeOfCar.MaxLength = 50;
        this.txtTypeOfCar.Name = "txtTypeOfCar";
        this.txtTypeOfCar.Size = new System.Drawing.Size(144, 22);
        this.txtTypeOfCar.TabIndex = 0;
        //
        // lblTypeOfCar
        //
        this.lblTypeOfCar.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblTypeOfCar.AutoSize = true;
        this.lblTypeOfCar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTypeOfCar.ForeColor = System.Drawing.Color.Black;
        this.lblTypeOfCar.Location = new System.Drawing.Point(4, 7);
        this.lblTypeOfCar.Name = "lblTypeOfCar";
        this.lblTypeOfCar.Size = new System.Drawing.Size(90, 16);
        this.lblTypeOfCar.TabIndex = 95;
        this.lblTypeOfCar.Text = "Type of car---";
        //
        // lblSecurityCode
        //
        this.lblSecurityCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblSecurityCode.AutoSize = true;
        this.lblSecurityCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSecurityCode.ForeColor = System.Drawing.Color.Black;
        this.lblSecurityCode.Location = new System.Drawing.Point(4, 157);
        this.lblSecurityCode.Name = "lblSecurityCode";
        this.lblSecurityCode.Size = new System.Drawing.Size(109, 16);
        this.lblSecurityCode.TabIndex = 109;
        this.lblSecurityCode.Text = "Security Code---";
        //
        // lblCo2Emission_g_km
        //
        this.lblCo2Emission_g_km.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblCo2Emission_g_km.AutoSize = true;
        this.lblCo2Emission_g_km.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCo2Emission_g_km.ForeColor = System.Drawing.Color.Black;
        this.lblCo2Emission_g_km.Location = new System.Drawing.Point(4, 127);
        this.lblCo2Emission_g_km.Name = "lblCo2Emission_g_km";
        this.lblCo2Emission_g_km.Size = new System.Drawing.Size(143, 16);
        this.lblCo2Emission_g_km.TabIndex = 103;
        this.lblCo2Emission_g_km.Text = "co2 Emission_g_km---";
        //
        // txtMaximumSpeed
        //
        this.txtMaximumSpeed.AlgoErrorAvailable = false;
        this.txtMaximumSpeed.AlgoFilter = @"[-?0-9\,\.]$";
        this.txtMaximumSpeed.AlgoIsInputRequired = true;
        this.txtMaximumSpeed.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtMaximumSpeed.AlgoLanguageStrings")));
        this.txtMaximumSpeed.AlgoMasked = Calmeto.Mask.Decimal;
        this.txtMaximumSpeed.AlgoPlayErrorSound = true;
        this.txtMaximumSpeed.AlgoToolTipTitle = "Verlog";
        this.txtMaximumSpeed.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtMaximumSpeed.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtMaximumSpeed.Location = new System.Drawing.Point(264, 94);
        this.txtMaximumSpeed.MaxLength = 100;
        this.txtMaximumSpeed.Name = "txtMaximumSpeed";
        this.txtMaximumSpeed.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtMaximumSpeed.Size = new System.Drawing.Size(144, 22);
        this.txtMaximumSpeed.TabIndex = 6;
        this.txtMaximumSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // txtSeatsAvailable
        //
        this.txtSeatsAvailable.AlgoErrorAvailable = false;
        this.txtSeatsAvailable.AlgoFilter = @"[-?0-9\,\.]$";
        this.txtSeatsAvailable.AlgoIsInputRequired = true;
        this.txtSeatsAvailable.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSeatsAvailable.AlgoLanguageStrings")));
        this.txtSeatsAvailable.AlgoMasked = Calmeto.Mask.Decimal;
        this.txtSeatsAvailable.AlgoPlayErrorSound = true;
        this.txtSeatsAvailable.AlgoToolTipTitle = "Verlog";
        this.txtSeatsAvailable.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtSeatsAvailable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtSeatsAvailable.Location = new System.Drawing.Point(264, 64);
        this.txtSeatsAvailable.MaxLength = 100;
        this.txtSeatsAvailable.Name = "txtSeatsAvailable";
        this.txtSeatsAvailable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtSeatsAvailable.Size = new System.Drawing.Size(144, 22);
        this.txtSeatsAvailable.TabIndex = 4;
        this.txtSeatsAvailable.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // txtColorOfCar
        //
        this.txtColorOfCar.AlgoErrorAvailable = false;
        this.txtColorOfCar.AlgoFilter = "";
        this.txtColorOfCar.AlgoIsInputRequired = false;
        this.txtColorOfCar.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtColorOfCar.AlgoLanguageStrings")));
        this.txtColorOfCar.AlgoMasked = Calmeto.Mask.None;
        this.txtColorOfCar.AlgoPlayErrorSound = true;
        this.txtColorOfCar.AlgoToolTipTitle = "Verlog";
        this.txtColorOfCar.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        this.txtColorOfCar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtColorOfCar.Location = new System.Drawing.Point(264, 34);
        this.txtColorOfCar.MaxLength = 30;
        this.txtColorOfCar.Name = "txtColorOfCar";
        this.txtColorOfCar.Size = new System.Drawing.Size(144, 22);
        this.txtColorOfCar.TabIndex = 2;
        this.txtColorOfCar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // lblMaximumSpeed
        //
        this.lblMaximumSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblMaximumSpeed.AutoSize = true;
        this.lblMaximumSpeed.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMaximumSpeed.ForeColor = System.Drawing.Color.Black;
        this.lblMaximumSpeed.Location = new System.Drawing.Point(4, 97);
        this.lblMaximumSpeed.Name = "lblMaximumSpeed";
        this.lblMaximumSpeed.Size = new System.Drawing.Size(128, 16);
        this.lblMaximumSpeed.TabIndex = 99;
        this.lblMaximumSpeed.Text = "Maximum Speed---";
        //
        // lblSeatsAvailable
        //
        this.lblSeatsAvailable.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblSeatsAvailable.AutoSize = true;
        this.lblSeatsAvailable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSeatsAvailable.ForeColor = System.Drawing.Color.Black;
        this.lblSeatsAvailable.Location = new System.Drawing.Point(4, 67);
        this.lblSeatsAvailable.Name = "lblSeatsAvailable";
        this.lblSeatsAvailable.Size = new System.Drawing.Size(115, 16);
        this.lblSeatsAvailable.TabIndex = 95;
        this.lblSeatsAvailable.Text = "SeatsAvailable---";
        //
        // lblColorOfCar
        //
        this.lblColorOfCar.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblColorOfCar.AutoSize = true;
        this.lblColorOfCar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblColorOfCar.ForeColor = System.Drawing.Color.Black;
        this.lblColorOfCar.Location = new System.Drawing.Point(4, 37);
        this.lblColorOfCar.Name = "lblColorOfCar";
        this.lblColorOfCar.Size = new System.Drawing.Size(94, 16);
        this.lblColorOfCar.TabIndex = 93;
        this.lblColorOfCar.Text = "Color of car---";
        //
        // txtTyreStockRemoval
        //
        this.txtTyreStockRemoval.AlgoErrorAvailable = false;
        this.txtTyreStockRemoval.AlgoFilter = "";
        this.txtTyreStockRemoval.AlgoIsInputRequired = true;
        this.txtTyreStockRemoval.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTyreStockRemoval.AlgoLanguageStrings")));
        this.txtTyreStockRemoval.AlgoMasked = Calmeto.Mask.None;
        this.txtTyreStockRemoval.AlgoPlayErrorSound = true;
        this.txtTyreStockRemoval.AlgoToolTipTitle = "Verlog";
        this.txtTyreStockRemoval.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtTyreStockRemoval.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtTyreStockRemoval.Location = new System.Drawing.Point(641, 214);
        this.txtTyreStockRemoval.MaxLength = 30;
        this.txtTyreStockRemoval.Name = "txtTyreStockRemoval";
        this.txtTyreStockRemoval.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtTyreStockRemoval.Size = new System.Drawing.Size(194, 22);
        this.txtTyreStockRemoval.TabIndex = 15;
        //
        // txtTruebungszahl
        //
        this.txtTruebungszahl.AlgoErrorAvailable = false;
        this.txtTruebungszahl.AlgoFilter = @"[-?0-9\,\.]$";
        this.txtTruebungszahl.AlgoIsInputRequired = true;
        this.txtTruebungszahl.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTruebungszahl.AlgoLanguageStrings")));
        this.txtTruebungszahl.AlgoMasked = Calmeto.Mask.Decimal;
        this.txtTruebungszahl.AlgoPlayErrorSound = true;
        this.txtTruebungszahl.AlgoToolTipTitle = "Verlog";
        this.txtTruebungszahl.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtTruebungszahl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtTruebungszahl.Location = new System.Drawing.Point(641, 184);
        this.txtTruebungszahl.MaxLength = 100;
        this.txtTruebungszahl.Name = "txtTruebungszahl";
        this.txtTruebungszahl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtTruebungszahl.Size = new System.Drawing.Size(194, 22);
        this.txtTruebungszahl.TabIndex = 13;
        this.txtTruebungszahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // txtRadioCode
        //
        this.txtRadioCode.AlgoErrorAvailable = false;
        this.txtRadioCode.AlgoFilter = "";
        this.txtRadioCode.AlgoIsInputRequired = true;
        this.txtRadioCode.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRadioCode.AlgoLanguageStrings")));
        this.txtRadioCode.AlgoMasked = Calmeto.Mask.None;
        this.txtRadioCode.AlgoPlayErrorSound = true;
        this.txtRadioCode.AlgoToolTipTitle = "Verlog";
        this.txtRadioCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtRadioCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtRadioCode.Location = new System.Drawing.Point(641, 154);
        this.txtRadioCode.MaxLength = 50;
        this.txtRadioCode.Name = "txtRadioCode";
        this.txtRadioCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtRadioCode.Size = new System.Drawing.Size(194, 22);
        this.txtRadioCode.TabIndex = 11;
        //
        // cmbKindOfGearUnit
        //
        this.cmbKindOfGearUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cmbKindOfGearUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbKindOfGearUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbKindOfGearUnit.FormattingEnabled = true;
        this.cmbKindOfGearUnit.Location = new System.Drawing.Point(639, 123);
        this.cmbKindOfGearUnit.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
        this.cmbKindOfGearUnit.MaxLength = 80;
        this.cmbKindOfGearUnit.Name = "cmbKindOfGearUnit";
        this.cmbKindOfGearUnit.Size = new System.Drawing.Size(196, 24);
        this.cmbKindOfGearUnit.TabIndex = 9;
        //
        // txtTotalFuelConsumption
        //
        this.txtTotalFuelConsumption.AlgoErrorAvailable = false;
        this.txtTotalFuelConsumption.AlgoFilter = @"[-?0-9\,\.]$";
        this.txtTotalFuelConsumption.AlgoIsInputRequired = true;
        this.txtTotalFuelConsumption.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalFuelConsumption.AlgoLanguageStrings")));
        this.txtTotalFuelConsumption.AlgoMasked = Calmeto.Mask.Decimal;
        this.txtTotalFuelConsumption.AlgoPlayErrorSound = true;
        this.txtTotalFuelConsumption.AlgoToolTipTitle = "Verlog";
       }
    }
}
