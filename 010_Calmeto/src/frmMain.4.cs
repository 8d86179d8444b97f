/*
 * Handles clicks and events on the main window: it finishes a downloaded update, opens the support
 * and help links and the module activation window, and starts the application modules and the
 * info, backup and exit actions. Most start buttons carry their target in Tag. The target is
 * either a VerlogDLL, which is cast and shown directly, or a ClsModule whose VerlogModule is shown
 * only when IsLicenseValid is true. A bill-related click may first run a monthly or yearly receipt
 * and backup step through ClsUtil, and the result decides whether the screen opens. The update
 * path runs in order: download completed, then applyUpdate, then installer started, then Close.
 * Nearly every handler catches its own exceptions, shows a message box, logs the details through
 * ClsLog with ClsGlobal.ExpToString, and re-enables any button it had disabled.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Globalization;

using Calmeto;

namespace Calmeto
{
public partial class frmMain : AlgoForm
{
//- - - - - Handling Start buttons for Modules ----------------------------------------------------

	private void verlogUpdateController_downloadUpdatesCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
	{
		// Detaches itself and the progress handler, then attaches the installer-started handler.
		// Because that attach comes before applyUpdate, the handler that closes this form is
		// already registered when the update is applied.
		try
        {
            //  unregister event handlers
            verlogUpdateController.downloadUpdatesCompleted -= verlogUpdateController_downloadUpdatesCompleted;
            verlogUpdateController.downloadUpdatesProgressChanged -= verlogUpdateController_downloadUpdatesProgressChanged;
            verlogUpdateController.updateInstallerStarted += verlogUpdateController_updateInstallerStarted;

            // Hidden before the Error check, so the progress bar disappears on both the failure
            // and the success path.
            prgDownloadProgress.Visible = false;

			ClsLog.Instance.LOG_1("frmMain::" + "verlogUpdateController_downloadUpdatesCompleted()::Download of update is finished.", ClsGlobal.COMPONENT_VERLOG);
			// AsyncCompletedEventArgs.Error holds the failure of the asynchronous download. When
			// it is set, the result is only logged, no update is applied and the form stays open.
			if (e.Error != null)
			{
                ClsLog.Instance.LOG_1("frmMain::" + "verlogUpdateController_downloadUpdatesCompleted()::During download is an error occured or the update was cancelled by customer. Error: " + e.Error.Message, ClsGlobal.COMPONENT_VERLOG);
            }
			else
			{
                ClsLog.Instance.LOG_1("frmMain::" + "verlogUpdateController_downloadUpdatesCompleted()::Verlog will be closed and Update installed ...", ClsGlobal.COMPONENT_VERLOG);
				// Reached only when Error is null. Closing the form is left to
				// verlogUpdateController_updateInstallerStarted, which runs if the controller
				// raises updateInstallerStarted.
				verlogUpdateController.applyUpdate();
            }
		}
		catch (Exception ex)
		{
			// Each catch in this file uses the same pair of calls: a short message box for the
			// user and LOG_ERR with the full exception text from ClsGlobal.ExpToString.
			System.Windows.Forms.MessageBox.Show("frmMain::" + "verlogUpdateController_downloadUpdatesCompleted()::Error::See verlog.log for more details." + "\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "verlogUpdateController_downloadUpdatesCompleted():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}

	
	/// <summary>
	/// Second step of the update path. It runs when the controller raises updateInstallerStarted
	/// after applyUpdate, and it closes this form.
	/// </summary>
	private void verlogUpdateController_updateInstallerStarted(object sender, EventArgs e)
	{
		// Detaching first means that if the controller raises the event again, Close is not called
		// a second time.
		try
		{
            //  unregister event handlers
            verlogUpdateController.updateInstallerStarted -= verlogUpdateController_updateInstallerStarted;

            ClsLog.Instance.LOG_1("frmMain::" + "verlogUpdateController_updateInstallerStarted()::Verlog is closed.", ClsGlobal.COMPONENT_VERLOG);
            // Close runs after the log line, so the entry is written before the form begins
            // closing.
            Close();

        }
		catch (Exception ex)
		{
            ClsLog.Instance.LOG_ERR("frmMain::" + "verlogUpdateController_updateInstallerStarted():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}


//  Handle the following events:
//      ||  Support mail address
//      ||  Help file
	private void lblSupportAddress_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		// A failure to start the handler ends in the catch below, and the user sees the error
		// text.
		try
		{
			// Relies on the system handler for the mailto scheme to open a new message in the
			// default mail client.
			System.Diagnostics.Process.Start("mailto:support@vendor.example");
		}
		catch (Exception ex)
		{
			System.Windows.Forms.MessageBox.Show("frmMain::" + "lblSupportAddress_LinkClicked()::Error::See verlog.log for more details." + "\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "lblSupportAddress_LinkClicked():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}
	private void lnkHelpFile_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		try
		{
			// UseShellExecute = true makes the shell open the address in the default browser
			// instead of treating FileName as an executable path.
			var psi = new System.Diagnostics.ProcessStartInfo
            {
                FileName = "https://www.vendor.example",
                UseShellExecute = true
            };
            System.Diagnostics.Process.Start(psi);
		}
		catch (Exception ex)
		{
			System.Windows.Forms.MessageBox.Show("frmMain::" + "lnkHelpFile_LinkClicked()::Error::See verlog.log for more details." + "\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "lnkHelpFile_LinkClicked():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}
	
//  This LinkLabel is only visible, if there is a not handled modul for the available license
	private void lnkActivateVerlogModules_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// Keeps at most one activation window: an open one is brought forward, and a new one is
		// created only when none exists.
		try
		{
			frmActivateModules screenActivateModules = null;
			// Application.OpenForms lists every open form of the application. The loop keeps the
			// last frmActivateModules it finds.
			foreach (Form oForm in Application.OpenForms)
			{
				if (oForm is frmActivateModules)
				{
					screenActivateModules = (frmActivateModules)oForm;
				}
			}
			// The event subscription and the Owner are set only on this creation path, so reusing
			// an existing window never adds a second OnModuleActivatedEvent handler.
			if (screenActivateModules == null)
			{
				screenActivateModules = new frmActivateModules();
				screenActivateModules.OnModuleActivatedEvent += ScreenActivateModules_OnModuleActivatedEvent;
				// As an owned form, the activation window stays in front of the main form and is
				// minimized and closed together with it.
				screenActivateModules.Owner = this;
				screenActivateModules.Show();
			}
			else
			{
				// Activate gives the existing window focus, and BringToFront raises it in the
				// z-order in case it was hidden behind other windows.
				screenActivateModules.Activate();
				screenActivateModules.BringToFront();
			}
		}
		catch (Exception ex)
		{
			System.Windows.Forms.MessageBox.Show("frmMain::" + "lnkActivateVerlogModules_LinkClicked()::Error::" + "\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "lnkActivateVerlogModules_LinkClicked():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}
	
//  Handle EventArgs Module activated, through learning ActivationCode
	private void ScreenActivateModules_OnModuleActivatedEvent()
	{
		// Runs after a module is activated. It rebuilds the start buttons first, then refreshes
		// holidays, so a holiday failure does not stop the buttons from reflecting the new
		// license.
		try
		{
            //  Handle startbutton for Verlog Modules, these may vary depending on the active license
            InitMainFormButtonsForModule();

            //  AppSettings holidays if modul activated
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
			{
				Holiday clsHoliday = new Holiday();
				// Updates holidays only for the configured country and the current calendar year
				// taken from DateTime.Today.
				bool bStatus = clsHoliday.UpdateHolidays(ClsGlobal.cConfig.Country, System.DateTime.Today.Year);
				// A false status is written to the error log without a message box, and the method
				// returns normally.
				if (bStatus)
				{
                    ClsLog.Instance.LOG_1("frmMain::" + "frmMain::" + "Holidays successfully updated.", ClsGlobal.COMPONENT_VERLOG);
                }
				else
				{
                    ClsLog.Instance.LOG_ERR("frmMain::" + "frmMain::" + "Update of holidays failed!", ClsGlobal.COMPONENT_VERLOG);
                }
			}
        }
		catch (Exception ex)
		{
			System.Windows.Forms.MessageBox.Show("frmMain::" + "ScreenActivateModules_OnModuleActivatedEvent()::Error occured!" + "\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "ScreenActivateModules_OnModuleActivatedEvent():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}
//  Handle the buttons START APPLICATION (MODULES) for Verlog base modules itself or external modules
//- - - - - Start private functions for Modules ---------------------------------------------------

//  Mandant Configuration
	private void cmdConfiguration_Click(object sender, System.EventArgs e)
	{
		// The button and its label share HandleButtonConfiguration, so both ways in disable and
		// re-enable the same button.
		HandleButtonConfiguration();
	}
	private void lblConfiguration_Click(System.Object sender, System.EventArgs e)
	{
		HandleButtonConfiguration();
	}
	private void HandleButtonConfiguration()
	{
		try
		{
			cmdConfiguration.Enabled = false;
			// A direct cast. A Tag that is not a VerlogDLL throws InvalidCastException, and a null
			// Tag makes the Show call below throw NullReferenceException. The catch handles both.
			VerlogDLL oVerlogDLL = (VerlogDLL) cmdConfiguration.Tag;
			oVerlogDLL.Show();
			cmdConfiguration.Enabled = true;
		}
		catch (Exception ex)
		{
			// Re-enabled in the catch as well, so a failed Show never leaves the button greyed
			// out.
			cmdConfiguration.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "HandleButtonConfiguration()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "HandleButtonConfiguration():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}
	
	
//  Customer administration
	private void cmdCustomerAdministration_Click(System.Object sender, System.EventArgs e)
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdCustomerAdministration.Enabled = false;
			// The customer administration target must be a VerlogDLL stored in the button's Tag,
			// as with the configuration button.
			VerlogDLL oVerlogDLL = (VerlogDLL) cmdCustomerAdministration.Tag;
			oVerlogDLL.Show();
			cmdCustomerAdministration.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdCustomerAdministration.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "cmdConfiguration_Click()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdConfiguration_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
    }

//  Offers
	private void cmdOffers_Click(object sender, System.EventArgs e)
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdOffers.Enabled = false;
			// The offers DLL in this Tag is also used by cmdNewOffer_Click, which reads
			// cmdOffers.Tag rather than its own.
			VerlogDLL oVerlogDLL = (VerlogDLL) cmdOffers.Tag;
			oVerlogDLL.Show();
			cmdOffers.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdOffers.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "cmdOffers_Click()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdOffers_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}

//  Sales Orders
	private void cmdOrders_Click(object sender, System.EventArgs e)
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdOrders.Enabled = false;
			// The orders DLL in this Tag is also used by cmdNewOrder_Click.
			VerlogDLL oVerlogDLL = (VerlogDLL) cmdOrders.Tag;
			oVerlogDLL.Show();
			cmdOrders.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdOrders.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "cmdOrders_Click()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdOrders_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}
	
	
//  Bill/Invoice
	private void cmdBills_Click(object sender, System.EventArgs e)
	{
		// The bill screen opens only after a possible receipt and backup step. That step runs only
		// when the cash register module is activated and RKSV initialization is done.
		try
		{
			//  Set to invalid to avoid double clicks
			cmdBills.Enabled = false;
            // Starts as true, so without the cash register module, or before RKSV initialization,
            // the bill screen opens with no receipt step.
            bool callBillScreen = true;
			VerlogDLL oVerlogDLL = null;
			if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) )
			{
				if (!ClsGlobal.cConfig.RksvInitilisationDone )
				{
					callBillScreen = true;
				}
				else
				{
					// Uses local time, so the month used below is the month on the machine's
					// clock.
					System.DateTime localDate = System.DateTime.Now;
					ClsUtil _ClsUtil = new ClsUtil();
                    ClsLog.Instance.LOG_1("frmMain::" + "cmdBills_Click():Handle monthly or yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);
					// Months 2 to 12 take the monthly path and month 1 takes the yearly path. For
					// example, Month 3 calls HandleMonatsBelegAndDepBackup, while Month 1 calls
					// HandleJahresBelegAndDepBackup.
					if (localDate.Month >= 2 && localDate.Month <= 12)
					{
						// The returned flag controls whether the bill screen opens. When it is
						// false, nothing is shown, but the button is still re-enabled below.
						callBillScreen = _ClsUtil.HandleMonatsBelegAndDepBackup(localDate, this);
					}
					else
					{
						callBillScreen = _ClsUtil.HandleJahresBelegAndDepBackup(localDate, this);
					}
				}
            }
			//  At January (month=1) we will not handle monat beleg
			if (callBillScreen)
			{
				// The Tag is read only when the screen is actually opened.
				oVerlogDLL = (VerlogDLL) cmdBills.Tag;
				oVerlogDLL.Show();
			}
			cmdBills.Enabled = true;
        }
		catch (Exception ex)
		{
			cmdBills.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "cmdBills_Click()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdBills_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
        }
	}

//  Appointments
	private void cmdAppointments_Click(object sender, System.EventArgs e)
	{
		HandleAppointments();
	}
	private void HandleAppointments()
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdAppointments.Enabled = false;
			// Calls GetType on the Tag, so a null Tag throws here and the error goes to the catch
			// below.
			Type typeObj = cmdAppointments.Tag.GetType();
			// Compares only the simple type name. A Tag of any other type, including a subclass of
			// ClsModule, is skipped without a message and the button is simply re-enabled.
			if (typeObj.Name.Equals("ClsModule"))
			{
                //  Calendar:  is a VerlogAppModule started in VerlogApp
				VerlogModule appModule = ((ClsModule) cmdAppointments.Tag).ObjectModule;
				// With an invalid license nothing is shown and no message is given. The button
				// just becomes usable again.
				if (appModule.IsLicenseValid)
				{
					appModule.Show();
				}
				
			}
			cmdAppointments.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdAppointments.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "HandleAppointments()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "HandleAppointments():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}
	
private void cmdDeliveryNotes_Click(object sender, EventArgs e)
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdDeliveryNotes.Enabled = false;
			// Same ClsModule path as the appointments button: check the type name, unwrap
			// ObjectModule, show it only when the license is valid.
			Type typeObj = cmdDeliveryNotes.Tag.GetType();
			if (typeObj.Name.Equals("ClsModule"))
			{
				VerlogModule appModule = ((ClsModule) cmdDeliveryNotes.Tag).ObjectModule;
				if (appModule.IsLicenseValid)
					appModule.Show();
			}
			cmdDeliveryNotes.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdDeliveryNotes.Enabled = true;
			MessageBox.Show("frmMain::" + "cmdDeliveryNotes_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdDeliveryNotes_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}



//  Cash register
	private void cmdCashRegister_Click(System.Object sender, System.EventArgs e)
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdCashRegister.Enabled = false;
			// The cash register module goes through the same type-name and license check. Only a
			// ClsModule Tag can open it.
			Type typeObj = cmdCashRegister.Tag.GetType();
			if (typeObj.Name.Equals("ClsModule"))
			{
				VerlogModule appModule = ((ClsModule) cmdCashRegister.Tag).ObjectModule;
				if (appModule.IsLicenseValid)
				{
					appModule.Show();
				}
				
			}
			cmdCashRegister.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdCashRegister.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "cmdCashRegister_Click()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdCashRegister_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}

//  Personnel Administration
	private void cmdEmployees_Click(object sender, System.EventArgs e)
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdEmployees.Enabled = false;
			// Personnel administration opens only through a ClsModule Tag whose module reports a
			// valid license.
			Type typeObj = cmdEmployees.Tag.GetType();
			if (typeObj.Name.Equals("ClsModule"))
			{
				VerlogModule appModule = ((ClsModule) cmdEmployees.Tag).ObjectModule;
				if (appModule.IsLicenseValid)
				{
					appModule.Show();
				}
				
			}
			cmdEmployees.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdEmployees.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "cmdEmployees_Click()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdEmployees_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}

	private void cmdRegieBerichte_Click(System.Object sender, System.EventArgs e)
	{
		// Unlike the neighbouring module handlers, this one does not disable or re-enable its
		// button.
		try
		{
			Type typeObj = cmdRegieBerichte.Tag.GetType();
			if (typeObj.Name.Equals("ClsModule"))
			{
				VerlogModule appModule = ((ClsModule) cmdRegieBerichte.Tag).ObjectModule;
				if (appModule.IsLicenseValid)
				{
					appModule.Show();
				}
			}
		}
		catch (Exception ex)
		{
			System.Windows.Forms.MessageBox.Show("frmMain::" + "cmdRegieBerichte_Click()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdRegieBerichte_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}
private void cmdCars_Click(object sender, EventArgs e)
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdCars.Enabled = false;
			// Same ClsModule path. An unlicensed module or another Tag type leaves the click
			// without a visible effect.
			Type typeObj = cmdCars.Tag.GetType();
			if (typeObj.Name.Equals("ClsModule"))
			{
				VerlogModule appModule = ((ClsModule) cmdCars.Tag).ObjectModule;
				if (appModule.IsLicenseValid)
					appModule.Show();
			}
			cmdCars.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdCars.Enabled = true;
			MessageBox.Show("frmMain::" + "cmdCars_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdCars_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}

	private void cmdReifenLager_Click(object sender, EventArgs e)
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdReifenLager.Enabled = false;
			// Same ClsModule path as the other module buttons, with the button disabled only while
			// the check and Show run.
			Type typeObj = cmdReifenLager.Tag.GetType();
			if (typeObj.Name.Equals("ClsModule"))
			{
				VerlogModule appModule = ((ClsModule) cmdReifenLager.Tag).ObjectModule;
				if (appModule.IsLicenseValid)
					appModule.Show();
			}
			cmdReifenLager.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdReifenLager.Enabled = true;
			MessageBox.Show("frmMain::" + "cmdReifenLager_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdReifenLager_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}


	private void cmdAlerts_Click(object sender, EventArgs e)
	{
		HandleAlerts();
	}
		private void HandleAlerts()
	{
		// Creates a new non-modal frmAlerts on each call, with no owner and no check for an
		// already open one, so repeated clicks open more windows.
		try
		{
			frmAlerts screenAlerts = new frmAlerts();
			screenAlerts.Show();  // Alerts simply popup on top

		}
		catch (Exception ex)
		{
			MessageBox.Show("frmMain::" + "HandleAlerts()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "HandleAlerts():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}


	private void cmdStatistics_Click(object sender, System.EventArgs e)
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdStatistics.Enabled = false;
			// Statistics is reached only through a VerlogDLL Tag, cast directly as in the
			// configuration handler.
			VerlogDLL oVerlogDLL = (VerlogDLL) cmdStatistics.Tag;
			oVerlogDLL.Show();
			cmdStatistics.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdStatistics.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "cmdStatistics_Click()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdStatistics_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}

//  Forderungsbuch
	private void cmdOpenBills_Click(object sender, EventArgs e)
	{
		HandleOpenBills();
	}
		private void HandleOpenBills()
	{
		// Follows the same flow as cmdBills_Click, including the monthly or yearly step and its
		// gating flag, but shows the DLL stored in cmdOpenBills.Tag.
		try
		{
			//  Set to invalid to avoid double clicks
			cmdOpenBills.Enabled = false;
			bool callBillScreen = true;
			VerlogDLL oVerlogDLL = null;
			if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
			{
				if (!ClsGlobal.cConfig.RksvInitilisationDone)
				{
					callBillScreen = true;
				}
				else
				{
					DateTime localDate = DateTime.Now;
					ClsUtil _ClsUtil = new ClsUtil();
                    ClsLog.Instance.LOG_1("frmMain::" + "HandleOpenBills():Handle monthly or yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);

                    // The same month split applies: for example, Month 7 runs
                    // HandleMonatsBelegAndDepBackup and Month 1 runs
                    // HandleJahresBelegAndDepBackup.
                    if (localDate.Month >= 2 && localDate.Month <= 12)
					{
						callBillScreen = _ClsUtil.HandleMonatsBelegAndDepBackup(localDate, this);
					}
					else
					{
						callBillScreen = _ClsUtil.HandleJahresBelegAndDepBackup(localDate, this);
					}
				}

			}
			//  At January (month=1) we will not handle monat beleg
			if (callBillScreen)
			{
				// Reached only when the receipt step returned true or was not needed.
				oVerlogDLL = (VerlogDLL) cmdOpenBills.Tag;
				oVerlogDLL.Show();
			}
			cmdOpenBills.Enabled = true;
        }
		catch (Exception ex)
		{
			cmdOpenBills.Enabled = true;
			MessageBox.Show("frmMain::" + "HandleOpenBills()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ClsLog.Instance.LOG_ERR("frmMain::" + "HandleOpenBills():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
        }
	}
private void cmdCreditNotes_Click(object sender, EventArgs e)
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdCreditNotes.Enabled = false;
			// The credit notes DLL in this Tag is also the one cmdNewCreditNote_Click opens in
			// new-document mode.
			VerlogDLL oVerlogDLL = (VerlogDLL) cmdCreditNotes.Tag;
			oVerlogDLL.Show();
			cmdCreditNotes.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdCreditNotes.Enabled = true;
			MessageBox.Show("frmMain::" + "cmdCreditNotes_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdCreditNotes_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}
//  Erinnerungen
	private void cmdReminders_Click(object sender, System.EventArgs e)
	{
		HandleReminders();
	}
		private void HandleReminders()
	{
		try
		{
			//  Set to invalid to avoid double clicks
			cmdReminders.Enabled = false;
			// Reminders are reached only through a VerlogDLL Tag on cmdReminders.
			VerlogDLL oVerlogDLL = (VerlogDLL) cmdReminders.Tag;
			oVerlogDLL.Show();
			cmdReminders.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdReminders.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "HandleReminders()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "HandleReminders():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}

//  Stammdaten
	private void cmdProductAdministration_Click(object sender, System.EventArgs e)
    {
		try
		{
			//  Set to invalid to avoid double clicks
			cmdProductAdministration.Enabled = false;
			
			//  Articles may be stored as a VerlogModule or as a VerlogDLL
			Type typeObj = cmdProductAdministration.Tag.GetType();
			// This button accepts two target kinds. A ClsModule is checked by its own type name,
			// and a DLL is checked by the name of its immediate base type.
			if (typeObj.Name.Equals("ClsModule"))
			{
				VerlogModule appModule = ((ClsModule) cmdProductAdministration.Tag).ObjectModule;
				if (appModule.IsLicenseValid)
					appModule.Show();
			}
			//  If not a module the object should be a dll
			else if (typeObj.BaseType.Name.Equals("VerlogDLL"))
			{
				// Reached only when the Tag's runtime type derives directly from a class named
				// VerlogDLL, because only BaseType.Name is compared.
				VerlogDLL oVerlogDLL = (VerlogDLL) cmdProductAdministration.Tag;
				oVerlogDLL.Show();
			}
			else
			{
                // Neither kind matched, so only an error log entry is written. The user sees
                // nothing and the button is re-enabled below.
                ClsLog.Instance.LOG_ERR("frmMain::" + "cmdProductAdministration_Click()::Application Error::The object behind of the Button 'Artikel' is not VerlogDLL and not the VerlogModule!", ClsGlobal.COMPONENT_VERLOG);
			}
			
			cmdProductAdministration.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdProductAdministration.Enabled = true;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "cmdProductAdministration_Click()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdProductAdministration_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}

//  Handle Info
	private void cmdInfo_Click(object sender, System.EventArgs e)
	{
		HandleButtonInfo();
	}
	private void lblInfo_Click(System.Object sender, System.EventArgs e)
	{
		HandleButtonInfo();
	}
		private void HandleButtonInfo()
	{
		// Shown modally with this form as owner. There is no try/catch here, so an exception
		// leaves through the calling click handler.
		frmInfo screenInfo = new frmInfo();
		screenInfo.Owner = this;
		screenInfo.ShowDialog();
	}

//  Handle Backup
	private void cmdBackup_Click(object sender, System.EventArgs e)
	{
		HandleButtonBackup();
	}
	private void lblBackup_Click(System.Object sender, System.EventArgs e)
	{
		HandleButtonBackup();
	}
		private void HandleButtonBackup()
	{
		// A new dialog is created on each call, so the event subscription below never builds up on
		// a reused instance.
		frmBackupDb screenBackupDb = new frmBackupDb();
		screenBackupDb.Owner = this;
        //  Registe the EventHandler for databaseBackupFinished:  to update InfoCenter if a automatic Backup was done!
        screenBackupDb.DatabaseBackupFinished += new DatabaseBackupFinishedEventHandler(OnDatabaseBackupFinished);

        // ShowDialog blocks until the backup window closes. DatabaseBackupFinished is already
        // subscribed, so a finish raised while the dialog is open reaches
        // OnDatabaseBackupFinished.
        screenBackupDb.ShowDialog();
	}

    //  Method is called if Backup has been done
    private void OnDatabaseBackupFinished()
    {
        // Runs on each DatabaseBackupFinished raised by the backup dialog. Errors from
        // InitInfoCenter are shown and logged here, not passed back to the backup screen.
        try
        {
            //  An automatic restore might have appeared, therefore call update infoCenter
            //  And execute updateInfoCenter
            InitInfoCenter();
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show("frmMain::" + "OnDatabaseBackupFinished()::Error occured!" + "\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "OnDatabaseBackupFinished():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
        }
    }


    //  Handle Exit
    private void cmdClose_Click(object eventSender, System.EventArgs eventArgs)
	{
        HandleButtonCloseApplication();
    }
	private void lblExit_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
        HandleButtonCloseApplication();
    }

    private void HandleButtonCloseApplication()
    {
        // Disabled while the shutdown steps run, so a second click cannot start them again.
        cmdClose.Enabled = false;

        //  Handle all closing operations here!!
        ClsLog.Instance.LOG_1("frmMain::" + "cmdClose_Click()::Verlog will be closed...", ClsGlobal.COMPONENT_VERLOG);
        // The crypto library of the signing unit is unloaded unless RKSV is not active
        // (RKSV_NOT_ACTIV). The null check covers an active status while no smart-card
        // object was ever created.
        if (ClsGlobal.cConfig.RegKasseStatus != Rksv.KasseStatus.RKSV_NOT_ACTIV)
        {
            //  Kasse Signatureinheit is open
            ClsLog.Instance.LOG_1("frmMain::" + "cmdClose_Click()::RksvSmartCardObject will be unloaded...", ClsGlobal.COMPONENT_VERLOG);
            // UnloadCryptoLibrary is not caught here. If it throws, the timer cleanup and
            // Application.Exit below do not run in this call.
            if (ClsGlobal.cConfig.RksvSmartCardObject != null)
                ClsGlobal.cConfig.RksvSmartCardObject.UnloadCryptoLibrary();
        }

        //  Clean up a running and disposed CashRegister
        if (cashRegisterTimer != null)
        {
            // Stopped before Dispose so the timer raises no further ticks during shutdown.
            cashRegisterTimer.Stop();
            cashRegisterTimer.Dispose();
        }

        // Re-enabled before exit, matching the pattern of the other handlers.
        cmdClose.Enabled = true;

        //  End Verlog from here and avoid startup of other apps during close opened by identification
        System.Windows.Forms.Application.Exit();
    }

    //  Handle button NewOffers (Calculation)
    private void cmdNewOffer_Click(object sender, System.EventArgs e)
	{
		// Opens the offers DLL through ShowAlternate rather than Show, so a new offer uses the
		// same object as the Offers button.
		try
		{
			//  Set to invalid to avoid double clicks
			cmdNewOffer.Enabled = false;
			// The wait cursor is reset on both the success path and the catch path.
			Cursor = Cursors.WaitCursor;
			// Reads cmdOffers.Tag, not this button's Tag, so the Offers button must already hold a
			// VerlogDLL for this to work.
			VerlogDLL oVerlogDLL = (VerlogDLL) cmdOffers.Tag;
			oVerlogDLL.ShowAlternate();
			Cursor = Cursors.Default;
			cmdNewOffer.Enabled = true;
		}
		catch (Exception ex)
		{
			cmdNewOffer.Enabled = true;
			Cursor = Cursors.Default;
			System.Windows.Forms.MessageBox.Show("frmMain::" + "cmdNewOffer_Click()::Error occured!" + "\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            ClsLog.Instance.LOG_ERR("frmMain::" + "cmdNewOffer_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
		}
	}

    //  Handle button neworder
private void cmdNewOrder_Click(object sender, EventArgs e)
        {
            // Builds a DocumentJob with its number cycle and text blocks for Documents.Auftrag,
            // then opens it through the orders DLL in new-document mode.
            try
            {
                //  Set to invalid to avoid double clicks
                cmdNewOrder.Enabled = false;
                Cursor = Cursors.WaitCursor;
                // Reads cmdOrders.Tag, so the new-order button depends on the Orders button's DLL.
                VerlogDLL oVerlogDLL = (VerlogDLL)cmdOrders.Tag;

                //  For ClsNumberCycle for documentNumber at new document
                DocumentJob doc = new DocumentJob();
                doc.NumberCycle = new ClsNumberCycles(Documents.Auftrag);
                // Queries the database behind the configured connection string for the next
                // primary key number, which is used as the document number start.
                long takeOverNr = doc.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                // Only values above 1 replace the cycle's own start. For example, 42 sets StartNr
                // to 42, while 1, 0 or a negative value leaves the start from ClsNumberCycles
                // unchanged.
                if (takeOverNr > 1)
                    doc.NumberCycle.StartNr = takeOverNr;

                // Text blocks are loaded for the same document kind as the number cycle.
                doc.TextBlock = new ClsTextBlocks(Documents.Auftrag);

                //  Show screen in new doc mode without takeover, The modal screen will be opened but the call returns directly
                //  so oVerlogDLL.ShowDialog() returns too early (before documents is closed)!  Therefore handling of oldDocNr has
                //  to be done in an other way (via registration of a eventhandler in the documentscreens of the modul)
                oVerlogDLL.ShowAlternate(doc, false);
                Cursor = Cursors.Default;
                cmdNewOrder.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdNewOrder.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmMain::cmdNewOrder_Click()::Error occured!" + "\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmMain::cmdNewOrder_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Opens the credit notes DLL in new-document mode with a fresh DocumentCreditNote.
        /// </summary>
        private void cmdNewCreditNote_Click(object sender, System.EventArgs e)
        {
            try
            {
                //  Set to invalid to avoid double clicks
                cmdNewCreditNote.Enabled = false;
                Cursor = Cursors.WaitCursor;
                VerlogDLL oVerlogDLL = (VerlogDLL)cmdCreditNotes.Tag;

                // Unlike the new-order path, no number cycle or text block is set on this document
                // before it is passed on.
                DocumentCreditNote doc = new DocumentCreditNote();

                //  Show screen in new doc mode without takeover, The modal screen will be opened but the call returns directly
                //  so oVerlogDLL.ShowDialog() returns too early (before documents is closed)!  Therefore handling of oldDocNr has
                //  to be done in an other way (via registration of a eventhandler in the documentscreens of the modul)
                oVerlogDLL.ShowAlternate(doc, false);
                Cursor = Cursors.Default;
                cmdNewCreditNote.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdNewCreditNote.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmMain::cmdNewCreditNote_Click()::Error occured!" + "\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmMain::cmdNewCreditNote_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }
	
}
}
