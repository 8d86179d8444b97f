using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
	public partial class frmMain : AlgoForm
	{
        private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			lblSupportAddress = new System.Windows.Forms.LinkLabel();
			lnkHelpFile = new System.Windows.Forms.LinkLabel();
			lnkCheckForUpdates = new System.Windows.Forms.LinkLabel();
			prgDownloadProgress = new System.Windows.Forms.ProgressBar();
			lnkActivateVerlogModules = new System.Windows.Forms.LinkLabel();
			lblCompressDbMessage = new System.Windows.Forms.Label();
			algoPictureBox1 = new AlgoPictureBox();
			cmdClose = new System.Windows.Forms.Button();
			cmdBackup = new System.Windows.Forms.Button();
			cmdInfo = new System.Windows.Forms.Button();
			cmdConfiguration = new System.Windows.Forms.Button();
			algoBlinkImageAlerts = new AlgoBlinkImage();
			lblInfoCenterAlerts = new System.Windows.Forms.Label();
			algoBlinkImageOpenBillsReminder = new AlgoBlinkImage();
			lblInfoCenterOpenBillsReminder = new System.Windows.Forms.Label();
			algoBlinkImageTermine = new AlgoBlinkImage();
			lblInfoCenterAppointments = new System.Windows.Forms.Label();
			algoBlinkImageReminder = new AlgoBlinkImage();
			lblInfoCenter = new System.Windows.Forms.Label();
			algoBlinkImageDBBackup = new AlgoBlinkImage();
			lblInfoCenterReminder = new System.Windows.Forms.Label();
			algoBlinkImagePrinter = new AlgoBlinkImage();
			lblInfoCenterDBBackup = new System.Windows.Forms.Label();
			lblInfoCenterPrinter = new System.Windows.Forms.Label();
			cmdCallTeamViewer = new System.Windows.Forms.Button();
			cmdNewBill = new System.Windows.Forms.Button();
			cmdNewOffer = new System.Windows.Forms.Button();
			cmdNewCreditNote = new System.Windows.Forms.Button();
			cmdNewOrder = new System.Windows.Forms.Button();
			lblRegistrierkasseNotRegisteredByFon = new System.Windows.Forms.Label();
			lblSecurityDeviceNotRegisteredByFon = new System.Windows.Forms.Label();
			lblSecurityDeviceNok = new System.Windows.Forms.Label();
			lblBasicItems = new System.Windows.Forms.Label();
			lblJobProcessing = new System.Windows.Forms.Label();
			lblFinance = new System.Windows.Forms.Label();
			cmdOpenBills = new System.Windows.Forms.Button();
			cmdReminders = new System.Windows.Forms.Button();
			cmdStatistics = new System.Windows.Forms.Button();
			cmdCashRegister = new System.Windows.Forms.Button();
			cmdCustomerAdministration = new System.Windows.Forms.Button();
			cmdProductAdministration = new System.Windows.Forms.Button();
			cmdEmployees = new System.Windows.Forms.Button();
			cmdCars = new System.Windows.Forms.Button();
			cmdReifenLager = new System.Windows.Forms.Button();
			cmdOffers = new System.Windows.Forms.Button();
			cmdOrders = new System.Windows.Forms.Button();
			cmdDeliveryNotes = new System.Windows.Forms.Button();
			cmdBills = new System.Windows.Forms.Button();
			cmdCreditNotes = new System.Windows.Forms.Button();
			cmdAppointments = new System.Windows.Forms.Button();
			cmdRegieBerichte = new System.Windows.Forms.Button();
			cmdAlerts = new System.Windows.Forms.Button();
			tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			notifyIconVerlogUpdate = new System.Windows.Forms.NotifyIcon(components);
			tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
			lblScreenDescription = new System.Windows.Forms.Label();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			panel1 = new System.Windows.Forms.Panel();
			tableLayoutPanelStammdaten = new System.Windows.Forms.TableLayoutPanel();
			lblReifenLager = new System.Windows.Forms.Label();
			lblCars = new System.Windows.Forms.Label();
			lblProducts = new System.Windows.Forms.Label();
			lblCustomers = new System.Windows.Forms.Label();
			lblEmployees = new System.Windows.Forms.Label();
			panel2 = new System.Windows.Forms.Panel();
			tableLayoutPanelAuftragsabwicklung = new System.Windows.Forms.TableLayoutPanel();
			lblAlerts = new System.Windows.Forms.Label();
			lblRegieBeichte = new System.Windows.Forms.Label();
			lblAppointments = new System.Windows.Forms.Label();
			lblCreditNotes = new System.Windows.Forms.Label();
			lblBills = new System.Windows.Forms.Label();
			lblDeliveryNote = new System.Windows.Forms.Label();
			lblOrders = new System.Windows.Forms.Label();
			lblOffer = new System.Windows.Forms.Label();
			tableLayoutPanelErrorMessages = new System.Windows.Forms.TableLayoutPanel();
			panelErrorMessages = new System.Windows.Forms.Panel();
			lblErrorMessage = new System.Windows.Forms.Label();
			cmdCloseErrorMessagePanel = new System.Windows.Forms.Button();
			cmdProductOrders = new System.Windows.Forms.Button();
			lblProductOrders = new System.Windows.Forms.Label();
			panel3 = new System.Windows.Forms.Panel();
			tableLayoutPanelFinanzen = new System.Windows.Forms.TableLayoutPanel();
			lblOpenBills = new System.Windows.Forms.Label();
			lblReminders = new System.Windows.Forms.Label();
			lblStatistics = new System.Windows.Forms.Label();
			lblCashRegister = new System.Windows.Forms.Label();
			tableLayoutPanelSchnellleiste = new System.Windows.Forms.TableLayoutPanel();
			button1 = new System.Windows.Forms.Button();
			panelSchnellleiste = new System.Windows.Forms.Panel();
			cmdNewProductOrder = new System.Windows.Forms.Button();
			tableLayoutPanelInfoCenter = new System.Windows.Forms.TableLayoutPanel();
			label24 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			lblConfiguration = new System.Windows.Forms.Label();
			lblBackup = new System.Windows.Forms.Label();
			lblTeamViewer = new System.Windows.Forms.Label();
			lblInfo = new System.Windows.Forms.Label();
			lblExit = new System.Windows.Forms.Label();
			cmdRunUpdate = new System.Windows.Forms.Button();
			verlogUpdateController = new updateSystemDotNet.updateController();
			((System.ComponentModel.ISupportInitialize)(algoPictureBox1)).BeginInit();
			tableLayoutPanel4.SuspendLayout();
			tableLayoutPanelFirst.SuspendLayout();
			tableLayoutPanelKopf.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			panel1.SuspendLayout();
			tableLayoutPanelStammdaten.SuspendLayout();
			panel2.SuspendLayout();
			tableLayoutPanelAuftragsabwicklung.SuspendLayout();
			tableLayoutPanelErrorMessages.SuspendLayout();
			panelErrorMessages.SuspendLayout();
			panel3.SuspendLayout();
			tableLayoutPanelFinanzen.SuspendLayout();
			tableLayoutPanelSchnellleiste.SuspendLayout();
			panelSchnellleiste.SuspendLayout();
			tableLayoutPanelInfoCenter.SuspendLayout();
			SuspendLayout();
			// 
			// lblSupportAddress
			// 
			lblSupportAddress.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblSupportAddress.BackColor = System.Drawing.Color.Transparent;
			tableLayoutPanelInfoCenter.SetColumnSpan(lblSupportAddress, 2);
			lblSupportAddress.DisabledLinkColor = System.Drawing.Color.FromArgb(12, 43, 101);
			lblSupportAddress.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblSupportAddress.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblSupportAddress.LinkColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblSupportAddress.Location = new System.Drawing.Point(13, 849);
			lblSupportAddress.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			lblSupportAddress.Name = "lblSupportAddress";
			lblSupportAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			lblSupportAddress.Size = new System.Drawing.Size(194, 24);
			lblSupportAddress.TabIndex = 19;
			lblSupportAddress.TabStop = true;
			lblSupportAddress.Text = "Support";
			lblSupportAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblSupportAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblSupportAddress_LinkClicked);
			lblSupportAddress.MouseLeave += new System.EventHandler(lblSupportAddress_MouseLeave);
			lblSupportAddress.MouseHover += new System.EventHandler(lblSupportAddress_MouseHover);
			// 
			// lnkHelpFile
			// 
			lnkHelpFile.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lnkHelpFile.BackColor = System.Drawing.Color.Transparent;
			tableLayoutPanelInfoCenter.SetColumnSpan(lnkHelpFile, 2);
			lnkHelpFile.DisabledLinkColor = System.Drawing.Color.FromArgb(12, 43, 101);
			lnkHelpFile.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lnkHelpFile.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lnkHelpFile.LinkColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lnkHelpFile.Location = new System.Drawing.Point(13, 820);
			lnkHelpFile.Name = "lnkHelpFile";
			lnkHelpFile.Size = new System.Drawing.Size(194, 16);
			lnkHelpFile.TabIndex = 18;
			lnkHelpFile.TabStop = true;
			lnkHelpFile.Text = "Dokumentation";
			lnkHelpFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lnkHelpFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkHelpFile_LinkClicked);
			lnkHelpFile.MouseLeave += new System.EventHandler(lnkHelpFile_MouseLeave);
			lnkHelpFile.MouseHover += new System.EventHandler(lnkHelpFile_MouseHover);
			// 
			// lnkCheckForUpdates
			// 
			lnkCheckForUpdates.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lnkCheckForUpdates.BackColor = System.Drawing.Color.Transparent;
			lnkCheckForUpdates.DisabledLinkColor = System.Drawing.Color.FromArgb(12, 43, 101);
			lnkCheckForUpdates.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lnkCheckForUpdates.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lnkCheckForUpdates.LinkColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lnkCheckForUpdates.Location = new System.Drawing.Point(13, 790);
			lnkCheckForUpdates.Name = "lnkCheckForUpdates";
			lnkCheckForUpdates.Size = new System.Drawing.Size(154, 16);
			lnkCheckForUpdates.TabIndex = 17;
			lnkCheckForUpdates.TabStop = true;
			lnkCheckForUpdates.Text = "Updates überprüfen";
			lnkCheckForUpdates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lnkCheckForUpdates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkCheckForUpdates_LinkClicked);
			lnkCheckForUpdates.MouseLeave += new System.EventHandler(lnkCheckForUpdates_MouseLeave);
			lnkCheckForUpdates.MouseHover += new System.EventHandler(lnkCheckForUpdates_MouseHover);
			// 
			// prgDownloadProgress
			// 
			prgDownloadProgress.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			prgDownloadProgress.BackColor = System.Drawing.SystemColors.AppWorkspace;
			tableLayoutPanelInfoCenter.SetColumnSpan(prgDownloadProgress, 3);
			prgDownloadProgress.Location = new System.Drawing.Point(3, 896);
			prgDownloadProgress.Name = "prgDownloadProgress";
			prgDownloadProgress.Size = new System.Drawing.Size(204, 13);
			prgDownloadProgress.TabIndex = 8;
			prgDownloadProgress.Visible = false;
			// 
			// lnkActivateVerlogModules
			// 
			lnkActivateVerlogModules.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lnkActivateVerlogModules.BackColor = System.Drawing.Color.Transparent;
			tableLayoutPanelInfoCenter.SetColumnSpan(lnkActivateVerlogModules, 2);
			lnkActivateVerlogModules.DisabledLinkColor = System.Drawing.Color.FromArgb(12, 43, 101);
			lnkActivateVerlogModules.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lnkActivateVerlogModules.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lnkActivateVerlogModules.LinkColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lnkActivateVerlogModules.Location = new System.Drawing.Point(13, 760);
			lnkActivateVerlogModules.Name = "lnkActivateVerlogModules";
			lnkActivateVerlogModules.Size = new System.Drawing.Size(194, 16);
			lnkActivateVerlogModules.TabIndex = 16;
			lnkActivateVerlogModules.TabStop = true;
			lnkActivateVerlogModules.Text = "Module aktivieren";
			lnkActivateVerlogModules.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lnkActivateVerlogModules.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkActivateVerlogModules_LinkClicked);
			lnkActivateVerlogModules.MouseLeave += new System.EventHandler(lnkActivateVerlogModules_MouseLeave);
			lnkActivateVerlogModules.MouseHover += new System.EventHandler(lnkActivateVerlogModules_MouseHover);
			// 
			// lblCompressDbMessage
			// 
			lblCompressDbMessage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lblCompressDbMessage.AutoSize = true;
			lblCompressDbMessage.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblCompressDbMessage.ForeColor = System.Drawing.Color.CornflowerBlue;
			lblCompressDbMessage.Location = new System.Drawing.Point(628, 48);
			lblCompressDbMessage.Name = "lblCompressDbMessage";
			lblCompressDbMessage.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			lblCompressDbMessage.Size = new System.Drawing.Size(142, 22);
			lblCompressDbMessage.TabIndex = 12;
			lblCompressDbMessage.Text = "Bitte warten ...";
			lblCompressDbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblCompressDbMessage.Visible = false;
			// 
			// algoPictureBox1
			// 
			algoPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			algoPictureBox1.AutoScale = true;
			algoPictureBox1.BackColor = Color.White;
			algoPictureBox1.BackgroundImage = (Image)resources.GetObject("algoPictureBox1.BackgroundImage");
			algoPictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
			algoPictureBox1.Image = null;
			algoPictureBox1.Location = new System.Drawing.Point(428, 3);
			algoPictureBox1.Name = "algoPictureBox1";
			tableLayoutPanelKopf.SetRowSpan(algoPictureBox1, 3);
			algoPictureBox1.Size = new System.Drawing.Size(194, 64);
			algoPictureBox1.TabIndex = 11;
			algoPictureBox1.TabStop = false;
			// 
			// cmdClose
			// 
			cmdClose.BackgroundImage = (Image)resources.GetObject("cmdClose.BackgroundImage");
			cmdClose.BackgroundImageLayout = ImageLayout.Center;
			cmdClose.Dock = System.Windows.Forms.DockStyle.Fill;
			cmdClose.FlatAppearance.BorderSize = 0;
			cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdClose.ForeColor = Color.Black;
			cmdClose.Image = (Image)resources.GetObject("cmdClose.Image");
			cmdClose.Location = new System.Drawing.Point(170, 425);
			cmdClose.Margin = new System.Windows.Forms.Padding(0);
			cmdClose.Name = "cmdClose";
			cmdClose.Size = new System.Drawing.Size(40, 30);
			cmdClose.TabIndex = 15;
			cmdClose.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdClose.UseVisualStyleBackColor = true;
			cmdClose.Click += new System.EventHandler(cmdClose_Click);
			// 
			// cmdBackup
			// 
			cmdBackup.BackgroundImage = (Image)resources.GetObject("cmdBackup.BackgroundImage");
			cmdBackup.BackgroundImageLayout = ImageLayout.Center;
			cmdBackup.Dock = System.Windows.Forms.DockStyle.Fill;
			cmdBackup.Enabled = false;
			cmdBackup.FlatAppearance.BorderSize = 0;
			cmdBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdBackup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdBackup.ForeColor = Color.Black;
			cmdBackup.Image = (Image)resources.GetObject("cmdBackup.Image");
			cmdBackup.Location = new System.Drawing.Point(171, 336);
			cmdBackup.Margin = new System.Windows.Forms.Padding(1);
			cmdBackup.Name = "cmdBackup";
			cmdBackup.Size = new System.Drawing.Size(38, 28);
			cmdBackup.TabIndex = 9;
			cmdBackup.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdBackup.UseVisualStyleBackColor = true;
			cmdBackup.Click += new System.EventHandler(cmdBackup_Click);
			// 
			// cmdInfo
			// 
			cmdInfo.BackgroundImage = (Image)resources.GetObject("cmdInfo.BackgroundImage");
			cmdInfo.BackgroundImageLayout = ImageLayout.Center;
			cmdInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			cmdInfo.FlatAppearance.BorderSize = 0;
			cmdInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdInfo.ForeColor = Color.Black;
			cmdInfo.Image = (Image)resources.GetObject("cmdInfo.Image");
			cmdInfo.Location = new System.Drawing.Point(170, 395);
			cmdInfo.Margin = new System.Windows.Forms.Padding(0);
			cmdInfo.Name = "cmdInfo";
			cmdInfo.Size = new System.Drawing.Size(40, 30);
			cmdInfo.TabIndex = 13;
			cmdInfo.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdInfo.UseVisualStyleBackColor = true;
			cmdInfo.Click += new System.EventHandler(cmdInfo_Click);
			// 
			// cmdConfiguration
			// 
			cmdConfiguration.BackgroundImage = (Image)resources.GetObject("cmdConfiguration.BackgroundImage");
			cmdConfiguration.BackgroundImageLayout = ImageLayout.Center;
			cmdConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
			cmdConfiguration.Enabled = false;
			cmdConfiguration.FlatAppearance.BorderSize = 0;
			cmdConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdConfiguration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdConfiguration.ForeColor = Color.Black;
			cmdConfiguration.Image = (Image)resources.GetObject("cmdConfiguration.Image");
			cmdConfiguration.Location = new System.Drawing.Point(171, 306);
			cmdConfiguration.Margin = new System.Windows.Forms.Padding(1);
			cmdConfiguration.Name = "cmdConfiguration";
			cmdConfiguration.Size = new System.Drawing.Size(38, 28);
			cmdConfiguration.TabIndex = 7;
			cmdConfiguration.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdConfiguration.UseVisualStyleBackColor = true;
			cmdConfiguration.Click += new System.EventHandler(cmdConfiguration_Click);
			// 
			// algoBlinkImageAlerts
			// 
			algoBlinkImageAlerts.AlgoBlinking = AlgoBlinkImage.BlinkingStatus.NeverBlink;
			algoBlinkImageAlerts.AlgoInterval = 500;
			algoBlinkImageAlerts.AlgoSetErrorImage = null;
			algoBlinkImageAlerts.AlgoSetOKImage = null;
			algoBlinkImageAlerts.AlgoSetWarningImage = null;
			algoBlinkImageAlerts.AlgoShownControlStatus = AlgoBlinkImage.ShownStatus.ShowOK;
			algoBlinkImageAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
			algoBlinkImageAlerts.Location = new System.Drawing.Point(173, 238);
			algoBlinkImageAlerts.Name = "algoBlinkImageAlerts";
			algoBlinkImageAlerts.Size = new System.Drawing.Size(34, 24);
			algoBlinkImageAlerts.TabIndex = 27;
			// 
			// lblInfoCenterAlerts
			// 
			lblInfoCenterAlerts.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblInfoCenterAlerts.AutoSize = true;
			lblInfoCenterAlerts.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInfoCenterAlerts.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblInfoCenterAlerts.Location = new System.Drawing.Point(13, 242);
			lblInfoCenterAlerts.Name = "lblInfoCenterAlerts";
			lblInfoCenterAlerts.Size = new System.Drawing.Size(154, 15);
			lblInfoCenterAlerts.TabIndex = 5;
			lblInfoCenterAlerts.Text = "ERRINERUNGEN";
			lblInfoCenterAlerts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblInfoCenterAlerts.Click += new System.EventHandler(lblInfoCenterAlerts_Click);
			lblInfoCenterAlerts.MouseLeave += new System.EventHandler(lblInfoCenterAlerts_MouseLeave);
			lblInfoCenterAlerts.MouseHover += new System.EventHandler(lblInfoCenterAlerts_MouseHover);
			// 
			// algoBlinkImageOpenBillsReminder
			// 
			algoBlinkImageOpenBillsReminder.AlgoBlinking = AlgoBlinkImage.BlinkingStatus.NeverBlink;
			algoBlinkImageOpenBillsReminder.AlgoInterval = 500;
			algoBlinkImageOpenBillsReminder.AlgoSetErrorImage = null;
			algoBlinkImageOpenBillsReminder.AlgoSetOKImage = null;
			algoBlinkImageOpenBillsReminder.AlgoSetWarningImage = null;
			algoBlinkImageOpenBillsReminder.AlgoShownControlStatus = AlgoBlinkImage.ShownStatus.ShowOK;
			algoBlinkImageOpenBillsReminder.Dock = System.Windows.Forms.DockStyle.Fill;
			algoBlinkImageOpenBillsReminder.Location = new System.Drawing.Point(173, 178);
			algoBlinkImageOpenBillsReminder.Name = "algoBlinkImageOpenBillsReminder";
			algoBlinkImageOpenBillsReminder.Size = new System.Drawing.Size(34, 24);
			algoBlinkImageOpenBillsReminder.TabIndex = 25;
			// 
			// lblInfoCenterOpenBillsReminder
			// 
			lblInfoCenterOpenBillsReminder.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblInfoCenterOpenBillsReminder.AutoSize = true;
			lblInfoCenterOpenBillsReminder.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInfoCenterOpenBillsReminder.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblInfoCenterOpenBillsReminder.Location = new System.Drawing.Point(13, 182);
			lblInfoCenterOpenBillsReminder.Name = "lblInfoCenterOpenBillsReminder";
			lblInfoCenterOpenBillsReminder.Size = new System.Drawing.Size(154, 15);
			lblInfoCenterOpenBillsReminder.TabIndex = 3;
			lblInfoCenterOpenBillsReminder.Text = "OFFENE POSTEN";
			lblInfoCenterOpenBillsReminder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblInfoCenterOpenBillsReminder.Click += new System.EventHandler(lblInfoCenterOpenBillsReminder_Click);
			lblInfoCenterOpenBillsReminder.MouseLeave += new System.EventHandler(lblInfoCenterOpenBillsReminder_MouseLeave);
			lblInfoCenterOpenBillsReminder.MouseHover += new System.EventHandler(lblInfoCenterOpenBillsReminder_MouseHover);
			// 
			// algoBlinkImageTermine
			// 
			algoBlinkImageTermine.AlgoBlinking = AlgoBlinkImage.BlinkingStatus.NeverBlink;
			algoBlinkImageTermine.AlgoInterval = 500;
			algoBlinkImageTermine.AlgoSetErrorImage = null;
			algoBlinkImageTermine.AlgoSetOKImage = null;
			algoBlinkImageTermine.AlgoSetWarningImage = null;
			algoBlinkImageTermine.AlgoShownControlStatus = AlgoBlinkImage.ShownStatus.ShowOK;
			algoBlinkImageTermine.Dock = System.Windows.Forms.DockStyle.Fill;
			algoBlinkImageTermine.Location = new System.Drawing.Point(173, 208);
			algoBlinkImageTermine.Name = "algoBlinkImageTermine";
			algoBlinkImageTermine.Size = new System.Drawing.Size(34, 24);
			algoBlinkImageTermine.TabIndex = 23;
			// 
			// lblInfoCenterAppointments
			// 
			lblInfoCenterAppointments.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblInfoCenterAppointments.AutoSize = true;
			lblInfoCenterAppointments.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInfoCenterAppointments.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblInfoCenterAppointments.Location = new System.Drawing.Point(13, 212);
			lblInfoCenterAppointments.Name = "lblInfoCenterAppointments";
			lblInfoCenterAppointments.Size = new System.Drawing.Size(154, 15);
			lblInfoCenterAppointments.TabIndex = 4;
			lblInfoCenterAppointments.Text = "TERMINE";
			lblInfoCenterAppointments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblInfoCenterAppointments.Click += new System.EventHandler(lblInfoCenterAppointments_Click);
			lblInfoCenterAppointments.MouseLeave += new System.EventHandler(lblInfoCenterAppointments_MouseLeave);
			lblInfoCenterAppointments.MouseHover += new System.EventHandler(lblInfoCenterAppointments_MouseHover);
			// 
			// algoBlinkImageReminder
			// 
			algoBlinkImageReminder.AlgoBlinking = AlgoBlinkImage.BlinkingStatus.NeverBlink;
			algoBlinkImageReminder.AlgoInterval = 500;
			algoBlinkImageReminder.AlgoSetErrorImage = null;
			algoBlinkImageReminder.AlgoSetOKImage = null;
			algoBlinkImageReminder.AlgoSetWarningImage = null;
			algoBlinkImageReminder.AlgoShownControlStatus = AlgoBlinkImage.ShownStatus.ShowOK;
			algoBlinkImageReminder.Dock = System.Windows.Forms.DockStyle.Fill;
			algoBlinkImageReminder.Location = new System.Drawing.Point(173, 148);
			algoBlinkImageReminder.Name = "algoBlinkImageReminder";
			algoBlinkImageReminder.Size = new System.Drawing.Size(34, 24);
			algoBlinkImageReminder.TabIndex = 22;
			// 
			// lblInfoCenter
			// 
			lblInfoCenter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblInfoCenter.AutoSize = true;
			tableLayoutPanelInfoCenter.SetColumnSpan(lblInfoCenter, 3);
			lblInfoCenter.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInfoCenter.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblInfoCenter.Location = new System.Drawing.Point(3, 20);
			lblInfoCenter.Name = "lblInfoCenter";
			lblInfoCenter.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			lblInfoCenter.Size = new System.Drawing.Size(204, 15);
			lblInfoCenter.TabIndex = 15;
			lblInfoCenter.Text = "InfoCenter_";
			lblInfoCenter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// algoBlinkImageDBBackup
			// 
			algoBlinkImageDBBackup.AlgoBlinking = AlgoBlinkImage.BlinkingStatus.NeverBlink;
			algoBlinkImageDBBackup.AlgoInterval = 500;
			algoBlinkImageDBBackup.AlgoSetErrorImage = null;
			algoBlinkImageDBBackup.AlgoSetOKImage = null;
			algoBlinkImageDBBackup.AlgoSetWarningImage = null;
			algoBlinkImageDBBackup.AlgoShownControlStatus = AlgoBlinkImage.ShownStatus.ShowOK;
			algoBlinkImageDBBackup.Dock = System.Windows.Forms.DockStyle.Fill;
			algoBlinkImageDBBackup.Location = new System.Drawing.Point(173, 118);
			algoBlinkImageDBBackup.Name = "algoBlinkImageDBBackup";
			algoBlinkImageDBBackup.Size = new System.Drawing.Size(34, 24);
			algoBlinkImageDBBackup.TabIndex = 21;
			// 
			// lblInfoCenterReminder
			// 
			lblInfoCenterReminder.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblInfoCenterReminder.AutoSize = true;
			lblInfoCenterReminder.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInfoCenterReminder.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblInfoCenterReminder.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			lblInfoCenterReminder.Location = new System.Drawing.Point(13, 152);
			lblInfoCenterReminder.Name = "lblInfoCenterReminder";
			lblInfoCenterReminder.Size = new System.Drawing.Size(154, 15);
			lblInfoCenterReminder.TabIndex = 2;
			lblInfoCenterReminder.Text = "MAHNUNGSSYSTEM";
			lblInfoCenterReminder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblInfoCenterReminder.Click += new System.EventHandler(lblInfoCenterReminder_Click);
			lblInfoCenterReminder.MouseLeave += new System.EventHandler(lblInfoCenterReminder_MouseLeave);
			lblInfoCenterReminder.MouseHover += new System.EventHandler(lblInfoCenterReminder_MouseHover);
			// 
			// algoBlinkImagePrinter
			// 
			algoBlinkImagePrinter.AlgoBlinking = AlgoBlinkImage.BlinkingStatus.NeverBlink;
			algoBlinkImagePrinter.AlgoInterval = 500;
			algoBlinkImagePrinter.AlgoSetErrorImage = null;
			algoBlinkImagePrinter.AlgoSetOKImage = null;
			algoBlinkImagePrinter.AlgoSetWarningImage = null;
			algoBlinkImagePrinter.AlgoShownControlStatus = AlgoBlinkImage.ShownStatus.ShowOK;
			algoBlinkImagePrinter.Dock = System.Windows.Forms.DockStyle.Fill;
			algoBlinkImagePrinter.Location = new System.Drawing.Point(173, 88);
			algoBlinkImagePrinter.Name = "algoBlinkImagePrinter";
			algoBlinkImagePrinter.Size = new System.Drawing.Size(34, 24);
			algoBlinkImagePrinter.TabIndex = 20;
			// 
			// lblInfoCenterDBBackup
			// 
			lblInfoCenterDBBackup.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblInfoCenterDBBackup.AutoSize = true;
			lblInfoCenterDBBackup.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInfoCenterDBBackup.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblInfoCenterDBBackup.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			lblInfoCenterDBBackup.Location = new System.Drawing.Point(13, 122);
			lblInfoCenterDBBackup.Name = "lblInfoCenterDBBackup";
			lblInfoCenterDBBackup.Size = new System.Drawing.Size(154, 15);
			lblInfoCenterDBBackup.TabIndex = 1;
			lblInfoCenterDBBackup.Text = "DATENSICHERUNG";
			lblInfoCenterDBBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblInfoCenterDBBackup.Click += new System.EventHandler(lblInfoCenterDBBackup_Click);
			lblInfoCenterDBBackup.MouseLeave += new System.EventHandler(lblInfoCenterDBBackup_MouseLeave);
			lblInfoCenterDBBackup.MouseHover += new System.EventHandler(lblInfoCenterDBBackup_MouseHover);
			// 
			// lblInfoCenterPrinter
			// 
			lblInfoCenterPrinter.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblInfoCenterPrinter.AutoSize = true;
			lblInfoCenterPrinter.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInfoCenterPrinter.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblInfoCenterPrinter.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			lblInfoCenterPrinter.Location = new System.Drawing.Point(13, 92);
			lblInfoCenterPrinter.Name = "lblInfoCenterPrinter";
			lblInfoCenterPrinter.Size = new System.Drawing.Size(154, 15);
			lblInfoCenterPrinter.TabIndex = 0;
			lblInfoCenterPrinter.Text = "DRUCKER";
			lblInfoCenterPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblInfoCenterPrinter.MouseLeave += new System.EventHandler(lblInfoCenterPrinter_MouseLeave);
			lblInfoCenterPrinter.MouseHover += new System.EventHandler(lblInfoCenterPrinter_MouseHover);
			// 
			// cmdCallTeamViewer
			// 
			cmdCallTeamViewer.BackgroundImage = (Image)resources.GetObject("cmdCallTeamViewer.BackgroundImage");
			cmdCallTeamViewer.BackgroundImageLayout = ImageLayout.Center;
			cmdCallTeamViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			cmdCallTeamViewer.FlatAppearance.BorderSize = 0;
			cmdCallTeamViewer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdCallTeamViewer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdCallTeamViewer.ForeColor = Color.Black;
			cmdCallTeamViewer.Image = (Image)resources.GetObject("cmdCallTeamViewer.Image");
			cmdCallTeamViewer.Location = new System.Drawing.Point(171, 366);
			cmdCallTeamViewer.Margin = new System.Windows.Forms.Padding(1);
			cmdCallTeamViewer.Name = "cmdCallTeamViewer";
			cmdCallTeamViewer.Size = new System.Drawing.Size(38, 28);
			cmdCallTeamViewer.TabIndex = 11;
			cmdCallTeamViewer.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdCallTeamViewer.UseVisualStyleBackColor = true;
			cmdCallTeamViewer.Click += new System.EventHandler(cmdCallTeamViewer_Click);
			// 
			// cmdNewBill
			// 
			cmdNewBill.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
			cmdNewBill.Enabled = false;
			cmdNewBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdNewBill.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdNewBill.ForeColor = Color.White;
			cmdNewBill.Image = (Image)resources.GetObject("cmdNewBill.Image");
			cmdNewBill.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdNewBill.Location = new System.Drawing.Point(3, 109);
			cmdNewBill.Name = "cmdNewBill";
			cmdNewBill.Size = new System.Drawing.Size(178, 47);
			cmdNewBill.TabIndex = 2;
			cmdNewBill.Text = "Neue Rechnung";
			cmdNewBill.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdNewBill.UseVisualStyleBackColor = false;
			cmdNewBill.Click += new System.EventHandler(cmdNewBill_Click);
			// 
			// cmdNewOffer
			// 
			cmdNewOffer.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
			cmdNewOffer.Enabled = false;
			cmdNewOffer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdNewOffer.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdNewOffer.ForeColor = Color.White;
			cmdNewOffer.Image = (Image)resources.GetObject("cmdNewOffer.Image");
			cmdNewOffer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdNewOffer.Location = new System.Drawing.Point(3, 3);
			cmdNewOffer.Name = "cmdNewOffer";
			cmdNewOffer.Size = new System.Drawing.Size(178, 47);
			cmdNewOffer.TabIndex = 0;
			cmdNewOffer.Text = "Neues Angebot";
			cmdNewOffer.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdNewOffer.UseVisualStyleBackColor = false;
			cmdNewOffer.Click += new System.EventHandler(cmdNewOffer_Click);
			// 
			// cmdNewCreditNote
			// 
			cmdNewCreditNote.BackColor = System.Drawing.Color.FromArgb(51, 81, 151);
			cmdNewCreditNote.Enabled = false;
			cmdNewCreditNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdNewCreditNote.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdNewCreditNote.ForeColor = Color.White;
			cmdNewCreditNote.Image = (Image)resources.GetObject("cmdNewCreditNote.Image");
			cmdNewCreditNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdNewCreditNote.Location = new System.Drawing.Point(3, 163);
			cmdNewCreditNote.Name = "cmdNewCreditNote";
			cmdNewCreditNote.Size = new System.Drawing.Size(178, 47);
			cmdNewCreditNote.TabIndex = 3;
			cmdNewCreditNote.Text = "Neue Gutschrift";
			cmdNewCreditNote.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdNewCreditNote.UseVisualStyleBackColor = false;
			cmdNewCreditNote.Click += new System.EventHandler(cmdNewCreditNote_Click);
			// 
			// cmdNewOrder
			// 
			cmdNewOrder.BackColor = System.Drawing.Color.FromArgb(0, 175, 241);
			cmdNewOrder.Enabled = false;
			cmdNewOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdNewOrder.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdNewOrder.ForeColor = Color.White;
			cmdNewOrder.Image = (Image)resources.GetObject("cmdNewOrder.Image");
			cmdNewOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdNewOrder.Location = new System.Drawing.Point(3, 56);
			cmdNewOrder.Name = "cmdNewOrder";
			cmdNewOrder.Size = new System.Drawing.Size(178, 47);
			cmdNewOrder.TabIndex = 1;
			cmdNewOrder.Text = "Neuer Auftrag";
			cmdNewOrder.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdNewOrder.UseVisualStyleBackColor = false;
			cmdNewOrder.Click += new System.EventHandler(cmdNewOrder_Click);
			// 
			// lblRegistrierkasseNotRegisteredByFon
			// 
			lblRegistrierkasseNotRegisteredByFon.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lblRegistrierkasseNotRegisteredByFon.AutoSize = true;
			lblRegistrierkasseNotRegisteredByFon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblRegistrierkasseNotRegisteredByFon.ForeColor = System.Drawing.Color.Salmon;
			lblRegistrierkasseNotRegisteredByFon.Location = new System.Drawing.Point(628, 10);
			lblRegistrierkasseNotRegisteredByFon.Name = "lblRegistrierkasseNotRegisteredByFon";
			lblRegistrierkasseNotRegisteredByFon.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			lblRegistrierkasseNotRegisteredByFon.Size = new System.Drawing.Size(288, 30);
			lblRegistrierkasseNotRegisteredByFon.TabIndex = 15;
			lblRegistrierkasseNotRegisteredByFon.Text = "Registrierkasse wurde beim FA nicht betriebsbereit.  Noch 7 Tage";
			lblRegistrierkasseNotRegisteredByFon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblRegistrierkasseNotRegisteredByFon.Visible = false;
			// 
			// lblSecurityDeviceNotRegisteredByFon
			// 
			lblSecurityDeviceNotRegisteredByFon.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lblSecurityDeviceNotRegisteredByFon.AutoSize = true;
			lblSecurityDeviceNotRegisteredByFon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblSecurityDeviceNotRegisteredByFon.ForeColor = System.Drawing.Color.Salmon;
			lblSecurityDeviceNotRegisteredByFon.Location = new System.Drawing.Point(23, 40);
			lblSecurityDeviceNotRegisteredByFon.Name = "lblSecurityDeviceNotRegisteredByFon";
			lblSecurityDeviceNotRegisteredByFon.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			lblSecurityDeviceNotRegisteredByFon.Size = new System.Drawing.Size(342, 30);
			lblSecurityDeviceNotRegisteredByFon.TabIndex = 14;
			lblSecurityDeviceNotRegisteredByFon.Text = "Sicherheitseinrichtung wurde beim FA nicht betriebsbereit.  Noch 7 Tage";
			lblSecurityDeviceNotRegisteredByFon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblSecurityDeviceNotRegisteredByFon.Visible = false;
			// 
			// lblSecurityDeviceNok
			// 
			lblSecurityDeviceNok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lblSecurityDeviceNok.AutoSize = true;
			lblSecurityDeviceNok.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblSecurityDeviceNok.ForeColor = System.Drawing.Color.Salmon;
			lblSecurityDeviceNok.Location = new System.Drawing.Point(23, 70);
			lblSecurityDeviceNok.Name = "lblSecurityDeviceNok";
			lblSecurityDeviceNok.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			lblSecurityDeviceNok.Size = new System.Drawing.Size(361, 10);
			lblSecurityDeviceNok.TabIndex = 13;
			lblSecurityDeviceNok.Text = "Sicherheitseinrichtung ist nicht betriebsbereit!";
			lblSecurityDeviceNok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblSecurityDeviceNok.Visible = false;
			// 
			// lblBasicItems
			// 
			lblBasicItems.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lblBasicItems.AutoSize = true;
			lblBasicItems.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblBasicItems.ForeColor = System.Drawing.Color.White;
			lblBasicItems.Location = new System.Drawing.Point(31, 7);
			lblBasicItems.Name = "lblBasicItems";
			lblBasicItems.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			lblBasicItems.Size = new System.Drawing.Size(132, 19);
			lblBasicItems.TabIndex = 5;
			lblBasicItems.Text = "STAMMDATEN_";
			// 
			// lblJobProcessing
			// 
			lblJobProcessing.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lblJobProcessing.AutoSize = true;
			lblJobProcessing.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblJobProcessing.ForeColor = System.Drawing.Color.White;
			lblJobProcessing.Location = new System.Drawing.Point(31, 3);
			lblJobProcessing.Name = "lblJobProcessing";
			lblJobProcessing.Padding = new System.Windows.Forms.Padding(2, 3, 0, 0);
			lblJobProcessing.Size = new System.Drawing.Size(221, 22);
			lblJobProcessing.TabIndex = 6;
			lblJobProcessing.Text = "AUFTRAGSABWICKLUNG_";
			// 
			// lblFinance
			// 
			lblFinance.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lblFinance.AutoSize = true;
			lblFinance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblFinance.ForeColor = System.Drawing.Color.White;
			lblFinance.Location = new System.Drawing.Point(31, 3);
			lblFinance.Name = "lblFinance";
			lblFinance.Padding = new System.Windows.Forms.Padding(2, 3, 0, 0);
			lblFinance.Size = new System.Drawing.Size(101, 22);
			lblFinance.TabIndex = 7;
			lblFinance.Text = "FINANZEN_";
			// 
			// cmdOpenBills
			// 
			cmdOpenBills.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdOpenBills.BackColor = Color.Transparent;
			cmdOpenBills.BackgroundImage = (Image)resources.GetObject("cmdOpenBills.BackgroundImage");
			cmdOpenBills.BackgroundImageLayout = ImageLayout.Zoom;
			cmdOpenBills.Enabled = false;
			cmdOpenBills.FlatAppearance.BorderSize = 0;
			cmdOpenBills.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdOpenBills.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdOpenBills.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdOpenBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdOpenBills.ForeColor = Color.Black;
			cmdOpenBills.Image = (Image)resources.GetObject("cmdOpenBills.Image");
			cmdOpenBills.Location = new System.Drawing.Point(55, 40);
			cmdOpenBills.Name = "cmdOpenBills";
			cmdOpenBills.Size = new System.Drawing.Size(84, 74);
			cmdOpenBills.TabIndex = 0;
			cmdOpenBills.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdOpenBills.UseVisualStyleBackColor = false;
			cmdOpenBills.Click += new System.EventHandler(cmdOpenBills_Click);
			cmdOpenBills.MouseLeave += new System.EventHandler(cmdOpenBills_MouseLeave);
			cmdOpenBills.MouseHover += new System.EventHandler(cmdOpenBills_MouseHover);
			// 
			// cmdReminders
			// 
			cmdReminders.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdReminders.BackColor = Color.Transparent;
			cmdReminders.BackgroundImage = (Image)resources.GetObject("cmdReminders.BackgroundImage");
			cmdReminders.BackgroundImageLayout = ImageLayout.Zoom;
			cmdReminders.Enabled = false;
			cmdReminders.FlatAppearance.BorderSize = 0;
			cmdReminders.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdReminders.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdReminders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdReminders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdReminders.ForeColor = Color.Black;
			cmdReminders.Image = (Image)resources.GetObject("cmdReminders.Image");
			cmdReminders.Location = new System.Drawing.Point(210, 40);
			cmdReminders.Name = "cmdReminders";
			cmdReminders.Size = new System.Drawing.Size(84, 74);
			cmdReminders.TabIndex = 2;
			cmdReminders.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdReminders.UseVisualStyleBackColor = false;
			cmdReminders.Click += new System.EventHandler(cmdReminders_Click);
			cmdReminders.MouseLeave += new System.EventHandler(cmdReminders_MouseLeave);
			cmdReminders.MouseHover += new System.EventHandler(cmdReminders_MouseHover);
			// 
			// cmdStatistics
			// 
			cmdStatistics.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdStatistics.BackColor = Color.Transparent;
			cmdStatistics.BackgroundImage = (Image)resources.GetObject("cmdStatistics.BackgroundImage");
			cmdStatistics.BackgroundImageLayout = ImageLayout.Zoom;
			cmdStatistics.Enabled = false;
			cmdStatistics.FlatAppearance.BorderSize = 0;
			cmdStatistics.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdStatistics.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdStatistics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdStatistics.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdStatistics.ForeColor = Color.Black;
			cmdStatistics.Image = (Image)resources.GetObject("cmdStatistics.Image");
			cmdStatistics.Location = new System.Drawing.Point(365, 40);
			cmdStatistics.Name = "cmdStatistics";
			cmdStatistics.Size = new System.Drawing.Size(84, 74);
			cmdStatistics.TabIndex = 4;
			cmdStatistics.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdStatistics.UseVisualStyleBackColor = false;
			cmdStatistics.Click += new System.EventHandler(cmdStatistics_Click);
			cmdStatistics.MouseLeave += new System.EventHandler(cmdStatistics_MouseLeave);
			cmdStatistics.MouseHover += new System.EventHandler(cmdStatistics_MouseHover);
			// 
			// cmdCashRegister
			// 
			cmdCashRegister.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdCashRegister.BackColor = Color.Transparent;
			cmdCashRegister.BackgroundImage = (Image)resources.GetObject("cmdCashRegister.BackgroundImage");
			cmdCashRegister.BackgroundImageLayout = ImageLayout.Zoom;
			cmdCashRegister.Enabled = false;
			cmdCashRegister.FlatAppearance.BorderSize = 0;
			cmdCashRegister.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdCashRegister.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdCashRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdCashRegister.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdCashRegister.ForeColor = Color.Black;
			cmdCashRegister.Image = (Image)resources.GetObject("cmdCashRegister.Image");
			cmdCashRegister.Location = new System.Drawing.Point(520, 40);
			cmdCashRegister.Name = "cmdCashRegister";
			cmdCashRegister.Size = new System.Drawing.Size(84, 74);
			cmdCashRegister.TabIndex = 6;
			cmdCashRegister.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdCashRegister.UseVisualStyleBackColor = false;
			cmdCashRegister.Visible = false;
			cmdCashRegister.Click += new System.EventHandler(cmdCashRegister_Click);
			cmdCashRegister.MouseLeave += new System.EventHandler(cmdCashRegister_MouseLeave);
			cmdCashRegister.MouseHover += new System.EventHandler(cmdCashRegister_MouseHover);
			// 
			// cmdCustomerAdministration
			// 
			cmdCustomerAdministration.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdCustomerAdministration.BackColor = Color.Transparent;
			cmdCustomerAdministration.BackgroundImage = (Image)resources.GetObject("cmdCustomerAdministration.BackgroundImage");
			cmdCustomerAdministration.BackgroundImageLayout = ImageLayout.Zoom;
			cmdCustomerAdministration.FlatAppearance.BorderSize = 0;
			cmdCustomerAdministration.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdCustomerAdministration.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdCustomerAdministration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdCustomerAdministration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdCustomerAdministration.ForeColor = Color.Black;
			cmdCustomerAdministration.Image = (Image)resources.GetObject("cmdCustomerAdministration.Image");
			cmdCustomerAdministration.Location = new System.Drawing.Point(55, 40);
			cmdCustomerAdministration.Name = "cmdCustomerAdministration";
			cmdCustomerAdministration.Size = new System.Drawing.Size(84, 74);
			cmdCustomerAdministration.TabIndex = 0;
			cmdCustomerAdministration.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdCustomerAdministration.UseVisualStyleBackColor = false;
			cmdCustomerAdministration.Click += new System.EventHandler(cmdCustomerAdministration_Click);
			cmdCustomerAdministration.MouseLeave += new System.EventHandler(cmdCustomerAdministration_MouseLeave);
			cmdCustomerAdministration.MouseHover += new System.EventHandler(cmdCustomerAdministration_MouseHover);
			// 
			// cmdProductAdministration
			// 
			cmdProductAdministration.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdProductAdministration.BackColor = Color.Transparent;
			cmdProductAdministration.BackgroundImage = (Image)resources.GetObject("cmdProductAdministration.BackgroundImage");
			cmdProductAdministration.BackgroundImageLayout = ImageLayout.Zoom;
			cmdProductAdministration.Enabled = false;
			cmdProductAdministration.FlatAppearance.BorderSize = 0;
			cmdProductAdministration.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdProductAdministration.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdProductAdministration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdProductAdministration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdProductAdministration.ForeColor = Color.Black;
			cmdProductAdministration.Image = (Image)resources.GetObject("cmdProductAdministration.Image");
			cmdProductAdministration.Location = new System.Drawing.Point(210, 40);
			cmdProductAdministration.Name = "cmdProductAdministration";
			cmdProductAdministration.Size = new System.Drawing.Size(84, 74);
			cmdProductAdministration.TabIndex = 2;
			cmdProductAdministration.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdProductAdministration.UseVisualStyleBackColor = false;
			cmdProductAdministration.Click += new System.EventHandler(cmdProductAdministration_Click);
			cmdProductAdministration.MouseLeave += new System.EventHandler(cmdProductAdministration_MouseLeave);
			cmdProductAdministration.MouseHover += new System.EventHandler(cmdProductAdministration_MouseHover);
			// 
			// cmdEmployees
			// 
			cmdEmployees.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdEmployees.BackColor = Color.Transparent;
			cmdEmployees.BackgroundImage = (Image)resources.GetObject("cmdEmployees.BackgroundImage");
			cmdEmployees.BackgroundImageLayout = ImageLayout.Zoom;
			cmdEmployees.Enabled = false;
			cmdEmployees.FlatAppearance.BorderSize = 0;
			cmdEmployees.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdEmployees.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdEmployees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdEmployees.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdEmployees.ForeColor = Color.Black;
			cmdEmployees.Image = (Image)resources.GetObject("cmdEmployees.Image");
			cmdEmployees.Location = new System.Drawing.Point(365, 40);
			cmdEmployees.Name = "cmdEmployees";
			cmdEmployees.Size = new System.Drawing.Size(84, 74);
			cmdEmployees.TabIndex = 4;
			cmdEmployees.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdEmployees.UseVisualStyleBackColor = false;
			cmdEmployees.Visible = false;
			cmdEmployees.Click += new System.EventHandler(cmdEmployees_Click);
			cmdEmployees.MouseLeave += new System.EventHandler(cmdEmployees_MouseLeave);
			cmdEmployees.MouseHover += new System.EventHandler(cmdEmployees_MouseHover);
			// 
			// cmdCars
			// 
			cmdCars.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdCars.BackColor = Color.Transparent;
			cmdCars.BackgroundImage = (Image)resources.GetObject("cmdCars.BackgroundImage");
			cmdCars.BackgroundImageLayout = ImageLayout.Zoom;
			cmdCars.Enabled = false;
			cmdCars.FlatAppearance.BorderSize = 0;
			cmdCars.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdCars.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdCars.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdCars.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdCars.ForeColor = Color.Black;
			cmdCars.Image = (Image)resources.GetObject("cmdCars.Image");
			cmdCars.Location = new System.Drawing.Point(520, 40);
			cmdCars.Name = "cmdCars";
			cmdCars.Size = new System.Drawing.Size(84, 74);
			cmdCars.TabIndex = 6;
			cmdCars.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdCars.UseVisualStyleBackColor = false;
			cmdCars.Visible = false;
			cmdCars.Click += new System.EventHandler(cmdCars_Click);
			cmdCars.MouseLeave += new System.EventHandler(cmdCars_MouseLeave);
			cmdCars.MouseHover += new System.EventHandler(cmdCars_MouseHover);
			// 
			// cmdReifenLager
			// 
			cmdReifenLager.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdReifenLager.BackColor = Color.Transparent;
			cmdReifenLager.BackgroundImage = (Image)resources.GetObject("cmdReifenLager.BackgroundImage");
			cmdReifenLager.BackgroundImageLayout = ImageLayout.Zoom;
			cmdReifenLager.Enabled = false;
			cmdReifenLager.FlatAppearance.BorderSize = 0;
			cmdReifenLager.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdReifenLager.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdReifenLager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdReifenLager.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdReifenLager.ForeColor = Color.Black;
			cmdReifenLager.Image = (Image)resources.GetObject("cmdReifenLager.Image");
			cmdReifenLager.Location = new System.Drawing.Point(675, 40);
			cmdReifenLager.Name = "cmdReifenLager";
			cmdReifenLager.Size = new System.Drawing.Size(84, 74);
			cmdReifenLager.TabIndex = 8;
			cmdReifenLager.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdReifenLager.UseVisualStyleBackColor = false;
			cmdReifenLager.Visible = false;
			cmdReifenLager.Click += new System.EventHandler(cmdReifenLager_Click);
			cmdReifenLager.MouseLeave += new System.EventHandler(cmdReifenLager_MouseLeave);
			cmdReifenLager.MouseHover += new System.EventHandler(cmdReifenLager_MouseHover);
			// 
			// cmdOffers
			// 
			cmdOffers.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdOffers.BackColor = Color.Transparent;
			cmdOffers.BackgroundImage = (Image)resources.GetObject("cmdOffers.BackgroundImage");
			cmdOffers.BackgroundImageLayout = ImageLayout.Zoom;
			cmdOffers.Enabled = false;
			cmdOffers.FlatAppearance.BorderSize = 0;
			cmdOffers.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdOffers.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdOffers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdOffers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdOffers.ForeColor = Color.Black;
			cmdOffers.Image = (Image)resources.GetObject("cmdOffers.Image");
			cmdOffers.Location = new System.Drawing.Point(55, 68);
			cmdOffers.Name = "cmdOffers";
			cmdOffers.Size = new System.Drawing.Size(84, 74);
			cmdOffers.TabIndex = 0;
			cmdOffers.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdOffers.UseVisualStyleBackColor = false;
			cmdOffers.Click += new System.EventHandler(cmdOffers_Click);
			cmdOffers.MouseLeave += new System.EventHandler(cmdOffers_MouseLeave);
			cmdOffers.MouseHover += new System.EventHandler(cmdOffers_MouseHover);
			// 
			// cmdOrders
			// 
			cmdOrders.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdOrders.BackColor = Color.Transparent;
			cmdOrders.BackgroundImage = (Image)resources.GetObject("cmdOrders.BackgroundImage");
			cmdOrders.BackgroundImageLayout = ImageLayout.Zoom;
			cmdOrders.Enabled = false;
			cmdOrders.FlatAppearance.BorderSize = 0;
			cmdOrders.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdOrders.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdOrders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdOrders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdOrders.ForeColor = Color.Black;
			cmdOrders.Image = (Image)resources.GetObject("cmdOrders.Image");
			cmdOrders.Location = new System.Drawing.Point(210, 68);
			cmdOrders.Name = "cmdOrders";
			cmdOrders.Size = new System.Drawing.Size(84, 74);
			cmdOrders.TabIndex = 2;
			cmdOrders.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdOrders.UseVisualStyleBackColor = false;
			cmdOrders.Click += new System.EventHandler(cmdOrders_Click);
			cmdOrders.MouseLeave += new System.EventHandler(cmdOrders_MouseLeave);
			cmdOrders.MouseHover += new System.EventHandler(cmdOrders_MouseHover);
			// 
			// cmdDeliveryNotes
			// 
			cmdDeliveryNotes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdDeliveryNotes.BackColor = Color.Transparent;
			cmdDeliveryNotes.BackgroundImage = (Image)resources.GetObject("cmdDeliveryNotes.BackgroundImage");
			cmdDeliveryNotes.BackgroundImageLayout = ImageLayout.Zoom;
			cmdDeliveryNotes.Enabled = false;
			cmdDeliveryNotes.FlatAppearance.BorderSize = 0;
			cmdDeliveryNotes.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdDeliveryNotes.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdDeliveryNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdDeliveryNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdDeliveryNotes.ForeColor = Color.Black;
			cmdDeliveryNotes.Image = (Image)resources.GetObject("cmdDeliveryNotes.Image");
			cmdDeliveryNotes.Location = new System.Drawing.Point(365, 68);
			cmdDeliveryNotes.Name = "cmdDeliveryNotes";
			cmdDeliveryNotes.Size = new System.Drawing.Size(84, 74);
			cmdDeliveryNotes.TabIndex = 4;
			cmdDeliveryNotes.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdDeliveryNotes.UseVisualStyleBackColor = false;
			cmdDeliveryNotes.Visible = false;
			cmdDeliveryNotes.Click += new System.EventHandler(cmdDeliveryNotes_Click);
			cmdDeliveryNotes.MouseLeave += new System.EventHandler(cmdDeliveryNotes_MouseLeave);
			cmdDeliveryNotes.MouseHover += new System.EventHandler(cmdDeliveryNotes_MouseHover);
			// 
			// cmdBills
			// 
			cmdBills.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdBills.BackColor = Color.Transparent;
			cmdBills.BackgroundImage = (Image)resources.GetObject("cmdBills.BackgroundImage");
			cmdBills.BackgroundImageLayout = ImageLayout.Zoom;
			cmdBills.Enabled = false;
			cmdBills.FlatAppearance.BorderSize = 0;
			cmdBills.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdBills.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdBills.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdBills.ForeColor = Color.Black;
			cmdBills.Image = (Image)resources.GetObject("cmdBills.Image");
			cmdBills.Location = new System.Drawing.Point(520, 68);
			cmdBills.Name = "cmdBills";
			cmdBills.Size = new System.Drawing.Size(84, 74);
			cmdBills.TabIndex = 6;
			cmdBills.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdBills.UseVisualStyleBackColor = false;
			cmdBills.Click += new System.EventHandler(cmdBills_Click);
			cmdBills.MouseLeave += new System.EventHandler(cmdBills_MouseLeave);
			cmdBills.MouseHover += new System.EventHandler(cmdBills_MouseHover);
			// 
			// cmdCreditNotes
			// 
			cmdCreditNotes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdCreditNotes.BackColor = Color.Transparent;
			cmdCreditNotes.BackgroundImage = (Image)resources.GetObject("cmdCreditNotes.BackgroundImage");
			cmdCreditNotes.BackgroundImageLayout = ImageLayout.Zoom;
			cmdCreditNotes.Enabled = false;
			cmdCreditNotes.FlatAppearance.BorderSize = 0;
			cmdCreditNotes.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdCreditNotes.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdCreditNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdCreditNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdCreditNotes.ForeColor = Color.Black;
			cmdCreditNotes.Image = (Image)resources.GetObject("cmdCreditNotes.Image");
			cmdCreditNotes.Location = new System.Drawing.Point(675, 68);
			cmdCreditNotes.Name = "cmdCreditNotes";
			cmdCreditNotes.Size = new System.Drawing.Size(84, 74);
			cmdCreditNotes.TabIndex = 8;
			cmdCreditNotes.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdCreditNotes.UseVisualStyleBackColor = false;
			cmdCreditNotes.Click += new System.EventHandler(cmdCreditNotes_Click);
			cmdCreditNotes.MouseLeave += new System.EventHandler(cmdCreditNotes_MouseLeave);
			cmdCreditNotes.MouseHover += new System.EventHandler(cmdCreditNotes_MouseHover);
			// 
			// cmdAppointments
			// 
			cmdAppointments.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdAppointments.BackColor = Color.Transparent;
			cmdAppointments.BackgroundImage = (Image)resources.GetObject("cmdAppointments.BackgroundImage");
			cmdAppointments.BackgroundImageLayout = ImageLayout.Zoom;
			cmdAppointments.Enabled = false;
			cmdAppointments.FlatAppearance.BorderSize = 0;
			cmdAppointments.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdAppointments.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdAppointments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdAppointments.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdAppointments.ForeColor = Color.Black;
			cmdAppointments.Image = (Image)resources.GetObject("cmdAppointments.Image");
			cmdAppointments.Location = new System.Drawing.Point(55, 178);
			cmdAppointments.Name = "cmdAppointments";
			cmdAppointments.Size = new System.Drawing.Size(84, 74);
			cmdAppointments.TabIndex = 10;
			cmdAppointments.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdAppointments.UseVisualStyleBackColor = false;
			cmdAppointments.Visible = false;
			cmdAppointments.Click += new System.EventHandler(cmdAppointments_Click);
			cmdAppointments.MouseLeave += new System.EventHandler(cmdAppointments_MouseLeave);
			cmdAppointments.MouseHover += new System.EventHandler(cmdAppointments_MouseHover);
			// 
			// cmdRegieBerichte
			// 
			cmdRegieBerichte.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdRegieBerichte.BackColor = Color.Transparent;
			cmdRegieBerichte.BackgroundImage = (Image)resources.GetObject("cmdRegieBerichte.BackgroundImage");
			cmdRegieBerichte.BackgroundImageLayout = ImageLayout.Zoom;
			cmdRegieBerichte.Enabled = false;
			cmdRegieBerichte.FlatAppearance.BorderSize = 0;
			cmdRegieBerichte.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdRegieBerichte.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdRegieBerichte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdRegieBerichte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdRegieBerichte.ForeColor = Color.Black;
			cmdRegieBerichte.Image = (Image)resources.GetObject("cmdRegieBerichte.Image");
			cmdRegieBerichte.Location = new System.Drawing.Point(365, 178);
			cmdRegieBerichte.Name = "cmdRegieBerichte";
			cmdRegieBerichte.Size = new System.Drawing.Size(84, 74);
			cmdRegieBerichte.TabIndex = 14;
			cmdRegieBerichte.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdRegieBerichte.UseVisualStyleBackColor = false;
			cmdRegieBerichte.Visible = false;
			cmdRegieBerichte.Click += new System.EventHandler(cmdRegieBerichte_Click);
			cmdRegieBerichte.MouseLeave += new System.EventHandler(cmdRegieBerichte_MouseLeave);
			cmdRegieBerichte.MouseHover += new System.EventHandler(cmdRegieBerichte_MouseHover);
			// 
			// cmdAlerts
			// 
			cmdAlerts.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdAlerts.BackColor = Color.Transparent;
			cmdAlerts.BackgroundImage = (Image)resources.GetObject("cmdAlerts.BackgroundImage");
			cmdAlerts.BackgroundImageLayout = ImageLayout.Zoom;
			cmdAlerts.Enabled = false;
			cmdAlerts.FlatAppearance.BorderSize = 0;
			cmdAlerts.FlatAppearance.MouseDownBackColor = Color.Transparent;
			cmdAlerts.FlatAppearance.MouseOverBackColor = Color.Transparent;
			cmdAlerts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdAlerts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdAlerts.ForeColor = Color.Black;
			cmdAlerts.Image = (Image)resources.GetObject("cmdAlerts.Image");
			cmdAlerts.Location = new System.Drawing.Point(210, 178);
			cmdAlerts.Name = "cmdAlerts";
			cmdAlerts.Size = new System.Drawing.Size(84, 74);
			cmdAlerts.TabIndex = 12;
			cmdAlerts.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdAlerts.UseVisualStyleBackColor = false;
			cmdAlerts.Visible = false;
			cmdAlerts.Click += new System.EventHandler(cmdAlerts_Click);
			cmdAlerts.MouseLeave += new System.EventHandler(cmdAlerts_MouseLeave);
			cmdAlerts.MouseHover += new System.EventHandler(cmdAlerts_MouseHover);
			// 
			// tableLayoutPanel4
			// 
			tableLayoutPanel4.ColumnCount = 1;
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel4.Controls.Add(flowLayoutPanel4, 0, 1);
			tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 2;
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel4.Size = new System.Drawing.Size(200, 100);
			tableLayoutPanel4.TabIndex = 0;
			// 
			// flowLayoutPanel4
			// 
			flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			flowLayoutPanel4.Location = new System.Drawing.Point(3, 23);
			flowLayoutPanel4.Name = "flowLayoutPanel4";
			flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(2, 1, 2, 2);
			flowLayoutPanel4.Size = new System.Drawing.Size(194, 74);
			flowLayoutPanel4.TabIndex = 6;
			// 
			// notifyIconVerlogUpdate
			// 
			notifyIconVerlogUpdate.BalloonTipIcon = ToolTipIcon.Info;
			notifyIconVerlogUpdate.BalloonTipText = "BalloonTipText";
			notifyIconVerlogUpdate.BalloonTipTitle = "BallloonTipTitle";
			notifyIconVerlogUpdate.Icon = (Icon)resources.GetObject("notifyIconVerlogUpdate.Icon");
			notifyIconVerlogUpdate.Text = "notifyIcon1";
			notifyIconVerlogUpdate.Visible = true;
			// 
			// tableLayoutPanelFirst
			// 
			tableLayoutPanelFirst.ColumnCount = 2;
			tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanelKopf, 0, 1);
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanel2, 0, 2);
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanelInfoCenter, 1, 1);
			tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
			tableLayoutPanelFirst.RowCount = 3;
			tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanelFirst.Size = new System.Drawing.Size(1261, 934);
			tableLayoutPanelFirst.TabIndex = 1;
			// 
			// tableLayoutPanelKopf
			// 
			tableLayoutPanelKopf.BackColor = Color.White;
			tableLayoutPanelKopf.ColumnCount = 5;
			tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			tableLayoutPanelKopf.Controls.Add(algoPictureBox1, 2, 0);
			tableLayoutPanelKopf.Controls.Add(lblScreenDescription, 1, 1);
			tableLayoutPanelKopf.Controls.Add(lblSecurityDeviceNotRegisteredByFon, 1, 2);
			tableLayoutPanelKopf.Controls.Add(lblSecurityDeviceNok, 1, 3);
			tableLayoutPanelKopf.Controls.Add(lblRegistrierkasseNotRegisteredByFon, 3, 1);
			tableLayoutPanelKopf.Controls.Add(lblCompressDbMessage, 3, 2);
			tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
			tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
			tableLayoutPanelKopf.RowCount = 4;
			tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelKopf.Size = new System.Drawing.Size(1051, 80);
			tableLayoutPanelKopf.TabIndex = 16;
			// 
			// lblScreenDescription
			// 
			lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblScreenDescription.AutoSize = true;
			lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(117, 131, 154);
			lblScreenDescription.Location = new System.Drawing.Point(23, 14);
			lblScreenDescription.Name = "lblScreenDescription";
			lblScreenDescription.Size = new System.Drawing.Size(133, 22);
			lblScreenDescription.TabIndex = 16;
			lblScreenDescription.Text = "Hauptmenu---";
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(237, 244, 247);
			tableLayoutPanel2.ColumnCount = 5;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel2.Controls.Add(panel1, 1, 1);
			tableLayoutPanel2.Controls.Add(tableLayoutPanelStammdaten, 1, 2);
			tableLayoutPanel2.Controls.Add(panel2, 1, 4);
			tableLayoutPanel2.Controls.Add(tableLayoutPanelAuftragsabwicklung, 1, 5);
			tableLayoutPanel2.Controls.Add(panel3, 1, 7);
			tableLayoutPanel2.Controls.Add(tableLayoutPanelFinanzen, 1, 8);
			tableLayoutPanel2.Controls.Add(tableLayoutPanelSchnellleiste, 3, 1);
			tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 81);
			tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 10;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel2.Size = new System.Drawing.Size(1051, 853);
			tableLayoutPanel2.TabIndex = 17;
			// 
			// panel1
			// 
			panel1.BackColor = System.Drawing.Color.FromArgb(77, 190, 196);
			panel1.Controls.Add(lblBasicItems);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(20, 20);
			panel1.Margin = new System.Windows.Forms.Padding(0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(821, 30);
			panel1.TabIndex = 0;
			// 
			// tableLayoutPanelStammdaten
			// 
			tableLayoutPanelStammdaten.BackColor = System.Drawing.Color.White;
			tableLayoutPanelStammdaten.ColumnCount = 11;
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelStammdaten.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelStammdaten.Controls.Add(lblReifenLager, 9, 2);
			tableLayoutPanelStammdaten.Controls.Add(lblCars, 7, 2);
			tableLayoutPanelStammdaten.Controls.Add(lblProducts, 3, 2);
			tableLayoutPanelStammdaten.Controls.Add(lblCustomers, 1, 2);
			tableLayoutPanelStammdaten.Controls.Add(cmdProductAdministration, 3, 1);
			tableLayoutPanelStammdaten.Controls.Add(cmdCustomerAdministration, 1, 1);
			tableLayoutPanelStammdaten.Controls.Add(cmdEmployees, 5, 1);
			tableLayoutPanelStammdaten.Controls.Add(cmdCars, 7, 1);
			tableLayoutPanelStammdaten.Controls.Add(lblEmployees, 5, 2);
			tableLayoutPanelStammdaten.Controls.Add(cmdReifenLager, 9, 1);
			tableLayoutPanelStammdaten.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelStammdaten.Location = new System.Drawing.Point(20, 50);
			tableLayoutPanelStammdaten.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanelStammdaten.Name = "tableLayoutPanelStammdaten";
			tableLayoutPanelStammdaten.RowCount = 4;
			tableLayoutPanelStammdaten.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelStammdaten.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			tableLayoutPanelStammdaten.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelStammdaten.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelStammdaten.Size = new System.Drawing.Size(821, 175);
			tableLayoutPanelStammdaten.TabIndex = 1;
			// 
			// lblReifenLager
			// 
			lblReifenLager.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblReifenLager.AutoSize = true;
			lblReifenLager.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblReifenLager.ForeColor = Color.Black;
			lblReifenLager.Location = new System.Drawing.Point(663, 124);
			lblReifenLager.Name = "lblReifenLager";
			lblReifenLager.Size = new System.Drawing.Size(109, 15);
			lblReifenLager.TabIndex = 9;
			lblReifenLager.Text = "Reifenlager";
			lblReifenLager.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblReifenLager.Visible = false;
			lblReifenLager.Click += new System.EventHandler(cmdReifenLager_Click);
			lblReifenLager.MouseLeave += new System.EventHandler(lblReifenLager_MouseLeave);
			lblReifenLager.MouseHover += new System.EventHandler(lblReifenLager_MouseHover);
			// 
			// lblCars
			// 
			lblCars.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblCars.AutoSize = true;
			lblCars.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblCars.ForeColor = Color.Black;
			lblCars.Location = new System.Drawing.Point(508, 124);
			lblCars.Name = "lblCars";
			lblCars.Size = new System.Drawing.Size(109, 15);
			lblCars.TabIndex = 7;
			lblCars.Text = "Fahrzeuge";
			lblCars.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblCars.Visible = false;
			lblCars.Click += new System.EventHandler(cmdCars_Click);
			lblCars.MouseLeave += new System.EventHandler(lblCars_MouseLeave);
			lblCars.MouseHover += new System.EventHandler(lblCars_MouseHover);
			// 
			// lblProducts
			// 
			lblProducts.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblProducts.AutoSize = true;
			lblProducts.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblProducts.ForeColor = Color.Black;
			lblProducts.Location = new System.Drawing.Point(198, 124);
			lblProducts.Name = "lblProducts";
			lblProducts.Size = new System.Drawing.Size(109, 15);
			lblProducts.TabIndex = 3;
			lblProducts.Text = "Produkte";
			lblProducts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblProducts.Click += new System.EventHandler(cmdProductAdministration_Click);
			lblProducts.MouseLeave += new System.EventHandler(lblProducts_MouseLeave);
			lblProducts.MouseHover += new System.EventHandler(lblProducts_MouseHover);
			// 
			// lblCustomers
			// 
			lblCustomers.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblCustomers.AutoSize = true;
			lblCustomers.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblCustomers.ForeColor = Color.Black;
			lblCustomers.Location = new System.Drawing.Point(43, 124);
			lblCustomers.Name = "lblCustomers";
			lblCustomers.Size = new System.Drawing.Size(109, 15);
			lblCustomers.TabIndex = 1;
			lblCustomers.Text = "Kunden";
			lblCustomers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblCustomers.Click += new System.EventHandler(cmdCustomerAdministration_Click);
			lblCustomers.MouseLeave += new System.EventHandler(lblCustomers_MouseLeave);
			lblCustomers.MouseHover += new System.EventHandler(lblCustomers_MouseHover);
			// 
			// lblEmployees
			// 
			lblEmployees.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblEmployees.AutoSize = true;
			lblEmployees.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblEmployees.ForeColor = Color.Black;
			lblEmployees.Location = new System.Drawing.Point(353, 124);
			lblEmployees.Name = "lblEmployees";
			lblEmployees.Size = new System.Drawing.Size(109, 15);
			lblEmployees.TabIndex = 5;
			lblEmployees.Text = "Personal";
			lblEmployees.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblEmployees.Visible = false;
			lblEmployees.Click += new System.EventHandler(cmdEmployees_Click);
			lblEmployees.MouseLeave += new System.EventHandler(lblEmployees_MouseLeave);
			lblEmployees.MouseHover += new System.EventHandler(lblEmployees_MouseHover);
			// 
			// panel2
			// 
			panel2.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
			panel2.Controls.Add(lblJobProcessing);
			panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			panel2.Location = new System.Drawing.Point(20, 235);
			panel2.Margin = new System.Windows.Forms.Padding(0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(821, 30);
			panel2.TabIndex = 2;
			// 
			// tableLayoutPanelAuftragsabwicklung
			// 
			tableLayoutPanelAuftragsabwicklung.BackColor = System.Drawing.Color.White;
			tableLayoutPanelAuftragsabwicklung.ColumnCount = 11;
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblAlerts, 3, 4);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblRegieBeichte, 5, 4);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblAppointments, 1, 4);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblCreditNotes, 9, 2);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblBills, 7, 2);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblDeliveryNote, 5, 2);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblOrders, 3, 2);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblOffer, 1, 2);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdRegieBerichte, 5, 3);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdAlerts, 3, 3);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdBills, 7, 1);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdDeliveryNotes, 5, 1);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdAppointments, 1, 3);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdOffers, 1, 1);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdCreditNotes, 9, 1);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdOrders, 3, 1);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(tableLayoutPanelErrorMessages, 2, 1);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdProductOrders, 7, 3);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblProductOrders, 7, 4);
			tableLayoutPanelAuftragsabwicklung.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelAuftragsabwicklung.Location = new System.Drawing.Point(20, 265);
			tableLayoutPanelAuftragsabwicklung.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanelAuftragsabwicklung.Name = "tableLayoutPanelAuftragsabwicklung";
			tableLayoutPanelAuftragsabwicklung.RowCount = 6;
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelAuftragsabwicklung.Size = new System.Drawing.Size(821, 351);
			tableLayoutPanelAuftragsabwicklung.TabIndex = 3;
			// 
			// lblAlerts
			// 
			lblAlerts.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblAlerts.AutoSize = true;
			lblAlerts.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblAlerts.ForeColor = Color.Black;
			lblAlerts.Location = new System.Drawing.Point(198, 262);
			lblAlerts.Name = "lblAlerts";
			lblAlerts.Size = new System.Drawing.Size(109, 15);
			lblAlerts.TabIndex = 13;
			lblAlerts.Text = "Errinerungen";
			lblAlerts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblAlerts.Visible = false;
			lblAlerts.Click += new System.EventHandler(cmdAlerts_Click);
			lblAlerts.MouseLeave += new System.EventHandler(lblAlerts_MouseLeave);
			lblAlerts.MouseHover += new System.EventHandler(lblAlerts_MouseHover);
			// 
			// lblRegieBeichte
			// 
			lblRegieBeichte.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblRegieBeichte.AutoSize = true;
			lblRegieBeichte.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblRegieBeichte.ForeColor = Color.Black;
			lblRegieBeichte.Location = new System.Drawing.Point(353, 262);
			lblRegieBeichte.Name = "lblRegieBeichte";
			lblRegieBeichte.Size = new System.Drawing.Size(109, 15);
			lblRegieBeichte.TabIndex = 15;
			lblRegieBeichte.Text = "Regiebericht";
			lblRegieBeichte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblRegieBeichte.Visible = false;
			lblRegieBeichte.Click += new System.EventHandler(cmdRegieBerichte_Click);
			lblRegieBeichte.MouseLeave += new System.EventHandler(lblRegieBeichte_MouseLeave);
			lblRegieBeichte.MouseHover += new System.EventHandler(lblRegieBeichte_MouseHover);
			// 
			// lblAppointments
			// 
			lblAppointments.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblAppointments.AutoSize = true;
			lblAppointments.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblAppointments.ForeColor = Color.Black;
			lblAppointments.Location = new System.Drawing.Point(43, 262);
			lblAppointments.Name = "lblAppointments";
			lblAppointments.Size = new System.Drawing.Size(109, 15);
			lblAppointments.TabIndex = 11;
			lblAppointments.Text = "Termine";
			lblAppointments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblAppointments.Visible = false;
			lblAppointments.Click += new System.EventHandler(cmdAppointments_Click);
			lblAppointments.MouseLeave += new System.EventHandler(lblAppointments_MouseLeave);
			lblAppointments.MouseHover += new System.EventHandler(lblAppointments_MouseHover);
			// 
			// lblCreditNotes
			// 
			lblCreditNotes.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblCreditNotes.AutoSize = true;
			lblCreditNotes.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblCreditNotes.ForeColor = Color.Black;
			lblCreditNotes.Location = new System.Drawing.Point(663, 152);
			lblCreditNotes.Name = "lblCreditNotes";
			lblCreditNotes.Size = new System.Drawing.Size(109, 15);
			lblCreditNotes.TabIndex = 9;
			lblCreditNotes.Text = "Gutschriften";
			lblCreditNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblCreditNotes.Click += new System.EventHandler(cmdCreditNotes_Click);
			lblCreditNotes.MouseLeave += new System.EventHandler(lblCreditNotes_MouseLeave);
			lblCreditNotes.MouseHover += new System.EventHandler(lblCreditNotes_MouseHover);
			// 
			// lblBills
			// 
			lblBills.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblBills.AutoSize = true;
			lblBills.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblBills.ForeColor = Color.Black;
			lblBills.Location = new System.Drawing.Point(508, 152);
			lblBills.Name = "lblBills";
			lblBills.Size = new System.Drawing.Size(109, 15);
			lblBills.TabIndex = 7;
			lblBills.Text = "Rechnungen";
			lblBills.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblBills.Click += new System.EventHandler(cmdBills_Click);
			lblBills.MouseLeave += new System.EventHandler(lblBills_MouseLeave);
			lblBills.MouseHover += new System.EventHandler(lblBills_MouseHover);
			// 
			// lblDeliveryNote
			// 
			lblDeliveryNote.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblDeliveryNote.AutoSize = true;
			lblDeliveryNote.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblDeliveryNote.ForeColor = Color.Black;
			lblDeliveryNote.Location = new System.Drawing.Point(353, 152);
			lblDeliveryNote.Name = "lblDeliveryNote";
			lblDeliveryNote.Size = new System.Drawing.Size(109, 15);
			lblDeliveryNote.TabIndex = 5;
			lblDeliveryNote.Text = "Lieferscheine";
			lblDeliveryNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblDeliveryNote.Visible = false;
			lblDeliveryNote.Click += new System.EventHandler(cmdDeliveryNotes_Click);
			lblDeliveryNote.MouseLeave += new System.EventHandler(lblDeliveryNote_MouseLeave);
			lblDeliveryNote.MouseHover += new System.EventHandler(lblDeliveryNote_MouseHover);
			// 
			// lblOrders
			// 
			lblOrders.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblOrders.AutoSize = true;
			lblOrders.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblOrders.ForeColor = Color.Black;
			lblOrders.Location = new System.Drawing.Point(198, 152);
			lblOrders.Name = "lblOrders";
			lblOrders.Size = new System.Drawing.Size(109, 15);
			lblOrders.TabIndex = 3;
			lblOrders.Text = "Aufträge";
			lblOrders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblOrders.Click += new System.EventHandler(cmdOrders_Click);
			lblOrders.MouseLeave += new System.EventHandler(lblOrders_MouseLeave);
			lblOrders.MouseHover += new System.EventHandler(lblOrders_MouseHover);
			// 
			// lblOffer
			// 
			lblOffer.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblOffer.AutoSize = true;
			lblOffer.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblOffer.ForeColor = Color.Black;
			lblOffer.Location = new System.Drawing.Point(43, 152);
			lblOffer.Name = "lblOffer";
			lblOffer.Size = new System.Drawing.Size(109, 15);
			lblOffer.TabIndex = 1;
			lblOffer.Text = "Angebote";
			lblOffer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblOffer.Click += new System.EventHandler(cmdOffers_Click);
			lblOffer.MouseLeave += new System.EventHandler(lblOffer_MouseLeave);
			lblOffer.MouseHover += new System.EventHandler(lblOffer_MouseHover);
			// 
			// tableLayoutPanelErrorMessages
			// 
			tableLayoutPanelErrorMessages.BackColor = System.Drawing.Color.FromArgb(237, 244, 247);
			tableLayoutPanelErrorMessages.ColumnCount = 3;
			tableLayoutPanelErrorMessages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelErrorMessages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
			tableLayoutPanelErrorMessages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelErrorMessages.Controls.Add(panelErrorMessages, 0, 1);
			tableLayoutPanelErrorMessages.Controls.Add(cmdCloseErrorMessagePanel, 1, 2);
			tableLayoutPanelErrorMessages.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelErrorMessages.Location = new System.Drawing.Point(158, 68);
			tableLayoutPanelErrorMessages.Name = "tableLayoutPanelErrorMessages";
			tableLayoutPanelErrorMessages.RowCount = 4;
			tableLayoutPanelAuftragsabwicklung.SetRowSpan(tableLayoutPanelErrorMessages, 4);
			tableLayoutPanelErrorMessages.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanelErrorMessages.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanelErrorMessages.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			tableLayoutPanelErrorMessages.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanelErrorMessages.Size = new System.Drawing.Size(34, 214);
			tableLayoutPanelErrorMessages.TabIndex = 16;
			tableLayoutPanelErrorMessages.Visible = false;
			tableLayoutPanelErrorMessages.Paint += new System.Windows.Forms.PaintEventHandler(tableLayoutPanelErrorMessages_Paint);
			// 
			// panelErrorMessages
			// 
			tableLayoutPanelErrorMessages.SetColumnSpan(panelErrorMessages, 3);
			panelErrorMessages.Controls.Add(lblErrorMessage);
			panelErrorMessages.Dock = System.Windows.Forms.DockStyle.Fill;
			panelErrorMessages.Location = new System.Drawing.Point(3, 23);
			panelErrorMessages.Name = "panelErrorMessages";
			panelErrorMessages.Size = new System.Drawing.Size(28, 118);
			panelErrorMessages.TabIndex = 0;
			// 
			// lblErrorMessage
			// 
			lblErrorMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			lblErrorMessage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblErrorMessage.ForeColor = System.Drawing.Color.Salmon;
			lblErrorMessage.Location = new System.Drawing.Point(0, 0);
			lblErrorMessage.Name = "lblErrorMessage";
			lblErrorMessage.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			lblErrorMessage.Size = new System.Drawing.Size(28, 118);
			lblErrorMessage.TabIndex = 16;
			lblErrorMessage.Text = "Registrierkasse wurde beim FA nicht betriebsbereit.  Noch 7 Tage";
			lblErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdCloseErrorMessagePanel
			// 
			cmdCloseErrorMessagePanel.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
			cmdCloseErrorMessagePanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdCloseErrorMessagePanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			cmdCloseErrorMessagePanel.ForeColor = Color.White;
			cmdCloseErrorMessagePanel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdCloseErrorMessagePanel.Location = new System.Drawing.Point(-65, 147);
			cmdCloseErrorMessagePanel.Name = "cmdCloseErrorMessagePanel";
			cmdCloseErrorMessagePanel.Size = new System.Drawing.Size(164, 44);
			cmdCloseErrorMessagePanel.TabIndex = 3;
			cmdCloseErrorMessagePanel.Text = "OK";
			cmdCloseErrorMessagePanel.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdCloseErrorMessagePanel.UseVisualStyleBackColor = false;
			cmdCloseErrorMessagePanel.Click += new System.EventHandler(cmdCloseErrorMessagePanel_Click);
			// 
			// cmdProductOrders
			// 
			cmdProductOrders.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmdProductOrders.BackColor = System.Drawing.Color.Transparent;
			cmdProductOrders.BackgroundImage = (System.Drawing.Image)resources.GetObject("cmdProductOrders.BackgroundImage");
			cmdProductOrders.BackgroundImageLayout = ImageLayout.Zoom;
			cmdProductOrders.Enabled = false;
			cmdProductOrders.FlatAppearance.BorderSize = 0;
			cmdProductOrders.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			cmdProductOrders.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			cmdProductOrders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdProductOrders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdProductOrders.ForeColor = Color.Black;
			cmdProductOrders.Image = global::Calmeto.Properties.Resources.bestellungen_24_24;
			cmdProductOrders.Location = new System.Drawing.Point(520, 178);
			cmdProductOrders.Name = "cmdProductOrders";
			cmdProductOrders.Size = new System.Drawing.Size(84, 74);
			cmdProductOrders.TabIndex = 17;
			cmdProductOrders.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdProductOrders.UseVisualStyleBackColor = false;
			cmdProductOrders.Visible = false;
			cmdProductOrders.Click += new System.EventHandler(cmdProductOrders_Click);
			cmdProductOrders.MouseLeave += new System.EventHandler(cmdProductOrders_MouseLeave);
			cmdProductOrders.MouseHover += new System.EventHandler(cmdProductOrders_MouseHover);
			// 
			// lblProductOrders
			// 
			lblProductOrders.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblProductOrders.AutoSize = true;
			lblProductOrders.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblProductOrders.ForeColor = Color.Black;
			lblProductOrders.Location = new System.Drawing.Point(508, 262);
			lblProductOrders.Name = "lblProductOrders";
			lblProductOrders.Size = new System.Drawing.Size(109, 15);
			lblProductOrders.TabIndex = 18;
			lblProductOrders.Text = "Bestellungen";
			lblProductOrders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblProductOrders.Visible = false;
			lblProductOrders.Click += new System.EventHandler(lblProductOrders_Click);
			lblProductOrders.MouseLeave += new System.EventHandler(lblProductOrders_MouseLeave);
			lblProductOrders.MouseHover += new System.EventHandler(lblProductOrders_MouseHover);
			// 
			// panel3
			// 
			panel3.BackColor = System.Drawing.Color.FromArgb(178, 112, 180);
			panel3.Controls.Add(lblFinance);
			panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			panel3.Location = new System.Drawing.Point(20, 626);
			panel3.Margin = new System.Windows.Forms.Padding(0);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(821, 30);
			panel3.TabIndex = 4;
			// 
			// tableLayoutPanelFinanzen
			// 
			tableLayoutPanelFinanzen.BackColor = System.Drawing.Color.White;
			tableLayoutPanelFinanzen.ColumnCount = 11;
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			tableLayoutPanelFinanzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanelFinanzen.Controls.Add(cmdCashRegister, 7, 1);
			tableLayoutPanelFinanzen.Controls.Add(cmdOpenBills, 1, 1);
			tableLayoutPanelFinanzen.Controls.Add(cmdReminders, 3, 1);
			tableLayoutPanelFinanzen.Controls.Add(cmdStatistics, 5, 1);
			tableLayoutPanelFinanzen.Controls.Add(lblOpenBills, 1, 2);
			tableLayoutPanelFinanzen.Controls.Add(lblReminders, 3, 2);
			tableLayoutPanelFinanzen.Controls.Add(lblStatistics, 5, 2);
			tableLayoutPanelFinanzen.Controls.Add(lblCashRegister, 7, 2);
			tableLayoutPanelFinanzen.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelFinanzen.Location = new System.Drawing.Point(20, 656);
			tableLayoutPanelFinanzen.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanelFinanzen.Name = "tableLayoutPanelFinanzen";
			tableLayoutPanelFinanzen.RowCount = 4;
			tableLayoutPanelFinanzen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelFinanzen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			tableLayoutPanelFinanzen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelFinanzen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelFinanzen.Size = new System.Drawing.Size(821, 175);
			tableLayoutPanelFinanzen.TabIndex = 5;
			// 
			// lblOpenBills
			// 
			lblOpenBills.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblOpenBills.AutoSize = true;
			lblOpenBills.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblOpenBills.ForeColor = Color.Black;
			lblOpenBills.Location = new System.Drawing.Point(43, 124);
			lblOpenBills.Name = "lblOpenBills";
			lblOpenBills.Size = new System.Drawing.Size(109, 15);
			lblOpenBills.TabIndex = 1;
			lblOpenBills.Text = "Offene Posten";
			lblOpenBills.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblOpenBills.Click += new System.EventHandler(cmdOpenBills_Click);
			lblOpenBills.MouseLeave += new System.EventHandler(lblOpenBills_MouseLeave);
			lblOpenBills.MouseHover += new System.EventHandler(lblOpenBills_MouseHover);
			// 
			// lblReminders
			// 
			lblReminders.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblReminders.AutoSize = true;
			lblReminders.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblReminders.ForeColor = Color.Black;
			lblReminders.Location = new System.Drawing.Point(198, 124);
			lblReminders.Name = "lblReminders";
			lblReminders.Size = new System.Drawing.Size(109, 15);
			lblReminders.TabIndex = 3;
			lblReminders.Text = "Mahnungen";
			lblReminders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblReminders.Click += new System.EventHandler(cmdReminders_Click);
			lblReminders.MouseLeave += new System.EventHandler(lblReminders_MouseLeave);
			lblReminders.MouseHover += new System.EventHandler(lblReminders_MouseHover);
			// 
			// lblStatistics
			// 
			lblStatistics.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblStatistics.AutoSize = true;
			lblStatistics.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblStatistics.ForeColor = Color.Black;
			lblStatistics.Location = new System.Drawing.Point(353, 124);
			lblStatistics.Name = "lblStatistics";
			lblStatistics.Size = new System.Drawing.Size(109, 15);
			lblStatistics.TabIndex = 5;
			lblStatistics.Text = "Statistiken";
			lblStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblStatistics.Click += new System.EventHandler(cmdStatistics_Click);
			lblStatistics.MouseLeave += new System.EventHandler(lblStatistics_MouseLeave);
			lblStatistics.MouseHover += new System.EventHandler(lblStatistics_MouseHover);
			// 
			// lblCashRegister
			// 
			lblCashRegister.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblCashRegister.AutoSize = true;
			lblCashRegister.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblCashRegister.ForeColor = Color.Black;
			lblCashRegister.Location = new System.Drawing.Point(508, 124);
			lblCashRegister.Name = "lblCashRegister";
			lblCashRegister.Size = new System.Drawing.Size(109, 15);
			lblCashRegister.TabIndex = 7;
			lblCashRegister.Text = "Registrierkasse";
			lblCashRegister.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblCashRegister.Visible = false;
			lblCashRegister.Click += new System.EventHandler(cmdCashRegister_Click);
			lblCashRegister.MouseLeave += new System.EventHandler(lblCashRegister_MouseLeave);
			lblCashRegister.MouseHover += new System.EventHandler(lblCashRegister_MouseHover);
			// 
			// tableLayoutPanelSchnellleiste
			// 
			tableLayoutPanelSchnellleiste.ColumnCount = 1;
			tableLayoutPanelSchnellleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanelSchnellleiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanelSchnellleiste.Controls.Add(button1, 0, 1);
			tableLayoutPanelSchnellleiste.Controls.Add(panelSchnellleiste, 0, 0);
			tableLayoutPanelSchnellleiste.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelSchnellleiste.Location = new System.Drawing.Point(851, 20);
			tableLayoutPanelSchnellleiste.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanelSchnellleiste.Name = "tableLayoutPanelSchnellleiste";
			tableLayoutPanelSchnellleiste.RowCount = 2;
			tableLayoutPanel2.SetRowSpan(tableLayoutPanelSchnellleiste, 8);
			tableLayoutPanelSchnellleiste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelSchnellleiste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanelSchnellleiste.Size = new System.Drawing.Size(180, 811);
			tableLayoutPanelSchnellleiste.TabIndex = 6;
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(3, 408);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(142, 23);
			button1.TabIndex = 4;
			button1.Text = "Gastr Rechnung";
			button1.UseVisualStyleBackColor = true;
			button1.Visible = false;
			button1.Click += new System.EventHandler(button1_Click);
			// 
			// panelSchnellleiste
			// 
			panelSchnellleiste.Controls.Add(cmdNewProductOrder);
			panelSchnellleiste.Controls.Add(cmdNewOffer);
			panelSchnellleiste.Controls.Add(cmdNewCreditNote);
			panelSchnellleiste.Controls.Add(cmdNewBill);
			panelSchnellleiste.Controls.Add(cmdNewOrder);
			panelSchnellleiste.Dock = System.Windows.Forms.DockStyle.Fill;
			panelSchnellleiste.Location = new System.Drawing.Point(0, 0);
			panelSchnellleiste.Margin = new System.Windows.Forms.Padding(0);
			panelSchnellleiste.Name = "panelSchnellleiste";
			panelSchnellleiste.Size = new System.Drawing.Size(180, 405);
			panelSchnellleiste.TabIndex = 0;
			// 
			// cmdNewProductOrder
			// 
			cmdNewProductOrder.BackColor = System.Drawing.Color.FromArgb(77, 190, 196);
			cmdNewProductOrder.Enabled = false;
			cmdNewProductOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdNewProductOrder.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdNewProductOrder.ForeColor = Color.White;
			cmdNewProductOrder.Image = global::Calmeto.Properties.Resources.icoBill_32_321;
			cmdNewProductOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdNewProductOrder.Location = new System.Drawing.Point(3, 215);
			cmdNewProductOrder.Name = "cmdNewProductOrder";
			cmdNewProductOrder.Size = new System.Drawing.Size(178, 47);
			cmdNewProductOrder.TabIndex = 4;
			cmdNewProductOrder.Text = "Neue Bestellung";
			cmdNewProductOrder.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdNewProductOrder.UseVisualStyleBackColor = false;
			cmdNewProductOrder.Click += new System.EventHandler(cmdNewProductOrder_Click);
			// 
			// tableLayoutPanelInfoCenter
			// 
			tableLayoutPanelInfoCenter.BackColor = System.Drawing.Color.FromArgb(58, 69, 88);
			tableLayoutPanelInfoCenter.ColumnCount = 3;
			tableLayoutPanelInfoCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			tableLayoutPanelInfoCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanelInfoCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tableLayoutPanelInfoCenter.Controls.Add(prgDownloadProgress, 0, 21);
			tableLayoutPanelInfoCenter.Controls.Add(lblSupportAddress, 1, 19);
			tableLayoutPanelInfoCenter.Controls.Add(label24, 0, 14);
			tableLayoutPanelInfoCenter.Controls.Add(lnkHelpFile, 1, 18);
			tableLayoutPanelInfoCenter.Controls.Add(label14, 0, 8);
			tableLayoutPanelInfoCenter.Controls.Add(algoBlinkImageAlerts, 2, 7);
			tableLayoutPanelInfoCenter.Controls.Add(lblInfoCenter, 0, 0);
			tableLayoutPanelInfoCenter.Controls.Add(lnkActivateVerlogModules, 1, 16);
			tableLayoutPanelInfoCenter.Controls.Add(algoBlinkImageTermine, 2, 6);
			tableLayoutPanelInfoCenter.Controls.Add(algoBlinkImageOpenBillsReminder, 2, 5);
			tableLayoutPanelInfoCenter.Controls.Add(lblInfoCenterPrinter, 1, 2);
			tableLayoutPanelInfoCenter.Controls.Add(lblInfoCenterDBBackup, 1, 3);
			tableLayoutPanelInfoCenter.Controls.Add(algoBlinkImageReminder, 2, 4);
			tableLayoutPanelInfoCenter.Controls.Add(lblInfoCenterOpenBillsReminder, 1, 5);
			tableLayoutPanelInfoCenter.Controls.Add(cmdClose, 2, 13);
			tableLayoutPanelInfoCenter.Controls.Add(algoBlinkImageDBBackup, 2, 3);
			tableLayoutPanelInfoCenter.Controls.Add(cmdInfo, 2, 12);
			tableLayoutPanelInfoCenter.Controls.Add(cmdCallTeamViewer, 2, 11);
			tableLayoutPanelInfoCenter.Controls.Add(lblInfoCenterAppointments, 1, 6);
			tableLayoutPanelInfoCenter.Controls.Add(algoBlinkImagePrinter, 2, 2);
			tableLayoutPanelInfoCenter.Controls.Add(cmdBackup, 2, 10);
			tableLayoutPanelInfoCenter.Controls.Add(lblInfoCenterReminder, 1, 4);
			tableLayoutPanelInfoCenter.Controls.Add(cmdConfiguration, 2, 9);
			tableLayoutPanelInfoCenter.Controls.Add(lblInfoCenterAlerts, 1, 7);
			tableLayoutPanelInfoCenter.Controls.Add(lblConfiguration, 1, 9);
			tableLayoutPanelInfoCenter.Controls.Add(lblBackup, 1, 10);
			tableLayoutPanelInfoCenter.Controls.Add(lblTeamViewer, 1, 11);
			tableLayoutPanelInfoCenter.Controls.Add(lblInfo, 1, 12);
			tableLayoutPanelInfoCenter.Controls.Add(lblExit, 1, 13);
			tableLayoutPanelInfoCenter.Controls.Add(cmdRunUpdate, 2, 17);
			tableLayoutPanelInfoCenter.Controls.Add(lnkCheckForUpdates, 1, 17);
			tableLayoutPanelInfoCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelInfoCenter.Location = new System.Drawing.Point(1051, 1);
			tableLayoutPanelInfoCenter.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanelInfoCenter.Name = "tableLayoutPanelInfoCenter";
			tableLayoutPanelInfoCenter.RowCount = 23;
			tableLayoutPanelFirst.SetRowSpan(tableLayoutPanelInfoCenter, 2);
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanelInfoCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanelInfoCenter.Size = new System.Drawing.Size(210, 933);
			tableLayoutPanelInfoCenter.TabIndex = 0;
			// 
			// label24
			// 
			label24.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			label24.BackColor = System.Drawing.Color.FromArgb(60, 72, 91);
			tableLayoutPanelInfoCenter.SetColumnSpan(label24, 3);
			label24.Location = new System.Drawing.Point(3, 473);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(204, 3);
			label24.TabIndex = 34;
			// 
			// label14
			// 
			label14.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			label14.BackColor = System.Drawing.Color.FromArgb(48, 57, 73);
			tableLayoutPanelInfoCenter.SetColumnSpan(label14, 3);
			label14.Location = new System.Drawing.Point(3, 284);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(204, 1);
			label14.TabIndex = 28;
			// 
			// lblConfiguration
			// 
			lblConfiguration.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblConfiguration.AutoSize = true;
			lblConfiguration.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblConfiguration.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblConfiguration.Location = new System.Drawing.Point(13, 312);
			lblConfiguration.Name = "lblConfiguration";
			lblConfiguration.Size = new System.Drawing.Size(154, 15);
			lblConfiguration.TabIndex = 6;
			lblConfiguration.Text = "KONFIGURATION";
			lblConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblConfiguration.Click += new System.EventHandler(lblConfiguration_Click);
			lblConfiguration.MouseLeave += new System.EventHandler(lblConfiguration_MouseLeave);
			lblConfiguration.MouseHover += new System.EventHandler(lblConfiguration_MouseHover);
			// 
			// lblBackup
			// 
			lblBackup.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblBackup.AutoSize = true;
			lblBackup.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblBackup.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblBackup.Location = new System.Drawing.Point(13, 342);
			lblBackup.Name = "lblBackup";
			lblBackup.Size = new System.Drawing.Size(154, 15);
			lblBackup.TabIndex = 8;
			lblBackup.Text = "DATENSICHERUNG";
			lblBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblBackup.Click += new System.EventHandler(lblBackup_Click);
			lblBackup.MouseLeave += new System.EventHandler(lblBackup_MouseLeave);
			lblBackup.MouseHover += new System.EventHandler(lblBackup_MouseHover);
			// 
			// lblTeamViewer
			// 
			lblTeamViewer.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblTeamViewer.AutoSize = true;
			lblTeamViewer.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTeamViewer.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblTeamViewer.Location = new System.Drawing.Point(13, 372);
			lblTeamViewer.Name = "lblTeamViewer";
			lblTeamViewer.Size = new System.Drawing.Size(154, 15);
			lblTeamViewer.TabIndex = 10;
			lblTeamViewer.Text = "TEAM VIEWER";
			lblTeamViewer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblTeamViewer.Click += new System.EventHandler(lblTeamViewer_Click);
			lblTeamViewer.MouseLeave += new System.EventHandler(lblTeamViewer_MouseLeave);
			lblTeamViewer.MouseHover += new System.EventHandler(lblTeamViewer_MouseHover);
			// 
			// lblInfo
			// 
			lblInfo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblInfo.AutoSize = true;
			lblInfo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInfo.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblInfo.Location = new System.Drawing.Point(13, 402);
			lblInfo.Name = "lblInfo";
			lblInfo.Size = new System.Drawing.Size(154, 15);
			lblInfo.TabIndex = 12;
			lblInfo.Text = "INFO";
			lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblInfo.Click += new System.EventHandler(lblInfo_Click);
			lblInfo.MouseLeave += new System.EventHandler(lblInfo_MouseLeave);
			lblInfo.MouseHover += new System.EventHandler(lblInfo_MouseHover);
			// 
			// lblExit
			// 
			lblExit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblExit.AutoSize = true;
			lblExit.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblExit.ForeColor = System.Drawing.Color.FromArgb(182, 189, 200);
			lblExit.Location = new System.Drawing.Point(13, 432);
			lblExit.Name = "lblExit";
			lblExit.Size = new System.Drawing.Size(154, 15);
			lblExit.TabIndex = 14;
			lblExit.Text = "SCHLIEßEN";
			lblExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblExit.Click += new System.EventHandler(lblExit_Click);
			lblExit.MouseLeave += new System.EventHandler(lblExit_MouseLeave);
			lblExit.MouseHover += new System.EventHandler(lblExit_MouseHover);
			// 
			// cmdRunUpdate
			// 
			cmdRunUpdate.BackgroundImage = (System.Drawing.Image)resources.GetObject("cmdRunUpdate.BackgroundImage");
			cmdRunUpdate.BackgroundImageLayout = ImageLayout.Center;
			cmdRunUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
			cmdRunUpdate.FlatAppearance.BorderSize = 0;
			cmdRunUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdRunUpdate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdRunUpdate.ForeColor = Color.Black;
			cmdRunUpdate.Image = global::Calmeto.Properties.Resources.icoRunUpdate24_24;
			cmdRunUpdate.Location = new System.Drawing.Point(170, 783);
			cmdRunUpdate.Margin = new System.Windows.Forms.Padding(0);
			cmdRunUpdate.Name = "cmdRunUpdate";
			cmdRunUpdate.Size = new System.Drawing.Size(40, 30);
			cmdRunUpdate.TabIndex = 35;
			cmdRunUpdate.TextImageRelation = TextImageRelation.ImageAboveText;
			cmdRunUpdate.UseVisualStyleBackColor = true;
			cmdRunUpdate.Click += new System.EventHandler(cmdRunUpdate_Click);
			// 
			// verlogUpdateController
			// 
			verlogUpdateController.alwaysRaiseUpdateFoundEvent = true;
			verlogUpdateController.applicationLocation = "";
			verlogUpdateController.customUpdateCheckInterval = 1;
			verlogUpdateController.enableLogging = true;
			verlogUpdateController.projectId = "00000000-0000-0000-0000-000000000000";
			verlogUpdateController.proxyPassword = null;
			verlogUpdateController.proxyUrl = null;
			verlogUpdateController.proxyUsername = null;
			verlogUpdateController.publicKey = resources.GetString("verlogUpdateController.publicKey");
			verlogUpdateController.releaseFilter.checkForAlpha = true;
			verlogUpdateController.releaseFilter.checkForBeta = true;
			verlogUpdateController.releaseFilter.checkForFinal = true;
			verlogUpdateController.releaseInfo.Version = "";
			verlogUpdateController.requestElevation = true;
			verlogUpdateController.restartApplication = true;
			verlogUpdateController.retrieveHostVersion = true;
			verlogUpdateController.showDialogsInTaskbar = true;
			verlogUpdateController.updateLocation = "https://www.vendor.example/downloads/updates/verlogNet";
			verlogUpdateController.updateUrl = "https://www.vendor.example/downloads/updates/verlogNet";
			// 
			// frmMain
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.SystemColors.Control;
			ClientSize = new System.Drawing.Size(1261, 934);
			Controls.Add(tableLayoutPanelFirst);
			DoubleBuffered = true;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Name = "frmMain";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "frmMain";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmMain_FormClosing);
			Load += new System.EventHandler(frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(algoPictureBox1)).EndInit();
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanelFirst.ResumeLayout(false);
			tableLayoutPanelKopf.ResumeLayout(false);
			tableLayoutPanelKopf.PerformLayout();
			tableLayoutPanel2.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			tableLayoutPanelStammdaten.ResumeLayout(false);
			tableLayoutPanelStammdaten.PerformLayout();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			tableLayoutPanelAuftragsabwicklung.ResumeLayout(false);
			tableLayoutPanelAuftragsabwicklung.PerformLayout();
			tableLayoutPanelErrorMessages.ResumeLayout(false);
			panelErrorMessages.ResumeLayout(false);
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			tableLayoutPanelFinanzen.ResumeLayout(false);
			tableLayoutPanelFinanzen.PerformLayout();
			tableLayoutPanelSchnellleiste.ResumeLayout(false);
			panelSchnellleiste.ResumeLayout(false);
			tableLayoutPanelInfoCenter.ResumeLayout(false);
			tableLayoutPanelInfoCenter.PerformLayout();
			ResumeLayout(false);
		}
			private System.ComponentModel.IContainer components;
		private System.Windows.Forms.LinkLabel lblSupportAddress;
		private System.Windows.Forms.LinkLabel lnkHelpFile;
		private System.Windows.Forms.LinkLabel lnkCheckForUpdates;
		private System.Windows.Forms.ProgressBar prgDownloadProgress;
		private System.Windows.Forms.LinkLabel lnkActivateVerlogModules;
		private System.Windows.Forms.Label lblCompressDbMessage;
		private AlgoPictureBox algoPictureBox1;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Button cmdBackup;
		private System.Windows.Forms.Button cmdInfo;
		private System.Windows.Forms.Button cmdConfiguration;
		private AlgoBlinkImage algoBlinkImageAlerts;
		private System.Windows.Forms.Label lblInfoCenterAlerts;
		private AlgoBlinkImage algoBlinkImageOpenBillsReminder;
		private System.Windows.Forms.Label lblInfoCenterOpenBillsReminder;
		private AlgoBlinkImage algoBlinkImageTermine;
		private System.Windows.Forms.Label lblInfoCenterAppointments;
		private AlgoBlinkImage algoBlinkImageReminder;
		private System.Windows.Forms.Label lblInfoCenter;
		private AlgoBlinkImage algoBlinkImageDBBackup;
		private System.Windows.Forms.Label lblInfoCenterReminder;
		private AlgoBlinkImage algoBlinkImagePrinter;
		private System.Windows.Forms.Label lblInfoCenterDBBackup;
		private System.Windows.Forms.Label lblInfoCenterPrinter;
		private System.Windows.Forms.Button cmdCallTeamViewer;
		private System.Windows.Forms.Button cmdNewBill;
		private System.Windows.Forms.Button cmdNewOffer;
		private System.Windows.Forms.Button cmdNewCreditNote;
		private System.Windows.Forms.Button cmdNewOrder;
		private System.Windows.Forms.Label lblRegistrierkasseNotRegisteredByFon;
		private System.Windows.Forms.Label lblSecurityDeviceNotRegisteredByFon;
		private System.Windows.Forms.Label lblSecurityDeviceNok;
		private System.Windows.Forms.Label lblBasicItems;
		private System.Windows.Forms.Label lblJobProcessing;
		private System.Windows.Forms.Label lblFinance;
		private System.Windows.Forms.Button cmdOpenBills;
		private System.Windows.Forms.Button cmdReminders;
		private System.Windows.Forms.Button cmdStatistics;
		private System.Windows.Forms.Button cmdCashRegister;
		private System.Windows.Forms.Button cmdCustomerAdministration;
		private System.Windows.Forms.Button cmdProductAdministration;
		private System.Windows.Forms.Button cmdEmployees;
		private System.Windows.Forms.Button cmdCars;
		private System.Windows.Forms.Button cmdReifenLager;
		private System.Windows.Forms.Button cmdOffers;
		private System.Windows.Forms.Button cmdOrders;
		private System.Windows.Forms.Button cmdDeliveryNotes;
		private System.Windows.Forms.Button cmdBills;
		private System.Windows.Forms.Button cmdCreditNotes;
		private System.Windows.Forms.Button cmdAppointments;
		private System.Windows.Forms.Button cmdRegieBerichte;
		private System.Windows.Forms.Button cmdAlerts;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private System.Windows.Forms.NotifyIcon notifyIconVerlogUpdate;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
		private System.Windows.Forms.Label lblScreenDescription;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStammdaten;
		private System.Windows.Forms.Label lblReifenLager;
		private System.Windows.Forms.Label lblCars;
		private System.Windows.Forms.Label lblProducts;
		private System.Windows.Forms.Label lblCustomers;
		private System.Windows.Forms.Label lblEmployees;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAuftragsabwicklung;
		private System.Windows.Forms.Label lblAlerts;
		private System.Windows.Forms.Label lblRegieBeichte;
		private System.Windows.Forms.Label lblAppointments;
		private System.Windows.Forms.Label lblCreditNotes;
		private System.Windows.Forms.Label lblBills;
		private System.Windows.Forms.Label lblDeliveryNote;
		private System.Windows.Forms.Label lblOrders;
		private System.Windows.Forms.Label lblOffer;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelErrorMessages;
		private System.Windows.Forms.Panel panelErrorMessages;
		private System.Windows.Forms.Label lblErrorMessage;
		private System.Windows.Forms.Button cmdCloseErrorMessagePanel;
		private System.Windows.Forms.Button cmdProductOrders;
		private System.Windows.Forms.Label lblProductOrders;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFinanzen;
		private System.Windows.Forms.Label lblOpenBills;
		private System.Windows.Forms.Label lblReminders;
		private System.Windows.Forms.Label lblStatistics;
		private System.Windows.Forms.Label lblCashRegister;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSchnellleiste;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panelSchnellleiste;
		private System.Windows.Forms.Button cmdNewProductOrder;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInfoCenter;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblConfiguration;
		private System.Windows.Forms.Label lblBackup;
		private System.Windows.Forms.Label lblTeamViewer;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblExit;
		private System.Windows.Forms.Button cmdRunUpdate;
		private updateSystemDotNet.updateController verlogUpdateController;
		private System.Windows.Forms.Timer splashScreenTimer;
		private System.Windows.Forms.Timer cashRegisterTimer;
		private System.ComponentModel.BackgroundWorker applicationDataWorker;
		private bool isApplicationUpToDate = false;
		private bool bSplashScreenTimerOccured = false;
		private bool messageShown = false;
		private bool manuellCheckForUpdates = false;
		private bool updateProcessIsRunning = false;
		private string messageOnTop = "";
		private string messageTextBox = "";
		private string messageInstallQuestion = "";

		private delegate void SetTextsDelegate();
		private delegate void InitInfoCenterDelegate();
		private delegate void InitMainFormButtonsDelegate();
		private delegate void CheckForServerUpdatesDelegate();
		private delegate void ShowScreenUpdateAvailableDelegate(string messageOnTop, string messageTextBox, string messageInstallQuestion);

		public event UpdateAvailableEventHandler UpdateAvailable;

		protected void FireUpdateAvailableEvent(UpdateAvailableEventArgs e)
		{
			if (UpdateAvailable != null)
				UpdateAvailable(this, e);
		}

		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		private static extern IntPtr GetProcessHeap();
		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		private static extern uint HeapCompact(IntPtr hHeap, int dwFlags);
		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		private static extern bool HeapLock(IntPtr hHeap);
		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		private static extern bool HeapUnlock(IntPtr hHeap);
		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		private static extern bool SetProcessWorkingSetSize(IntPtr hProcess, UIntPtr dwMinimumWorkingSetSize, UIntPtr dwMaximumWorkingSetSize);
	}
}
