/*
 * Keeps the positions of a document, recomputes its netto, tax, brutto and purchase totals after
 * each change, and informs subscribers through DocumentPositionChangedEvent. Each mutator (add,
 * delete, move and the three update overloads) first changes the position list and its counter. It
 * then runs Calculate for ordinary documents, or CalculatePartBill once the document has been
 * switched to part-bill mode, and raises the event only if that recalculation succeeded.
 * CalculatePartBill stores the kind of bill and the netto flag in fields and sets isPartBill, so
 * every later edit recalculates as a part bill. The part-bill path fills the PartBillDetails
 * object step by step, from the position sums through percentage deductions and earlier part bills
 * to end amounts, and then overwrites the document totals with those end amounts. Skonto is
 * derived on each read from either those end amounts or the ordinary totals, and the Total getters
 * pass their values through RoundComercial with two places.
 */
using System;

namespace Calmeto
{
    /// <summary>
    /// Represents a document table container containing table rows.
    /// </summary>
    public abstract class DocumentTable : DocumentTableGenerally
    {
        /// <summary>
        /// Checks if a rebatte of the selected customer should be used as discount
        /// </summary>
        private bool _useCustomerRebatte;

        /// <summary>
        /// Checks if a rebatte of the selected product should be used as discount
        /// </summary>
        private bool _useProductRebatte;

        /// <summary>
        /// Checks if the tax should be calculated
        /// </summary>
        private bool _calculateTaxActiv;

        /// <summary>
        /// Contains the skonto percent of the selected customer
        /// </summary>
        private double _skontoPercent;

        /// <summary>
        /// SubTotal from the netto total amount.
        /// </summary>
        private decimal _totalSkontoAmount;

        /// <summary>
        /// SubTotal from the tax total amount.
        /// </summary>
        private decimal _totalSkontoAmountTax;

        /// <summary>
        /// SubTotal from the brutto total amount.
        /// </summary>
        private decimal _totalSkontoAmountBrutto;

        /// <summary>
        /// SubTotal
        /// </summary>
        private decimal _totalNettoAmount;

        /// <summary>
        /// Tax-total amount.
        /// </summary>
        private decimal _totalTaxAmount;

        /// <summary>
        /// Brutto-total amount.
        /// </summary>
        private decimal _totalBruttoAmount;

        /// <summary>
        /// Total purchase price
        /// </summary>
        private decimal _totalPurchasePrice;

        /// <summary>
        /// Tell us whether the bill has been cancelled.
        /// </summary>
        private bool _isCanceled;

        /// <summary>
        /// Reason description for any cancelation process.
        /// </summary>
        private string _cancel_reason;

        /// <summary>
        /// Date of the cancellation.
        /// </summary>
        private DateTime _cancelDate;

        /// <summary>
        /// Contains all KFZ data needed for any bill
        /// </summary>
        private Car carData = null;

        /// <summary>
        /// Tells us wheter the current document table is used in the KFZ area.
        /// </summary>
        private bool isKfzModulInUse;

        /// <summary>
        /// Contains all part bill details needed for any bill
        /// </summary>
        private PartBillDetails partBillDetails = null;

        // Represents a part bill
        protected bool isPartBill = false;

        /// <summary>
        /// Represents the kind of bill like initial bill, interim bill and end bill
        /// </summary>
        protected ClsGlobal.KindOfBill bt = ClsGlobal.KindOfBill.None;

        /// <summary>
        /// Calculates the current bill in netto mode.
        /// </summary>
        protected bool nettoBill = false;


        /// <summary>
        /// Sales conditions. (BAR or NOT) 
        /// </summary>
        private bool isBar = false;


        /// <summary>
        /// Tells us wheter the cash register is used in trainings mode to process cash sales firstly.
        /// </summary>
        private bool isTraining = false;

        /// <summary>
        /// Contains the daily sum of all cash sales.
        /// </summary>
        private decimal sumAllCashBills = 0;

        /// <summary>
        /// Identifier number this document was processed with. Known as KassenIdentNr
        /// </summary>
        private int cashRegisterUniqueNr = -1;

        /// <summary>
        /// Create a new instance of the document table.
        /// </summary>
        public DocumentTable()
        {
            // Customer rebatte and tax calculation start switched on, while product rebatte and
            // skonto start switched off.
            _useCustomerRebatte = true;
            _useProductRebatte = false;
            _calculateTaxActiv = true;
            _skontoPercent = 0;
            _totalSkontoAmount = 0;
            _totalNettoAmount = 0;
            _totalTaxAmount = 0;
            _totalBruttoAmount = 0;
            _totalPurchasePrice = 0;
            _isCanceled = false;
            _cancel_reason = "";
            // The cancel date holds today's date from the start, independent of _isCanceled, so a
            // caller must check IsCanceled before treating CancelDate as meaningful.
            _cancelDate = DateTime.Today;
            isKfzModulInUse = false;
            // This constructor always creates its own Car and PartBillDetails. The part-bill
            // calculation writes into partBillDetails, and it has an object to write into from the
            // start.
            this.carData = new Car();
            this.partBillDetails = new PartBillDetails();
            // A new table starts in ordinary mode with bt None, so the mutators recalculate with
            // Calculate until CalculatePartBill is called for the first time.
            this.isPartBill = false;
            this.bt = ClsGlobal.KindOfBill.None;
            this.nettoBill = false;
            this.isBar = false;
            this.isTraining = false;
            this.sumAllCashBills = 0;
            // -1 is the starting KassenIdentNr; the cloning constructor copies whatever value the
            // source holds instead.
            this.cashRegisterUniqueNr = -1;
        }

        /// <summary>
        /// Create a new instance of the document table cloning an existent document table.
        /// </summary>
        /// <param name="documentTable">Document table to clone.</param>
        public DocumentTable(DocumentTable documentTable) : base(documentTable)
        {
            // Copies the settings, cached totals, cancel data and mode fields from the source
            // table; the base constructor has already run with the same source.
            _useCustomerRebatte = documentTable.UseCustomerRebatte;
            _useProductRebatte = documentTable.UseProductRebatte;
            _calculateTaxActiv = documentTable.CalculateTaxActiv;
            // The skonto percent is taken from the source's receiver, not from the source's
            // SkontoPercent. A ClsCustomer receiver supplies CustomerSkonto, and any other
            // receiver type or a null receiver gives 0.
            if (documentTable.Receiver is ClsCustomer) _skontoPercent = ((ClsCustomer)documentTable.Receiver).CustomerSkonto;
            else _skontoPercent = 0;
            // Reading TotalSkontoAmount runs the source's CalculateTotalSkontoAmount, which
            // updates the source's skonto fields, and yields an already rounded value. In a part
            // bill not in netto mode, it is the brutto skonto that lands in this table's
            // _totalSkontoAmount.
            _totalSkontoAmount = documentTable.TotalSkontoAmount;
            // The totals are read through their getters, so the clone holds the values after
            // RoundComercial rather than the source's raw sums.
            _totalNettoAmount = documentTable.TotalNettoAmount;
            _totalTaxAmount = documentTable.TotalTaxAmount;
            _totalBruttoAmount = documentTable.TotalBruttoAmount;
            _totalPurchasePrice = documentTable.TotalPurchasePrice;
            _isCanceled = documentTable.IsCanceled;
            _cancel_reason = documentTable.CancelReason;
            _cancelDate = documentTable.CancelDate;
            // Car and PartBillDetails are reference types, so the clone shares the very same
            // objects with the source, and editing the part-bill details of one changes the other.
            // A null value in the source leaves the field at its null initializer, because this
            // constructor creates no new instances.
            if (documentTable.CarData != null) this.carData = documentTable.CarData;
            this.isKfzModulInUse = documentTable.IsKfzModulInUse;
            if (documentTable.PartBillDetails != null) this.partBillDetails = documentTable.PartBillDetails;
            // isPartBill, bt and nettoBill are read from the source's protected fields, so the
            // clone recalculates in the same mode on its next change.
            this.isPartBill = documentTable.isPartBill;
            this.bt = documentTable.bt;
            this.nettoBill = documentTable.nettoBill;
            this.isBar = documentTable.IsBar;
            this.isTraining = documentTable.IsTraining;
            this.sumAllCashBills = documentTable.SumAllCashBills;
            this.cashRegisterUniqueNr = documentTable.KassenIdentNr;
        }

