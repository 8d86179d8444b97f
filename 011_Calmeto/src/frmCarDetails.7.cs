/*
 * Places controls in grid cells, sets up tab pages and form, then resumes layout.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Calmeto
{
    public partial class frmCarDetails : AlgoForm
    {
        void InitializeComponentPart4()
        {
            algoLayoutTableMain.Controls.Add(this.lblCabin, 7, 15);
            algoLayoutTableMain.Controls.Add(this.cmbMast, 8, 14);
            algoLayoutTableMain.Controls.Add(this.txtBaujahr, 8, 11);
            algoLayoutTableMain.Controls.Add(this.cmdManufacturerTradeMark, 4, 7);
            algoLayoutTableMain.Controls.Add(this.lblMast, 7, 14);
            algoLayoutTableMain.Controls.Add(this.txtStaplerId, 8, 13);
            algoLayoutTableMain.Controls.Add(this.lblStaplerId, 7, 13);
            algoLayoutTableMain.Controls.Add(this.txtCarLocation, 8, 12);
            algoLayoutTableMain.Controls.Add(this.lblCarLocation, 7, 12);
            algoLayoutTableMain.Controls.Add(this.lblBaujahr, 7, 11);
            algoLayoutTableMain.Controls.Add(this.lblCustomerNr, 7, 0);
            algoLayoutTableMain.Controls.Add(this.txtNextAuDate, 8, 4);
            algoLayoutTableMain.Controls.Add(this.lblNextAuDate, 7, 4);
            algoLayoutTableMain.Controls.Add(this.txtNationalerCode, 8, 8);
            algoLayoutTableMain.Controls.Add(this.lblNationalerCode, 7, 8);
            algoLayoutTableMain.Controls.Add(this.txtAllowedDate, 8, 7);
            algoLayoutTableMain.Controls.Add(this.lblAllowedDate, 7, 7);
            algoLayoutTableMain.Controls.Add(this.txtFirstTimeAllowance, 8, 6);
            algoLayoutTableMain.Controls.Add(this.txtPhonePrivate, 8, 2);
            algoLayoutTableMain.Controls.Add(this.txtEnginePowerPs, 8, 10);
            algoLayoutTableMain.Controls.Add(this.lblEnginePowerPs, 7, 10);
            algoLayoutTableMain.Controls.Add(this.lblFirstTimeAllowance, 7, 6);
            algoLayoutTableMain.Controls.Add(this.txtSweptVolume, 8, 9);
            algoLayoutTableMain.Controls.Add(this.lblPhonePrivate, 7, 2);
            algoLayoutTableMain.Controls.Add(this.lblSweptVolume, 7, 9);
            algoLayoutTableMain.Controls.Add(this.txtKilometresMileage, 8, 5);
            algoLayoutTableMain.Controls.Add(this.lblKilometresMileage, 7, 5);
            algoLayoutTableMain.Controls.Add(this.cmbManufacturerTradeMark, 2, 7);
            algoLayoutTableMain.Controls.Add(this.txtLastTachoCheck, 2, 15);
            algoLayoutTableMain.Controls.Add(this.txtNextKlimaService, 8, 3);
            algoLayoutTableMain.Controls.Add(this.txtGrossWeight, 2, 12);
            algoLayoutTableMain.Controls.Add(this.lblNextKlimaService, 7, 3);
            algoLayoutTableMain.Controls.Add(this.lblLastTachoCheck, 1, 15);
            algoLayoutTableMain.Controls.Add(this.txtLastLaermarmzertifikatCheck, 2, 14);
            algoLayoutTableMain.Controls.Add(this.txtZip, 2, 1);
            algoLayoutTableMain.Controls.Add(this.cmdCustomer, 5, 0);
            algoLayoutTableMain.Controls.Add(this.lblLastLaermarmzertifikatCheck, 1, 14);
            algoLayoutTableMain.Controls.Add(this.txtNotice, 2, 16);
            algoLayoutTableMain.Controls.Add(this.lblGrossWeight, 1, 12);
            algoLayoutTableMain.Controls.Add(this.lblNotice, 1, 16);
            algoLayoutTableMain.Controls.Add(this.cmdSearchCustomer, 4, 0);
            algoLayoutTableMain.Controls.Add(this.lblPlaceZip, 1, 1);
            algoLayoutTableMain.Controls.Add(this.txtEmptyWeight, 2, 11);
            algoLayoutTableMain.Controls.Add(this.lblCustomer, 1, 0);
            algoLayoutTableMain.Controls.Add(this.cmbCustomer, 2, 0);
            algoLayoutTableMain.Controls.Add(this.lblEmptyWeight, 1, 11);
            algoLayoutTableMain.Controls.Add(this.lblPhoneMobile, 1, 2);
            algoLayoutTableMain.Controls.Add(this.txtPhoneMobile, 2, 2);
            algoLayoutTableMain.Controls.Add(this.lblNextYearService, 1, 3);
            algoLayoutTableMain.Controls.Add(this.txtNextYearService, 2, 3);
            algoLayoutTableMain.Controls.Add(this.lblNextPickerlDate, 1, 4);
            algoLayoutTableMain.Controls.Add(this.txtNextPickerlDate, 2, 4);
            algoLayoutTableMain.Controls.Add(this.lblRegistrationNumber, 1, 5);
            algoLayoutTableMain.Controls.Add(this.txtRegistrationNumber, 2, 5);
            algoLayoutTableMain.Controls.Add(this.lblIdentificationNr, 1, 6);
            algoLayoutTableMain.Controls.Add(this.txtAddress, 8, 1);
            algoLayoutTableMain.Controls.Add(this.lblAddress, 7, 1);
            algoLayoutTableMain.Controls.Add(this.txtIdentificationNr, 2, 6);
            algoLayoutTableMain.Controls.Add(this.lblManufacturerTradeMark, 1, 7);
            algoLayoutTableMain.Controls.Add(this.lblTradeName, 1, 8);
            algoLayoutTableMain.Controls.Add(this.txtTradeName, 2, 8);
            algoLayoutTableMain.Controls.Add(this.cmbTypeOfDrive, 2, 13);
            algoLayoutTableMain.Controls.Add(this.lblEngineIdentificationNr, 1, 9);
            algoLayoutTableMain.Controls.Add(this.lblTypeOfDrive, 1, 13);
            algoLayoutTableMain.Controls.Add(this.txtEngineIdentificationNr, 2, 9);
            algoLayoutTableMain.Controls.Add(this.lblEnginePowerKw, 1, 10);
            algoLayoutTableMain.Controls.Add(this.txtEnginePowerKw, 2, 10);
            algoLayoutTableMain.Controls.Add(this.txtCarNr, 5, 2);
            algoLayoutTableMain.Controls.Add(this.txtPlace, 3, 1);
            algoLayoutTableMain.Controls.Add(this.cmdMast, 11, 14);
            algoLayoutTableMain.Controls.Add(this.cmdCabin, 11, 15);
            algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            algoLayoutTableMain.Location = new System.Drawing.Point(3, 3);
            algoLayoutTableMain.Name = "algoLayoutTableMain";
            algoLayoutTableMain.RowCount = 19;
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            algoLayoutTableMain.Size = new System.Drawing.Size(1030, 558);
            algoLayoutTableMain.TabIndex = 0;
            //
            // tpExtended
            //
            this.tpExtended.BackColor = System.Drawing.Color.Gray;
            this.tpExtended.Controls.Add(this.algoLayoutTable4);
            this.tpExtended.Location = new System.Drawing.Point(4, 34);
            this.tpExtended.Name = "tpExtended";
            this.tpExtended.Padding = new System.Windows.Forms.Padding(3);
            this.tpExtended.Size = new System.Drawing.Size(1036, 564);
            this.tpExtended.TabIndex = 1;
            this.tpExtended.Text = "Erweitert---";
            this.tpExtended.UseVisualStyleBackColor = true;
            //
            // algoLayoutTable4
            //
            this.algoLayoutTable4.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable4.ColumnCount = 7;
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.algoLayoutTable4.Controls.Add(this.txtBatteryElectricalVoltage, 5, 9);
            this.algoLayoutTable4.Controls.Add(this.txtBatteryType, 2, 10);
            this.algoLayoutTable4.Controls.Add(this.lblBatteryElectricalVoltage, 4, 9);
            this.algoLayoutTable4.Controls.Add(this.lblTypeOfCar, 1, 0);
            this.algoLayoutTable4.Controls.Add(this.txtNextBatteryService, 5, 8);
            this.algoLayoutTable4.Controls.Add(this.lblBatteryType, 1, 10);
            this.algoLayoutTable4.Controls.Add(this.lblNextBatteryService, 4, 8);
            this.algoLayoutTable4.Controls.Add(this.txtTypeOfCar, 2, 0);
            this.algoLayoutTable4.Controls.Add(this.txtTyreStockRemoval, 5, 7);
            this.algoLayoutTable4.Controls.Add(this.txtKindOfCar, 5, 0);
            this.algoLayoutTable4.Controls.Add(this.lblTyreStockRemoval, 4, 7);
            this.algoLayoutTable4.Controls.Add(this.txtTruebungszahl, 5, 6);
            this.algoLayoutTable4.Controls.Add(this.lblColorOfCar, 1, 1);
            this.algoLayoutTable4.Controls.Add(this.txtRadioCode, 5, 5);
            this.algoLayoutTable4.Controls.Add(this.lblTruebungszahl, 4, 6);
            this.algoLayoutTable4.Controls.Add(this.lblKindOfCar, 4, 0);
            this.algoLayoutTable4.Controls.Add(this.cmbKindOfGearUnit, 5, 4);
            this.algoLayoutTable4.Controls.Add(this.txtColorOfCar, 2, 1);
            this.algoLayoutTable4.Controls.Add(this.lblRadioCode, 4, 5);
            this.algoLayoutTable4.Controls.Add(this.txtTotalFuelConsumption, 5, 3);
            this.algoLayoutTable4.Controls.Add(this.txtBatteryElectricityPower, 2, 9);
            this.algoLayoutTable4.Controls.Add(this.txtTyreDimension, 5, 2);
            this.algoLayoutTable4.Controls.Add(this.lblKindOfGearUnit, 4, 4);
            this.algoLayoutTable4.Controls.Add(this.lblSeatsAvailable, 1, 2);
            this.algoLayoutTable4.Controls.Add(this.txtColorNr, 5, 1);
            this.algoLayoutTable4.Controls.Add(this.lblBatteryElectricityPower, 1, 9);
            this.algoLayoutTable4.Controls.Add(this.lblTotalFuelConsumption, 4, 3);
            this.algoLayoutTable4.Controls.Add(this.txtSeatsAvailable, 2, 2);
            this.algoLayoutTable4.Controls.Add(this.lblMaximumSpeed, 1, 3);
            this.algoLayoutTable4.Controls.Add(this.txtMaximumSpeed, 2, 3);
            this.algoLayoutTable4.Controls.Add(this.lblTyreDimension, 4, 2);
            this.algoLayoutTable4.Controls.Add(this.txtEnclosureTyre, 2, 7);
            this.algoLayoutTable4.Controls.Add(this.lblCo2Emission_g_km, 1, 4);
            this.algoLayoutTable4.Controls.Add(this.txtKeyNr, 2, 6);
            this.algoLayoutTable4.Controls.Add(this.lblColorNr, 4, 1);
            this.algoLayoutTable4.Controls.Add(this.lblEnclosureTyre, 1, 7);
            this.algoLayoutTable4.Controls.Add(this.txtCo2Emission_g_km, 2, 4);
            this.algoLayoutTable4.Controls.Add(this.txtSecurityCode, 2, 5);
            this.algoLayoutTable4.Controls.Add(this.lblSecurityCode, 1, 5);
            this.algoLayoutTable4.Controls.Add(this.lblKeyNr, 1, 6);
            this.algoLayoutTable4.Controls.Add(this.lblKindOfSticker, 1, 8);
            this.algoLayoutTable4.Controls.Add(this.txtKindOfSticker, 2, 8);
            this.algoLayoutTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable4.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable4.Name = "algoLayoutTable4";
            this.algoLayoutTable4.RowCount = 12;
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable4.Size = new System.Drawing.Size(1030, 558);
            this.algoLayoutTable4.TabIndex = 0;
            //
            // tpServiceContract
            //
            this.tpServiceContract.Controls.Add(this.algoLayoutTable1);
            this.tpServiceContract.Location = new System.Drawing.Point(4, 34);
            this.tpServiceContract.Name = "tpServiceContract";
            this.tpServiceContract.Padding = new System.Windows.Forms.Padding(3);
            this.tpServiceContract.Size = new System.Drawing.Size(1036, 564);
            this.tpServiceContract.TabIndex = 2;
            this.tpServiceContract.Text = "Wartungsvertrag";
            this.tpServiceContract.UseVisualStyleBackColor = true;
            //
            // algoLayoutTable1
            //
            this.algoLayoutTable1.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable1.ColumnCount = 11;
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.algoLayoutTable1.Controls.Add(this.cmdEditTemplate, 5, 0);
            this.algoLayoutTable1.Controls.Add(this.cmdLinkedProductBigService, 5, 3);
            this.algoLayoutTable1.Controls.Add(this.cmdCreateNewTemplate, 4, 0);
            this.algoLayoutTable1.Controls.Add(this.cmdLinkedProductSmallService, 5, 2);
            this.algoLayoutTable1.Controls.Add(this.txtStartDate, 2, 1);
            this.algoLayoutTable1.Controls.Add(this.lblChooseTemplate, 1, 0);
            this.algoLayoutTable1.Controls.Add(this.txtLinkedProductNrBigService, 2, 3);
            this.algoLayoutTable1.Controls.Add(this.txtLinkedProductNrSmallService, 2, 2);
            this.algoLayoutTable1.Controls.Add(this.lblStartDate, 1, 1);
            this.algoLayoutTable1.Controls.Add(this.lblLinkedProductNrSmallService, 1, 2);
            this.algoLayoutTable1.Controls.Add(this.cmbChooseTextTemplate, 2, 0);
            this.algoLayoutTable1.Controls.Add(this.lblLinkedProductNrBigService, 1, 3);
            this.algoLayoutTable1.Controls.Add(this.cmdDeleteTemplate, 6, 0);
            this.algoLayoutTable1.Controls.Add(this.lblEndDate, 8, 0);
            this.algoLayoutTable1.Controls.Add(this.lblServiceKleinKosten, 8, 1);
            this.algoLayoutTable1.Controls.Add(this.lblServiceGrossKosten, 8, 2);
            this.algoLayoutTable1.Controls.Add(this.txtEndDate, 9, 0);
            this.algoLayoutTable1.Controls.Add(this.txtServicekleinKosten, 9, 1);
            this.algoLayoutTable1.Controls.Add(this.txtServiceGrossKosten, 9, 2);
            this.algoLayoutTable1.Controls.Add(this.txtLinkedProductNameSmallService, 3, 2);
            this.algoLayoutTable1.Controls.Add(this.txtLinkedProductNameBigService, 3, 3);
            this.algoLayoutTable1.Controls.Add(this.cmdChooseProductsServiceKlein, 10, 1);
            this.algoLayoutTable1.Controls.Add(this.cmdChooseProductsServiceGross, 10, 2);
            this.algoLayoutTable1.Controls.Add(this.txtServiceContractText, 1, 5);
            this.algoLayoutTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable1.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable1.Name = "algoLayoutTable1";
            this.algoLayoutTable1.RowCount = 7;
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable1.Size = new System.Drawing.Size(1030, 558);
            this.algoLayoutTable1.TabIndex = 1;
            //
            // panel10
            //
            this.panel10.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(40, 20);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1050, 50);
            this.panel10.TabIndex = 0;
            //
            // tableLayoutPanelSteuerung
            //
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(58, 69, 88);
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.panelSteuerung, 1, 1);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1110, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 2;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(230, 798);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            //
            // panelSteuerung
            //
            this.panelSteuerung.Controls.Add(this.cmdClose);
            this.panelSteuerung.Controls.Add(this.cmdPrint);
            this.panelSteuerung.Controls.Add(this.cmdPreview);
            this.panelSteuerung.Controls.Add(this.cmdSave);
            this.panelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSteuerung.Location = new System.Drawing.Point(20, 120);
            this.panelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.panelSteuerung.Name = "panelSteuerung";
            this.panelSteuerung.Size = new System.Drawing.Size(190, 678);
            this.panelSteuerung.TabIndex = 0;
            //
            // frmCarDetails
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1340, 799);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmCarDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCarDetails";
            this.Load += new System.EventHandler(this.frmCarDetails_Load);
            this.contextMenuCustomerFunctions.ResumeLayout(false);
            this.contextMenuServiceContract.ResumeLayout(false);
            this.contextMenuPrintServiceContract.ResumeLayout(false);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tabCarData.ResumeLayout(false);
            this.tpCommon.ResumeLayout(false);
            this.algoLayoutTableMain.ResumeLayout(false);
            this.algoLayoutTableMain.PerformLayout();
            this.tpExtended.ResumeLayout(false);
            this.algoLayoutTable4.ResumeLayout(false);
            this.algoLayoutTable4.PerformLayout();
            this.tpServiceContract.ResumeLayout(false);
            this.algoLayoutTable1.ResumeLayout(false);
            this.algoLayoutTable1.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.panelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
