/*
 * Shows the delivery notes created in a date range, filtered by status, in an ObjectListView, and
 * starts the actions on them from a button column. SetAllDeliveryNotesToListView is the single
 * reload path: GetSqlString picks a fixed query from the radio buttons, GetAllDeliveryNotes runs
 * it with day-aligned bounds, and the column getters read each DocumentDeliveryNote. Every change
 * (search, delete, cancel, the details window's DeliveryNoteChanged event, the bill DLL's
 * DLLEvent) ends in that reload. The search box filters the loaded rows and recomputes the footer
 * totals. Creating a bill goes StartBillCreation → frmBillType → billType_ChoosedBillType →
 * CreateBill, and the selectedDeliveryNotes field carries the checked notes between these steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using BrightIdeasSoftware;
namespace Calmeto
{
	/// <summary>
	/// Description of frmShowAllDeliveryNotes.
	/// </summary>
	public partial class frmShowAllDeliveryNotes: AlgoForm
	{
		#region class members
		/// <summary>
		/// Raised only through FireShowDeliveryNoteDetailsEvent, after
		/// ShowScreenDeliveryNoteDetails has found or created a frmDeliveryNoteDetails. The args
		/// carry the state (ShowForCopy, ShowForUpdate or ShowForNew) and the DocumentDeliveryNote.
		/// The window itself is not part of the args.
		/// </summary>
		public event EventHandler<ClsObjectEventArgs> ShowDeliveryNoteDetails;
		/// <summary>
		/// This string and the five below start empty. frmShowAllDeliveryNotes_Load fills them from
		/// the language store before it attaches the tooltip handler and before the first list
		/// load, so the tooltips and the count label never read the empty defaults.
		/// </summary>
		string strDeliveryNoteCanceled="";      // text for tool tip of already cancelled entry
		string strCountOfItems = "";            // count of positions text
		string strBillCreated="";               // text for tool tip of created bill in the row
		string strBillNotCreated="";            // text for tool tip if no bill is generated in the row
		string strReferenceDocument="";         // text for tooltip: Reference document
		string strCreatedBillNr="";             // text for tooltip: creted bill number

		/// <summary>
		/// Shared by every reload. It is started just before the database read, and its elapsed
		/// time is logged and then reset. The second log entry and Stop come after the table has
		/// been filled.
		/// </summary>
		Stopwatch stopwatcher = new Stopwatch();
		/// <summary>
		/// Set and cleared only by cmdNew_Click, including its catch block, so a failed attempt
		/// does not leave the New button blocked for good.
		/// </summary>
		bool newDeliveryNoteIsRunning = false;  // check variable, to avoid multiple calls of delivery note add new			
		/// <summary>
		/// Guards only cmdEdit_Click. Double-click and the Return key call EditDeliveryNote
		/// directly, and EditDeliveryNote has its own flag below.
		/// </summary>
		bool editingRuns = false;               // check variable, to avoid multiple calls of edit bill
		/// <summary>
		/// Checked and cleared inside EditDeliveryNote. All three edit entry points (button,
		/// double-click, Return key) therefore share this one guard.
		/// </summary>
		bool editDeliveryNoteIsRunning = false; // check variable, to avoid multiple edit calls for the delivery note
		/// <summary>
		/// Checked and cleared inside CopyDeliveryNote, on the normal path and in its catch block.
		/// </summary>
		bool copyDeliveryNoteIsRunning = false; // check variable, to avoid multiple call for copy of delivery note
		/// <summary>
		/// StartBillCreation refills this with notes freshly read from the database. CreateBill and
		/// IsProductStockLevelValid read it later, and CreateBill indexes element 0, so it must
		/// already be filled when CreateBill runs. verlogDllBillObject_DLLEvent replaces it with an
		/// empty list.
		/// </summary>
		List<DocumentDeliveryNote> selectedDeliveryNotes = new List<DocumentDeliveryNote>();
		#endregion
		
		#region class construction	
		/// <summary>
		/// All setup is in InitConstructor. Its catch block logs and swallows any exception, so a
		/// setup failure never escapes the constructor.
		/// </summary>
		public frmShowAllDeliveryNotes()
		{
			InitConstructor();
		}
				
		/// <summary>
		/// Initialization of the GUI
		/// </summary>
		private void InitConstructor()
		{
			// Becomes true only when a DLL with the configured bill name is loaded and the bill
			// function is configured visible. It also ends the loop early.
			bool found = false;
			try
			{
				// The paint styles are set before InitializeComponent and before any control
				// exists. SuspendLayout here is paired with ResumeLayout at the end of the try
				// block; the catch block does not resume it.
				this.SuspendLayout();
				this.SetStyle(ControlStyles.DoubleBuffer, true);
				this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		    	this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		    	this.SetStyle(ControlStyles.UserPaint, true);
		    	this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		    	// Maximising happens before InitializeComponent. The designer's ClientSize of 1219
		    	// x 791 only applies when the window is not maximised.
		    	if(ClsGlobal.cConfig.FullScreenMode) this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				// Every designer field is null until this call, so the formatter, the context menu
				// and the cmdCreateBill changes below must come after it.
				InitializeComponent();								
				ClsUtil clsUtil = new ClsUtil();
				// A shared formatter is applied to the list after the designer has configured it.
				clsUtil.ObjectListViewFormatter(lvAllDeliveryNotes);											
				// The designer creates contextMenuStripJobs but does not attach it. This line
				// attaches it, so right-click reaches the two "set as charged / not charged"
				// handlers at the end of the file.
				this.lvAllDeliveryNotes.ContextMenuStrip = this.contextMenuStripJobs;
				// Walks the loaded DLLs in order and stops at the first match whose bill function
				// is visible. A match with the function hidden leaves found false, so the loop
				// keeps going.
				for(int i = 0; i<ClsGlobal.LoadedVerlogDLLs.Count && found == false; i++)
				{
					VerlogDLL verlogDLL = (VerlogDLL)ClsGlobal.LoadedVerlogDLLs[i];
					// The match is by name against DllNameBill. The DLL object is stored in the
					// button's Tag, while CreateBill later looks the DLL up again through
					// ClsGlobal.GetVerlogDllObject.
					if(verlogDLL.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameBill))
					{
						if(ClsGlobal.cConfig.IsFunctionBillVisible)
						{
							this.cmdCreateBill.Enabled = true;
							cmdCreateBill.Tag = verlogDLL;
							found = true;
						}
						else
						{
							this.cmdCreateBill.Enabled = true;
							this.cmdCreateBill.Visible = false;
							cmdCreateBill.Tag = verlogDLL;
						}
					}
				}
				// Covers both "no matching DLL loaded" and "matching DLL but function hidden". In
				// either case the Create Bill button cannot be used.
				if(found == false) cmdCreateBill.Enabled = false;
				this.ResumeLayout();
			}
			catch(Exception ex)
			{
				// Only logged, with no message box. The form still opens, possibly with some
				// controls not set up.
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::InitConstructor():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}
		
		/// <summary>
		/// Fires the event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="handledObjectArgs"></param>
		protected void FireShowDeliveryNoteDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
		{
			// Checked for null so that raising the event with no subscribers does nothing instead
			// of throwing NullReferenceException.
			if(this.ShowDeliveryNoteDetails != null)
				{
					this.ShowDeliveryNoteDetails(sender, handledObjectArgs);
				}
		}
		
		/// <summary>
		/// Gets the event about the changing of the list, if one list item is new created or changed
		/// and updates the list.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>		
		private void OnDeliveryNoteChanged (object sender, ClsObjectEventArgs e)
		{
			// Attached to each frmDeliveryNoteDetails that ShowScreenDeliveryNoteDetails creates.
			// Added and Updated both reload the whole list from the database; any other state is
			// only logged. e.Object is cast to DocumentDeliveryNote, so another type throws
			// InvalidCastException, which the catch block turns into an error box.
			try{
				if(e.Object != null)
				{
					DocumentDeliveryNote deliveryNote = (DocumentDeliveryNote)e.Object;
					if(e.StateInfo == ClsGlobal.ObjectEventState.Added)
					{
						// A full reload, rather than inserting the single object, keeps row order,
						// footer totals and the count label consistent with the query.
						this.SetAllDeliveryNotesToListView();
						ClsLog.Instance.LOG_1("frmShowAllDeliveryNotes::OnDeliveryNoteChanged()::new item " + 
					                      deliveryNote.NumberCycle.StartNr + " created.",ClsGlobal.COMPONENT_DELIVERY_NOTE);
					}
					else if(e.StateInfo == ClsGlobal.ObjectEventState.Updated)
					{
						this.SetAllDeliveryNotesToListView();
						ClsLog.Instance.LOG_1("frmShowAllDeliveryNotes::OnDeliveryNoteChanged()::existing item " + 
					                    	deliveryNote.NumberCycle.StartNr + " changed.",ClsGlobal.COMPONENT_DELIVERY_NOTE);
					}
					else {ClsLog.Instance.LOG_1("frmShowAllDeliveryNotes::OnDeliveryNoteChanged()::no item is changed.",
					                            ClsGlobal.COMPONENT_DELIVERY_NOTE);}
				}
				else
				{
					// A null object is treated as a programming error. It is logged, and nothing
					// is reloaded or shown.
					ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::OnDeliveryNoteChanged()::Usage error in application!!! ClsObjectEventArgs object is null.",
				                        	ClsGlobal.COMPONENT_DELIVERY_NOTE);					
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("frmShowAllDeliveryNotes::OnDeliveryNoteChanged()::Error::Error is occured!\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::OnDeliveryNoteChanged():\n"+ ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}

		/// <summary>
		/// This function backs from a thread by a cross call, for setting the texts.
		/// </summary>
		private delegate void SetTextsDelegate();

		/// <summary>
		/// Sets all necessary texts in the current language
		/// </summary>	
		public override void SetTexts()
		{
			try
			{
				// Load starts SetTexts on a worker thread, where InvokeRequired is true. Invoke
				// runs the same method synchronously on the UI thread, where the else branch does
				// the work, and the worker blocks until that finishes.
				if(this.InvokeRequired)
				{
					this.Invoke(new SetTextsDelegate(this.SetTexts));
				}
				else
				{
					ClsGlobal.SetTextsRecursively(this, "frmShowAllDeliveryNotes_");					
					// Overwrites the designer placeholder shown when the list has no rows,
					// including after a filter hides every row.
					this.lvAllDeliveryNotes.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoEntriesAvailable");
					
					// A new ToolTip component is created on each call. InitialDelay 1000 means a
					// hover of one second before the balloon appears.
					ToolTip tt = new ToolTip();
					tt.IsBalloon = true;
					tt.InitialDelay = 1000;
					tt.ShowAlways = false;
					tt.UseFading = true;
					tt.ToolTipIcon = ToolTipIcon.Info;
					
					// Only these seven controls get tooltips: three buttons and the four status
					// radio buttons.
					tt.SetToolTip(this.cmdCreateBill, ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_toolTippBtnCreateBill"));
					tt.SetToolTip(this.cmdDelete, ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_toolTippBtnDeleteItem"));
					tt.SetToolTip(this.cmdSearch, ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_toolTippBtnSearchItem"));
					
					tt.SetToolTip(this.optShowAllStatus, ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_toolTipOptShowAllStatus"));
					tt.SetToolTip(this.optShowStatusPaid, ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_toolTipOptShowStatusPaid"));
					tt.SetToolTip(this.optShowStatusNotPaid, ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_toolTipOptShowStatusNotPaid"));
					tt.SetToolTip(this.optShowStatusCanceled, ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_toolTipOptShowStatusCanceled"));
				}
			}
			catch(Exception ex)
			{
				// Shown from within the UI-thread branch when any language lookup or tooltip setup
				// throws. Texts set before the failure stay in place.
				MessageBox.Show("frmShowAllDeliveryNotes::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::SetTexts():\n"+ ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}
		#endregion
		
		#region events
		/// <summary>
		/// Load event of the screen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void frmShowAllDeliveryNotes_Load(object sender, EventArgs e)
		{
			try{
				// The wait cursor covers the layout changes, the string lookups and the first
				// synchronous list load. Both the end of the try block and the catch block restore
				// it.
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// With the cash register module active, Delete is hidden and the five buttons
				// below it each move up one slot. Designer tops are Delete 228, Copy 272, Bill
				// 316, Cancel 360, Preview 404, Print 448, Close 492. After the shift they are
				// Copy 228, Bill 272, Cancel 316, Preview 360, Print 404, Close 448.
				if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
				{
					// The old tops are saved first because each button takes its predecessor's old
					// position. Assigning directly in sequence would read values that were already
					// changed.
					int old_place1 = this.cmdCopyDeliveryNote.Top;
					int old_place2 = this.cmdCreateBill.Top;
					int old_place3 = this.cmdCancel.Top;
					int old_place4 = this.cmdPreview.Top;
					int old_place5 = this.cmdPrint.Top;
					this.cmdDelete.Visible = false;
					this.cmdCopyDeliveryNote.Top = this.cmdDelete.Top;
					this.cmdCreateBill.Top = old_place1;
					this.cmdCancel.Top = old_place2;
					this.cmdPreview.Top = old_place3;
					this.cmdPrint.Top = old_place4;
					this.cmdClose.Top = old_place5;
					// Delete is also disabled, not only hidden.
					this.cmdDelete.Enabled = false;
				}
				// These must be read before SetAllDeliveryNotesToListView below, which writes
				// strCountOfItems into the count label, and before the tooltip handler can fire.
				this.strBillCreated = ClsGlobal.cLanguage.Read("generally_status_billCreated");
				this.strBillNotCreated = ClsGlobal.cLanguage.Read("generally_status_billNotCreated");
				this.strReferenceDocument = ClsGlobal.cLanguage.Read("generally_reference_document");
				this.strCreatedBillNr = ClsGlobal.cLanguage.Read("generally_created_bill_number");   
				this.strDeliveryNoteCanceled = ClsGlobal.cLanguage.Read("generally_status_canceled");
				this.strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfDeliveryNotes");
				// The cell tooltip handler is attached in code, not in the designer. It is
				// attached only after the tooltip strings above are filled.
				this.lvAllDeliveryNotes.CellToolTipShowing += new EventHandler<ToolTipShowingEventArgs>(this.lvAllDeliveryNotes_CellToolTipShowing);	
				// The default range runs from three calendar months before now to now. AddMonths
				// keeps the day number where it exists, and otherwise moves it to the last day of
				// the target month (a 31st may become the 30th).
				txtStartDate.Value = DateTime.Now.AddMonths(-3);
				txtEndDate.Value = DateTime.Now;
				// Both worker threads immediately Invoke back to the UI thread. That thread is
				// busy running this handler, so the masked-box messages and the texts are applied
				// only once it processes messages again, after the first list load. The order
				// between the two threads is not fixed.
				ThreadStart t1 = new ThreadStart(SetTextsAlgoMaskedBox);
				Thread thrSetAlgoMaskedBox = new Thread(t1) {Priority = ThreadPriority.Normal};
				thrSetAlgoMaskedBox.Start();	
				ThreadStart t2 = new ThreadStart(SetTexts);
				Thread thrSetTexts = new Thread(t2) {Priority = ThreadPriority.Normal};
				thrSetTexts.Start();
				// Layout of the list is suspended while SetAllDeliveryNotesToListView replaces its
				// objects, and resumed right after.
				this.lvAllDeliveryNotes.SuspendLayout();
				this.SetAllDeliveryNotesToListView();
				this.lvAllDeliveryNotes.ResumeLayout();
				this.Cursor=System.Windows.Forms.Cursors.Default;	
				// Focus goes to the search box, so the user can type a filter right after the form
				// opens.
				this.txtSearchItem.Focus();
			}
			catch(Exception ex)
			{
				// Restores the cursor that was set at the top before reporting. Otherwise a
				// failure would leave the wait cursor showing.
				this.Cursor=System.Windows.Forms.Cursors.Default;
				MessageBox.Show("frmShowAllDeliveryNotes::frmShowAllDeliveryNotes_Load()::Error is occured!\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::frmShowAllDeliveryNotes_Load():\n" + ClsGlobal.ExpToString(ex),ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}

		/// <summary>
		/// This function backs from a thread by a cross call, 
		/// for show all delivery notes in a ObjectListView table.
		/// </summary>
		private delegate void SetDeliveryNotesToListViewDelegate();
		/// <summary>
		/// The single reload path. It is used by Load, Search, delete, cancel, both context menu
		/// items, the details window's change event and the bill DLL's event.
		/// </summary>
		private void SetAllDeliveryNotesToListView()
		{
			try
			{
				// When called from a thread other than the one that owns the form, it re-invokes
				// itself synchronously on the UI thread. Only that branch touches controls.
				if(this.InvokeRequired)
				{
					this.Invoke(new SetDeliveryNotesToListViewDelegate(SetAllDeliveryNotesToListView));
				}
				else
				{
					this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
					this.SuspendLayout();
					// The rows are cleared before the query string is built. If GetSqlString
					// returns "" (invalid dates), the list stays empty while the footer totals and
					// count label keep their previous text.
					this.lvAllDeliveryNotes.Items.Clear();        			
					this.lvAllDeliveryNotes.VirtualListSize = 0;
					DocumentDeliveryNote clsDeliveryNote = new DocumentDeliveryNote();
					//Get the SQL statement from method. If the SQL statement is empty, the method is terminated 
					string sqlStr = "";
					// The empty string is the only failure signal. GetSqlString has already shown
					// the message, so this method just skips the query.
					sqlStr = this.GetSqlString();
					if(sqlStr.Length>0)
					{
						// The start is cut to 00:00:00 and the end is set to 23:59:59 on the
						// picked days, so the time part of the picker values does not matter. A
						// start of day X at 14:30 becomes X 00:00:00, and the whole end day is
						// covered.
						DateTime fromDateTime = new DateTime(this.txtStartDate.Value.Year,this.txtStartDate.Value.Month,
						                                     this.txtStartDate.Value.Day,0,0,0);
						DateTime toDateTime = new DateTime(this.txtEndDate.Value.Year,this.txtEndDate.Value.Month,
						                                   this.txtEndDate.Value.Day,23,59,59);
						// Set on the instance that runs the query, before GetAllDeliveryNotes is
						// called.
						clsDeliveryNote.IsKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
						stopwatcher.Start();
						// The SQL contains the placeholders @startDate and @endDate, and the two
						// bounds are passed alongside it. The same instance afterwards exposes
						// TotalRangeNettoAmount and the other range totals read below.
						List<DocumentDeliveryNote> deliveryNotesList = clsDeliveryNote.GetAllDeliveryNotes(sqlStr,
						                                                                                   fromDateTime, 
						                                                                                   toDateTime, 
						                                                                                   ClsGlobal.cConfig.ConnectionString);
						ClsLog.Instance.LOG_1("frmShowAllDeliveryNotes::SetAllDeliveryNotesToListView()::GetAllDeliveryNotes takes: " + stopwatcher.Elapsed.ToString(),
						                      ClsGlobal.COMPONENT_DELIVERY_NOTE);
						stopwatcher.Reset();
						if(deliveryNotesList != null)
						{			
							// Binds the checkbox column's state to each note's IsChecked property.
							// StartBillCreation later reads CheckedObjects, not the row selection.
							this.lvAllDeliveryNotes.CheckedAspectName = "IsChecked";
							// The getters are reassigned on every reload, with the same delegates
							// each time. Each one casts the row to DocumentDeliveryNote.
							this.colSelected.AspectGetter = delegate(object x) { return ((DocumentDeliveryNote)x).IsChecked; };							  	
							this.colBillNumber.AspectGetter = delegate(object x) { return ((DocumentDeliveryNote)x).BillNumber; };
							this.colReferenceDocument.AspectGetter = delegate(object x) { return ((DocumentDeliveryNote)x).ReferenceDocument; };
							this.colBruttoAmount.AspectGetter = delegate(object x) { return ((DocumentDeliveryNote)x).TotalBruttoAmount; };						
							// Shows CustomerName if it is not blank after Trim; otherwise it shows
							// FirstName + " " + LastName. A customer with CustomerName "  ",
							// FirstName "A" and LastName "B" shows "A B". The receiver is cast to
							// ClsCustomer.
							this.colCustomerName.AspectGetter = delegate(object x) { return	((ClsCustomer)((DocumentDeliveryNote)x).Receiver).CustomerName.Trim().Length>0 
								?((ClsCustomer)((DocumentDeliveryNote)x).Receiver).CustomerName
								:((ClsCustomer)((DocumentDeliveryNote)x).Receiver).FirstName + " " + ((ClsCustomer)((DocumentDeliveryNote)x).Receiver).LastName;};
							this.colDeliveryNoteDate.AspectGetter = delegate(object x) { return ((DocumentDeliveryNote)x).Date; };
							this.colDeliveryNoteDescription.AspectGetter = delegate(object x) { return ((DocumentDeliveryNote)x).ShortDescription; };
							// The displayed number comes from NumberCycle.ToString(). Logging and
							// the DLL hand-off use NumberCycle.StartNr instead.
							this.colDeliveryNoteNr.AspectGetter = delegate(object x) { return ((DocumentDeliveryNote)x).NumberCycle.ToString(); };
							// The empty text leaves the cell to its image, which the ImageGetter
							// below chooses.
							this.colIsBillCreated.AspectGetter = delegate(object x) { return ""; };
							// The indices point into imageList1, where the designer keys 0, 1 and
							// 2 as icoBillPaid, icoBillOpen and icoBillCanceled. Canceled is
							// checked first and wins over bill-created. A null row falls through
							// to index 1.
							this.colIsBillCreated.ImageGetter = delegate(object x) 
								{
									DocumentDeliveryNote y = (DocumentDeliveryNote)x; 
									if (y != null && y.IsCanceled) {return 2;}
									else if (y != null && y.IsBillCreated) {return 0;}
									else {return 1;}
								};
							this.colPos.AspectGetter = delegate(object x) { return ((DocumentDeliveryNote)x).Pos; };
							this.colNettoAmount.AspectGetter = delegate(object x) { return ((DocumentDeliveryNote)x).TotalNettoAmount; };
							this.colTaxAmount.AspectGetter = delegate(object x) { return ((DocumentDeliveryNote)x).TotalTaxAmount; };
							
							// Replaces the model objects of the virtual FastObjectListView in one
							// call. Any existing filter is applied again to the new objects.
							this.lvAllDeliveryNotes.SetObjects(deliveryNotesList);
							
							// The footer first shows the range totals computed by the query,
							// formatted N2: two decimals with culture group separators, so 1234.5
							// shows as 1,234.50 under an English culture.
							this.txtTotalNettoAmount.Text = string.Format("{0:N2}",clsDeliveryNote.TotalRangeNettoAmount);							
							this.txtTotalTaxAmount.Text = string.Format("{0:N2}",clsDeliveryNote.TotalRangeTaxAmount);
							this.txtTotalBruttoAmount.Text = string.Format("{0:N2}",clsDeliveryNote.TotalRangeBruttoAmount);
							// Setting the text to "" and then back raises TextChanged twice,
							// because setting an unchanged value raises nothing. The second event
							// filters the new objects again and recomputes the footer from the
							// visible, non-canceled rows, replacing the range totals just written.
							if(this.txtSearchItem.Text.Length>0)
							{
								string tmpSearchEntry = this.txtSearchItem.Text;
								this.txtSearchItem.Text = "";
								this.txtSearchItem.Text = tmpSearchEntry;
							}
						}
						//Count of items label update
						lblCountOfItems.Text = strCountOfItems + " " + deliveryNotesList.Count.ToString();
						ClsLog.Instance.LOG_1("frmShowAllDeliveryNotes::SetAllDeliveryNotesToListView()::Set delivery notes to table takes: " + stopwatcher.Elapsed.ToString(),
						                      ClsGlobal.COMPONENT_DELIVERY_NOTE);
						// Stops the shared stopwatch after the second timing entry is logged.
						stopwatcher.Stop();
					}
					// Reached on both the success path and the empty-query path, so the
					// SuspendLayout above is always paired when no exception occurs.
					this.ResumeLayout();
					this.Cursor=System.Windows.Forms.Cursors.Default;
				}
			}
			catch(Exception ex)
			{
				// The catch block also resumes layout and resets the cursor, so a failed load does
				// not leave the form suspended or busy.
				this.ResumeLayout();
				this.Cursor=System.Windows.Forms.Cursors.Default;
				MessageBox.Show("frmShowAllDeliveryNotes::SetAllDeliveryNotesToListView()::Error: The Load of bills to the table failed!\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::SetAllDeliveryNotesToListView():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}

		/// <summary>
		/// Returns the SQL string for the list of delivery notes items by checking 
		/// the CheckBox states and formats it
		/// </summary>
		/// <returns></returns>
		private string GetSqlString()
		{
			// Returns "" when the dates are invalid or in the wrong order, or on any exception.
			// The caller reads "" as "do not query". Otherwise it returns one of four fixed
			// statements chosen by the radio buttons.
			string sqlStr="";
			try
			{
				// Both picker values must pass IsDate, and start must be less than or equal to
				// end. That comparison uses the full values, including time of day, while the
				// query itself uses the day bounds built by the caller.
				ClsUtil clsUtil = new ClsUtil();
				//Check if entries into the controls has the date format
				if(clsUtil.IsDate(this.txtStartDate.Value) && clsUtil.IsDate(this.txtEndDate.Value))
				{
					//Check if the start date is smaller or equal than the end date.
					if(txtStartDate.Value<=txtEndDate.Value)
					{							
						//If All is checked
						if(this.optShowAllStatus.Checked)
						{
							// "All" applies only the date range. Canceled and billed notes are
							// included.
							sqlStr =  "SELECT * FROM T_DeliveryNote" +
								" WHERE creationDate BETWEEN @startDate AND @endDate " +
								"ORDER BY deliveryNoteNr DESC";
						}
						else if(this.optShowStatusPaid.Checked)
						{ 
							// "Paid" means a bill was created and the note is not canceled. Every
							// branch orders by deliveryNoteNr descending, so the newest number is
							// first.
							sqlStr = "SELECT * FROM T_DeliveryNote" +
								" WHERE creationDate BETWEEN @startDate AND @endDate " +
								"AND isBillCreated=TRUE " +
								"AND isCanceled=FALSE "+
								"ORDER BY deliveryNoteNr DESC";
						}
						else if(this.optShowStatusCanceled.Checked)
						{ 
							// "Canceled" ignores the bill flag. A canceled note that has a bill
							// appears here, and not under Paid or Not paid.
							sqlStr = "SELECT * FROM T_DeliveryNote" +
								" WHERE creationDate BETWEEN @startDate AND @endDate " +
								"AND isCanceled=TRUE "+
								"ORDER BY deliveryNoteNr DESC";
						}
						else
						{
							// The else branch belongs to optShowStatusNotPaid, the only one of the
							// four radio buttons in panel3 not tested above. It selects notes with
							// no bill that are not canceled.
							sqlStr =  "SELECT * FROM T_DeliveryNote" +
								" WHERE creationDate BETWEEN @startDate AND @endDate " +
								"AND isBillCreated=FALSE " +
								"AND isCanceled=FALSE "+
								"ORDER BY deliveryNoteNr DESC";
						}             
					}
					else
					{
						// Start later than end gets the same message as the invalid-date case
						// below, and the method returns "".
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgWrondDateValues"),"Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgWrondDateValues"),"Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				// Set back to "" so that a statement built before the exception can never reach
				// the caller.
				sqlStr="";
				MessageBox.Show("frmShowAllDeliveryNotes::GetSqlString()::Error: Creation of SQL String failed!\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::GetSqlString():\n"+ ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
			return sqlStr;
		}

		/// <summary>
		/// Shows the tool tip for column colBillIsCreated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>	
		void lvAllDeliveryNotes_CellToolTipShowing(object sender, BrightIdeasSoftware.ToolTipShowingEventArgs e)
		{				
			// Matches by header text, not by the column object. SetTexts translates the headers in
			// place, and both sides read the same live header, so the match still works after
			// translation.
			if(e.Column.Text == this.colIsBillCreated.Text)
			{
				// The row object is cast directly. The null check covers an item without a row
				// object.
				DocumentDeliveryNote deliveryNote = (DocumentDeliveryNote) e.Item.RowObject;
				if(deliveryNote != null)
				{
					e.BackColor = System.Drawing.Color.Gainsboro;
					e.ForeColor = System.Drawing.Color.DarkRed;
					e.Title = "VERLOG";
					e.StandardIcon = ToolTipControl.StandardIcons.Info;
					
					// Same precedence as the column image: canceled, then bill created, then open.
					// With ReferenceDocument "X", ReferenceNumber 7 and BillNumber "R-12", the
					// tooltip has three lines: the bill-created text, "<reference label>: X (7)"
					// and "<bill number label>: R-12".
					if(deliveryNote.IsCanceled)
					{
						e.Text = this.strDeliveryNoteCanceled;
					}
					else if(deliveryNote.IsBillCreated)
					{
						e.Text = this.strBillCreated;
						if(deliveryNote.ReferenceDocument.Length>0)
						{
							e.Text += Environment.NewLine +
								strReferenceDocument + ": " + deliveryNote.ReferenceDocument +
								" (" + deliveryNote.ReferenceNumber + ")";				
						}
						// Each extra line is added only when its field is non-empty. A billed note
						// with neither field shows just the bill-created text.
						if(deliveryNote.BillNumber.Length>0)
						{
							e.Text += Environment.NewLine +
								strCreatedBillNr + ": " + deliveryNote.BillNumber;				
						}
					}
					else
					{
						// Shown for every note that is neither canceled nor billed.
						e.Text = this.strBillNotCreated;
					}
				}
			}
		}

		/// <summary>
		/// Searching of list entries depending from string
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		void txtSearchItem_TextChanged(object sender, EventArgs e)
		{        			
			// The totals are recomputed from the visible rows on each keystroke. Canceled notes
			// are left out: visible nettos of 100, 50 (canceled) and 25 give 125.
			decimal totalNettoAmount = 0;          
			decimal totalTaxAmount = 0;             
			decimal totalBruttoAmount = 0;                
			// A delay of zero is passed, so the filter is requested without waiting between
			// keystrokes.
			int filterDelaySpeed = 0;
			// The filter is applied before the count and the loop below, so GetItemCount and
			// FilteredObjects reflect the new text.
			ClsGlobal.TimedFilter(lvAllDeliveryNotes, this.txtSearchItem.Text, filterDelaySpeed);
			// Counts the rows left after filtering, unlike the reload, which writes the query's
			// full count.
			lblCountOfItems.Text = strCountOfItems + " " + lvAllDeliveryNotes.GetItemCount().ToString();
			foreach(DocumentDeliveryNote result in this.lvAllDeliveryNotes.FilteredObjects)
			{
				if(result.IsCanceled==false)
				{
					totalNettoAmount = totalNettoAmount + result.TotalNettoAmount; 
					totalTaxAmount = totalTaxAmount + result.TotalTaxAmount;              
					totalBruttoAmount = totalBruttoAmount + result.TotalBruttoAmount;                 
				}
			}
			// Same N2 format as the range totals in SetAllDeliveryNotesToListView, so switching
			// between the two sources does not change how the footer looks.
			this.txtTotalNettoAmount.Text = string.Format("{0:N2}",totalNettoAmount);            
			this.txtTotalTaxAmount.Text = string.Format("{0:N2}",totalTaxAmount);             
			this.txtTotalBruttoAmount.Text = string.Format("{0:N2}",totalBruttoAmount);
		}
        
		/// <summary>
		/// Double Click on a list entry will call btnEdit click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>						    
        void lvAllDeliveryNotes_DoubleClick (object sender, EventArgs e) {
			// Goes straight to EditDeliveryNote. This skips cmdEdit_Click's flag and button
			// disabling but is still guarded by editDeliveryNoteIsRunning.
			EditDeliveryNote();			
        }

		/// <summary>
		/// Clicking on the New Entry button will call the Datail Entry Form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		private void cmdNew_Click(object sender, System.EventArgs e)
		{   
			try
			{
				// The button is disabled and the flag is set for the duration of the synchronous
				// call. Both are restored on the normal path and in the catch block.
				this.cmdNew.Enabled = false;
				if(this.newDeliveryNoteIsRunning == false)
				{
					this.newDeliveryNoteIsRunning = true;
					this.Cursor=System.Windows.Forms.Cursors.WaitCursor;	
					// Passes a new, unsaved note with copy = false. ShowScreenDeliveryNoteDetails
					// takes the ShowForNew branch when that object's UniqueNr is not above 0.
					this.ShowScreenDeliveryNoteDetails(new DocumentDeliveryNote(),false);
					this.Cursor=System.Windows.Forms.Cursors.Default;
					this.newDeliveryNoteIsRunning = false;
				}
				this.cmdNew.Enabled = true;
			}
			catch(Exception ex)
			{
				// The catch block re-enables the button, resets the cursor and clears the flag, so
				// New stays usable after a failure.
				this.cmdNew.Enabled = true;
				this.Cursor=System.Windows.Forms.Cursors.Default;
				MessageBox.Show("frmShowAllDeliveryNotes::cmdNew_Click()::Error occured!\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdNew_Click():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
				newDeliveryNoteIsRunning = false;
			}
		}
		
		/// <summary>
		/// Close button clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		void cmdClose_Click(object sender, System.EventArgs e)
		{
			// Closing here also releases the designer components through Dispose.
			this.Close();
		}
		
		/// <summary>
		/// The Edit Button is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		void cmdEdit_Click(object sender, System.EventArgs e)
		{
			// No try/catch is needed around the call: EditDeliveryNote catches its own exceptions,
			// so the button is always re-enabled and the flag cleared.
			this.cmdEdit.Enabled = false;
			if(this.editingRuns == false)
			{
				this.editingRuns = true;
				this.Cursor=System.Windows.Forms.Cursors.WaitCursor;	
				EditDeliveryNote();
				this.Cursor=System.Windows.Forms.Cursors.Default;
				this.editingRuns = false;
			}
			this.cmdEdit.Enabled = true;
		}
		
		/// <summary>
		/// The Search button is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		void cmdSearch_Click(object sender, System.EventArgs e)
		{        			
			// The button is disabled during the synchronous reload. SetAllDeliveryNotesToListView
			// catches its own errors, so the re-enable below always runs.
			this.cmdSearch.Enabled = false;
			this.SetAllDeliveryNotesToListView();
			this.cmdSearch.Enabled = true;
		}
		
		/// <summary>
		/// The delete Button is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		void cmdDelete_Click(object sender, System.EventArgs e)
		{        					
			try
			{
				// Disabled for the whole handler and re-enabled on both the normal path and the
				// catch path.
				this.cmdDelete.Enabled = false;
				if(this.lvAllDeliveryNotes.SelectedObjects.Count>0)
				{
					// The designer sets MultiSelect to false, so SelectedObject is the single
					// selected row. Delete uses the row selection, not the checkboxes.
					DocumentDeliveryNote clsDeliveryNoteCR = (DocumentDeliveryNote)this.lvAllDeliveryNotes.SelectedObject;
					if(clsDeliveryNoteCR != null)
					{
						// The note is read again from the database by UniqueNr. The bill question
						// and the delivery address decision then use the stored state, not the
						// possibly stale row object.
						clsDeliveryNoteCR = new DocumentDeliveryNote(clsDeliveryNoteCR.UniqueNr, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
						string msg = "";
						// A billed note gets a different confirmation text, but it can still be
						// deleted if the user answers Yes.
						if(clsDeliveryNoteCR.IsBillCreated)
						{
							msg = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgDeleteQuestionBillIsCreated");
						}
						else
						{
							msg = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgDeleteQuestion");
						}
						if(MessageBox.Show(msg,"Verlog",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes)
						{							
							// Only after a successful DbDelete is the separate delivery address
							// removed and the list reloaded. A failure is shown and logged, and
							// the list is left as it is.
							if(clsDeliveryNoteCR.DbDelete(ClsGlobal.cConfig.ConnectionString))
							{
								ClsLog.Instance.LOG_1("frmShowAllDeliveryNotes::cmdDelete_Click():Delivery note deleted. Delivery note-Unique-Nr: " +
								                      clsDeliveryNoteCR.UniqueNr.ToString() + ", Delivery note-Nr: " + clsDeliveryNoteCR.NumberCycle.ToString(),
								                      ClsGlobal.COMPONENT_DELIVERY_NOTE);	
								//Delete customer address for the delivery note with use of base function.
								if(clsDeliveryNoteCR.UseCustomerBillAddress == false)
								{
									// A separate address exists only when the note does not use
									// the customer's bill address. A failure here is only logged;
									// the list still reloads below.
									DocumentCustomerDeliveryAddresses clsAddress = new DocumentCustomerDeliveryAddresses();
									if(!clsAddress.Delete(clsDeliveryNoteCR.UniqueNr, (int)clsDeliveryNoteCR.NumberCycle.KindOfDocument, ClsGlobal.cConfig.ConnectionString))
									{
										ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdDelete()::Error: The delivery address could not be deleted!",
										                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
									}
								}
								// The reload removes the deleted row and recomputes the count and
								// totals.
								this.SetAllDeliveryNotesToListView();  //List update
							}
							else
							{
								MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgDeleteFailed"),
								                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Warning);
								ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdDelete_Click():delete of delivery note failed!",
								                        ClsGlobal.COMPONENT_DELIVERY_NOTE);	
							}
						}
					}
					else
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable"),
						                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);  
					}
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable"),
					                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				this.cmdDelete.Enabled = true;
			}
			catch(Exception ex)
			{
				this.cmdDelete.Enabled = true;
				MessageBox.Show("frmShowAllDeliveryNotes::cmdDelete_Click()::Error: " + ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}
		
		/// <summary>
		/// The Preview button is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		void cmdPreview_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.cmdPreview.Enabled = false;
				// With no visible rows, nothing happens and no message is shown. GetItemCount
				// counts rows after the search filter.
				if(this.lvAllDeliveryNotes.GetItemCount()>0)
				{
					this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
					//Create the report
					HandleAllDeliveryNotesReport clsAllDeliveryNotesReport  = new HandleAllDeliveryNotesReport(this.LL);
					string reportName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath,ClsGlobal.REPORT_ALL_DELIVERY_NOTES_LIST);
					// The report template must exist under the configured reports path. If it is
					// missing, a warning is shown and logged, and no report is created.
					if(File.Exists(reportName))
					{
						clsAllDeliveryNotesReport.AbsReportFile = reportName;
						clsAllDeliveryNotesReport.Designer = false;
						clsAllDeliveryNotesReport.Preview = true;
						clsAllDeliveryNotesReport.ReportCreationDate = DateTime.Today;
						// The report heading is suppressed when pre-printed forms are configured.
						clsAllDeliveryNotesReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
						clsAllDeliveryNotesReport.TextBlock = new ClsTextBlocks(Documents.Lieferschein);
						// The report title follows the status radio button. The order here is
						// canceled, then not paid, then paid in the else branch; GetSqlString
						// tests paid before canceled. Any change to the statuses must keep both
						// places in step.
						if(this.optShowAllStatus.Checked)
						{
							clsAllDeliveryNotesReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_reportName");
						}
						else if(this.optShowStatusCanceled.Checked)
						{
							clsAllDeliveryNotesReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_reportNameCanceled");
						}
						else if(this.optShowStatusNotPaid.Checked)
						{
							clsAllDeliveryNotesReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_reportNameNotPaid");
						}
						else
						{
							clsAllDeliveryNotesReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_reportNamePaid");
						}
						// The raw picker values, time of day included, are passed, not the day
						// bounds used by the query.
						clsAllDeliveryNotesReport.StartDate = this.txtStartDate.Value;
						clsAllDeliveryNotesReport.EndDate = this.txtEndDate.Value;
						// The three totals start at zero before the lines are handed to
						// CreateReport.
						clsAllDeliveryNotesReport.TotalNettoAmount = 0;
						clsAllDeliveryNotesReport.TotalTaxAmount = 0;
						clsAllDeliveryNotesReport.TotalBruttoAmount = 0;
						// The lines come from FilteredObjects, so the report contains exactly the
						// rows visible after the search filter.
						List<AllDeliveryNotesReportLine> clsCurrentDeliveryNoteReportLineList = this.GetAllDeliveryNotesReportList();
						clsAllDeliveryNotesReport.CreateReport(clsCurrentDeliveryNoteReportLineList);
					}
					else
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgReportNotExist"),
						                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdPreview_Click()::Verlog report: " + reportName + " does not exist!",
						                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
					}
					this.Cursor=System.Windows.Forms.Cursors.Default;
				}
				this.cmdPreview.Enabled = true;
			}
			catch(Exception ex)
			{
				this.cmdPreview.Enabled = true;
				this.Cursor=System.Windows.Forms.Cursors.Default;

				MessageBox.Show("frmShowAllDeliveryNotes::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdPreview_Click():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}	

		/// <summary>
		/// The Print button is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		void cmdPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.cmdPrint.Enabled = false;
				// A missing printer is checked first. It gets a message and a log entry, and the
				// list is not examined.
				if(ClsGlobal.cConfig.IsPrinterAvailable)
				{
					// The steps follow cmdPreview_Click, apart from the printer check, Preview
					// being false, and the text block kind passed to ClsTextBlocks.
					if(this.lvAllDeliveryNotes.GetItemCount()>0)
					{
						this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
						//Create the report
						HandleAllDeliveryNotesReport clsAllDeliveryNotesReport  = new HandleAllDeliveryNotesReport(this.LL);
						string reportName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath,ClsGlobal.REPORT_ALL_DELIVERY_NOTES_LIST);
						if(File.Exists(reportName))
						{
							clsAllDeliveryNotesReport.AbsReportFile = reportName;
							clsAllDeliveryNotesReport.Designer = false;
							clsAllDeliveryNotesReport.Preview = false;
							clsAllDeliveryNotesReport.ReportCreationDate = DateTime.Today;
							clsAllDeliveryNotesReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
							clsAllDeliveryNotesReport.TextBlock = new ClsTextBlocks(Documents.Rechnung);
							if(this.optShowAllStatus.Checked)
							{
								clsAllDeliveryNotesReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_reportName");
							}
							else if(this.optShowStatusCanceled.Checked)
							{
								clsAllDeliveryNotesReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_reportNameCanceled");
							}
							else if(this.optShowStatusNotPaid.Checked)
							{
								clsAllDeliveryNotesReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_reportNameNotPaid");
							}
							else
							{
								clsAllDeliveryNotesReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_reportNamePaid");
							}
							clsAllDeliveryNotesReport.StartDate = this.txtStartDate.Value;
							clsAllDeliveryNotesReport.EndDate = this.txtEndDate.Value;
							clsAllDeliveryNotesReport.TotalNettoAmount = 0;
							clsAllDeliveryNotesReport.TotalTaxAmount = 0;
							clsAllDeliveryNotesReport.TotalBruttoAmount = 0;
							List<AllDeliveryNotesReportLine> clsCurrentDeliveryNoteReportLineList = this.GetAllDeliveryNotesReportList();
							clsAllDeliveryNotesReport.CreateReport(clsCurrentDeliveryNoteReportLineList);
						}
						else
						{
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgReportNotExist"),
							                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdPrint_Click()::Verlog report: " + reportName + " does not exist!",
							                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
						}
						this.Cursor=System.Windows.Forms.Cursors.Default;
					}
				}
				else
				{
					// Reported as information to the user and as an error in the log. The button
					// is still re-enabled below.
					MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"),
					                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
					ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdPrint_Click()::Print report can not be executed. Printer is not available.",
					                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
				}
				this.cmdPrint.Enabled = true;
			}
			catch(Exception ex)
			{
				this.cmdPrint.Enabled = true;
				this.Cursor=System.Windows.Forms.Cursors.Default;

				MessageBox.Show("frmShowAllDeliveryNotes::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdPrint_Click():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}
		
		/// <summary>
		/// Sets the focus to the search text field
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		void SetFocusToSearchField(object sender, System.EventArgs e)
		{
			// Selecting all the text means the next keystroke replaces the current filter instead
			// of appending to it.
			this.txtSearchItem.Focus();
			this.txtSearchItem.SelectAll();
		}
		
		/// <summary>
		/// lvAllDeliveryNotes key pressed event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>		
		void lvAllDeliveryNotes_KeyDown(object sender, KeyEventArgs e)
		{
			// Return on the list opens the selected note, the same as a double-click.
			if(e.KeyCode == Keys.Return)
			{
				EditDeliveryNote();
			}
		}
		
		/// <summary>
		/// Shared by the Edit button, double-click and the Return key. The flag stops a second edit
		/// from starting while one is being prepared, and the catch block clears it.
		/// </summary>
		private void EditDeliveryNote()
		{
			try
			{
				if(this.editDeliveryNoteIsRunning == false)
				{
					this.editDeliveryNoteIsRunning = true;
					this.Cursor=System.Windows.Forms.Cursors.WaitCursor;	
					// An empty selection and a selection whose object cannot be read both log an
					// error and show the same "no row selected" message.
					if(this.lvAllDeliveryNotes.SelectedObjects.Count>0)
					{
						DocumentDeliveryNote clsDeliveryNote = (DocumentDeliveryNote)this.lvAllDeliveryNotes.SelectedObject;
						if(clsDeliveryNote == null)
						{
							ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::EditDeliveryNote():: Edit of delivery note can not be started. Selected row can not be intepretated!",
							                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable"),
							                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
						}
						else
						{														
							// Reloaded from the database by UniqueNr, with the KFZ flag, so the
							// details window gets the full stored note rather than the list row.
							// Its UniqueNr is above 0, so the update branch is chosen.
							clsDeliveryNote = new DocumentDeliveryNote(clsDeliveryNote.UniqueNr, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
							this.ShowScreenDeliveryNoteDetails(clsDeliveryNote,false);							
						}
					}
					else
					{
						ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::EditDeliveryNote():: Edit of delivery note can not be started. Selected row can not be intepretated!",
						                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable"),
						                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);  
					}
					this.Cursor=System.Windows.Forms.Cursors.Default;	
					this.editDeliveryNoteIsRunning = false;
				}
			}
			catch(Exception ex)
			{
				this.Cursor=System.Windows.Forms.Cursors.Default;
				MessageBox.Show("frmShowAllDeliveryNotes::EditDeliveryNote()::Error is occured! The bill can not be edited.\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::EditDeliveryNote():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
				this.editDeliveryNoteIsRunning = false;
			}
		}

		/// <summary>
		/// The cmdCreateBill button is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		void cmdCreateBill_Click(object sender, System.EventArgs e)
		{
			// The button is disabled while the checks and the dialog run, and re-enabled at the
			// end. There is no try/catch here; StartBillCreation catches its own errors.
			this.cmdCreateBill.Enabled = false;
			//Cashbill monatsbeleg and jahresbeleg create
			bool okToStart = true;
			// Only with the cash register module active can the month-dependent steps below block
			// bill creation.
			if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
			{
				// Before RksvInitilisationDone is set, no receipt or backup handling runs and
				// creation goes ahead.
				if(!ClsGlobal.cConfig.RksvInitilisationDone)
				{
					okToStart = true;
				}
				else
				{
					DateTime todayDate = DateTime.Now;
					ClsUtil clsUtil = new ClsUtil();
					ClsLog.Instance.LOG_1("frmShowAllDeliveryNotes::cmdCreateBill_Click():Handle monthly or yearly receipt and backup of DEP.",
					                      ClsGlobal.COMPONENT_VERLOG);
					// February to December call the monthly handler, January the yearly one. A
					// click in March runs HandleMonatsBelegAndDepBackup, and a click in January
					// runs HandleJahresBelegAndDepBackup. Whichever runs decides through its
					// return value whether the bill is started.
					if(todayDate.Month >= 2 && todayDate.Month <= 12)
					{                                                        
						okToStart = clsUtil.HandleMonatsBelegAndDepBackup(todayDate, this);
					}
					else 
					{                                                        
						okToStart = clsUtil.HandleJahresBelegAndDepBackup(todayDate, this);
					}
				}
			}
			if(okToStart)
			{
				this.StartBillCreation();
			}
			this.cmdCreateBill.Enabled = true;
		}
		
		/// <summary>
		/// Calls the form frmDeliveryNoteDetails for editing of a selected bill detail line.
		/// </summary>
		private void ShowScreenDeliveryNoteDetails(DocumentDeliveryNote item, bool copyDeliverynote)
		{
			// Looks for an open frmDeliveryNoteDetails. If several are open, the last one in
			// Application.OpenForms wins. The state passed is ShowForCopy when copyDeliverynote is
			// true, otherwise ShowForUpdate for UniqueNr above 0, otherwise ShowForNew.
			try
			{                
				//Check if the form exist
				frmDeliveryNoteDetails frmDeliveryNoteDetailsChildPopup = null;
				foreach (Form openForm in Application.OpenForms)
				{
					if (openForm is frmDeliveryNoteDetails)
						frmDeliveryNoteDetailsChildPopup = (frmDeliveryNoteDetails)openForm;
				}
				// When no window is open, one is created, the event is raised while it is not yet
				// shown, OnDeliveryNoteChanged is attached, and it is shown modeless.
				if(frmDeliveryNoteDetailsChildPopup == null)
		        {
					// new entry
					if(copyDeliverynote)
					{
						frmDeliveryNoteDetailsChildPopup = new frmDeliveryNoteDetails();
						ClsObjectEventArgs handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy,
						                                                              "Show copy of a delivery note",item);
						this.FireShowDeliveryNoteDetailsEvent(this, handledObjectArgs);
					}
					else if(item.UniqueNr>0)
					{
						// existing entry to edit
						frmDeliveryNoteDetailsChildPopup = new frmDeliveryNoteDetails();
						ClsObjectEventArgs handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate,
						                                                              "Show existing delivery note details for editing",item);
						this.FireShowDeliveryNoteDetailsEvent(this, handledObjectArgs);
					}
					else
					{
						// completely new entry
						frmDeliveryNoteDetailsChildPopup = new frmDeliveryNoteDetails();
						ClsObjectEventArgs handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew,
						                                                              "Create new delivery note", item);
						this.FireShowDeliveryNoteDetailsEvent(this, handledObjectArgs);
					}
					// The entry of the mask is changed.
					frmDeliveryNoteDetailsChildPopup.DeliveryNoteChanged += new EventHandler<ClsObjectEventArgs>(this.OnDeliveryNoteChanged);					
					frmDeliveryNoteDetailsChildPopup.Show();
		        }
		        else
		        {
					// new entry
					if(copyDeliverynote)
					{
						ClsObjectEventArgs handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy,
						                                                              "Show copy of a delivery note",item);
						this.FireShowDeliveryNoteDetailsEvent(this, handledObjectArgs);
					}
					else if(item.UniqueNr>0)
					{
						// existing entry to edit
						ClsObjectEventArgs handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate,
						                                                              "Show existing delivery note details for editing",item);
						this.FireShowDeliveryNoteDetailsEvent(this, handledObjectArgs);	
					}
					else
					{
						// Completely new
						ClsObjectEventArgs handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew,
						                                                              "Create new bill", item);
						this.FireShowDeliveryNoteDetailsEvent(this, handledObjectArgs);	
					}
					// For a window already open, the event is raised with the new state and note,
					// and then the window is activated and brought to the front.
					frmDeliveryNoteDetailsChildPopup.Activate();
					frmDeliveryNoteDetailsChildPopup.BringToFront();
		        }
			}
			catch(Exception ex)
			{
				// Any failure while finding, creating or raising is reported here. The caller's
				// own flags and cursor are handled by the caller.
				MessageBox.Show("frmShowAllDeliveryNotes::ShowScreenDeliveryNoteDetails()::Error occured!\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::ShowScreenDeliveryNoteDetails():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}
		
		/// <summary>
		/// Bill type is determined und bill is generated
		/// </summary>
		private void StartBillCreation()
		{
			try
			{
				this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
				// Bill creation works on the checkboxes (CheckedObjects), not on the row
				// selection. Null and empty both end in the "no delivery note selected" message.
				if(this.lvAllDeliveryNotes.CheckedObjects != null)
				{
					if(this.lvAllDeliveryNotes.CheckedObjects.Count>0)
					{
						// The list is rebuilt on every attempt. Each checked note is read again
						// from the database by UniqueNr, and StartNr is copied over from the list
						// row.
						selectedDeliveryNotes = new List<DocumentDeliveryNote>();
						int count = 0;
						bool useKfzModule = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
						foreach(DocumentDeliveryNote x in this.lvAllDeliveryNotes.CheckedObjects)
						{
							DocumentDeliveryNote deliveryNote = new DocumentDeliveryNote(x.UniqueNr, useKfzModule);
							deliveryNote.NumberCycle.StartNr = x.NumberCycle.StartNr;
							selectedDeliveryNotes.Add(deliveryNote);
							count++;
						}
						if(count>0)
						{
							bool allEqual = true;					
							// Every checked note must have the same customer as the first,
							// compared with ClsCustomer.Equal. For customers A, A, B, the loop
							// stops at index 2, shows the message, and the bill type dialog never
							// opens.
							ClsCustomer tmpCustomer = (ClsCustomer)selectedDeliveryNotes[0].Receiver;
							for(int i = 1;i<selectedDeliveryNotes.Count && allEqual ; i++)
							{
								DocumentDeliveryNote x = (DocumentDeliveryNote)selectedDeliveryNotes[i];
								if(tmpCustomer.Equal((ClsCustomer)x.Receiver) == false)
								{
									allEqual = false;
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgDifferentCustomerOfSelectedDeliveryNotes"),
									                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
								}
							}
							if(allEqual)
							{
								// If any of the notes is already billed, the user must confirm
								// first; the text depends on whether one or several notes are
								// checked. Answering No ends the process with no dialog.
								foreach(DocumentDeliveryNote x in selectedDeliveryNotes)
								{
									if(x.IsBillCreated){allEqual = false;}
								}
								if(allEqual == false)
								{
									string msg = "";
									if(selectedDeliveryNotes.Count <= 1)
									{
										msg = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgBillAlreadyCreated");
									}
									else
									{
										msg = ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgBillAlreadyCreatedMultipleSelection");
									}
									if(MessageBox.Show(msg,
									                   "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										// A new modal dialog is created each time, and the handler
										// is attached before ShowDialog, so the chosen type
										// reaches billType_ChoosedBillType while the dialog is
										// still open.
										frmBillType billType = new frmBillType();
										billType.Owner = this;
										billType.ChoosedBillType += new EventHandler<BillTypeArgs>(billType_ChoosedBillType);
										billType.ShowDialog();
									}
								}
								else
								{
									frmBillType billType = new frmBillType();
									billType.Owner = this;
									billType.ChoosedBillType += new EventHandler<BillTypeArgs>(billType_ChoosedBillType);
									billType.ShowDialog();
								}
							}
						}
					}
					else
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoDeliveryNoteSelected"),
						                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoDeliveryNoteSelected"),
					                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				// Reached on every path that does not throw, including the mismatch and No cases,
				// so the cursor is always reset.
				this.Cursor=System.Windows.Forms.Cursors.Default; 
			}
			catch(Exception ex)
			{
				this.Cursor=System.Windows.Forms.Cursors.Default;                
				MessageBox.Show("frmShowAllDeliveryNotes::CreateBill()::Error: " + ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::CreateBill():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}
		
		/// <summary>
		/// The type of the bill is determinated.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void billType_ChoosedBillType(object sender, BillTypeArgs e)
		{
			try
			{
				if(e.BillType != BillType.Cancel)
				{
					// The bill is built on a separate thread that immediately re-invokes onto the
					// UI thread, so this handler returns and the bill type dialog can close before
					// the bill is assembled. Cancel starts nothing.
					Thread thrExecute = new Thread(new ParameterizedThreadStart(CreateBill));
					// The BillType is passed boxed as the thread's object parameter, and
					// CreateBill unboxes it after marshalling back.
					thrExecute.Start(e.BillType);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("frmShowAllDeliveryNotes::billType_ChoosedBillType()::Error: See verlog.log for more details.\n" + ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::billType_ChoosedBillType():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}

		/// <summary>
		/// This function backs from a thread by a cross call, for create of bills.
		/// </summary>
		delegate void CreateBillDelegate (object objBillType);
		/// <summary>
		/// Runs on the UI thread. Called from the worker thread, it re-invokes itself synchronously
		/// with the same boxed bill type.
		/// </summary>
		private void CreateBill(object objBillType)
		{	
			try
			{
				if(this.InvokeRequired)
				{
					CreateBillDelegate d = new CreateBillDelegate(CreateBill);
					this.Invoke(d,new object[] { objBillType });
				}
				else
				{
					this.Cursor=System.Windows.Forms.Cursors.WaitCursor;   
					BillType type = (BillType)objBillType;
					// A Low19Bill needs a UID number on the first note's customer. If it is empty,
					// the attempt is logged and shown, and no bill is built.
					if(type == BillType.Low19Bill && ((ClsCustomer)selectedDeliveryNotes[0].Receiver).UIDNumber.Length <= 0)
					{
						ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::CreateBill()::For choosed billy tape the UID number has to be defined! Action can not be processed!",
						                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgUIDNumberNotDefined"),
						                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					else
					{
						DocumentBill bill = new DocumentBill();
						// The bill receiver is built with the ClsCustomer constructor from the
						// first note's receiver. The CalculateTax and UIDText changes below are
						// made on bill.Receiver.
						bill.Receiver = new ClsCustomer((ClsCustomer)selectedDeliveryNotes[0].Receiver);					
						// If stock is short, IsProductStockLevelValid has already listed the
						// affected positions, and nothing else happens.
						if(this.IsProductStockLevelValid(this.selectedDeliveryNotes) == true)
						{
							#region BillInformations
							// Mapping of bill kind: Netto gives NettoBill, Low19Bill gives
							// Low19Bill, Brutto gives BruttoBill. In all three cases SmallCompany
							// replaces the kind when IsSmallCompanyLowInUse is set.
							bill.AcceptanceDate = DateTime.Now;
							//Determine the bill kind
							if(type == BillType.Netto)
							{
								bill.CalculateTaxActiv = false;
								if(ClsGlobal.cConfig.IsSmallCompanyLowInUse){bill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;}
								else{bill.KindOfBill = ClsGlobal.KindOfBill.NettoBill;}
							}
							else if(type == BillType.Low19Bill)
							{
								// Low19 bills calculate no tax and load the customer's UID text
								// for the report.
								bill.ShowIntraCommunitySupplyTextInReport = false;
								bill.ShowLow19TextInReport = true;	
								bill.CalculateTaxActiv = false;
								((ClsCustomer)bill.Receiver).CalculateTax = false;
								((ClsCustomer)bill.Receiver).UIDText = ((ClsCustomer)bill.Receiver).GetUidTextOfCustomers(((ClsCustomer)bill.Receiver).CustomerNr,ClsGlobal.cConfig.ConnectionString, true);
								if(ClsGlobal.cConfig.IsSmallCompanyLowInUse){bill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;}
								else{bill.KindOfBill = ClsGlobal.KindOfBill.Low19Bill;}
							}
							else if(type == BillType.Brutto)
							{
								bill.CalculateTaxActiv = true;
								if(ClsGlobal.cConfig.IsSmallCompanyLowInUse){bill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;}
								else{bill.KindOfBill = ClsGlobal.KindOfBill.BruttoBill;}
							}
							
							// The header fields come from the first note. The employee is copied
							// over only when exactly one note is billed, and is otherwise left
							// unset.
							bill.AllowReminder = ((ClsCustomer)selectedDeliveryNotes[0].Receiver).AllowReminder;
							bill.TraficPeriod = DateTime.Now;                                                      
							bill.Date = DateTime.Now;
							//only if a bill was out of a delivery note then take over employee, otherwise employee unknown
							if(selectedDeliveryNotes.Count == 1)
							{
								bill.Employee = selectedDeliveryNotes[0].Employee;
							}
							// The short description is cut to 30 characters: a 45-character text
							// keeps its first 30, and a 20-character text is kept whole.
							if(selectedDeliveryNotes[0].ShortDescription.Length > 30)
							{
								bill.ShortDescription = ((DocumentDeliveryNote)selectedDeliveryNotes[0]).ShortDescription.Substring(0,30);                                                		
							}
							else
							{
								bill.ShortDescription = ((DocumentDeliveryNote)selectedDeliveryNotes[0]).ShortDescription;								
							}
							bill.ExistingDocument = false;                                                
							bill.IsCanceled = false;                                              								  
							bill.IsCopyOfDocument = false; 
							if(type == BillType.Low19Bill){bill.IsLow19Activated = true;}
							else{bill.IsLow19Activated = false;}
							bill.IsPaid = false;
							bill.TextBlock = new ClsTextBlocks(Documents.Rechnung);
							bill.UseCustomerBillAddress = selectedDeliveryNotes[0].UseCustomerBillAddress;
							bill.UseCustomerRebatte = selectedDeliveryNotes[0].UseCustomerRebatte;
							bill.UseProductRebatte = selectedDeliveryNotes[0].UseProductRebatte;         
							bill.IsBar = false;
							bill.IsTraining = false;
							// These fixed values mark the bill as a normal bill, not a cash bill.
							bill.CashBillNr = -1;
							bill.SumAllCashBills = 0;
							// The skonto percent is taken from the customer only when skonto is
							// activated in the configuration; otherwise it is 0.
							bill.IsSkontoUsed = ClsGlobal.cConfig.IsSkontoActivated;								
							if(bill.IsSkontoUsed)
							{
								bill.SkontoPercent = ((ClsCustomer)bill.Receiver).CustomerSkonto;
							}
							else
							{
								bill.SkontoPercent = 0;
							}
							// Car data is copied only when a single note is billed and that note
							// has car data. Billing several notes always clears it.
							bill.IsKfzModulInUse = selectedDeliveryNotes[0].IsKfzModulInUse;
							if(bill.IsKfzModulInUse)
							{
								if(selectedDeliveryNotes.Count>1){bill.CarData=null;}
								else if(selectedDeliveryNotes[0].CarData!=null)
								{	bill.CarData = new Car(selectedDeliveryNotes[0].CarData);	}
							}
							else {bill.CarData = null;}
							#endregion
							//Build bill positions
							bill.DocumentPositions = new System.Collections.Generic.List<DocumentTableRow>();
							DocumentTableRow clsBillOut = null;
							// Positions are numbered from 1 across all notes together. Two notes
							// with 3 and 2 positions give Pos 1 to 5.
							int pos = 1;
							foreach(DocumentDeliveryNote x in selectedDeliveryNotes)
							{
								//take over delivery note positions or delivery note number and date
								//depending of the kind of delivery notes
								bill.ExternalOrderNumber += x.NumberCycle.ToString() + ", ";
								// A customer with MergeDeliveryNotePositions gets one summary
								// position per note. Otherwise every position of every note is
								// copied.
								if(((ClsCustomer)bill.Receiver).MergeDeliveryNotePositions)
								{
									clsBillOut = new DocumentTableRow();
									// Netto and Low19 summary positions calculate no tax, at 0
									// percent. Brutto positions get a tax rate by the rules below.
									if(type == BillType.Low19Bill || type == BillType.Netto)
									{
										clsBillOut.CalculateTax = false;
										clsBillOut.PositionTaxPercent = 0;
									}
									else
									{
										clsBillOut.CalculateTax = true;
										//If combined position is choosed, we need to check the tax of at least one product of the output position
										//and sets it for the bill positiion
										if(clsBillOut.ProductNr>0 && clsBillOut.PositionTaxPercent<=0)
										{
											double taxTemp = clsBillOut.GetCurrentTax(clsBillOut.ProductNr,
											                                          ClsGlobal.cConfig.ConnectionString);
											// -2 falls back to TaxNormal and shows an information
											// box. Values above -1 are used as they are. Any other
											// value throws, which aborts the whole bill through
											// the catch block.
											if(taxTemp == -2)
											{
												clsBillOut.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
												MessageBox.Show("Das Produkt " + clsBillOut.Name + " mit der Produkt-Nr: " +
												                clsBillOut.ProductNr.ToString() + " kann in der Datenbank nicht gefunden werden. Der MwSt-Satz kann nicht ermittelt werden! Es wird der Standard MwSt-Satz angewendet.",
												                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
											}
											else if(taxTemp > -1)
											{
												clsBillOut.PositionTaxPercent = taxTemp;													
											}
											else
											{
												throw new ArgumentException("Tax for the product: " + clsBillOut.Name + "(" +
												                             clsBillOut.ProductNr.ToString() + ") could not be determined! This action will be canceled!!!");
											}
										}
										// A position without a product number and without a rate
										// gets the configured normal rate.
										if(clsBillOut.ProductNr<=0 && clsBillOut.PositionTaxPercent<=0)
										{clsBillOut.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;}
									}
									clsBillOut.ProductNr = -1; //If no product number defined, it is a manually position
									clsBillOut.IsUnitCubikMeterUsed = false; //Cubik is a particular product unit case!
									// The name joins the note's report name, ": ", the note number
									// and Date.ToString(), with no separator between the number
									// and the date.
									clsBillOut.Name = ((DocumentDeliveryNote)x).TextBlock.ReportName + ": " + x.NumberCycle.ToString() +
										x.Date.ToString(); 
									// One unit priced at the note's netto total, with no rebate
									// and no warehouse use. TaxPercent is set to the normal rate
									// separately from PositionTaxPercent.
									clsBillOut.PositionPrice = ((DocumentDeliveryNote)x).TotalNettoAmount;
									clsBillOut.PositionQuantity = 1;
									clsBillOut.PositionRebattePercent = 0;
									clsBillOut.SalesPrice = ((DocumentDeliveryNote)x).TotalNettoAmount;
									clsBillOut.TaxPercent = ClsGlobal.cConfig.TaxNormal;
									clsBillOut.Unit = "Pau.";
									clsBillOut.UseWarehouse = false;
									clsBillOut.Pos = pos;
									bill.AddPosition(clsBillOut);
									pos++;
								}
								else
								{
									//Bill output positions
									foreach(DocumentTableRow puffer in x.DocumentPositions)
									{
										//Take over all bill positions of the selected bills                            
										clsBillOut = new DocumentTableRow(puffer);
										//To better read the position, the date of the delivery note is written into the ProductGroup
										if(selectedDeliveryNotes.Count>1)
										{
											// Only when several notes are billed is the group name
											// set to the number plus an unpadded day.month.year,
											// so day 5 of month 3 gives "5.3." followed by the
											// year.
											clsBillOut.ProductGroupName = x.NumberCycle.ToString() + " " + x.Date.Day.ToString() + "." +
												x.Date.Month.ToString() + "." + x.Date.Year.ToString();
										}
										//Set the warehouse usage flag and warehouse only if neccessary	in the bill		
										if (clsBillOut.IsUseWarehouseActive(clsBillOut.ProductNr, ClsGlobal.cConfig.ConnectionString))
										{
											clsBillOut.UseWarehouse = true;
											clsBillOut.WarehouseManagementDetails = new WarehouseManagement(clsBillOut.WarehouseManagementDetails.WarehouseNr,
											                                                                clsBillOut.ProductNr,
											                                                                ClsGlobal.cConfig.ConnectionString); 
										}
										// A quantity of 0 becomes 1.
										if(clsBillOut.PositionQuantity == 0){clsBillOut.PositionQuantity = 1;}
										// The bill-level flags are set again for each position.
										// The values depend only on the type, so repeating them
										// changes nothing.
										if(type == BillType.Brutto)
										{
											bill.CalculateTaxActiv = true;
											clsBillOut.CalculateTax = true;
											bill.IsLow19Activated = false;
											((ClsCustomer)bill.Receiver).CalculateTax = true;
										}
										else if(type == BillType.Low19Bill)
										{
											bill.CalculateTaxActiv = false;
											clsBillOut.CalculateTax = false;
											bill.IsLow19Activated = true;
											clsBillOut.PositionTaxPercent = 0;											
											((ClsCustomer)bill.Receiver).CalculateTax = false;
											((ClsCustomer)bill.Receiver).UIDText = ((ClsCustomer)bill.Receiver).GetUidTextOfCustomers(((ClsCustomer)bill.Receiver).CustomerNr,ClsGlobal.cConfig.ConnectionString,true);
										}
										else if(type == BillType.Netto)
										{
											bill.CalculateTaxActiv = false;
											clsBillOut.CalculateTax = false;
											bill.IsLow19Activated = false;
											clsBillOut.PositionTaxPercent = 0;
											((ClsCustomer)bill.Receiver).CalculateTax = false;
										}
										// A taxed position with a product takes the current
										// product rate and throws if it is not above -1. One
										// without a product takes TaxNormal, and an untaxed
										// position gets 0.
										if(clsBillOut.CalculateTax)
										{
											if(clsBillOut.ProductNr>0)
											{
												double taxTemp = clsBillOut.GetCurrentTax(clsBillOut.ProductNr,
												                                          ClsGlobal.cConfig.ConnectionString);
												if(taxTemp > -1){clsBillOut.PositionTaxPercent = taxTemp;}
												else{throw new ArgumentException("Tax for the product: " + clsBillOut.Name + "(" +
												                                 clsBillOut.ProductNr.ToString() + ") could not be determined! This action will be canceled!!!");}
											}
											if(clsBillOut.ProductNr<=0){clsBillOut.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;}
										}
										else{clsBillOut.PositionTaxPercent = 0;}
										clsBillOut.Pos = pos;
										bill.AddPosition(clsBillOut);      
										pos++;
									}//add delivery note positions to bill positions
								}
							}//for delivery notes collection iteration
							//External order number update
							if(selectedDeliveryNotes.Count>1)
							{
								//Only If a bill has more than one delivery note it has no order number
								bill.ExternalOrderNumber = "";
							}
							else
							{
								//Serial letter and space in the end is deleted.
								bill.ExternalOrderNumber =
									bill.ExternalOrderNumber.Substring(0,bill.ExternalOrderNumber.Length-2);
							}
							// Now the bill will be executed
							VerlogDLL verlogDllBillObject = ClsGlobal.GetVerlogDllObject(ClsGlobal.cConfig.DllNameBill);
							// The bill DLL's event handler is attached before ShowAlternate, so
							// the list reloads when the DLL raises DLLEvent. The source numbers
							// passed are the StartNr of each note, in the same order.
							if(verlogDllBillObject != null)		
							{
								verlogDllBillObject.DLLEvent +=new DLLEventHandler(verlogDllBillObject_DLLEvent);
								List<long> srcDocumentNumbers = new List<long>();
								foreach(DocumentDeliveryNote x in this.selectedDeliveryNotes)
								{srcDocumentNumbers.Add(x.NumberCycle.StartNr);; }
								verlogDllBillObject.ShowAlternate(bill,true,Documents.Lieferschein, srcDocumentNumbers);
							}
							else
							{
								// If the bill DLL object cannot be found, this is logged and the
								// user is warned. The built bill is then not used.
								ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::CreateBill::Bill object can not be created. Internal software error!",
								                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
								MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgGetBillObjectFailed"),
								                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							}
						}
					}
					// Reset on all paths that do not throw, including the UID and stock-level
					// early stops.
					this.Cursor=System.Windows.Forms.Cursors.Default; 
				}
			}
			catch(Exception ex)
			{
				// Any exception, including the ArgumentException thrown for a missing tax rate,
				// ends here. The bill is not handed on.
				this.Cursor=System.Windows.Forms.Cursors.Default;                
				MessageBox.Show("frmShowAllDeliveryNotes::CreateBill()::Error: Bill can not be created! See verlog.log for more details.\n" + ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::CreateBill():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}

		/// <summary>
		/// Checks if the stock level is valid.
		/// </summary>
		/// <param name="selectedDeliveryNotes"></param>
		/// <returns>Returns true if valid.</returns>
		private bool IsProductStockLevelValid(List<DocumentDeliveryNote> selectedDeliveryNotes)
		{
			// The check runs only with the warehouse module active. A position fails when its
			// product uses a warehouse and the stock there is below its quantity: quantity 5 with
			// stock 3 fails. All failures are collected into one message.
			bool check = true;
			string productList = "";
			if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
			{
				//we need only check the warehouse, if warehouse can be used
				foreach(DocumentDeliveryNote deliveryNote in selectedDeliveryNotes)
				{
					foreach(DocumentTableRow x in deliveryNote.DocumentPositions)
					{
						if(x.IsUseWarehouseActive(x.ProductNr, ClsGlobal.cConfig.ConnectionString) &&
						   x.GetStockLevel(x.WarehouseManagementDetails.WarehouseNr, ClsGlobal.cConfig.ConnectionString) < x.PositionQuantity)
						{
							check = false;
							//Prepare the list fot the message
							productList = productList + "Lieferschein-Nr: " + deliveryNote.NumberCycle.ToString()  + ", " +
								"Lief-Produkt-Nr: " + x.SupplierProductNr + ", " + x.Name + Environment.NewLine;
						}
					}
				}
			}
			else
			{
				check = true;
			}
			// One message lists every failing position. The return value false makes CreateBill
			// stop before the bill header is filled.
			if(check == false)
			{
				MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgStockLevelNotAvailable") +
				                productList,"Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			return check;
		}

		/// <summary>
		/// Dll event of "print" is fired, when the print process is done
		/// </summary>
		/// <param name="sender"></param> The current object
		/// <param name="e"></param> The empty arguments
		void verlogDllBillObject_DLLEvent(object sender, ClsDllEventArgs e)
		{
			try
			{
				// Clears the notes kept from StartBillCreation and reloads, so the bill flags and
				// totals show what the DLL has stored.
				ClsLog.Instance.LOG_1("frmShowAllDeliveryNotes::verlogDllBillObject_DLLEvent()::The ListView delivery notes will be updated.",
				                      ClsGlobal.COMPONENT_DELIVERY_NOTE);
				selectedDeliveryNotes = new List<DocumentDeliveryNote>();
				this.SetAllDeliveryNotesToListView();
			}
			catch(Exception ex)
			{
				MessageBox.Show("frmShowAllDeliveryNotes::verlogDllBillObject_DLLEvent()::Error: See verlog.log for more details.\n" + ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::verlogDllBillObject_DLLEvent():\n" + ClsGlobal.ExpToString(ex),ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}

		/// <summary>
		/// This function backs from a thread by a cross call.
		/// </summary>
		private delegate void SetTextsAlgoMaskedBoxDelegate ();
		private void SetTextsAlgoMaskedBox ()
		{
			try
			{
				// Same marshalling pattern as SetTexts. Load starts it on a worker thread, and the
				// else branch does the work on the UI thread.
				if(this.InvokeRequired)
				{
					SetTextsAlgoMaskedBoxDelegate d = new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox);
					this.Invoke(d,new object[] { });
				}
				else
				{
					this.Cursor=System.Windows.Forms.Cursors.WaitCursor;   					                
					ClsGlobal.SetAlgoMaskedBoxMessages(this); 
					this.Cursor=System.Windows.Forms.Cursors.Default;                
				}
			}
			catch(Exception ex)
			{
				this.Cursor=System.Windows.Forms.Cursors.Default;                
				MessageBox.Show("frmShowAllDeliveryNotes::SetTextsAlgoMaskedBox()::Error: " + ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}
		
		/// <summary>
		/// Returns the object list view items in relation to the report table used
		/// for the report generation after filtering
		/// </summary>
		/// <returns></returns>
		private List<AllDeliveryNotesReportLine> GetAllDeliveryNotesReportList()
		{
			// Created before the try block, so an exception partway through returns the lines
			// built so far, after a warning.
			List<AllDeliveryNotesReportLine> clsReportList = new List<AllDeliveryNotesReportLine>();
			try
			{
				long i = 1;
				// Walks the visible, filtered rows and numbers the lines from 1. CustomerName is
				// used as it is, without the first-name/last-name fallback of the list column.
				foreach(DocumentDeliveryNote resultObj in this.lvAllDeliveryNotes.FilteredObjects)
				{
					AllDeliveryNotesReportLine clsReportLine = new AllDeliveryNotesReportLine();                    
					clsReportLine.ShortDescription = resultObj.ShortDescription;
					clsReportLine.DocumentDate = resultObj.Date;                    
					clsReportLine.BruttoAmount = resultObj.TotalBruttoAmount;                    
					clsReportLine.CustomerNr = ((ClsCustomer)resultObj.Receiver).CustomerNr;
					clsReportLine.CustomerName = ((ClsCustomer)resultObj.Receiver).CustomerName;
					clsReportLine.DocumentNumber = resultObj.NumberCycle.ToString();
					clsReportLine.NettoAmount = resultObj.TotalNettoAmount;
					clsReportLine.Pos = i;
					clsReportLine.TaxAmount = resultObj.TotalTaxAmount;
					clsReportLine.UniqueNr = resultObj.UniqueNr;
					clsReportLine.IsBillCreated = resultObj.IsBillCreated;
					clsReportLine.BillNumber = resultObj.BillNumber;
					clsReportLine.Reference = resultObj.ReferenceNumber;
					// ReferenceDocument is the name of the note's own document kind, while
					// Reference holds the note's ReferenceNumber.
					clsReportLine.ReferenceDocument = new ClsNumberCycles(resultObj.NumberCycle.KindOfDocument).NameKindOfDocument;
					
					clsReportList.Add(clsReportLine);
					i++;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("frmShowAllDeliveryNotes::GetAllDeliveryNotesReportList()::Error: " + ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::GetAllDeliveryNotesReportList()::" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
			return clsReportList;
		}
		
		/// <summary>
		/// Kopiert den selektierten Lieferschein
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		private void cmdCopyDeliveryNote_Click(object sender, System.EventArgs e)
		{       
			// The button is disabled and the cursor set around the call. CopyDeliveryNote catches
			// its own errors, so both are always restored.
			this.cmdCopyDeliveryNote.Enabled = false;
			this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
			this.CopyDeliveryNote();
			this.Cursor=System.Windows.Forms.Cursors.Default;
			this.cmdCopyDeliveryNote.Enabled = true;
		}
		
		/// <summary>
		/// Kopiert den aktuellen Lieferschein
		/// </summary>
		private void CopyDeliveryNote()
		{
			try
			{
				// The flag stops a second copy from being prepared while one runs. It is cleared
				// both at the end and in the catch block.
				if(this.copyDeliveryNoteIsRunning == false)
				{
					this.copyDeliveryNoteIsRunning = true;
					if(this.lvAllDeliveryNotes.SelectedObjects.Count>0)
					{
						// A DocumentDeliveryNote is built from the selected row. Only its UniqueNr
						// is then used, to read the stored note again with the KFZ flag.
						DocumentDeliveryNote clsCopyJob = new DocumentDeliveryNote((DocumentDeliveryNote) this.lvAllDeliveryNotes.SelectedObject);
						if(clsCopyJob == null)
						{
							ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::CopyDeliveryNotes():: Copy of delivery note can not be started. Selected row can not be intepretated!",
							                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable"),
							                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
						}
						else
						{							
							clsCopyJob = new DocumentDeliveryNote(clsCopyJob.UniqueNr, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
							// With copy = true, the details window receives ShowForCopy with the
							// stored note, whatever its UniqueNr.
							this.ShowScreenDeliveryNoteDetails(clsCopyJob,true);
						}
					}
					else
					{
						ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::CopyDeliveryNotes():: Copy of delivery note can not be started. Selected row can not be intepretated!",
						                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable"),
						                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}					
					this.copyDeliveryNoteIsRunning = false;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("frmShowAllDeliveryNotes::CopyDeliverynote()::Error is occured! The delivery note can not be copied.\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::CopyDeliveryNote():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
				this.copyDeliveryNoteIsRunning = false;
			}
		}
		#endregion
		
		/// <summary>
		/// Cancel the Entry
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		void cmdCancel_Click(object sender, System.EventArgs e)
		{        					
			try
			{
				// Disabled during the handler and re-enabled on both the normal path and the catch
				// path.
				this.cmdCancel.Enabled = false;
				if(this.lvAllDeliveryNotes.SelectedObjects.Count>0)
				{
					DocumentDeliveryNote clsDeliveryNoteCR = (DocumentDeliveryNote)this.lvAllDeliveryNotes.SelectedObject;
					if(clsDeliveryNoteCR != null)
					{
						// A note that has a bill cannot be canceled; the user is told and nothing
						// changes. The flag is read from the list row, not reloaded from the
						// database.
						if(clsDeliveryNoteCR.IsBillCreated)
						{
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgCancelNotAllowedBillIsAvailable"),
							                "Verlog",
							                MessageBoxButtons.OK,
							                MessageBoxIcon.Information);
						}
						else
						{
							if(MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgCancelQuestion"),
							                   "Verlog",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes)
							{
								// On success the list reloads, and the row moves under the
								// canceled status icon or drops out of the current filter. A
								// failure is shown and logged.
								if(clsDeliveryNoteCR.CancelDeliveryNote(ClsGlobal.cConfig.ConnectionString))
								{
									this.SetAllDeliveryNotesToListView();
								}
								else
								{
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgCancelFailed"),
									                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Warning);
									ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdCancel_Click():cancelation of delivery note failed!",
									                        ClsGlobal.COMPONENT_DELIVERY_NOTE);	
								}
							}
						}
					}
					else
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable"),
						                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);  
					}
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable"),
					                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				this.cmdCancel.Enabled = true;
			}
			catch(Exception ex)
			{
				this.cmdCancel.Enabled = true;
				MessageBox.Show("frmShowAllDeliveryNotes::cmdCancel_Click()::Error: " + ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::cmdCancel_Click():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}
		
		/// <summary>
		/// Sets the lieferschein als verrechnet
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		private void menuItemLieferscheinAlsVerrechnetSetzen_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Uses the single selected row. A right-click with no selection ends in the "no
				// row selected" message.
				DocumentDeliveryNote clsLieferschein = (DocumentDeliveryNote)this.lvAllDeliveryNotes.SelectedObject;
				if(clsLieferschein == null)
				{
					ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::menuItemLieferscheinAlsVerrechnetSetzen_Click():: Edit of delivery note can not be started. Selected row can not be intepretated!",
					                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable"),
					                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else if(clsLieferschein.IsBillCreated)
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgDeliveryNoteIsAlreadyCharged"),
					                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else if(clsLieferschein.SaveCreatedBillNr(clsLieferschein.NumberCycle.StartNr, true, ClsGlobal.cConfig.ConnectionString))
				{
					this.SetAllDeliveryNotesToListView();												
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgSetDeliveryNoteIsChargedIsFailed"),
					                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("frmShowAllDeliveryNotes::menuItemLieferscheinAlsVerrechnetSetzen_Click()::Error is occured! The delivery note can not be edited.\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::menuItemLieferscheinAlsVerrechnetSetzen_Click():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}

		/// <summary>
		/// Sets the lieferschein als nicht verrechnet
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>				
		private void menuItemLieferscheinAlsNichtVerrechnetSetzen_Click(object sender, System.EventArgs e)
		{
			try
			{
				DocumentDeliveryNote clsLieferschein = (DocumentDeliveryNote)this.lvAllDeliveryNotes.SelectedObject;
				
				// The mirror of the handler above: it clears the charged flag by calling
				// SaveCreatedBillNr with false.
				if(clsLieferschein == null)
				{
					ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::menuItemLieferscheinAlsNichtVerrechnetSetzen_Click():: Edit of delivery note can not be started. Selected row can not be intepretated!",
					                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgNoSelectedRowAvailable"),
					                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else if(clsLieferschein.IsBillCreated == false)
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgDeliveryNoteIsNotCharged"),
					                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				else if(clsLieferschein.SaveCreatedBillNr(clsLieferschein.NumberCycle.StartNr, false, ClsGlobal.cConfig.ConnectionString))
				{
					// A reload after a successful save updates the icon, the tooltip and the
					// status filter for this row.
					this.SetAllDeliveryNotesToListView();
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_msgSetDeliveryNoteIsNotChargedIsFailed"),
					                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}			
			catch(Exception ex)
			{
				MessageBox.Show("frmShowAllDeliveryNotes::menuItemAuftragAlsNichtVerrechnetSetzen_Click()::Error is occured! The job can not be edited.\nSee verlog.log for more details.\n"+ex.Message,
				                "Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::menuItemAuftragAlsNichtVerrechnetSetzen_Click():\n" + ClsGlobal.ExpToString(ex),
				                        ClsGlobal.COMPONENT_DELIVERY_NOTE);
			}
		}				
	}
}