        /// <summary>
        /// Gives direct access to the stored Car object without copying, so changes made through
        /// the returned object affect this document.
        /// </summary>
        public Car CarData
        {
            get { return this.carData; }
            set { this.carData = value; }
        }

        /// <summary>
        /// The part-bill calculation reads its flags and percentages from, and writes its results
        /// into, whatever object is stored here. Replacing it drops the computed amounts until the
        /// next CalculatePartBill. A null value makes that calculation throw inside its try block
        /// and return false.
        /// </summary>
        public PartBillDetails PartBillDetails
        {
            get { return this.partBillDetails; }
            set { this.partBillDetails = value; }
        }

        /// <summary>
        /// Gets or sets whether a rebatte in use with the customer.
        /// </summary>
        public bool UseCustomerRebatte
        {
            get { return this._useCustomerRebatte; }
            set { _useCustomerRebatte = value; }
        }

        /// <summary>
        /// Gets or sets whether a rebatte in use with the product.
        /// </summary>
        public bool UseProductRebatte
        {
            get { return this._useProductRebatte; }
            set { _useProductRebatte = value; }
        }

        /// <summary>
        /// Gets or sets whether the tax should be calculated.
        /// </summary>
        public bool CalculateTaxActiv
        {
            // For ordinary documents, this flag decides whether skonto is taken from the brutto
            // total (true) or from the netto total (false).
            get { return this._calculateTaxActiv; }
            set { _calculateTaxActiv = value; }
        }

        /// <summary>
        /// Gets or sets the skonto in percent.
        /// </summary>
        public double SkontoPercent
        {
            // Read by CalculateTotalSkontoAmount as a percentage, so 2 means two hundredths of the
            // base amount. A value of 0 or below yields no skonto.
            get { return this._skontoPercent; }
            set { _skontoPercent = value; }
        }

        /// <summary>
        /// Gets or sets the skonto in amount.
        /// </summary>
        public decimal TotalSkontoAmount
        {
            get
            {
                // The skonto fields are recomputed on every read, so the result follows the
                // current totals, the current percent and the current mode.
                ClsUtil f = new ClsUtil();
                this.CalculateTotalSkontoAmount();
                // In a part bill, the mode picks the basis. Netto mode returns the skonto of the
                // end netto amount; otherwise the skonto of the end brutto amount is returned, for
                // example 3 % of an end brutto of 1190.00 gives 35.70.
                if (isPartBill)
                {
                    if (nettoBill) return f.RoundComercial(_totalSkontoAmount, 2);
                    else return f.RoundComercial(_totalSkontoAmountBrutto, 2);
                }
                else
                {
                    // Ordinary documents return _totalSkontoAmount, which
                    // CalculateTotalSkontoAmount has already based on brutto or netto according to
                    // CalculateTaxActiv.
                    return f.RoundComercial(_totalSkontoAmount, 2);
                }
            }
            set
            {
                // The amount is stored only while IsSkontoUsed holds, and zero is stored
                // otherwise. The getter recalculates _totalSkontoAmount in every case before
                // returning it, so a value stored here does not survive the next read.
                if (this.IsSkontoUsed)
                {
                    _totalSkontoAmount = value;
                }
                else _totalSkontoAmount = 0;
            }
        }

        /// <summary>
        /// Calculates the skonto total amount.
        /// </summary>
        private void CalculateTotalSkontoAmount()
        {
            ClsUtil f = new ClsUtil();
            // Only a strictly positive percentage produces skonto; the cast to decimal lets the
            // percentage enter the decimal arithmetic of the amounts.
            if (_skontoPercent > 0)
            {
                // Part bills base skonto on the end amounts in partBillDetails, each passed
                // through RoundComercial first and then multiplied by the percentage. For example,
                // at 2 % an end netto of 1000.00 gives 20.00, end tax 190.00 gives 3.80 and end
                // brutto 1190.00 gives 23.80. These products are not rounded here;
                // TotalSkontoAmount rounds them on return.
                if (isPartBill)
                {
                    if (nettoBill)
                    {
                        _totalSkontoAmount = f.RoundComercial(partBillDetails.EndKalkulationAmountNetto,2) * (decimal)_skontoPercent / 100;
                        _totalSkontoAmountTax = f.RoundComercial(partBillDetails.EndKalkulationAmountTax,2) * (decimal)_skontoPercent / 100;
                        _totalSkontoAmountBrutto = f.RoundComercial(partBillDetails.EndKalkulationAmountBrutto,2) * (decimal)_skontoPercent / 100;
                    }
                    else
                    {
                        _totalSkontoAmount = f.RoundComercial(partBillDetails.EndKalkulationAmountNetto,2) * (decimal)_skontoPercent / 100;
                        _totalSkontoAmountTax = f.RoundComercial(partBillDetails.EndKalkulationAmountTax,2) * (decimal)_skontoPercent / 100;
                        _totalSkontoAmountBrutto = f.RoundComercial(partBillDetails.EndKalkulationAmountBrutto,2) * (decimal)_skontoPercent / 100;
                    }
                }
                else
                {
                    // Ordinary documents use the brutto total when tax is calculated and the netto
                    // total otherwise: at 2 %, brutto 119.00 gives 2.38 and netto 100.00 gives
                    // 2.00. Only _totalSkontoAmount is updated on this path, and the totals must
                    // already reflect the current positions through Calculate.
                    if (_calculateTaxActiv) _totalSkontoAmount = f.RoundComercial(_totalBruttoAmount,2) * (decimal)_skontoPercent / 100;
                    else _totalSkontoAmount = f.RoundComercial(_totalNettoAmount,2) * (decimal)_skontoPercent / 100;
                }
            }
            else
            {
                // With no positive percentage, the netto skonto is reset to zero.
                _totalSkontoAmount = 0;
            }
        }

        /// <summary>
        /// Gets the netto subtotal from positions.
        /// </summary>
        public decimal TotalNettoAmount
        {
            get
            {
                ClsUtil f = new ClsUtil();
                // Returns the raw sum passed through RoundComercial with two places. The setter
                // stores its value unrounded, and the next Calculate or part-bill calculation
                // overwrites it. After a part-bill calculation this is the end netto amount, not
                // the sum of the positions.
                return f.RoundComercial(_totalNettoAmount,2);
            }
            set { _totalNettoAmount = value; }
        }

