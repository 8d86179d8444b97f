/*
 * A three-step wizard form that exports every customer to a file in a chosen directory and format.
 * On load it starts two worker threads that hop back onto the UI thread through Invoke to apply
 * localized texts, and it shows the step 1 panel. The step 1 Next button queries the customers to
 * size the progress bar and show the record count, then switches to step 2. Start export checks
 * the directory and file name, queries the customers again, hands them to ClsExportCustomerData
 * with the report path, window handle and format, and shows the outcome on step 3.
 * HandleGroupBoxes moves between steps and expects them in the order 1, 2, 3.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Calmeto
{
	public class frmExportCustomers : AlgoForm
	{
		/// <summary>
		/// Filled only by cmdStartExport_step_2_Click from a fresh query and null until then; the
		/// export and its log line read it right after it is assigned.
		/// </summary>
		List<ClsCustomer> _customerList = null;

		private AlgoPictureBox algoPictureBox1;
		private System.Windows.Forms.Label lblMessageStep_3_2;
		private System.Windows.Forms.Label lblMessageStep_3_1;
		private System.Windows.Forms.Button cmdSearchDir;
		private AlgoMaskedTextBox txtFileToExport;
		private System.Windows.Forms.Button cmdStartExport_step_2;
		private System.Windows.Forms.Label lblMessageStep_2_1;
		private System.Windows.Forms.Label lblMessageStep_1_2;
		private System.Windows.Forms.Button cmdNext_step_1;
		private System.Windows.Forms.Button cmdClose_1;
		private System.Windows.Forms.Label lblMessageStep_1;
		private System.Windows.Forms.RadioButton optFormatXls;
		private System.Windows.Forms.RadioButton optFormatHtml;
		private System.Windows.Forms.RadioButton optFormatXml;
		private System.Windows.Forms.Label lblMessageStep_2_3;
		private System.Windows.Forms.Label lblCountOfExportedRecords;
		private System.Windows.Forms.Label lblExportInfo;
		private System.Windows.Forms.ProgressBar progressBarExport;
		private System.Windows.Forms.Label lblFile;
		private System.Windows.Forms.Label lblDirectory;
		private AlgoMaskedTextBox txtDirectoryToExport;
		private System.Windows.Forms.Label lblScreenDescription;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStep_3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStep_2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStep_1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.Panel panel3;

		/// <summary>
		/// Container for designer components; Dispose releases it only when disposing is true and
		/// it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Constructors and Destructors

		public frmExportCustomers()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Events

		/// <summary>
		/// Both threads end up calling Invoke, which waits until the UI thread pumps messages; the
		/// UI thread is busy in this handler, so the text work runs after Load returns, and
		/// InitScreen runs first.
		/// </summary>
		private void frmExportCustomers_Load(object sender, EventArgs e)
		{
			cmdClose_1.Click += CloseScreen;

			//SetTextsAlgoMaskedBox
			Thread threadAlgoMaskedBox = new Thread(SetTextsAlgoMaskedBox);
			//Define a thread priority
			threadAlgoMaskedBox.Priority = ThreadPriority.Normal;
			//Start thread
			threadAlgoMaskedBox.Start();

			//Set form text
			Thread threadSetTexts = new Thread(SetTexts);
			//Define a thread priority
			threadSetTexts.Priority = ThreadPriority.Normal;
			//Start thread
			threadSetTexts.Start();

			InitScreen();
		}

		//Thread
		void SetTextsAlgoMaskedBox()
		{
			try
			{
				//Must use invoke otherwise it is not thread safe
				if (InvokeRequired)
				{
					Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
				}
				else
				{
					ClsGlobal.SetAlgoMaskedBoxMessages(this);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmExportCustomers::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmExportCustomers::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
			}
		}

		//Text
		public override void SetTexts()
		{
			try
			{
				//Must use invoke otherwise it is not thread safe
				if (InvokeRequired)
				{
					Invoke(new SetTextsDelegate(SetTexts));
				}
				else
				{
					ClsGlobal.SetTextsRecursively(this, "frmExportCustomers_");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmExportCustomers::SetTexts()::Error: The Load of language strings failed!" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmExportCustomers::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Puts the wizard on step 1; errors are shown and logged instead of thrown, so Load always
		/// completes.
		/// </summary>
		public void InitScreen()
		{
			try
			{
				HandleGroupBoxes(1);
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmExportCustomers::InitScreen()::Error: !" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmExportCustomers::InitScreen():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
			}
		}

		/// <summary>
		/// Wired to cmdClose_1 both in InitializeComponent and in Load.
		/// </summary>
		public void CloseScreen(object sender, EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// Shows one step panel by giving it Dock Fill and Visible, and undocks and hides others;
		/// any value other than 1, 2 or 3 changes nothing. Cases 2 and 3 touch only the previous
		/// and next panel, so they assume the steps are visited in order: jumping from 1 to 3 would
		/// leave step 1 visible.
		/// </summary>
		public void HandleGroupBoxes(int groupBoxToShow_)
		{
			try
			{
				//  HIDE GROUPSBOXES
				switch (groupBoxToShow_)
				{
					//  "Wilkommen beim Export Assistent "
					case 1:

						tableLayoutPanelStep_1.Dock = DockStyle.Fill;
						tableLayoutPanelStep_1.Visible = true;

						tableLayoutPanelStep_2.Dock = DockStyle.None;
						tableLayoutPanelStep_2.Visible = false;

						tableLayoutPanelStep_3.Dock = DockStyle.None;
						tableLayoutPanelStep_3.Visible = false;

						break;

					//  "Gewünschtes Format "
					case 2:

						tableLayoutPanelStep_1.Visible = false;
						tableLayoutPanelStep_1.Dock = DockStyle.None;

						tableLayoutPanelStep_2.Dock = DockStyle.Fill;
						tableLayoutPanelStep_2.Visible = true;

						break;

					//  "Ergebnis des Exports"
					case 3:

						tableLayoutPanelStep_2.Visible = false;
						tableLayoutPanelStep_2.Dock = DockStyle.None;

						tableLayoutPanelStep_3.Dock = DockStyle.Fill;
						tableLayoutPanelStep_3.Visible = true;

						break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmExportCustomers::HandleGroupBoxes()::Error: !" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmExportCustomers::HandleGroupBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
			}
		}
		#endregion

		#region Events - Step 1

		/// <summary>
		/// Runs the customer query only to size the progress bar and display the record count; the
		/// list is dropped afterwards, and the export queries again.
		/// </summary>
		private void cmdNext_step_1_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;


                DateTime dtStart = DateTime.Now;

                ClsCustomer cls = new ClsCustomer();
                // Reset right before the query so the logged duration covers only GetAllCustomers.
                dtStart = DateTime.Now;
                List<ClsCustomer> lst = cls.GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, true);
                //Configure export progressbar
                progressBarExport.Minimum = 0;
                // With no customers the bar range becomes 0 to 0.
                progressBarExport.Maximum = lst.Count;
                progressBarExport.Value = 0;

                //Set expor to default
                txtFileToExport.Text = "export.xls";
                // Appends the count to whatever the label already shows rather than replacing it,
                // so the existing text acts as the prefix.
                lblExportInfo.Text += lst.Count.ToString();
                lblCountOfExportedRecords.Text = "0";
                DateTime dtEnd = DateTime.Now;
                TimeSpan duration = dtEnd - dtStart;
                // Seconds and Milliseconds are components of the span, not totals: a 2.35 s query
                // logs "2s or: 350ms".
                ClsLog.Instance.LOG_3("frmExportCustomers::cmdNext_step_1_Click()::Time messure::Action: GetAllCustomers takes: " + duration.Seconds.ToString() + "s or: " + duration.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_CUSTOMERS);
                HandleGroupBoxes(2);

                // Also reset in the catch block, since an exception would skip this line and leave
                // the wait cursor.
                this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmExportCustomers::cmdNext_step_1_Click()::Error: !" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmExportCustomers::cmdNext_step_1_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
			}
		}

        #endregion

        #region Events - Step 2

        /// <summary>
        /// Validation runs in order: the directory must exist, then the file name must be
        /// non-empty; either failure shows a localized message and leaves the wizard on step 2
        /// without querying anything.
        /// </summary>
        private void cmdStartExport_step_2_Click(object sender, EventArgs e)
		{
			try
			{
                this.Cursor = Cursors.WaitCursor;

                DateTime dtStart = DateTime.Now;

                //Check export path and name
                string selectedExportPath = "";
                if (Directory.Exists(txtDirectoryToExport.Text))
                {
                    selectedExportPath = txtDirectoryToExport.Text;

                    string fileToExport = "";                   //File name
                    if (txtFileToExport.Text.Length > 0)
                    {
                        fileToExport = txtFileToExport.Text;

                        //Export format
                        string selctedExportFormat = "XLS";
                        // If no option is checked the format stays at the initial "XLS".
                        if (optFormatXls.Checked)
                            selctedExportFormat = "XLS";
                        else if (optFormatHtml.Checked)
                            selctedExportFormat = "HTML";
                        else if (optFormatXml.Checked)
                            selctedExportFormat = "XML";

                        //Get .rpt path
                        string reportToUse = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_EXPORT_CUSTOMER_LIST);

                        //Select the data
                        ClsCustomer cls = new ClsCustomer();
                        // Queried again here so the export works on current data, not on the list
                        // counted in step 1.
                        _customerList = cls.GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, true);

                        //Export data
                        ClsExportCustomerData clsExportData = new ClsExportCustomerData(reportToUse, this.Handle, selectedExportPath, fileToExport, selctedExportFormat, true, _customerList);
                        // ExportSuccessfully is read right after StartExport returns, so the
                        // result must be set by the time this call comes back.
                        clsExportData.StartExport();

                        DateTime dtEnd = DateTime.Now;
                        TimeSpan duration = dtEnd - dtStart;
                        // Uses the same seconds/milliseconds split as the step 1 timing log;
                        // dtStart was taken before validation, so the span also covers building
                        // the paths and the query.
                        ClsLog.Instance.LOG_3("frmExportCustomers::cmdStartExport_step_2_Click()::Time messure::Action: Export of customers (" + _customerList.Count.ToString() + ") takes: " + duration.Seconds.ToString() + "s or: " + duration.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_CUSTOMERS);

                        //Result Result
                        if (clsExportData.ExportSuccessfully)
                            lblMessageStep_3_1.Text = ClsGlobal.cLanguage.Read("frmExportCustomers_msgExportSuccessfully");
                        else
                            lblMessageStep_3_1.Text = ClsGlobal.cLanguage.Read("frmExportCustomers_msgExportFailed");

                        clsExportData.Dispose();
                        HandleGroupBoxes(3);
                    }
                    else  //No file name entered
                    {
                        // Reached when the directory exists but the file name box is empty.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmExportCustomers_msgExportFileNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmExportCustomers_msgExportPathNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                this.Cursor = Cursors.Default;
            }
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmExportCustomers::cmdStartExport_step_2_Click()::Error: !" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmExportCustomers::cmdStartExport_step_2_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
			}
		}

		/// <summary>
		/// txtDirectoryToExport is disabled in the designer, so this button is the way to fill it;
		/// whatever ChooseDirectory returns replaces the current text.
		/// </summary>
		private void cmdSearchDir_Click(object sender, EventArgs e)
		{
			try
			{
				ClsUtil cls = new ClsUtil();
				txtDirectoryToExport.Text = cls.ChooseDirectory();
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmExportCustomers::cmdSearchDir_Click()::Error: !" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmExportCustomers::cmdSearchDir_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
			}
		}

        #endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the layout: the step 1 panel sits in tableLayoutPanel3, while the step 2 and step
		/// 3 panels and the three buttons sit in panel3; the format options start with XLS checked.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportCustomers));
			this.lblScreenDescription = new System.Windows.Forms.Label();
			this.algoPictureBox1 = new AlgoPictureBox();
			this.lblMessageStep_3_2 = new System.Windows.Forms.Label();
			this.lblMessageStep_3_1 = new System.Windows.Forms.Label();
			this.lblFile = new System.Windows.Forms.Label();
			this.lblDirectory = new System.Windows.Forms.Label();
			this.txtDirectoryToExport = new AlgoMaskedTextBox();
			this.lblCountOfExportedRecords = new System.Windows.Forms.Label();
			this.lblExportInfo = new System.Windows.Forms.Label();
			this.progressBarExport = new System.Windows.Forms.ProgressBar();
			this.lblMessageStep_2_3 = new System.Windows.Forms.Label();
			this.optFormatHtml = new System.Windows.Forms.RadioButton();
			this.optFormatXml = new System.Windows.Forms.RadioButton();
			this.optFormatXls = new System.Windows.Forms.RadioButton();
			this.cmdSearchDir = new System.Windows.Forms.Button();
			this.txtFileToExport = new AlgoMaskedTextBox();
			this.cmdStartExport_step_2 = new System.Windows.Forms.Button();
			this.lblMessageStep_2_1 = new System.Windows.Forms.Label();
			this.lblMessageStep_1_2 = new System.Windows.Forms.Label();
			this.cmdNext_step_1 = new System.Windows.Forms.Button();
			this.cmdClose_1 = new System.Windows.Forms.Button();
			this.lblMessageStep_1 = new System.Windows.Forms.Label();
			this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.tableLayoutPanelStep_1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tableLayoutPanelStep_3 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelStep_2 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
			this.tableLayoutPanelFirst.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanelStep_1.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tableLayoutPanelStep_3.SuspendLayout();
			this.tableLayoutPanelStep_2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblScreenDescription
			// 
			this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblScreenDescription.AutoSize = true;
			this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.lblScreenDescription.Location = new System.Drawing.Point(23, 6);
			this.lblScreenDescription.Name = "lblScreenDescription";
			this.lblScreenDescription.Size = new System.Drawing.Size(181, 18);
			this.lblScreenDescription.TabIndex = 19;
			this.lblScreenDescription.Text = "Kunden exportieren---";
			// 
			// algoPictureBox1
			// 
			this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.algoPictureBox1.AutoScale = true;
			this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
			this.algoPictureBox1.Location = new System.Drawing.Point(327, 3);
			this.algoPictureBox1.Name = "algoPictureBox1";
			this.tableLayoutPanel2.SetRowSpan(this.algoPictureBox1, 2);
			this.algoPictureBox1.Size = new System.Drawing.Size(194, 54);
			this.algoPictureBox1.TabIndex = 11;
			this.algoPictureBox1.TabStop = false;
			// 
			// lblMessageStep_3_2
			// 
			this.lblMessageStep_3_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMessageStep_3_2.AutoSize = true;
			this.tableLayoutPanelStep_3.SetColumnSpan(this.lblMessageStep_3_2, 2);
			this.lblMessageStep_3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessageStep_3_2.ForeColor = System.Drawing.Color.Black;
			this.lblMessageStep_3_2.Location = new System.Drawing.Point(3, 36);
			this.lblMessageStep_3_2.Name = "lblMessageStep_3_2";
			this.lblMessageStep_3_2.Size = new System.Drawing.Size(57, 50);
			this.lblMessageStep_3_2.TabIndex = 50;
			this.lblMessageStep_3_2.Text = "Um den Assistenten zu beenden, klicken Sie auf Button 'Fertigstellen'.";
			this.lblMessageStep_3_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMessageStep_3_1
			// 
			this.lblMessageStep_3_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMessageStep_3_1.AutoSize = true;
			this.tableLayoutPanelStep_3.SetColumnSpan(this.lblMessageStep_3_1, 2);
			this.lblMessageStep_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessageStep_3_1.ForeColor = System.Drawing.Color.Black;
			this.lblMessageStep_3_1.Location = new System.Drawing.Point(3, 10);
			this.lblMessageStep_3_1.Name = "lblMessageStep_3_1";
			this.lblMessageStep_3_1.Size = new System.Drawing.Size(57, 30);
			this.lblMessageStep_3_1.TabIndex = 49;
			this.lblMessageStep_3_1.Text = "Ihre Kundendaten wurden erfolgreich exportiert.";
			this.lblMessageStep_3_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFile
			// 
			this.lblFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFile.AutoSize = true;
			this.lblFile.Location = new System.Drawing.Point(23, 188);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new System.Drawing.Size(70, 13);
			this.lblFile.TabIndex = 58;
			this.lblFile.Text = "Dateiname--- ";
			// 
			// lblDirectory
			// 
			this.lblDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDirectory.AutoSize = true;
			this.lblDirectory.Location = new System.Drawing.Point(23, 158);
			this.lblDirectory.Name = "lblDirectory";
			this.lblDirectory.Size = new System.Drawing.Size(73, 13);
			this.lblDirectory.TabIndex = 57;
			this.lblDirectory.Text = "Verzeichnis--- ";
			// 
			// txtDirectoryToExport
			// 
			this.txtDirectoryToExport.AlgoErrorAvailable = false;
			this.txtDirectoryToExport.AlgoFilter = "";
			this.txtDirectoryToExport.AlgoIsInputRequired = true;
			this.txtDirectoryToExport.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDirectoryToExport.AlgoLanguageStrings")));
			this.txtDirectoryToExport.AlgoMasked = default(Mask);
			this.txtDirectoryToExport.AlgoPlayErrorSound = true;
			this.txtDirectoryToExport.AlgoToolTipTitle = "Verlog";
			this.txtDirectoryToExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelStep_2.SetColumnSpan(this.txtDirectoryToExport, 4);
			this.txtDirectoryToExport.Enabled = false;
			this.txtDirectoryToExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDirectoryToExport.Location = new System.Drawing.Point(143, 154);
			this.txtDirectoryToExport.Name = "txtDirectoryToExport";
			this.txtDirectoryToExport.Size = new System.Drawing.Size(81, 21);
			this.txtDirectoryToExport.TabIndex = 56;
			// 
			// lblCountOfExportedRecords
			// 
			this.lblCountOfExportedRecords.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCountOfExportedRecords.AutoSize = true;
			this.lblCountOfExportedRecords.Location = new System.Drawing.Point(243, 298);
			this.lblCountOfExportedRecords.Name = "lblCountOfExportedRecords";
			this.lblCountOfExportedRecords.Size = new System.Drawing.Size(19, 13);
			this.lblCountOfExportedRecords.TabIndex = 55;
			this.lblCountOfExportedRecords.Text = "56";
			// 
			// lblExportInfo
			// 
			this.lblExportInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblExportInfo.AutoSize = true;
			this.tableLayoutPanelStep_2.SetColumnSpan(this.lblExportInfo, 2);
			this.lblExportInfo.Location = new System.Drawing.Point(23, 298);
			this.lblExportInfo.Name = "lblExportInfo";
			this.lblExportInfo.Size = new System.Drawing.Size(214, 13);
			this.lblExportInfo.TabIndex = 54;
			this.lblExportInfo.Text = "Anzahl der Kundent: --- 2956 - Exportiert: ";
			// 
			// progressBarExport
			// 
			this.progressBarExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarExport.BackColor = System.Drawing.Color.Gray;
			this.tableLayoutPanelStep_2.SetColumnSpan(this.progressBarExport, 6);
			this.progressBarExport.ForeColor = System.Drawing.Color.Lime;
			this.progressBarExport.Location = new System.Drawing.Point(23, 263);
			this.progressBarExport.Name = "progressBarExport";
			this.progressBarExport.Size = new System.Drawing.Size(18, 23);
			this.progressBarExport.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBarExport.TabIndex = 53;
			// 
			// lblMessageStep_2_3
			// 
			this.lblMessageStep_2_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMessageStep_2_3.AutoSize = true;
			this.tableLayoutPanelStep_2.SetColumnSpan(this.lblMessageStep_2_3, 6);
			this.lblMessageStep_2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessageStep_2_3.ForeColor = System.Drawing.Color.Black;
			this.lblMessageStep_2_3.Location = new System.Drawing.Point(23, 120);
			this.lblMessageStep_2_3.Name = "lblMessageStep_2_3";
			this.lblMessageStep_2_3.Size = new System.Drawing.Size(18, 30);
			this.lblMessageStep_2_3.TabIndex = 52;
			this.lblMessageStep_2_3.Text = "Geben Sie die Datei an, die exportierten Daten enthalten soll _";
			this.lblMessageStep_2_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// optFormatHtml
			// 
			this.optFormatHtml.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optFormatHtml.AutoSize = true;
			this.tableLayoutPanelStep_2.SetColumnSpan(this.optFormatHtml, 2);
			this.optFormatHtml.Location = new System.Drawing.Point(243, 46);
			this.optFormatHtml.Name = "optFormatHtml";
			this.optFormatHtml.Size = new System.Drawing.Size(64, 17);
			this.optFormatHtml.TabIndex = 49;
			this.optFormatHtml.Text = "HTML _";
			this.optFormatHtml.UseVisualStyleBackColor = true;
			// 
			// optFormatXml
			// 
			this.optFormatXml.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optFormatXml.AutoSize = true;
			this.optFormatXml.Location = new System.Drawing.Point(143, 46);
			this.optFormatXml.Name = "optFormatXml";
			this.optFormatXml.Size = new System.Drawing.Size(56, 17);
			this.optFormatXml.TabIndex = 48;
			this.optFormatXml.Text = "XML _";
			this.optFormatXml.UseVisualStyleBackColor = true;
			// 
			// optFormatXls
			// 
			this.optFormatXls.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optFormatXls.AutoSize = true;
			this.optFormatXls.Checked = true;
			this.optFormatXls.Location = new System.Drawing.Point(23, 46);
			this.optFormatXls.Name = "optFormatXls";
			this.optFormatXls.Size = new System.Drawing.Size(89, 17);
			this.optFormatXls.TabIndex = 47;
			this.optFormatXls.TabStop = true;
			this.optFormatXls.Text = "XLS (Excel) _";
			this.optFormatXls.UseVisualStyleBackColor = true;
			// 
			// cmdSearchDir
			// 
			this.cmdSearchDir.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSearchDir.ForeColor = System.Drawing.Color.Black;
			this.cmdSearchDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSearchDir.Location = new System.Drawing.Point(230, 153);
			this.cmdSearchDir.Name = "cmdSearchDir";
			this.cmdSearchDir.Size = new System.Drawing.Size(1, 24);
			this.cmdSearchDir.TabIndex = 46;
			this.cmdSearchDir.Text = "...";
			this.cmdSearchDir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSearchDir.UseVisualStyleBackColor = true;
			this.cmdSearchDir.Click += new System.EventHandler(this.cmdSearchDir_Click);
			// 
			// txtFileToExport
			// 
			this.txtFileToExport.AlgoErrorAvailable = false;
			this.txtFileToExport.AlgoFilter = "";
			this.txtFileToExport.AlgoIsInputRequired = true;
			this.txtFileToExport.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtFileToExport.AlgoLanguageStrings")));
			this.txtFileToExport.AlgoMasked = default(Mask);
			this.txtFileToExport.AlgoPlayErrorSound = true;
			this.txtFileToExport.AlgoToolTipTitle = "Verlog";
			this.txtFileToExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelStep_2.SetColumnSpan(this.txtFileToExport, 4);
			this.txtFileToExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFileToExport.Location = new System.Drawing.Point(143, 184);
			this.txtFileToExport.Name = "txtFileToExport";
			this.txtFileToExport.Size = new System.Drawing.Size(81, 21);
			this.txtFileToExport.TabIndex = 45;
			// 
			// cmdStartExport_step_2
			// 
			this.cmdStartExport_step_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdStartExport_step_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdStartExport_step_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdStartExport_step_2.ForeColor = System.Drawing.Color.White;
			this.cmdStartExport_step_2.Image = global::Calmeto.Properties.Resources.next_32_32;
			this.cmdStartExport_step_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdStartExport_step_2.Location = new System.Drawing.Point(3, 120);
			this.cmdStartExport_step_2.Name = "cmdStartExport_step_2";
			this.cmdStartExport_step_2.Size = new System.Drawing.Size(144, 38);
			this.cmdStartExport_step_2.TabIndex = 4;
			this.cmdStartExport_step_2.Text = "Start_";
			this.cmdStartExport_step_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdStartExport_step_2.UseVisualStyleBackColor = false;
			this.cmdStartExport_step_2.Click += new System.EventHandler(this.cmdStartExport_step_2_Click);
			// 
			// lblMessageStep_2_1
			// 
			this.lblMessageStep_2_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMessageStep_2_1.AutoSize = true;
			this.tableLayoutPanelStep_2.SetColumnSpan(this.lblMessageStep_2_1, 6);
			this.lblMessageStep_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessageStep_2_1.ForeColor = System.Drawing.Color.Black;
			this.lblMessageStep_2_1.Location = new System.Drawing.Point(23, 10);
			this.lblMessageStep_2_1.Name = "lblMessageStep_2_1";
			this.lblMessageStep_2_1.Size = new System.Drawing.Size(18, 30);
			this.lblMessageStep_2_1.TabIndex = 44;
			this.lblMessageStep_2_1.Text = "In welchem Format sollen die Daten exportiert werden? _";
			this.lblMessageStep_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMessageStep_1_2
			// 
			this.lblMessageStep_1_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMessageStep_1_2.AutoSize = true;
			this.tableLayoutPanelStep_1.SetColumnSpan(this.lblMessageStep_1_2, 2);
			this.lblMessageStep_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessageStep_1_2.ForeColor = System.Drawing.Color.Black;
			this.lblMessageStep_1_2.Location = new System.Drawing.Point(3, 10);
			this.lblMessageStep_1_2.Name = "lblMessageStep_1_2";
			this.lblMessageStep_1_2.Size = new System.Drawing.Size(505, 29);
			this.lblMessageStep_1_2.TabIndex = 45;
			this.lblMessageStep_1_2.Text = "Wilkommen beim Export Assistenten";
			this.lblMessageStep_1_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdNext_step_1
			// 
			this.cmdNext_step_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdNext_step_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdNext_step_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdNext_step_1.ForeColor = System.Drawing.Color.White;
			this.cmdNext_step_1.Image = global::Calmeto.Properties.Resources.next_32_32;
			this.cmdNext_step_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdNext_step_1.Location = new System.Drawing.Point(3, 1);
			this.cmdNext_step_1.Name = "cmdNext_step_1";
			this.cmdNext_step_1.Size = new System.Drawing.Size(144, 38);
			this.cmdNext_step_1.TabIndex = 4;
			this.cmdNext_step_1.Text = "Weiter_";
			this.cmdNext_step_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdNext_step_1.UseVisualStyleBackColor = false;
			this.cmdNext_step_1.Click += new System.EventHandler(this.cmdNext_step_1_Click);
			// 
			// cmdClose_1
			// 
			this.cmdClose_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.cmdClose_1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdClose_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdClose_1.ForeColor = System.Drawing.Color.White;
			this.cmdClose_1.Image = global::Calmeto.Properties.Resources.close_32_32;
			this.cmdClose_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdClose_1.Location = new System.Drawing.Point(3, 45);
			this.cmdClose_1.Name = "cmdClose_1";
			this.cmdClose_1.Size = new System.Drawing.Size(144, 38);
			this.cmdClose_1.TabIndex = 5;
			this.cmdClose_1.Text = "Close_";
			this.cmdClose_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdClose_1.UseVisualStyleBackColor = false;
			this.cmdClose_1.Click += new System.EventHandler(this.CloseScreen);
			// 
			// lblMessageStep_1
			// 
			this.lblMessageStep_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMessageStep_1.AutoSize = true;
			this.tableLayoutPanelStep_1.SetColumnSpan(this.lblMessageStep_1, 2);
			this.lblMessageStep_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessageStep_1.ForeColor = System.Drawing.Color.Black;
			this.lblMessageStep_1.Location = new System.Drawing.Point(3, 136);
			this.lblMessageStep_1.Name = "lblMessageStep_1";
			this.lblMessageStep_1.Size = new System.Drawing.Size(505, 16);
			this.lblMessageStep_1.TabIndex = 44;
			this.lblMessageStep_1.Text = "Folgender Assisten unterrstützt sie beim Exportieren der Kundendaten.";
			this.lblMessageStep_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tableLayoutPanelFirst
			// 
			this.tableLayoutPanelFirst.ColumnCount = 2;
			this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
			this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel3, 0, 2);
			this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 1);
			this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
			this.tableLayoutPanelFirst.RowCount = 3;
			this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1019, 609);
			this.tableLayoutPanelFirst.TabIndex = 11;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel2.ColumnCount = 5;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Controls.Add(this.algoPictureBox1, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 1, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 1);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 4;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(849, 60);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Controls.Add(this.panel12, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanelStep_1, 1, 2);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 61);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(849, 548);
			this.tableLayoutPanel3.TabIndex = 1;
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel12.Location = new System.Drawing.Point(20, 20);
			this.panel12.Margin = new System.Windows.Forms.Padding(0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(809, 40);
			this.panel12.TabIndex = 6;
			// 
			// tableLayoutPanelStep_1
			// 
			this.tableLayoutPanelStep_1.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanelStep_1.ColumnCount = 2;
			this.tableLayoutPanelStep_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelStep_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelStep_1.Controls.Add(this.lblMessageStep_1_2, 0, 1);
			this.tableLayoutPanelStep_1.Controls.Add(this.lblMessageStep_1, 0, 3);
			this.tableLayoutPanelStep_1.Location = new System.Drawing.Point(20, 60);
			this.tableLayoutPanelStep_1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelStep_1.Name = "tableLayoutPanelStep_1";
			this.tableLayoutPanelStep_1.RowCount = 5;
			this.tableLayoutPanelStep_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelStep_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelStep_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanelStep_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelStep_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
			this.tableLayoutPanelStep_1.Size = new System.Drawing.Size(511, 355);
			this.tableLayoutPanelStep_1.TabIndex = 7;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
			this.tableLayoutPanel5.ColumnCount = 3;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel5.Controls.Add(this.panel3, 1, 1);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(849, 1);
			this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 2;
			this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanel5, 2);
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(170, 608);
			this.tableLayoutPanel5.TabIndex = 2;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tableLayoutPanelStep_3);
			this.panel3.Controls.Add(this.cmdClose_1);
			this.panel3.Controls.Add(this.tableLayoutPanelStep_2);
			this.panel3.Controls.Add(this.cmdStartExport_step_2);
			this.panel3.Controls.Add(this.cmdNext_step_1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(10, 120);
			this.panel3.Margin = new System.Windows.Forms.Padding(0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(150, 488);
			this.panel3.TabIndex = 0;
			// 
			// tableLayoutPanelStep_3
			// 
			this.tableLayoutPanelStep_3.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanelStep_3.ColumnCount = 2;
			this.tableLayoutPanelStep_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelStep_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelStep_3.Controls.Add(this.lblMessageStep_3_2, 0, 3);
			this.tableLayoutPanelStep_3.Controls.Add(this.lblMessageStep_3_1, 0, 1);
			this.tableLayoutPanelStep_3.Location = new System.Drawing.Point(68, 290);
			this.tableLayoutPanelStep_3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelStep_3.Name = "tableLayoutPanelStep_3";
			this.tableLayoutPanelStep_3.RowCount = 5;
			this.tableLayoutPanelStep_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelStep_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelStep_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanelStep_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelStep_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
			this.tableLayoutPanelStep_3.Size = new System.Drawing.Size(63, 75);
			this.tableLayoutPanelStep_3.TabIndex = 8;
			// 
			// tableLayoutPanelStep_2
			// 
			this.tableLayoutPanelStep_2.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanelStep_2.ColumnCount = 8;
			this.tableLayoutPanelStep_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelStep_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanelStep_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanelStep_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelStep_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanelStep_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelStep_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelStep_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelStep_2.Controls.Add(this.lblFile, 1, 6);
			this.tableLayoutPanelStep_2.Controls.Add(this.lblExportInfo, 1, 9);
			this.tableLayoutPanelStep_2.Controls.Add(this.lblMessageStep_2_1, 1, 1);
			this.tableLayoutPanelStep_2.Controls.Add(this.progressBarExport, 1, 8);
			this.tableLayoutPanelStep_2.Controls.Add(this.txtDirectoryToExport, 2, 5);
			this.tableLayoutPanelStep_2.Controls.Add(this.txtFileToExport, 2, 6);
			this.tableLayoutPanelStep_2.Controls.Add(this.lblDirectory, 1, 5);
			this.tableLayoutPanelStep_2.Controls.Add(this.optFormatXls, 1, 2);
			this.tableLayoutPanelStep_2.Controls.Add(this.cmdSearchDir, 6, 5);
			this.tableLayoutPanelStep_2.Controls.Add(this.optFormatXml, 2, 2);
			this.tableLayoutPanelStep_2.Controls.Add(this.lblMessageStep_2_3, 1, 4);
			this.tableLayoutPanelStep_2.Controls.Add(this.lblCountOfExportedRecords, 3, 9);
			this.tableLayoutPanelStep_2.Controls.Add(this.optFormatHtml, 3, 2);
			this.tableLayoutPanelStep_2.Location = new System.Drawing.Point(94, 379);
			this.tableLayoutPanelStep_2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelStep_2.Name = "tableLayoutPanelStep_2";
			this.tableLayoutPanelStep_2.RowCount = 11;
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelStep_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelStep_2.Size = new System.Drawing.Size(64, 70);
			this.tableLayoutPanelStep_2.TabIndex = 8;
			// 
			// frmExportCustomers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1019, 609);
			this.Controls.Add(this.tableLayoutPanelFirst);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmExportCustomers";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmExportCustomers";
			this.Load += new System.EventHandler(this.frmExportCustomers_Load);
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
			this.tableLayoutPanelFirst.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanelStep_1.ResumeLayout(false);
			this.tableLayoutPanelStep_1.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tableLayoutPanelStep_3.ResumeLayout(false);
			this.tableLayoutPanelStep_3.PerformLayout();
			this.tableLayoutPanelStep_2.ResumeLayout(false);
			this.tableLayoutPanelStep_2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

        #region  INIT
        /// <summary>
        /// Used by SetTextsAlgoMaskedBox and SetTexts to call themselves again through Invoke on
        /// the UI thread.
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();
		//Delegate
		private delegate void SetTextsDelegate();

		#endregion

	}


}
