/*
 * Lets the user attach a repeat schedule (interval, start date, number of repeats) to an existing
 * bill and store it as a CircularBill record. The caller assigns CurrentBill, which shows the
 * bill's number cycle in the read-only bill number box; the constructor has already filled the
 * interval list and set default values. On Load, two short-lived threads each marshal back to the
 * UI thread to apply language strings. Save runs CheckFields against currentBill and the controls,
 * builds a CircularBill from them, and writes it only when none exists yet for that bill number.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto {
  /// <summary>
  /// The Screen for the creating a circular bills.
  /// </summary>
  public partial class frmCircularBills : AlgoForm {
    /// <summary>
    /// These delegate types let the matching methods re-invoke themselves on the UI thread through
    /// Control.Invoke when they are called from another thread.
    /// </summary>
    private delegate void SetTextsDelegate();
    private delegate void SetTextsAlgoMaskedBoxDelegate();
    private delegate void LoadContensOfComboBoxesDelegate();
    //Data --------------------------------------------------------
    private DocumentBase currentBill = null;

    /// <summary>
    /// The default CTOR.
    /// </summary>
    public frmCircularBills()
      {
      // The order below matters: the combo box must be filled before SetDefaultValues, which
      // selects index 0 only when items exist, and currentBill gets a placeholder DocumentBill
      // until the CurrentBill setter replaces it.
      SuspendLayout();
      // Settings for performing of PreInitActions():
      PreInitActions();
      // Components of frmCircularBills:
      InitializeComponent();
      //Load contens of Comboxes
      LoadContensOfComboBoxes();
      //Set default values on the screen
      SetDefaultValues();
      //Fill the Bill soruce class
      currentBill = new DocumentBill();
      ResumeLayout();
      }

    /// <summary>
    /// Starts one thread for the masked-box messages and one for the control texts; each thread
    /// hands its work straight back to the UI thread, so the form stays usable while the texts
    /// arrive.
    /// </summary>
    private void frmCircularBills_Load( object sender, EventArgs e )
      {
      try
        {
        Cursor = System.Windows.Forms.Cursors.WaitCursor;
        Thread ta = new Thread( SetTextsAlgoMaskedBox );
        ta.Priority = ThreadPriority.Normal;
        ta.Start();
        Thread t = new Thread( SetTexts ); //Load texts into components in separate thread.
        t.Priority = ThreadPriority.Normal;
        t.Start();
        // The cursor goes back to default as soon as both threads are started, not when they
        // finish.
        Cursor = System.Windows.Forms.Cursors.Default;
        }
      catch( Exception ex )
        {
        Cursor = System.Windows.Forms.Cursors.Default;
        MessageBox.Show( "frmCircularBills::frmCircularBills_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                          "Verlog",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error );
        ClsLog.Instance.LOG_ERR( "frmCircularBills::frmCircularBills_Load():\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_BILL );
        }
      }

    /// <summary>
    /// For sending the visualization source data Bill to the screen from from calling screen.
    /// </summary>
    public DocumentBill CurrentBill
      {
      // The field is assigned before SetValuesToScreen runs because that method reads currentBill
      // rather than its parameter.
      set 
        {
        currentBill = value;
        SetValuesToScreen( value );
        }
      }

    /// <summary>
    /// Kind of initializing actions of the screen befor the InitializeComponents occured.
    /// </summary>
    private void PreInitActions()
      {
      // Only sets painting styles; a failure here is logged without a message box, so construction
      // continues.
      try
        {
        SetStyle( ControlStyles.DoubleBuffer, true );
        SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
        SetStyle( ControlStyles.AllPaintingInWmPaint, true );
        SetStyle( ControlStyles.UserPaint, true );
        SetStyle( ControlStyles.SupportsTransparentBackColor, true );
        }
      catch( Exception ex )
        {
        ClsLog.Instance.LOG_ERR( "frmCircularBills::PreInitActions():\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_BILL );
        }
      }

    private void SetTextsAlgoMaskedBox()
      {
      try
        {
        // When called from the worker thread started in Load, this branch re-enters the method on
        // the UI thread, where InvokeRequired is false and the else branch does the work.
        if( InvokeRequired )
          {
          Invoke( new SetTextsAlgoMaskedBoxDelegate( SetTextsAlgoMaskedBox ) );
          }
        else
          {
          Cursor = System.Windows.Forms.Cursors.WaitCursor;
          ClsGlobal.SetAlgoMaskedBoxMessages( this );
          Cursor = System.Windows.Forms.Cursors.Default;
          }
        }
      catch( Exception ex )
        {
        MessageBox.Show( "frmCircularBills::SetTextsAlgoMaskedBox()::Error: " + ex.Message,
                         "Verlog",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error );
        ClsLog.Instance.LOG_ERR( "frmCircularBills::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_BILL );
        }
      }

    /// <summary>
    /// For insert texts into components.
    /// </summary>
    public override void SetTexts()
      {
      try
        {
        // Same marshalling pattern as SetTextsAlgoMaskedBox. Texts are looked up for each control
        // using the "frmCircularBills_" prefix.
        if( InvokeRequired )
          {
          Invoke( new SetTextsDelegate( SetTexts ) );
          }
        else
          {
          ClsGlobal.SetTextsRecursively( this, "frmCircularBills_" );
          }
        }
      catch( Exception ex )
        {
        MessageBox.Show( "frmCircularBills::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n"
                         + ex.Message,
                         "Verlog",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error );
        ClsLog.Instance.LOG_ERR( "frmCircularBills::SetTexts():\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_BILL );
        }
      }

    ///<summary>
    /// For load of contens of combo boxes.
    ///</summary>
    private void LoadContensOfComboBoxes()
      {
      try
        {
        // Called from the constructor on the UI thread, so this normally goes straight to the else
        // branch.
        if( InvokeRequired )
          {
          Invoke( new LoadContensOfComboBoxesDelegate( LoadContensOfComboBoxes ) );
          }
        else
          {
          LoadTimeIntervalsToComboBox();
          }
        }
      catch( Exception ex )
        {
        MessageBox.Show( "frmCircularBills::LoadContensOfComboBoxes()::Error: "
                         + "The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message,
                         "Verlog",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error );
        ClsLog.Instance.LOG_ERR( "frmCircularBills::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_BILL );
        }
      }

    /// <summary>
    /// To load the time intervals into combobox.
    /// </summary>
    private void LoadTimeIntervalsToComboBox()
      {
      try
        {
        // Clears the list first so that repeated calls do not duplicate entries. The order of the
        // Add calls fixes the indexes: 0 is the empty None entry, then Daily through Yearly as 1
        // to 5. Each item's Tag carries its TimeView value, which Save reads back.
        cmbTimeInterval.Items.Clear();
        cmbTimeInterval.Items.Add( new ClsComboBoxItem( "", ClsGlobal.TimeView.None ) );
        cmbTimeInterval.Items.Add( new ClsComboBoxItem( ClsGlobal.cLanguage.Read( "generally_timeViewDaily" ),
                                                        ClsGlobal.TimeView.Daily ) );
        cmbTimeInterval.Items.Add( new ClsComboBoxItem( ClsGlobal.cLanguage.Read( "generally_timeViewWeekly" ),
                                                        ClsGlobal.TimeView.Weekly ) );
        cmbTimeInterval.Items.Add( new ClsComboBoxItem( ClsGlobal.cLanguage.Read( "generally_timeViewMonthly" ),
                                                        ClsGlobal.TimeView.Monthly ) );
        cmbTimeInterval.Items.Add( new ClsComboBoxItem( ClsGlobal.cLanguage.Read( "generally_timeViewHalfYearly" ),
                                                        ClsGlobal.TimeView.HalfYearly ) );
        cmbTimeInterval.Items.Add( new ClsComboBoxItem( ClsGlobal.cLanguage.Read( "generally_timeViewYearly" ),
                                                        ClsGlobal.TimeView.Yearly ) );
        }
      catch( Exception ex )
        {
        MessageBox.Show( "frmCircularBills::LoadTimeIntervalsToComboBox()::Error: "
                         + "Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message,
                         "Verlog",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error );
        ClsLog.Instance.LOG_ERR( "frmCircularBills::LoadTimeIntervalsToComboBox():\n" + ClsGlobal.ExpToString( ex ),
                                 ClsGlobal.COMPONENT_BILL );
        }
      }

    /// <summary>
    /// To clear values of components of the screen.
    /// </summary>
    private void SetDefaultValues()
      {
      // The bill number box is disabled in the designer, so only this method and SetValuesToScreen
      // write it. CheckFields relies on that.
      txtBillNr.Text = "";
      if( cmbTimeInterval.Items.Count > 0 ) cmbTimeInterval.SelectedIndex = 0;
      txtStartDate.Value = DateTime.Today;
      txtCountOfReplications.Text = "1";
      txtCircularBillNr.Text = "";
      }

    /// <summary>
    /// To set the bill values to the screen components.
    /// </summary>
    private void SetValuesToScreen( DocumentBill bill )
      {
      // Shows the bill's number cycle as text. CheckFields later compares the box against the same
      // ToString result to confirm that the screen still shows this bill.
      txtBillNr.Text = currentBill.NumberCycle.ToString();
      }

    /// <summary>
    /// The designer gives both buttons DialogResult.Cancel, so a form opened with ShowDialog also
    /// closes on Save once its handler returns.
    /// </summary>
    private void cmdAbort_Click( object sender, EventArgs e )
      {
      Close();
      }

    private void cmdSave_Click( object sender, EventArgs e )
      {
      Save();
      }

    /// <summary>
    /// To check the fields on the screen before the cycle options are saved.
    /// </summary>
    /// <returns> bool - true: All conditions are fulfilled for saving the cycle options. </returns>
    private bool CheckFields()
      {
      //Ret-Val
      bool retVal = false;
      //If the booking number for cyclig bill is valid.
      if( currentBill.NumberCycle.StartNr > 0 && txtBillNr.Text.Equals( currentBill.NumberCycle.ToString() ) )
        {
        //if the time interval is selected.
        if( cmbTimeInterval.Text.Trim().Length > 0 )
          {
          //if the date not exceeded
          if( txtStartDate.Value > DateTime.Today )
            {
            // All three checks passed: a bill with StartNr above 0 whose number is shown on
            // screen, a named interval (the empty None entry at index 0 fails the trim test), and
            // a start date strictly after today. For example, choosing today's date fails.
            retVal = true;
            }
          else
            {
            // Each failed check is logged and shown with a localized message. Checks stop at the
            // first failure, so the user sees only one message per click.
            ClsLog.Instance.LOG_ERR( "frmCircularBills::CheckFields():The choosed date must be in the future!", ClsGlobal.COMPONENT_BILL );
            MessageBox.Show( ClsGlobal.cLanguage.Read( "frmCircularBills_msgChoosedDateNotInFuture" ),
                             "Verlog",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Information );
            }
          }
        else
          {
          ClsLog.Instance.LOG_ERR( "frmCircularBills::CheckFields():The time interval not choosed!", ClsGlobal.COMPONENT_BILL );
          MessageBox.Show( ClsGlobal.cLanguage.Read( "frmCircularBills_msgTimeIntervalNotChoosed" ),
                           "Verlog",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Information );
          }
        }
      else
        {
        ClsLog.Instance.LOG_ERR( "frmCircularBills::CheckFields():The origin bill number for cycle bill is not valid!", ClsGlobal.COMPONENT_BILL );
        MessageBox.Show( ClsGlobal.cLanguage.Read( "frmCircularBills_msgOrigBillNrNotValid" ),
                         "Verlog",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Information );
        }
      // False unless every nested check passed, so Save writes nothing after any message shown
      // here.
      return retVal;
      }

    /// <summary>
    /// To save the choosed cycle options of the current bill.
    /// </summary>
    private void Save()
      {
      try
        {
        // When CheckFields fails it has already informed the user, so nothing else happens here.
        if( CheckFields() )
          {
          //The object with cycling Billing properties to save
          CircularBill circBill = new CircularBill();
          // The schedule is keyed by the bill's StartNr. That same value is used for the Exist
          // check below, so each bill gets at most one schedule.
          circBill.BillNr = currentBill.NumberCycle.StartNr;
          // A new schedule starts with no bills created from it yet.
          circBill.CountOfCreatedCircularBills = 0;
          ClsUtil util = new ClsUtil();
          // The NumericUpDown limits the value to 1 through 1000, so a value such as 5 is stored
          // as 5. The -1 branches apply only when the text is not numeric or the value is not
          // positive.
          if( util.IsNumeric( txtCountOfReplications.Text ) )
            {
            if( txtCountOfReplications.Value > 0 )
              {
              circBill.CountOfReplication = (int)txtCountOfReplications.Value;
              }
            else
              {
              circBill.CountOfReplication = -1;
              }
            }
          else
            {
            circBill.CountOfReplication = -1;
            }
          circBill.StartDate = txtStartDate.Value;
          // This cast is safe to index because CheckFields rejected an empty interval text, so
          // SelectedIndex points to one of the Daily to Yearly items. The Tag from that item
          // becomes the stored TimeView.
          circBill.TimeInterval = (ClsGlobal.TimeView)( ( (ClsComboBoxItem)cmbTimeInterval.Items[cmbTimeInterval.SelectedIndex] ).Tag );
          // Checking existence first means a second save for the same bill gives the "already
          // exists" message instead of a second record.
          if( !circBill.Exist( circBill.BillNr, ClsGlobal.cConfig.ConnectionString ) )
            {
            if( circBill.Save( ClsGlobal.cConfig.ConnectionString ) )
              {
              // A success is written through LOG_ERR as well, so it appears in the same log as the
              // failures.
              ClsLog.Instance.LOG_ERR( "frmCircularBills::Save():The cycling options successfully saved!", ClsGlobal.COMPONENT_BILL );
              MessageBox.Show( ClsGlobal.cLanguage.Read( "frmCircularBills_msgInsertDone" ),
                               "Verlog",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Information );
              }
            else
              {
              ClsLog.Instance.LOG_ERR( "frmCircularBills::Save():Error during the saving of the cycle options for current bill!",
                                       ClsGlobal.COMPONENT_BILL );
              MessageBox.Show( ClsGlobal.cLanguage.Read( "frmCircularBills_msgInsertFailed" ),
                               "Verlog",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Information );
              }
            }
          else
            {
            ClsLog.Instance.LOG_ERR( "frmCircularBills::Save():For current bill the cycle options already defined!",
                                     ClsGlobal.COMPONENT_BILL );
            MessageBox.Show( ClsGlobal.cLanguage.Read( "frmCircularBills_msgCycleBillDefinitionAlreadyExists" ),
                             "Verlog",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Information );
            }
          }
        }
      catch( Exception ex )
        {
        // Any exception from validation, building the record or the database calls ends up here,
        // with a short message box and the full exception text in the log.
        MessageBox.Show( "frmCircularBills::Save()::Error: see verlog.log for more details.\n" + ex.Message,
                         "Verlog",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error );
        ClsLog.Instance.LOG_ERR( "frmCircularBills::Save():\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_BILL );
        }
      }
    }
  }