        /// <summary>
        /// Gets the tax amount of the whole document.
        /// </summary>
        public decimal TotalTaxAmount
        {
            get
            {
                ClsUtil f = new ClsUtil();
                // In a netto part bill, this carries the end tax amount, which starts from a tax
                // subtotal of zero; only the amounts of earlier part bills can move it away from
                // zero.
                return f.RoundComercial(_totalTaxAmount,2);
            }
            set { _totalTaxAmount = value; }
        }

        /// <summary>
        /// Gets the brutto subtotal from positions.
        /// </summary>
        public decimal TotalBruttoAmount
        {
            get
            {
                ClsUtil f = new ClsUtil();
                // After a part-bill calculation this holds the end brutto amount, which in netto
                // mode starts equal to the netto subtotal.
                return f.RoundComercial(_totalBruttoAmount,2);
            }
            set { _totalBruttoAmount = value; }
        }

        /// <summary>
        /// Gets the total purchase price of all positions.
        /// </summary>
        public decimal TotalPurchasePrice
        {
            get
            {
                ClsUtil f = new ClsUtil();
                // Both calculation paths fill this from the positions alone, so the part-bill
                // deductions never reduce it.
                return f.RoundComercial(_totalPurchasePrice,2);
            }
            set { _totalPurchasePrice = value; }
        }

        public bool IsCanceled
        {
            // A plain flag: the mutators and calculations of this class do not check it, so a
            // cancelled document can still be edited and recalculated.
            get { return _isCanceled; }
            set { _isCanceled = value; }
        }

        public string CancelReason
        {
            // Starts as an empty string in the default constructor and is copied by reference in
            // the cloning constructor.
            get { return _cancel_reason; }
            set { _cancel_reason = value; }
        }

        public DateTime CancelDate
        {
            // Independent of IsCanceled; it holds whatever date was last assigned, or the
            // construction day by default.
            get { return _cancelDate; }
            set { _cancelDate = value; }
        }


        public bool IsKfzModulInUse
        {
            // Stored and cloned alongside CarData; CarData is kept whether or not this flag is
            // set.
            get { return this.isKfzModulInUse; }
            set { this.isKfzModulInUse = value; }
        }

        /// <summary>
        /// Sales conditions. (BAR or NOT) 
        /// </summary>
        public bool IsBar
        {
            get { return this.isBar; }
            set { this.isBar = value; }
        }


        /// <summary>
        /// TrainingsBarverkauf
        /// </summary>
        public bool IsTraining
        {
            get { return this.isTraining; }
            set { this.isTraining = value; }
        }

        /// <summary>
        /// Gets the daily sum of all cashsales.
        /// </summary>
        public decimal SumAllCashBills
        { 
            // A plain stored value; the calculations of this class never add a document's totals
            // to it.
            get { return this.sumAllCashBills; }
            set { this.sumAllCashBills = value; }
        }

        /// <summary>
        /// Identifier number this document was processed with.
        /// Known as KassenIdentNr
        /// </summary>
        public int KassenIdentNr
        {
            // Maps onto cashRegisterUniqueNr, which is -1 until a caller assigns a value.
            get { return this.cashRegisterUniqueNr; }
            set { this.cashRegisterUniqueNr = value; }
        }


        /// <summary>
        /// Raised after each successful add, delete, move or update, and also by CalculatePartBill
        /// itself; the sender is this table.
        /// </summary>
        public event EventHandler<DocumentChangedEventArgs> DocumentPositionChangedEvent;

