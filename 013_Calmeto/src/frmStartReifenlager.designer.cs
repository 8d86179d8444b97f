using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Calmeto
{
	partial class frmStartReifenlager
	{
		
		/// <summary>
		/// Required designer variable. 
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used. 
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required to support the .NET Framework Designer. 
		/// </summary>
		private void InitializeComponent() {
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvAllEinlagerungen = new BrightIdeasSoftware.FastObjectListView();
            this.colCustomerDepotNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colEingelagertAm = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colAusgelagertAm = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colCustomerName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colOrt = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colAutoRegistrationNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colNotice = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colProfilTiefeVorneLinks = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colProfilTiefeVorneRechts = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colProfilTiefeHintenLinks = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colProfilTiefeHintenRechts = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtShowStatusProfilKleinerAls = new System.Windows.Forms.NumericUpDown();
            this.lblMm = new System.Windows.Forms.Label();
            this.optShowStatusProfilKleinerAls = new System.Windows.Forms.RadioButton();
            this.optShowStatusEingelagert = new System.Windows.Forms.RadioButton();
            this.optShowStatusAusgelagert = new System.Windows.Forms.RadioButton();
            this.optShowAllStatus = new System.Windows.Forms.RadioButton();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.LL = new combit.ListLabel23.ListLabel();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdCopyEntry = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllEinlagerungen)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowStatusProfilKleinerAls)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(158, 18);
            this.lblScreenDescription.TabIndex = 37;
            this.lblScreenDescription.Text = "Alle Einlagerungen";
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(24, 13);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(55, 18);
            this.lblCountOfItems.TabIndex = 61;
            this.lblCountOfItems.Text = "Anzahl";
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(14, 17);
            this.lblSearchItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(81, 16);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(124, 14);
            this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(192, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvAllEinlagerungen
            // 
            this.lvAllEinlagerungen.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllEinlagerungen.AllColumns.Add(this.colCustomerDepotNr);
            this.lvAllEinlagerungen.AllColumns.Add(this.colEingelagertAm);
            this.lvAllEinlagerungen.AllColumns.Add(this.colAusgelagertAm);
            this.lvAllEinlagerungen.AllColumns.Add(this.colCustomerName);
            this.lvAllEinlagerungen.AllColumns.Add(this.colOrt);
            this.lvAllEinlagerungen.AllColumns.Add(this.colAutoRegistrationNr);
            this.lvAllEinlagerungen.AllColumns.Add(this.colNotice);
            this.lvAllEinlagerungen.AllColumns.Add(this.colProfilTiefeVorneLinks);
            this.lvAllEinlagerungen.AllColumns.Add(this.colProfilTiefeVorneRechts);
            this.lvAllEinlagerungen.AllColumns.Add(this.colProfilTiefeHintenLinks);
            this.lvAllEinlagerungen.AllColumns.Add(this.colProfilTiefeHintenRechts);
            this.lvAllEinlagerungen.CheckBoxes = false;
            this.lvAllEinlagerungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCustomerDepotNr,
            this.colEingelagertAm,
            this.colAusgelagertAm,
            this.colCustomerName,
            this.colOrt,
            this.colAutoRegistrationNr,
            this.colNotice,
            this.colProfilTiefeVorneLinks,
            this.colProfilTiefeVorneRechts,
            this.colProfilTiefeHintenLinks,
            this.colProfilTiefeHintenRechts});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllEinlagerungen, 8);
            this.lvAllEinlagerungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllEinlagerungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllEinlagerungen.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvAllEinlagerungen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllEinlagerungen.FullRowSelect = true;
            this.lvAllEinlagerungen.GridLines = true;
            this.lvAllEinlagerungen.HeaderWordWrap = true;
            this.lvAllEinlagerungen.HideSelection = false;
            this.lvAllEinlagerungen.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllEinlagerungen.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllEinlagerungen.IncludeColumnHeadersInCopy = true;
            this.lvAllEinlagerungen.Location = new System.Drawing.Point(14, 114);
            this.lvAllEinlagerungen.Margin = new System.Windows.Forms.Padding(4);
            this.lvAllEinlagerungen.MultiSelect = false;
            this.lvAllEinlagerungen.Name = "lvAllEinlagerungen";
            this.lvAllEinlagerungen.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllEinlagerungen.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo;
            this.lvAllEinlagerungen.OverlayImage.Rotation = 18;
            this.lvAllEinlagerungen.OverlayImage.ShrinkToWidth = true;
            this.lvAllEinlagerungen.OverlayImage.Transparency = 20;
            this.lvAllEinlagerungen.OwnerDrawnHeader = true;
            this.tableLayoutPanelDataArea.SetRowSpan(this.lvAllEinlagerungen, 2);
            this.lvAllEinlagerungen.ShowCommandMenuOnRightClick = true;
            this.lvAllEinlagerungen.ShowGroups = false;
            this.lvAllEinlagerungen.ShowItemToolTips = true;
            this.lvAllEinlagerungen.Size = new System.Drawing.Size(923, 377);
            this.lvAllEinlagerungen.SortGroupItemsByPrimaryColumn = false;
            this.lvAllEinlagerungen.TabIndex = 2;
            this.lvAllEinlagerungen.UseAlternatingBackColors = true;
            this.lvAllEinlagerungen.UseCellFormatEvents = true;
            this.lvAllEinlagerungen.UseCompatibleStateImageBehavior = false;
            this.lvAllEinlagerungen.UseCustomSelectionColors = true;
            this.lvAllEinlagerungen.UseFiltering = true;
            this.lvAllEinlagerungen.UseHotItem = true;
            this.lvAllEinlagerungen.UseHyperlinks = true;
            this.lvAllEinlagerungen.UseTranslucentHotItem = true;
            this.lvAllEinlagerungen.View = System.Windows.Forms.View.Details;
            this.lvAllEinlagerungen.VirtualMode = true;
            this.lvAllEinlagerungen.DoubleClick += new System.EventHandler(this.lvAllEinlagerungen_DoubleClick);
            this.lvAllEinlagerungen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllEinlagerungen_KeyDown);
            // 
            // colCustomerDepotNr
            // 
            this.colCustomerDepotNr.AspectName = "colCustomerDepotNr";
            this.colCustomerDepotNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCustomerDepotNr.IsEditable = false;
            this.colCustomerDepotNr.MaximumWidth = 140;
            this.colCustomerDepotNr.MinimumWidth = 60;
            this.colCustomerDepotNr.Tag = "colCustomerDepotNr";
            this.colCustomerDepotNr.Text = "Depot-Nr";
            this.colCustomerDepotNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCustomerDepotNr.Width = 90;
            // 
            // colEingelagertAm
            // 
            this.colEingelagertAm.AspectName = "colEingelagertAm";
            this.colEingelagertAm.AspectToStringFormat = "{0:d}";
            this.colEingelagertAm.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEingelagertAm.ImageAspectName = "";
            this.colEingelagertAm.IsEditable = false;
            this.colEingelagertAm.MaximumWidth = 140;
            this.colEingelagertAm.MinimumWidth = 60;
            this.colEingelagertAm.Tag = "colEingelagertAm";
            this.colEingelagertAm.Text = "Eingelagert am";
            this.colEingelagertAm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEingelagertAm.Width = 130;
            // 
            // colAusgelagertAm
            // 
            this.colAusgelagertAm.AspectName = "colAusgelagertAm";
            this.colAusgelagertAm.AspectToStringFormat = "{0:d}";
            this.colAusgelagertAm.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colAusgelagertAm.IsEditable = false;
            this.colAusgelagertAm.MaximumWidth = 140;
            this.colAusgelagertAm.MinimumWidth = 60;
            this.colAusgelagertAm.Tag = "colAusgelagertAm";
            this.colAusgelagertAm.Text = "Ausgelagert am";
            this.colAusgelagertAm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colAusgelagertAm.Width = 130;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AspectName = "colCustomerName";
            this.colCustomerName.FillsFreeSpace = true;
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.MaximumWidth = 300;
            this.colCustomerName.MinimumWidth = 130;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "Kunde";
            this.colCustomerName.Width = 250;
            // 
            // colOrt
            // 
            this.colOrt.AspectName = "colOrt";
            this.colOrt.IsEditable = false;
            this.colOrt.MaximumWidth = 180;
            this.colOrt.MinimumWidth = 60;
            this.colOrt.Tag = "colOrt";
            this.colOrt.Text = "Ort";
            this.colOrt.Width = 130;
            // 
            // colAutoRegistrationNr
            // 
            this.colAutoRegistrationNr.AspectName = "colAutoRegistrationNr";
            this.colAutoRegistrationNr.FillsFreeSpace = true;
            this.colAutoRegistrationNr.Groupable = false;
            this.colAutoRegistrationNr.IsEditable = false;
            this.colAutoRegistrationNr.MaximumWidth = 130;
            this.colAutoRegistrationNr.MinimumWidth = 90;
            this.colAutoRegistrationNr.Tag = "colAutoRegistrationNr";
            this.colAutoRegistrationNr.Text = "Kennzeichen";
            this.colAutoRegistrationNr.Width = 110;
            // 
            // colNotice
            // 
            this.colNotice.AspectName = "colNotice";
            this.colNotice.FillsFreeSpace = true;
            this.colNotice.IsEditable = false;
            this.colNotice.MinimumWidth = 50;
            this.colNotice.Tag = "colNotice";
            this.colNotice.Text = "Anmerkung";
            this.colNotice.Width = 200;
            // 
            // colProfilTiefeVorneLinks
            // 
            this.colProfilTiefeVorneLinks.AspectName = "colProfilTiefeVorneLinks";
            this.colProfilTiefeVorneLinks.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProfilTiefeVorneLinks.IsEditable = false;
            this.colProfilTiefeVorneLinks.MaximumWidth = 100;
            this.colProfilTiefeVorneLinks.MinimumWidth = 30;
            this.colProfilTiefeVorneLinks.Tag = "colProfilTiefeVorneLinks";
            this.colProfilTiefeVorneLinks.Text = "VL";
            this.colProfilTiefeVorneLinks.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProfilTiefeVorneLinks.Width = 40;
            // 
            // colProfilTiefeVorneRechts
            // 
            this.colProfilTiefeVorneRechts.AspectName = "colProfilTiefeVorneRechts";
            this.colProfilTiefeVorneRechts.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProfilTiefeVorneRechts.IsEditable = false;
            this.colProfilTiefeVorneRechts.MaximumWidth = 100;
            this.colProfilTiefeVorneRechts.MinimumWidth = 30;
            this.colProfilTiefeVorneRechts.Tag = "colProfilTiefeVorneRechts";
            this.colProfilTiefeVorneRechts.Text = "VR";
            this.colProfilTiefeVorneRechts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProfilTiefeVorneRechts.Width = 40;
            // 
            // colProfilTiefeHintenLinks
            // 
            this.colProfilTiefeHintenLinks.AspectName = "colProfilTiefeHintenLinks";
            this.colProfilTiefeHintenLinks.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProfilTiefeHintenLinks.IsEditable = false;
            this.colProfilTiefeHintenLinks.MaximumWidth = 100;
            this.colProfilTiefeHintenLinks.MinimumWidth = 30;
            this.colProfilTiefeHintenLinks.Tag = "colProfilTiefeHintenLinks";
            this.colProfilTiefeHintenLinks.Text = "HL";
            this.colProfilTiefeHintenLinks.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProfilTiefeHintenLinks.Width = 40;
            // 
            // colProfilTiefeHintenRechts
            // 
            this.colProfilTiefeHintenRechts.AspectName = "colProfilTiefeHintenRechts";
            this.colProfilTiefeHintenRechts.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProfilTiefeHintenRechts.IsEditable = false;
            this.colProfilTiefeHintenRechts.MaximumWidth = 100;
            this.colProfilTiefeHintenRechts.MinimumWidth = 30;
            this.colProfilTiefeHintenRechts.Tag = "colProfilTiefeHintenRechts";
            this.colProfilTiefeHintenRechts.Text = "HR";
            this.colProfilTiefeHintenRechts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProfilTiefeHintenRechts.Width = 40;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(344, 17);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(38, 16);
            this.lblStartDate.TabIndex = 72;
            this.lblStartDate.Text = "Start";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(344, 47);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(40, 16);
            this.lblEndDate.TabIndex = 74;
            this.lblEndDate.Text = "Ende";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtShowStatusProfilKleinerAls);
            this.panel3.Controls.Add(this.lblMm);
            this.panel3.Controls.Add(this.optShowStatusProfilKleinerAls);
            this.panel3.Controls.Add(this.optShowStatusEingelagert);
            this.panel3.Controls.Add(this.optShowStatusAusgelagert);
            this.panel3.Controls.Add(this.optShowAllStatus);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(553, 13);
            this.panel3.Name = "panel3";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panel3, 4);
            this.panel3.Size = new System.Drawing.Size(244, 94);
            this.panel3.TabIndex = 1;
            // 
            // txtShowStatusProfilKleinerAls
            // 
            this.txtShowStatusProfilKleinerAls.DecimalPlaces = 2;
            this.txtShowStatusProfilKleinerAls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShowStatusProfilKleinerAls.Location = new System.Drawing.Point(121, 72);
            this.txtShowStatusProfilKleinerAls.Name = "txtShowStatusProfilKleinerAls";
            this.txtShowStatusProfilKleinerAls.Size = new System.Drawing.Size(49, 22);
            this.txtShowStatusProfilKleinerAls.TabIndex = 6;
            this.txtShowStatusProfilKleinerAls.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtShowStatusProfilKleinerAls.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblMm
            // 
            this.lblMm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMm.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMm.ForeColor = System.Drawing.Color.Black;
            this.lblMm.Location = new System.Drawing.Point(170, 71);
            this.lblMm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMm.Name = "lblMm";
            this.lblMm.Size = new System.Drawing.Size(30, 25);
            this.lblMm.TabIndex = 56;
            this.lblMm.Text = "mm";
            // 
            // optShowStatusProfilKleinerAls
            // 
            this.optShowStatusProfilKleinerAls.AutoSize = true;
            this.optShowStatusProfilKleinerAls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusProfilKleinerAls.Location = new System.Drawing.Point(6, 72);
            this.optShowStatusProfilKleinerAls.Name = "optShowStatusProfilKleinerAls";
            this.optShowStatusProfilKleinerAls.Size = new System.Drawing.Size(118, 20);
            this.optShowStatusProfilKleinerAls.TabIndex = 5;
            this.optShowStatusProfilKleinerAls.Text = "&Profil kleiner als";
            this.optShowStatusProfilKleinerAls.UseVisualStyleBackColor = true;
            this.optShowStatusProfilKleinerAls.CheckedChanged += new System.EventHandler(this.optShowStatusProfilKleinerAls_CheckedChanged);
            // 
            // optShowStatusEingelagert
            // 
            this.optShowStatusEingelagert.AutoSize = true;
            this.optShowStatusEingelagert.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusEingelagert.Location = new System.Drawing.Point(6, 48);
            this.optShowStatusEingelagert.Name = "optShowStatusEingelagert";
            this.optShowStatusEingelagert.Size = new System.Drawing.Size(91, 20);
            this.optShowStatusEingelagert.TabIndex = 4;
            this.optShowStatusEingelagert.Text = "&Eingelagert";
            this.optShowStatusEingelagert.UseVisualStyleBackColor = true;
            this.optShowStatusEingelagert.CheckedChanged += new System.EventHandler(this.optShowStatusEingelagert_CheckedChanged);
            // 
            // optShowStatusAusgelagert
            // 
            this.optShowStatusAusgelagert.AutoSize = true;
            this.optShowStatusAusgelagert.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusAusgelagert.Location = new System.Drawing.Point(6, 25);
            this.optShowStatusAusgelagert.Name = "optShowStatusAusgelagert";
            this.optShowStatusAusgelagert.Size = new System.Drawing.Size(95, 20);
            this.optShowStatusAusgelagert.TabIndex = 3;
            this.optShowStatusAusgelagert.Text = "A&usgelagert";
            this.optShowStatusAusgelagert.UseVisualStyleBackColor = true;
            this.optShowStatusAusgelagert.CheckedChanged += new System.EventHandler(this.optShowStatusAusgelagert_CheckedChanged);
            // 
            // optShowAllStatus
            // 
            this.optShowAllStatus.AutoSize = true;
            this.optShowAllStatus.Checked = true;
            this.optShowAllStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowAllStatus.Location = new System.Drawing.Point(6, 2);
            this.optShowAllStatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.optShowAllStatus.Name = "optShowAllStatus";
            this.optShowAllStatus.Size = new System.Drawing.Size(48, 20);
            this.optShowAllStatus.TabIndex = 2;
            this.optShowAllStatus.TabStop = true;
            this.optShowAllStatus.Text = "&Alle";
            this.optShowAllStatus.UseVisualStyleBackColor = true;
            this.optShowAllStatus.CheckedChanged += new System.EventHandler(this.optShowAllStatus_CheckedChanged);
            // 
            // txtEndDate
            // 
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(404, 44);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(121, 22);
            this.txtEndDate.TabIndex = 1;
            // 
            // txtStartDate
            // 
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(404, 14);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(121, 22);
            this.txtStartDate.TabIndex = 0;
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.SuppressDataSource;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = '\u200B';
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Mm;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1191, 656);
            this.tableLayoutPanelFirst.TabIndex = 7;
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
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(981, 80);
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
            this.algoPictureBox1.Location = new System.Drawing.Point(394, 4);
            this.algoPictureBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(192, 62);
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
            this.tableLayoutPanelBody.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanelDataArea, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(981, 575);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel2.Controls.Add(this.lblCountOfItems);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(20, 20);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(941, 40);
            this.panel2.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 9;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.Controls.Add(this.panel3, 6, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEndDate, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllEinlagerungen, 1, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 7, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 5, 2);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 7;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(941, 495);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(803, 13);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 7;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCopyEntry, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(981, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 8;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 655);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 360);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "&Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 316);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "&Drucken";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_32_32;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Location = new System.Drawing.Point(13, 140);
            this.cmdNew.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(180, 42);
            this.cmdNew.TabIndex = 0;
            this.cmdNew.Text = "&Neu";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 272);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 3;
            this.cmdPreview.Text = "&Vorschau";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ForeColor = System.Drawing.Color.White;
            this.cmdEdit.Image = global::Calmeto.Properties.Resources.edit_doc_32_32;
            this.cmdEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEdit.Location = new System.Drawing.Point(13, 184);
            this.cmdEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(180, 42);
            this.cmdEdit.TabIndex = 1;
            this.cmdEdit.Text = "&Bearbeiten";
            this.cmdEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEdit.UseVisualStyleBackColor = false;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdCopyEntry
            // 
            this.cmdCopyEntry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCopyEntry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCopyEntry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopyEntry.ForeColor = System.Drawing.Color.White;
            this.cmdCopyEntry.Image = global::Calmeto.Properties.Resources.copy_32_32;
            this.cmdCopyEntry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCopyEntry.Location = new System.Drawing.Point(13, 228);
            this.cmdCopyEntry.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCopyEntry.Name = "cmdCopyEntry";
            this.cmdCopyEntry.Size = new System.Drawing.Size(180, 42);
            this.cmdCopyEntry.TabIndex = 2;
            this.cmdCopyEntry.Text = "&Kopieren";
            this.cmdCopyEntry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCopyEntry.UseVisualStyleBackColor = false;
            this.cmdCopyEntry.Click += new System.EventHandler(this.cmdCopyEntry_Click);
            // 
            // frmStartReifenlager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1191, 656);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Name = "frmStartReifenlager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verlog [Reifenlager]";
            this.Load += new System.EventHandler(this.frmStartReifenlager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvAllEinlagerungen)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowStatusProfilKleinerAls)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		
		#endregion

        private System.Windows.Forms.Label lblScreenDescription;
        private Calmeto.AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Label lblCountOfItems;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        private BrightIdeasSoftware.FastObjectListView lvAllEinlagerungen;
        private BrightIdeasSoftware.OLVColumn colCustomerDepotNr;
        private BrightIdeasSoftware.OLVColumn colEingelagertAm;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private BrightIdeasSoftware.OLVColumn colAutoRegistrationNr;
        private BrightIdeasSoftware.OLVColumn colNotice;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton optShowStatusEingelagert;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.RadioButton optShowStatusAusgelagert;
        private System.Windows.Forms.RadioButton optShowAllStatus;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private BrightIdeasSoftware.OLVColumn colAusgelagertAm;
        private BrightIdeasSoftware.OLVColumn colOrt;
        private System.Windows.Forms.Button cmdCopyEntry;
        private BrightIdeasSoftware.OLVColumn colProfilTiefeVorneLinks;
        private BrightIdeasSoftware.OLVColumn colProfilTiefeVorneRechts;
        private BrightIdeasSoftware.OLVColumn colProfilTiefeHintenLinks;
        private BrightIdeasSoftware.OLVColumn colProfilTiefeHintenRechts;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.NumericUpDown txtShowStatusProfilKleinerAls;
        private System.Windows.Forms.Label lblMm;
        private System.Windows.Forms.RadioButton optShowStatusProfilKleinerAls;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;

    }
}
