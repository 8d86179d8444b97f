/*
 * Sets up the offer details form and fills its controls. AfterInitActions restores the saved
 * column layout of the position list and configures the tool tips and rich-text toolbars. The Load
 * handler wires drag-and-drop reordering of positions, shows or hides menu items and the warehouse
 * column depending on active modules, and starts two threads that hand the text setup back to the
 * UI thread. The loader methods fill the customer, employee, product and unit combo boxes from the
 * database through ClsGlobal.cConfig.ConnectionString. Reordering rewrites
 * currentOfferObject.DocumentPositions and redraws it through SetOfferRowsToListView. Each method
 * catches its own exceptions, shows a message box and logs the error through ClsLog.
 */
using BrightIdeasSoftware;
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Calmeto.Properties;

namespace Calmeto
{
    public partial class frmOfferDetails : AlgoForm
    {
        /// <summary>
        /// Runs the one-time visual setup of the form. It restores the saved column layout of
        /// lvOfferRows, formats the list, shows the position panel, configures the two
        /// extended-information tool tips and turns on the toolbars of the three rich-text editors.
        /// </summary>
        private void AfterInitActions()
        {
            #region Restore column-states of LVs
            // The handler reads the saved ObjectListView states from the folder named in the
            // configuration.
            Common.ObjectListColumnsHandler olColumnsHandler = new Common.ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);

            // A null result leaves the designer's column layout in place. Any other value is fed
            // straight into RestoreState.
            byte[] columnLVOfferRows = olColumnsHandler.GetOfferDetailsOlvColumnStates();
            if (columnLVOfferRows != null) lvOfferRows.RestoreState(columnLVOfferRows);
            #endregion

            #region Formatting of the lists and controls on the screen
            ClsUtil clsUtil = new ClsUtil();
            // Formatting runs after the restore, so the formatter acts on the restored columns.
            clsUtil.ObjectListViewFormatter(lvOfferRows);
            #endregion

            ShowPositionPanel();
            //Init some settings for the tool tips
            productToolTip = new ToolTip();
            productToolTip.ToolTipTitle = "Verlog - erweiterte Produkt Informationen";
            productToolTip.UseFading = true;
            productToolTip.UseAnimation = true;
            productToolTip.IsBalloon = true;
            productToolTip.ShowAlways = true;
            productToolTip.AutoPopDelay = 10000;
            productToolTip.InitialDelay = 500;
            productToolTip.ReshowDelay = 0;

            customerToolTip = new ToolTip();
            customerToolTip.ToolTipTitle = "Verlog - erweiterte Kunden Informationen";
            customerToolTip.UseFading = true;
            customerToolTip.UseAnimation = true;
            customerToolTip.IsBalloon = true;
            customerToolTip.ShowAlways = true;
            customerToolTip.AutoPopDelay = 10000;
            customerToolTip.InitialDelay = 500;
            customerToolTip.ReshowDelay = 0;

            //Richtext controls for the RTF texts
            txtReportSubjectText.ToolStripVisible = true;
            txtReportSubjectText.GroupFontNameAndSizeVisible = true;
            txtReportSubjectText.GroupFontColorVisible = true;
            txtReportSubjectText.GroupBoldUnderlineItalicVisible = true;

            txtReportPaymentTerms.ToolStripVisible = true;
            txtReportPaymentTerms.GroupFontNameAndSizeVisible = true;
            txtReportPaymentTerms.GroupFontColorVisible = true;
            txtReportPaymentTerms.GroupBoldUnderlineItalicVisible = true;

            txtReportFooterText.ToolStripVisible = true;
            txtReportFooterText.GroupFontNameAndSizeVisible = true;
            txtReportFooterText.GroupFontColorVisible = true;
            txtReportFooterText.GroupBoldUnderlineItalicVisible = true;
        }

