/*
 * Implements a UserControl that shows one Car record in a grid of labels, text boxes, date pickers
 * and combo boxes, and writes user edits straight back into that Car. The constructor fills the
 * combo boxes, makes every date picker look blank, and shows, hides or moves fields according to
 * the configured country and the StackerKfzActivated and TruckServiceActive flags. A caller
 * assigns CurrentCar, whose setter pushes the car's values into the controls through ShowCarItems;
 * change handlers guarded by isLoaded then keep the Car in step and set dataChanged.
 * SaveChangedCarData updates or inserts the Car only when dataChanged is set, and ClearFields
 * swaps in an empty Car. Language texts are applied on Load by worker threads that immediately
 * marshal their work back onto the UI thread.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;


namespace Calmeto
{
	/// <summary>
	///    Summary for TabCarData.
	/// </summary>
	public class TabCarData : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Grid of 7 columns and 18 rows that holds every label and input;
		/// ChangeFieldPositionsInScreen rearranges its cells by (column, row) when
		/// StackerKfzActivated is set.
		/// </summary>
		private AlgoLayoutTable algoLayoutTable1;
		/// <summary>
		/// Holds the car number; the box is not visible, and its TextChanged handler parses the
		/// text into currentCar.CarNr.
		/// </summary>
		private AlgoMaskedTextBox txtCarNr;
		/// <summary>
		/// Each DateTimePicker of this control starts with Format Custom and a CustomFormat of one
		/// space, so it shows no date until ShowCarItems, ClearFields or its own ValueChanged
		/// handler switches it to Short.
		/// </summary>
		private System.Windows.Forms.DateTimePicker txtFirstTimeAllowance;
		private System.Windows.Forms.DateTimePicker txtNextKlimaService;
		private System.Windows.Forms.Label lblNextKlimaService;
		/// <summary>
		/// Filled by LoadManufacturerTradeMarkToComboBox; each item is a ClsComboBoxItem whose Tag
		/// is a ManufacturerTradeMark, with a blank entry at index 0.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbManufacturerTradeMark;
		private System.Windows.Forms.Label lblEmptyWeight;
		private AlgoMaskedTextBox txtEmptyWeight;
		private System.Windows.Forms.Label lblNextYearService;
		private System.Windows.Forms.DateTimePicker txtNextYearService;
		private System.Windows.Forms.Label lblAllowedDate;
		private System.Windows.Forms.Label lblFirstTimeAllowance;
		private System.Windows.Forms.Label lblKilometresMileage;
		private AlgoMaskedTextBox txtTradeName;
		private AlgoMaskedTextBox txtIdentificationNr;
		private AlgoMaskedTextBox txtRegistrationNumber;
		private System.Windows.Forms.Label lblTradeName;
		private System.Windows.Forms.Label lblManufacturerTradeMark;
		private System.Windows.Forms.Label lblIdentificationNr;
		private System.Windows.Forms.Label lblRegistrationNumber;
		private AlgoMaskedTextBox txtKilometresMileage;
		private System.Windows.Forms.DateTimePicker txtAllowedDate;
		private AlgoMaskedTextBox txtEnginePowerKw;
		private AlgoMaskedTextBox txtEngineIdentificationNr;
		private AlgoMaskedTextBox txtGrossWeight;
		private System.Windows.Forms.Label lblEnginePowerKw;
		private System.Windows.Forms.Label lblEngineIdentificationNr;
		private System.Windows.Forms.Label lblGrossWeight;
		private AlgoMaskedTextBox txtSweptVolume;
		private System.Windows.Forms.Label lblNationalerCode;
		private System.Windows.Forms.Label lblSweptVolume;
		/// <summary>
		/// Filled by LoadTypeOfDriveToComboBox; each item's Tag is a TypeOfDriveObject and its text
		/// is that object's TypeOfDrive string.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbTypeOfDrive;
		private System.Windows.Forms.Label lblTypeOfDrive;
		private AlgoMaskedTextBox txtNationalerCode;
		private System.Windows.Forms.Label lblSecurityCode;
		private AlgoMaskedTextBox txtSecurityCode;
		private System.Windows.Forms.Label lblRadioCode;
		private AlgoMaskedTextBox txtRadioCode;
		private System.Windows.Forms.Label lblKindOfGearUnit;
		/// <summary>
		/// Filled by LoadKindOfGearUnitToComboBox; each item's Tag is a GearUnitObject and its text
		/// is that object's GearUnit string.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbKindOfGearUnit;
		private System.Windows.Forms.Label lblTruebungszahl;
		private AlgoMaskedTextBox txtTruebungszahl;
		/// <summary>
		/// Holds cmbManufacturerTradeMark and cmdManufacturerTradeMarks together in one grid cell
		/// spanning two columns.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button cmdManufacturerTradeMarks;
		/// <summary>
		/// Groups cmbCabin and cmdCabin so both move together when ChangeFieldPositionsInScreen
		/// places the panel; pnlMast does the same for the mast pair.
		/// </summary>
		private System.Windows.Forms.Panel pnlCabin;
		private System.Windows.Forms.Button cmdCabin;
		/// <summary>
		/// Selecting an item stores only the Cabin string of its CarCabin Tag into the car.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbCabin;
		private System.Windows.Forms.Label lblMast;
		private System.Windows.Forms.Panel pnlMast;
		private System.Windows.Forms.Button cmdMast;
		/// <summary>
		/// Selecting an item stores only the Mast string of its CarMast Tag into the car.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbMast;
		private System.Windows.Forms.Label lblCabin;
		private System.Windows.Forms.Label lblNotice;
		/// <summary>
		/// Multiline notice box spanning three columns and two rows of the grid.
		/// </summary>
		private AlgoMaskedTextBox txtNotice ;
		private System.Windows.Forms.Label lblNextPickerlDate;
		private System.Windows.Forms.DateTimePicker txtNextPickerlDate;
		private System.Windows.Forms.DateTimePicker txtNextAuDate;
		private System.Windows.Forms.Label lblNextAuDate;
		private System.Windows.Forms.Label lblStaplerId;
		private AlgoMaskedTextBox txtStaplerId;
		private System.Windows.Forms.Label lblCarLocation;
		private AlgoMaskedTextBox txtCarLocation;
		private System.Windows.Forms.Label lblBaujahr;
		private System.Windows.Forms.DateTimePicker txtBaujahr;
		private System.Windows.Forms.Label lblLastLaermarmzertifikatCheck;
		private System.Windows.Forms.Label lblLastTachoCheck;
		private System.Windows.Forms.DateTimePicker txtLastLaermarmzertifikatCheck;
		private System.Windows.Forms.DateTimePicker txtLastTachoCheck;
		private System.Windows.Forms.Label lblNextBatteryService;
		private System.Windows.Forms.DateTimePicker txtNextBatteryService;
		private System.Windows.Forms.Label lblBatteryElectricityPower;
		/// <summary>
		/// Battery values are kept as text and stored in the car without parsing; MaxLength 7
		/// limits what can be typed.
		/// </summary>
		private AlgoMaskedTextBox txtBatteryElectricityPower;
		private System.Windows.Forms.Label lblBatteryElectricalVoltage;
		private AlgoMaskedTextBox txtBatteryElectricalVoltage;
		private AlgoMaskedTextBox txtBatteryType;
		private System.Windows.Forms.Label lblBatteryType;
		private System.Windows.Forms.Label lblNotice_2;
		/// <summary>
		/// Second notice box, shown only with StackerKfzActivated; ChangeFieldPositionsInScreen
		/// gives it two columns and two rows.
		/// </summary>
		private AlgoMaskedTextBox txtNotice_2;

		/// <summary>
		/// The Car being edited. The CurrentCar setter and ClearFields replace it, every change
		/// handler writes into it, and both SaveChangedCarData overloads persist it.
		/// </summary>
		private Car   currentCar                = null;
		/// <summary>
		/// Set by a change handler once isLoaded is true, and cleared after the CurrentCar setter,
		/// ClearFields and Load have filled the controls, so only edits made afterwards make
		/// SaveChangedCarData write anything.
		/// </summary>
		private bool  dataChanged               = false;

		/// <summary>
		/// Gate for all change handlers. While false, during InitializeComponent and the rest of
		/// the constructor, control events leave currentCar alone. It becomes true at the end of
		/// the constructor and stays true, so later fills by ShowCarItems and ClearFields also run
		/// through the handlers.
		/// </summary>
		private bool  isLoaded = false;


		/// <summary> 
		///    Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the control in a fixed order: paint styles, then the child controls, an empty
		/// Car, the combo box contents, the blank date formats and finally the visibility switches.
		/// isLoaded is set last so none of these steps is taken for a user edit.
		/// </summary>
		public TabCarData()
		{
			// It runs before InitializeComponent, so the styles are in place before any child
			// control is added.
			PreInitActions();        // MUST be done to make app much faster and less flickering by drawing TabControl

			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

			// Starting with an empty Car keeps currentCar from being null, even if ClearFields or
			// SaveChangedCarData is called before CurrentCar is assigned.
			currentCar = new Car();

			// It runs while isLoaded is still false, so any selection events raised by filling the
			// lists do not write into currentCar.
			LoadContensOfComboBoxes();                   // Contens of comobos should be set before first use

			// Format of textbox as DateTimePicker should be set here becaus => see SetText() and texbox empty
			txtNextYearService.Format				= DateTimePickerFormat.Custom;
			// Format Custom with a single space as pattern is how this control displays an unset
			// date; the remaining pickers below get the same blank look.
			txtNextYearService.CustomFormat			= " ";

			txtNextKlimaService.Format				= DateTimePickerFormat.Custom;
			txtNextKlimaService.CustomFormat		= " ";

			txtFirstTimeAllowance.Format			= DateTimePickerFormat.Custom;
			txtFirstTimeAllowance.CustomFormat		= " ";

			txtAllowedDate.Format					= DateTimePickerFormat.Custom;
			txtAllowedDate.CustomFormat				= " ";

			txtNextPickerlDate.Format				= DateTimePickerFormat.Custom;
			txtNextPickerlDate.CustomFormat			= " ";

			txtNextAuDate.Format					= DateTimePickerFormat.Custom;
			txtNextAuDate.CustomFormat				= " ";

			txtLastLaermarmzertifikatCheck.Format	= DateTimePickerFormat.Custom;
			txtLastLaermarmzertifikatCheck.CustomFormat = " ";

			txtLastTachoCheck.Format				= DateTimePickerFormat.Custom;
			txtLastTachoCheck.CustomFormat			= " ";

			txtBaujahr.Format						= DateTimePickerFormat.Custom;
			txtBaujahr.CustomFormat					= " ";

			txtNextBatteryService.Format			= DateTimePickerFormat.Custom;
			txtNextBatteryService.CustomFormat		= " ";
			

			// This setting (AU-Datum and computation of HU-Datum) is necessary only in Germany.
			// In Slovenia it has to be disabled
			if (ClsGlobal.cConfig.Country.ToLower().Equals("germany") || ClsGlobal.cConfig.Country.ToLower().Equals("deutschland"))
			{
				// The configured Country is lowercased before comparing, so Germany, GERMANY and
				// Deutschland all show the AU date; every other country hides it.
				txtNextAuDate.Visible = true;
				lblNextAuDate.Visible = true;
			}
			else
			{
				// Hidden pickers keep working: ShowCarItems still sets txtNextAuDate and its
				// ValueChanged handler still writes into the car.
				txtNextAuDate.Visible = false;
				lblNextAuDate.Visible = false;
			}

			// Fields for stacker and order picker
			if (ClsGlobal.cConfig.StackerKfzActivated)
			{
				// StackerKfzActivated shows the mast, cabin, location, StaplerId, Baujahr, battery
				// and second notice fields, then rearranges the grid.
				lblMast.Visible                      = true;
				cmbMast.Visible                      = true;
				cmdMast.Visible                      = true;
				pnlMast.Visible                      = true;

				lblCabin.Visible                     = true;
				cmbCabin.Visible                     = true;
				cmdCabin.Visible                     = true;
				pnlCabin.Visible                     = true;

				lblCarLocation.Visible               = true;			
				txtCarLocation.Visible               = true;

				lblStaplerId.Visible                 = true;			
				txtStaplerId.Visible                 = true;
			
				lblBaujahr.Visible                   = true;
				txtBaujahr.Visible                   = true;
			
				lblNextBatteryService.Visible        = true;
				txtNextBatteryService.Visible        = true;			
			
				lblBatteryElectricalVoltage.Visible  = true;
				txtBatteryElectricalVoltage.Visible  = true;
			
				lblBatteryElectricityPower.Visible   = true;
				txtBatteryElectricityPower.Visible   = true;

				txtBatteryType.Visible				 = true;
				lblBatteryType.Visible				 = true;

				lblNotice_2.Visible					 = true;
				txtNotice_2.Visible					 = true;

				txtIdentificationNr.MaxLength        = 20;           // Max length of character for identification number for stacker is 20

				// ChangeFieldPositionsInScreen also hides the AU date, so in this mode the country
				// check above has no visible effect. The truck block below runs afterwards and can
				// make the two truck checks visible again in the cells this call gives them.
				ChangeFieldPositionsInScreen();
			}			
			else
			{
				// Without StackerKfzActivated the stacker-only controls are hidden and the grid
				// keeps the layout built by InitializeComponent.
				lblMast.Visible                      = false;
				cmbMast.Visible                      = false;
				cmdMast.Visible                      = false;
				pnlMast.Visible                      = false;

				lblCabin.Visible                     = false;
				cmbCabin.Visible                     = false;
				cmdCabin.Visible                     = false;
				pnlCabin.Visible                     = false;

				lblCarLocation.Visible               = false;			
				txtCarLocation.Visible               = false;

				lblStaplerId.Visible                 = false;			
				txtStaplerId.Visible                 = false;
			
				lblBaujahr.Visible                   = false;
				txtBaujahr.Visible                   = false;
			
				lblNextBatteryService.Visible        = false;
				txtNextBatteryService.Visible        = false;			
			
				lblBatteryElectricalVoltage.Visible  = false;
				txtBatteryElectricalVoltage.Visible  = false;
			
				lblBatteryElectricityPower.Visible   = false;
				txtBatteryElectricityPower.Visible   = false;

				txtBatteryType.Visible				 = false;
				lblBatteryType.Visible				 = false;

				lblNotice_2.Visible					 = false;
				txtNotice_2.Visible					 = false;

				txtIdentificationNr.MaxLength        = 17;           // Max length of character for identification number for cars is 17			
			}  

			// Fields for truck
			if (ClsGlobal.cConfig.TruckServiceActive)
			{
				// This block runs after ChangeFieldPositionsInScreen, so with both flags set these
				// controls reappear at columns 2 and 3 of rows 11 and 12.
				lblLastLaermarmzertifikatCheck.Visible = true;
				txtLastLaermarmzertifikatCheck.Visible = true;

				lblLastTachoCheck.Visible              = true;
				txtLastTachoCheck.Visible              = true;
			}
			else
			{
				lblLastLaermarmzertifikatCheck.Visible = false;
				txtLastLaermarmzertifikatCheck.Visible = false;

				lblLastTachoCheck.Visible              = false;
				txtLastTachoCheck.Visible              = false;
			}

			// From here on every TextChanged, ValueChanged and SelectedIndexChanged event counts
			// as an edit, including those raised by ShowCarItems and ClearFields, which is why
			// CurrentCar and ClearFields clear dataChanged after filling the controls.
			isLoaded = true;
		}

		/// <summary>
		/// Do custom code before the components of form are initialize.
		/// MUST be done to make app much faster and less flickering (when drawing TabControl).
		/// </summary>
		private void PreInitActions()
		{
			try
			{
				// Buffered painting is combined with AllPaintingInWmPaint and UserPaint, set
				// below, so the control paints in one pass into an off-screen buffer.
				SetStyle(ControlStyles.DoubleBuffer, true);
				SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
				SetStyle(ControlStyles.AllPaintingInWmPaint, true);
				SetStyle(ControlStyles.UserPaint, true);
				// Lets the control accept a BackColor whose alpha is below 255.
				SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			}
			catch (Exception exp)
			{
				// A failure is only logged; construction continues with the default styles.
				ClsLog.Instance.LOG_ERR("TabCarData::PreInitActions():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}


		private void TabCarData_Load(object sender, EventArgs e)
		{
			try
			{
				// Thread for setting tag content of AlgoMaskedBox
				System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(SetTextsAlgoMaskedBox));
				// Each worker thread only calls Invoke, so the real work runs on the UI thread
				// once Load has returned and messages are pumped; the order in which
				// SetTextsAlgoMaskedBox and SetText run is not fixed.
				t.Priority = System.Threading.ThreadPriority.Normal;
				t.Start();		

				// Thread for setting language strings
				System.Threading.Thread newThread = new System.Threading.Thread(new System.Threading.ThreadStart(SetText));
				newThread.Priority = System.Threading.ThreadPriority.Normal;
				newThread.Start();

				// Clears any change flag raised before the control was first shown; it is set
				// before either worker's call reaches the UI thread.
				dataChanged = false;
			}
			catch (Exception exp)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				// Only failures while creating or starting the threads end up here; errors inside
				// the workers are handled by their own catch blocks.
				MessageBox.Show("TabCarData::TabCarData_Load()::Error is occured!\nSee verlog.log for more details." + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::TabCarData_Load():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		public Car CurrentCar
		{
			get
			{
				// Returns the live instance the handlers write into, so the caller sees every edit
				// made in the controls.
				return currentCar;
			}

			set
			{
				// Builds a new Car from value, so edits made in the controls go into a separate
				// Car instance rather than the object the caller passed.
				currentCar = new Car(value);
				
				// Compute allowed date because there are cars in data source without value of property AllowedDate (data migration from Oracle to SQL Server)
				DateTime mindatum = DateTime.Today.AddTicks(-100L);
				// mindatum is 100 ticks before today's midnight, so any AllowedDate before today
				// is recomputed. Example: with today 10.03, mindatum is 09.03 23:59:59.99999, so
				// 09.03 or DateTime.MinValue is replaced by GetAllowedDate, while 10.03 is kept.
				if (currentCar.AllowedDate < mindatum)             // Databasevalue of unset allowed date is 31.12.1899
				{
					// GetAllowedDate reads from the data source through the configured connection
					// string; its result is not checked again before display.
					currentCar.AllowedDate = currentCar.GetAllowedDate(ClsGlobal.cConfig.ConnectionString);
				}

				// ShowCarItems raises the change handlers, which write the same values back and
				// set dataChanged; the next line clears that flag again.
				ShowCarItems();
				dataChanged = false;
			}
		}		

		// Zugreiffsmethode des Datenstatus
		public bool DataChanged
		{
			get
			{
				return dataChanged;
			}
		}

		/// <summary>
		/// Setting resoruce strings of language file in the controls of form (AlgorMaskedTextBox)
		/// </summary>
		private void SetTextsAlgoMaskedBox()
		{
			try
			{
				// Called from the worker thread started in Load; InvokeRequired is then true and
				// the method re-enters itself on the UI thread, where the else branch runs.
				if (this.InvokeRequired)
				{
					// Invoke blocks the worker thread until the UI thread has run the call.
					this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox)); 
				}
				else
				{
					// The wait cursor covers the time ClsGlobal.SetAlgoMaskedBoxMessages takes;
					// the catch puts the default cursor back if that call throws.
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

					// Set texts of AlgoMaskedTextBox controls in language selected by user
					ClsGlobal.SetAlgoMaskedBoxMessages(this);					 

					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			catch (Exception exp)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				MessageBox.Show("TabCarData::SetTextsAlgoMaskedBox()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Public and callable from any thread; like SetTextsAlgoMaskedBox it re-enters itself on
		/// the UI thread before touching controls.
		/// </summary>
		public void SetText()
		{
			try 
			{   
				if (this.InvokeRequired)
				{
					this.Invoke(new SetTextsDelegate(SetText)); 
				}
				else
				{
					// Applies language strings to this control and its children using the prefix
					// TabCarData_; the two cases below then overwrite single labels, so they must
					// stay after this call.
					ClsGlobal.SetTextsRecursively(this, "TabCarData_");

					if (ClsGlobal.cConfig.Country.ToLower().Equals("germany") || ClsGlobal.cConfig.Country.ToLower().Equals("deutschland"))
					{
						// Only for the two country names also checked in the constructor;
						// elsewhere lblNextPickerlDate keeps the text from the recursive pass.
						lblNextPickerlDate.Text     = ClsGlobal.cLanguage.Read("TabCarData_lblNextHuDate");     
					}

                    if (ClsGlobal.cConfig.StackerKfzActivated)
                    {
						// With StackerKfzActivated the kilometres label takes its text from a
						// frmCarDetails_ key instead of its own TabCarData_ key.
						lblKilometresMileage.Text = ClsGlobal.cLanguage.Read("frmCarDetails_lblBetriebsstunden");
					}
                    
                }
			}
			catch(Exception exp)
			{
				// The failure is shown and logged; labels already set keep their new texts.
				MessageBox.Show("TabCarData::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details." + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Set the content of defned combo boxes.
		/// Speed optimization is reached by using this method.
		/// </summary>
		private void LoadContensOfComboBoxes()
		{
			try
			{
				// Called from the constructor, normally on the UI thread; the Invoke branch covers
				// a call from another thread.
				if (this.InvokeRequired)
				{
					this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
				}
				else
				{
					// Each loader catches its own errors, so one failing list does not stop the
					// others from being filled.
					LoadManufacturerTradeMarkToComboBox();
					LoadTypeOfDriveToComboBox();
					LoadKindOfGearUnitToComboBox();
					LoadMastsToComboBox();
					LoadCabinsToComboBox();
				}	
			} 
			catch (Exception exp)
			{
				MessageBox.Show("TabCarData::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details."  + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Also called again from OnScreenManufacturerTradeMarkIsClosed; the list is rebuilt from
		/// scratch, and the car's current trade mark is not reselected afterwards.
		/// </summary>
		private void LoadManufacturerTradeMarkToComboBox()
		{
			try
			{
				// Load language dependent contens of combobox + 
				cmbManufacturerTradeMark.FormattingEnabled = false;  // This statement is necessary for speed optimization of setting content
				cmbManufacturerTradeMark.BeginUpdate();              // This statement is necessary for speed optimization of setting content
				// Clearing first keeps a reload from duplicating entries.
				cmbManufacturerTradeMark.Items.Clear();  
				// Index 0 is the blank item whose Tag is an empty ManufacturerTradeMark;
				// ShowCarItems and ClearFields fall back to it when the car has no match.
				cmbManufacturerTradeMark.Items.Add(new ClsComboBoxItem("",  new ManufacturerTradeMark()));

				List<ManufacturerTradeMark>  mListManufacturerTradeMark = new List<ManufacturerTradeMark>();

				ManufacturerTradeMark mManufacturerTradeMark = new ManufacturerTradeMark();
						
				// Set contents of combobox 		
				mListManufacturerTradeMark = mManufacturerTradeMark.GetAllManufacturerTradeMark(ClsGlobal.cConfig.ConnectionString);

				// An empty result leaves only the blank item in the list.
				if (mListManufacturerTradeMark.Count >= 1)
				{
					// Fill combobox with manufacturer trade marks
					for (int i = 0; i < mListManufacturerTradeMark.Count; i++) 
					{
						ManufacturerTradeMark  tManufacturerTradeMark = mListManufacturerTradeMark[i] as ManufacturerTradeMark; 
						// The item text is ToString() of the trade mark, while ShowCarItems
						// compares TradeMark and then searches by item text, so both must give the
						// same string for a stored car to be selected.
						cmbManufacturerTradeMark.Items.Add(new ClsComboBoxItem(tManufacturerTradeMark.ToString(), tManufacturerTradeMark));	
					}
				} 
				cmbManufacturerTradeMark.EndUpdate();        // This statement is necessary for speed optimization of setting content
			}
			catch(Exception exp)
			{
				MessageBox.Show("TabCarData::LoadManufacturerTradeMarkToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details."  + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::LoadManufacturerTradeMarkToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Rebuilt from the data source during construction and again whenever the mast dialog
		/// reports a change.
		/// </summary>
		private void LoadMastsToComboBox()
		{
			try
			{
				// Load language dependent contens of combobox
				cmbMast.FormattingEnabled = false;  // This statement is necessary for speed optimization of setting content
				cmbMast.BeginUpdate();              // This statement is necessary for speed optimization of setting content
				cmbMast.Items.Clear();
				cmbMast.Items.Add(new ClsComboBoxItem("",  new CarMast()));    // Mast can be empty if a  fule is selected			
			
				CarMast mCarMast                 = new CarMast();
				// GetAllCarMasts reads all masts through the configured connection string; the
				// item text is the Mast string, which ShowCarItems later looks up with
				// FindStringExact.
				List<CarMast>  mListCarMasts     = mCarMast.GetAllCarMasts(ClsGlobal.cConfig.ConnectionString); 
		
				// Set contents of combobox
				if (mListCarMasts.Count >= 1)
				{
					// Fill combobox with masts
					CarMast tCarMast = new CarMast();
					for (int i = 0; i < mListCarMasts.Count; i++) 
					{
						tCarMast =  mListCarMasts[i] as CarMast;
						cmbMast.Items.Add(new ClsComboBoxItem(tCarMast.Mast, tCarMast));	
					}
				} 
				cmbMast.EndUpdate();              // This statement is necessary for speed optimization of setting content
			}
			catch(Exception exp)
			{
				MessageBox.Show("TabCarData::LoadMastsToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details."  + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::LoadMastsToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Rebuilt from the data source during construction and again whenever the cabin dialog
		/// reports a change.
		/// </summary>
		private void LoadCabinsToComboBox()
		{
			try
			{
				// Load language dependent contens of combobox
				cmbCabin.FormattingEnabled = false;  // This statement is necessary for speed optimization of setting content
				cmbCabin.BeginUpdate();              // This statement is necessary for speed optimization of setting content
				cmbCabin.Items.Clear();
				cmbCabin.Items.Add(new ClsComboBoxItem("",  new CarCabin()));	    // Cabin can be empty if a mast is selected		
			
				CarCabin mCarCabin                 = new CarCabin();
				// GetAllCarCabins reads all cabins through the configured connection string; the
				// item text is the Cabin string used for selection in ShowCarItems.
				List<CarCabin>  mListCarCabins     = mCarCabin.GetAllCarCabins(ClsGlobal.cConfig.ConnectionString); 
		
				// Set contents of combobox
				if (mListCarCabins.Count >= 1)
				{
					// Fill combobox with cabins
					CarCabin tCarCabin = new CarCabin();
					for (int i = 0; i < mListCarCabins.Count; i++) 
					{
						tCarCabin =  mListCarCabins[i] as CarCabin;
						cmbCabin.Items.Add(new ClsComboBoxItem(tCarCabin.Cabin, tCarCabin));	
					}
				} 
				cmbCabin.EndUpdate();              // This statement is necessary for speed optimization of setting content
			}
			catch(Exception exp)
			{
				MessageBox.Show("TabCarData::LoadCabinsToComboBox()::Error: Load of cabins to the ComboBox failed!\nSee verlog.log for more details."  + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::LoadCAbinsToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Loqad the content of type of drives into the combo box.
		/// </summary>
		private void LoadTypeOfDriveToComboBox()
		{
			try
			{
				// Load language dependent contens of combobox
				cmbTypeOfDrive.FormattingEnabled = false;  // This statement is necessary for speed optimization of setting content
				cmbTypeOfDrive.BeginUpdate();              // This statement is necessary for speed optimization of setting content
				cmbTypeOfDrive.Items.Clear();  
				// Blank first item, selected for cars without a type of drive.
				cmbTypeOfDrive.Items.Add(new ClsComboBoxItem("",  new TypeOfDriveObject()));			

				// Create a list of of database ids 
				TypeOfDriveList  mTypeOfDriveList = new TypeOfDriveList();
				
				// Set contents of combobox
				List<TypeOfDriveObject>  mListTypeOfDrives = mTypeOfDriveList.AllTypeOfDrives;
				// AllTypeOfDrives comes from TypeOfDriveList without a connection string, unlike
				// the trade mark, mast and cabin lists.
				if (mListTypeOfDrives.Count >= 1)
				{
					// Fill combobox with types of drives
					TypeOfDriveObject tTypeOfDriveObject = new TypeOfDriveObject();
					for (int i = 0; i < mListTypeOfDrives.Count; i++) 
					{
						tTypeOfDriveObject =  mListTypeOfDrives[i] as TypeOfDriveObject;
						cmbTypeOfDrive.Items.Add(new ClsComboBoxItem(tTypeOfDriveObject.TypeOfDrive, tTypeOfDriveObject));	
					}
				} 
				// Dropping the local list reference does not affect the combo items, which keep
				// their own references to the objects.
				mListTypeOfDrives = null;

				cmbTypeOfDrive.EndUpdate();              // This statement is necessary for speed optimization of setting content
			}
			catch(Exception exp)
			{
				MessageBox.Show("TabCarData::LoadTypeOfDriveToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details."  + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::LoadTypeOfDriveToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Load language dependent contens of combobox.
		/// </summary>
		private void LoadKindOfGearUnitToComboBox()
		{
			try
			{				
				cmbKindOfGearUnit.FormattingEnabled = false;  // This statement is necessary for speed optimization of setting content
				cmbKindOfGearUnit.BeginUpdate();              // This statement is necessary for speed optimization of setting content
				cmbKindOfGearUnit.Items.Clear();  
				cmbKindOfGearUnit.Items.Add(new ClsComboBoxItem("",  new GearUnitObject()));			

				// Create a list of of database ids 
				GearUnitList  mGearUnitList = new GearUnitList();
				
				// Set contents of combobox
				List<GearUnitObject>  mListGearUnits = mGearUnitList.AllGearUnits;
				// Same pattern as the type of drive list: blank item first, then one item per
				// GearUnitObject, labelled by its GearUnit string.
				if (mListGearUnits.Count >= 1)
				{
					// Fill combobox with kind of gear unit
					GearUnitObject tGearUnitObject = new GearUnitObject();
					for (int i = 0; i < mListGearUnits.Count; i++) 
					{
						tGearUnitObject =  mListGearUnits[i] as GearUnitObject;
						cmbKindOfGearUnit.Items.Add(new ClsComboBoxItem(tGearUnitObject.GearUnit, tGearUnitObject));	
					}
				} 
				mListGearUnits = null;

				cmbKindOfGearUnit.EndUpdate();              // This statement is necessary for speed optimization of setting content
			}
			catch(Exception exp)
			{
				MessageBox.Show("TabCarData::LoadKindOfGearUnitToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details."  + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::LoadKindOfGearUnitToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Change fields of form => if StackerKfz is active
		/// </summary>
		private void ChangeFieldPositionsInScreen()
		{
			// Only called from the constructor when StackerKfzActivated is set.
			// TableLayoutPanelCellPosition takes (column, row); with 7 columns and 18 rows valid
			// cells run from (0,0) to (6,17). Hidden controls are moved too, out of the cells the
			// stacker fields take over.
			try
			{
				// Set positions of labels and text fields of screen in case of StackerKfzActivated = "true"

				// Line 3
				lblRegistrationNumber.Visible           = false;
				// The hidden registration pair leaves (0,2)/(1,2) for (2,2)/(3,2), freeing row 2
				// of the left half for the battery service pair below.
				txtRegistrationNumber.Visible           = false;

				algoLayoutTable1.SetCellPosition(lblRegistrationNumber,     new TableLayoutPanelCellPosition(2, 2));
				algoLayoutTable1.SetCellPosition(txtRegistrationNumber,     new TableLayoutPanelCellPosition(3, 2));
				algoLayoutTable1.SetColumnSpan(txtRegistrationNumber,       1);


				// 1. Line
				algoLayoutTable1.SetCellPosition(lblNextBatteryService,     new TableLayoutPanelCellPosition(0, 2));
				// Moves the battery service pair from row 15 up into the left half of row 2, freed
				// just above.
				algoLayoutTable1.SetCellPosition(txtNextBatteryService,     new TableLayoutPanelCellPosition(1, 2));
				algoLayoutTable1.SetColumnSpan(txtNextBatteryService,       1);


				// Line 2
	            lblNextKlimaService.Visible          = false;                            // do not show value
	            // NextKlimaService is hidden in this mode, yet ShowCarItems still fills the picker
	            // and its handler still writes into the car.
	            txtNextKlimaService.Visible          = false;
			          
				algoLayoutTable1.SetCellPosition(lblNextKlimaService,   new TableLayoutPanelCellPosition(2, 1));
				// Its old cells (4,0)/(5,0) are taken by the kilometres pair further down.
				algoLayoutTable1.SetCellPosition(txtNextKlimaService,   new TableLayoutPanelCellPosition(3, 1));
				algoLayoutTable1.SetColumnSpan(txtNextKlimaService,     2);


				// Line 4
				lblNextAuDate.Visible                   = false;
				// The AU date is hidden here even when the country check in the constructor made
				// it visible.
				txtNextAuDate.Visible                   = false;

				algoLayoutTable1.SetCellPosition(lblNextAuDate,			new TableLayoutPanelCellPosition(2, 3));
				// Leaving (4,1)/(5,1) frees that row for cmbKindOfGearUnit and its label.
				algoLayoutTable1.SetCellPosition(txtNextAuDate,			new TableLayoutPanelCellPosition(3, 3));
				algoLayoutTable1.SetColumnSpan(txtNextAuDate,           2);


				// Line 5
				algoLayoutTable1.SetCellPosition(lblKilometresMileage,     new TableLayoutPanelCellPosition(4, 0));
				// Example: the kilometres pair moves from (4,2)/(5,2) to (4,0)/(5,0), the first
				// row of the right half, and the box spans columns 5 and 6.
				algoLayoutTable1.SetCellPosition(txtKilometresMileage,     new TableLayoutPanelCellPosition(5, 0));
				algoLayoutTable1.SetColumnSpan(txtKilometresMileage,       2);


				// Line 6
				algoLayoutTable1.SetCellPosition(lblFirstTimeAllowance,    new TableLayoutPanelCellPosition(4, 9));
				// FirstTimeAllowance moves from row 3 down to row 9 of the right half; row 3 is
				// then used by Baujahr.
				algoLayoutTable1.SetCellPosition(txtFirstTimeAllowance,    new TableLayoutPanelCellPosition(5, 9));
				algoLayoutTable1.SetColumnSpan(txtFirstTimeAllowance,      2);


				// Line 7
				algoLayoutTable1.SetCellPosition(lblKindOfGearUnit,        new TableLayoutPanelCellPosition(4, 1));
				// The gear unit pair moves from (0,10)/(1,10) on the left to (4,1)/(5,1) on the
				// right.
				algoLayoutTable1.SetCellPosition(cmbKindOfGearUnit,        new TableLayoutPanelCellPosition(5, 1));
				algoLayoutTable1.SetColumnSpan(cmbKindOfGearUnit,          1);


				// Line 8
				algoLayoutTable1.SetCellPosition(lblAllowedDate,		   new TableLayoutPanelCellPosition(4, 10));
				// AllowedDate moves from row 4 to row 10 of the right half; row 4 is then used by
				// the location pair.
				algoLayoutTable1.SetCellPosition(txtAllowedDate,		   new TableLayoutPanelCellPosition(5, 10));
				algoLayoutTable1.SetColumnSpan(txtAllowedDate,             1);


				// Line 9
				lblNationalerCode.Visible               = false;
				// The hidden national code pair is parked at (2,7)/(3,7), out of row 5 of the
				// right half, which StaplerId takes.
				txtNationalerCode.Visible               = false;

				algoLayoutTable1.SetCellPosition(lblNationalerCode,        new TableLayoutPanelCellPosition(2, 7));
				algoLayoutTable1.SetCellPosition(txtNationalerCode,        new TableLayoutPanelCellPosition(3, 7));
				algoLayoutTable1.SetColumnSpan(txtNationalerCode,          1);


				// Line 10
				algoLayoutTable1.SetCellPosition(lblSweptVolume,		   new TableLayoutPanelCellPosition(4, 2));
				// Swept volume moves from row 6 up to row 2 of the right half, the row the
				// kilometres pair left.
				algoLayoutTable1.SetCellPosition(txtSweptVolume,		   new TableLayoutPanelCellPosition(5, 2));
				algoLayoutTable1.SetColumnSpan(txtSweptVolume,			   1);


				// Line 11
				lblRadioCode.Visible			        = false;
				// The hidden radio code pair is parked at (2,8)/(3,8), leaving row 8 of the right
				// half to the battery type pair.
				txtRadioCode.Visible			        = false;

				algoLayoutTable1.SetCellPosition(lblRadioCode,			   new TableLayoutPanelCellPosition(2, 8));
				algoLayoutTable1.SetCellPosition(txtRadioCode,			   new TableLayoutPanelCellPosition(3, 8));
				algoLayoutTable1.SetColumnSpan(txtRadioCode,			   1);


				// Line 12
				lblTruebungszahl.Visible                = false;
				// The hidden Truebungszahl pair is parked at (2,9)/(3,9), the cells txtNotice_2
				// and its label leave below.
				txtTruebungszahl.Visible                = false;

				algoLayoutTable1.SetCellPosition(lblTruebungszahl,		   new TableLayoutPanelCellPosition(2, 9));
				algoLayoutTable1.SetCellPosition(txtTruebungszahl,		   new TableLayoutPanelCellPosition(3, 9));
				algoLayoutTable1.SetColumnSpan(txtTruebungszahl,		   1);

										
				// Line 13
				algoLayoutTable1.SetCellPosition(lblSecurityCode,		   new TableLayoutPanelCellPosition(4, 11));
				// Security code moves down one row, from 10 to 11, making room for AllowedDate in
				// row 10.
				algoLayoutTable1.SetCellPosition(txtSecurityCode,		   new TableLayoutPanelCellPosition(5, 11));
				algoLayoutTable1.SetColumnSpan(txtSecurityCode,			   1);


				// Line 14
				algoLayoutTable1.SetCellPosition(lblNotice_2,		       new TableLayoutPanelCellPosition(4, 12));
				algoLayoutTable1.SetCellPosition(txtNotice_2,		       new TableLayoutPanelCellPosition(5, 12));
				algoLayoutTable1.SetColumnSpan(txtNotice_2,			       2);
				// With two columns and two rows from (5,12), txtNotice_2 covers columns 5 and 6 of
				// rows 12 and 13.
				algoLayoutTable1.SetRowSpan(txtNotice_2,			       2);



				// Changing the positions of stacker uniuqe controls
				// Line 15
				algoLayoutTable1.SetCellPosition(lblTypeOfDrive,          new TableLayoutPanelCellPosition(0, 10));
				// Type of drive moves from (4,7)/(5,7) on the right to (0,10)/(1,10) on the left,
				// the slot the gear unit left.
				algoLayoutTable1.SetCellPosition(cmbTypeOfDrive,          new TableLayoutPanelCellPosition(1, 10));
				algoLayoutTable1.SetColumnSpan(cmbTypeOfDrive,            1);
			
				algoLayoutTable1.SetCellPosition(lblBaujahr,              new TableLayoutPanelCellPosition(4, 3));
				// Baujahr moves from row 11 up to row 3 of the right half, the slot
				// FirstTimeAllowance left.
				algoLayoutTable1.SetCellPosition(txtBaujahr,              new TableLayoutPanelCellPosition(5, 3));
				algoLayoutTable1.SetColumnSpan(txtBaujahr,                1);


				// Line 17
				algoLayoutTable1.SetCellPosition(lblCarLocation,          new TableLayoutPanelCellPosition(4, 4));
				// Location moves from row 12 to row 4 of the right half.
				algoLayoutTable1.SetCellPosition(txtCarLocation,          new TableLayoutPanelCellPosition(5, 4));
				algoLayoutTable1.SetColumnSpan(txtCarLocation,            2);
			
				// Line 18
				algoLayoutTable1.SetCellPosition(lblStaplerId,            new TableLayoutPanelCellPosition(4, 5));
				// StaplerId moves from row 13 to row 5 of the right half.
				algoLayoutTable1.SetCellPosition(txtStaplerId,            new TableLayoutPanelCellPosition(5, 5));
				algoLayoutTable1.SetColumnSpan(txtStaplerId,              2);

				// Line 19
				algoLayoutTable1.SetCellPosition(lblMast,                 new TableLayoutPanelCellPosition(4, 6));
				// The mast panel moves from row 14 to row 6, spanning columns 5 and 6.
				algoLayoutTable1.SetCellPosition(pnlMast,                 new TableLayoutPanelCellPosition(5, 6));
				algoLayoutTable1.SetColumnSpan(pnlMast,                   2);

				// Line 20
				algoLayoutTable1.SetCellPosition(lblCabin,                new TableLayoutPanelCellPosition(4, 7));
				// The cabin panel moves from row 15 to row 7, spanning columns 5 and 6.
				algoLayoutTable1.SetCellPosition(pnlCabin,                new TableLayoutPanelCellPosition(5, 7));
				algoLayoutTable1.SetColumnSpan(pnlCabin,                  2);
							
				// Line 21
				algoLayoutTable1.SetCellPosition(lblBatteryType,          new TableLayoutPanelCellPosition(4, 8));
				// Battery type moves from the left half of row 17 to (4,8)/(5,8) on the right.
				algoLayoutTable1.SetCellPosition(txtBatteryType,          new TableLayoutPanelCellPosition(5, 8));
				algoLayoutTable1.SetColumnSpan(txtBatteryType,            2);

				lblLastLaermarmzertifikatCheck.Visible    = false;
				// The truck checks are hidden and parked at (2,11)/(3,11) and (2,12)/(3,12); the
				// TruckServiceActive block in the constructor can show them again there.
				txtLastLaermarmzertifikatCheck.Visible    = false;

				algoLayoutTable1.SetCellPosition(lblLastLaermarmzertifikatCheck, new TableLayoutPanelCellPosition(2, 11));
				algoLayoutTable1.SetCellPosition(txtLastLaermarmzertifikatCheck, new TableLayoutPanelCellPosition(3, 11));
				algoLayoutTable1.SetColumnSpan(txtLastLaermarmzertifikatCheck,   1);

				lblLastTachoCheck.Visible                 = false;
				txtLastTachoCheck.Visible                 = false;

				algoLayoutTable1.SetCellPosition(lblLastTachoCheck,       new TableLayoutPanelCellPosition(2, 12));
				algoLayoutTable1.SetCellPosition(txtLastTachoCheck,       new TableLayoutPanelCellPosition(3, 12));
				algoLayoutTable1.SetColumnSpan(txtLastTachoCheck,         1);


				// Line 14
				algoLayoutTable1.SetCellPosition(lblBatteryElectricityPower, new TableLayoutPanelCellPosition(0, 11));
				// Battery power moves from row 16 to row 11 of the left half, with the box
				// spanning two columns.
				algoLayoutTable1.SetCellPosition(txtBatteryElectricityPower, new TableLayoutPanelCellPosition(1, 11));
				algoLayoutTable1.SetColumnSpan(txtBatteryElectricityPower,   2);
			
				algoLayoutTable1.SetCellPosition(lblBatteryElectricalVoltage,new TableLayoutPanelCellPosition(0, 12));
				// Battery voltage moves from (2,16)/(3,16) to (0,12)/(1,12), directly below
				// battery power.
				algoLayoutTable1.SetCellPosition(txtBatteryElectricalVoltage,new TableLayoutPanelCellPosition(1, 12));
				algoLayoutTable1.SetColumnSpan(txtBatteryElectricalVoltage,  2);

			}
			catch(Exception exp)
			{
				// A failure stops the rearrangement at that point and is shown and logged; cells
				// already moved stay moved.
				MessageBox.Show("TabCarData::ChangeFieldPositionsInScreen()::See verlog.log for more details." + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::ChangeFieldPositionsInScreen():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Displayed items of car.
		/// </summary>
		private void ShowCarItems()
		{
			// Called by the CurrentCar setter. Each assignment to a control raises its change
			// handler, which writes the value back into currentCar and sets dataChanged.
			try
			{
				// Allgemein
				txtCarNr.Text                  = currentCar.CarNr.ToString();

				// DateTime.MinValue marks a missing date; in that case the picker keeps whatever
				// format and value it already had.
				if (currentCar.AllowedDate != DateTime.MinValue)
				{
					// Switching to Short with a real Value makes the picker show the date; the
					// CustomFormat set alongside is only used while Format is Custom.
					txtAllowedDate.Format				       = DateTimePickerFormat.Short;
					txtAllowedDate.CustomFormat				   = "dd.MM.yyyy";
					txtAllowedDate.Value			           = currentCar.AllowedDate;
				}
										
				if (currentCar.NextPickerlDate != DateTime.MinValue)
				{
					txtNextPickerlDate.Format				       = DateTimePickerFormat.Short;
					txtNextPickerlDate.CustomFormat				   = "dd.MM.yyyy";
					txtNextPickerlDate.Value			           = currentCar.NextPickerlDate;
				}

				if (currentCar.NextAuDate != DateTime.MinValue)
				{
					txtNextAuDate.Format			        = DateTimePickerFormat.Short;
					txtNextAuDate.CustomFormat				= "dd.MM.yyyy";
					txtNextAuDate.Value			            = currentCar.NextAuDate;
				}

				// Truck service
				if (currentCar.LastLaermzertifikatCheck != DateTime.MinValue)
				{
					txtLastLaermarmzertifikatCheck.Format	 = DateTimePickerFormat.Short;
					txtLastLaermarmzertifikatCheck.CustomFormat= "dd.MM.yyyy";
					txtLastLaermarmzertifikatCheck.Value	 = currentCar.LastLaermzertifikatCheck;
				}

				if (currentCar.LastTachoCheck != DateTime.MinValue)
				{
					txtLastTachoCheck.Format			     = DateTimePickerFormat.Short;
					txtLastTachoCheck.CustomFormat			 = "dd.MM.yyyy";
					txtLastTachoCheck.Value			         = currentCar.LastTachoCheck;
				}

				// Stagger and order picker
				if(currentCar.Baujahr != DateTime.MinValue)
				{
					txtBaujahr.Format						 = DateTimePickerFormat.Short;
					txtBaujahr.CustomFormat					 = "dd.MM.yyyy";
					txtBaujahr.Value						 = currentCar.Baujahr;
				}

				// Only positive numbers are written; for 0 or less the box keeps its current text.
				if(currentCar.EmptyWeight > 0.00)
				{
					txtEmptyWeight.Text                      = currentCar.EmptyWeight.ToString();
				}

				// Text fields are assigned without any check, so an empty value empties the box.
				txtEngineIdentificationNr.Text               = currentCar.EngineIdentificationNr;			

				if(currentCar.EnginePowerKw > 0.00)
				{
					txtEnginePowerKw.Text                    = currentCar.EnginePowerKw.ToString();
				}

				if (currentCar.FirstTimeAllowance != DateTime.MinValue)
				{
					txtFirstTimeAllowance.Format             = DateTimePickerFormat.Short;
					txtFirstTimeAllowance.CustomFormat       = "dd.MM.yyyy";
					txtFirstTimeAllowance.Value              = currentCar.FirstTimeAllowance;
				}

				if(currentCar.GrossWeight > 0.00)
				{
					txtGrossWeight.Text                      = currentCar.GrossWeight.ToString();
				}
				
				txtIdentificationNr.Text                     = currentCar.IdentificationNr;
				
				// Mileage follows the same positive-only rule as the weights.
				if(currentCar.CarKilometresMileage > 0.00)
				{
					txtKilometresMileage.Text                = currentCar.CarKilometresMileage.ToString();
				}	

				txtNationalerCode.Text                       = currentCar.NationalCode;
		
				if (currentCar.NextKlimaService != DateTime.MinValue)
				{
					txtNextKlimaService.Format               = DateTimePickerFormat.Short;
					txtNextKlimaService.CustomFormat         = "dd.MM.yyyy";
					txtNextKlimaService.Value                = currentCar.NextKlimaService;
				}

				if (currentCar.NextYearService != DateTime.MinValue)
				{
					txtNextYearService.Format                = DateTimePickerFormat.Short;
					txtNextYearService.CustomFormat          = "dd.MM.yyyy";
					txtNextYearService.Value                 = currentCar.NextYearService;
				}

				txtRadioCode.Text                            = currentCar.RadioCode;
				txtRegistrationNumber.Text                   = currentCar.CarRegistrationNumber;
				txtSecurityCode.Text                         = currentCar.SecurityCode;

				if(currentCar.SweptVolume > 0.00)
				{
					txtSweptVolume.Text                      = currentCar.SweptVolume.ToString();
				}

				txtTradeName.Text                            = currentCar.TradeName;

				if(currentCar.Truebungszahl > 0.00)
				{
					txtTruebungszahl.Text                    = currentCar.Truebungszahl.ToString();
				}

				// Define the kind of gear unit to combo box item
				bool found                                   = false;			
				// The car's gear unit is wrapped in a new GearUnitObject and compared by its
				// GearUnit string with each item's Tag; the loop stops at the first match.
				GearUnitObject mGearUnitObject               = new GearUnitObject(currentCar.KindOfGearUnit);
				for (int i = 0; ( (i < cmbKindOfGearUnit.Items.Count) && (!found) ); i++)
				{
					GearUnitObject mListGearUnitObject       = new GearUnitObject((GearUnitObject)((ClsComboBoxItem)cmbKindOfGearUnit.Items[i]).Tag);
					if (mGearUnitObject.GearUnit.Equals(mListGearUnitObject.GearUnit))
					{
						// The index comes from FindStringExact on the item texts, not from i, so
						// it relies on each item text being the GearUnit string, as
						// LoadKindOfGearUnitToComboBox sets it.
						cmbKindOfGearUnit.SelectedIndex      = cmbKindOfGearUnit.FindStringExact(mGearUnitObject.GearUnit);			
						found                                = true;
					}
				}

				// If the car has no kind of gear unit then the first gear unit object (empty object) must be set
				if (!found)
				{
					// With no match the blank item at index 0 is selected, and through its change
					// handler the car's gear unit becomes that blank object.
					if (cmbKindOfGearUnit.Items.Count > 0 ) cmbKindOfGearUnit.SelectedIndex = 0;  
				}

				// Define the manufacturer trade mark to combo box item
				found                                        = false;
				// The trade mark is compared by its TradeMark property against each item's Tag.
				ManufacturerTradeMark mManufacturerTradeMark = new ManufacturerTradeMark(currentCar.ManufacturerTradeMark);
				for (int i = 0; ( (i < cmbManufacturerTradeMark.Items.Count) && (!found) ); i++)
				{
					// Unlike the other loops, the Tag is cast and read directly without wrapping
					// it in a new object.
					ManufacturerTradeMark mListManufacturerTradeMark = (ManufacturerTradeMark)((ClsComboBoxItem)cmbManufacturerTradeMark.Items[i]).Tag;
					if (mManufacturerTradeMark.TradeMark.Equals(mListManufacturerTradeMark.TradeMark))
					{
						// Searched by item text, which LoadManufacturerTradeMarkToComboBox sets
						// from ToString() of the trade mark.
						cmbManufacturerTradeMark.SelectedIndex = cmbManufacturerTradeMark.FindStringExact(mManufacturerTradeMark.TradeMark);			
						found = true;
					}
				}

				// If the car has no manufacturer trade mark then the first configured trade marks object (empty object) will be set
				if (!found)
				{
					// Selecting index 0 makes cmbManufacturerTradeMark_SelectedIndexChanged store
					// a ManufacturerTradeMark built from the blank item's Tag.
					if (cmbManufacturerTradeMark.Items.Count > 0 ) cmbManufacturerTradeMark.SelectedIndex = 0;  
				}
				
				// Define the type of drive to combo box item
				found                                        = false;
				// The type of drive is compared by its TypeOfDrive string, the same string used as
				// item text.
				TypeOfDriveObject mTypeOfDriveObject         = new TypeOfDriveObject(currentCar.TypeOfDrive);
				for (int i = 0; ( (i < cmbTypeOfDrive.Items.Count) && (!found) ); i++)
				{
					TypeOfDriveObject mListTypeOfDriveObject = new TypeOfDriveObject((TypeOfDriveObject)((ClsComboBoxItem)cmbTypeOfDrive.Items[i]).Tag);
					if (mTypeOfDriveObject.TypeOfDrive.Equals(mListTypeOfDriveObject.TypeOfDrive))
					{
						cmbTypeOfDrive.SelectedIndex         = cmbTypeOfDrive.FindStringExact(mTypeOfDriveObject.TypeOfDrive);			
						found = true;
					}
				}

				// If the car has no drive then the first drives object (empty object) has to be set
				if (!found)
				{
					// Falls back to the blank first item, which the change handler then stores in
					// the car.
					if (cmbTypeOfDrive.Items.Count > 0 ) cmbTypeOfDrive.SelectedIndex = 0;
				}
				
				// Both notice boxes are filled regardless of StackerKfzActivated.
				txtNotice.Text                           = currentCar.Notice;
				txtNotice_2.Text						 = currentCar.Notice_2;

				// Stagger and order picker
				if (currentCar.NextBatteryService != DateTime.MinValue)
				{
					txtNextBatteryService.Format             = DateTimePickerFormat.Short;
					txtNextBatteryService.CustomFormat       = "dd.MM.yyyy";
					txtNextBatteryService.Value              = currentCar.NextBatteryService;
				}

				// Battery fields are filled whether or not StackerKfzActivated is set; only
				// location, StaplerId, mast and cabin depend on the flag below.
				txtBatteryElectricalVoltage.Text		 = currentCar.BatteryElectricalVoltage;
				txtBatteryElectricityPower.Text			 = currentCar.BatteryElectricityPower;
				txtBatteryType.Text						 = currentCar.BatteryType;

				if (ClsGlobal.cConfig.StackerKfzActivated)
				{
					// Define mast to combo box item
					txtCarLocation.Text					 = currentCar.CarLocation;				
					txtStaplerId.Text					 = currentCar.StaplerId;

					found                                = false;
					// currentCar.Mast is a string; it is wrapped in a CarMast so both sides are
					// compared through the Mast property.
					CarMast mCarMast						 = new CarMast(currentCar.Mast);
					for (int i = 0; ( (i < cmbMast.Items.Count) && (!found) ); i++)
					{
						CarMast mListCarMasts = new CarMast((CarMast)((ClsComboBoxItem)cmbMast.Items[i]).Tag);
						if (mCarMast.Mast.Equals(mListCarMasts.Mast))
						{
							cmbMast.SelectedIndex    = cmbMast.FindStringExact(mCarMast.Mast);			
							found                    = true;
						}
					}

					// If the car has no mast then the first masts object (empty object) must be set
					if (!found)
					{
						// Selecting index 0 stores the blank item's Mast string in the car through
						// cmbMast_SelectedIndexChanged.
						if (cmbMast.Items.Count > 0 ) cmbMast.SelectedIndex = 0;
					}

					// Define cabin to combo box item
					found                                = false;
					// currentCar.Cabin is a string; it is wrapped in a CarCabin so both sides are
					// compared through the Cabin property.
					CarCabin mCarCabin					 = new CarCabin(currentCar.Cabin);
					for (int i = 0; ( (i < cmbCabin.Items.Count) && (!found) ); i++)
					{
						CarCabin mListCarCabins = new CarCabin((CarCabin)((ClsComboBoxItem)cmbCabin.Items[i]).Tag);
						if (mCarCabin.Cabin.Equals(mListCarCabins.Cabin))
						{
							cmbCabin.SelectedIndex   = cmbCabin.FindStringExact(mCarCabin.Cabin);			
							found                    = true;
						}
					}

					// If the car has no cabin then the first cabins object (empty object) must be set
					if (!found)
					{
						// Selecting index 0 stores the blank item's Cabin string in the car
						// through cmbCabin_SelectedIndexChanged.
						if (cmbCabin.Items.Count > 0 ) cmbCabin.SelectedIndex = 0;
					}
				} 


				isLoaded = true;  // Set flag to true after all data (text box and combo box contents) has assigned to GUI 
			}
			catch(Exception exp)
			{
				// An exception, such as one from a null key string in an Equals call, skips every
				// later assignment; fields already set keep their new values.
				MessageBox.Show("TabCarData::ShowCarItems()::Error is occured!\nSee verlog.log for more details." + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::ShowCarItems():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Clear screen fields
		/// </summary>
		public void ClearFields()
		{
			try
			{
				// Replaces currentCar with a new empty Car; the controls below are then set to
				// show that empty car.
				currentCar                              = new Car();

				// Allgemein
				txtCarNr.Text                           = currentCar.CarNr.ToString();

				// Unlike ShowCarItems, each date here has an else branch that puts the picker back
				// to the blank custom format, so dates of the previous car do not stay visible.
				if (currentCar.AllowedDate != DateTime.MinValue)
				{
					txtAllowedDate.Format				= DateTimePickerFormat.Short;
					txtAllowedDate.CustomFormat			= "dd.MM.yyyy";
					txtAllowedDate.Value				= currentCar.AllowedDate;
				}
				else
				{
					txtAllowedDate.Format				= DateTimePickerFormat.Custom;
					txtAllowedDate.CustomFormat			= " ";
				}

				if (currentCar.NextPickerlDate != DateTime.MinValue)
				{
					txtNextPickerlDate.Format			= DateTimePickerFormat.Short;
					txtNextPickerlDate.CustomFormat		= "dd.MM.yyyy";
					txtNextPickerlDate.Value			= currentCar.NextPickerlDate;
				}
				else
				{
					txtNextPickerlDate.Format			= DateTimePickerFormat.Custom;
					txtNextPickerlDate.CustomFormat		= " ";
				}

				if (currentCar.NextAuDate != DateTime.MinValue)
				{
					txtNextAuDate.Format			    = DateTimePickerFormat.Short;
					txtNextAuDate.CustomFormat			= "dd.MM.yyyy";
					txtNextAuDate.Value			        = currentCar.NextAuDate;
				}
				else
				{
					txtNextAuDate.Format				= DateTimePickerFormat.Custom;
					txtNextAuDate.CustomFormat			= " ";
				}

				// Truck service
				if (currentCar.LastLaermzertifikatCheck != DateTime.MinValue)
				{
					txtLastLaermarmzertifikatCheck.Format		= DateTimePickerFormat.Short;
					txtLastLaermarmzertifikatCheck.CustomFormat	= "dd.MM.yyyy";
					txtLastLaermarmzertifikatCheck.Value		= currentCar.LastLaermzertifikatCheck;
				}
				else
				{
					txtLastLaermarmzertifikatCheck.Format		= DateTimePickerFormat.Custom;
					txtLastLaermarmzertifikatCheck.CustomFormat	= " ";
				}

				if (currentCar.LastTachoCheck != DateTime.MinValue)
				{
					txtLastTachoCheck.Format				= DateTimePickerFormat.Short;
					txtLastTachoCheck.CustomFormat			= "dd.MM.yyyy";
					txtLastTachoCheck.Value					= currentCar.LastTachoCheck;
				}
				else
				{
					txtLastTachoCheck.Format				= DateTimePickerFormat.Custom;
					txtLastTachoCheck.CustomFormat			= " ";
				}

				// Stagger and order picker
				if(currentCar.Baujahr != DateTime.MinValue)
				{
					txtBaujahr.Format						 = DateTimePickerFormat.Short;
					txtBaujahr.CustomFormat					 = "dd.MM.yyyy";
					txtBaujahr.Value						 = currentCar.Baujahr;
				}
				else
				{
					txtBaujahr.Format						= DateTimePickerFormat.Custom;
					txtBaujahr.CustomFormat					= " ";
				}

				// Numeric boxes are emptied directly; their handlers only write when
				// ClsUtil.IsNumeric accepts the text, and the kilometres handler also maps blank
				// text to 0.0.
				txtEmptyWeight.Text                     = "";
				txtEngineIdentificationNr.Text          = currentCar.EngineIdentificationNr;			
				txtEnginePowerKw.Text                   = "";

				if (currentCar.FirstTimeAllowance != DateTime.MinValue)
				{
					txtFirstTimeAllowance.Format        = DateTimePickerFormat.Short;
					txtFirstTimeAllowance.CustomFormat  = "dd.MM.yyyy";
					txtFirstTimeAllowance.Value         = currentCar.FirstTimeAllowance;
				}
				else
				{
					txtFirstTimeAllowance.Format        = DateTimePickerFormat.Custom;
					txtFirstTimeAllowance.CustomFormat  = " ";
				}

				txtGrossWeight.Text                     = "";
				txtIdentificationNr.Text                = currentCar.IdentificationNr;
				txtKilometresMileage.Text               = "";
				txtNationalerCode.Text                  = currentCar.NationalCode;
		
				if (currentCar.NextKlimaService != DateTime.MinValue)
				{
					txtNextKlimaService.Format          = DateTimePickerFormat.Short;
					txtNextKlimaService.CustomFormat    = "dd.MM.yyyy";
					txtNextKlimaService.Value           = currentCar.NextKlimaService;
				}
				else
				{
					txtNextKlimaService.Format          = DateTimePickerFormat.Custom;
					txtNextKlimaService.CustomFormat    = " ";
				}				
				
				if (currentCar.NextYearService != DateTime.MinValue)
				{
					txtNextYearService.Format           = DateTimePickerFormat.Short;
					txtNextYearService.CustomFormat     = "dd.MM.yyyy";
					txtNextYearService.Value            = currentCar.NextYearService;
				}
				else
				{
					txtNextYearService.Format           = DateTimePickerFormat.Custom;
					txtNextYearService.CustomFormat     = " ";
				}

				txtRadioCode.Text                       = currentCar.RadioCode;
				txtRegistrationNumber.Text              = currentCar.CarRegistrationNumber;
				txtSecurityCode.Text                    = currentCar.SecurityCode;
				txtSweptVolume.Text                     = "";
				txtTradeName.Text                       = currentCar.TradeName;
				txtTruebungszahl.Text                   = "";

				// Index 0 is the blank entry of each list, whose Tag the change handlers then
				// store in the new car.
				if (cmbKindOfGearUnit.Items.Count > 0) cmbKindOfGearUnit.SelectedIndex = 0;
				if (cmbManufacturerTradeMark.Items.Count > 0) cmbManufacturerTradeMark.SelectedIndex = 0;
				if (cmbTypeOfDrive.Items.Count > 0) cmbTypeOfDrive.SelectedIndex = 0;
				
				// Both notice boxes are emptied, and their handlers store the empty strings in the
				// new car.
				txtNotice.Text                          = "";
				txtNotice_2.Text						= "";

				if (currentCar.NextBatteryService != DateTime.MinValue)
				{
					txtNextBatteryService.Format             = DateTimePickerFormat.Short;
					txtNextBatteryService.CustomFormat       = "dd.MM.yyyy";
					txtNextBatteryService.Value              = currentCar.NextBatteryService;
				}
				else
				{
					txtNextBatteryService.Format             = DateTimePickerFormat.Custom;
					txtNextBatteryService.CustomFormat       = " ";
				}

				// Stagger and order picker
				if (ClsGlobal.cConfig.StackerKfzActivated)
				{
					// Only with StackerKfzActivated are location, StaplerId, battery texts, mast
					// and cabin reset; otherwise those hidden boxes keep their text.
					txtCarLocation.Text						= "";								
					txtStaplerId.Text						= "";

					txtBatteryElectricalVoltage.Text		= "";
					txtBatteryElectricityPower.Text			= "";
					txtBatteryType.Text						= "";

					if (cmbMast.Items.Count > 0) cmbMast.SelectedIndex = 0;
					if (cmbCabin.Items.Count > 0) cmbCabin.SelectedIndex = 0;
				} 

				// Cleared last because every assignment above ran through a change handler and set
				// the flag.
				dataChanged = false;
			}
			catch(Exception exp)
			{
				MessageBox.Show("TabCarData::ClearFields()::Error is occured!\nSee verlog.log for more details."+ "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::ClearFields():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Save car data if it changed by using address data tab (tabAddress of Screen frmContract).
		/// </summary>
		/// <param name="customerNr">NR of the customer to wich the car belongs.</param>
		public void SaveChangedCarData(long customerNr)
		{
			try
			{		
				// Nothing is written unless a handler has set dataChanged since the last fill or
				// clear.
				if(dataChanged)
				{
					// Update car if exist. If car not exist then insert car into database.			
					if(currentCar.Exist(currentCar.CarNr, customerNr, ClsGlobal.cConfig.ConnectionString))
					{	
						// Only the update path replaces an empty registration number with "-"; the
						// insert path below saves it as it is.
						if (currentCar.CarRegistrationNumber.Equals("")) currentCar.CarRegistrationNumber = "-";  // "-" als Wert für das Kennzeichen, denn Spalte "KENNZEICHEN" darf in der Oracle-Datenbank nicht NULL sein

						// On a false result the user gets the localized
						// TabCarData_msgSaveOfCarFailed text and nothing is retried.
						if (currentCar.UpdateCarDataFromDocument(customerNr, ClsGlobal.cConfig.ConnectionString))					
						{
							ClsLog.Instance.LOG_1("TabCarData::SaveChangedCarData()::Car data successfully updated into database. Car registration number: " + currentCar.CarRegistrationNumber, ClsGlobal.COMPONENT_CARS);
						} 
						else 
						{
							ClsLog.Instance.LOG_1("TabCarData::SaveChangedCarData()::Update of car data failed! Car registration number: " + currentCar.CarRegistrationNumber, ClsGlobal.COMPONENT_CARS);
							MessageBox.Show(ClsGlobal.cLanguage.Read("TabCarData_msgSaveOfCarFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
					else
					{
						// A car not yet stored for this customer is tied to customerNr and then
						// inserted with Save.
						currentCar.Customer.CustomerNr   = customerNr;
						if(currentCar.Save(ClsGlobal.cConfig.ConnectionString))    
						{
							ClsLog.Instance.LOG_1("TabCarData::SaveChangedCarData()::New car data successfully inserted into database. Car registration number: " + currentCar.CarRegistrationNumber, ClsGlobal.COMPONENT_CARS);
						} 
						else 
						{
							ClsLog.Instance.LOG_1("TabCarData::SaveChangedCarData()::Insert of new car into database failed! Car registration number: " + currentCar.CarRegistrationNumber, ClsGlobal.COMPONENT_CARS);
							MessageBox.Show(ClsGlobal.cLanguage.Read("TabCarData_msgSaveOfCarFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
				else
				{
					// Without edits only a log line is written. No path of this method clears
					// dataChanged, so a later call writes again unless the car is reassigned or
					// cleared first.
					ClsLog.Instance.LOG_1("TabCarData::SaveChangedCarData()::Car data not changed. Update is not necessary!", ClsGlobal.COMPONENT_CARS);
				}
			}
			catch(Exception exp)
			{
				// Exceptions from Exist, the update or Save end here; the user sees the message
				// and the method returns normally.
				MessageBox.Show("TabCarData::SaveChangedCarData()::Error is occured!\nSee verlog.log for more details." + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::SaveChangedCarData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Save car data if it changed by using address data tab (tabAddress of Screen frmContract).
		/// </summary>
		/// <param name="customerNr">NR of the customer to wich the car belongs.</param>
		/// <param name="conn">Actual database connection.</param>
		/// <param name="transaction">Actual database Transaction.</param>
		public bool SaveChangedCarData(long customerNr, OleDbConnection conn, OleDbTransaction transaction)
		{
			// Starts as false, so any path that does not reach a success branch, including an
			// exception, reports failure.
			bool retVal = false;

			try
			{		
				if (dataChanged)
				{
					// Update car if exist. If car not exist then insert car into database.			
					if (currentCar.Exist(currentCar.CarNr, customerNr, conn, transaction))
					{	
						if (currentCar.CarRegistrationNumber.Equals("")) currentCar.CarRegistrationNumber = "-";  // "-" als Wert für das Kennzeichen, denn Spalte "KENNZEICHEN" darf in der Oracle-Datenbank nicht NULL sein

						// Runs inside the caller's transaction; this method neither commits, rolls
						// back nor closes conn.
						if (currentCar.UpdateCarDataFromDocument(customerNr, conn, transaction))					
						{
							ClsLog.Instance.LOG_1("TabCarData::SaveChangedCarData()::Car data successfully updated. Car registration number: " + currentCar.CarRegistrationNumber, ClsGlobal.COMPONENT_CARS);
							retVal = true;
						} 
						else 
						{
							ClsLog.Instance.LOG_1("TabCarData::SaveChangedCarData()::Update of car data is failed! Car registration number: " + currentCar.CarRegistrationNumber, ClsGlobal.COMPONENT_CARS);
							MessageBox.Show(ClsGlobal.cLanguage.Read("TabCarData_msgSaveOfCarFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
					else
					{
						currentCar.Customer.CustomerNr = customerNr;
						if (currentCar.Save(conn, transaction))    
						{
							ClsLog.Instance.LOG_1("TabCarData::SaveChangedCarData()::New car data successfully inserted into database. Car registration number: " + currentCar.CarRegistrationNumber, ClsGlobal.COMPONENT_CARS);
							retVal = true;
						} 
						else 
						{
							ClsLog.Instance.LOG_1("TabCarData::SaveChangedCarData()::Insert of new car into database is failed! Car registration number: " + currentCar.CarRegistrationNumber, ClsGlobal.COMPONENT_CARS);
							MessageBox.Show(ClsGlobal.cLanguage.Read("TabCarData_msgSaveOfCarFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
				else
				{
					// No edits count as success, so true means there is nothing left to save for
					// this car.
					retVal = true;
					ClsLog.Instance.LOG_1("TabCarData::SaveChangedCarData()::Car data not changed. Update is not necessary!", ClsGlobal.COMPONENT_CARS);
				}
			}
			catch(Exception exp)
			{
				// Exceptions become false after the message and log entry, so they never reach the
				// caller.
				retVal = false;
				MessageBox.Show("TabCarData::SaveChangedCarData()::Error is occured!\nSee verlog.log for more details." + "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("TabCarData::SaveChangedCarData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}			
			return retVal;
		}
		
		/// <summary>
		///  Generate the number of a new car in the text box 
		/// </summary>
        private void txtCarNr_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Non-numeric text is ignored and the car keeps its number. If Int64.Parse still
				// throws, for example on a value beyond the Int64 range, the catch only logs it.
				if (isLoaded)
				{
					ClsUtil mUtil = new ClsUtil();
					if(mUtil.IsNumeric(txtCarNr.Text))
					{
						currentCar.CarNr   = Int64.Parse(txtCarNr.Text);
						dataChanged        = true;
					}
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtCarNr_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void cmbManufacturerTradeMark_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Builds a new ManufacturerTradeMark from the selected item's Tag. A
					// SelectedIndex of -1 makes the indexer throw; the catch logs it and the car
					// keeps its value.
					currentCar.ManufacturerTradeMark = new ManufacturerTradeMark((ManufacturerTradeMark)((ClsComboBoxItem)cmbManufacturerTradeMark.Items[cmbManufacturerTradeMark.SelectedIndex]).Tag);
					dataChanged = true;
				}
			}
			catch (Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::cmbManufacturerTradeMark_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		///  Generate the registrataion number of a new car in the text box 
		/// </summary>
		private void txtRegistrationNumber_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Takes the text as it stands; the KeyPress handler upper-cases typed letters,
					// but text assigned in code is not converted.
					currentCar.CarRegistrationNumber = txtRegistrationNumber.Text;
					dataChanged                      = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtRegistrationNumber_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtEngineIdentificationNr_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Stored as typed, up to the MaxLength of 50.
					currentCar.EngineIdentificationNr = txtEngineIdentificationNr.Text;
					dataChanged                       = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtEngineIdentificationNr_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtTradeName_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					currentCar.TradeName = txtTradeName.Text;
					dataChanged = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtTradeName_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtIdentificationNr_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Stored as typed; MaxLength, set in the constructor to 17 or 20, limits typed
					// input only.
					currentCar.IdentificationNr = txtIdentificationNr.Text;
					dataChanged                 = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtIdentificationNr_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtFirstTimeAllowance_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Any value change switches the picker from the blank look to Short so the
					// chosen date becomes visible.
					txtFirstTimeAllowance.Format        = DateTimePickerFormat.Short;
					txtFirstTimeAllowance.CustomFormat  = "dd.MM.yyyy";

					// Value includes the time of day the picker holds and is stored as is.
					currentCar.FirstTimeAllowance       = txtFirstTimeAllowance.Value;
					dataChanged                         = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtFirstTimeAllowance_ValueChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtSecurityCode_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					currentCar.SecurityCode = txtSecurityCode.Text;
					dataChanged = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtSecurityCode_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void cmbKindOfGearUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Stores the Tag object itself, the same instance the combo item holds, unlike
					// the trade mark handler, which builds a new object.
					currentCar.KindOfGearUnit = (GearUnitObject)((ClsComboBoxItem)cmbKindOfGearUnit.Items[cmbKindOfGearUnit.SelectedIndex]).Tag;
					dataChanged               = true;
				}
			}
			catch (Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::cmbKindOfGearUnit_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtNextYearService_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Same pattern as txtFirstTimeAllowance_ValueChanged: show the date, then
					// store it.
					txtNextYearService.Format                = DateTimePickerFormat.Short;
					txtNextYearService.CustomFormat          = "dd.MM.yyyy";

					currentCar.NextYearService               = txtNextYearService.Value;
					dataChanged                              = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtNextYearService_ValueChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtAllowedDate_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					txtAllowedDate.Format                = DateTimePickerFormat.Short;
					txtAllowedDate.CustomFormat          = "dd.MM.yyyy";

					// A date picked here replaces the value the CurrentCar setter may have
					// computed with GetAllowedDate.
					currentCar.AllowedDate               = txtAllowedDate.Value;
					dataChanged                          = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtAllowedDate_ValueChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtKilometresMileage_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					ClsUtil mUtil = new ClsUtil();
                    if (mUtil.IsNumeric(txtKilometresMileage.Text))
                    {
						// double.Parse follows the current culture; under a culture with a comma
						// as decimal separator, 1234,5 gives 1234.5.
						currentCar.CarKilometresMileage  = double.Parse(txtKilometresMileage.Text);
						dataChanged						 = true;
					}
                    else if (txtKilometresMileage.Text.Trim().Length == 0)
                    {
						currentCar.CarKilometresMileage  = 0.0;         // This is the example of an empty text box => set value of a car to 0.0
						dataChanged						 = true;
					}
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtKilometresMileage_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtEnginePowerKw_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					ClsUtil mUtil = new ClsUtil();
					if(mUtil.IsNumeric(txtEnginePowerKw.Text))
					{
						// Only numeric text is stored; emptying the box leaves the last numeric
						// value in the car, unlike the mileage handler.
						currentCar.EnginePowerKw = double.Parse(txtEnginePowerKw.Text);
						dataChanged              = true;
					}
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtEnginePowerKw_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtSweptVolume_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					ClsUtil mUtil = new ClsUtil();
					if(mUtil.IsNumeric(txtSweptVolume.Text))
					{
						// Same rule as the engine power: only text that ClsUtil.IsNumeric accepts
						// is parsed and stored.
						currentCar.SweptVolume   = double.Parse(txtSweptVolume.Text);
						dataChanged              = true;
					}
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtSweptVolume_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void cmbTypeOfDrive_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Stores the selected item's TypeOfDriveObject Tag itself in the car.
					currentCar.TypeOfDrive = (TypeOfDriveObject)((ClsComboBoxItem)cmbTypeOfDrive.Items[cmbTypeOfDrive.SelectedIndex]).Tag;
					dataChanged            = true;
				}
			}
			catch (Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::cmbTypeOfDrive_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtEmptyWeight_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					ClsUtil mUtil = new ClsUtil();
					if(mUtil.IsNumeric(txtEmptyWeight.Text))
					{
						// Only numeric text is parsed and stored; other text leaves the car's
						// empty weight unchanged.
						currentCar.EmptyWeight = double.Parse(txtEmptyWeight.Text);
						dataChanged            = true;
					}
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtEmptyWeight_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtGrossWeight_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					ClsUtil mUtil = new ClsUtil();
					if(mUtil.IsNumeric(txtGrossWeight.Text))
					{
						// Only numeric text is parsed and stored; other text leaves the car's
						// gross weight unchanged.
						currentCar.GrossWeight = double.Parse(txtGrossWeight.Text);
						dataChanged            = true;
					}
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtGrossWeight_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtRadioCode_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					currentCar.RadioCode = txtRadioCode.Text;
					dataChanged          = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtRadioCode_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtNationalerCode_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					currentCar.NationalCode = txtNationalerCode.Text;
					dataChanged             = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtNationalerCode_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtNextKlimaService_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					txtNextKlimaService.Format              = DateTimePickerFormat.Short;
					txtNextKlimaService.CustomFormat        = "dd.MM.yyyy";

					// Same pattern as the other date handlers: show the date, then store it.
					currentCar.NextKlimaService             = txtNextKlimaService.Value;
					dataChanged                             = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtNextKlimaService_ValueChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtTruebungszahl_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					ClsUtil mUtil = new ClsUtil();
                    if (mUtil.IsNumeric(txtTruebungszahl.Text))
                    {
						// Only numeric text is parsed and stored; emptying the box leaves the
						// previous value in the car.
						currentCar.Truebungszahl = double.Parse(txtTruebungszahl.Text);
						dataChanged              = true;
					}
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtTruebungszahl_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Show the ManufacturerTradeMark Screen to insert/update/delete manufacturer trade marks.
		/// </summary>
		private void cmdManufacturerTradeMarks_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The button stays disabled while the dialog is open; ShowDialog blocks until the
				// dialog closes.
				cmdManufacturerTradeMarks.Enabled  = false;
				frmManufacturerTradeMark  myScreen = new frmManufacturerTradeMark();    // Startet das Modul
				// Whenever the dialog raises DataChanged, the trade mark list of this control is
				// rebuilt.
				myScreen.DataChanged              += new System.EventHandler<System.EventArgs>(OnScreenManufacturerTradeMarkIsClosed);
				myScreen.ShowDialog();
				cmdManufacturerTradeMarks.Enabled  = true;
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::cmdManufacturerTradeMarks_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Set content of combo box trade mark after screen opearión says that data has changed
		/// </summary>
		private void OnScreenManufacturerTradeMarkIsClosed(object sender, System.EventArgs e)
		{
			// Rebuilds the list only; the previous selection is not restored, and currentCar keeps
			// the trade mark it had.
			LoadManufacturerTradeMarkToComboBox();				// Load new generated value to combobox
		}

		private void txtNextPickerlDate_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					txtNextPickerlDate.Format                = DateTimePickerFormat.Short;
					txtNextPickerlDate.CustomFormat          = "dd.MM.yyyy";

					// Same pattern as the other date handlers: show the date, then store it.
					currentCar.NextPickerlDate               = txtNextPickerlDate.Value;
					dataChanged                              = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtNextPickerlDate_ValueChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtNextAuDate_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					txtNextAuDate.Format                 = DateTimePickerFormat.Short;
					txtNextAuDate.CustomFormat           = "dd.MM.yyyy";

					// Stored even when the AU date is hidden by the country check or by stacker
					// mode.
					currentCar.NextAuDate                = txtNextAuDate.Value;
					dataChanged                          = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtNextAuDate_ValueChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Show the screen for masts.
		/// </summary>
		private void cmdMast_Click(object sender, EventArgs e)
		{
			try
			{
				cmdMast.Enabled                  = false;         // Prevent to open screen many time by user mouse action
				
				frmCarMast   myScreen = new frmCarMast();    // Startet das Modul
				// Whenever the mast dialog raises DataChanged, the mast list is rebuilt through
				// OnScreenMastDataChanged.
				myScreen.DataChanged += new System.EventHandler<System.EventArgs>(OnScreenMastDataChanged);
				myScreen.ShowDialog();

				cmdMast.Enabled     = true;
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::cmdMast_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}			
		}

		private void OnScreenMastDataChanged(object sender, EventArgs e)
		{
			// Rebuilds the mast list only; the car's stored Mast string is not reselected.
			LoadMastsToComboBox();
		}


		/// <summary>
		/// Show the screen for cabins.
		/// </summary>
		private void cmdCabin_Click(object sender, EventArgs e)
		{
			try
			{
				cmdCabin.Enabled                 = false;            // Prevent to open screen many time by user mouse action
				
				frmCarCabin   myScreen = new frmCarCabin();    // Startet das Modul
				// Whenever the cabin dialog raises DataChanged, the cabin list is rebuilt through
				// OnScreenCabinDataChanged.
				myScreen.DataChanged += new System.EventHandler<System.EventArgs>(OnScreenCabinDataChanged);
				myScreen.ShowDialog();

				cmdCabin.Enabled     = true;
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::cmdCabin_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}			
		}

		private void OnScreenCabinDataChanged(object sender, EventArgs e)
		{
			// Rebuilds the cabin list only; the car's stored Cabin string is not reselected.
			LoadCabinsToComboBox();
		}

		/// <summary>
		/// Select masts object if combo box selection has been changed
		/// </summary>
		private void cmbMast_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Only the Mast string of the selected CarMast is stored; choosing index 0
					// stores the blank item's Mast.
					currentCar.Mast  = ((CarMast)((ClsComboBoxItem)cmbMast.Items[cmbMast.SelectedIndex]).Tag).Mast;
					dataChanged      = true;
				}
			}
			catch (Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::cmbMast_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Select cabins object if combo box selection has been changed
		/// </summary>
		private void cmbCabin_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Only the Cabin string of the selected CarCabin is stored; choosing index 0
					// stores the blank item's Cabin.
					currentCar.Cabin  = ((CarCabin)((ClsComboBoxItem)cmbCabin.Items[cmbCabin.SelectedIndex]).Tag).Cabin;
					dataChanged       = true;
				}
			}
			catch (Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::cmbCabin_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtNotice_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					currentCar.Notice = txtNotice.Text;
					dataChanged = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtNotice_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtNotice_2_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Stored whatever StackerKfzActivated says, although the box is only visible
					// with that flag.
					currentCar.Notice_2 = txtNotice_2.Text;
					dataChanged = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtNotice_2_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtLastLaermarmzertifikatCheck_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					txtLastLaermarmzertifikatCheck.Format        = DateTimePickerFormat.Short;
					txtLastLaermarmzertifikatCheck.CustomFormat  = "dd.MM.yyyy";

					// The picker is named txtLastLaermarmzertifikatCheck while the Car property is
					// LastLaermzertifikatCheck; this line links the two.
					currentCar.LastLaermzertifikatCheck          = txtLastLaermarmzertifikatCheck.Value;
					dataChanged                                  = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtLastLaermarmzertifikatCheck_ValueChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtLastTachoCheck_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					txtLastTachoCheck.Format                = DateTimePickerFormat.Short;
					txtLastTachoCheck.CustomFormat          = "dd.MM.yyyy";

					// Same pattern as the other date handlers: show the date, then store it.
					currentCar.LastTachoCheck               = txtLastTachoCheck.Value;
					dataChanged                             = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtLastTachoCheck_ValueChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtBaujahr_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					txtBaujahr.Format                       = DateTimePickerFormat.Short;
					txtBaujahr.CustomFormat                 = "dd.MM.yyyy";

					// Same pattern as the other date handlers: show the date, then store it.
					currentCar.Baujahr                      = txtBaujahr.Value;
					dataChanged                             = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtBaujahr_ValueChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Lower case chars are converted to upper case. 
		/// </summary>
		private void txtRegistrationNumber_KeyPress(object sender, KeyPressEventArgs e)
		{	
			// Changes the character before the text box inserts it, so typed lower case letters
			// arrive as upper case; char.ToUpper follows the current culture.
			if(char.IsLower(e.KeyChar))
			{
				e.KeyChar = char.ToUpper(e.KeyChar);
			}			
		}

		/// <summary>
		/// Lower case chars are converted to upper case. 
		/// </summary>
		private void txtIdentificationNr_KeyPress(object sender, KeyPressEventArgs e)
		{	
			// Same conversion as for the registration number, applied to the identification
			// number.
			if(char.IsLower(e.KeyChar))
			{
				e.KeyChar = char.ToUpper(e.KeyChar);
			}			
		}

		private void txtStaplerId_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Stored as typed, up to the MaxLength of 20.
					currentCar.StaplerId = txtStaplerId.Text;
					dataChanged          = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtStaplerId_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtCarLocation_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Stored as typed, up to the MaxLength of 100.
					currentCar.CarLocation = txtCarLocation.Text;
					dataChanged			   = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtCarLocation_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}
        
		private void txtNextBatteryService_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					txtNextBatteryService.Format                = DateTimePickerFormat.Short;
					txtNextBatteryService.CustomFormat          = "dd.MM.yyyy";

					// Same pattern as the other date handlers: show the date, then store it.
					currentCar.NextBatteryService               = txtNextBatteryService.Value;
					dataChanged                                 = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtNextBatteryService_ValueChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtBatteryElectricityPower_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Stored as text without parsing, so any characters typed are kept.
					currentCar.BatteryElectricityPower = txtBatteryElectricityPower.Text;
					dataChanged			               = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtBatteryElectricityPower_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtBatteryElectricalVoltage_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Stored as text without parsing, like the battery power.
					currentCar.BatteryElectricalVoltage = txtBatteryElectricalVoltage.Text;
					dataChanged			               = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtBatteryElectricalVoltage_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		private void txtBatteryType_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (isLoaded)
				{
					// Stored as typed, up to the MaxLength of 30.
					currentCar.BatteryType = txtBatteryType.Text;
					dataChanged			   = true;
				}
			}
			catch(Exception exp)
			{	
				ClsLog.Instance.LOG_ERR("TabCarData::txtBatteryType_TextChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds objects created with it in InitializeComponent, such as
			// algoLayoutTable1; the child controls are disposed by base.Dispose.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabCarData));
            this.algoLayoutTable1 = new AlgoLayoutTable(this.components);
            this.txtCarLocation = new AlgoMaskedTextBox();
            this.lblCarLocation = new System.Windows.Forms.Label();
            this.txtCarNr = new AlgoMaskedTextBox();
            this.lblCabin = new System.Windows.Forms.Label();
            this.pnlCabin = new System.Windows.Forms.Panel();
            this.cmdCabin = new System.Windows.Forms.Button();
            this.cmbCabin = new System.Windows.Forms.ComboBox();
            this.txtNotice = new AlgoMaskedTextBox();
            this.txtStaplerId = new AlgoMaskedTextBox();
            this.lblStaplerId = new System.Windows.Forms.Label();
            this.pnlMast = new System.Windows.Forms.Panel();
            this.cmdMast = new System.Windows.Forms.Button();
            this.cmbMast = new System.Windows.Forms.ComboBox();
            this.lblMast = new System.Windows.Forms.Label();
            this.lblBaujahr = new System.Windows.Forms.Label();
            this.txtBaujahr = new System.Windows.Forms.DateTimePicker();
            this.lblNextBatteryService = new System.Windows.Forms.Label();
            this.txtNextBatteryService = new System.Windows.Forms.DateTimePicker();
            this.lblBatteryElectricityPower = new System.Windows.Forms.Label();
            this.txtBatteryElectricityPower = new AlgoMaskedTextBox();
            this.lblBatteryType = new System.Windows.Forms.Label();
            this.txtBatteryType = new AlgoMaskedTextBox();
            this.lblNextYearService = new System.Windows.Forms.Label();
            this.txtNextYearService = new System.Windows.Forms.DateTimePicker();
            this.lblNextPickerlDate = new System.Windows.Forms.Label();
            this.txtNextPickerlDate = new System.Windows.Forms.DateTimePicker();
            this.lblEngineIdentificationNr = new System.Windows.Forms.Label();
            this.txtEngineIdentificationNr = new AlgoMaskedTextBox();
            this.lblRegistrationNumber = new System.Windows.Forms.Label();
            this.txtRegistrationNumber = new AlgoMaskedTextBox();
            this.txtIdentificationNr = new AlgoMaskedTextBox();
            this.lblIdentificationNr = new System.Windows.Forms.Label();
            this.lblManufacturerTradeMark = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdManufacturerTradeMarks = new System.Windows.Forms.Button();
            this.cmbManufacturerTradeMark = new System.Windows.Forms.ComboBox();
            this.lblTradeName = new System.Windows.Forms.Label();
            this.txtTradeName = new AlgoMaskedTextBox();
            this.lblEnginePowerKw = new System.Windows.Forms.Label();
            this.txtEnginePowerKw = new AlgoMaskedTextBox();
            this.lblEmptyWeight = new System.Windows.Forms.Label();
            this.txtEmptyWeight = new AlgoMaskedTextBox();
            this.lblGrossWeight = new System.Windows.Forms.Label();
            this.txtGrossWeight = new AlgoMaskedTextBox();
            this.lblNextKlimaService = new System.Windows.Forms.Label();
            this.txtNextKlimaService = new System.Windows.Forms.DateTimePicker();
            this.lblNextAuDate = new System.Windows.Forms.Label();
            this.txtNextAuDate = new System.Windows.Forms.DateTimePicker();
            this.lblKilometresMileage = new System.Windows.Forms.Label();
            this.txtKilometresMileage = new AlgoMaskedTextBox();
            this.lblFirstTimeAllowance = new System.Windows.Forms.Label();
            this.txtFirstTimeAllowance = new System.Windows.Forms.DateTimePicker();
            this.lblAllowedDate = new System.Windows.Forms.Label();
            this.txtAllowedDate = new System.Windows.Forms.DateTimePicker();
            this.txtRadioCode = new AlgoMaskedTextBox();
            this.lblRadioCode = new System.Windows.Forms.Label();
            this.lblTypeOfDrive = new System.Windows.Forms.Label();
            this.cmbTypeOfDrive = new System.Windows.Forms.ComboBox();
            this.txtSweptVolume = new AlgoMaskedTextBox();
            this.lblSweptVolume = new System.Windows.Forms.Label();
            this.lblNationalerCode = new System.Windows.Forms.Label();
            this.txtNationalerCode = new AlgoMaskedTextBox();
            this.lblTruebungszahl = new System.Windows.Forms.Label();
            this.txtTruebungszahl = new AlgoMaskedTextBox();
            this.lblNotice = new System.Windows.Forms.Label();
            this.lblLastTachoCheck = new System.Windows.Forms.Label();
            this.txtLastTachoCheck = new System.Windows.Forms.DateTimePicker();
            this.txtLastLaermarmzertifikatCheck = new System.Windows.Forms.DateTimePicker();
            this.lblLastLaermarmzertifikatCheck = new System.Windows.Forms.Label();
            this.lblKindOfGearUnit = new System.Windows.Forms.Label();
            this.cmbKindOfGearUnit = new System.Windows.Forms.ComboBox();
            this.txtSecurityCode = new AlgoMaskedTextBox();
            this.lblSecurityCode = new System.Windows.Forms.Label();
            this.lblBatteryElectricalVoltage = new System.Windows.Forms.Label();
            this.txtBatteryElectricalVoltage = new AlgoMaskedTextBox();
            this.txtNotice_2 = new AlgoMaskedTextBox();
            this.lblNotice_2 = new System.Windows.Forms.Label();
            this.algoLayoutTable1.SuspendLayout();
            this.pnlCabin.SuspendLayout();
            this.pnlMast.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // algoLayoutTable1
            // 
            this.algoLayoutTable1.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable1.ColumnCount = 7;
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.algoLayoutTable1.Controls.Add(this.txtCarLocation, 5, 12);
            this.algoLayoutTable1.Controls.Add(this.lblCarLocation, 4, 12);
            this.algoLayoutTable1.Controls.Add(this.txtCarNr, 3, 0);
            this.algoLayoutTable1.Controls.Add(this.lblCabin, 4, 15);
            this.algoLayoutTable1.Controls.Add(this.pnlCabin, 5, 15);
            this.algoLayoutTable1.Controls.Add(this.txtNotice, 1, 13);
            this.algoLayoutTable1.Controls.Add(this.txtStaplerId, 5, 13);
            this.algoLayoutTable1.Controls.Add(this.lblStaplerId, 4, 13);
            this.algoLayoutTable1.Controls.Add(this.pnlMast, 5, 14);
            this.algoLayoutTable1.Controls.Add(this.lblMast, 4, 14);
            this.algoLayoutTable1.Controls.Add(this.lblBaujahr, 4, 11);
            this.algoLayoutTable1.Controls.Add(this.txtBaujahr, 5, 11);
            this.algoLayoutTable1.Controls.Add(this.lblNextBatteryService, 0, 15);
            this.algoLayoutTable1.Controls.Add(this.txtNextBatteryService, 1, 15);
            this.algoLayoutTable1.Controls.Add(this.lblBatteryElectricityPower, 0, 16);
            this.algoLayoutTable1.Controls.Add(this.txtBatteryElectricityPower, 1, 16);
            this.algoLayoutTable1.Controls.Add(this.lblBatteryType, 0, 17);
            this.algoLayoutTable1.Controls.Add(this.txtBatteryType, 1, 17);
            this.algoLayoutTable1.Controls.Add(this.lblNextYearService, 0, 0);
            this.algoLayoutTable1.Controls.Add(this.txtNextYearService, 1, 0);
            this.algoLayoutTable1.Controls.Add(this.lblNextPickerlDate, 0, 1);
            this.algoLayoutTable1.Controls.Add(this.txtNextPickerlDate, 1, 1);
            this.algoLayoutTable1.Controls.Add(this.lblEngineIdentificationNr, 0, 6);
            this.algoLayoutTable1.Controls.Add(this.txtEngineIdentificationNr, 1, 6);
            this.algoLayoutTable1.Controls.Add(this.lblRegistrationNumber, 0, 2);
            this.algoLayoutTable1.Controls.Add(this.txtRegistrationNumber, 1, 2);
            this.algoLayoutTable1.Controls.Add(this.txtIdentificationNr, 1, 3);
            this.algoLayoutTable1.Controls.Add(this.lblIdentificationNr, 0, 3);
            this.algoLayoutTable1.Controls.Add(this.lblManufacturerTradeMark, 0, 4);
            this.algoLayoutTable1.Controls.Add(this.panel1, 1, 4);
            this.algoLayoutTable1.Controls.Add(this.lblTradeName, 0, 5);
            this.algoLayoutTable1.Controls.Add(this.txtTradeName, 1, 5);
            this.algoLayoutTable1.Controls.Add(this.lblEnginePowerKw, 0, 7);
            this.algoLayoutTable1.Controls.Add(this.txtEnginePowerKw, 1, 7);
            this.algoLayoutTable1.Controls.Add(this.lblEmptyWeight, 0, 8);
            this.algoLayoutTable1.Controls.Add(this.txtEmptyWeight, 1, 8);
            this.algoLayoutTable1.Controls.Add(this.lblGrossWeight, 0, 9);
            this.algoLayoutTable1.Controls.Add(this.txtGrossWeight, 1, 9);
            this.algoLayoutTable1.Controls.Add(this.lblNextKlimaService, 4, 0);
            this.algoLayoutTable1.Controls.Add(this.txtNextKlimaService, 5, 0);
            this.algoLayoutTable1.Controls.Add(this.lblNextAuDate, 4, 1);
            this.algoLayoutTable1.Controls.Add(this.txtNextAuDate, 5, 1);
            this.algoLayoutTable1.Controls.Add(this.lblKilometresMileage, 4, 2);
            this.algoLayoutTable1.Controls.Add(this.txtKilometresMileage, 5, 2);
            this.algoLayoutTable1.Controls.Add(this.lblFirstTimeAllowance, 4, 3);
            this.algoLayoutTable1.Controls.Add(this.txtFirstTimeAllowance, 5, 3);
            this.algoLayoutTable1.Controls.Add(this.lblAllowedDate, 4, 4);
            this.algoLayoutTable1.Controls.Add(this.txtAllowedDate, 5, 4);
            this.algoLayoutTable1.Controls.Add(this.txtRadioCode, 5, 8);
            this.algoLayoutTable1.Controls.Add(this.lblRadioCode, 4, 8);
            this.algoLayoutTable1.Controls.Add(this.lblTypeOfDrive, 4, 7);
            this.algoLayoutTable1.Controls.Add(this.cmbTypeOfDrive, 5, 7);
            this.algoLayoutTable1.Controls.Add(this.txtSweptVolume, 5, 6);
            this.algoLayoutTable1.Controls.Add(this.lblSweptVolume, 4, 6);
            this.algoLayoutTable1.Controls.Add(this.lblNationalerCode, 4, 5);
            this.algoLayoutTable1.Controls.Add(this.txtNationalerCode, 5, 5);
            this.algoLayoutTable1.Controls.Add(this.lblTruebungszahl, 4, 9);
            this.algoLayoutTable1.Controls.Add(this.txtTruebungszahl, 5, 9);
            this.algoLayoutTable1.Controls.Add(this.lblNotice, 0, 13);
            this.algoLayoutTable1.Controls.Add(this.lblLastTachoCheck, 0, 12);
            this.algoLayoutTable1.Controls.Add(this.txtLastTachoCheck, 1, 12);
            this.algoLayoutTable1.Controls.Add(this.txtLastLaermarmzertifikatCheck, 1, 11);
            this.algoLayoutTable1.Controls.Add(this.lblLastLaermarmzertifikatCheck, 0, 11);
            this.algoLayoutTable1.Controls.Add(this.lblKindOfGearUnit, 0, 10);
            this.algoLayoutTable1.Controls.Add(this.cmbKindOfGearUnit, 1, 10);
            this.algoLayoutTable1.Controls.Add(this.txtSecurityCode, 5, 10);
            this.algoLayoutTable1.Controls.Add(this.lblSecurityCode, 4, 10);
            this.algoLayoutTable1.Controls.Add(this.lblBatteryElectricalVoltage, 2, 16);
            this.algoLayoutTable1.Controls.Add(this.txtBatteryElectricalVoltage, 3, 16);
            this.algoLayoutTable1.Controls.Add(this.txtNotice_2, 3, 9);
            this.algoLayoutTable1.Controls.Add(this.lblNotice_2, 2, 9);
            this.algoLayoutTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable1.Location = new System.Drawing.Point(0, 0);
            this.algoLayoutTable1.Name = "algoLayoutTable1";
            this.algoLayoutTable1.RowCount = 18;
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable1.Size = new System.Drawing.Size(997, 583);
            this.algoLayoutTable1.TabIndex = 0;
            // 
            // txtCarLocation
            // 
            this.txtCarLocation.AlgoErrorAvailable = false;
            this.txtCarLocation.AlgoFilter = "";
            this.txtCarLocation.AlgoIsInputRequired = false;
            this.txtCarLocation.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCarLocation.AlgoLanguageStrings")));
            this.txtCarLocation.AlgoMasked = Mask.None;
            this.txtCarLocation.AlgoPlayErrorSound = true;
            this.txtCarLocation.AlgoToolTipTitle = "Verlog";
            this.txtCarLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTable1.SetColumnSpan(this.txtCarLocation, 2);
            this.txtCarLocation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarLocation.Location = new System.Drawing.Point(756, 364);
            this.txtCarLocation.MaxLength = 100;
            this.txtCarLocation.Name = "txtCarLocation";
            this.txtCarLocation.Size = new System.Drawing.Size(238, 22);
            this.txtCarLocation.TabIndex = 25;
            this.txtCarLocation.TextChanged += new System.EventHandler(this.txtCarLocation_TextChanged);
            // 
            // lblCarLocation
            // 
            this.lblCarLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblCarLocation.AutoSize = true;
            this.lblCarLocation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCarLocation.ForeColor = System.Drawing.Color.Black;
            this.lblCarLocation.Location = new System.Drawing.Point(576, 367);
            this.lblCarLocation.Name = "lblCarLocation";
            this.lblCarLocation.Size = new System.Drawing.Size(74, 16);
            this.lblCarLocation.TabIndex = 131;
            this.lblCarLocation.Text = "Standort---";
            // 
            // txtCarNr
            // 
            this.txtCarNr.AlgoErrorAvailable = false;
            this.txtCarNr.AlgoFilter = "";
            this.txtCarNr.AlgoIsInputRequired = false;
            this.txtCarNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCarNr.AlgoLanguageStrings")));
            this.txtCarNr.AlgoMasked = Mask.None;
            this.txtCarNr.AlgoPlayErrorSound = true;
            this.txtCarNr.AlgoToolTipTitle = "Verlog";
            this.txtCarNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtCarNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarNr.Location = new System.Drawing.Point(450, 4);
            this.txtCarNr.MaxLength = 255;
            this.txtCarNr.Name = "txtCarNr";
            this.txtCarNr.Size = new System.Drawing.Size(49, 22);
            this.txtCarNr.TabIndex = 1;
            this.txtCarNr.Visible = false;
            this.txtCarNr.TextChanged += new System.EventHandler(this.txtCarNr_TextChanged);
            // 
            // lblCabin
            // 
            this.lblCabin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblCabin.AutoSize = true;
            this.lblCabin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCabin.ForeColor = System.Drawing.Color.Black;
            this.lblCabin.Location = new System.Drawing.Point(576, 457);
            this.lblCabin.Name = "lblCabin";
            this.lblCabin.Size = new System.Drawing.Size(65, 16);
            this.lblCabin.TabIndex = 121;
            this.lblCabin.Text = "Kabine---";
            // 
            // pnlCabin
            // 
            this.algoLayoutTable1.SetColumnSpan(this.pnlCabin, 2);
            this.pnlCabin.Controls.Add(this.cmdCabin);
            this.pnlCabin.Controls.Add(this.cmbCabin);
            this.pnlCabin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCabin.Location = new System.Drawing.Point(754, 453);
            this.pnlCabin.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.pnlCabin.Name = "pnlCabin";
            this.pnlCabin.Size = new System.Drawing.Size(240, 24);
            this.pnlCabin.TabIndex = 31;
            // 
            // cmdCabin
            // 
            this.cmdCabin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCabin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCabin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdCabin.Location = new System.Drawing.Point(121, -1);
            this.cmdCabin.Name = "cmdCabin";
            this.cmdCabin.Size = new System.Drawing.Size(46, 23);
            this.cmdCabin.TabIndex = 1;
            this.cmdCabin.Text = "...";
            this.cmdCabin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCabin.UseVisualStyleBackColor = true;
            this.cmdCabin.Click += new System.EventHandler(this.cmdCabin_Click);
            // 
            // cmbCabin
            // 
            this.cmbCabin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCabin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCabin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCabin.FormattingEnabled = true;
            this.cmbCabin.Location = new System.Drawing.Point(1, 0);
            this.cmbCabin.MaxLength = 80;
            this.cmbCabin.Name = "cmbCabin";
            this.cmbCabin.Size = new System.Drawing.Size(109, 24);
            this.cmbCabin.TabIndex = 0;
            this.cmbCabin.SelectedIndexChanged += new System.EventHandler(this.cmbCabin_SelectedIndexChanged);
            // 
            // txtNotice
            // 
            this.txtNotice.AlgoErrorAvailable = false;
            this.txtNotice.AlgoFilter = "";
            this.txtNotice.AlgoIsInputRequired = false;
            this.txtNotice.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNotice.AlgoLanguageStrings")));
            this.txtNotice.AlgoMasked = Mask.None;
            this.txtNotice.AlgoPlayErrorSound = true;
            this.txtNotice.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable1.SetColumnSpan(this.txtNotice, 3);
            this.txtNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotice.Location = new System.Drawing.Point(181, 393);
            this.txtNotice.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtNotice.MaxLength = 255;
            this.txtNotice.Multiline = true;
            this.txtNotice.Name = "txtNotice";
            this.algoLayoutTable1.SetRowSpan(this.txtNotice, 2);
            this.txtNotice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotice.Size = new System.Drawing.Size(389, 54);
            this.txtNotice.TabIndex = 26;
            this.txtNotice.TextChanged += new System.EventHandler(this.txtNotice_TextChanged);
            // 
            // txtStaplerId
            // 
            this.txtStaplerId.AlgoErrorAvailable = false;
            this.txtStaplerId.AlgoFilter = "";
            this.txtStaplerId.AlgoIsInputRequired = false;
            this.txtStaplerId.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtStaplerId.AlgoLanguageStrings")));
            this.txtStaplerId.AlgoMasked = Mask.None;
            this.txtStaplerId.AlgoPlayErrorSound = true;
            this.txtStaplerId.AlgoToolTipTitle = "Verlog";
            this.txtStaplerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.algoLayoutTable1.SetColumnSpan(this.txtStaplerId, 2);
            this.txtStaplerId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStaplerId.Location = new System.Drawing.Point(756, 394);
            this.txtStaplerId.MaxLength = 20;
            this.txtStaplerId.Name = "txtStaplerId";
            this.txtStaplerId.Size = new System.Drawing.Size(220, 22);
            this.txtStaplerId.TabIndex = 27;
            this.txtStaplerId.TextChanged += new System.EventHandler(this.txtStaplerId_TextChanged);
            // 
            // lblStaplerId
            // 
            this.lblStaplerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblStaplerId.AutoSize = true;
            this.lblStaplerId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaplerId.ForeColor = System.Drawing.Color.Black;
            this.lblStaplerId.Location = new System.Drawing.Point(576, 397);
            this.lblStaplerId.Name = "lblStaplerId";
            this.lblStaplerId.Size = new System.Drawing.Size(83, 16);
            this.lblStaplerId.TabIndex = 129;
            this.lblStaplerId.Text = "Stapler-ID---";
            // 
            // pnlMast
            // 
            this.algoLayoutTable1.SetColumnSpan(this.pnlMast, 2);
            this.pnlMast.Controls.Add(this.cmdMast);
            this.pnlMast.Controls.Add(this.cmbMast);
            this.pnlMast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMast.Location = new System.Drawing.Point(754, 423);
            this.pnlMast.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.pnlMast.Name = "pnlMast";
            this.pnlMast.Size = new System.Drawing.Size(240, 24);
            this.pnlMast.TabIndex = 29;
            // 
            // cmdMast
            // 
            this.cmdMast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmdMast.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMast.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdMast.Location = new System.Drawing.Point(184, -1);
            this.cmdMast.Name = "cmdMast";
            this.cmdMast.Size = new System.Drawing.Size(46, 23);
            this.cmdMast.TabIndex = 1;
            this.cmdMast.Text = "...";
            this.cmdMast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdMast.UseVisualStyleBackColor = true;
            this.cmdMast.Click += new System.EventHandler(this.cmdMast_Click);
            // 
            // cmbMast
            // 
            this.cmbMast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbMast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMast.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMast.FormattingEnabled = true;
            this.cmbMast.Location = new System.Drawing.Point(0, 0);
            this.cmbMast.MaxLength = 80;
            this.cmbMast.Name = "cmbMast";
            this.cmbMast.Size = new System.Drawing.Size(175, 24);
            this.cmbMast.TabIndex = 0;
            this.cmbMast.SelectedIndexChanged += new System.EventHandler(this.cmbMast_SelectedIndexChanged);
            // 
            // lblMast
            // 
            this.lblMast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblMast.AutoSize = true;
            this.lblMast.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMast.ForeColor = System.Drawing.Color.Black;
            this.lblMast.Location = new System.Drawing.Point(576, 427);
            this.lblMast.Name = "lblMast";
            this.lblMast.Size = new System.Drawing.Size(49, 16);
            this.lblMast.TabIndex = 119;
            this.lblMast.Text = "Mast---";
            // 
            // lblBaujahr
            // 
            this.lblBaujahr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblBaujahr.AutoSize = true;
            this.lblBaujahr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaujahr.ForeColor = System.Drawing.Color.Black;
            this.lblBaujahr.Location = new System.Drawing.Point(576, 337);
            this.lblBaujahr.Name = "lblBaujahr";
            this.lblBaujahr.Size = new System.Drawing.Size(70, 16);
            this.lblBaujahr.TabIndex = 132;
            this.lblBaujahr.Text = "Baujahr---";
            // 
            // txtBaujahr
            // 
            this.txtBaujahr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtBaujahr.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtBaujahr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaujahr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtBaujahr.Location = new System.Drawing.Point(756, 334);
            this.txtBaujahr.Name = "txtBaujahr";
            this.txtBaujahr.Size = new System.Drawing.Size(107, 22);
            this.txtBaujahr.TabIndex = 23;
            this.txtBaujahr.ValueChanged += new System.EventHandler(this.txtBaujahr_ValueChanged);
            // 
            // lblNextBatteryService
            // 
            this.lblNextBatteryService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextBatteryService.AutoSize = true;
            this.lblNextBatteryService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextBatteryService.ForeColor = System.Drawing.Color.Black;
            this.lblNextBatteryService.Location = new System.Drawing.Point(3, 450);
            this.lblNextBatteryService.Name = "lblNextBatteryService";
            this.lblNextBatteryService.Size = new System.Drawing.Size(115, 30);
            this.lblNextBatteryService.TabIndex = 139;
            this.lblNextBatteryService.Text = "Nächstes Batterieservice---";
            // 
            // txtNextBatteryService
            // 
            this.txtNextBatteryService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtNextBatteryService.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtNextBatteryService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextBatteryService.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtNextBatteryService.Location = new System.Drawing.Point(183, 454);
            this.txtNextBatteryService.Name = "txtNextBatteryService";
            this.txtNextBatteryService.Size = new System.Drawing.Size(105, 22);
            this.txtNextBatteryService.TabIndex = 30;
            this.txtNextBatteryService.ValueChanged += new System.EventHandler(this.txtNextBatteryService_ValueChanged);
            // 
            // lblBatteryElectricityPower
            // 
            this.lblBatteryElectricityPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblBatteryElectricityPower.AutoSize = true;
            this.lblBatteryElectricityPower.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryElectricityPower.ForeColor = System.Drawing.Color.Black;
            this.lblBatteryElectricityPower.Location = new System.Drawing.Point(3, 487);
            this.lblBatteryElectricityPower.Name = "lblBatteryElectricityPower";
            this.lblBatteryElectricityPower.Size = new System.Drawing.Size(167, 16);
            this.lblBatteryElectricityPower.TabIndex = 141;
            this.lblBatteryElectricityPower.Text = "batteryElectricityPower---";
            // 
            // txtBatteryElectricityPower
            // 
            this.txtBatteryElectricityPower.AlgoErrorAvailable = false;
            this.txtBatteryElectricityPower.AlgoFilter = "";
            this.txtBatteryElectricityPower.AlgoIsInputRequired = false;
            this.txtBatteryElectricityPower.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBatteryElectricityPower.AlgoLanguageStrings")));
            this.txtBatteryElectricityPower.AlgoMasked = Mask.None;
            this.txtBatteryElectricityPower.AlgoPlayErrorSound = true;
            this.txtBatteryElectricityPower.AlgoToolTipTitle = "Verlog";
            this.txtBatteryElectricityPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtBatteryElectricityPower.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatteryElectricityPower.Location = new System.Drawing.Point(183, 484);
            this.txtBatteryElectricityPower.MaxLength = 7;
            this.txtBatteryElectricityPower.Name = "txtBatteryElectricityPower";
            this.txtBatteryElectricityPower.Size = new System.Drawing.Size(141, 22);
            this.txtBatteryElectricityPower.TabIndex = 32;
            this.txtBatteryElectricityPower.TextChanged += new System.EventHandler(this.txtBatteryElectricityPower_TextChanged);
            // 
            // lblBatteryType
            // 
            this.lblBatteryType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblBatteryType.AutoSize = true;
            this.lblBatteryType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryType.ForeColor = System.Drawing.Color.Black;
            this.lblBatteryType.Location = new System.Drawing.Point(3, 538);
            this.lblBatteryType.Name = "lblBatteryType";
            this.lblBatteryType.Size = new System.Drawing.Size(95, 16);
            this.lblBatteryType.TabIndex = 145;
            this.lblBatteryType.Text = "BatteryType---";
            // 
            // txtBatteryType
            // 
            this.txtBatteryType.AlgoErrorAvailable = false;
            this.txtBatteryType.AlgoFilter = "";
            this.txtBatteryType.AlgoIsInputRequired = false;
            this.txtBatteryType.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBatteryType.AlgoLanguageStrings")));
            this.txtBatteryType.AlgoMasked = Mask.None;
            this.txtBatteryType.AlgoPlayErrorSound = true;
            this.txtBatteryType.AlgoToolTipTitle = "Verlog";
            this.txtBatteryType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtBatteryType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatteryType.Location = new System.Drawing.Point(183, 535);
            this.txtBatteryType.MaxLength = 30;
            this.txtBatteryType.Name = "txtBatteryType";
            this.txtBatteryType.Size = new System.Drawing.Size(141, 22);
            this.txtBatteryType.TabIndex = 34;
            this.txtBatteryType.TextChanged += new System.EventHandler(this.txtBatteryType_TextChanged);
            // 
            // lblNextYearService
            // 
            this.lblNextYearService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextYearService.AutoSize = true;
            this.lblNextYearService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextYearService.ForeColor = System.Drawing.Color.Black;
            this.lblNextYearService.Location = new System.Drawing.Point(3, 7);
            this.lblNextYearService.Name = "lblNextYearService";
            this.lblNextYearService.Size = new System.Drawing.Size(163, 16);
            this.lblNextYearService.TabIndex = 75;
            this.lblNextYearService.Text = "Nächstes Jahresservice--";
            // 
            // txtNextYearService
            // 
            this.txtNextYearService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtNextYearService.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtNextYearService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextYearService.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtNextYearService.Location = new System.Drawing.Point(183, 4);
            this.txtNextYearService.Name = "txtNextYearService";
            this.txtNextYearService.Size = new System.Drawing.Size(108, 22);
            this.txtNextYearService.TabIndex = 0;
            this.txtNextYearService.ValueChanged += new System.EventHandler(this.txtNextYearService_ValueChanged);
            // 
            // lblNextPickerlDate
            // 
            this.lblNextPickerlDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextPickerlDate.AutoSize = true;
            this.lblNextPickerlDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextPickerlDate.ForeColor = System.Drawing.Color.Black;
            this.lblNextPickerlDate.Location = new System.Drawing.Point(3, 37);
            this.lblNextPickerlDate.Name = "lblNextPickerlDate";
            this.lblNextPickerlDate.Size = new System.Drawing.Size(103, 16);
            this.lblNextPickerlDate.TabIndex = 125;
            this.lblNextPickerlDate.Text = "Nächste §57a---";
            // 
            // txtNextPickerlDate
            // 
            this.txtNextPickerlDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtNextPickerlDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtNextPickerlDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextPickerlDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtNextPickerlDate.Location = new System.Drawing.Point(183, 34);
            this.txtNextPickerlDate.Name = "txtNextPickerlDate";
            this.txtNextPickerlDate.Size = new System.Drawing.Size(108, 22);
            this.txtNextPickerlDate.TabIndex = 2;
            this.txtNextPickerlDate.ValueChanged += new System.EventHandler(this.txtNextPickerlDate_ValueChanged);
            // 
            // lblEngineIdentificationNr
            // 
            this.lblEngineIdentificationNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblEngineIdentificationNr.AutoSize = true;
            this.lblEngineIdentificationNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEngineIdentificationNr.ForeColor = System.Drawing.Color.Black;
            this.lblEngineIdentificationNr.Location = new System.Drawing.Point(3, 187);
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
            this.txtEngineIdentificationNr.AlgoMasked = Mask.None;
            this.txtEngineIdentificationNr.AlgoPlayErrorSound = true;
            this.txtEngineIdentificationNr.AlgoToolTipTitle = "Verlog";
            this.txtEngineIdentificationNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEngineIdentificationNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEngineIdentificationNr.Location = new System.Drawing.Point(183, 184);
            this.txtEngineIdentificationNr.MaxLength = 50;
            this.txtEngineIdentificationNr.Name = "txtEngineIdentificationNr";
            this.txtEngineIdentificationNr.Size = new System.Drawing.Size(141, 22);
            this.txtEngineIdentificationNr.TabIndex = 12;
            this.txtEngineIdentificationNr.TextChanged += new System.EventHandler(this.txtEngineIdentificationNr_TextChanged);
            // 
            // lblRegistrationNumber
            // 
            this.lblRegistrationNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblRegistrationNumber.AutoSize = true;
            this.lblRegistrationNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistrationNumber.ForeColor = System.Drawing.Color.Black;
            this.lblRegistrationNumber.Location = new System.Drawing.Point(3, 67);
            this.lblRegistrationNumber.Name = "lblRegistrationNumber";
            this.lblRegistrationNumber.Size = new System.Drawing.Size(103, 16);
            this.lblRegistrationNumber.TabIndex = 63;
            this.lblRegistrationNumber.Text = "Kennzeichen---";
            // 
            // txtRegistrationNumber
            // 
            this.txtRegistrationNumber.AlgoErrorAvailable = false;
            this.txtRegistrationNumber.AlgoFilter = "";
            this.txtRegistrationNumber.AlgoIsInputRequired = false;
            this.txtRegistrationNumber.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRegistrationNumber.AlgoLanguageStrings")));
            this.txtRegistrationNumber.AlgoMasked = Mask.None;
            this.txtRegistrationNumber.AlgoPlayErrorSound = true;
            this.txtRegistrationNumber.AlgoToolTipTitle = "Verlog";
            this.txtRegistrationNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtRegistrationNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegistrationNumber.Location = new System.Drawing.Point(183, 64);
            this.txtRegistrationNumber.MaxLength = 15;
            this.txtRegistrationNumber.Name = "txtRegistrationNumber";
            this.txtRegistrationNumber.Size = new System.Drawing.Size(108, 22);
            this.txtRegistrationNumber.TabIndex = 4;
            this.txtRegistrationNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRegistrationNumber.TextChanged += new System.EventHandler(this.txtRegistrationNumber_TextChanged);
            this.txtRegistrationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegistrationNumber_KeyPress);
            // 
            // txtIdentificationNr
            // 
            this.txtIdentificationNr.AlgoErrorAvailable = false;
            this.txtIdentificationNr.AlgoFilter = "";
            this.txtIdentificationNr.AlgoIsInputRequired = false;
            this.txtIdentificationNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtIdentificationNr.AlgoLanguageStrings")));
            this.txtIdentificationNr.AlgoMasked = Mask.None;
            this.txtIdentificationNr.AlgoPlayErrorSound = true;
            this.txtIdentificationNr.AlgoToolTipTitle = "Verlog";
            this.txtIdentificationNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIdentificationNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificationNr.Location = new System.Drawing.Point(183, 94);
            this.txtIdentificationNr.MaxLength = 20;
            this.txtIdentificationNr.Name = "txtIdentificationNr";
            this.txtIdentificationNr.Size = new System.Drawing.Size(141, 22);
            this.txtIdentificationNr.TabIndex = 6;
            this.txtIdentificationNr.TextChanged += new System.EventHandler(this.txtIdentificationNr_TextChanged);
            this.txtIdentificationNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdentificationNr_KeyPress);
            // 
            // lblIdentificationNr
            // 
            this.lblIdentificationNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblIdentificationNr.AutoSize = true;
            this.lblIdentificationNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificationNr.ForeColor = System.Drawing.Color.Black;
            this.lblIdentificationNr.Location = new System.Drawing.Point(3, 97);
            this.lblIdentificationNr.Name = "lblIdentificationNr";
            this.lblIdentificationNr.Size = new System.Drawing.Size(121, 16);
            this.lblIdentificationNr.TabIndex = 65;
            this.lblIdentificationNr.Text = "Identifikation-Nr---";
            // 
            // lblManufacturerTradeMark
            // 
            this.lblManufacturerTradeMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblManufacturerTradeMark.AutoSize = true;
            this.lblManufacturerTradeMark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturerTradeMark.ForeColor = System.Drawing.Color.Black;
            this.lblManufacturerTradeMark.Location = new System.Drawing.Point(3, 120);
            this.lblManufacturerTradeMark.Name = "lblManufacturerTradeMark";
            this.lblManufacturerTradeMark.Size = new System.Drawing.Size(136, 30);
            this.lblManufacturerTradeMark.TabIndex = 67;
            this.lblManufacturerTradeMark.Text = "Manufacturer Trade Mark---";
            // 
            // panel1
            // 
            this.algoLayoutTable1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.cmdManufacturerTradeMarks);
            this.panel1.Controls.Add(this.cmbManufacturerTradeMark);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(183, 123);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(261, 24);
            this.panel1.TabIndex = 8;
            // 
            // cmdManufacturerTradeMarks
            // 
            this.cmdManufacturerTradeMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmdManufacturerTradeMarks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdManufacturerTradeMarks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdManufacturerTradeMarks.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdManufacturerTradeMarks.ForeColor = System.Drawing.Color.White;
            this.cmdManufacturerTradeMarks.Location = new System.Drawing.Point(180, 1);
            this.cmdManufacturerTradeMarks.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdManufacturerTradeMarks.Name = "cmdManufacturerTradeMarks";
            this.cmdManufacturerTradeMarks.Size = new System.Drawing.Size(46, 22);
            this.cmdManufacturerTradeMarks.TabIndex = 1;
            this.cmdManufacturerTradeMarks.Text = "...";
            this.cmdManufacturerTradeMarks.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdManufacturerTradeMarks.UseVisualStyleBackColor = false;
            this.cmdManufacturerTradeMarks.Click += new System.EventHandler(this.cmdManufacturerTradeMarks_Click);
            // 
            // cmbManufacturerTradeMark
            // 
            this.cmbManufacturerTradeMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbManufacturerTradeMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbManufacturerTradeMark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbManufacturerTradeMark.FormattingEnabled = true;
            this.cmbManufacturerTradeMark.Location = new System.Drawing.Point(-1, 0);
            this.cmbManufacturerTradeMark.MaxLength = 80;
            this.cmbManufacturerTradeMark.Name = "cmbManufacturerTradeMark";
            this.cmbManufacturerTradeMark.Size = new System.Drawing.Size(173, 24);
            this.cmbManufacturerTradeMark.TabIndex = 0;
            this.cmbManufacturerTradeMark.SelectedIndexChanged += new System.EventHandler(this.cmbManufacturerTradeMark_SelectedIndexChanged);
            // 
            // lblTradeName
            // 
            this.lblTradeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblTradeName.AutoSize = true;
            this.lblTradeName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTradeName.ForeColor = System.Drawing.Color.Black;
            this.lblTradeName.Location = new System.Drawing.Point(3, 157);
            this.lblTradeName.Name = "lblTradeName";
            this.lblTradeName.Size = new System.Drawing.Size(148, 16);
            this.lblTradeName.TabIndex = 69;
            this.lblTradeName.Text = "Trade name (model)---";
            // 
            // txtTradeName
            // 
            this.txtTradeName.AlgoErrorAvailable = false;
            this.txtTradeName.AlgoFilter = "";
            this.txtTradeName.AlgoIsInputRequired = false;
            this.txtTradeName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTradeName.AlgoLanguageStrings")));
            this.txtTradeName.AlgoMasked = Mask.None;
            this.txtTradeName.AlgoPlayErrorSound = true;
            this.txtTradeName.AlgoToolTipTitle = "Verlog";
            this.txtTradeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTradeName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTradeName.Location = new System.Drawing.Point(183, 154);
            this.txtTradeName.MaxLength = 50;
            this.txtTradeName.Name = "txtTradeName";
            this.txtTradeName.Size = new System.Drawing.Size(141, 22);
            this.txtTradeName.TabIndex = 10;
            this.txtTradeName.TextChanged += new System.EventHandler(this.txtTradeName_TextChanged);
            // 
            // lblEnginePowerKw
            // 
            this.lblEnginePowerKw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblEnginePowerKw.AutoSize = true;
            this.lblEnginePowerKw.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnginePowerKw.ForeColor = System.Drawing.Color.Black;
            this.lblEnginePowerKw.Location = new System.Drawing.Point(3, 217);
            this.lblEnginePowerKw.Name = "lblEnginePowerKw";
            this.lblEnginePowerKw.Size = new System.Drawing.Size(106, 16);
            this.lblEnginePowerKw.TabIndex = 57;
            this.lblEnginePowerKw.Text = "Leistung (Kw)---";
            // 
            // txtEnginePowerKw
            // 
            this.txtEnginePowerKw.AlgoErrorAvailable = false;
            this.txtEnginePowerKw.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEnginePowerKw.AlgoIsInputRequired = true;
            this.txtEnginePowerKw.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEnginePowerKw.AlgoLanguageStrings")));
            this.txtEnginePowerKw.AlgoMasked = Mask.Decimal;
            this.txtEnginePowerKw.AlgoPlayErrorSound = true;
            this.txtEnginePowerKw.AlgoToolTipTitle = "Verlog";
            this.txtEnginePowerKw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtEnginePowerKw.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEnginePowerKw.Location = new System.Drawing.Point(183, 214);
            this.txtEnginePowerKw.MaxLength = 100;
            this.txtEnginePowerKw.Name = "txtEnginePowerKw";
            this.txtEnginePowerKw.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEnginePowerKw.Size = new System.Drawing.Size(108, 22);
            this.txtEnginePowerKw.TabIndex = 14;
            this.txtEnginePowerKw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEnginePowerKw.TextChanged += new System.EventHandler(this.txtEnginePowerKw_TextChanged);
            // 
            // lblEmptyWeight
            // 
            this.lblEmptyWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblEmptyWeight.AutoSize = true;
            this.lblEmptyWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmptyWeight.ForeColor = System.Drawing.Color.Black;
            this.lblEmptyWeight.Location = new System.Drawing.Point(3, 247);
            this.lblEmptyWeight.Name = "lblEmptyWeight";
            this.lblEmptyWeight.Size = new System.Drawing.Size(106, 16);
            this.lblEmptyWeight.TabIndex = 71;
            this.lblEmptyWeight.Text = "Eigengewicht---";
            // 
            // txtEmptyWeight
            // 
            this.txtEmptyWeight.AlgoErrorAvailable = true;
            this.txtEmptyWeight.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtEmptyWeight.AlgoIsInputRequired = false;
            this.txtEmptyWeight.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtEmptyWeight.AlgoLanguageStrings")));
            this.txtEmptyWeight.AlgoMasked = Mask.Decimal;
            this.txtEmptyWeight.AlgoPlayErrorSound = true;
            this.txtEmptyWeight.AlgoToolTipTitle = "Verlog";
            this.txtEmptyWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtEmptyWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmptyWeight.Location = new System.Drawing.Point(183, 244);
            this.txtEmptyWeight.Name = "txtEmptyWeight";
            this.txtEmptyWeight.Size = new System.Drawing.Size(108, 22);
            this.txtEmptyWeight.TabIndex = 16;
            this.txtEmptyWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmptyWeight.TextChanged += new System.EventHandler(this.txtEmptyWeight_TextChanged);
            // 
            // lblGrossWeight
            // 
            this.lblGrossWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblGrossWeight.AutoSize = true;
            this.lblGrossWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrossWeight.ForeColor = System.Drawing.Color.Black;
            this.lblGrossWeight.Location = new System.Drawing.Point(3, 277);
            this.lblGrossWeight.Name = "lblGrossWeight";
            this.lblGrossWeight.Size = new System.Drawing.Size(118, 16);
            this.lblGrossWeight.TabIndex = 59;
            this.lblGrossWeight.Text = "Gesamtgewicht---";
            // 
            // txtGrossWeight
            // 
            this.txtGrossWeight.AlgoErrorAvailable = true;
            this.txtGrossWeight.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtGrossWeight.AlgoIsInputRequired = false;
            this.txtGrossWeight.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtGrossWeight.AlgoLanguageStrings")));
            this.txtGrossWeight.AlgoMasked = Mask.Decimal;
            this.txtGrossWeight.AlgoPlayErrorSound = true;
            this.txtGrossWeight.AlgoToolTipTitle = "Verlog";
            this.txtGrossWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtGrossWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrossWeight.Location = new System.Drawing.Point(183, 274);
            this.txtGrossWeight.Name = "txtGrossWeight";
            this.txtGrossWeight.Size = new System.Drawing.Size(108, 22);
            this.txtGrossWeight.TabIndex = 18;
            this.txtGrossWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGrossWeight.TextChanged += new System.EventHandler(this.txtGrossWeight_TextChanged);
            // 
            // lblNextKlimaService
            // 
            this.lblNextKlimaService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextKlimaService.AutoSize = true;
            this.lblNextKlimaService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextKlimaService.ForeColor = System.Drawing.Color.Black;
            this.lblNextKlimaService.Location = new System.Drawing.Point(576, 7);
            this.lblNextKlimaService.Name = "lblNextKlimaService";
            this.lblNextKlimaService.Size = new System.Drawing.Size(158, 16);
            this.lblNextKlimaService.TabIndex = 77;
            this.lblNextKlimaService.Text = "Nächstes Klimaservice--";
            // 
            // txtNextKlimaService
            // 
            this.txtNextKlimaService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtNextKlimaService.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtNextKlimaService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextKlimaService.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtNextKlimaService.Location = new System.Drawing.Point(756, 4);
            this.txtNextKlimaService.Name = "txtNextKlimaService";
            this.txtNextKlimaService.Size = new System.Drawing.Size(107, 22);
            this.txtNextKlimaService.TabIndex = 1;
            this.txtNextKlimaService.ValueChanged += new System.EventHandler(this.txtNextKlimaService_ValueChanged);
            // 
            // lblNextAuDate
            // 
            this.lblNextAuDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNextAuDate.AutoSize = true;
            this.lblNextAuDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextAuDate.ForeColor = System.Drawing.Color.Black;
            this.lblNextAuDate.Location = new System.Drawing.Point(576, 37);
            this.lblNextAuDate.Name = "lblNextAuDate";
            this.lblNextAuDate.Size = new System.Drawing.Size(121, 16);
            this.lblNextAuDate.TabIndex = 128;
            this.lblNextAuDate.Text = "Nächste TÜV-AU---";
            // 
            // txtNextAuDate
            // 
            this.txtNextAuDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtNextAuDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtNextAuDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNextAuDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtNextAuDate.Location = new System.Drawing.Point(756, 34);
            this.txtNextAuDate.Name = "txtNextAuDate";
            this.txtNextAuDate.Size = new System.Drawing.Size(108, 22);
            this.txtNextAuDate.TabIndex = 3;
            this.txtNextAuDate.ValueChanged += new System.EventHandler(this.txtNextAuDate_ValueChanged);
            // 
            // lblKilometresMileage
            // 
            this.lblKilometresMileage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblKilometresMileage.AutoSize = true;
            this.lblKilometresMileage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKilometresMileage.ForeColor = System.Drawing.Color.Black;
            this.lblKilometresMileage.Location = new System.Drawing.Point(576, 67);
            this.lblKilometresMileage.Name = "lblKilometresMileage";
            this.lblKilometresMileage.Size = new System.Drawing.Size(81, 16);
            this.lblKilometresMileage.TabIndex = 77;
            this.lblKilometresMileage.Text = "KM-Stand---";
            // 
            // txtKilometresMileage
            // 
            this.txtKilometresMileage.AlgoErrorAvailable = false;
            this.txtKilometresMileage.AlgoFilter = "";
            this.txtKilometresMileage.AlgoIsInputRequired = false;
            this.txtKilometresMileage.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtKilometresMileage.AlgoLanguageStrings")));
            this.txtKilometresMileage.AlgoMasked = Mask.None;
            this.txtKilometresMileage.AlgoPlayErrorSound = true;
            this.txtKilometresMileage.AlgoToolTipTitle = "Verlog";
            this.txtKilometresMileage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtKilometresMileage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKilometresMileage.Location = new System.Drawing.Point(756, 64);
            this.txtKilometresMileage.Name = "txtKilometresMileage";
            this.txtKilometresMileage.Size = new System.Drawing.Size(108, 22);
            this.txtKilometresMileage.TabIndex = 5;
            this.txtKilometresMileage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKilometresMileage.TextChanged += new System.EventHandler(this.txtKilometresMileage_TextChanged);
            // 
            // lblFirstTimeAllowance
            // 
            this.lblFirstTimeAllowance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblFirstTimeAllowance.AutoSize = true;
            this.lblFirstTimeAllowance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstTimeAllowance.ForeColor = System.Drawing.Color.Black;
            this.lblFirstTimeAllowance.Location = new System.Drawing.Point(576, 97);
            this.lblFirstTimeAllowance.Name = "lblFirstTimeAllowance";
            this.lblFirstTimeAllowance.Size = new System.Drawing.Size(142, 16);
            this.lblFirstTimeAllowance.TabIndex = 80;
            this.lblFirstTimeAllowance.Text = "Erstmalige Zulassung";
            // 
            // txtFirstTimeAllowance
            // 
            this.txtFirstTimeAllowance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtFirstTimeAllowance.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtFirstTimeAllowance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstTimeAllowance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFirstTimeAllowance.Location = new System.Drawing.Point(756, 94);
            this.txtFirstTimeAllowance.Name = "txtFirstTimeAllowance";
            this.txtFirstTimeAllowance.Size = new System.Drawing.Size(108, 22);
            this.txtFirstTimeAllowance.TabIndex = 7;
            this.txtFirstTimeAllowance.ValueChanged += new System.EventHandler(this.txtFirstTimeAllowance_ValueChanged);
            // 
            // lblAllowedDate
            // 
            this.lblAllowedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblAllowedDate.AutoSize = true;
            this.lblAllowedDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowedDate.ForeColor = System.Drawing.Color.Black;
            this.lblAllowedDate.Location = new System.Drawing.Point(576, 127);
            this.lblAllowedDate.Name = "lblAllowedDate";
            this.lblAllowedDate.Size = new System.Drawing.Size(115, 16);
            this.lblAllowedDate.TabIndex = 84;
            this.lblAllowedDate.Text = "Zugelassen am---";
            // 
            // txtAllowedDate
            // 
            this.txtAllowedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtAllowedDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtAllowedDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAllowedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtAllowedDate.Location = new System.Drawing.Point(756, 124);
            this.txtAllowedDate.Name = "txtAllowedDate";
            this.txtAllowedDate.Size = new System.Drawing.Size(108, 22);
            this.txtAllowedDate.TabIndex = 9;
            this.txtAllowedDate.ValueChanged += new System.EventHandler(this.txtAllowedDate_ValueChanged);
            // 
            // txtRadioCode
            // 
            this.txtRadioCode.AlgoErrorAvailable = false;
            this.txtRadioCode.AlgoFilter = "";
            this.txtRadioCode.AlgoIsInputRequired = true;
            this.txtRadioCode.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRadioCode.AlgoLanguageStrings")));
            this.txtRadioCode.AlgoMasked = Mask.None;
            this.txtRadioCode.AlgoPlayErrorSound = true;
            this.txtRadioCode.AlgoToolTipTitle = "Verlog";
            this.txtRadioCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtRadioCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRadioCode.Location = new System.Drawing.Point(756, 244);
            this.txtRadioCode.MaxLength = 50;
            this.txtRadioCode.Name = "txtRadioCode";
            this.txtRadioCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRadioCode.Size = new System.Drawing.Size(108, 22);
            this.txtRadioCode.TabIndex = 17;
            this.txtRadioCode.TextChanged += new System.EventHandler(this.txtRadioCode_TextChanged);
            // 
            // lblRadioCode
            // 
            this.lblRadioCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblRadioCode.AutoSize = true;
            this.lblRadioCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRadioCode.ForeColor = System.Drawing.Color.Black;
            this.lblRadioCode.Location = new System.Drawing.Point(576, 247);
            this.lblRadioCode.Name = "lblRadioCode";
            this.lblRadioCode.Size = new System.Drawing.Size(94, 16);
            this.lblRadioCode.TabIndex = 113;
            this.lblRadioCode.Text = "Radio Code---";
            // 
            // lblTypeOfDrive
            // 
            this.lblTypeOfDrive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblTypeOfDrive.AutoSize = true;
            this.lblTypeOfDrive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeOfDrive.ForeColor = System.Drawing.Color.Black;
            this.lblTypeOfDrive.Location = new System.Drawing.Point(576, 217);
            this.lblTypeOfDrive.Name = "lblTypeOfDrive";
            this.lblTypeOfDrive.Size = new System.Drawing.Size(105, 16);
            this.lblTypeOfDrive.TabIndex = 95;
            this.lblTypeOfDrive.Text = "Type Of Drive---";
            // 
            // cmbTypeOfDrive
            // 
            this.cmbTypeOfDrive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbTypeOfDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeOfDrive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTypeOfDrive.FormattingEnabled = true;
            this.cmbTypeOfDrive.Location = new System.Drawing.Point(755, 213);
            this.cmbTypeOfDrive.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.cmbTypeOfDrive.MaxLength = 80;
            this.cmbTypeOfDrive.Name = "cmbTypeOfDrive";
            this.cmbTypeOfDrive.Size = new System.Drawing.Size(109, 24);
            this.cmbTypeOfDrive.TabIndex = 15;
            this.cmbTypeOfDrive.SelectedIndexChanged += new System.EventHandler(this.cmbTypeOfDrive_SelectedIndexChanged);
            // 
            // txtSweptVolume
            // 
            this.txtSweptVolume.AlgoErrorAvailable = false;
            this.txtSweptVolume.AlgoFilter = "";
            this.txtSweptVolume.AlgoIsInputRequired = false;
            this.txtSweptVolume.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSweptVolume.AlgoLanguageStrings")));
            this.txtSweptVolume.AlgoMasked = Mask.None;
            this.txtSweptVolume.AlgoPlayErrorSound = true;
            this.txtSweptVolume.AlgoToolTipTitle = "Verlog";
            this.txtSweptVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtSweptVolume.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSweptVolume.Location = new System.Drawing.Point(756, 184);
            this.txtSweptVolume.Name = "txtSweptVolume";
            this.txtSweptVolume.Size = new System.Drawing.Size(108, 22);
            this.txtSweptVolume.TabIndex = 13;
            this.txtSweptVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSweptVolume.TextChanged += new System.EventHandler(this.txtSweptVolume_TextChanged);
            // 
            // lblSweptVolume
            // 
            this.lblSweptVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblSweptVolume.AutoSize = true;
            this.lblSweptVolume.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSweptVolume.ForeColor = System.Drawing.Color.Black;
            this.lblSweptVolume.Location = new System.Drawing.Point(576, 187);
            this.lblSweptVolume.Name = "lblSweptVolume";
            this.lblSweptVolume.Size = new System.Drawing.Size(78, 16);
            this.lblSweptVolume.TabIndex = 73;
            this.lblSweptVolume.Text = "Hubraum---";
            // 
            // lblNationalerCode
            // 
            this.lblNationalerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNationalerCode.AutoSize = true;
            this.lblNationalerCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNationalerCode.ForeColor = System.Drawing.Color.Black;
            this.lblNationalerCode.Location = new System.Drawing.Point(576, 157);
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
            this.txtNationalerCode.AlgoMasked = Mask.None;
            this.txtNationalerCode.AlgoPlayErrorSound = true;
            this.txtNationalerCode.AlgoToolTipTitle = "Verlog";
            this.txtNationalerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtNationalerCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNationalerCode.Location = new System.Drawing.Point(756, 154);
            this.txtNationalerCode.MaxLength = 20;
            this.txtNationalerCode.Name = "txtNationalerCode";
            this.txtNationalerCode.Size = new System.Drawing.Size(108, 22);
            this.txtNationalerCode.TabIndex = 11;
            this.txtNationalerCode.TextChanged += new System.EventHandler(this.txtNationalerCode_TextChanged);
            // 
            // lblTruebungszahl
            // 
            this.lblTruebungszahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblTruebungszahl.AutoSize = true;
            this.lblTruebungszahl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTruebungszahl.ForeColor = System.Drawing.Color.Black;
            this.lblTruebungszahl.Location = new System.Drawing.Point(576, 277);
            this.lblTruebungszahl.Name = "lblTruebungszahl";
            this.lblTruebungszahl.Size = new System.Drawing.Size(113, 16);
            this.lblTruebungszahl.TabIndex = 117;
            this.lblTruebungszahl.Text = "Truebungszahl---";
            // 
            // txtTruebungszahl
            // 
            this.txtTruebungszahl.AlgoErrorAvailable = false;
            this.txtTruebungszahl.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTruebungszahl.AlgoIsInputRequired = true;
            this.txtTruebungszahl.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTruebungszahl.AlgoLanguageStrings")));
            this.txtTruebungszahl.AlgoMasked = Mask.Decimal;
            this.txtTruebungszahl.AlgoPlayErrorSound = true;
            this.txtTruebungszahl.AlgoToolTipTitle = "Verlog";
            this.txtTruebungszahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtTruebungszahl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruebungszahl.Location = new System.Drawing.Point(756, 274);
            this.txtTruebungszahl.MaxLength = 100;
            this.txtTruebungszahl.Name = "txtTruebungszahl";
            this.txtTruebungszahl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTruebungszahl.Size = new System.Drawing.Size(108, 22);
            this.txtTruebungszahl.TabIndex = 19;
            this.txtTruebungszahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTruebungszahl.TextChanged += new System.EventHandler(this.txtTruebungszahl_TextChanged);
            // 
            // lblNotice
            // 
            this.lblNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNotice.AutoSize = true;
            this.lblNotice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotice.ForeColor = System.Drawing.Color.Black;
            this.lblNotice.Location = new System.Drawing.Point(3, 397);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(60, 16);
            this.lblNotice.TabIndex = 123;
            this.lblNotice.Text = "Notice---";
            // 
            // lblLastTachoCheck
            // 
            this.lblLastTachoCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblLastTachoCheck.AutoSize = true;
            this.lblLastTachoCheck.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastTachoCheck.ForeColor = System.Drawing.Color.Black;
            this.lblLastTachoCheck.Location = new System.Drawing.Point(3, 360);
            this.lblLastTachoCheck.Name = "lblLastTachoCheck";
            this.lblLastTachoCheck.Size = new System.Drawing.Size(136, 30);
            this.lblLastTachoCheck.TabIndex = 135;
            this.lblLastTachoCheck.Text = "Letzte Tachoüberprüfung---";
            // 
            // txtLastTachoCheck
            // 
            this.txtLastTachoCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtLastTachoCheck.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtLastTachoCheck.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastTachoCheck.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtLastTachoCheck.Location = new System.Drawing.Point(183, 364);
            this.txtLastTachoCheck.Name = "txtLastTachoCheck";
            this.txtLastTachoCheck.Size = new System.Drawing.Size(108, 22);
            this.txtLastTachoCheck.TabIndex = 24;
            this.txtLastTachoCheck.ValueChanged += new System.EventHandler(this.txtLastTachoCheck_ValueChanged);
            // 
            // txtLastLaermarmzertifikatCheck
            // 
            this.txtLastLaermarmzertifikatCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtLastLaermarmzertifikatCheck.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtLastLaermarmzertifikatCheck.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastLaermarmzertifikatCheck.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtLastLaermarmzertifikatCheck.Location = new System.Drawing.Point(183, 334);
            this.txtLastLaermarmzertifikatCheck.Name = "txtLastLaermarmzertifikatCheck";
            this.txtLastLaermarmzertifikatCheck.Size = new System.Drawing.Size(108, 22);
            this.txtLastLaermarmzertifikatCheck.TabIndex = 22;
            this.txtLastLaermarmzertifikatCheck.ValueChanged += new System.EventHandler(this.txtLastLaermarmzertifikatCheck_ValueChanged);
            // 
            // lblLastLaermarmzertifikatCheck
            // 
            this.lblLastLaermarmzertifikatCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblLastLaermarmzertifikatCheck.AutoSize = true;
            this.lblLastLaermarmzertifikatCheck.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastLaermarmzertifikatCheck.ForeColor = System.Drawing.Color.Black;
            this.lblLastLaermarmzertifikatCheck.Location = new System.Drawing.Point(3, 330);
            this.lblLastLaermarmzertifikatCheck.Name = "lblLastLaermarmzertifikatCheck";
            this.lblLastLaermarmzertifikatCheck.Size = new System.Drawing.Size(142, 30);
            this.lblLastLaermarmzertifikatCheck.TabIndex = 134;
            this.lblLastLaermarmzertifikatCheck.Text = "Letzte Überprüfung - Lärmarmzertifikat---";
            // 
            // lblKindOfGearUnit
            // 
            this.lblKindOfGearUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblKindOfGearUnit.AutoSize = true;
            this.lblKindOfGearUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKindOfGearUnit.ForeColor = System.Drawing.Color.Black;
            this.lblKindOfGearUnit.Location = new System.Drawing.Point(3, 307);
            this.lblKindOfGearUnit.Name = "lblKindOfGearUnit";
            this.lblKindOfGearUnit.Size = new System.Drawing.Size(131, 16);
            this.lblKindOfGearUnit.TabIndex = 115;
            this.lblKindOfGearUnit.Text = "Kind Of Gear Unit---";
            // 
            // cmbKindOfGearUnit
            // 
            this.cmbKindOfGearUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbKindOfGearUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKindOfGearUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbKindOfGearUnit.FormattingEnabled = true;
            this.cmbKindOfGearUnit.Location = new System.Drawing.Point(182, 303);
            this.cmbKindOfGearUnit.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.cmbKindOfGearUnit.MaxLength = 80;
            this.cmbKindOfGearUnit.Name = "cmbKindOfGearUnit";
            this.cmbKindOfGearUnit.Size = new System.Drawing.Size(109, 24);
            this.cmbKindOfGearUnit.TabIndex = 20;
            this.cmbKindOfGearUnit.SelectedIndexChanged += new System.EventHandler(this.cmbKindOfGearUnit_SelectedIndexChanged);
            // 
            // txtSecurityCode
            // 
            this.txtSecurityCode.AlgoErrorAvailable = false;
            this.txtSecurityCode.AlgoFilter = "";
            this.txtSecurityCode.AlgoIsInputRequired = true;
            this.txtSecurityCode.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSecurityCode.AlgoLanguageStrings")));
            this.txtSecurityCode.AlgoMasked = Mask.None;
            this.txtSecurityCode.AlgoPlayErrorSound = true;
            this.txtSecurityCode.AlgoToolTipTitle = "Verlog";
            this.txtSecurityCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtSecurityCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSecurityCode.Location = new System.Drawing.Point(756, 304);
            this.txtSecurityCode.MaxLength = 50;
            this.txtSecurityCode.Name = "txtSecurityCode";
            this.txtSecurityCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSecurityCode.Size = new System.Drawing.Size(108, 22);
            this.txtSecurityCode.TabIndex = 21;
            this.txtSecurityCode.TextChanged += new System.EventHandler(this.txtSecurityCode_TextChanged);
            // 
            // lblSecurityCode
            // 
            this.lblSecurityCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblSecurityCode.AutoSize = true;
            this.lblSecurityCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecurityCode.ForeColor = System.Drawing.Color.Black;
            this.lblSecurityCode.Location = new System.Drawing.Point(576, 307);
            this.lblSecurityCode.Name = "lblSecurityCode";
            this.lblSecurityCode.Size = new System.Drawing.Size(109, 16);
            this.lblSecurityCode.TabIndex = 111;
            this.lblSecurityCode.Text = "Security Code---";
            // 
            // lblBatteryElectricalVoltage
            // 
            this.lblBatteryElectricalVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblBatteryElectricalVoltage.AutoSize = true;
            this.lblBatteryElectricalVoltage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryElectricalVoltage.ForeColor = System.Drawing.Color.Black;
            this.lblBatteryElectricalVoltage.Location = new System.Drawing.Point(330, 480);
            this.lblBatteryElectricalVoltage.Name = "lblBatteryElectricalVoltage";
            this.lblBatteryElectricalVoltage.Size = new System.Drawing.Size(111, 30);
            this.lblBatteryElectricalVoltage.TabIndex = 143;
            this.lblBatteryElectricalVoltage.Text = "batteryElectricalVoltage---";
            // 
            // txtBatteryElectricalVoltage
            // 
            this.txtBatteryElectricalVoltage.AlgoErrorAvailable = false;
            this.txtBatteryElectricalVoltage.AlgoFilter = "";
            this.txtBatteryElectricalVoltage.AlgoIsInputRequired = false;
            this.txtBatteryElectricalVoltage.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBatteryElectricalVoltage.AlgoLanguageStrings")));
            this.txtBatteryElectricalVoltage.AlgoMasked = Mask.None;
            this.txtBatteryElectricalVoltage.AlgoPlayErrorSound = true;
            this.txtBatteryElectricalVoltage.AlgoToolTipTitle = "Verlog";
            this.txtBatteryElectricalVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtBatteryElectricalVoltage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatteryElectricalVoltage.Location = new System.Drawing.Point(450, 484);
            this.txtBatteryElectricalVoltage.MaxLength = 7;
            this.txtBatteryElectricalVoltage.Name = "txtBatteryElectricalVoltage";
            this.txtBatteryElectricalVoltage.Size = new System.Drawing.Size(120, 22);
            this.txtBatteryElectricalVoltage.TabIndex = 33;
            this.txtBatteryElectricalVoltage.TextChanged += new System.EventHandler(this.txtBatteryElectricalVoltage_TextChanged);
            // 
            // txtNotice_2
            // 
            this.txtNotice_2.AlgoErrorAvailable = false;
            this.txtNotice_2.AlgoFilter = "";
            this.txtNotice_2.AlgoIsInputRequired = false;
            this.txtNotice_2.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNotice_2.AlgoLanguageStrings")));
            this.txtNotice_2.AlgoMasked = Mask.None;
            this.txtNotice_2.AlgoPlayErrorSound = true;
            this.txtNotice_2.AlgoToolTipTitle = "Verlog";
            this.txtNotice_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotice_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotice_2.Location = new System.Drawing.Point(448, 273);
            this.txtNotice_2.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtNotice_2.MaxLength = 255;
            this.txtNotice_2.Multiline = true;
            this.txtNotice_2.Name = "txtNotice_2";
            this.txtNotice_2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotice_2.Size = new System.Drawing.Size(122, 24);
            this.txtNotice_2.TabIndex = 147;
            this.txtNotice_2.TextChanged += new System.EventHandler(this.txtNotice_2_TextChanged);
            // 
            // lblNotice_2
            // 
            this.lblNotice_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNotice_2.AutoSize = true;
            this.lblNotice_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotice_2.ForeColor = System.Drawing.Color.Black;
            this.lblNotice_2.Location = new System.Drawing.Point(330, 277);
            this.lblNotice_2.Name = "lblNotice_2";
            this.lblNotice_2.Size = new System.Drawing.Size(104, 16);
            this.lblNotice_2.TabIndex = 146;
            this.lblNotice_2.Text = "Zusatz Notice---";
            // 
            // TabCarData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.algoLayoutTable1);
            this.Name = "TabCarData";
            this.Size = new System.Drawing.Size(997, 583);
            this.Load += new System.EventHandler(this.TabCarData_Load);
            this.algoLayoutTable1.ResumeLayout(false);
            this.algoLayoutTable1.PerformLayout();
            this.pnlCabin.ResumeLayout(false);
            this.pnlMast.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Delegate types used to re-enter LoadContensOfComboBoxes, SetTextsAlgoMaskedBox and
		/// SetText through Invoke on the UI thread.
		/// </summary>
		private delegate void LoadContensOfComboBoxesDelegate();
		private delegate void SetTextsAlgoMaskedBoxDelegate();
		private delegate void SetTextsDelegate();
	}
}