        /// <summary>
        /// Raises the event signalling a change of the document content.
        /// </summary>
        /// <param name="e">Event data describing the changed document.</param>
        protected virtual void OnDocumentPositionChangedEvent(DocumentChangedEventArgs e)
        {
            try
            {
                // The null check skips raising when there are no subscribers. An exception from a
                // handler is caught and logged, so it never reaches the mutator that raised the
                // event. With several handlers, any handler after a throwing one is not called for
                // that change.
                if (DocumentPositionChangedEvent != null) DocumentPositionChangedEvent(this, e);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::OnDocumentPositionChangedEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Deletes a row position from the document by a given index.
        /// </summary>
        /// <param name="index">Index of the position in the document.</param>
        /// <returns>Successfully true or false as bool-state.</returns>
        public override bool DeletePosition(int index)
        {
            bool retVal = false;
            try
            {
                // Only the upper bound is checked, against _countOfPositions, which has to equal
                // the list length. An index at or past it logs an error and returns false without
                // raising the event.
                if (index < _countOfPositions)
                {
                    // The row is taken before removal so that its details can still be written to
                    // the log after it has left the list.
                    DocumentTableRow row = _listPositions[index];
                    this._listPositions.RemoveAt(index);
                    // The counter is lowered together with the list so that later bounds checks
                    // and lookups, which rely on _countOfPositions, stay in step with it; the
                    // guard keeps the counter from going below zero.
                    if (_countOfPositions > 0) this._countOfPositions--;

                    ClsLog.Instance.LOG_3("DocumentTable::DeletePosition()::Product on the position (index): " + index.ToString() + " successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    ClsLog.Instance.LOG_3("DocumentTable::DeletePosition()::Product details: " + row.ToString() + " successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Recalculation follows the mode left by the last CalculatePartBill: part
                    // bills rerun with the stored kind and netto flag, and ordinary documents run
                    // Calculate.
                    if (isPartBill)
                    {
                        // CalculatePartBill raises the changed event itself on success, and the
                        // block below raises it again, so in part-bill mode subscribers receive
                        // two notifications for one change.
                        retVal = this.CalculatePartBill(bt, nettoBill);
                    }
                    else
                    {
                        if (this.Calculate())
                        {
                            retVal = true;
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTable::DeletePosition()::No position found on the position (index): " + index.ToString() + ". Position can not be deleted!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::DeletePosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            // The event is raised outside the try, and only when both the list change and the
            // recalculation succeeded, so listeners see the recomputed totals.
            if (retVal)
            {
                DocumentChangedEventArgs e = new DocumentChangedEventArgs(this);
                OnDocumentPositionChangedEvent(e);
            }
            return retVal;
        }

        /// <summary>
        /// Moves a row position of the document from one index to another; the positions between
        /// them move up or down by one.
        /// </summary>
        /// <param name="oldIndex">Current index of the position (0-based).</param>
        /// <param name="newIndex">New index of the position (0-based).</param>
        /// <returns>Successfully true or false as bool-state.</returns>
        public override bool ChangePositionPlace(int oldIndex, int newIndex)
        {
            bool retVal = false;
            try
            {
                // Both indices must lie between 0 and _countOfPositions - 1. The counter stays
                // unchanged because the row is removed and then inserted again.
                if (oldIndex >= 0 && oldIndex < _countOfPositions && newIndex >= 0 && newIndex < _countOfPositions)
                {
                    DocumentTableRow row = _listPositions[oldIndex];
                    this._listPositions.RemoveAt(oldIndex);
                    // newIndex is applied to the list after the removal, so it names the final
                    // slot of the moved row. For example, [A,B,C,D] with oldIndex 0 and newIndex 2
                    // becomes [B,C,D] and then [B,C,A,D].
                    this._listPositions.Insert(newIndex, row);

                    ClsLog.Instance.LOG_3("DocumentTable::ChangePositionPlace()::Product moved from position (index): " + oldIndex.ToString() + " to " + newIndex.ToString() + ".", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Row order changes no sum, yet the totals are rebuilt the same way as after
                    // any other edit, which in part-bill mode also rebuilds the whole details
                    // chain.
                    if (isPartBill)
                    {
                        retVal = this.CalculatePartBill(bt, nettoBill);
                    }
                    else
                    {
                        if (this.Calculate())
                        {
                            retVal = true;
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTable::ChangePositionPlace()::No position found on the position (index): " + oldIndex.ToString() + " or " + newIndex.ToString() + ". Position can not be moved!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::ChangePositionPlace():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            if (retVal)
            {
                DocumentChangedEventArgs e = new DocumentChangedEventArgs(this);
                OnDocumentPositionChangedEvent(e);
            }
            return retVal;
        }

        /// <summary>
        /// Updates a position in the document at a specific index.
        /// </summary>
        /// <param name="index">Index of the position (0-based).</param>
        /// <param name="row">New position.</param>
        /// <returns>Successfully true or false as bool-state.</returns>
        public override bool UpdatePosition(int index, DocumentTableRow row)
        {
            bool retVal = false;
            try
            {
                // The counter stays unchanged because the row is replaced in place; an index at or
                // past the count logs an error and returns false.
                if (index < _countOfPositions)
                {
                    // The old row is logged before it is overwritten, so the log keeps both the
                    // previous and the new version.
                    ClsLog.Instance.LOG_3("DocumentTable::UpdatePosition()::Following Product will be updated: " + this._listPositions[index].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The given row object is stored as it is, so later changes the caller makes
                    // to that object alter this document without a recalculation or an event.
                    this._listPositions[index] = row;

                    ClsLog.Instance.LOG_3("DocumentTable::UpdatePosition()::Product on position: " + index.ToString() + " successully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    ClsLog.Instance.LOG_3("DocumentTable::UpdatePosition()::Current product details:" + this._listPositions[index].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                    if (isPartBill)
                    {
                        retVal = this.CalculatePartBill(bt, nettoBill);
                    }
                    else
                    {
                        if (this.Calculate())
                        {
                            retVal = true;
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTable::UpdatePosition()::No product found on the position (index): " + index.ToString() + ". Position can not be updated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::UpdatePosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            if (retVal)
            {
                DocumentChangedEventArgs e = new DocumentChangedEventArgs(this);
                OnDocumentPositionChangedEvent(e);
            }
            return retVal;
        }

        /// <summary>
        /// Updates a position in the document by a given product nr.
        /// </summary>
        /// <param name="productNr">Nr of the product.</param>
        /// <param name="row">New position.</param>
        /// <returns>Successfully true or false as bool-state.</returns>
        public override bool UpdatePosition(Int64 productNr, DocumentTableRow row)
        {
            bool retVal = false;
            try
            {
                // An empty document logs an error and returns false before any search.
                if (this._countOfPositions > 0)
                {
                    bool productFound = false;
                    // The loop stops at the first row whose ProductNr matches, so with duplicate
                    // product numbers only the earliest row is replaced.
                    for (int j = 0; j < this._countOfPositions && !productFound; j++)
                    {
                        if (this._listPositions[j].ProductNr == productNr)
                        {
                            ClsLog.Instance.LOG_3("DocumentTable::UpdatePosition()::Following product will be updated: " + this._listPositions[j].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                            this._listPositions[j] = row;
                            productFound = true;
                            ClsLog.Instance.LOG_3("DocumentTable::UpdatePosition()::Product with productNr: " + productNr.ToString() + " successully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsLog.Instance.LOG_3("DocumentTable::UpdatePosition()::Current product details:" + this._listPositions[j].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    // Recalculation runs whether or not a row matched, so a true result means the
                    // totals were recomputed, not that a row was replaced.
                    if(isPartBill)
                    {
                        retVal = this.CalculatePartBill(bt, nettoBill);
                    }
                    else
                    {
                        if (this.Calculate())
                        {
                            retVal = true;
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTable::UpdatePosition()::No products with product-nr: " + productNr.ToString() + " found. The position can not be updated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::UpdatePosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            if (retVal)
            {
                DocumentChangedEventArgs e = new DocumentChangedEventArgs(this);
                OnDocumentPositionChangedEvent(e);
            }
            return retVal;
        }

        /// <summary>
        /// Updates a position in the document by a given supplier product nr.
        /// </summary>
        /// <param name="supplierProductNr">Nr. of the suppliers product.</param>
        /// <param name="row">New position.</param>
        /// <returns>Successfully true or false as bool-state.</returns>
        public override bool UpdatePosition(string supplierProductNr, DocumentTableRow row)
        {
            bool retVal = false;
            try
            {
                if (this._countOfPositions > 0)
                {
                    bool productFound = false;
                    for (int j = 0; j < this._countOfPositions && !productFound; j++)
                    {
                        // The comparison is case-insensitive through ToLower on both sides. A null
                        // argument, or a row whose SupplierProductNr is null, throws inside the
                        // try and makes the method return false; the search stops at the first
                        // match.
                        if (this._listPositions[j].SupplierProductNr.ToLower().Equals(supplierProductNr.ToLower()))
                        {
                            ClsLog.Instance.LOG_3("DocumentTable::UpdatePosition()::Following product will be updated: " + this._listPositions[j].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                            this._listPositions[j] = row;
                            productFound = true;
                            ClsLog.Instance.LOG_3("DocumentTable::UpdatePosition()::Position with supplier productNr: " + supplierProductNr + " successully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsLog.Instance.LOG_3("DocumentTable::UpdatePosition()::Current product details:" + this._listPositions[j].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    // As in the product-number overload, the totals are recomputed and the event
                    // raised even when no row carried the supplier number.
                    if(isPartBill)
                    {
                        retVal = this.CalculatePartBill(bt, nettoBill);
                    }
                    else
                    {
                        if (this.Calculate())
                        {
                            retVal = true;
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTable::UpdatePosition()::No products with supplier product-nr: " + supplierProductNr + " found. The position can not be updated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::UpdatePosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            if (retVal)
            {
                DocumentChangedEventArgs e = new DocumentChangedEventArgs(this);
                OnDocumentPositionChangedEvent(e);
            }
            return retVal;
        }

        /// <summary>
        /// Adds a row position at the end of the existing positions block.
        /// </summary>
        /// <param name="row">Row position to be added.</param>
        /// <returns>Successfully true or false as bool-state.</returns>
        public override bool AddPosition(DocumentTableRow row)
        {
            bool retVal = false;
            try
            {
                // The row is appended and the counter raised with it. There is no duplicate check,
                // so the same product can appear in several rows.
                this._listPositions.Add(row);
                this._countOfPositions++;

                // If the recalculation fails, the appended row stays in the list; the caller
                // learns of the failure only from the false result and the missing event.
                if (isPartBill)
                {
                    retVal = this.CalculatePartBill(bt, nettoBill);
                }
                else
                {
                    if (this.Calculate())
                    {
                        retVal = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::AddPosition():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            if (retVal)
            {
                DocumentChangedEventArgs e = new DocumentChangedEventArgs(this);
                OnDocumentPositionChangedEvent(e);
            }
            return retVal;
        }

        /// <summary>
        /// This method collects all the row positions in the document. 
        /// The sum values (netto, tax and brutto) in the head of the document
        /// will be calculated.
        /// </summary>
        /// <returns>Successfully true or false as bool-state.</returns>
        public override bool Calculate()
        {
            bool retVal = false;
            try
            {
                // All four totals are reset first, so each call rebuilds them from the positions
                // instead of adding to earlier results.
                _totalNettoAmount = 0;
                _totalTaxAmount = 0;
                _totalBruttoAmount = 0;
                _totalPurchasePrice = 0;

                // The loop runs over the list's own Count, while the lookups and bounds checks of
                // this class use _countOfPositions.
                for (int i = 0; i < _listPositions.Count; i++)
                {
                    // Each row supplies its own netto, tax and brutto amounts. No rounding is
                    // applied while summing; the getters round the final sums.
                    _totalNettoAmount += _listPositions[i].PositionNettoAmount;
                    _totalTaxAmount += _listPositions[i].PositionTaxAmount;
                    _totalBruttoAmount += _listPositions[i].PositionBruttoAmount;
                    // The purchase price is multiplied by the quantity when the quantity is
                    // positive, and a quantity of zero or below adds the unit purchase price once.
                    // For example, quantity 3 at 4.50 adds 13.50, and quantity 0 at 4.50 adds
                    // 4.50.
                    if (_listPositions[i].PositionQuantity > 0) _totalPurchasePrice += _listPositions[i].PurchasePrice * (decimal)_listPositions[i].PositionQuantity;
                    else _totalPurchasePrice += _listPositions[i].PurchasePrice;
                }
                // Skonto and part-bill fields are left alone here; skonto is derived later, when
                // TotalSkontoAmount is read.
                retVal = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::Calculate():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Calculates a part bill.
        /// </summary>
        /// <param name="kindOfBill">Determines the kind of bill (initial bill, interim bill and end bill).</param>
        /// <param name="nettoBill">Determines whether the calculation should be done in the manner of netto mode.</param>
        /// <returns>Successfully true or false as bool-state.</returns>
        public override bool CalculatePartBill(ClsGlobal.KindOfBill kindOfBill, bool nettoBill)
        {
            bool retVal = false;
            try
            {
                // The kind and the mode are stored, and isPartBill is set, before the details are
                // computed. CalculateTotalSkontoAmount inside that step checks isPartBill and
                // nettoBill, and the mutators reuse bt and nettoBill for every later
                // recalculation.
                this.bt = kindOfBill;

                // Nothing in this class sets isPartBill back to false, so once this runs the
                // document stays in part-bill mode for all later edits.
                this.isPartBill = true;

                this.nettoBill = nettoBill;

                retVal = this.CalculatePartBillDetails(kindOfBill, this.nettoBill);

                // Raised only when the details were computed without an exception, so listeners
                // always find the end amounts in place.
                if(retVal)
                {
                    DocumentChangedEventArgs e = new DocumentChangedEventArgs(this);
                    OnDocumentPositionChangedEvent(e);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::CalculatePartBill():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Gets the position by a given index number.
        /// </summary>
        /// <param name="index">Index number (0-based).</param>
        /// <returns>Row position to get.</returns>
        public override DocumentTableRow GetPosition(int index)
        {
            // The placeholder row is never returned: it is replaced by the stored row when the
            // index is valid and by null otherwise.
            DocumentTableRow row = new DocumentTableRow();
            try
            {
                // An index at or past the count returns null rather than throwing, so callers must
                // check for null.
                if (index < _countOfPositions)
                {
                    ClsLog.Instance.LOG_3("DocumentTable::GetPosition(int)::Product found on the position (index): " + index.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The stored row object itself is returned, not a copy, so edits to it change
                    // the document without recalculating totals or raising the event.
                    row = this._listPositions[index];

                    ClsLog.Instance.LOG_3("DocumentTable::GetPosition(int)::Product details: " + this._listPositions[index].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTable::GetPosition(int)::No products found on the position (index): " + index.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    row = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::GetPosition(int):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                row = null;
            }
            return row;
        }

        /// <summary>
        /// Gets the position by a given product number.
        /// </summary>
        /// <param name="productNr">Product nr.</param>
        /// <returns>Row position to get. If the the position can't be found or there is an expeption null will be returned.</returns>
        public override DocumentTableRow GetPosition(long productNr)
        {
            DocumentTableRow row = new DocumentTableRow();
            try
            {
                if (this._countOfPositions > 0)
                {
                    bool productFound = false;
                    // The first row whose ProductNr matches wins. No match, an empty document or a
                    // caught exception all give null.
                    for (int j = 0; j < this._countOfPositions && !productFound; j++)
                    {
                        if (this._listPositions[j].ProductNr == productNr)
                        {
                            ClsLog.Instance.LOG_3("DocumentTable::GetPosition(long)::Position with product-nr: " + productNr.ToString() + " found.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            row = this._listPositions[j];
                            productFound = true;
                            ClsLog.Instance.LOG_3("DocumentTable::GetPosition(long)::Product details: " + this._listPositions[j].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    if (!productFound) row = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTable::GetPosition(long)::No product with product-nr: " + productNr.ToString() + " found.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    row = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::GetPosition(long):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                row = null;
            }
            return row;
        }

        /// <summary>
        /// Gets the position by a supplier's product number.
        /// </summary>
        /// <param name="supplierProductNr">Supplier's product number.</param>
        /// <returns>Row position to get. If the the position can't be found or there is an expeption null will be returned.</returns>
        public override DocumentTableRow GetPosition(string supplierProductNr)
        {
            DocumentTableRow row = new DocumentTableRow();
            try
            {
                if (this._countOfPositions > 0)
                {
                    bool productFound = false;
                    for (int j = 0; j < this._countOfPositions && !productFound; j++)
                    {
                        // Compared case-insensitively through ToLower; a null argument or a null
                        // SupplierProductNr in a row throws inside the try and gives null.
                        if (this._listPositions[j].SupplierProductNr.ToLower().Equals(supplierProductNr.ToLower()))
                        {
                            ClsLog.Instance.LOG_3("DocumentTable::GetPosition(string)::Position with supplier product-nr: " + supplierProductNr + " found.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            row = this._listPositions[j];
                            productFound = true;
                            ClsLog.Instance.LOG_3("DocumentTable::GetPosition(string)::Product details: " + this._listPositions[j].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    if (!productFound) row = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTable::GetPosition(string)::No product with supplier product-nr: " + supplierProductNr + " found.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    row = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::GetPosition(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                row = null;
            }
            return row;
        }

        /// <summary>
        /// Gets an index position in the positions array.
        /// </summary>
        /// <param name="productNr">Product nr.</param>
        /// <param name="supplierProductNr">Supplier's product nr.</param>
        /// <param name="productName">Product name.</param>
        /// <param name="productCategory">Product category.</param>
        /// <returns>Index of the position, or -1 if none matches.</returns>
        public override int GetPositionIndex(long productNr, string supplierProductNr, string productName, string productCategory)
        {
            // -1 stays the result when nothing matches, when the document is empty, and when an
            // exception such as one from a null string argument is caught.
            int index = -1;
            try
            {
                if (this._countOfPositions > 0)
                {
                    bool productFound = false;
                    for (int j = 0; j < this._countOfPositions && !productFound; j++)
                    {
                        // A row matches only when all four values agree, with the three strings
                        // compared case-insensitively; the first such row supplies the index.
                        if (this._listPositions[j].ProductNr == productNr &&
                           this._listPositions[j].SupplierProductNr.ToLower().Equals(supplierProductNr.ToLower()) &&
                           this._listPositions[j].Name.ToLower().Equals(productName.ToLower()) &&
                           this._listPositions[j].ProductCategoryName.ToLower().Equals(productCategory.ToLower()))
                        {
                            ClsLog.Instance.LOG_3("DocumentTable::GetPositionIndex(long, string, string, string)::Position with product name: " + productName + " found.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            index = j;
                            productFound = true;

                            ClsLog.Instance.LOG_3("DocumentTable::GetPositionIndex(long, string, string, string)::Product details: " + this._listPositions[j].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTable::GetPositionIndex(long, string, string, string)::No product with product-nr: " + productNr.ToString() + " found.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::GetPositionIndex(long, string, string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return index;
        }

        /// <summary>
        /// Runs the same search as the four-value overload, with the row's Pos value as an extra
        /// criterion, so rows that share product number, supplier number, name and category can be
        /// told apart.
        /// </summary>
        public int GetPositionIndex(int pos, long productNr, string supplierProductNr, string productName, string productCategory)
        {
            int index = -1;
            try
            {
                if (this._countOfPositions > 0)
                {
                    bool productFound = false;
                    for (int j = 0; j < this._countOfPositions && !productFound; j++)
                    {
                        if (this._listPositions[j].Pos == pos &&
                            this._listPositions[j].ProductNr == productNr &&
                           this._listPositions[j].SupplierProductNr.ToLower().Equals(supplierProductNr.ToLower()) &&
                           this._listPositions[j].Name.ToLower().Equals(productName.ToLower()) &&
                           this._listPositions[j].ProductCategoryName.ToLower().Equals(productCategory.ToLower()))
                        {
                            ClsLog.Instance.LOG_3("DocumentTable::GetPositionIndex(long, string, string, string)::Position with product name: " + productName + " found.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            index = j;
                            productFound = true;

                            ClsLog.Instance.LOG_3("DocumentTable::GetPositionIndex(long, string, string, string)::Product details: " + this._listPositions[j].ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTable::GetPositionIndex(long, string, string, string)::No product with product-nr: " + productNr.ToString() + " found.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentTable::GetPositionIndex(long, string, string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return index;
        }

        /// <summary>
        /// Calculates a brutto part bill.
        /// </summary>
        /// <param name="kindOfBill">Determines the kind of bill (initial bill, interim bill and end bill).</param>
        /// <returns>Always true.</returns>
        private bool CalculateBruttoPartBill(ClsGlobal.KindOfBill kindOfBill)
        {
            return true;
        }

        /// <summary>
        /// Calculates a part bill.
        /// </summary>
        /// <param name="kindOfBill">Determines the kind of bill (initial bill, interim bill and last bill).</param>
        /// <param name="isNettoBill">Determines whether the calculation should be done in the manner of netto mode.</param>
        /// <returns>Successfully true or false as bool-state.</returns>
        private bool CalculatePartBillDetails(ClsGlobal.KindOfBill kindOfBill, bool isNettoBill)
        {
            bool retVal = false;
            try
            {
                // The position sums are rebuilt exactly as in Calculate and then replaced at the
                // end by the part-bill end amounts, while the purchase price stays the plain sum
                // over the positions.
                _totalNettoAmount = 0;

                _totalTaxAmount = 0;

                _totalBruttoAmount = 0;

                _totalPurchasePrice = 0;

                for (int i = 0; i < _listPositions.Count; i++)
                {
                    _totalNettoAmount += _listPositions[i].PositionNettoAmount;
                    _totalTaxAmount += _listPositions[i].PositionTaxAmount;
                    _totalBruttoAmount += _listPositions[i].PositionBruttoAmount;
                    if (_listPositions[i].PositionQuantity > 0) _totalPurchasePrice += _listPositions[i].PurchasePrice * (decimal)_listPositions[i].PositionQuantity;
                    else _totalPurchasePrice += _listPositions[i].PurchasePrice;
                }


                // The first subtotal, the one after Leistungen, is the sum of the positions and is
                // the base for all three following percentage deductions.
                partBillDetails.ZwischenAmountNachLeistungenNetto = _totalNettoAmount;

                // In netto mode the tax of the first subtotal is forced to 0, so the brutto
                // subtotal equals the netto one. For example, netto 1000.00 and tax 190.00 give
                // brutto 1190.00 normally, but 1000.00 in netto mode.
                if (isNettoBill) partBillDetails.ZwischenAmountNachLeistungenTax = 0;
                else partBillDetails.ZwischenAmountNachLeistungenTax = _totalTaxAmount;

                // Brutto is rebuilt as netto plus tax rather than taken from the summed brutto
                // amounts of the positions.
                partBillDetails.ZwischenAmountNachLeistungenBrutto = partBillDetails.ZwischenAmountNachLeistungenNetto + partBillDetails.ZwischenAmountNachLeistungenTax;


                // Baugemeinkosten, Bauschaeden and Bauversicherung are each a percentage of the
                // first subtotal, not of the running subtotal, so the three deductions do not
                // compound. For example, 2 % of 1000.00 netto gives 20.00.
                if (partBillDetails.IsBaugemeinkostenInUse)
                {
                    if (isNettoBill)
                    {
                        partBillDetails.BauGemeinkostenAmountNetto = partBillDetails.ZwischenAmountNachLeistungenNetto * (decimal)partBillDetails.BauGemeinkostenPercent / 100;
                        partBillDetails.BauGemeinkostenAmountTax = partBillDetails.ZwischenAmountNachLeistungenTax * (decimal)partBillDetails.BauGemeinkostenPercent / 100;
                        partBillDetails.BauGemeinkostenAmountBrutto = partBillDetails.ZwischenAmountNachLeistungenBrutto * (decimal)partBillDetails.BauGemeinkostenPercent / 100;
                    }
                    else
                    {
                        partBillDetails.BauGemeinkostenAmountNetto = partBillDetails.ZwischenAmountNachLeistungenNetto * (decimal)partBillDetails.BauGemeinkostenPercent / 100;
                        partBillDetails.BauGemeinkostenAmountTax = partBillDetails.ZwischenAmountNachLeistungenTax * (decimal)partBillDetails.BauGemeinkostenPercent / 100;
                        partBillDetails.BauGemeinkostenAmountBrutto = partBillDetails.ZwischenAmountNachLeistungenBrutto * (decimal)partBillDetails.BauGemeinkostenPercent / 100;
                    }
                }
                else
                {
                    // A switched-off deduction is zeroed so that amounts from an earlier
                    // calculation, done while the flag was on, do not reach the subtraction below.
                    partBillDetails.BauGemeinkostenAmountNetto = 0;
                    partBillDetails.BauGemeinkostenAmountTax = 0;
                    partBillDetails.BauGemeinkostenAmountBrutto = 0;
                }

                // Running subtotal after Baugemeinkosten: the first subtotal minus that deduction,
                // kept separately for netto, tax and brutto; for example, 1000.00 - 20.00 =
                // 980.00.
                partBillDetails.ZwischenAmountNachBauGemeinkostenNetto = partBillDetails.ZwischenAmountNachLeistungenNetto - partBillDetails.BauGemeinkostenAmountNetto;
                partBillDetails.ZwischenAmountNachBauGemeinkostenTax = partBillDetails.ZwischenAmountNachLeistungenTax - partBillDetails.BauGemeinkostenAmountTax;
                partBillDetails.ZwischenAmountNachBauGemeinkostenBrutto = partBillDetails.ZwischenAmountNachLeistungenBrutto - partBillDetails.BauGemeinkostenAmountBrutto;


                // Bauschaeden also uses the first subtotal as its base. For example, 1 % of
                // 1000.00 gives 10.00, which takes the running netto from 980.00 to 970.00.
                if (partBillDetails.IsBauschaedenInUse)
                {
                    if (isNettoBill)
                    {
                        partBillDetails.BauSchaedenAmountNetto = partBillDetails.ZwischenAmountNachLeistungenNetto * (decimal)partBillDetails.BauSchaedenPercent / 100;
                        partBillDetails.BauSchaedenAmountTax = partBillDetails.ZwischenAmountNachLeistungenTax * (decimal)partBillDetails.BauSchaedenPercent / 100;
                        partBillDetails.BauSchaedenAmountBrutto = partBillDetails.ZwischenAmountNachLeistungenBrutto * (decimal)partBillDetails.BauSchaedenPercent / 100;
                    }
                    else
                    {
                        partBillDetails.BauSchaedenAmountNetto = partBillDetails.ZwischenAmountNachLeistungenNetto * (decimal)partBillDetails.BauSchaedenPercent / 100;
                        partBillDetails.BauSchaedenAmountTax = partBillDetails.ZwischenAmountNachLeistungenTax * (decimal)partBillDetails.BauSchaedenPercent / 100;
                        partBillDetails.BauSchaedenAmountBrutto = partBillDetails.ZwischenAmountNachLeistungenBrutto * (decimal)partBillDetails.BauSchaedenPercent / 100;
                    }
                }
                else
                {
                    // Zeroed for the same reason as the Baugemeinkosten amounts when its flag is
                    // off.
                    partBillDetails.BauSchaedenAmountNetto = 0;
                    partBillDetails.BauSchaedenAmountTax = 0;
                    partBillDetails.BauSchaedenAmountBrutto = 0;
                }

                // Subtracted from the running subtotal after Baugemeinkosten, so each step builds
                // on the previous one even though the percentages share one base.
                partBillDetails.ZwischenAmountNachBauSchaedenNetto = partBillDetails.ZwischenAmountNachBauGemeinkostenNetto - partBillDetails.BauSchaedenAmountNetto;
                partBillDetails.ZwischenAmountNachBauSchaedenTax = partBillDetails.ZwischenAmountNachBauGemeinkostenTax - partBillDetails.BauSchaedenAmountTax;
                partBillDetails.ZwischenAmountNachBauSchaedenBrutto = partBillDetails.ZwischenAmountNachBauGemeinkostenBrutto - partBillDetails.BauSchaedenAmountBrutto;


                // Bauversicherung follows the same pattern. For example, 0.5 % of 1000.00 gives
                // 5.00, which leaves 965.00.
                if (partBillDetails.IsBauversicherungInUse)
                {
                    if (isNettoBill)
                    {
                        partBillDetails.BauVersicherungAmountNetto = partBillDetails.ZwischenAmountNachLeistungenNetto * (decimal)partBillDetails.BauVersicherungPercent / 100;
                        partBillDetails.BauVersicherungAmountTax = partBillDetails.ZwischenAmountNachLeistungenTax * (decimal)partBillDetails.BauVersicherungPercent / 100;
                        partBillDetails.BauVersicherungAmountBrutto = partBillDetails.ZwischenAmountNachLeistungenBrutto * (decimal)partBillDetails.BauVersicherungPercent / 100;
                    }
                    else
                    {
                        partBillDetails.BauVersicherungAmountNetto = partBillDetails.ZwischenAmountNachLeistungenNetto * (decimal)partBillDetails.BauVersicherungPercent / 100;
                        partBillDetails.BauVersicherungAmountTax = partBillDetails.ZwischenAmountNachLeistungenTax * (decimal)partBillDetails.BauVersicherungPercent / 100;
                        partBillDetails.BauVersicherungAmountBrutto = partBillDetails.ZwischenAmountNachLeistungenBrutto * (decimal)partBillDetails.BauVersicherungPercent / 100;
                    }
                }
                else
                {
                    partBillDetails.BauVersicherungAmountNetto = 0;
                    partBillDetails.BauVersicherungAmountTax = 0;
                    partBillDetails.BauVersicherungAmountBrutto = 0;
                }

                // The subtotal after Bauversicherung is the base for whichever Ruecklass applies
                // next.
                partBillDetails.ZwischenAmountNachBauVersicherungNetto = partBillDetails.ZwischenAmountNachBauSchaedenNetto - partBillDetails.BauVersicherungAmountNetto;
                partBillDetails.ZwischenAmountNachBauVersicherungTax = partBillDetails.ZwischenAmountNachBauSchaedenTax - partBillDetails.BauVersicherungAmountTax;
                partBillDetails.ZwischenAmountNachBauVersicherungBrutto = partBillDetails.ZwischenAmountNachBauSchaedenBrutto - partBillDetails.BauVersicherungAmountBrutto;

                // End part bills use the Haft rule and switch the Deckungs flag off, and every
                // other kind uses the Deckungs rule and switches the Haft flag off. Both flags
                // live in partBillDetails, so the switched-off flag stays off for later
                // calculations until something sets it again.
                if (kindOfBill == ClsGlobal.KindOfBill.EndPartBill)
                {
                    partBillDetails.IsDeckungsRuecklassInUse = false;

                    if (partBillDetails.IsHaftRuecklassInUse)
                    {
                        if (isNettoBill)
                        {
                            // Unlike the three earlier deductions, the Haft amount is a percentage
                            // of the running subtotal after Bauversicherung. For example, 5 % of
                            // 965.00 gives 48.25.
                            partBillDetails.HaftRuecklassAmountNetto = partBillDetails.ZwischenAmountNachBauVersicherungNetto * (decimal)partBillDetails.HaftRuecklassPercent / 100;
                            partBillDetails.HaftRuecklassAmountTax = partBillDetails.ZwischenAmountNachBauVersicherungTax * (decimal)partBillDetails.HaftRuecklassPercent / 100;
                            partBillDetails.HaftRuecklassAmountBrutto = partBillDetails.ZwischenAmountNachBauVersicherungBrutto * (decimal)partBillDetails.HaftRuecklassPercent / 100;
                        }
                        else
                        {
                            partBillDetails.HaftRuecklassAmountNetto = partBillDetails.ZwischenAmountNachBauVersicherungNetto * (decimal)partBillDetails.HaftRuecklassPercent / 100;
                            partBillDetails.HaftRuecklassAmountTax = partBillDetails.ZwischenAmountNachBauVersicherungTax * (decimal)partBillDetails.HaftRuecklassPercent / 100;
                            partBillDetails.HaftRuecklassAmountBrutto = partBillDetails.ZwischenAmountNachBauVersicherungBrutto * (decimal)partBillDetails.HaftRuecklassPercent / 100;
                        }
                    }
                    else
                    {
                        // Zeroed when the Haft flag is off, so the subtraction below leaves the
                        // subtotal unchanged.
                        partBillDetails.HaftRuecklassAmountNetto = 0;
                        partBillDetails.HaftRuecklassAmountTax = 0;
                        partBillDetails.HaftRuecklassAmountBrutto = 0;
                    }

                    partBillDetails.ZwischenAmountNachRuecklassNetto = partBillDetails.ZwischenAmountNachBauVersicherungNetto - partBillDetails.HaftRuecklassAmountNetto;
                    // In netto mode the tax after Ruecklass is forced to 0 and brutto is set to
                    // the netto value, instead of subtracting the tax and brutto parts of the Haft
                    // amount.
                    if (isNettoBill)
                    {
                        partBillDetails.ZwischenAmountNachRuecklassTax = 0;
                        partBillDetails.ZwischenAmountNachRuecklassBrutto = partBillDetails.ZwischenAmountNachRuecklassNetto;
                    }
                    else
                    {
                        partBillDetails.ZwischenAmountNachRuecklassTax = partBillDetails.ZwischenAmountNachBauVersicherungTax - partBillDetails.HaftRuecklassAmountTax;
                        partBillDetails.ZwischenAmountNachRuecklassBrutto = partBillDetails.ZwischenAmountNachBauVersicherungBrutto - partBillDetails.HaftRuecklassAmountBrutto;
                    }
                }
                else
                {
                    // This is the mirror of the end-bill branch: Haft is switched off here, and
                    // the Deckungs rule is the only Ruecklass applied.
                    partBillDetails.IsHaftRuecklassInUse = false;

                    if (partBillDetails.IsDeckungsRuecklassInUse)
                    {
                        if (isNettoBill)
                        {
                            // The Deckungs amount is a percentage of the subtotal after
                            // Bauversicherung. For example, 10 % of 965.00 gives 96.50 and leaves
                            // 868.50.
                            partBillDetails.DeckungsRuecklassAmountNetto = partBillDetails.ZwischenAmountNachBauVersicherungNetto * (decimal)partBillDetails.DeckungsRuecklassPercent / 100;
                            partBillDetails.DeckungsRuecklassAmountTax = partBillDetails.ZwischenAmountNachBauVersicherungTax * (decimal)partBillDetails.DeckungsRuecklassPercent / 100;
                            partBillDetails.DeckungsRuecklassAmountBrutto = partBillDetails.ZwischenAmountNachBauVersicherungBrutto * (decimal)partBillDetails.DeckungsRuecklassPercent / 100;
                        }
                        else
                        {
                            partBillDetails.DeckungsRuecklassAmountNetto = partBillDetails.ZwischenAmountNachBauVersicherungNetto * (decimal)partBillDetails.DeckungsRuecklassPercent / 100;
                            partBillDetails.DeckungsRuecklassAmountTax = partBillDetails.ZwischenAmountNachBauVersicherungTax * (decimal)partBillDetails.DeckungsRuecklassPercent / 100;
                            partBillDetails.DeckungsRuecklassAmountBrutto = partBillDetails.ZwischenAmountNachBauVersicherungBrutto * (decimal)partBillDetails.DeckungsRuecklassPercent / 100;
                        }
                    }
                    else
                    {
                        partBillDetails.DeckungsRuecklassAmountNetto = 0;
                        partBillDetails.DeckungsRuecklassAmountTax = 0;
                        partBillDetails.DeckungsRuecklassAmountBrutto = 0;
                    }

                    // No netto-mode special case is needed here: in netto mode the tax chain is
                    // already 0 from the first subtotal, and brutto has equalled netto at every
                    // step.
                    partBillDetails.ZwischenAmountNachRuecklassNetto = partBillDetails.ZwischenAmountNachBauVersicherungNetto - partBillDetails.DeckungsRuecklassAmountNetto;
                    partBillDetails.ZwischenAmountNachRuecklassTax = partBillDetails.ZwischenAmountNachBauVersicherungTax - partBillDetails.DeckungsRuecklassAmountTax;
                    partBillDetails.ZwischenAmountNachRuecklassBrutto = partBillDetails.ZwischenAmountNachBauVersicherungBrutto - partBillDetails.DeckungsRuecklassAmountBrutto;
                }

                if (ClsGlobal.cConfig.SubstractSkontoInPartBills)
                {
                    // The amounts of earlier part bills, as totalled by PartBillItemList, are cast
                    // to decimal and subtracted from netto, tax and brutto. For example, 868.50
                    // netto minus earlier bills of 500.00 leaves 368.50.
                    partBillDetails.ZwischenAmountNachPartBillsNetto = partBillDetails.ZwischenAmountNachRuecklassNetto - (decimal)partBillDetails.PartBillItemList.TotalNettoAmount;
                    partBillDetails.ZwischenAmountNachPartBillsTax = partBillDetails.ZwischenAmountNachRuecklassTax - (decimal)partBillDetails.PartBillItemList.TotalTaxAmount;
                    partBillDetails.ZwischenAmountNachPartBillsBrutto = partBillDetails.ZwischenAmountNachRuecklassBrutto - (decimal)partBillDetails.PartBillItemList.TotalBruttoAmount;
                }
                else
                {
                    partBillDetails.ZwischenAmountNachPartBillsNetto = partBillDetails.ZwischenAmountNachRuecklassNetto - (decimal)partBillDetails.PartBillItemList.TotalNettoAmount;
                    partBillDetails.ZwischenAmountNachPartBillsTax = partBillDetails.ZwischenAmountNachRuecklassTax - (decimal)partBillDetails.PartBillItemList.TotalTaxAmount;
                    partBillDetails.ZwischenAmountNachPartBillsBrutto = partBillDetails.ZwischenAmountNachRuecklassBrutto - (decimal)partBillDetails.PartBillItemList.TotalBruttoAmount;
                }

                // The result after earlier part bills becomes the end calculation.
                // CalculateTotalSkontoAmount reads it next, so these assignments must come before
                // that call.
                partBillDetails.EndKalkulationAmountNetto = partBillDetails.ZwischenAmountNachPartBillsNetto;
                partBillDetails.EndKalkulationAmountTax = partBillDetails.ZwischenAmountNachPartBillsTax;
                partBillDetails.EndKalkulationAmountBrutto = partBillDetails.ZwischenAmountNachPartBillsBrutto;

                // Skonto is computed on the end amounts, because isPartBill is already true
                // whenever this method is reached through CalculatePartBill.
                this.CalculateTotalSkontoAmount();

                // The netto skonto is subtracted from the end netto amount in either mode. For
                // example, an end netto of 368.50 at 2 % skonto gives 7.37 and leaves 361.13.
                partBillDetails.ZwischenAmountNachSkonto = partBillDetails.EndKalkulationAmountNetto - _totalSkontoAmount;

                // The document totals are overwritten with the end amounts, so TotalNettoAmount,
                // TotalTaxAmount and TotalBruttoAmount report the amounts after all deductions and
                // earlier part bills, while TotalPurchasePrice keeps the sum over the positions.
                _totalNettoAmount = partBillDetails.EndKalkulationAmountNetto; 

                _totalTaxAmount = partBillDetails.EndKalkulationAmountTax;

                _totalBruttoAmount = partBillDetails.EndKalkulationAmountBrutto;


                ClsLog.Instance.LOG_3("DocumentTable::CalculatePartBillDetails::Total netto amount: " + _totalNettoAmount.ToString() + ", total tax amount: " + _totalTaxAmount.ToString() + ", total brutto amount: " + _totalBruttoAmount.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                retVal = true;
            }
            catch (Exception ex)
            {
                // Any exception, for example from a null partBillDetails or PartBillItemList, is
                // logged and gives false. Fields already written before the failure keep their new
                // values.
                ClsLog.Instance.LOG_ERR("DocumentTable::CalculatePartBillDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            return retVal;
        }
    }
}