        /// <summary>
        /// Prepares the form on Load. Steps run in order inside one try block, so an exception
        /// skips every later step, restores the default cursor, shows the message and logs the full
        /// exception.
        /// </summary>
        private void frmOfferDetails_Load(object sender, EventArgs e)
        {
            try
            {
                ClsLog.Instance.LOG_1("frmOfferDetails::frmOfferDetails_Load()::started...", ClsGlobal.COMPONENT_OFFER);
                Cursor = Cursors.WaitCursor;

                //A litte bit of beautifying the ComboBoxes
                cmbEmployee.DropDownWidth = cmbEmployee.DropDownWidth + cmbEmployee.DropDownWidth / 2;
                cmbCustomer.DropDownWidth = cmbCustomer.DropDownWidth + cmbCustomer.DropDownWidth / 2;
                cmbProduct.DropDownWidth = cmbProduct.DropDownWidth + (cmbProduct.DropDownWidth / 2) + cmdSearchProduct.Width;

                //To be able to change the order of positions with drag and drop
                lvOfferRows.IsSimpleDragSource = true;
                lvOfferRows.IsSimpleDropSink = true;
                lvOfferRows.ModelCanDrop += LvOfferRows_ModelCanDrop;
                lvOfferRows.ModelDropped += LvOfferRows_ModelDropped;

                #region Button for material allowance calculation
                // The mass calculation button is enabled exactly when ShowButtonMaterialAllowance
                // is set.
                if (ClsGlobal.cConfig.ShowButtonMaterialAllowance)
                    cmdMassCalculation.Enabled = true;
                else
                    cmdMassCalculation.Enabled = false;
                #endregion

                #region Enable/disable entries in the contexte menu for creating and editing customers and cars
                // Both car menu items are shown only if the module named by ModuleNameKFZ is
                // activated. Otherwise they are hidden.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    menuItemOpenScreenEditCar.Visible = true;
                    menuItemOpenScreenNewCar.Visible = true;
                }
                else
                {
                    menuItemOpenScreenEditCar.Visible = false;
                    menuItemOpenScreenNewCar.Visible = false;
                }
                #endregion

                #region If the module warehouse management is not activated, then hide the column for the warehouse
                if (!ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                {
                    // The warehouse column is removed from AllColumns at the index colWarehouse
                    // reports. RebuildColumns is needed for the list to apply the changed
                    // AllColumns to its visible columns.
                    this.lvOfferRows.AllColumns.RemoveAt(this.colWarehouse.Index);
                    lvOfferRows.RebuildColumns();
                }
                #endregion

                #region If remaind printouts is greater 0 show the value in the control
                // Zero or a negative count both display "0".
                if (ClsGlobal.cConfig.CountOfRemaindPrintouts > 0)
                    txtCountOfPrintouts.Text = ClsGlobal.cConfig.CountOfRemaindPrintouts.ToString();
                else
                    txtCountOfPrintouts.Text = "0";
                #endregion

                #region  Threads for some async resumable tasks
                // Both threads start at once and return immediately. Each target method sees
                // InvokeRequired, because it runs off the UI thread, and marshals itself back with
                // Invoke. The actual text setup therefore runs on the UI thread only once that
                // thread is free of this Load handler.
                Thread threadSetTextsAlgoMaskedbox = new Thread(SetTextsAlgoMaskedBox);
                threadSetTextsAlgoMaskedbox.Priority = System.Threading.ThreadPriority.Normal;
                threadSetTextsAlgoMaskedbox.Start();

                Thread ThSetTexts = new Thread(SetTexts);
                ThSetTexts.Priority = System.Threading.ThreadPriority.Normal;
                ThSetTexts.Start();
                #endregion

                // The cursor is reset as soon as both threads have started, not after their work
                // has finished.
                Cursor = Cursors.Default;

                ClsLog.Instance.LOG_1("frmOfferDetails::frmOfferDetails_Load()::ended.", ClsGlobal.COMPONENT_OFFER);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmOfferDetails::frmOfferDetails_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::frmOfferDetails_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Moves each dragged row to the index of the row it was dropped on, then renumbers all
        /// rows. The PositionUniqueNr values are collected in their current order and handed out
        /// again by slot, and Pos is rewritten as 1..n. For example, rows A, B and C with unique
        /// numbers 10, 20 and 30: dropping C on index 0 gives C=10/Pos 1, A=20/Pos 2 and B=30/Pos
        /// 3.
        /// </summary>
        private void LvOfferRows_ModelDropped(object sender, ModelDropEventArgs e)
        {
            // A drop outside any row has no target model and changes nothing. ModelCanDrop already
            // reports DragDropEffects.None for that case.
            if (e.TargetModel == null) return;
            foreach (DocumentTableRow row in e.SourceModels)
            {
                DocumentTableRow newRow = row;
                List<DocumentTableRow> newDocPositions = new List<DocumentTableRow>();
                List<long> newPositionNumbers = new List<long>();

                // Snapshot of the unique numbers in the current order. These numbers stay fixed to
                // positions in the list, not to rows.
                foreach (DocumentTableRow elem in currentOfferObject.DocumentPositions)
                    newPositionNumbers.Add(elem.PositionUniqueNr);

                int i = 0;
                bool drop = false;
                // When the loop reaches DropTargetIndex, the dragged row is inserted before the
                // row that sits there. The dragged row's old entry is left out, matched by Name.
                // Dropping A onto index 0 of A, B, C therefore returns A, B, C unchanged.
                foreach (DocumentTableRow iterateRow in currentOfferObject.DocumentPositions)
                {
                    if (i == e.DropTargetIndex) { drop = true; newDocPositions.Add(newRow); }
                    if (!newRow.Name.Equals(iterateRow.Name))
                        newDocPositions.Add(iterateRow);

                    i++;
                }
                int posNumber = 1;
                i = 0;
                // Both indexes go through the new list in step. posNumber starts at 1, while i
                // indexes the snapshot of unique numbers from 0.
                foreach (DocumentTableRow positionRow in newDocPositions)
                {
                    positionRow.PositionUniqueNr = newPositionNumbers[i];
                    positionRow.Pos = posNumber;
                    posNumber++;
                    i++;
                }

                // drop is set only if DropTargetIndex matched an existing index. Only then does
                // the new list replace DocumentPositions and the list view get refilled.
                if (drop)
                {
                    currentOfferObject.DocumentPositions.Clear();
                    currentOfferObject.DocumentPositions = newDocPositions;
                    SetOfferRowsToListView(this.currentOfferObject.DocumentPositions);
                }
            }
            // Redraws the rows involved in the drag so the list view shows the renumbered values.
            e.RefreshObjects();
        }

        /// <summary>
        /// Allows a move only when the pointer is over an existing DocumentTableRow. Empty space or
        /// any other model type gets DragDropEffects.None, and no hint text is shown.
        /// </summary>
        private void LvOfferRows_ModelCanDrop(object sender, ModelDropEventArgs e)
        {
            DocumentTableRow row = e.TargetModel as DocumentTableRow;
            if (row == null)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.Move;
                e.InfoMessage = "Position verschieben";
            }
        }

        #region private void SetTextsAlgoMaskedBox()
        /// <summary>
        /// Set texts to the masked box controls
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            // Called from a background thread by Load. The first pass only forwards itself through
            // Invoke to the UI thread. The else branch then does the work there.
            try
            {
                if (InvokeRequired)
                {
                    // Invoke blocks this thread until the UI thread has run the second call.
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox), new object[] { });
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmOfferDetails::SetTextsAlgoMaskedBox()::Init texts for algo masked boxes.", ClsGlobal.COMPONENT_OFFER);
                    Cursor = Cursors.WaitCursor;
                    // The wait cursor covers only this call. The catch also restores the default
                    // cursor, so a failure does not leave it stuck.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmOfferDetails::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion

        #region Mehtods for the setting of texts from language file
        /// <summary>
        /// Loads all language texts into the form. Like SetTextsAlgoMaskedBox, it is started on a
        /// thread from Load and re-enters itself on the UI thread through Invoke. A failure reports
        /// that the language strings could not be loaded.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts), new object[] { });
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmOfferDetails::SetTexts()::Set texts for the screen.", ClsGlobal.COMPONENT_OFFER);

                    // First assigns texts to controls in bulk using the "frmOfferDetails_" prefix.
                    // The lines after it override or add texts that use "generally_" keys or that
                    // are not reached by that pass.
                    ClsGlobal.SetTextsRecursively(this, "frmOfferDetails_");

                    #region set texts for the special controls
                    editierenToolStripMenuItem.Text = ClsGlobal.cLanguage.Read("generally_msg_menu_item_edit");
                    menuItemOpenScreenNewProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewProduct");
                    menuItemOpenScreenEditProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProduct");
                    menuItemOpenScreenEditProductData.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProductData");
                    menuItemOpenScreenNewCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCustomer");
                    menuItemOpenScreenEditCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomer");
                    menuItemOpenScreenCustomerEditor.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomerData");
                    menuItemOpenScreenNewCar.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCar");
                    menuItemOpenScreenEditCar.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCar");
                    #endregion

                    #region Set the Text of ObjectListViews empty list message
                    // The list shows this text when it has no rows.
                    lvOfferRows.EmptyListMsg = ClsGlobal.cLanguage.Read("frmOfferDetails_msgNoEntriesAvailable");
                    #endregion

                    #region tool tips for the controls
                    // Each call creates a new ToolTip for the buttons. It waits 1000 ms before
                    // showing, uses an info icon, and appears only while the form is active
                    // (ShowAlways = false).
                    ToolTip formatToolTip = new ToolTip();
                    formatToolTip.IsBalloon = true;
                    formatToolTip.InitialDelay = 1000;
                    formatToolTip.ShowAlways = false;
                    formatToolTip.UseFading = true;
                    formatToolTip.ToolTipIcon = ToolTipIcon.Info;
                    formatToolTip.SetToolTip(cmdSave, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSaveDocument"));
                    formatToolTip.SetToolTip(cmdCreatePdf, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippCreatePdfDocument"));
                    formatToolTip.SetToolTip(cmdSendMail, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSendMailDocument"));
                    formatToolTip.SetToolTip(cmdPreview, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippPreviewDocument"));
                    formatToolTip.SetToolTip(cmdPrint, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippPrintDocument"));
                    formatToolTip.SetToolTip(cmdCreateJob, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippCreateJobDocument"));
                    formatToolTip.SetToolTip(cmdCreateBill, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippCreateBillDocument"));
                    formatToolTip.SetToolTip(cmdNewPosition, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippCreateNewPositionDocument"));
                    formatToolTip.SetToolTip(cmdChangePosition, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippChangePositionDocument"));
                    formatToolTip.SetToolTip(cmdDeletePosition, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippDeletePositionDocument"));
                    formatToolTip.SetToolTip(cmdChangeOfferNr, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippChangeOfferNr"));
                    formatToolTip.SetToolTip(cmdSearchEmployee, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSearchEmployee"));
                    formatToolTip.SetToolTip(cmdSearchCustomer, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSearchCustomer"));
                    formatToolTip.SetToolTip(cmdCustomer, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuCustomerFunctions"));
                    formatToolTip.SetToolTip(cmdSearchProduct, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSearchProduct"));
                    formatToolTip.SetToolTip(cmdProducts, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuProductFunctions"));
                    formatToolTip.SetToolTip(cmdUnits, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippUnits"));
                    formatToolTip.SetToolTip(cmdChooseTextBlock, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippChooseTextBlock"));
                    formatToolTip.SetToolTip(this.cmdEnterBruttoPrice, ClsGlobal.cLanguage.Read("generally_toolTippBruttoPriceInput"));
                    formatToolTip.SetToolTip(this.cmdSearchChoosedDeliveryAddress, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippSearchDeliveryAddress"));
                    formatToolTip.SetToolTip(this.cmdShowChoosedDeliveryAddress, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippEditDeliveryAddress"));
                    formatToolTip.SetToolTip(this.cmdKleinMaterialKostenBerechnen, ClsGlobal.cLanguage.Read("frmBillDetails_toolTippcmdKleinMaterialKostenBerechnen"));
                    // The label and the check box for hiding total amounts share one tool tip
                    // text.
                    formatToolTip.SetToolTip(lblTotalAmountsInvisible, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippTotalAmountsInvisible"));
                    formatToolTip.SetToolTip(chkTotalAmountsInvisible, ClsGlobal.cLanguage.Read("frmOfferDetails_toolTippTotalAmountsInvisible"));
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion

        #region methods for loading the combo boxes contents
        /// <summary>
        /// Fills the four combo boxes in this order: customers, employees, products, units. Each
        /// loader catches its own exceptions, so a failure in one still lets the later ones run.
        /// Only exceptions that escape those handlers reach this catch.
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
                if (InvokeRequired)
                {
                    // Re-enters on the UI thread. The employee and unit loaders have no
                    // InvokeRequired check of their own, so they depend on this hop when the
                    // method is called from another thread.
                    this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes), new object[] { });
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmOfferDetails::LoadContensOfComboBoxes()::started...", ClsGlobal.COMPONENT_OFFER);
                    // Called from here, all four loaders run on the UI thread.
                    LoadCustomersToComboBox();
                    LoadEmployeesToComboBox();
                    LoadProductsToComboBox();
                    LoadProductUnitsToComboBox();
                    ClsLog.Instance.LOG_1("frmOfferDetails::LoadContensOfComboBoxes()::ended.", ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Rebuilds the customer list. An empty first entry that holds a blank ClsCustomer is
        /// always added. The real customers follow only if ShowCustomerListInDocuments is set.
        /// </summary>
        private void LoadCustomersToComboBox()
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new LoadCustomersDelegate(LoadCustomersToComboBox), new object[] { });
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmOfferDetails::LoadCustomersToComboBox()::Start...", ClsGlobal.COMPONENT_OFFER);
                    // With formatting off, the combo box shows the items' plain text without
                    // applying format settings.
                    cmbCustomer.FormattingEnabled = false; //Ermöglicht das Laden der Combo-Elemente ohne sie dabei explizit zu formatieren 

                    cmbCustomer.Items.Clear();
                    cmbCustomer.Items.Add(new ClsComboBoxItem("", new ClsCustomer()));

                    List<ClsCustomer> customerList = new List<ClsCustomer>();
                    ClsCustomer customerObj = new ClsCustomer();

                    List<ClsComboBoxItem> customerComboBoxItems = new List<ClsComboBoxItem>();

                    Stopwatch swOne = new Stopwatch();
                    swOne.Start();
                    // Customers are fetched from the database even when the setting below leaves
                    // the list empty.
                    customerList = customerObj.GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);

                    swOne.Stop();
                    // Seconds and Milliseconds are separate parts of the elapsed TimeSpan, not
                    // totals. A run of 1.25 s is logged as "1s or: 250ms".
                    ClsLog.Instance.LOG_1("frmOfferDetails::LoadCustomersToComboBox()::Time messure::Action: GetAllCustomers takes: " + swOne.Elapsed.Seconds.ToString() + "s or: " + swOne.Elapsed.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_OFFER);

                    //Wenn ComboBox beim Start leer bleiben soll muss der ShowCustomerListInDocuments-Parameter false setzen
                    //then in the treatment with the document the customer search is to start
                    if (ClsGlobal.cConfig.ShowCustomerListInDocuments)
                    {
                        // The stopwatch is restarted without a reset. The second timing therefore
                        // includes the time of GetAllCustomers as well.
                        swOne.Start();

                        if (customerList.Count > 0)
                        {
                            for (int index = 0; index < customerList.Count; index++)
                            {
                                // Each item's display text is the customer's ToString(), and the
                                // customer object itself is kept with it.
                                customerComboBoxItems.Add(new ClsComboBoxItem(customerList[index].ToString(), customerList[index]));
                            }

                            // All customers are added in one AddRange call instead of one Add per
                            // customer.
                            cmbCustomer.Items.AddRange(customerComboBoxItems.ToArray());
                        }

                        swOne.Stop();
                        ClsLog.Instance.LOG_1("frmOfferDetails::LoadCustomersToComboBox()::Time messure::Action: AddCustomersToComboBox takes: " + swOne.Elapsed.Seconds.ToString() + "s or: " + swOne.Elapsed.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_OFFER);
                    }

                    ClsLog.Instance.LOG_1("frmOfferDetails::LoadCustomersToComboBox()::End", ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::LoadCustomersToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::LoadCustomersToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Fills the employee list only when the employees module is active. In that case it starts
        /// with an empty entry and then adds every employee returned by GetAllActiveEmployees. When
        /// the module is off, the combo box is neither cleared nor filled, and only a log line is
        /// written.
        /// </summary>
        private void LoadEmployeesToComboBox()
        {
            try
            {
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                {
                    cmbEmployee.Items.Clear();
                    cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));

                    List<ClsEmployee> employeesList = new List<ClsEmployee>();
                    ClsEmployee employeeObj = new ClsEmployee();

                    //Load all active employees from database and put them in cmbEmployee
                    employeesList = employeeObj.GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);

                    if (employeesList.Count > 0)
                    {
                        for (int index = 0; index < employeesList.Count; index++)
                        {
                            ClsEmployee employee = employeesList[index];

                            cmbEmployee.Items.Add(new ClsComboBoxItem(employee.ToString(), employee));
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmOfferDetails::LoadEmployeesToComboBox()::Module employees is not activated. Content for combo box employees can not be loaded!", ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::LoadEmployeesToComboBox()::Error: Load of employees to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::LoadEmployeesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);

            }
        }

        /// <summary>
        /// Rebuilds the product list inside BeginUpdate/EndUpdate, so the combo box does not
        /// repaint for each added item. The fetch is always done.
        /// </summary>
        private void LoadProductsToComboBox()
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new LoadProductsDelegate(LoadProductsToComboBox), new object[] { });
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmOfferDetails::LoadProductsToComboBox()::Start...", ClsGlobal.COMPONENT_OFFER);
                    cmbProduct.FormattingEnabled = false; //Ermöglicht das Laden der Combo-Elemente ohne sie dabei explizit zu formatieren 
                    cmbProduct.BeginUpdate();
                    cmbProduct.Items.Clear();

                    Stopwatch swOne = new Stopwatch();
                    swOne.Start();
                    List<ClsProduct> productList = new List<ClsProduct>();
                    ClsProduct productObj = new ClsProduct();
                    productList = productObj.GetAllProducts(ClsGlobal.cConfig.ConnectionString);

                    swOne.Stop();
                    ClsLog.Instance.LOG_1("frmOfferDetails::LoadProductsToComboBox()::Time messure::Action: GetAllProducts takes: " + swOne.Elapsed.Seconds.ToString() + "s or: " + swOne.Elapsed.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_OFFER);

                    //Wenn ComboBox beim Start leer bleiben soll muss der ShowProductListInDocuments-Parameter false setzen
                    //then in the treatment with the document the product search is to start
                    if (ClsGlobal.cConfig.ShowProductListInDocuments)
                    {
                        // Unlike the customer list, the empty first entry is added only when
                        // ShowProductListInDocuments is set. With the setting off, the combo box
                        // ends up with no items at all.
                        cmbProduct.Items.Add(new ClsComboBoxItem("", new ClsProduct()));

                        // As with customers, the stopwatch keeps running from the fetch, so this
                        // timing includes GetAllProducts.
                        swOne.Start();

                        if (productList.Count > 0)
                        {
                            for (int index = 0; index < productList.Count; index++)
                            {
                                ClsProduct product = productList[index];

                                cmbProduct.Items.Add(new ClsComboBoxItem(product.ToString(), product));
                            }
                        }

                        swOne.Stop();
                        ClsLog.Instance.LOG_1("frmOfferDetails::LoadProductsToComboBox()::Time messure::Action: AddProductsToComboBox takes: " + swOne.Elapsed.Seconds.ToString() + "s or: " + swOne.Elapsed.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_OFFER);
                    }

                    // EndUpdate closes the BeginUpdate above and redraws the list once with all
                    // added items.
                    cmbProduct.EndUpdate();
                    ClsLog.Instance.LOG_1("frmOfferDetails::LoadProductsToComboBox()::End", ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::LoadProductsToComboBox()::Error: Load of products to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::LoadProductsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Rebuilds the unit list from all units in the database, with an empty first entry. No
        /// module check and no InvokeRequired check are made here. It relies on
        /// LoadContensOfComboBoxes having moved the call to the UI thread.
        /// </summary>
        private void LoadProductUnitsToComboBox()
        {
            try
            {
                cmbUnits.Items.Clear();
                cmbUnits.Items.Add(new ClsComboBoxItem("", new ClsProductUnit()));

                List<ClsProductUnit> productUnitList = new List<ClsProductUnit>();
                ClsProductUnit productUnitObj = new ClsProductUnit();

                productUnitList = productUnitObj.GetAllProductUnits(ClsGlobal.cConfig.ConnectionString);

                if (productUnitList.Count > 0)
                {
                    for (int index = 0; index < productUnitList.Count; index++)
                    {
                        ClsProductUnit productUnit = productUnitList[index];

                        // Each unit's display text is its ToString(), and the ClsProductUnit is
                        // kept as the item value.
                        cmbUnits.Items.Add(new ClsComboBoxItem(productUnit.ToString(), productUnit));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmOfferDetails::LoadProductUnitsToComboBox()::Error: Load of product units to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::LoadProductUnitsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion
    }
}
