using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmShowAllProductOrders : AlgoForm
    {
        /// <summary>
        /// Let us know if product order changed
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowProductOrderDetails;

        // order state constants
        string orderStateNoOrder;
        /// <summary>
        /// Status captions are filled from the language file in the Load handler and are null until
        /// then. The image getter copies one of them into the captured local orderState for the
        /// status text column, and the tooltip handler reads them directly.
        /// </summary>
        string orderStatePurchased;
        string orderStateFullDelivered;

        string orderStatePartlyDelivered;
        /// <summary>
        /// Unlike the other four captions, this one is a fixed German literal that the Load handler
        /// never replaces, so return slips show the same word in every language setting.
        /// </summary>
        string orderStateRetourned = "Retourniert";

        /// <summary>
        /// Prefix for the item count label, read from the language file at load. The count is
        /// appended after a space on every reload and on every change to the search text.
        /// </summary>
        string strCountOfItems = "";

        /// <summary>
        /// All setup is in InitConstructor, which catches and logs its own exceptions, so a failure
        /// there does not escape the constructor.
        /// </summary>
        public frmShowAllProductOrders()
        {
            InitConstructor();
        }

        private void InitConstructor()
        {
            try
            {
                // Layout is suspended across the style changes, the window state change and
                // InitializeComponent, so the controls are laid out once at ResumeLayout rather
                // than after each step.
                SuspendLayout();

                // Double buffering, with all painting done in WM_PAINT and by the control itself,
                // reduces flicker when the large list view repaints.
                SetStyle(ControlStyles.DoubleBuffer, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // The maximized state is set before InitializeComponent runs, and the designer
                // code does not set WindowState, so the choice stands.
                if (ClsGlobal.cConfig.FullScreenMode == true)
                    base.WindowState = FormWindowState.Maximized;

                InitializeComponent();

                // The shared list formatter must run after InitializeComponent, because that is
                // where the list view is created.
                ClsUtil clsu = new ClsUtil();
                clsu.ObjectListViewFormatter(this.lvAllProductOrders);
                // The context menu is attached in code rather than in the designer. It gives the
                // list its right-click items for closing, reopening and exporting an order.
                lvAllProductOrders.ContextMenuStrip = contextMenuStripJobs;

                ResumeLayout();
            }
            catch (Exception Exp)
            {
                // Failures here are only logged; unlike the other handlers in this form, no
                // message box is shown.
                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::InitConstructor():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Event initiator
        /// </summary>
        /// <param name="handledObjectArgs">product order event arguments</param>
        protected void FireShowProductOrderDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // With no subscriber the event field is null, so nothing is raised and the call
            // returns without effect.
            if (ShowProductOrderDetails != null)
            {
                ShowProductOrderDetails(sender, handledObjectArgs);
            }
        }

        /// <summary>
        /// Event handler.
        /// Set new entry in list view, selct item.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments of this event</param>
        private void OnProductOrderChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // Added and Updated both reload the whole list from the database instead of
                // patching one row. Any other state only writes a log entry.
                if (e.Object != null)
                {
                    // The cast assumes the event object is a DocumentProductOrder. Any other type
                    // throws and ends in the catch block's message box.
                    DocumentProductOrder po = (DocumentProductOrder)e.Object;
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        SetAllProductOrdersToListView();
                        ClsLog.Instance.LOG_1("frmShowAllProductOrders::OnProductOrderChanged()::new product order " + po.NumberCycle.StartNr + " created.", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        SetAllProductOrdersToListView();
                        ClsLog.Instance.LOG_1("frmShowAllProductOrders::OnProductOrderChanged()::existing product order " + po.NumberCycle.StartNr + " changed.", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmShowAllProductOrders::OnProductOrderChanged()::no product order changed.", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }
                else
                {
                    // A null object is treated as a caller error and only logged, and the list is
                    // not reloaded.
                    ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::OnProductOrderChanged()::Usage error in application!!! ClsObjectEventArgs object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception Exp)
            {
                // The user sees only the exception message; the full exception text goes to the
                // log below.
                MessageBox.Show("frmShowAllProductOrders::OnProductOrderChanged()::Error::Error is occured!\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::OnProductOrderChanged():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        //########################################################################
        // fenster load event 
        //########################################################################
        /// <summary>
        /// form load method
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">passed event arguments</param>
        private void frmShowAllProductOrders_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the whole load, including the first query, and is reset
                // at the end or in the catch block.
                this.Cursor = Cursors.WaitCursor;

                // cash register mode?
                // then remove delete button
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                {
                    // The old tops are saved before anything moves, because each button takes the
                    // position of the one above it. With the designer layout, delete sits at 228
                    // and the rest at 272, 316, 360 and 404. Afterwards goods receipt is at 228,
                    // preview at 272, print at 316 and close at 360.
                    int tempTopWareneingang = this.cmdWareneingang.Top;
                    int tempTopPreview = this.cmdPreview.Top;
                    int tempTopPrint = this.cmdPrint.Top;

                    this.cmdDelete.Visible = false;

                    this.cmdWareneingang.Top = this.cmdDelete.Top;
                    this.cmdPreview.Top = tempTopWareneingang;
                    this.cmdPrint.Top = tempTopPreview;
                    this.cmdClose.Top = tempTopPrint;

                    // Besides being hidden, the delete button is also disabled.
                    cmdDelete.Enabled = false;
                }

                // The four status captions must be read before the first
                // SetAllProductOrdersToListView call below, because the image getter copies them
                // into the status text column.
                orderStateNoOrder = ClsGlobal.cLanguage.Read("frmShowAllProductOrders_productOrderStatusNo");
                orderStatePurchased = ClsGlobal.cLanguage.Read("frmShowAllProductOrders_productOrderStatusPurchased");
                orderStatePartlyDelivered = ClsGlobal.cLanguage.Read("frmShowAllProductOrders_productOrderStatusPartlyDelivered");
                orderStateFullDelivered = ClsGlobal.cLanguage.Read("frmShowAllProductOrders_productOrderStatusFullDelivered");

                strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfProductOrders");

                // The tooltip handler is wired in code. It only changes tooltips for the status
                // text column.
                lvAllProductOrders.CellToolTipShowing += new EventHandler<ToolTipShowingEventArgs>(lvAllProductOrders_CellToolTipShowing);

                //Set init filter!
                txtStartDate.Value = DateTime.Now.AddMonths(-3);
                // The first filter window is the last three months up to now. GetSqlString rejects
                // the pair only if start is later than end.
                txtEndDate.Value = DateTime.Now;

                // language handling
                Thread threadAMB = new Thread(this.SetTextsAlgoMaskedBox);
                // Both text-setting methods are started on worker threads, but each one calls
                // itself again through Invoke. The actual work therefore runs on the UI thread
                // once that thread handles the call; the worker threads only wait for it.
                threadAMB.Priority = ThreadPriority.Normal;
                threadAMB.Start();

                Thread th1 = new Thread(this.SetTexts);
                th1.Priority = ThreadPriority.Normal;
                th1.Start();

                // The first load runs directly on the UI thread, using the captions read above and
                // the default three-month window.
                lvAllProductOrders.SuspendLayout();
                SetAllProductOrdersToListView();
                lvAllProductOrders.ResumeLayout();

                this.Cursor = Cursors.Default;

                // Focus goes to the search box, so typing filters the loaded list straight away.
                txtSearchItem.Focus();
            }
            catch (Exception Exp)
            {
                // The cursor is reset in the catch block because the normal reset above is skipped
                // when an exception occurs.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllProductOrders::frmShowAllProductOrders_Load()::Error is occured!\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::frmShowAllProductOrders_Load():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Delegate used to move SetAllProductOrdersToListView onto the UI thread when it is called
        /// from another thread.
        /// </summary>
        private delegate void SetProductOrdersToListViewDelegate();

        /// <summary>
        /// Set all product orders to object list view
        /// call delegate 
        /// </summary>
        private void SetAllProductOrdersToListView()
        {
            try
            {
                // A call from a non-UI thread runs this method again on the UI thread and waits
                // for it, because the list view and the pickers are read and changed here.
                if (this.InvokeRequired)
                {
                    Invoke(new SetProductOrdersToListViewDelegate(SetAllProductOrdersToListView));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Form layout is suspended while the list is rebuilt. It is resumed both at
                    // the end and in the catch block.
                    SuspendLayout();

                    // dtTime and dateTimeEnd bracket each step, so the log gets the elapsed time
                    // for clearing, querying, binding the getters and SetObjects.
                    DateTime dtTime;
                    string str;
                    string orderState = "";
                    TimeSpan tsTime;

                    dtTime = DateTime.Now;
                    // Items are cleared and the virtual size set to 0 first. If the query string
                    // comes back empty, the list stays empty and the count label keeps its earlier
                    // value.
                    lvAllProductOrders.Items.Clear();
                    (lvAllProductOrders as VirtualObjectListView).VirtualListSize = 0;
                    DateTime dateTimeEnd = DateTime.Now;
                    tsTime = dateTimeEnd - dtTime;
                    ClsLog.Instance.LOG_1("frmShowAllProductOrders::SetAllProductOrdersToListView()::Time messure::Action: Clear ListView items takes: " + tsTime.TotalSeconds.ToString() + "s or: " + tsTime.TotalMilliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_PRODUCTS);

                    // This instance is only used to call GetAllProductOrders and is never added to
                    // the list.
                    DocumentProductOrder productOrder = new DocumentProductOrder();
                    dtTime = DateTime.Now;
                    str = "";

                    //####################
                    // get date selection
                    str = GetSqlString();

                    // An empty string means GetSqlString rejected the dates or failed and has
                    // already shown a message, so nothing is loaded.
                    if (str.Length > 0)
                    {
                        // start of day
                        DateTime start = new DateTime(txtStartDate.Value.Year, txtStartDate.Value.Month, txtStartDate.Value.Day, 0, 0, 0);
                        // end of day
                        DateTime end = new DateTime(txtEndDate.Value.Year, txtEndDate.Value.Month, txtEndDate.Value.Day, 23, 59, 59);

                        end.AddHours(1);


                        // get records
                        List<DocumentProductOrder> tmpList = productOrder.GetAllProductOrders(str, start, end, ClsGlobal.cConfig.ConnectionString);

                        dateTimeEnd = DateTime.Now;
                        tsTime = dateTimeEnd - dtTime;
                        ClsLog.Instance.LOG_1("frmShowAllProductOrders::SetAllProductOrdersToListView()::Time messure::Action: GetAllProductOrders takes: " + tsTime.TotalSeconds.ToString() + "s or: " + tsTime.TotalMilliseconds.ToString() + "ms", ClsGlobal.COMPONENT_PRODUCTS);

                        //##############################################################
                        // because we set manual the object with SetObjects we need to
                        // set the aspect getter functions for column header
                        // Reason: with SetObjects module can not call automatically by column name.
                        // We set this columns to get the value which is displayed in the table
                        dtTime = DateTime.Now;

                        // status image aspect getter function
                        colStatusImg.AspectGetter = delegate(Object x)
                        {
                            // The status column shows only an icon, so its aspect text is empty.
                            // The icon comes from the image getter below.
                            return "";
                        };

                        // status image getter function
                        colStatusImg.ImageGetter = delegate(object x)
                        {
                            // The returned number indexes imageList1, whose keys in the designer
                            // are open (0), purchased (1), partly delivered (2) and fully
                            // delivered (3). A return slip takes index 0 whatever its status. Each
                            // call also stores the matching caption in the captured local
                            // orderState, which the status text column reads. For a status outside
                            // the four known values it returns -1 and leaves orderState unchanged.
                            if (((DocumentProductOrder)x).IsProductRetourDoc == true)
                            {
                                orderState = orderStateRetourned;
                                return 0;
                            }
                            else
                            {
                                if ((((DocumentProductOrder)x).OrderStatus) == DocumentProductOrder.ProductOrderState.None)
                                {
                                    orderState = orderStateNoOrder;
                                    return 0;
                                }
                                else if ((((DocumentProductOrder)x).OrderStatus) == DocumentProductOrder.ProductOrderState.Ordered)
                                {
                                    orderState = orderStatePurchased;
                                    return 1;
                                }
                                else if ((((DocumentProductOrder)x).OrderStatus) == DocumentProductOrder.ProductOrderState.PartialDelivered)
                                {
                                    orderState = orderStatePartlyDelivered;
                                    return 2;
                                }
                                else if ((((DocumentProductOrder)x).OrderStatus) == DocumentProductOrder.ProductOrderState.FullDelivered)
                                {
                                    orderState = orderStateFullDelivered;
                                    return 3;
                                }
                                else
                                {
                                    return -1;
                                }
                            }
                        };

                        // aspect getter function
                        colIsProductRetourDoc.AspectGetter = delegate(Object x)
                        {
                            // The column shows the literal text JA or NEIN rather than a check
                            // box.
                            if (((DocumentProductOrder)x).IsProductRetourDoc == true)
                                return "JA";
                            else
                                return "NEIN";
                        };

                        // aspect getter function
                        colProductOrderNr.AspectGetter = delegate(Object x)
                        {
                            // The order number text comes from NumberCycle.ToString(), the same
                            // text the report lines use as DocumentNumber.
                            return ((DocumentProductOrder)x).NumberCycle.ToString();
                        };

                        // aspect getter function
                        colProductOrderDate.AspectGetter = delegate(Object x)
                        {
                            // Returns the date value itself. The designer's {0:d} format on this
                            // column turns it into a short date.
                            return ((DocumentProductOrder)x).Date;
                        };

                        // aspect getter function
                        colStatusText.AspectGetter = delegate(Object x)
                        {
                            // Returns the caption the image getter last stored in orderState, not
                            // a value computed from x. The text shown therefore depends on the
                            // image getter running for the same row just before.
                            return orderState;
                        };

                        // aspect getter function
                        colSubject.AspectGetter = delegate(Object x)
                        {
                            // The subject column shows ShortDescription, not the subject column
                            // selected in the SQL.
                            return ((DocumentProductOrder)x).ShortDescription;
                        };

                        // aspect getter function
                        colSupplierName.AspectGetter = delegate(Object x)
                        {
                            // Receiver must be a Supplier here; the cast throws for any other
                            // receiver type.
                            return ((Supplier)(((DocumentProductOrder)x).Receiver)).SupplierName;
                        };

                        // aspect getter function
                        colSupplierDeliverynoteNr.AspectGetter = delegate(Object x)
                        {
                            return ((DocumentProductOrder)x).SupplierDeliveryNoteNr;
                        };

                        // aspect getter function
                        colPriceBrutto.AspectGetter = delegate(Object x)
                        {
                            // The amount is returned as a number. The column's {0:C} format adds
                            // the currency symbol of the current culture.
                            return ((DocumentProductOrder)x).TotalBruttoAmount;
                        };

                        // aspect getter function
                        colEmployee.AspectGetter = delegate(Object x)
                        {
                            // Only the employee's last name is shown.
                            return ((DocumentProductOrder)x).Employee.LastName;
                        };
                        dateTimeEnd = DateTime.Now;
                        tsTime = dateTimeEnd - dtTime;
                        ClsLog.Instance.LOG_1("frmShowAllProductOrders::SetAllProductOrdersToListView()::Time messure::Action: Set AspectGetters takes: " + tsTime.TotalSeconds.ToString() + "s or: " + tsTime.TotalMilliseconds.ToString() + "ms", ClsGlobal.COMPONENT_PRODUCTS);
                        //##############################################################

                        // say object view about the collection
                        dtTime = DateTime.Now;
                        // SetObjects replaces the list's content with tmpList in one call.
                        lvAllProductOrders.SetObjects(tmpList);
                        dateTimeEnd = DateTime.Now;
                        tsTime = dateTimeEnd - dtTime;
                        ClsLog.Instance.LOG_1("frmShowAllProductOrders::SetAllProductOrdersToListView()::Time messure::Action: SetObjects to ListView takes : " + tsTime.TotalSeconds.ToString() + "s or: " + tsTime.TotalMilliseconds.ToString() + "ms for " + tmpList.Count + " items.", ClsGlobal.COMPONENT_PRODUCTS);

                        // The count is the number of rows the query returned, before any in-memory
                        // text filter. txtSearchItem_TextChanged later rewrites it with the count
                        // of visible rows.
                        lblCountOfItems.Text = strCountOfItems + " " + tmpList.Count.ToString();
                    }

                    ResumeLayout();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception Exp)
            {
                // Layout and cursor are restored in the catch block too, because the normal resume
                // is skipped when an exception occurs.
                ResumeLayout();
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmShowAllProductOrders::SetAllProductOrdersToListView()::Error: The Load of product orders to the table failed!\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::SetAllProductOrdersToListView():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// create the SQL query string from form data
        /// </summary>
        /// <returns>return SQL string</returns>
        private string GetSqlString()
        {
            // The empty string is the failure value. It stays empty when the dates are invalid or
            // reversed, and it is reset to empty in the catch block; the caller then loads
            // nothing.
            string str = "";

            try
            {
                ClsUtil clsu = new ClsUtil();

                // check if we get a valid date
                if (clsu.IsDate(txtStartDate.Value) && clsu.IsDate(txtEndDate.Value))
                {
                    // first check if start date is lower than end date!
                    if (txtStartDate.Value <= txtEndDate.Value)
                    {
                        // Base query over all orders in the range. @startDate and @endDate are
                        // named placeholders, and the start and end values are passed to
                        // GetAllProductOrders together with the query.
                        str = "SELECT * FROM T_ProductOrder WHERE orderDate BETWEEN @startDate AND @endDate ";

                        // only for double check of supplier product number is query needed,
                        // because only the activated supplier data are gotten we need to join the supplier data.
                        if (optSearchSupplierProductNr.Checked == true)
                        {
                            // In supplier-number mode with an empty search box, the base text
                            // above is returned, which in this branch has no ORDER BY.
                            if (txtSearchItem.Text.Trim().Length > 0)
                            {
                                // The order columns are listed one by one instead of using *.
                                // productOrderNr and closed are qualified with T_ProductOrder and
                                // aliased back to their plain names, because the join also brings
                                // in T_ProductOrderRow.
                                String selStr = "T_ProductOrder.productOrderNr AS productOrderNr, orderDate, subject, status, supplierNr, supplierName, supplierAddress, supplierZip, supplierPlace, supplierCountry, supplierContactPerson, supplierUidNr, employeeNr, employeeFirstName, employeeLastName, reportSubjectText, reportPaymentTermsText, reportFooterText, T_ProductOrder.closed AS closed, shortDescription, prefix, suffix, prefixContainsYear, prefixContainsMonth, separator, reportName, calculateTax, numberCycleMonth, numberCycleYear, ownCustomerNr, supplierDeliverynoteNr, isProductRetourDoc";

                                // The row filter matches producerProductNr anywhere in its text,
                                // with % on both sides of LIKE, so 12 also finds A120. Single
                                // quotes are doubled, so a quote typed by the user stays inside
                                // the SQL string literal.
                                str = "SELECT " + selStr + " FROM T_ProductOrder, T_ProductOrderRow WHERE orderDate BETWEEN @startDate AND @endDate AND T_ProductOrder.productOrderNr = T_ProductOrderRow.productOrderNr AND T_ProductOrderRow.producerProductNr LIKE '%" + txtSearchItem.Text.Trim().Replace("'", "''") + "%' ";
                                str = str + "ORDER BY T_ProductOrder.productOrderNr DESC";
                            }
                        }
                        // only for double check of product number is query needed,
                        // because only the activated supplier data are gotten we need to join the product order row data.
                        else if (optSearchProductNr.Checked == true)
                        {
                            // Product-number mode builds the join only when the trimmed text
                            // passes IsNumeric. Otherwise the base query is kept, again without
                            // ORDER BY.
                            ClsUtil clsUtil = new ClsUtil();

                            if ((txtSearchItem.Text.Trim().Length > 0) && clsUtil.IsNumeric(txtSearchItem.Text.Trim()))
                            {
                                String selStr = "T_ProductOrder.productOrderNr AS productOrderNr, orderDate, subject, status, supplierNr, supplierName, supplierAddress, supplierZip, supplierPlace, supplierCountry, supplierContactPerson, supplierUidNr, employeeNr, employeeFirstName, employeeLastName, reportSubjectText, reportPaymentTermsText, reportFooterText, T_ProductOrder.closed AS closed, shortDescription, prefix, suffix, prefixContainsYear, prefixContainsMonth, separator, reportName, calculateTax, numberCycleMonth, numberCycleYear, ownCustomerNr, supplierDeliverynoteNr, isProductRetourDoc";

                                // The number is placed into the SQL without quotes, as a numeric
                                // comparison with productNr. Only text that passed IsNumeric
                                // reaches this line.
                                str = "SELECT " + selStr + " FROM T_ProductOrder, T_ProductOrderRow WHERE orderDate BETWEEN @startDate AND @endDate AND T_ProductOrder.productOrderNr = T_ProductOrderRow.productOrderNr AND T_ProductOrderRow.productNr = " + txtSearchItem.Text.Trim() + " ";
                                str = str + "ORDER BY T_ProductOrder.productOrderNr DESC";
                            }
                        }
                        else
                        {
                            // With no radio mode active, the query returns all orders in the
                            // range, highest order number first. The search text is then applied
                            // later as an in-memory filter, not in SQL.
                            str = str + "ORDER BY productOrderNr DESC";
                        }
                    }
                    else
                    {
                        // When start is later than end, only a message is shown and str stays
                        // empty.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgWrondDateValues"),
                                        "Talnovia",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // If IsDate fails for either picker value, the user gets the same message as
                    // for reversed dates.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgWrondDateValues"),
                                    "Talnovia",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception Exp)
            {
                str = "";

                MessageBox.Show("frmShowAllProductOrders::GetSqlString()::Error: Creation of SQL String failed!\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::GetSqlString():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }

            return str;
        }

        //########################################################################
        // tooltipshow
        //########################################################################
        private void lvAllProductOrders_CellToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            // Columns are matched by header text, so this reacts to the status text column only
            // while no other column has the same caption.
            if (e.Column.Text == colStatusText.Text)
            {
                // The row object is read from the item itself, so unlike the status text aspect
                // the tooltip does not depend on the order in which rows were drawn.
                DocumentProductOrder po = (DocumentProductOrder)e.Item.RowObject;
                if (po != null)
                {
                    e.BackColor = Color.Gainsboro;
                    e.ForeColor = Color.DarkRed;
                    e.Title = "TALNOVIA";
                    e.StandardIcon = ToolTipControl.StandardIcons.Info;

                    // Same order of checks as the image getter: a return slip takes precedence
                    // over any order status.
                    if (po.IsProductRetourDoc == true)
                    {
                        e.Text = orderStateRetourned;
                    }
                    else
                    {
                        if ((po.OrderStatus) == DocumentProductOrder.ProductOrderState.None)
                        {
                            e.Text = orderStateNoOrder;
                        }
                        else if ((((DocumentProductOrder)e.Item.RowObject).OrderStatus) == DocumentProductOrder.ProductOrderState.Ordered)
                        {
                            e.Text = orderStatePurchased;
                        }
                        else if ((((DocumentProductOrder)e.Item.RowObject).OrderStatus) == DocumentProductOrder.ProductOrderState.PartialDelivered)
                        {
                            e.Text = orderStatePartlyDelivered;
                        }
                        else
                        {
                            // Every status other than None, Ordered and PartialDelivered is shown
                            // here as fully delivered, including values the image getter maps to
                            // -1.
                            e.Text = orderStateFullDelivered;
                        }
                    }
                }
            }
        }

        //########################################################################
        // search items
        //########################################################################
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // With neither radio button checked, typing filters the loaded rows in memory through
            // ClsGlobal.TimedFilter. With a radio mode on, typing does nothing, and the database
            // search waits for Enter or the search button.
            if (optSearchSupplierProductNr.Checked == false && optSearchProductNr.Checked == false)
            {
                int softness = 0;
                ClsGlobal.TimedFilter(lvAllProductOrders, txtSearchItem.Text, softness);
            }

            // The count label is refreshed on every keystroke in both modes. GetItemCount gives
            // the number of rows currently shown.
            lblCountOfItems.Text = strCountOfItems + " " + lvAllProductOrders.GetItemCount().ToString();
        }

        //########################################################################
        // cmd close clicked
        //########################################################################
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //########################################################################
        // cmd search clicked
        //########################################################################
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The search button runs the full query again with the current dates and search mode.
            SetAllProductOrdersToListView();
        }

        //########################################################################
        // cmd delete 
        //########################################################################
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the selection count and the cast result are checked, and either failing
                // leads to the same no-selection message.
                if (lvAllProductOrders.SelectedObjects.Count > 0)
                {
                    // MultiSelect is off in the designer, so there is at most one selected order.
                    DocumentProductOrder productOrder = (DocumentProductOrder)lvAllProductOrders.SelectedObject;

                    if (productOrder != null)
                    {
                        string str = ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgQuestionDelete");
                        // The order is deleted only after an explicit Yes; No leaves it untouched.
                        DialogResult dlgRes = MessageBox.Show(str, "Talnovia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (dlgRes == DialogResult.Yes)
                        {
                            // DbDelete reports success as a bool, and the list is reloaded only on
                            // true. On false the user is warned, the failure is logged and the
                            // list still shows the order.
                            if (productOrder.DbDelete(ClsGlobal.cConfig.ConnectionString) == true)
                            {
                                SetAllProductOrdersToListView();
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgDeleteProductOrderFailed"),
                                                "Talnovia",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);

                                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::cmdDelete_Click():delete of product order is failed!", ClsGlobal.COMPONENT_PRODUCTS);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgNoSelectedRowAvailable"),
                                        "Talnovia",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgNoSelectedRowAvailable"),
                                    "Talnovia",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmShowAllProductOrders::cmdDelete_Click()::Error: " + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::cmdDelete_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void lvAllProductOrders_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the list opens the selected order in the same way as a double-click.
            if (e.KeyCode == Keys.Enter)
                EditProductOrder();
        }

        /// <summary>
        /// This flag is set while EditProductOrder runs. A second Enter, double-click or button
        /// press during the database read and window handling then does not start a second edit. It
        /// is cleared on both the normal path and the exception path.
        /// </summary>
        bool editProductOrderIsRunning = false;
        /// <summary>
        /// Edit product order
        /// </summary>
        private void EditProductOrder()
        {
            try
            {
                if (editProductOrderIsRunning == false)
                {
                    editProductOrderIsRunning = true;
                    this.Cursor = Cursors.WaitCursor;

                    if (lvAllProductOrders.SelectedObjects.Count > 0)
                    {
                        DocumentProductOrder productOrder = (DocumentProductOrder)lvAllProductOrders.SelectedObject;

                        if (productOrder == null)
                        {
                            ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::EditProductOrder():: edit of product order can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);

                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgNoSelectedRowAvailable"),
                                            "Talnovia",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            // retrieve whole product order from database
                            productOrder = new DocumentProductOrder(productOrder.UniqueNr, ClsGlobal.cConfig.ConnectionString);

                            // The reloaded order is a new object made from UniqueNr and the
                            // configured connection string, so the detail window gets a different
                            // instance from the list row.
                            ShowScreenProductOrderData(productOrder);
                        }
                    }
                    else
                    {
                        // Same log text and message as the null-cast case above, here for no
                        // selection at all.
                        ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::EditProductOrder():: edit of product order can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);

                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgNoSelectedRowAvailable"),
                                        "Talnovia",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                    }

                    // The cursor and the flag are reset after every branch, including both
                    // no-selection messages.
                    this.Cursor = Cursors.Default;
                    editProductOrderIsRunning = false;
                }
            }
            catch (Exception Exp)
            {
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmShowAllProductOrders::EditProductOrder()::Error is occured! The product order can not be edited.\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::EditProductOrder():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
                editProductOrderIsRunning = false;
            }
        }

        /// <summary>
        /// Selected line in table goes to edit mode (double mouse click)
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">passed arguments</param>
        private void lvAllProductOrders_DoubleClick(object sender, EventArgs e)
        {
            // Double-click shares the edit path and its reentry guard with Enter and the edit
            // button.
            EditProductOrder();
        }

        /// <summary>
        /// Outer guard for the edit button. Inside it, EditProductOrder applies its own
        /// editProductOrderIsRunning guard and also sets the cursor.
        /// </summary>
        bool editingRuns = false;
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (editingRuns == false)
            {
                editingRuns = true;

                this.Cursor = Cursors.WaitCursor;
                EditProductOrder();
                this.Cursor = Cursors.Default;

                editingRuns = false;
            }
        }

        /// <summary>
        /// Reentry guard for the New button. It is cleared after the detail window has been handled
        /// or the exception logged.
        /// </summary>
        bool newProductOrderIsRunning = false;
        /// <summary>
        /// Start new product order
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (newProductOrderIsRunning == false)
                {
                    newProductOrderIsRunning = true;

                    this.Cursor = Cursors.WaitCursor;

                    // A fresh DocumentProductOrder takes the same path as an edit.
                    // ShowScreenProductOrderData raises the new-order event when its UniqueNr is
                    // not above zero.
                    ShowScreenProductOrderData(new DocumentProductOrder());

                    this.Cursor = Cursors.Default;
                    newProductOrderIsRunning = false;
                }
            }
            catch (Exception Exp)
            {
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmShowAllProductOrders::cmdNew_Click()::Error occured!\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::cmdNew_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
                newProductOrderIsRunning = false;
            }
        }

        /// <summary>
        /// show given product order
        /// </summary>
        /// <param name="productOrder">product order</param>
        private void ShowScreenProductOrderData(DocumentProductOrder productOrder)
        {
            try
            {
                frmProductOrderData productOrderDetails = null;

                // All open forms are scanned and the last frmProductOrderData found is kept. At
                // most one detail window is created from here, and later requests reuse the open
                // one.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmProductOrderData)
                    {
                        productOrderDetails = (frmProductOrderData)f;
                    }
                }

                // show only one product order data object
                if (productOrderDetails == null)
                {
                    // A UniqueNr above zero marks a stored order and raises ShowForUpdate; zero or
                    // less raises ShowForNew. The event is raised before the new window subscribes
                    // to ProductOrderChanged and before Show.
                    if (productOrder.UniqueNr > 0)
                    {
                        productOrderDetails = new frmProductOrderData();
                        ClsObjectEventArgs objectEventArgsShow = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show product order details for editing", productOrder);
                        FireShowProductOrderDetailsEvent(this, objectEventArgsShow);
                    }
                    else
                    {
                        productOrderDetails = new frmProductOrderData();
                        ClsObjectEventArgs objectEventArgsNew = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new product order", productOrder);
                        FireShowProductOrderDetailsEvent(this, objectEventArgsNew);
                    }

                    // Subscribing lets saves in the detail window reload this list through
                    // OnProductOrderDataEvent. The window is shown modeless, so this method
                    // returns at once.
                    productOrderDetails.ProductOrderChanged += new EventHandler<ClsObjectEventArgs>(OnProductOrderDataEvent);
                    productOrderDetails.Show();
                }
                else
                {
                    // a product order runs in edit mode
                    if (productOrder.UniqueNr > 0)
                    {
                        // The existing window is not subscribed to ProductOrderChanged again here.
                        // The request reaches it only through the event.
                        ClsObjectEventArgs objectEventArgsShow = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show product order details for editing", productOrder);
                        FireShowProductOrderDetailsEvent(this, objectEventArgsShow);
                    }
                    else
                    {
                        ClsObjectEventArgs objectEventArgsNew = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new product order", productOrder);
                        FireShowProductOrderDetailsEvent(this, objectEventArgsNew);
                    }

                    // Activate and BringToFront put the reused window above this list.
                    productOrderDetails.Activate();
                    productOrderDetails.BringToFront();
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmShowAllProductOrders::ShowScreenProductOrderData()::Error occured!\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::ShowScreenProductOrderData():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        //=============================================================================
        // Sprachoberfläche setzen
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        /// <summary>
        /// Hands this form to ClsGlobal.SetAlgoMaskedBoxMessages. It is started from the Load
        /// handler on a worker thread and moved onto the UI thread through Invoke.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(this.SetTextsAlgoMaskedBox));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The wait cursor shows only for the duration of the masked-box update.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception Exp)
            {
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmShowAllProductOrders::SetTextsAlgoMaskedBox()::Error: " + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private delegate void SetTextsDelegate();
        /// <summary>
        /// Overrides the base form's text setter. It passes this form and the key prefix
        /// frmShowAllProductOrders_ to ClsGlobal.SetTextsRecursively.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // When this runs on the worker thread started in Load, this branch is taken
                    // and the call waits for the UI thread.
                    Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmShowAllProductOrders_");

                    // The empty-list message from the language file replaces the placeholder set
                    // in the designer.
                    lvAllProductOrders.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgNoEntriesAvailable");
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmShowAllProductOrders::SetTexts()::Error: The Load of language strings failed!\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::SetTexts():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        //=============================================================================

        //=============================================================================
        private void OnProductOrderDataEvent(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // Receives ProductOrderChanged from the detail window opened by
                // ShowScreenProductOrderData. Added and Updated reload the list from the database,
                // other states are only logged, and a null object is logged as an error.
                if (e.Object != null)
                {
                    // The cast happens before the state test, so an object of another type fails
                    // here even for states that would only be logged.
                    DocumentProductOrder productOrder = (DocumentProductOrder)e.Object;

                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        SetAllProductOrdersToListView();
                        ClsLog.Instance.LOG_1("frmShowAllProductOrders::OnProductOrderDataEvent()::new product order " + productOrder.UniqueNr + " saved.", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        SetAllProductOrdersToListView();
                        ClsLog.Instance.LOG_1("frmShowAllProductOrders::OnProductOrderDataEvent()::existing product order " + productOrder.UniqueNr + " changed.", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmShowAllProductOrder::OnProductOrderDataEvent()::no product order data changed.", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllProductOrder::OnProductOrderDataEvent()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmShowAllProductOrder::OnProductOrderDataEvent()::Error::Error is occured!\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrder::OnProductOrderDataEvent():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        //=============================================================================

        //=============================================================================
        // show preview report
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // When the list shows no rows, nothing happens, not even a message.
                if (lvAllProductOrders.GetItemCount() > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    HandleAllProductOrdersReport lrf = new HandleAllProductOrdersReport(LL);
                    // The report layout file must exist under the configured reports path.
                    // Otherwise the user is warned and the path is logged.
                    string reportFileAbs = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_PRODUCT_ORDERS_LIST);

                    if (File.Exists(reportFileAbs))
                    {
                        lrf.AbsReportFile = reportFileAbs;

                        lrf.Designer = false;
                        // Preview and print differ only in this Preview flag and in print's extra
                        // printer check.
                        lrf.Preview = true;

                        lrf.ReportCreationDate = DateTime.Today;
                        // The heading is left out when the configuration says pre-printed forms
                        // are used.
                        lrf.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                        // text block reader reads the defined text per lenguage per document
                        lrf.TextBlock = new ClsTextBlocks(Documents.Bestellung);
                        // the screen name reads the corresponding text per language, 
                        // because the screen has no direct database connection to the text reader
                        lrf.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllProductOrders_reportName");

                        // The report gets the picker values as they are, including their time of
                        // day, not the whole-day bounds used by the query.
                        lrf.StartDate = txtStartDate.Value;
                        lrf.EndDate = txtEndDate.Value;

                        // Totals are set to zero before CreateReport, which receives only the line
                        // list.
                        lrf.TotalNettoAmount = 0;
                        lrf.TotalTaxAmount = 0;
                        lrf.TotalBruttoAmount = 0;

                        // Lines come from the rows currently visible, so an active text filter
                        // also narrows the report.
                        List<AllProductOrderReportLine> lstAllPos = GetAllProductOrderReportList();
                        lrf.CreateReport(lstAllPos);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgReportNotExist"),
                                        "Talnovia",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);

                        ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::cmdPreview_Click()::Talnovia report: " + reportFileAbs + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                    }

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception Exp)
            {
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmShowAllProductOrders::cmdPreview_Click()::Error is occured!\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::cmdPreview_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        //=============================================================================

        //=============================================================================
        // send report directly tp default printer
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Print first checks the configured printer flag. Without it the user gets a
                // message and the attempt is logged.
                if (ClsGlobal.cConfig.IsPrinterAvailable == true)
                {
                    if (lvAllProductOrders.GetItemCount() > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        HandleAllProductOrdersReport lrf = new HandleAllProductOrdersReport(LL);
                        string reportFileAbs = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_PRODUCT_ORDERS_LIST);

                        if (File.Exists(reportFileAbs))
                        {
                            lrf.AbsReportFile = reportFileAbs;

                            lrf.Designer = false;
                            lrf.Preview = false;

                            lrf.ReportCreationDate = DateTime.Today;
                            lrf.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                            // text block reader reads the defined text per lenguage per document
                            lrf.TextBlock = new ClsTextBlocks(Documents.Bestellung);
                            // the screen name reads the corresponding text per language, 
                            // because the screen has no direct database connection to the text reader
                            lrf.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllProductOrders_reportName");

                            lrf.StartDate = txtStartDate.Value;
                            lrf.EndDate = txtEndDate.Value;

                            lrf.TotalNettoAmount = 0;
                            lrf.TotalTaxAmount = 0;
                            lrf.TotalBruttoAmount = 0;

                            List<AllProductOrderReportLine> lstAllPos = GetAllProductOrderReportList();
                            lrf.CreateReport(lstAllPos);
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgReportNotExist"),
                                            "Talnovia",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);

                            ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::cmdPrint_Click()::Talnovia report: " + reportFileAbs + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                        }

                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"),
                                    "Talnovia",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                    ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception Exp)
            {
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmShowAllProductOrders::cmdPrint_Click()::Error is occured!\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::cmdPrint_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        //=============================================================================

        //=============================================================================
        private List<AllProductOrderReportLine> GetAllProductOrderReportList()
        {
            // The list is created outside the try, so on an exception the caller still gets the
            // lines added so far instead of null.
            List<AllProductOrderReportLine> lstAllPOs = new List<AllProductOrderReportLine>();

            try
            {
                AllProductOrderReportLine reportLine;
                // Pos counts up from 1 in the order of FilteredObjects.
                int i = 1;

                // FilteredObjects holds the rows left after the in-memory text filter.
                foreach (DocumentProductOrder productOrder in lvAllProductOrders.FilteredObjects)
                {
                    reportLine = new AllProductOrderReportLine();

                    reportLine.ShortDescription = productOrder.ShortDescription;
                    reportLine.BruttoAmount = productOrder.TotalBruttoAmount;
                    // The supplier number, name and place go into the Customer fields of the
                    // report line type.
                    reportLine.CustomerNr = ((Supplier)(productOrder.Receiver)).SupplierNr;
                    reportLine.CustomerName = ((Supplier)(productOrder.Receiver)).SupplierName;
                    reportLine.DocumentNumber = productOrder.NumberCycle.ToString();
                    reportLine.NettoAmount = productOrder.TotalNettoAmount;
                    reportLine.Pos = i;
                    reportLine.TaxAmount = productOrder.TotalTaxAmount;
                    reportLine.UniqueNr = productOrder.UniqueNr;
                    reportLine.IsClosed = productOrder.IsClosed;
                    reportLine.CustomerPlace = ((Supplier)(productOrder.Receiver)).Place;
                    reportLine.DocumentDate = productOrder.Date;
                    reportLine.SupplierDeliveryNoteNr = productOrder.SupplierDeliveryNoteNr;
                    reportLine.IsProductRetourDoc = productOrder.IsProductRetourDoc;

                    lstAllPOs.Add(reportLine);
                    i++;
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmShowAllProductOrders::GetAllProductOrderReportList()::Error: " + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::GetAllProductOrderReportList()::" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }

            return lstAllPOs;
        }
        //=============================================================================

        //=============================================================================
        // put in stock
        private void cmdWareneingang_Click(object sender, EventArgs e)
        {
            Wareneingang();
        }

        /// <summary>
        /// put in stock
        /// </summary>
        private void Wareneingang()
        {
            try
            {
                // Needs at least one row in the list and a selected order. Canceled orders, closed
                // orders and return slips are refused, each with its own message.
                if (lvAllProductOrders.Items.Count > 0)
                {
                    DocumentProductOrder po = (DocumentProductOrder)lvAllProductOrders.SelectedObject;

                    if (po != null)
                    {
                        if (po.IsCanceled == false)
                        {
                            if (po.IsClosed == false)
                            {
                                if (po.IsProductRetourDoc == false)
                                {
                                    // The goods-receipt window is modeless and owned by this form.
                                    // Its ProductOrderChanged event reloads this list.
                                    frmWareneingang frmWe = new frmWareneingang();
                                    frmWe.ProductOrderChanged += new EventHandler<EventArgs>(Wareneingang_ProductOrderChanged);
                                    frmWe.Owner = this;

                                    // give frmWareneingang the product order object
                                    frmWe.ProductOrder = new DocumentProductOrder(po);

                                    // ShowProductOrderData is called after Show and after the
                                    // ProductOrder property has been set above.
                                    frmWe.Show();
                                    frmWe.ShowProductOrderData();
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgProductOrderIsRetourenschein"),
                                                    "Talnovia",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgProductOrderIsClosed"),
                                                "Talnovia",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgProductOrderIsCanceled"),
                                            "Talnovia",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllProductOrders_msgNoSelectedRowAvailable"),
                                        "Talnovia",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmShowAllProductOrders::cmdDelete_Click()::Error: " + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::cmdDelete_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// update list view after products are in stock
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void Wareneingang_ProductOrderChanged(object sender, EventArgs e)
        {
            // Reloads the whole list, with the current dates and search mode, whenever the
            // goods-receipt window reports a change.
            SetAllProductOrdersToListView();
        }
        //=============================================================================

        private void optSearchSupplierProductNr_Click(object sender, EventArgs e)
        {
            // AutoCheck is off on both radio buttons in the designer, so this handler sets Checked
            // itself. Clicking the checked button turns both off; clicking the unchecked one turns
            // it on and its sibling off. Both can be off at once, and that is the in-memory filter
            // mode.
            if (optSearchSupplierProductNr.Checked == true)
            {
                optSearchProductNr.Checked = false;
                optSearchSupplierProductNr.Checked = false;

                // Clearing the text fires txtSearchItem_TextChanged. With both buttons already
                // off, it passes the empty text to TimedFilter.
                txtSearchItem.Text = "";
            }
            else
            {
                optSearchProductNr.Checked = false;
                optSearchSupplierProductNr.Checked = true;

                // Any filter left from the in-memory search is reset before switching to database
                // search. The text is cleared after the button is checked, so the TextChanged
                // handler does not filter.
                if (lvAllProductOrders.IsFiltering == true)
                    lvAllProductOrders.ResetColumnFiltering();

                txtSearchItem.Text = "";
                txtSearchItem.Focus();
            }
        }

        private void optSearchProductNr_Click(object sender, EventArgs e)
        {
            // Same toggle rules as the supplier-number handler, for the product-number button.
            if (optSearchProductNr.Checked == true)
            {
                optSearchSupplierProductNr.Checked = false;
                optSearchProductNr.Checked = false;

                txtSearchItem.Text = "";
            }
            else
            {
                optSearchSupplierProductNr.Checked = false;
                optSearchProductNr.Checked = true;

                if (lvAllProductOrders.IsFiltering == true)
                    lvAllProductOrders.ResetColumnFiltering();

                txtSearchItem.Text = "";
                txtSearchItem.Focus();
            }
        }

        private void txtSearchItem_KeyDown(object sender, KeyEventArgs e)
        {
            // start search with EnterKey
            if (e.KeyCode == Keys.Enter)
            {
                // Enter queries the database only in a radio mode. In filter mode the text already
                // filters while it is typed.
                if ((optSearchSupplierProductNr.Checked == true) ||
                   (optSearchProductNr.Checked == true))
                {
                    SetAllProductOrdersToListView();
                }
            }
        }

        private void menuItemBestellungSchliessen_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedObject can be null when no row is selected. That case gets a hint and a
                // log entry.
                DocumentProductOrder po = (DocumentProductOrder)lvAllProductOrders.SelectedObject;

                if (po == null)
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::menuItemBestellungSchliessen_Click():: Edit of delivery note can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);

                    MessageBox.Show("Selektieren Sie eine Bestellung aus der Tabelle und wiederholen Sie den Vorgang!",
                                    "Talnovia",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Closed orders and return slips are refused before anything on the order is
                    // changed.
                    if (po.IsClosed == true)
                    {
                        MessageBox.Show("Die selektierte Bestellung ist bereits geschloßen!",
                                        "Talnovia",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (po.IsProductRetourDoc == true)
                        {
                            MessageBox.Show("Retourschein kann nicht bearbeitet werden!",
                                            "Talnovia",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Closing clears the canceled flag, marks the order closed and sets
                            // its status to fully delivered. SetOrderStateFlags is then called
                            // with the configured connection string, and the list is reloaded from
                            // the database.
                            po.IsCanceled = false;
                            po.IsClosed = true;
                            po.OrderStatus = DocumentProductOrder.ProductOrderState.FullDelivered;
                            po.SetOrderStateFlags(ClsGlobal.cConfig.ConnectionString);

                            SetAllProductOrdersToListView();
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmShowAllProductOrders::menuItemBestellungSchliessen_Click()::Error is occured! The delivery note can not be edited.\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::menuItemBestellungSchliessen_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void menuItemBestellungOeffnen_Click(object sender, EventArgs e)
        {
            try
            {
                DocumentProductOrder po = (DocumentProductOrder)lvAllProductOrders.SelectedObject;

                if (po == null)
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::menuItemBestellungOeffnen_Click():: Edit of delivery note can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);

                    MessageBox.Show("Selektieren Sie eine Bestellung aus der Tabelle und wiederholen Sie den Vorgang!",
                                    "Talnovia",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The order of checks differs from closing: here the return-slip test comes
                    // first, then the already-open test.
                    if (po.IsProductRetourDoc == true)
                    {
                        MessageBox.Show("Retourschein kann nicht bearbeitet werden!",
                                        "Talnovia",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (po.IsClosed == false)
                        {
                            MessageBox.Show("Die selektierte Bestellung ist bereits offen!",
                                            "Talnovia",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Reopening clears both the canceled and the closed flag before
                            // SetOrderStateFlags and a reload. After the reload the order shows
                            // the partly delivered icon at index 2.
                            po.IsCanceled = false;
                            po.IsClosed = false;
                            po.OrderStatus = DocumentProductOrder.ProductOrderState.PartialDelivered; // bestellung gesetzt auf "teillieferung"! Lt. Auftrag eines Kunden!;
                            po.SetOrderStateFlags(ClsGlobal.cConfig.ConnectionString);

                            SetAllProductOrdersToListView();
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmShowAllProductOrders::menuItemBestellungOeffnen_Click()::Error is occured! The delivery note can not be edited.\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::menuItemBestellungOeffnen_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void menuItemBestellteWareExportieren_Click(object sender, EventArgs e)
        {
            try
            {
                // Same null-selection handling as the close and reopen items.
                DocumentProductOrder po = (DocumentProductOrder)lvAllProductOrders.SelectedObject;

                if (po == null)
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllDeliveryNotes::menuItemBestellteWareExportieren_Click():: Edit of delivery note can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);

                    MessageBox.Show("Selektieren Sie eine Bestellung aus der Tabelle und wiederholen Sie den Vorgang!",
                                    "Talnovia",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
                else
                {
                    frmExportOptions frmEx = new frmExportOptions();
                    // The file name stamp is the year, then month, day, hour and minute, each with
                    // two digits; month 3 and hour 9 become 03 and 09. The dialog may change the
                    // name, so the name used later is read back from frmEx.FileName.
                    string fName = "export_bestellte_ware_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + DateTime.Now.Hour.ToString("d2") + DateTime.Now.Minute.ToString("d2");

                    frmEx.FileName = fName;
                    frmEx.LabelExportAllLines = "Alle bestellte Produkte exportieren";
                    frmEx.LabelExportSelectedLines = "Nur gelieferte Produkte exportieren";
                    frmEx.ShowDialog();

                    // Only OK in the options dialog continues. The format, folder, file name, line
                    // scope and show-after flag are then read from the dialog.
                    if (frmEx.ButtonOk == true)
                    {
                        bool exportAllLines = frmEx.ExportAllLines;
                        ExportFormat fileFormat = frmEx.FileFormat;
                        string directory = frmEx.DestinationDirectory;
                        string dest = Path.Combine(directory, frmEx.FileName);
                        bool showAfterCreate = frmEx.ShowFileAfterCreation;

                        this.Cursor = Cursors.WaitCursor;

                        ClsUtil clsu = new ClsUtil();

                        // ClsUtil.GetExportTarget maps the chosen file format to the export
                        // target.
                        combit.ListLabel23.LlExportTarget exportTarget = clsu.GetExportTarget(fileFormat);
                        HandleGoodsReceiptList goodsReceipt = new HandleGoodsReceiptList(LL);

                        // The goods-receipt layout file must exist under the reports path.
                        // Otherwise the user is told and the path is logged.
                        string reportFileAbs = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_GOODS_RECEIPT_LIST_PRODUCT_ORDER);

                        if (File.Exists(reportFileAbs))
                        {
                            goodsReceipt.AbsReportFile = reportFileAbs;

                            goodsReceipt.ReportCreationDate = DateTime.Today;

                            // The description starts with the line scope, then the supplier name,
                            // then ', Retourschein' for return slips. For example, a return slip
                            // exported with all lines gets 'Alle bestellte Produkte, <supplier
                            // name>, Retourschein'.
                            if (exportAllLines == true)
                                goodsReceipt.ReportDescription = "Alle bestellte Produkte";
                            else
                                goodsReceipt.ReportDescription = "Ausgelieferte Produkte";

                            // The selected list row is used as it stands, without reloading it
                            // from the database, and its Receiver must be a Supplier.
                            Supplier supplier = (Supplier)po.Receiver;

                            // standard = false!
                            // we need header with customer address
                            goodsReceipt.ReportDescription = goodsReceipt.ReportDescription + ", " + supplier.SupplierName;

                            if (po.IsProductRetourDoc == true)
                                goodsReceipt.ReportDescription = goodsReceipt.ReportDescription + ", Retourschein";

                            goodsReceipt.ShowReportHeading = true;

                            // text block reader reads the defined text per lenguage per document
                            goodsReceipt.TextBlock = new ClsTextBlocks(po.TextBlock);
                            // The name, document kind and report name of the text block are all
                            // set to the same fixed German caption.
                            goodsReceipt.TextBlock.Name = "Bestellungsdetails";
                            goodsReceipt.TextBlock.NameKindOfDocument = "Bestellungsdetails";
                            goodsReceipt.TextBlock.ReportName = "Bestellungsdetails";

                            // The number cycle is handed over as a new ClsNumberCycles built from
                            // the order's number cycle.
                            goodsReceipt.NumberCycle = new ClsNumberCycles(po.NumberCycle);

                            goodsReceipt.Designer = false;
                            goodsReceipt.Preview = true;

                            List<GoodsReceiptReportLine> lst = new List<GoodsReceiptReportLine>();
                            // i advances only when a line is added, so positions run 1, 2, 3
                            // without gaps. For example, a delivered-only export of rows that
                            // delivered 0, 4 and 2 pieces gets two lines, numbered 1 and 2.
                            int i = 1;

                            foreach (DocumentTableRow row in po.DocumentPositions)
                            {
                                GoodsReceiptReportLine gr = new GoodsReceiptReportLine();

                                gr.Pos = i;
                                gr.ProductNr = row.ProductNr;
                                gr.ProductName = row.Name;
                                gr.ProductOrderQuantity = row.PositionQuantity;
                                gr.DeliveredQuantity = row.DeliveredQuantity;
                                gr.ProductOrderPrice = row.PositionPrice;

                                // A row counts as delivered as soon as any quantity above zero has
                                // arrived, even if that is less than ordered.
                                if (row.DeliveredQuantity > 0)
                                    gr.IstGeliefert = true;
                                else
                                    gr.IstGeliefert = false;

                                if (exportAllLines == true)
                                {
                                    lst.Add(gr);
                                    i++;
                                }
                                else
                                {
                                    if (gr.DeliveredQuantity > 0)
                                    {
                                        lst.Add(gr);
                                        i++;
                                    }
                                }
                            }

                            // An empty line list, for example a delivered-only export when nothing
                            // has arrived yet, gives a message instead of an empty export.
                            if (lst.Count > 0)
                            {
                                // The same list is given both to LL.DataSource and to
                                // CreateExportReport.
                                LL.DataSource = lst;

                                // The export configuration carries the target format, the
                                // destination path and the layout file. ShowResult follows the
                                // dialog's show-after-creation choice.
                                combit.ListLabel23.ExportConfiguration ec = new combit.ListLabel23.ExportConfiguration(exportTarget, dest, reportFileAbs);
                                ec.ShowResult = showAfterCreate;

                                bool result = goodsReceipt.CreateExportReport(lst, ec);

                                // LL's export options are cleared only after a successful export.
                                if (result == true)
                                    LL.ExportOptions.Clear();
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;

                                MessageBox.Show("Die Bestellung enthält keine Produkte die exportiert werden können!",
                                                "Talnovia",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;

                            MessageBox.Show("Die Talnovia Bericht-Datei existiert nicht! Kontaktieren Sie unseren Support.",
                                            "Talnovia",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);

                            ClsLog.Instance.LOG_ERR("frmProductsUnderMinStockLevel::menuItemBestellteWareExportieren_Click()::Talnovia report: " + reportFileAbs + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                        }

                        // The cursor is reset on every path after the dialog's OK, including the
                        // two message branches, which reset it earlier as well.
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmShowAllProductOrders::menuItemBestellteWareExportieren_Click()::Error is occured! The delivery note can not be edited.\nSee talnovia.log for more details.\n" + Exp.Message,
                                "Talnovia",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllProductOrders::menuItemBestellteWareExportieren_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
    }
}
