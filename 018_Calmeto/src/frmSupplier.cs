/*
 * Provides the supplier maintenance screen: entry fields for one supplier, a filterable list of
 * all suppliers, and New, Save, Delete and Close buttons. On load it fills the title and country
 * combo boxes and pushes language texts and messages onto the controls through worker threads that
 * marshal back to the UI thread. It then fills the list from the database and prepares a blank
 * entry with the next free supplier number. Selecting a list row copies that supplier into the
 * fields; Save builds a Supplier from the fields and inserts or updates it depending on whether
 * the shown number already exists, then clears the fields and reloads the list. Save and Delete
 * both raise ScreenSupplierIsClosed and SupplierDataChanged so other screens can refresh. Most
 * methods catch their own exceptions, log them through ClsLog and usually also show a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using BrightIdeasSoftware;

namespace Calmeto {
	/// <summary>
	/// This is the data screen of class Supplier
	/// </summary>
	public class frmSupplier : AlgoForm {
		#region Controls
		private Button cmdSave;
		private Button cmdClose;
		private ComboBox cmbTitle;
		private AlgoMaskedTextBox txtContactPerson;
		private Label lblContactPerson;
		private Label lblTitle;
		private Label lblSupplierNr;
		/// <summary>
		/// Holds the supplier number; SaveSupplier decides between insert and update by whether
		/// this number already exists in the database, so whatever ClearFields or ShowSupplierData
		/// last wrote here determines the outcome.
		/// </summary>
		private AlgoMaskedTextBox txtSupplierNr;
		private Label lblSupplierName;
		private AlgoMaskedTextBox txtSupplierName;
		private AlgoMaskedTextBox txtPosition;
		private Label lblUIDNr;
		private AlgoMaskedTextBox txtUIDNr;
		private Label lblPlace;
		private AlgoMaskedTextBox txtPlace;
		private Label lblZip;
		private AlgoMaskedTextBox txtAddress;
		private Label lblAddress;
		private AlgoMaskedTextBox txtZIP;
		private Label lblCountry;
		private ComboBox cmbCountry;
		private Button cmdCountry;
		private Label lblPosition;
		private Label lblPhoneMobile;
		private AlgoMaskedTextBox txtPhoneMobile;
		private Label lblPhoneCompany;
		private AlgoMaskedTextBox txtPhoneCompany;
		private Label lblMailAddress;
		private AlgoMaskedTextBox txtMailAddress;
		private Label lblWebAddress;
		private AlgoMaskedTextBox txtWebAddress;
		private Label lblNote;
		private AlgoMaskedTextBox txtNote;
		/// <summary>
		/// Virtual-mode list whose rows are Supplier objects, read back through SelectedObject for
		/// editing and deletion.
		/// </summary>
		private FastObjectListView lvAllSuppliers;
		private OLVColumn colSupplierNr;
		private OLVColumn colMail;
		private OLVColumn colSupplierName;
		private OLVColumn colContactPerson;
		private OLVColumn colZip;
		private OLVColumn colPlace;
		private OLVColumn colPhoneMobil;
		private OLVColumn colPhoneCompany;
		private HyperlinkStyle hyperlinkStyle1;
		/// <summary>
		/// Holds the mail icon at index 0, which the image getter of colMail returns for suppliers
		/// that have a mail address.
		/// </summary>
		private ImageList imageList1;
		private Button cmdNew;
		private Button cmdDelete;
		private Label lblSearchItem;
		/// <summary>
		/// Each text change here is handed to ClsGlobal.TimedFilter together with lvAllSuppliers.
		/// </summary>
		private TextBox txtSearchItem;
		private OLVColumn colAddress;
		private AlgoMaskedTextBox txtOwnCustomerNr;
		private Label lblOwnCustomerNr;
		private AlgoLayoutTable algoLayoutTableMain;
		private Panel panel2;
		private TableLayoutPanel tableLayoutPanelFirst;
		private TableLayoutPanel tableLayoutPanelKopf;
		private AlgoPictureBox algoPictureBox2;
		private Label lblScreenDescription;
		private TableLayoutPanel tableLayoutPanelBody;
		private TabControl tabCreditNote;
		private TabPage tpCreditNote;
		private TabPage tpSupplierCommon;
		private AlgoLayoutTable algoLayoutTable3;
		private Panel panel10;
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanelSteuerung;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		#endregion //Controls

		#region Delegates
		/// <summary>
		/// These delegates wrap the matching methods so each can re-enter itself through Invoke on
		/// the UI thread when it is called from a worker thread.
		/// </summary>
		private delegate void LoadContensOfComboBoxesDelegate();
		private delegate void SetSuppliersToListViewDelegate();
		private delegate void SetTextsAlgoMaskedBoxDelegate();
		private delegate void SetTextsDelegate();
		#endregion //Delegates

		#region Events
		/// <summary>
		/// user defined event ScreenSupplierIsClosed to inform the caller that this window is closed.
		/// </summary>
		public event EventHandler<EventArgs> ScreenSupplierIsClosed;

		/// <summary>
		/// user defined event SupplierDataChanged to inform all forms about supplier data changes if screen is closed.
		/// </summary>
		public event EventHandler<EventArgs> SupplierDataChanged;
		#endregion //Events

		#region Constructors
		/// <summary>
		/// Initialization of a new instance of class Supplier without parameter
		/// </summary>
		public frmSupplier() {
		  // Layout is suspended for the whole construction so that the style changes, the designer
		  // setup and the list formatting lead to a single layout pass at ResumeLayout.
		  SuspendLayout();
				
				// Runs before InitializeComponent so the paint styles and the maximized state are
				// in place before any child control is created.
				PreInitActions();

				//The designer initialization of components
				InitializeComponent ();

			// The list formatting needs lvAllSuppliers, which exists only after
			// InitializeComponent has run.
			ClsUtil cUtil;
			cUtil = new ClsUtil();
			cUtil.ObjectListViewFormatter(lvAllSuppliers);

		  ResumeLayout();
		}
		#endregion //Constructors

	  #region Init
	  /// <summary>
	  /// Preincialization activities for the new instance.
	  /// 
	  /// 1) Setting designer properties
	  /// </summary>
	  private void PreInitActions() {
	    try {
				//Setting designer properties
				SetStyle(ControlStyles.DoubleBuffer, true);
				// Double buffering together with AllPaintingInWmPaint and UserPaint makes the form
				// paint into an off-screen buffer during WM_PAINT only, which reduces flicker.
				SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
				SetStyle(ControlStyles.AllPaintingInWmPaint, true);
				SetStyle(ControlStyles.UserPaint, true);
				SetStyle(ControlStyles.SupportsTransparentBackColor, true);

				// FullScreenMode from the global configuration opens the screen maximized instead
				// of at its designer size.
				if (ClsGlobal.cConfig.FullScreenMode) WindowState = FormWindowState.Maximized;
			}
      catch (Exception ex) {
        // A failure here is only logged, so construction goes on with whatever styles were already
        // applied.
        ClsLog.Instance.LOG_ERR("frmSupplier::PreInitActions():\n" +
																ClsGlobal.ExpToString(ex),
																ClsGlobal.COMPONENT_PRODUCTS);
			}
		}
	#endregion

		#region Events of Controls
		/// <summary>
		/// Load of the form frmSupplier
		/// 
		/// Fill of combo boxes and list view with country, title and supplier data.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmSupplier_Load ( object sender, EventArgs e ) {
      try {
         // The wait cursor is reset at the end of the try block and again in the catch, so an
         // exception never leaves it set.
         Cursor = Cursors.WaitCursor;

        //Load the content of the combo boxes
        LoadContensOfComboBoxes ();

				//Load the messages of the masked text boxes
				Thread thread = new Thread(SetTextsAlgoMaskedBox);
				//Set the priority of the thread.
				thread.Priority = ThreadPriority.Normal;
				// SetTextsAlgoMaskedBox immediately calls Invoke back onto the UI thread, which is
				// busy in this handler, so its work cannot run until this handler returns or the
				// UI thread otherwise processes messages.
				thread.Start();

				//Load the texts of the controls
				Thread threadSetTexts = new Thread(SetTexts);
				//Set the priority of the thread.
				threadSetTexts.Priority = ThreadPriority.Normal;
				// SetTexts follows the same pattern; the two threads are not joined, so the order
				// in which their work reaches the UI thread is not fixed.
				threadSetTexts.Start();

				//Set all Suppliers to the list view
				lvAllSuppliers.SuspendLayout();
					// Suspending the list's layout around the reload avoids relayouts during the
					// refill; the combo boxes were filled earlier, before ClearFields, which
					// selects index 0 in both and fetches the next free number for the empty
					// entry.
					SetAllSuppliersToListView ();
				lvAllSuppliers.ResumeLayout();

				//Prepare the fields for a new entry
				ClearFields ();

           Cursor = Cursors.Default;
      }
      catch (Exception ex) {
        Cursor = Cursors.Default;

        // The user sees only the exception message, while the full exception text goes to the log.
        MessageBox.Show ("frmSupplier::frmSupplier_Load()::Error is occured!\nSee verlog.log for more details.\n" +
                         ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ClsLog.Instance.LOG_ERR ("frmSupplier::frmSupplier_Load():\n" +
                                 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
      }
    }
		#endregion //Events of Controls

		#region Events
		/// <summary>
		/// Fire the Event: Supplier Data are changed if the screen of supplier data is closed
		/// </summary>
		protected void RaiseEventSupplierDataChanged () {
       try {
           // Copying the delegate to a local means a handler removed between the null check and
           // the call cannot cause a null reference.
           EventHandler<EventArgs> handler = SupplierDataChanged;
           if (handler != null)
           {
               // Subscribers receive no data beyond the sender, which is this form.
               handler(this, EventArgs.Empty);
           }
       }
       catch (Exception ex) {
        MessageBox.Show ("frmSupplier::FireScreenCouRaiseEventSupplierDataChangedntryIsClosed()::Error is occured!\nSee verlog.log for more details.\n" +
                         ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ClsLog.Instance.LOG_ERR ("frmSupplier::RaiseEventSupplierDataChanged():\n" +
                                 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
      }
    }
		#endregion //Events

    #region Control Operations
    /// <summary>
		/// Worker thread:
		/// 
		/// Load strings to AlgoMaskedBox
		/// </summary>
		private void SetTextsAlgoMaskedBox() {
			try {
				// When called from the worker thread started in frmSupplier_Load, InvokeRequired
				// is true, so the method re-enters itself on the UI thread and the else branch
				// does the actual work there.
				if (InvokeRequired) {
					Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
				} else {
					Cursor = Cursors.WaitCursor;

					//AlgoMaskedBox controls Error, Required and maxLengh messages
					ClsGlobal.SetAlgoMaskedBoxMessages (this);

	        // Replaces the designer text that lvAllSuppliers shows when it holds no rows with the
	        // text read from the language file.
	        lvAllSuppliers.EmptyListMsg = ClsGlobal.cLanguage.Read ("frmSupplierData_msgNoEntriesAvailable");

					Cursor = Cursors.Default;
				}
			}
			catch (Exception ex) {
				Cursor = Cursors.Default;

				MessageBox.Show ("frmSupplier::SetTextsAlgoMaskedBox()::Error: " +
				 ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

				ClsLog.Instance.LOG_ERR ("frmSupplier::SetTextsAlgoMaskedBox():\n" +
																 ClsGlobal.ExpToString(ex),  ClsGlobal.COMPONENT_PRODUCTS);
			}
		}

		/// <summary>
		/// Worker thread:
		/// 
		/// Load strings to Controls
		/// </summary>
		public override void  SetTexts() {
			try {
				// Same marshalling as SetTextsAlgoMaskedBox: on a worker thread it re-enters
				// through Invoke, which blocks the worker until the UI thread has run the whole
				// else branch.
				if (InvokeRequired) {
					Invoke(new SetTextsDelegate(SetTexts));
				}
				else {
					ClsGlobal.SetTextsRecursively(this, "frmSupplier_");

          // A fresh ToolTip is created on every call and configured before the texts are attached
          // to the controls.
          ToolTip cToolTip = new ToolTip();
          //If true, then use the balloon window as the ToolTip. When this is used, different icons are shown next to the tip text (None, Info, Warning, Error).
          cToolTip.IsBalloon = true;
          //The time period, in milliseconds, the ToolTip should remain static if the pointer does not move.
          cToolTip.InitialDelay = 1000;
          //Set whether or not the tooltip should be shown if the mouse hovers over it.
          cToolTip.ShowAlways = false;
          //The time it takes for the tool tip to fade away after being displayed.
          cToolTip.UseFading = true;
          //Determines the icon to be displayed.
          cToolTip.ToolTipIcon = ToolTipIcon.Info;
          //Create the text to display when the mouse is paused over the control.

					cToolTip.SetToolTip (cmdCountry, ClsGlobal.cLanguage.Read ("frmSupplierData_toolTippChangeCountry"));
          // The label and its text box share one language key, so hovering over either shows the
          // same tip.
          cToolTip.SetToolTip (lblOwnCustomerNr, ClsGlobal.cLanguage.Read ("frmSupplierData_toolTipOwnCustomerNr"));
          cToolTip.SetToolTip (txtOwnCustomerNr, ClsGlobal.cLanguage.Read ("frmSupplierData_toolTipOwnCustomerNr"));
				}
			}
			catch (Exception ex) {
				MessageBox.Show ("frmSupplier::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" +
				ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

				ClsLog.Instance.LOG_ERR ("frmSupplier::SetTexts():\n" + ClsGlobal.ExpToString(ex),ClsGlobal.COMPONENT_PRODUCTS);
			}
		}

    /// <summary>
    /// Loads to all Supplier the appropriate combo boxes with its data.
    /// </summary>
		private void LoadContensOfComboBoxes() {
      try {
				// From frmSupplier_Load this already runs on the UI thread, so the Invoke branch
				// is only taken when a worker thread calls it.
				if (InvokeRequired) {
					Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
				}
				else {
					// Titles and countries load independently; a failure in one is caught inside
					// that method and does not stop the other.
					LoadTitlesToComboBox();

					LoadCountriesToComboBox();
				}
      }
      catch (Exception ex) {
        MessageBox.Show ("frmSupplier::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" +
         ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ClsLog.Instance.LOG_ERR ("frmSupplier::LoadContensOfComboBoxes():\n" +
                                 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
      }
    }

    /// <summary>
    /// Loads to supplier the appropriate combo boxes with its data.
    /// </summary>
    private void LoadCountriesToComboBox () {
       try {
          // Clearing first lets the method be repeated, as OnScreenCountryIsClosed does; any
          // country selected before is lost and must be selected again.
          cmbCountry.Items.Clear();

	        // The blank entry always sits at index 0 with an empty ClsCountry, so ClearFields and
	        // ShowSupplierData can fall back to it.
	        cmbCountry.Items.Add(new ClsComboBoxItem("", new ClsCountry()));
	        // Countries are only added when the configuration holds more than one; with zero or
	        // one country the box offers just the blank entry, while with three countries it ends
	        // up with four items, the blank one plus the three.
	        if (ClsGlobal.cConfig.CountryArray.Count > 1) {

		        foreach (ClsCountry item in ClsGlobal.cConfig.CountryArray) {
			        cmbCountry.Items.Add(new ClsComboBoxItem(item.Country, item));
		        }
	        }
				}
				catch (Exception ex) {
					MessageBox.Show("frmSupplier::LoadCountriesToComboBox()::Error: Load of countries to the ComboBox failed!\nSee verlog.log for more details.\n" +
					 ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
					ClsLog.Instance.LOG_ERR("frmCustomerData::LoadComboBoxDeliveryCountries():\n" +
																	ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
				}
    }

    /// <summary>
    /// Loads to supplier the appropriate combo boxes with its titles.
    /// </summary>
    private void LoadTitlesToComboBox () {
			string sTitel = "";
			try {
        cmbTitle.Items.Clear();
        // Index 0 is a blank title; ClearFields selects it, and ShowSupplierData falls back to it
        // when the stored title matches no entry.
        cmbTitle.Items.Add(new ClsComboBoxItem("", ""));

        // Each salutation is read from the language file and passed twice to ClsComboBoxItem;
        // because SaveSupplier stores cmbTitle.Text, the saved title is the text in the current
        // language, and a title saved under another language finds no match in ShowSupplierData
        // and shows as blank.
        sTitel = ClsGlobal.cLanguage.Read ("generally_salutation_herrn");
        cmbTitle.Items.Add(new ClsComboBoxItem(sTitel, sTitel));

        sTitel = ClsGlobal.cLanguage.Read("generally_salutation_herr");
        cmbTitle.Items.Add(new ClsComboBoxItem(sTitel, sTitel));

        sTitel = ClsGlobal.cLanguage.Read("generally_salutation_frau");
        cmbTitle.Items.Add(new ClsComboBoxItem(sTitel, sTitel));

        sTitel = ClsGlobal.cLanguage.Read("generally_salutation_firma");
        cmbTitle.Items.Add(new ClsComboBoxItem(sTitel, sTitel));				

				sTitel = ClsGlobal.cLanguage.Read("generally_salutation_an_die");
				cmbTitle.Items.Add(new ClsComboBoxItem(sTitel, sTitel));				

				sTitel = ClsGlobal.cLanguage.Read("generally_salutation_an_das");
				cmbTitle.Items.Add(new ClsComboBoxItem(sTitel, sTitel));				

				sTitel = ClsGlobal.cLanguage.Read("generally_salutation_ing");
				cmbTitle.Items.Add(new ClsComboBoxItem(sTitel, sTitel));				

				sTitel = ClsGlobal.cLanguage.Read("generally_salutation_dipling");
				cmbTitle.Items.Add(new ClsComboBoxItem(sTitel, sTitel));				

				sTitel = ClsGlobal.cLanguage.Read("generally_salutation_dr");
				cmbTitle.Items.Add(new ClsComboBoxItem(sTitel, sTitel));				

				sTitel = ClsGlobal.cLanguage.Read("generally_salutation_mag");
				cmbTitle.Items.Add(new ClsComboBoxItem(sTitel, sTitel));				
      }
      catch (Exception ex) {
        MessageBox.Show ("frmSupplier::LoadTitlesToComboBox()::Error: Load of salutations to the ComboBox failed!\nSee verlog.log for more details.\n" +
                         ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ClsLog.Instance.LOG_ERR ("frmSupplier::LoadTitlesToComboBox():\n" +
                                 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
      }
    }

    /// <summary>
    /// Edit supplier data
    /// 
    /// The Selected Supplier from the ObjectListView is shown in detail.
    /// </summary>
    private void EditSupplier () {
			try {
				Cursor = Cursors.WaitCursor;
        // SelectedObject is null when no row is selected, and the null check skips those selection
        // changes.
        Supplier cSupplier = (Supplier) lvAllSuppliers.SelectedObject;

        if (cSupplier != null) {
          ShowSupplierData (cSupplier);
        }
				Cursor = Cursors.Default;
      }
      catch (Exception ex) {
        Cursor = Cursors.Default;

        MessageBox.Show ("frmSupplier::EditSupplier()::Error is occured! The supplier can not be edited.\nSee verlog.log for more details.\n" +
                         ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ClsLog.Instance.LOG_ERR ("frmSupplier::EditSupplier():\n" +
                                 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
      }
    }

/// <summary>
		/// Show supplier data
		/// </summary>
		/// <param name="supplier"></param>
		private void ShowSupplierData (Supplier supplier) {
			try {
				// A null supplier leaves every field untouched.
				if (supplier != null) {
					txtSupplierNr.Text = supplier.SupplierNr.ToString();
					txtSupplierName.Text = supplier.SupplierName;
					txtUIDNr.Text = supplier.UidNr;
					txtContactPerson.Text = supplier.ContactPerson;
					bool bFinded = false;
					// Scans the title items for an entry whose text equals the stored title and
					// stops at the first match; for a stored title equal to the item at index 3,
					// the loop reaches 3, FindStringExact returns 3 and that entry is selected.
					for (int iii = 0; iii < cmbTitle.Items.Count && !bFinded; ++iii) {
						if (((ClsComboBoxItem)cmbTitle.Items[iii]).ToString() == supplier.Title) {
							cmbTitle.SelectedIndex = cmbTitle.FindStringExact(supplier.Title);
							bFinded = true;
						}
					}
					// An unmatched title, including a null one, selects the blank entry at index
					// 0.
					if (!bFinded) {
						if (cmbTitle.Items.Count > 0) cmbTitle.SelectedIndex = 0;
					}
					txtPosition.Text = supplier.Position;
					txtPhoneCompany.Text = supplier.PhoneCompany;
					txtPhoneMobile.Text = supplier.PhoneMobile;
					txtMailAddress.Text = supplier.MailAddress;
					txtWebAddress.Text = supplier.WebAddress;
					txtOwnCustomerNr.Text = supplier.OwnCustomerNr;
					txtAddress.Text = supplier.Address;
					txtZIP.Text = supplier.Zip;
					txtPlace.Text = supplier.Place;
					bFinded = false;
					// Countries are matched the same way, so a stored country that is not in the
					// current list shows as the blank entry.
					for (int iii = 0; iii < cmbCountry.Items.Count && !bFinded; ++iii) {
						if (((ClsComboBoxItem)cmbCountry.Items[iii]).ToString() == supplier.Country) {
							cmbCountry.SelectedIndex = cmbCountry.FindStringExact(supplier.Country);
							bFinded = true;
						}
					}
					if (!bFinded) {
						if (cmbCountry.Items.Count > 0) cmbCountry.SelectedIndex = 0;
					}
					txtNote.Text = supplier.Comment;
				}
			}
			catch (Exception ex) {
				Cursor = Cursors.Default;

				MessageBox.Show("frmSupplier::ShowSupplierData()::Error is occured! \nSee verlog.log for more details.\n" +
												ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmSupplier::ShowSupplierData():\n" +
																ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
			}
		}
    #endregion //Control Operations

		#region Control Events
		/// <summary>
		/// Opens the country screen and reloads the countries when it is closed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdCountry_Click(object sender, EventArgs e) {
			try {
				// The country screen is modal; its close event reloads the country box so that
				// countries changed there become selectable here.
				frmCountry cScreenCountry = new frmCountry();
				cScreenCountry.Owner = this;
				cScreenCountry.ScreenCountryIsClosed += OnScreenCountryIsClosed;
				cScreenCountry.ShowDialog();
			}
			catch (Exception ex) {
				ClsLog.Instance.LOG_ERR("frmSupplier::cmdCountry_Click():\n" +
												 ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
			}
		}
		/// <summary>
		/// The reload clears the box, so the country shown for the current entry loses its
		/// selection until a supplier is shown again or the fields are cleared.
		/// </summary>
		private void OnScreenCountryIsClosed(object sender, EventArgs e) {
			LoadCountriesToComboBox();
		}

		/// <summary>
    /// Clears the form fields and gives the next new primary key to the user to prepare him to enter a new entry.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdNew_Click ( object sender, EventArgs e ) {
        // New discards any unsaved content in the fields without asking.
        ClearFields ();
    }

    /// <summary>
    /// Sets all controls to its default values.
    /// </summary>
    private void ClearFields () {
			try {
				// The next free primary key is fetched from the database each time; since
				// txtSupplierNr is disabled in the designer, this value or the one set by
				// ShowSupplierData is the number SaveSupplier works with.
				txtSupplierNr.Text = new Supplier().GetNextPrimaryKeyNumber (ClsGlobal.cConfig.ConnectionString).ToString ();
				txtSupplierName.Text = "";
				txtUIDNr.Text = "";
				txtContactPerson.Text = "";

				//Select entry ""
				if (cmbTitle.Items.Count > 0) cmbTitle.SelectedIndex = 0;

				txtPosition.Text = "";
				txtPhoneCompany.Text = "";
				txtPhoneMobile.Text = "";
				txtMailAddress.Text = "";
				txtWebAddress.Text = "";
				txtOwnCustomerNr.Text = "";

				txtAddress.Text = "";
				txtZIP.Text = "";
				txtPlace.Text = "";
				//Select entry ""
				if (cmbCountry.Items.Count > 0) cmbCountry.SelectedIndex = 0;
				txtNote.Text = "";
			}
			catch (Exception ex) {
        MessageBox.Show ("frmSupplier::ClearFields()::Error is occured! \nSee verlog.log for more details.\n" +
                         ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ClsLog.Instance.LOG_ERR ("frmSupplier::ClearFields():\n" +
                                 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
      }
    }

    /// <summary>
    /// Calls the save method
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdSave_Click ( object sender, EventArgs e ) {
       SaveSupplier ();
   }

		/// <summary>
		/// Save function of supplier data with given data from window.
		///
		/// Return -> true successfully saved
		///        -> false no data inserted or an error
		/// </summary>
		/// <returns>Boolean value</returns>
		private bool SaveSupplier () {
			bool		 retval = false;
			try {
				// Nothing is written unless CheckSupplierData accepts the input; a rejected check
				// returns false without a further message here.
				if (CheckSupplierData ()) {
					ClsUtil cUtil = new ClsUtil();
					Supplier cSupplier = new Supplier();

					bool bDataExistsAlready = false;
					// The existence check decides between insert and update: a number already in
					// the database, as for a supplier picked from the list, is updated, and a new
					// number from ClearFields is inserted; a non-numeric number skips the check
					// and then throws in Convert.ToInt64 below, which the catch turns into a false
					// result.
					if (cUtil.IsNumeric (txtSupplierNr.Text))
						if (cSupplier.Exist(System.Convert.ToInt64(txtSupplierNr.Text), ClsGlobal.cConfig.ConnectionString))
							bDataExistsAlready = true;

					cSupplier.SupplierNr = Convert.ToInt64(txtSupplierNr.Text);
					cSupplier.SupplierName = txtSupplierName.Text;
					cSupplier.UidNr = txtUIDNr.Text;
					cSupplier.ContactPerson = txtContactPerson.Text;
					// Title and Country store the displayed text of the combo boxes; the blank
					// entry stores an empty string.
					cSupplier.Title = cmbTitle.Text;
					cSupplier.Position = txtPosition.Text;
					cSupplier.PhoneCompany = txtPhoneCompany.Text;
					cSupplier.PhoneMobile = txtPhoneMobile.Text;
					cSupplier.MailAddress = txtMailAddress.Text;
					cSupplier.WebAddress = txtWebAddress.Text;
					cSupplier.OwnCustomerNr = txtOwnCustomerNr.Text;
					cSupplier.Address = txtAddress.Text;
					cSupplier.Zip = txtZIP.Text;
          cSupplier.Place = txtPlace.Text;
          cSupplier.Country = cmbCountry.Text;
					cSupplier.Comment = txtNote.Text;

					// Both branches share the same follow-up on success: confirm, clear the fields
					// for a new entry, reload the list and raise both events.
					if (!bDataExistsAlready) {
						if (cSupplier.Save(ClsGlobal.cConfig.ConnectionString)) {
							MessageBox.Show (ClsGlobal.cLanguage.Read ("frmSupplier_msgSaveNeweSupplierSuccessfully"),
															"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
							ClearFields ();
							SetAllSuppliersToListView ();
							// ScreenSupplierIsClosed is raised after each successful save even
							// though the form stays open.
							if (ScreenSupplierIsClosed != null)
								ScreenSupplierIsClosed(this, EventArgs.Empty);

							RaiseEventSupplierDataChanged ();
						  retval = true;
						}
						else {
							MessageBox.Show (ClsGlobal.cLanguage.Read ("frmSupplier_msgSaveNeweSupplierFailed"),
															"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else {
						// A false result from Update shows a warning and leaves the fields as
						// entered, so the user can try again.
						if (cSupplier.Update(ClsGlobal.cConfig.ConnectionString)) {
							MessageBox.Show (ClsGlobal.cLanguage.Read ("frmSupplier_msgUpdateSupplierDataSuccessfully"),
															"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
							ClearFields ();
							SetAllSuppliersToListView ();
							if (ScreenSupplierIsClosed != null)
								ScreenSupplierIsClosed(this, EventArgs.Empty);

							RaiseEventSupplierDataChanged ();
						  retval = true;
						}
						else {
							MessageBox.Show (ClsGlobal.cLanguage.Read ("frmSupplier_msgUpdateSupplierDataFailed"),
															"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
				}
			}
			catch (Exception ex) {
			  retval = false;

				MessageBox.Show ("frmSupplier::SaveSupplier()::Error is occured! \nSee verlog.log for more details.\n" +
												 ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR ("frmSupplier::SaveSupplier():\n" +
																 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
			}

			return retval;
		}

    /// <summary>
    /// Checks the form filds if all mandatory fields filled and
		/// 
    /// Mandatory fields:
    /// 1) txtSupplierName - name of the supplier
    /// </summary>
    /// <returns>Boolean value</returns>
    private bool CheckSupplierData () {
      bool retval = false;
			try {
        // A name made only of spaces counts as empty and is rejected with a message.
        if (txtSupplierName.Text.Trim ().Length > 0) {
					ClsUtil cUtil = new ClsUtil();
					// A non-numeric number returns true without any duplicate check.
					if (cUtil.IsNumeric (txtSupplierNr.Text)) {
						// The duplicate-name check runs only for a number not yet in the database;
						// saving over an existing supplier skips it and returns true.
						if (!new Supplier().Exist (long.Parse(txtSupplierNr.Text), ClsGlobal.cConfig.ConnectionString)) {
							// IsDouble gets the trimmed name, so " X " is checked as "X"; on a
							// match the user decides, Yes accepts and No leaves retval false so
							// nothing is saved.
							if (new Supplier().IsDouble (txtSupplierName.Text.Trim(), ClsGlobal.cConfig.ConnectionString)) {
                var result = MessageBox.Show (ClsGlobal.cLanguage.Read("frmSupplier_msgSupplierIsDouble"), "Verlog", 
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes) {
                  retval = true;
								}
							}
							else {
								retval = true;
							}
						}
						else {
							retval = true;
						}
					}
					else {
						retval = true;
					}
        }
        else {
					MessageBox.Show (ClsGlobal.cLanguage.Read ("frmSupplier_msgSupplierNameNotEntered"),
													 "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
      }
      catch (Exception ex) {
        MessageBox.Show ("frmSupplier::CheckSupplierData()::Error is occured! \nSee verlog.log for more details.\n" +
                         ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ClsLog.Instance.LOG_ERR ("frmSupplier::CheckSupplierData():\n" +
                                 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
      }

      return retval;
    }

    /// <summary>
    /// Calls the delete method
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdDelete_Click ( object sender, EventArgs e ) {
      DeleteSupplierData ();
    }

    /// <summary>
    /// Deletes the supplier selected in the list view
    /// 
    /// Return -> true successfully deleted
    ///        -> false error on deleting
    /// </summary>
    /// <returns>Boolean value</returns>
    private bool DeleteSupplierData () {
      bool retval = false;
      try {
        // Deletion works on the list selection, not on the content of the entry fields.
        Supplier cSupplier = (Supplier) lvAllSuppliers.SelectedObject;

	      if (cSupplier != null) {
					var result = MessageBox.Show (ClsGlobal.cLanguage.Read ("frmSupplier_msgQuestionDeleteSupplier"), "Verlog",
																				MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (result == DialogResult.Yes) {
						// On success only the row is removed from the list, without reloading from
						// the database, and the entry fields keep their content.
						if (cSupplier.Delete(cSupplier.SupplierNr)) {
							lvAllSuppliers.RemoveObject(cSupplier);

							//Informs the caller that window is closed and can refresh
							if (ScreenSupplierIsClosed != null)
								ScreenSupplierIsClosed (this, EventArgs.Empty);

							RaiseEventSupplierDataChanged ();
						  retval = true;
						}
						else {
							MessageBox.Show (ClsGlobal.cLanguage.Read ("frmSupplier_msgDeleteSupplierFailed"),
															"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							// A false result from Delete is logged without exception text, since
							// no exception was thrown.
							ClsLog.Instance.LOG_ERR ("frmSupplier::DeleteSupplierData():delete of supplier failed!",
																			 ClsGlobal.COMPONENT_PRODUCTS);
						}
					}
				}
      }
      catch (Exception ex) {
        MessageBox.Show ("frmSupplier::DeleteSupplierData()::Error is occured! \nSee verlog.log for more details.\n" +
                         ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ClsLog.Instance.LOG_ERR ("frmSupplier::DeleteSupplierData():\n" +
                                 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
      }

      return retval;
    }

		#endregion //Control Events

		#region Control Events of ObjectListView
		/// <summary>
		/// If the mouse is hover a hyperlink, the cursor change
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lvAllSuppliers_IsHyperlink( object sender, IsHyperlinkEventArgs e ) {
      try {
        // Every non-empty cell of the hyperlink column becomes a mail link, so the text "x" gets
        // the URL "mailto:x"; a null URL marks an empty cell as no link.
        if (e.Text.Length > 0) e.Url = "mailto:" + e.Text;
        else                   e.Url = null;
      }
      catch (Exception ex) {
        ClsLog.Instance.LOG_ERR ("frmSupplier::lvAllSuppliers_IsHyperlink():\n" +
                                 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
      }
    }

		/// <summary>
		/// Sets all suppliers to listview
		/// </summary>
		private void SetAllSuppliersToListView () {
			try {
				// The Invoke branch serves a caller on a thread other than the UI thread; Load and
				// SaveSupplier call it on the UI thread.
				if (InvokeRequired) {
					Invoke(new SetSuppliersToListViewDelegate(SetAllSuppliersToListView));
				}
				else {
					Cursor = Cursors.WaitCursor;
					// This suspends the layout of the form, not the list; the catch resumes it as
					// well, so a failure does not leave layout suspended.
					SuspendLayout();

					//Remove all entries in the listview
					//===================================================================================
					DateTime start = DateTime.Now;
					// The old rows are dropped before SetObjects installs the new list.
					lvAllSuppliers.Items.Clear ();

					DateTime end = DateTime.Now;
					TimeSpan span = end - start;
					// span.Seconds and span.Milliseconds are components, not totals: a 1.25 s step
					// logs as "1s or: 250ms", and a 61 s step logs as 1s because minutes are left
					// out.
					ClsLog.Instance.LOG_1("frmSupplier::SetAllSuppliersToListView()::Time messure::Action: Clear ListView items takes: " +
																span.Seconds.ToString() + "s or: " + span.Milliseconds + "ms.",
																ClsGlobal.COMPONENT_PRODUCTS);

					//Get All supplier from data base
					//===================================================================================
					Supplier cSuppliers = new Supplier();

					start = DateTime.Now;
					// The whole supplier list is read in one call and handed to the view as it is.
					List<Supplier> list = cSuppliers.GetAllSuppliers (ClsGlobal.cConfig.ConnectionString, false);
					end = DateTime.Now;
					span = end - start;
					ClsLog.Instance.LOG_1("frmSupplier::SetAllSuppliersToListView()::Time messure::Action: GetAllSuppliers takes: " +
																span.Seconds.ToString() + "s or: " + span.Milliseconds + "ms",
																ClsGlobal.COMPONENT_PRODUCTS);

					//Initializes aspectGetter delegates:
					//===================================================================================
					//  Each column gets its value from the Supplier object of the row.
					//  The mail column additionally shows the mail image if a mail address is given.
					//===================================================================================
					start = DateTime.Now;

					// The getters are reassigned on every reload; each casts the row object to
					// Supplier, so only Supplier objects may be put into this list.
					colSupplierNr.AspectGetter = delegate (object x) {return ((Supplier) x).SupplierNr;};
					colMail.AspectGetter = delegate (object x) {return ((Supplier) x).MailAddress;};
					// Returns index 0 of imageList1, the mail icon, for a non-empty address and -1
					// for no image.
					colMail.ImageGetter = delegate(object x) {
						if (((Supplier)x).MailAddress.Length > 0)
						  return 0;
						else
						  return -1;
					  };
					colSupplierName.AspectGetter = delegate (object x) {return ((Supplier) x).SupplierName;};
					colContactPerson.AspectGetter = delegate (object x) {return ((Supplier) x).ContactPerson;};
					colZip.AspectGetter = delegate (object x) {return ((Supplier) x).Zip;};
					colPlace.AspectGetter = delegate (object x) {return ((Supplier) x).Place;};
					colPhoneMobil.AspectGetter = delegate (object x) {return ((Supplier) x).PhoneMobile;};
					colPhoneCompany.AspectGetter = delegate (object x) {return ((Supplier) x).PhoneCompany;};
					colAddress.AspectGetter = delegate(object x) { return ((Supplier)x).Address; };

					end = DateTime.Now;
					span = end - start;
					ClsLog.Instance.LOG_1("frmSupplier::SetAllSuppliersToListView()::Time messure::Action: Set AspectGetters takes: " +
																span.Seconds.ToString() + "s or: " + span.Milliseconds + "ms",
																ClsGlobal.COMPONENT_PRODUCTS);

					//Set all suppliers to the list view
					//===================================================================================
					start = DateTime.Now;

					// Hands the whole list to the virtual list; cell values are then produced on
					// demand through the aspect getters above.
					lvAllSuppliers.SetObjects(list);

					end = DateTime.Now;
					span = end - start;
					ClsLog.Instance.LOG_1("frmSupplier::SetAllSuppliersToListView()::Time messure::Action: SetObjects to ListView takes : " +
																span.Seconds.ToString() + "s or: " + span.Milliseconds + "ms for " + list.Count.ToString() + " items.",
																ClsGlobal.COMPONENT_PRODUCTS);

					ResumeLayout();
					Cursor = Cursors.Default;
				}
			}
      catch (Exception ex) {
        ResumeLayout();

        Cursor = Cursors.Default;

        MessageBox.Show ("frmSupplier::SetAllSuppliersToListView()::Error: The Load of suppliers to the table failed!\nSee verlog.log for more details.\n" +
                         ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        ClsLog.Instance.LOG_ERR ("frmSupplier::SetAllSuppliersToListView():\n" +
                                 ClsGlobal.ExpToString (ex), ClsGlobal.COMPONENT_PRODUCTS);
      }
    }

		/// <summary>
		/// On selected index change.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lvAllSuppliers_SelectedIndexChanged( object sender, EventArgs e ) {
      // Each selection change copies the selected supplier into the fields, so unsaved edits there
      // are overwritten without warning.
      EditSupplier  ();
    }
    #endregion //Control Events of ObjectListView

    /// <summary>
    /// Calls the close method
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdClose_Click ( object sender, EventArgs e ) {
       // Closing raises neither ScreenSupplierIsClosed nor SupplierDataChanged from this form.
       Close ();
   }

    /// <summary>
    /// Every keystroke passes the full search text, lvAllSuppliers and the value 0 to
    /// ClsGlobal.TimedFilter; lvAllSuppliers has UseFiltering set in the designer.
    /// </summary>
    private void txtSearchItem_TextChanged ( object sender, EventArgs e ) {
      int iMaxLenghtForFilterApply = 0;

      ClsGlobal.TimedFilter (lvAllSuppliers, txtSearchItem.Text, iMaxLenghtForFilterApply);
    }

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// Disposes the designer container, which owns imageList1 and both AlgoLayoutTable
			// controls, before the base form disposes its own controls.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSupplier));
			CellStyle cellStyleNormal = new CellStyle();
			CellStyle cellStyleOver = new CellStyle();
			CellStyle cellStyleVisited = new CellStyle();
			lblAddress = new Label();
			lblZip = new Label();
			lblPlace = new Label();
			lblCountry = new Label();
			txtAddress = new AlgoMaskedTextBox();
			txtZIP = new AlgoMaskedTextBox();
			txtPlace = new AlgoMaskedTextBox();
			cmbCountry = new ComboBox();
			lblNote = new Label();
			txtNote = new AlgoMaskedTextBox();
			lblSearchItem = new Label();
			lvAllSuppliers = new FastObjectListView();
			colSupplierNr = new OLVColumn();
			colMail = new OLVColumn();
			colSupplierName = new OLVColumn();
			colAddress = new OLVColumn();
			colZip = new OLVColumn();
			colPlace = new OLVColumn();
			colContactPerson = new OLVColumn();
			colPhoneMobil = new OLVColumn();
			colPhoneCompany = new OLVColumn();
			imageList1 = new ImageList(components);
			txtSearchItem = new TextBox();
			txtOwnCustomerNr = new AlgoMaskedTextBox();
			lblOwnCustomerNr = new Label();
			lblSupplierNr = new Label();
			txtSupplierNr = new AlgoMaskedTextBox();
			lblSupplierName = new Label();
			txtSupplierName = new AlgoMaskedTextBox();
			txtWebAddress = new AlgoMaskedTextBox();
			txtMailAddress = new AlgoMaskedTextBox();
			txtPhoneMobile = new AlgoMaskedTextBox();
			txtPhoneCompany = new AlgoMaskedTextBox();
			lblWebAddress = new Label();
			lblMailAddress = new Label();
			lblPhoneMobile = new Label();
			lblPhoneCompany = new Label();
			txtPosition = new AlgoMaskedTextBox();
			lblPosition = new Label();
			cmbTitle = new ComboBox();
			txtContactPerson = new AlgoMaskedTextBox();
			txtUIDNr = new AlgoMaskedTextBox();
			lblTitle = new Label();
			lblContactPerson = new Label();
			lblUIDNr = new Label();
			hyperlinkStyle1 = new HyperlinkStyle();
			tableLayoutPanelFirst = new TableLayoutPanel();
			tableLayoutPanelKopf = new TableLayoutPanel();
			algoPictureBox2 = new AlgoPictureBox();
			lblScreenDescription = new Label();
			tableLayoutPanelBody = new TableLayoutPanel();
			tabCreditNote = new TabControl();
			tpCreditNote = new TabPage();
			algoLayoutTableMain = new AlgoLayoutTable(components);
			cmdCountry = new Button();
			panel2 = new Panel();
			tpSupplierCommon = new TabPage();
			algoLayoutTable3 = new AlgoLayoutTable(components);
			panel10 = new Panel();
			tableLayoutPanel1 = new TableLayoutPanel();
			tableLayoutPanelSteuerung = new TableLayoutPanel();
			cmdClose = new Button();
			cmdDelete = new Button();
			cmdSave = new Button();
			cmdNew = new Button();
			((ISupportInitialize)lvAllSuppliers).BeginInit();
			tableLayoutPanelFirst.SuspendLayout();
			tableLayoutPanelKopf.SuspendLayout();
			((ISupportInitialize)algoPictureBox2).BeginInit();
			tableLayoutPanelBody.SuspendLayout();
			tabCreditNote.SuspendLayout();
			tpCreditNote.SuspendLayout();
			algoLayoutTableMain.SuspendLayout();
			panel2.SuspendLayout();
			tpSupplierCommon.SuspendLayout();
			algoLayoutTable3.SuspendLayout();
			panel10.SuspendLayout();
			tableLayoutPanelSteuerung.SuspendLayout();
			SuspendLayout();
			//
			// lblAddress
			//
			lblAddress.Anchor = AnchorStyles.Left;
			lblAddress.AutoSize = true;
			lblAddress.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblAddress.ForeColor = Color.Black;
			lblAddress.Location = new Point(4, 97);
			lblAddress.Name = "lblAddress";
			lblAddress.Size = new Size(65, 16);
			lblAddress.TabIndex = 64;
			lblAddress.Text = "Adresse_";
			//
			// lblZip
			//
			lblZip.Anchor = AnchorStyles.Left;
			lblZip.AutoSize = true;
			lblZip.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblZip.ForeColor = Color.Black;
			lblZip.Location = new Point(4, 157);
			lblZip.Name = "lblZip";
			lblZip.Size = new Size(39, 16);
			lblZip.TabIndex = 72;
			lblZip.Text = "PLZ_";
			//
			// lblPlace
			//
			lblPlace.Anchor = AnchorStyles.Left;
			lblPlace.AutoSize = true;
			lblPlace.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblPlace.ForeColor = Color.Black;
			lblPlace.Location = new Point(4, 187);
			lblPlace.Name = "lblPlace";
			lblPlace.Size = new Size(34, 16);
			lblPlace.TabIndex = 74;
			lblPlace.Text = "Ort_";
			//
			// lblCountry
			//
			lblCountry.Anchor = AnchorStyles.Left;
			lblCountry.AutoSize = true;
			lblCountry.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblCountry.ForeColor = Color.Black;
			lblCountry.Location = new Point(4, 217);
			lblCountry.Name = "lblCountry";
			lblCountry.Size = new Size(47, 16);
			lblCountry.TabIndex = 77;
			lblCountry.Text = "Land_";
			//
			// txtAddress
			//
			txtAddress.AlgoErrorAvailable = false;
			txtAddress.AlgoFilter = "";
			txtAddress.AlgoIsInputRequired = false;
			txtAddress.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtAddress.AlgoLanguageStrings");
			txtAddress.AlgoMasked = Mask.None;
			txtAddress.AlgoPlayErrorSound = true;
			txtAddress.AlgoToolTipTitle = "Verlog";
			txtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			algoLayoutTableMain.SetColumnSpan(txtAddress, 2);
			txtAddress.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtAddress.Location = new Point(154, 93);
			txtAddress.MaxLength = 254;
			txtAddress.Multiline = true;
			txtAddress.Name = "txtAddress";
			algoLayoutTableMain.SetRowSpan(txtAddress, 2);
			txtAddress.ScrollBars = ScrollBars.Vertical;
			txtAddress.Size = new Size(244, 54);
			txtAddress.TabIndex = 2;
			//
			// txtZIP
			//
			txtZIP.AlgoErrorAvailable = false;
			txtZIP.AlgoFilter = "";
			txtZIP.AlgoIsInputRequired = true;
			txtZIP.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtZIP.AlgoLanguageStrings");
			txtZIP.AlgoMasked = Mask.None;
			txtZIP.AlgoPlayErrorSound = true;
			txtZIP.AlgoToolTipTitle = "Verlog";
			txtZIP.Anchor = AnchorStyles.Left;
			txtZIP.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtZIP.Location = new Point(154, 154);
			txtZIP.MaxLength = 49;
			txtZIP.Name = "txtZIP";
			txtZIP.Size = new Size(98, 22);
			txtZIP.TabIndex = 3;
			//
			// txtPlace
			//
			txtPlace.AlgoErrorAvailable = false;
			txtPlace.AlgoFilter = "";
			txtPlace.AlgoIsInputRequired = true;
			txtPlace.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtPlace.AlgoLanguageStrings");
			txtPlace.AlgoMasked = Mask.None;
			txtPlace.AlgoPlayErrorSound = true;
			txtPlace.AlgoToolTipTitle = "Verlog";
			txtPlace.Anchor = AnchorStyles.Left;
			txtPlace.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtPlace.Location = new Point(154, 184);
			txtPlace.MaxLength = 99;
			txtPlace.Name = "txtPlace";
			txtPlace.Size = new Size(151, 22);
			txtPlace.TabIndex = 4;
			//
			// cmbCountry
			//
			cmbCountry.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			cmbCountry.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbCountry.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cmbCountry.FormattingEnabled = true;
			cmbCountry.Location = new Point(154, 213);
			cmbCountry.MaxLength = 80;
			cmbCountry.Name = "cmbCountry";
			cmbCountry.Size = new Size(194, 24);
			cmbCountry.TabIndex = 5;
			//
			// lblNote
			//
			lblNote.Anchor = AnchorStyles.Left;
			lblNote.AutoSize = true;
			lblNote.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblNote.ForeColor = Color.Black;
			lblNote.Location = new Point(4, 7);
			lblNote.Name = "lblNote";
			lblNote.Size = new Size(93, 16);
			lblNote.TabIndex = 63;
			lblNote.Text = "Anmerkung---";
			//
			// txtNote
			//
			txtNote.AlgoErrorAvailable = false;
			txtNote.AlgoFilter = "";
			txtNote.AlgoIsInputRequired = false;
			txtNote.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtNote.AlgoLanguageStrings");
			txtNote.AlgoMasked = Mask.None;
			txtNote.AlgoPlayErrorSound = true;
			txtNote.AlgoToolTipTitle = "Verlog";
			algoLayoutTable3.SetColumnSpan(txtNote, 2);
			txtNote.Dock = DockStyle.Fill;
			txtNote.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtNote.Location = new Point(154, 3);
			txtNote.Multiline = true;
			txtNote.Name = "txtNote";
			algoLayoutTable3.SetRowSpan(txtNote, 3);
			txtNote.ScrollBars = ScrollBars.Vertical;
			txtNote.Size = new Size(254, 84);
			txtNote.TabIndex = 0;
			//
			// lblSearchItem
			//
			lblSearchItem.Anchor = AnchorStyles.Left;
			lblSearchItem.AutoSize = true;
			lblSearchItem.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblSearchItem.ForeColor = Color.White;
			lblSearchItem.Location = new Point(3, 11);
			lblSearchItem.Name = "lblSearchItem";
			lblSearchItem.Size = new Size(82, 16);
			lblSearchItem.TabIndex = 55;
			lblSearchItem.Text = "Suchbegriff_";
			//
			// lvAllSuppliers
			//
			lvAllSuppliers.Activation = ItemActivation.OneClick;
			lvAllSuppliers.AllColumns.Add(colSupplierNr);
			lvAllSuppliers.AllColumns.Add(colMail);
			lvAllSuppliers.AllColumns.Add(colSupplierName);
			lvAllSuppliers.AllColumns.Add(colAddress);
			lvAllSuppliers.AllColumns.Add(colZip);
			lvAllSuppliers.AllColumns.Add(colPlace);
			lvAllSuppliers.AllColumns.Add(colContactPerson);
			lvAllSuppliers.AllColumns.Add(colPhoneMobil);
			lvAllSuppliers.AllColumns.Add(colPhoneCompany);
			lvAllSuppliers.CheckBoxes = false;
			lvAllSuppliers.Columns.AddRange(new ColumnHeader[] {
				colSupplierNr,
				colMail,
				colSupplierName,
				colAddress,
				colZip,
				colPlace,
				colContactPerson,
				colPhoneMobil,
				colPhoneCompany});
			algoLayoutTableMain.SetColumnSpan(lvAllSuppliers, 7);
			lvAllSuppliers.Cursor = Cursors.Default;
			lvAllSuppliers.Dock = DockStyle.Fill;
			lvAllSuppliers.EmptyListMsg = "Keine Einträge vorhanden ----";
			lvAllSuppliers.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lvAllSuppliers.FullRowSelect = true;
			lvAllSuppliers.GridLines = true;
			lvAllSuppliers.HeaderWordWrap = true;
			lvAllSuppliers.HideSelection = false;
			lvAllSuppliers.HighlightBackgroundColor = Color.Lime;
			lvAllSuppliers.HighlightForegroundColor = Color.Black;
			lvAllSuppliers.IncludeColumnHeadersInCopy = true;
			lvAllSuppliers.Location = new Point(1, 320);
			lvAllSuppliers.Margin = new Padding(0);
			lvAllSuppliers.MultiSelect = false;
			lvAllSuppliers.Name = "lvAllSuppliers";
			lvAllSuppliers.OverlayImage.Alignment = ContentAlignment.MiddleCenter;
			lvAllSuppliers.OverlayImage.Image = (Image)resources.GetObject("resource.Image");
			lvAllSuppliers.OverlayImage.Rotation = 18;
			lvAllSuppliers.OverlayImage.ShrinkToWidth = true;
			lvAllSuppliers.OverlayImage.Transparency = 20;
			lvAllSuppliers.OwnerDrawnHeader = true;
			lvAllSuppliers.ShowCommandMenuOnRightClick = true;
			lvAllSuppliers.ShowGroups = false;
			lvAllSuppliers.ShowItemToolTips = true;
			lvAllSuppliers.Size = new Size(921, 264);
			lvAllSuppliers.SmallImageList = imageList1;
			lvAllSuppliers.SortGroupItemsByPrimaryColumn = false;
			lvAllSuppliers.TabIndex = 17;
			lvAllSuppliers.UseAlternatingBackColors = true;
			lvAllSuppliers.UseCellFormatEvents = true;
			lvAllSuppliers.UseCompatibleStateImageBehavior = false;
			lvAllSuppliers.UseCustomSelectionColors = true;
			lvAllSuppliers.UseFiltering = true;
			lvAllSuppliers.UseHotItem = true;
			lvAllSuppliers.UseHyperlinks = true;
			lvAllSuppliers.UseTranslucentHotItem = true;
			lvAllSuppliers.View = View.Details;
			lvAllSuppliers.VirtualMode = true;
			lvAllSuppliers.IsHyperlink += lvAllSuppliers_IsHyperlink;
			lvAllSuppliers.SelectedIndexChanged += lvAllSuppliers_SelectedIndexChanged;
			//
			// colSupplierNr
			//
			colSupplierNr.AspectName = "colSupplierNr";
			colSupplierNr.Groupable = false;
			colSupplierNr.HeaderTextAlign = HorizontalAlignment.Center;
			colSupplierNr.ImageAspectName = "";
			colSupplierNr.IsEditable = false;
			colSupplierNr.Tag = "colSupplierNr";
			colSupplierNr.Text = "LieferantenNr---";
			colSupplierNr.TextAlign = HorizontalAlignment.Center;
			colSupplierNr.Width = 100;
			//
			// colMail
			//
			colMail.AspectName = "colMail";
			colMail.FillsFreeSpace = true;
			colMail.HeaderTextAlign = HorizontalAlignment.Center;
			colMail.Hyperlink = true;
			colMail.ImageAspectName = "aspectImgMail";
			colMail.IsEditable = false;
			colMail.Tag = "colMail";
			colMail.Text = "Mail---";
			colMail.Width = 90;
			//
			// colSupplierName
			//
			colSupplierName.AspectName = "colSupplierName";
			colSupplierName.FillsFreeSpace = true;
			colSupplierName.HeaderTextAlign = HorizontalAlignment.Center;
			colSupplierName.IsEditable = false;
			colSupplierName.Tag = "colSupplierName";
			colSupplierName.Text = "Name---";
			colSupplierName.Width = 120;
			//
			// colAddress
			//
			colAddress.AspectName = "colAddress";
			colAddress.FillsFreeSpace = true;
			colAddress.IsEditable = false;
			colAddress.Tag = "colAddress";
			colAddress.Text = "colAddress";
			colAddress.Width = 120;
			//
			// colZip
			//
			colZip.AspectName = "colZip";
			colZip.FillsFreeSpace = true;
			colZip.HeaderTextAlign = HorizontalAlignment.Center;
			colZip.IsEditable = false;
			colZip.MaximumWidth = 100;
			colZip.Tag = "colZip";
			colZip.Text = "Zip---";
			colZip.TextAlign = HorizontalAlignment.Center;
			colZip.Width = 90;
			//
			// colPlace
			//
			colPlace.AspectName = "colPlace";
			colPlace.FillsFreeSpace = true;
			colPlace.HeaderTextAlign = HorizontalAlignment.Center;
			colPlace.IsEditable = false;
			colPlace.Tag = "colPlace";
			colPlace.Text = "Place---";
			colPlace.Width = 90;
			//
			// colContactPerson
			//
			colContactPerson.AspectName = "colContactPerson";
			colContactPerson.FillsFreeSpace = true;
			colContactPerson.HeaderTextAlign = HorizontalAlignment.Center;
			colContactPerson.IsEditable = false;
			colContactPerson.Tag = "colContactPerson";
			colContactPerson.Text = "ContactPerson---";
			colContactPerson.Width = 110;
			//
			// colPhoneMobil
			//
			colPhoneMobil.AspectName = "colPhoneMobil";
			colPhoneMobil.FillsFreeSpace = true;
			colPhoneMobil.IsEditable = false;
			colPhoneMobil.MaximumWidth = 140;
			colPhoneMobil.Tag = "colPhoneMobil";
			colPhoneMobil.Text = "Mobil---";
			colPhoneMobil.Width = 100;
			//
			// colPhoneCompany
			//
			colPhoneCompany.AspectName = "colPhoneCompany";
			colPhoneCompany.FillsFreeSpace = true;
			colPhoneCompany.IsEditable = false;
			colPhoneCompany.MaximumWidth = 140;
			colPhoneCompany.Tag = "colPhoneCompany";
			colPhoneCompany.Text = "Company";
			colPhoneCompany.Width = 100;
			//
			// imageList1
			//
			imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			imageList1.TransparentColor = Color.Transparent;
			imageList1.Images.SetKeyName(0, "icoMailSend_16_16.ico");
			//
			// txtSearchItem
			//
			txtSearchItem.Anchor = AnchorStyles.Left;
			txtSearchItem.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtSearchItem.Location = new Point(133, 8);
			txtSearchItem.Name = "txtSearchItem";
			txtSearchItem.Size = new Size(244, 22);
			txtSearchItem.TabIndex = 0;
			txtSearchItem.TextChanged += txtSearchItem_TextChanged;
			//
			// txtOwnCustomerNr
			//
			txtOwnCustomerNr.AlgoErrorAvailable = false;
			txtOwnCustomerNr.AlgoFilter = "";
			txtOwnCustomerNr.AlgoIsInputRequired = false;
			txtOwnCustomerNr.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtOwnCustomerNr.AlgoLanguageStrings");
			txtOwnCustomerNr.AlgoMasked = Mask.None;
			txtOwnCustomerNr.AlgoPlayErrorSound = true;
			txtOwnCustomerNr.AlgoToolTipTitle = "Verlog";
			txtOwnCustomerNr.Anchor = AnchorStyles.Left;
			txtOwnCustomerNr.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtOwnCustomerNr.Location = new Point(578, 214);
			txtOwnCustomerNr.Name = "txtOwnCustomerNr";
			txtOwnCustomerNr.Size = new Size(157, 22);
			txtOwnCustomerNr.TabIndex = 15;
			//
			// lblOwnCustomerNr
			//
			lblOwnCustomerNr.Anchor = AnchorStyles.Left;
			lblOwnCustomerNr.AutoSize = true;
			lblOwnCustomerNr.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblOwnCustomerNr.ForeColor = Color.Black;
			lblOwnCustomerNr.Location = new Point(428, 217);
			lblOwnCustomerNr.Name = "lblOwnCustomerNr";
			lblOwnCustomerNr.Size = new Size(123, 16);
			lblOwnCustomerNr.TabIndex = 79;
			lblOwnCustomerNr.Text = "OwnCustomerNr---";
			//
			// lblSupplierNr
			//
			lblSupplierNr.Anchor = AnchorStyles.Left;
			lblSupplierNr.AutoSize = true;
			lblSupplierNr.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblSupplierNr.ForeColor = Color.Black;
			lblSupplierNr.Location = new Point(4, 7);
			lblSupplierNr.Name = "lblSupplierNr";
			lblSupplierNr.Size = new Size(102, 16);
			lblSupplierNr.TabIndex = 59;
			lblSupplierNr.Text = "LieferantenNr_";
			//
			// txtSupplierNr
			//
			txtSupplierNr.AlgoErrorAvailable = false;
			txtSupplierNr.AlgoFilter = "";
			txtSupplierNr.AlgoIsInputRequired = false;
			txtSupplierNr.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtSupplierNr.AlgoLanguageStrings");
			txtSupplierNr.AlgoMasked = Mask.None;
			txtSupplierNr.AlgoPlayErrorSound = true;
			txtSupplierNr.AlgoToolTipTitle = "Verlog";
			txtSupplierNr.Anchor = AnchorStyles.Left;
			txtSupplierNr.Enabled = false;
			txtSupplierNr.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtSupplierNr.Location = new Point(154, 4);
			txtSupplierNr.Name = "txtSupplierNr";
			txtSupplierNr.Size = new Size(93, 22);
			txtSupplierNr.TabIndex = 0;
			txtSupplierNr.TextAlign = HorizontalAlignment.Center;
			//
			// lblSupplierName
			//
			lblSupplierName.Anchor = AnchorStyles.Left;
			lblSupplierName.AutoSize = true;
			lblSupplierName.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblSupplierName.ForeColor = Color.Black;
			lblSupplierName.Location = new Point(4, 37);
			lblSupplierName.Name = "lblSupplierName";
			lblSupplierName.Size = new Size(125, 16);
			lblSupplierName.TabIndex = 61;
			lblSupplierName.Text = "LieferantenName_";
			//
			// txtSupplierName
			//
			txtSupplierName.AlgoErrorAvailable = false;
			txtSupplierName.AlgoFilter = "";
			txtSupplierName.AlgoIsInputRequired = true;
			txtSupplierName.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtSupplierName.AlgoLanguageStrings");
			txtSupplierName.AlgoMasked = Mask.None;
			txtSupplierName.AlgoPlayErrorSound = true;
			txtSupplierName.AlgoToolTipTitle = "Verlog";
			txtSupplierName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			algoLayoutTableMain.SetColumnSpan(txtSupplierName, 2);
			txtSupplierName.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtSupplierName.Location = new Point(154, 33);
			txtSupplierName.MaxLength = 50;
			txtSupplierName.Multiline = true;
			txtSupplierName.Name = "txtSupplierName";
			algoLayoutTableMain.SetRowSpan(txtSupplierName, 2);
			txtSupplierName.ScrollBars = ScrollBars.Vertical;
			txtSupplierName.Size = new Size(244, 54);
			txtSupplierName.TabIndex = 1;
			//
			// txtWebAddress
			//
			txtWebAddress.AlgoErrorAvailable = false;
			txtWebAddress.AlgoFilter = "";
			txtWebAddress.AlgoIsInputRequired = false;
			txtWebAddress.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtWebAddress.AlgoLanguageStrings");
			txtWebAddress.AlgoMasked = Mask.None;
			txtWebAddress.AlgoPlayErrorSound = true;
			txtWebAddress.AlgoToolTipTitle = "Verlog";
			txtWebAddress.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtWebAddress.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtWebAddress.Location = new Point(578, 184);
			txtWebAddress.Name = "txtWebAddress";
			txtWebAddress.Size = new Size(244, 22);
			txtWebAddress.TabIndex = 14;
			//
			// txtMailAddress
			//
			txtMailAddress.AlgoErrorAvailable = false;
			txtMailAddress.AlgoFilter = "";
			txtMailAddress.AlgoIsInputRequired = false;
			txtMailAddress.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtMailAddress.AlgoLanguageStrings");
			txtMailAddress.AlgoMasked = Mask.None;
			txtMailAddress.AlgoPlayErrorSound = true;
			txtMailAddress.AlgoToolTipTitle = "Verlog";
			txtMailAddress.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtMailAddress.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtMailAddress.Location = new Point(578, 154);
			txtMailAddress.Name = "txtMailAddress";
			txtMailAddress.Size = new Size(244, 22);
			txtMailAddress.TabIndex = 13;
			//
			// txtPhoneMobile
			//
			txtPhoneMobile.AlgoErrorAvailable = false;
			txtPhoneMobile.AlgoFilter = "";
			txtPhoneMobile.AlgoIsInputRequired = false;
			txtPhoneMobile.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtPhoneMobile.AlgoLanguageStrings");
			txtPhoneMobile.AlgoMasked = Mask.None;
			txtPhoneMobile.AlgoPlayErrorSound = true;
			txtPhoneMobile.AlgoToolTipTitle = "Verlog";
			txtPhoneMobile.Anchor = AnchorStyles.Left;
			txtPhoneMobile.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtPhoneMobile.Location = new Point(578, 124);
			txtPhoneMobile.Name = "txtPhoneMobile";
			txtPhoneMobile.Size = new Size(209, 22);
			txtPhoneMobile.TabIndex = 12;
			txtPhoneMobile.TextAlign = HorizontalAlignment.Center;
			//
			// txtPhoneCompany
			//
			txtPhoneCompany.AlgoErrorAvailable = false;
			txtPhoneCompany.AlgoFilter = "";
			txtPhoneCompany.AlgoIsInputRequired = false;
			txtPhoneCompany.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtPhoneCompany.AlgoLanguageStrings");
			txtPhoneCompany.AlgoMasked = Mask.None;
			txtPhoneCompany.AlgoPlayErrorSound = true;
			txtPhoneCompany.AlgoToolTipTitle = "Verlog";
			txtPhoneCompany.Anchor = AnchorStyles.Left;
			txtPhoneCompany.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtPhoneCompany.Location = new Point(578, 94);
			txtPhoneCompany.Name = "txtPhoneCompany";
			txtPhoneCompany.Size = new Size(209, 22);
			txtPhoneCompany.TabIndex = 11;
			txtPhoneCompany.TextAlign = HorizontalAlignment.Center;
			//
			// lblWebAddress
			//
			lblWebAddress.Anchor = AnchorStyles.Left;
			lblWebAddress.AutoSize = true;
			lblWebAddress.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblWebAddress.ForeColor = Color.Black;
			lblWebAddress.Location = new Point(428, 187);
			lblWebAddress.Name = "lblWebAddress";
			lblWebAddress.Size = new Size(49, 16);
			lblWebAddress.TabIndex = 78;
			lblWebAddress.Text = "Web---";
			//
			// lblMailAddress
			//
			lblMailAddress.Anchor = AnchorStyles.Left;
			lblMailAddress.AutoSize = true;
			lblMailAddress.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblMailAddress.ForeColor = Color.Black;
			lblMailAddress.Location = new Point(428, 157);
			lblMailAddress.Name = "lblMailAddress";
			lblMailAddress.Size = new Size(59, 16);
			lblMailAddress.TabIndex = 76;
			lblMailAddress.Text = "E-Mail---";
			//
			// lblPhoneMobile
			//
			lblPhoneMobile.Anchor = AnchorStyles.Left;
			lblPhoneMobile.AutoSize = true;
			lblPhoneMobile.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblPhoneMobile.ForeColor = Color.Black;
			lblPhoneMobile.Location = new Point(428, 127);
			lblPhoneMobile.Name = "lblPhoneMobile";
			lblPhoneMobile.Size = new Size(115, 16);
			lblPhoneMobile.TabIndex = 74;
			lblPhoneMobile.Text = "lblPhoneMobile_";
			//
			// lblPhoneCompany
			//
			lblPhoneCompany.Anchor = AnchorStyles.Left;
			lblPhoneCompany.AutoSize = true;
			lblPhoneCompany.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblPhoneCompany.ForeColor = Color.Black;
			lblPhoneCompany.Location = new Point(428, 97);
			lblPhoneCompany.Name = "lblPhoneCompany";
			lblPhoneCompany.Size = new Size(132, 16);
			lblPhoneCompany.TabIndex = 72;
			lblPhoneCompany.Text = "lblPhoneCompany_";
			//
			// txtPosition
			//
			txtPosition.AlgoErrorAvailable = false;
			txtPosition.AlgoFilter = "";
			txtPosition.AlgoIsInputRequired = false;
			txtPosition.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtPosition.AlgoLanguageStrings");
			txtPosition.AlgoMasked = Mask.None;
			txtPosition.AlgoPlayErrorSound = true;
			txtPosition.AlgoToolTipTitle = "Verlog";
			txtPosition.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPosition.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtPosition.Location = new Point(578, 64);
			txtPosition.Name = "txtPosition";
			txtPosition.Size = new Size(244, 22);
			txtPosition.TabIndex = 10;
			//
			// lblPosition
			//
			lblPosition.Anchor = AnchorStyles.Left;
			lblPosition.AutoSize = true;
			lblPosition.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblPosition.ForeColor = Color.Black;
			lblPosition.Location = new Point(428, 67);
			lblPosition.Name = "lblPosition";
			lblPosition.Size = new Size(66, 16);
			lblPosition.TabIndex = 70;
			lblPosition.Text = "Position_";
			//
			// cmbTitle
			//
			cmbTitle.Anchor = AnchorStyles.Left;
			cmbTitle.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbTitle.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cmbTitle.FormattingEnabled = true;
			cmbTitle.Location = new Point(578, 33);
			cmbTitle.MaxLength = 80;
			cmbTitle.Name = "cmbTitle";
			cmbTitle.Size = new Size(93, 24);
			cmbTitle.TabIndex = 9;
			//
			// txtContactPerson
			//
			txtContactPerson.AlgoErrorAvailable = false;
			txtContactPerson.AlgoFilter = "";
			txtContactPerson.AlgoIsInputRequired = false;
			txtContactPerson.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtContactPerson.AlgoLanguageStrings");
			txtContactPerson.AlgoMasked = Mask.None;
			txtContactPerson.AlgoPlayErrorSound = true;
			txtContactPerson.AlgoToolTipTitle = "Verlog";
			txtContactPerson.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtContactPerson.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtContactPerson.Location = new Point(578, 4);
			txtContactPerson.MaxLength = 49;
			txtContactPerson.Name = "txtContactPerson";
			txtContactPerson.Size = new Size(244, 22);
			txtContactPerson.TabIndex = 8;
			//
			// txtUIDNr
			//
			txtUIDNr.AlgoErrorAvailable = false;
			txtUIDNr.AlgoFilter = "";
			txtUIDNr.AlgoIsInputRequired = false;
			txtUIDNr.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtUIDNr.AlgoLanguageStrings");
			txtUIDNr.AlgoMasked = Mask.None;
			txtUIDNr.AlgoPlayErrorSound = true;
			txtUIDNr.AlgoToolTipTitle = "Verlog";
			txtUIDNr.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtUIDNr.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtUIDNr.Location = new Point(154, 244);
			txtUIDNr.Name = "txtUIDNr";
			txtUIDNr.Size = new Size(194, 22);
			txtUIDNr.TabIndex = 7;
			txtUIDNr.TextAlign = HorizontalAlignment.Center;
			//
			// lblTitle
			//
			lblTitle.Anchor = AnchorStyles.Left;
			lblTitle.AutoSize = true;
			lblTitle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblTitle.ForeColor = Color.Black;
			lblTitle.Location = new Point(428, 37);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new Size(43, 16);
			lblTitle.TabIndex = 67;
			lblTitle.Text = "Titel_";
			//
			// lblContactPerson
			//
			lblContactPerson.Anchor = AnchorStyles.Left;
			lblContactPerson.AutoSize = true;
			lblContactPerson.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblContactPerson.ForeColor = Color.Black;
			lblContactPerson.Location = new Point(428, 7);
			lblContactPerson.Name = "lblContactPerson";
			lblContactPerson.Size = new Size(107, 16);
			lblContactPerson.TabIndex = 68;
			lblContactPerson.Text = "ContactPerson_";
			//
			// lblUIDNr
			//
			lblUIDNr.Anchor = AnchorStyles.Left;
			lblUIDNr.AutoSize = true;
			lblUIDNr.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblUIDNr.ForeColor = Color.Black;
			lblUIDNr.Location = new Point(4, 247);
			lblUIDNr.Name = "lblUIDNr";
			lblUIDNr.Size = new Size(95, 16);
			lblUIDNr.TabIndex = 66;
			lblUIDNr.Text = "UID-Nummer_";
			//
			// hyperlinkStyle1
			//
			cellStyleNormal.Font = null;
			cellStyleNormal.ForeColor = Color.Blue;
			hyperlinkStyle1.Normal = cellStyleNormal;
			cellStyleOver.Font = null;
			cellStyleOver.FontStyle = FontStyle.Underline;
			hyperlinkStyle1.Over = cellStyleOver;
			hyperlinkStyle1.OverCursor = Cursors.Hand;
			cellStyleVisited.Font = null;
			cellStyleVisited.ForeColor = Color.Purple;
			hyperlinkStyle1.Visited = cellStyleVisited;
			//
			// tableLayoutPanelFirst
			//
			tableLayoutPanelFirst.ColumnCount = 2;
			tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210F));
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanelKopf, 0, 1);
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanelBody, 0, 2);
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanelSteuerung, 1, 1);
			tableLayoutPanelFirst.Dock = DockStyle.Fill;
			tableLayoutPanelFirst.Location = new Point(0, 0);
			tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
			tableLayoutPanelFirst.RowCount = 3;
			tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
			tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
			tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanelFirst.Size = new Size(1192, 795);
			tableLayoutPanelFirst.TabIndex = 8;
			//
			// tableLayoutPanelKopf
			//
			tableLayoutPanelKopf.BackColor = Color.White;
			tableLayoutPanelKopf.ColumnCount = 5;
			tableLayoutPanelKopf.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanelKopf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanelKopf.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			tableLayoutPanelKopf.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanelKopf.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanelKopf.Controls.Add(algoPictureBox2, 2, 0);
			tableLayoutPanelKopf.Controls.Add(lblScreenDescription, 1, 1);
			tableLayoutPanelKopf.Dock = DockStyle.Fill;
			tableLayoutPanelKopf.Location = new Point(0, 1);
			tableLayoutPanelKopf.Margin = new Padding(0);
			tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
			tableLayoutPanelKopf.RowCount = 4;
			tableLayoutPanelKopf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanelKopf.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanelKopf.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanelKopf.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanelKopf.Size = new Size(982, 80);
			tableLayoutPanelKopf.TabIndex = 0;
			//
			// algoPictureBox2
			//
			algoPictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			algoPictureBox2.AutoScale = true;
			algoPictureBox2.BackColor = Color.Transparent;
			algoPictureBox2.Image = (Image)resources.GetObject("algoPictureBox2.Image");
			algoPictureBox2.Location = new Point(394, 3);
			algoPictureBox2.Name = "algoPictureBox2";
			tableLayoutPanelKopf.SetRowSpan(algoPictureBox2, 3);
			algoPictureBox2.Size = new Size(194, 64);
			algoPictureBox2.TabIndex = 11;
			algoPictureBox2.TabStop = false;
			//
			// lblScreenDescription
			//
			lblScreenDescription.Anchor = AnchorStyles.Left;
			lblScreenDescription.AutoSize = true;
			lblScreenDescription.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblScreenDescription.ForeColor = Color.FromArgb(117, 131, 154);
			lblScreenDescription.Location = new Point(23, 16);
			lblScreenDescription.Name = "lblScreenDescription";
			lblScreenDescription.Size = new Size(115, 18);
			lblScreenDescription.TabIndex = 38;
			lblScreenDescription.Text = "Lieferanten---";
			//
			// tableLayoutPanelBody
			//
			tableLayoutPanelBody.BackColor = Color.FromArgb(237, 244, 247);
			tableLayoutPanelBody.ColumnCount = 3;
			tableLayoutPanelBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanelBody.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanelBody.Controls.Add(tabCreditNote, 1, 2);
			tableLayoutPanelBody.Controls.Add(panel10, 1, 1);
			tableLayoutPanelBody.Dock = DockStyle.Fill;
			tableLayoutPanelBody.Location = new Point(0, 81);
			tableLayoutPanelBody.Margin = new Padding(0);
			tableLayoutPanelBody.Name = "tableLayoutPanelBody";
			tableLayoutPanelBody.RowCount = 4;
			tableLayoutPanelBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanelBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			tableLayoutPanelBody.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanelBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanelBody.Size = new Size(982, 714);
			tableLayoutPanelBody.TabIndex = 1;
			//
			// tabCreditNote
			//
			tabCreditNote.Controls.Add(tpCreditNote);
			tabCreditNote.Controls.Add(tpSupplierCommon);
			tabCreditNote.Dock = DockStyle.Fill;
			tabCreditNote.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tabCreditNote.ItemSize = new Size(100, 30);
			tabCreditNote.Location = new Point(23, 63);
			tabCreditNote.Name = "tabCreditNote";
			tabCreditNote.SelectedIndex = 0;
			tabCreditNote.Size = new Size(936, 628);
			tabCreditNote.TabIndex = 0;
			//
			// tpCreditNote
			//
			tpCreditNote.BackColor = Color.Gray;
			tpCreditNote.Controls.Add(algoLayoutTableMain);
			tpCreditNote.Location = new Point(4, 34);
			tpCreditNote.Name = "tpCreditNote";
			tpCreditNote.Padding = new Padding(3);
			tpCreditNote.Size = new Size(928, 590);
			tpCreditNote.TabIndex = 0;
			tpCreditNote.Text = "Allgemein";
			tpCreditNote.UseVisualStyleBackColor = true;
			//
			// algoLayoutTableMain
			//
			algoLayoutTableMain.BackColor = Color.White;
			algoLayoutTableMain.ColumnCount = 8;
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
			algoLayoutTableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
			algoLayoutTableMain.Controls.Add(cmdCountry, 3, 7);
			algoLayoutTableMain.Controls.Add(cmbCountry, 2, 7);
			algoLayoutTableMain.Controls.Add(txtPlace, 2, 6);
			algoLayoutTableMain.Controls.Add(lblCountry, 1, 7);
			algoLayoutTableMain.Controls.Add(lblPlace, 1, 6);
			algoLayoutTableMain.Controls.Add(lblZip, 1, 5);
			algoLayoutTableMain.Controls.Add(lblAddress, 1, 3);
			algoLayoutTableMain.Controls.Add(txtZIP, 2, 5);
			algoLayoutTableMain.Controls.Add(lvAllSuppliers, 1, 11);
			algoLayoutTableMain.Controls.Add(txtAddress, 2, 3);
			algoLayoutTableMain.Controls.Add(lblSupplierNr, 1, 0);
			algoLayoutTableMain.Controls.Add(txtSupplierName, 2, 1);
			algoLayoutTableMain.Controls.Add(lblSupplierName, 1, 1);
			algoLayoutTableMain.Controls.Add(txtSupplierNr, 2, 0);
			algoLayoutTableMain.Controls.Add(panel2, 1, 10);
			algoLayoutTableMain.Controls.Add(cmbTitle, 6, 1);
			algoLayoutTableMain.Controls.Add(lblTitle, 5, 1);
			algoLayoutTableMain.Controls.Add(lblContactPerson, 5, 0);
			algoLayoutTableMain.Controls.Add(txtContactPerson, 6, 0);
			algoLayoutTableMain.Controls.Add(lblUIDNr, 1, 8);
			algoLayoutTableMain.Controls.Add(txtUIDNr, 2, 8);
			algoLayoutTableMain.Controls.Add(lblPosition, 5, 2);
			algoLayoutTableMain.Controls.Add(lblPhoneCompany, 5, 3);
			algoLayoutTableMain.Controls.Add(lblPhoneMobile, 5, 4);
			algoLayoutTableMain.Controls.Add(lblMailAddress, 5, 5);
			algoLayoutTableMain.Controls.Add(lblWebAddress, 5, 6);
			algoLayoutTableMain.Controls.Add(lblOwnCustomerNr, 5, 7);
			algoLayoutTableMain.Controls.Add(txtPosition, 6, 2);
			algoLayoutTableMain.Controls.Add(txtPhoneCompany, 6, 3);
			algoLayoutTableMain.Controls.Add(txtPhoneMobile, 6, 4);
			algoLayoutTableMain.Controls.Add(txtMailAddress, 6, 5);
			algoLayoutTableMain.Controls.Add(txtWebAddress, 6, 6);
			algoLayoutTableMain.Controls.Add(txtOwnCustomerNr, 6, 7);
			algoLayoutTableMain.Dock = DockStyle.Fill;
			algoLayoutTableMain.Location = new Point(3, 3);
			algoLayoutTableMain.Name = "algoLayoutTableMain";
			algoLayoutTableMain.RowCount = 12;
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			algoLayoutTableMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			algoLayoutTableMain.Size = new Size(922, 584);
			algoLayoutTableMain.TabIndex = 0;
			//
			// cmdCountry
			//
			cmdCountry.Anchor = AnchorStyles.Left;
			cmdCountry.BackColor = Color.FromArgb(115, 144, 208);
			cmdCountry.FlatStyle = FlatStyle.Flat;
			cmdCountry.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdCountry.ForeColor = SystemColors.ControlText;
			cmdCountry.Image = (Image)resources.GetObject("cmdCountry.Image");
			cmdCountry.Location = new Point(354, 213);
			cmdCountry.Name = "cmdCountry";
			cmdCountry.Size = new Size(44, 24);
			cmdCountry.TabIndex = 6;
			cmdCountry.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdCountry.UseVisualStyleBackColor = false;
			cmdCountry.Click += cmdCountry_Click;
			//
			// panel2
			//
			panel2.BackColor = Color.FromArgb(117, 131, 154);
			algoLayoutTableMain.SetColumnSpan(panel2, 7);
			panel2.Controls.Add(lblSearchItem);
			panel2.Controls.Add(txtSearchItem);
			panel2.Dock = DockStyle.Fill;
			panel2.Location = new Point(1, 280);
			panel2.Margin = new Padding(0);
			panel2.Name = "panel2";
			panel2.Size = new Size(921, 40);
			panel2.TabIndex = 16;
			//
			// tpSupplierCommon
			//
			tpSupplierCommon.BackColor = Color.Gray;
			tpSupplierCommon.Controls.Add(algoLayoutTable3);
			tpSupplierCommon.Location = new Point(4, 34);
			tpSupplierCommon.Name = "tpSupplierCommon";
			tpSupplierCommon.Padding = new Padding(3);
			tpSupplierCommon.Size = new Size(888, 560);
			tpSupplierCommon.TabIndex = 1;
			tpSupplierCommon.Text = "Sonstiges";
			tpSupplierCommon.UseVisualStyleBackColor = true;
			//
			// algoLayoutTable3
			//
			algoLayoutTable3.BackColor = Color.White;
			algoLayoutTable3.ColumnCount = 7;
			algoLayoutTable3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1F));
			algoLayoutTable3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			algoLayoutTable3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			algoLayoutTable3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			algoLayoutTable3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210F));
			algoLayoutTable3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			algoLayoutTable3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			algoLayoutTable3.Controls.Add(txtNote, 2, 0);
			algoLayoutTable3.Controls.Add(lblNote, 1, 0);
			algoLayoutTable3.Dock = DockStyle.Fill;
			algoLayoutTable3.Location = new Point(3, 3);
			algoLayoutTable3.Name = "algoLayoutTable3";
			algoLayoutTable3.RowCount = 7;
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Percent, 33.34F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			algoLayoutTable3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			algoLayoutTable3.Size = new Size(882, 554);
			algoLayoutTable3.TabIndex = 0;
			//
			// panel10
			//
			panel10.BackColor = Color.FromArgb(117, 131, 154);
			panel10.Controls.Add(tableLayoutPanel1);
			panel10.Dock = DockStyle.Fill;
			panel10.Location = new Point(20, 20);
			panel10.Margin = new Padding(0);
			panel10.Name = "panel10";
			panel10.Size = new Size(942, 40);
			panel10.TabIndex = 0;
			//
			// tableLayoutPanel1
			//
			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(0, 0);
			tableLayoutPanel1.Margin = new Padding(0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 3;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanel1.Size = new Size(942, 40);
			tableLayoutPanel1.TabIndex = 0;
			//
			// tableLayoutPanelSteuerung
			//
			tableLayoutPanelSteuerung.BackColor = Color.FromArgb(58, 69, 88);
			tableLayoutPanelSteuerung.ColumnCount = 3;
			tableLayoutPanelSteuerung.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
			tableLayoutPanelSteuerung.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanelSteuerung.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
			tableLayoutPanelSteuerung.Controls.Add(cmdClose, 1, 4);
			tableLayoutPanelSteuerung.Controls.Add(cmdDelete, 1, 3);
			tableLayoutPanelSteuerung.Controls.Add(cmdNew, 1, 1);
			tableLayoutPanelSteuerung.Controls.Add(cmdSave, 1, 2);
			tableLayoutPanelSteuerung.Dock = DockStyle.Fill;
			tableLayoutPanelSteuerung.Location = new Point(982, 1);
			tableLayoutPanelSteuerung.Margin = new Padding(0);
			tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
			tableLayoutPanelSteuerung.RowCount = 6;
			tableLayoutPanelFirst.SetRowSpan(tableLayoutPanelSteuerung, 2);
			tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Absolute, 140F));
			tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
			tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
			tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
			tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
			tableLayoutPanelSteuerung.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanelSteuerung.Size = new Size(210, 794);
			tableLayoutPanelSteuerung.TabIndex = 2;
			//
			// cmdClose
			//
			cmdClose.BackColor = Color.FromArgb(0, 135, 193);
			cmdClose.DialogResult = DialogResult.Cancel;
			cmdClose.FlatStyle = FlatStyle.Flat;
			cmdClose.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdClose.ForeColor = Color.White;
			cmdClose.Image = (Image)resources.GetObject("cmdClose.Image");
			cmdClose.ImageAlign = ContentAlignment.MiddleLeft;
			cmdClose.Location = new Point(13, 272);
			cmdClose.Margin = new Padding(3, 0, 3, 0);
			cmdClose.Name = "cmdClose";
			cmdClose.Size = new Size(180, 42);
			cmdClose.TabIndex = 3;
			cmdClose.Text = "Close_";
			cmdClose.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdClose.UseVisualStyleBackColor = false;
			cmdClose.Click += cmdClose_Click;
			//
			// cmdDelete
			//
			cmdDelete.BackColor = Color.FromArgb(0, 135, 193);
			cmdDelete.FlatStyle = FlatStyle.Flat;
			cmdDelete.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdDelete.ForeColor = Color.White;
			cmdDelete.Image = (Image)resources.GetObject("cmdDelete.Image");
			cmdDelete.ImageAlign = ContentAlignment.MiddleLeft;
			cmdDelete.Location = new Point(13, 228);
			cmdDelete.Margin = new Padding(3, 0, 3, 0);
			cmdDelete.Name = "cmdDelete";
			cmdDelete.Size = new Size(180, 42);
			cmdDelete.TabIndex = 2;
			cmdDelete.Text = "Löschen_";
			cmdDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdDelete.UseVisualStyleBackColor = false;
			cmdDelete.Click += cmdDelete_Click;
			//
			// cmdSave
			//
			cmdSave.BackColor = Color.FromArgb(0, 135, 193);
			cmdSave.FlatStyle = FlatStyle.Flat;
			cmdSave.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdSave.ForeColor = Color.White;
			cmdSave.Image = (Image)resources.GetObject("cmdSave.Image");
			cmdSave.ImageAlign = ContentAlignment.MiddleLeft;
			cmdSave.Location = new Point(13, 184);
			cmdSave.Margin = new Padding(3, 0, 3, 0);
			cmdSave.Name = "cmdSave";
			cmdSave.Size = new Size(180, 42);
			cmdSave.TabIndex = 1;
			cmdSave.Text = "Save_";
			cmdSave.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdSave.UseVisualStyleBackColor = false;
			cmdSave.Click += cmdSave_Click;
			//
			// cmdNew
			//
			cmdNew.BackColor = Color.FromArgb(0, 135, 193);
			cmdNew.FlatStyle = FlatStyle.Flat;
			cmdNew.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdNew.ForeColor = Color.White;
			cmdNew.Image = (Image)resources.GetObject("cmdNew.Image");
			cmdNew.ImageAlign = ContentAlignment.MiddleLeft;
			cmdNew.Location = new Point(13, 140);
			cmdNew.Margin = new Padding(3, 0, 3, 0);
			cmdNew.Name = "cmdNew";
			cmdNew.Size = new Size(180, 42);
			cmdNew.TabIndex = 0;
			cmdNew.Text = "Neu_";
			cmdNew.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdNew.UseVisualStyleBackColor = false;
			cmdNew.Click += cmdNew_Click;
			//
			// frmSupplier
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			ClientSize = new Size(1192, 795);
			Controls.Add(tableLayoutPanelFirst);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "frmSupplier";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "frmSupplier";
			Load += frmSupplier_Load;
			((ISupportInitialize)lvAllSuppliers).EndInit();
			tableLayoutPanelFirst.ResumeLayout(false);
			tableLayoutPanelKopf.ResumeLayout(false);
			tableLayoutPanelKopf.PerformLayout();
			((ISupportInitialize)algoPictureBox2).EndInit();
			tableLayoutPanelBody.ResumeLayout(false);
			tabCreditNote.ResumeLayout(false);
			tpCreditNote.ResumeLayout(false);
			algoLayoutTableMain.ResumeLayout(false);
			algoLayoutTableMain.PerformLayout();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			tpSupplierCommon.ResumeLayout(false);
			algoLayoutTable3.ResumeLayout(false);
			algoLayoutTable3.PerformLayout();
			panel10.ResumeLayout(false);
			tableLayoutPanelSteuerung.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion //Windows Form Designer generated code
  }
}
