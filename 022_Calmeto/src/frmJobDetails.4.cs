/*
 * Turns a finished job into a new bill and keeps the job form in step with changes raised by its
 * sub-screens. CreateBill first moves itself onto the UI thread. It then runs a chain of guards
 * (saved job, no open activities, not canceled, a UID number for Low19 bills, stock via
 * IsProductStockLevelValid), copies the job's header and positions into a fresh DocumentBill and
 * hands that bill to the bill DLL. When the DLL reports DataChanged, verlogDllBillObject_DLLEvent
 * writes the billed flag and the job status to the database and raises the job-changed event. The
 * OnDocument handlers react to position, number, customer and text block changes, and the position
 * handler redraws the grid through SetJobRowsToListView. CreateBill, the DLL handler and the text
 * block handler read the shared currentJobObject field, while the position handler replaces it
 * with the document carried by its event.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmJobDetails : AlgoForm
    {
        #region *** Methods for Bill or Offer creation ***

        /// <summary>
        /// Takes the bill type boxed as object so it can travel in the delegate's object array. It
        /// is cast to BillType only after the job guards have passed, so an argument of another
        /// type fails there and ends in the catch block.
        /// </summary>
        private void CreateBill(object objBillType)
        {
            // When the call is marshalled, the inner run of this same method has its own try
            // block, so its errors are shown and logged by that inner run.
            try
            {
                //When parameter InvokeRequired is used in the method VerlogDllBillObject_DLLEvent,
                //the DLL is stopped, when a messagebox follows this method.
                //Therefore the invocation is used, the DLL can continue its work if the messagebox is diplayed.
                if (InvokeRequired)
                {
                    // Invoke blocks the calling thread until the UI thread has run CreateBill with
                    // the same argument. In that run InvokeRequired is false, so every control
                    // access and message box below happens on the UI thread.
                    CreateBillDelegate del = new CreateBillDelegate(CreateBill);
                    Invoke(del, new object[] { objBillType });
                }
                else
                {
                    // No path in this branch returns early, so the cursor is set back to default
                    // at the end of the branch or in the catch block.
                    this.Cursor = Cursors.WaitCursor;
                    ClsLog.Instance.LOG_3("frmJobDetails::CreateBill()::start", ClsGlobal.COMPONENT_JOB);

                    // The guards run in this order: saved job, no open activities, not canceled,
                    // then the UID check and the stock check. Each failing guard shows its own
                    // message and no bill is created.
                    if (currentJobObject.ExistingDocument)
                    {
                        ClsLog.Instance.LOG_3("frmJobDetails::CreateBill()::Existing document is true.", ClsGlobal.COMPONENT_JOB);
                        //Check if there are open activities for the current job in the database.
                        //If yes, then the bill can not be created.
                        if (!currentJobObject.ExistOpenActivity(currentJobObject, ClsGlobal.cConfig.ConnectionString))
                        {
                            // A canceled job is refused. Any other status is overwritten with
                            // Finished, in memory only, before the bill exists. This status
                            // reaches the database only in verlogDllBillObject_DLLEvent, once the
                            // bill DLL reports a saved bill.
                            if (currentJobObject.JobStatus != StateTypes.Canceled)
                            {
                                currentJobObject.JobStatus = StateTypes.Finished;
                                //Set the state of the job in the combobox
                                for (int x = 0; x < cmbJobStatus.Items.Count; x++)
                                {
                                    // Each combo item carries its StateTypes value in Tag. The
                                    // loop has no break, so if several items carried Finished the
                                    // last one would stay selected.
                                    StateTypes currentItem = (StateTypes)((ClsComboBoxItem)cmbJobStatus.Items[x]).Tag;
                                    if (currentItem == StateTypes.Finished) cmbJobStatus.SelectedIndex = x;
                                }

                                if (currentJobObject.JobStatus == StateTypes.Finished)
                                {
                                    //Set one time the bill type and use it for all products. This is ok, because the bill type
                                    //can not be changed. That means e.g. if the Low 19% is chosen, then this type is taken for all products.
                                    BillType billType = (BillType)objBillType;

                                    //Before the bill is created, the UIDNumber of the choosen customer has to be checked.
                                    //If the UIDNr is not defined, then the bill can not be created as Low 19%.
                                    if (billType == BillType.Low19Bill && ((ClsCustomer)currentJobObject.Receiver).UIDNumber.Length <= 0)
                                    {
                                        // Reached only when the Low19 type was chosen and the
                                        // receiver's UIDNumber is empty. Brutto and Netto bills
                                        // skip this check.
                                        ClsLog.Instance.LOG_ERR("frmJobDetails::CreateBill()::The choosed bill is with low 19 and the customer has no defined the UIDNumber! Action can not be processed!", ClsGlobal.COMPONENT_JOB);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgUIDNumberNotDefined"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        //Stock level has to be checked, if the warehouse management is in use.
                                        //Check the stock level
                                        ClsLog.Instance.LOG_3("frmJobDetails::CreateBill()::Check stock level...", ClsGlobal.COMPONENT_JOB);
                                        // IsProductStockLevelValid shows its own message listing
                                        // the short products, so a false result here needs no
                                        // further message and simply leads to the end of the
                                        // branch.
                                        if (IsProductStockLevelValid(currentJobObject.DocumentPositions))
                                        {
                                            ClsLog.Instance.LOG_3("frmJobDetails::CreateBill()::Stocke level is valid", ClsGlobal.COMPONENT_JOB);
                                            //Create a document object
                                            DocumentBill bill = new DocumentBill();
                                            // The bill gets a new ClsCustomer built from the job's
                                            // receiver. The CalculateTax and UIDText assignments
                                            // in the branches below are made on this new object,
                                            // not on the job's receiver.
                                            bill.Receiver = new ClsCustomer((ClsCustomer)currentJobObject.Receiver);

                                            //Set parameters for calculation
                                            if (billType == BillType.Brutto)
                                            {
                                                // Brutto is the only type that switches tax
                                                // calculation on. The positions loop later copies
                                                // CalculateTaxActiv into every row, and that value
                                                // decides whether row tax rates are looked up or
                                                // forced to zero.
                                                bill.CalculateTaxActiv = true;
                                                bill.IsLow19Activated = false;
                                                ((ClsCustomer)bill.Receiver).CalculateTax = true;
                                                // In each of the three branches the small-company
                                                // setting overrides KindOfBill. With it on, every
                                                // bill type becomes SmallCompany, while the tax
                                                // flags still follow the chosen type.
                                                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse) bill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
                                                else bill.KindOfBill = ClsGlobal.KindOfBill.BruttoBill;
                                            }
                                            else if (billType == BillType.Netto)
                                            {
                                                // Netto keeps tax off both on the bill and on its
                                                // receiver copy, so every row below gets a tax rate
                                                // of 0.0.
                                                bill.CalculateTaxActiv = false;
                                                bill.IsLow19Activated = false;
                                                ((ClsCustomer)bill.Receiver).CalculateTax = false;
                                                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse) bill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
                                                else bill.KindOfBill = ClsGlobal.KindOfBill.NettoBill;
                                            }
                                            else if (billType == BillType.Low19Bill)
                                            {
                                                // Low19 also keeps tax off but flags the bill as
                                                // Low19, hides the intra-community supply text and
                                                // shows the Low19 text in the report. The receiver's
                                                // UIDText is reloaded from the database by customer
                                                // number.
                                                bill.CalculateTaxActiv = false;
                                                bill.IsLow19Activated = true;
                                                bill.ShowIntraCommunitySupplyTextInReport = false;
                                                bill.ShowLow19TextInReport = true;
                                                ((ClsCustomer)bill.Receiver).CalculateTax = false;
                                                ((ClsCustomer)bill.Receiver).UIDText = ((ClsCustomer)bill.Receiver).GetUidTextOfCustomers(((ClsCustomer)bill.Receiver).CustomerNr, ClsGlobal.cConfig.ConnectionString, true);
                                                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse) bill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
                                                else bill.KindOfBill = ClsGlobal.KindOfBill.Low19Bill;
                                            }

                                            // From here on the header is filled from the job and
                                            // with fixed values for a new, unpaid, non-cash bill.
                                            // The date is the local time at creation.
                                            bill.AllowReminder = ((ClsCustomer)currentJobObject.Receiver).AllowReminder;
                                            bill.Date = DateTime.Now;
                                            bill.Employee = currentJobObject.Employee;
                                            bill.ExistingDocument = false;
                                            // The job's number cycle text is stored as
                                            // ExternalOrderNumber, which links the bill back to
                                            // the job.
                                            bill.ExternalOrderNumber = currentJobObject.NumberCycle.ToString();//Jobnumber
                                            bill.IsCanceled = false;
                                            bill.IsCopyOfDocument = false;
                                            // IsLow19Activated is set again from the chosen type,
                                            // independent of the branch above.
                                            if (billType == BillType.Low19Bill) bill.IsLow19Activated = true;
                                            else bill.IsLow19Activated = false;
                                            // ShortDescription takes at most 30 characters. A
                                            // 45-character job name keeps its first 30, and a name
                                            // of 30 or fewer is used as is.
                                            if (currentJobObject.JobName.Length > 30)
                                                bill.ShortDescription = currentJobObject.JobName.Substring(0, 30);
                                            else
                                                bill.ShortDescription = currentJobObject.JobName;

                                            bill.IsPaid = false;
                                            // The bill starts with the standard text block for
                                            // Documents.Rechnung, not with the job's text block.
                                            bill.TextBlock = new ClsTextBlocks(Documents.Rechnung);//Get Standardtextblock
                                            bill.UseCustomerBillAddress = currentJobObject.UseCustomerBillAddress;
                                            bill.UseCustomerRebatte = currentJobObject.UseCustomerRebatte;
                                            bill.UseProductRebatte = currentJobObject.UseProductRebatte;
                                            bill.IsBar = false;
                                            bill.IsTraining = false;
                                            bill.CashBillNr = -1;
                                            bill.SumAllCashBills = 0;
                                            // The skonto percent comes from the customer only when
                                            // skonto is activated in the configuration; otherwise
                                            // it is 0.0.
                                            bill.IsSkontoUsed = ClsGlobal.cConfig.IsSkontoActivated;
                                            if (bill.IsSkontoUsed)
                                                bill.SkontoPercent = ((ClsCustomer)currentJobObject.Receiver).CustomerSkonto;
                                            else
                                                bill.SkontoPercent = 0.0;
                                            // The list starts empty, and rows are added one by one
                                            // through AddPosition rather than by reusing the job's
                                            // list.
                                            bill.DocumentPositions = new List<DocumentTableRow>();

                                            //Add current offer positions to the new bill
                                            //The MwSt-Wert have to be corrected while GetObjectFromDataReader() method uses the full text SQL and returns 20% in all cases
                                            int pos = 1;
                                            // Positions are renumbered from 1 in job order. Job
                                            // rows numbered 3, 7 and 9 become bill rows 1, 2 and
                                            // 3.
                                            foreach (DocumentTableRow currentRow in currentJobObject.DocumentPositions)
                                            {
                                                // Each bill row is a new DocumentTableRow built from
                                                // the job row. The warehouse, tax and Pos changes
                                                // below go to this new row.
                                                DocumentTableRow tr = new DocumentTableRow(currentRow);

                                                //Set if customer uses warehouse managment
                                                if (tr.IsUseWarehouseActive(tr.ProductNr, ClsGlobal.cConfig.ConnectionString))
                                                {
                                                    tr.UseWarehouse = true;
                                                    tr.WarehouseManagementDetails = new WarehouseManagement(tr.WarehouseManagementDetails.WarehouseNr,
                                                    tr.ProductNr, ClsGlobal.cConfig.ConnectionString);
                                                }

                                                //Calculation parameters have to be set
                                                tr.CalculateTax = bill.CalculateTaxActiv;
                                                // For taxed bills a row that already has a positive
                                                // rate keeps it. A product row with a rate of 0 or
                                                // less gets its rate from the database, and a free
                                                // row (ProductNr 0 or less) with no rate gets
                                                // TaxNormal. Example: a free row with 0 becomes
                                                // TaxNormal, and a product row with 10 stays 10.
                                                if (tr.CalculateTax)
                                                {
                                                    if (tr.ProductNr > 0)
                                                    {
                                                        if (tr.PositionTaxPercent <= 0)
                                                        {
                                                            double currentTax = tr.GetCurrentTax(tr.ProductNr, ClsGlobal.cConfig.ConnectionString);
                                                            // The lookup result is handled in three cases. -2
                                                            // gives TaxNormal plus a warning. Any value above
                                                            // -1, including 0, is used as the rate. Anything
                                                            // else, for example -1, throws, and the catch block
                                                            // aborts the whole bill before the DLL is opened.
                                                            if (currentTax == -2)
                                                            {
                                                                //There is no connection with the database. The bill was not saved previous.
                                                                tr.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
                                                                // This warning is modal and shown once per affected
                                                                // row, so three such rows show three dialogs before
                                                                // the bill screen opens.
                                                                MessageBox.Show("Das Produkt " + tr.Name + " mit der Produkt-Nr: " + tr.ProductNr.ToString() + " kann in der Datenbank nicht gefunden werden. " +
                                                              "Der MwSt-Satz kann nicht ermittelt werden! Es wird der Standard MwSt-Satz angewendet.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                                            }
                                                            else if (currentTax > -1)
                                                            {
                                                                tr.PositionTaxPercent = currentTax;
                                                            }
                                                            else
                                                            {
                                                                throw new ArgumentException("Tax for the product: " + tr.Name + "(" + tr.ProductNr + ") could not be determined! " +
                                                                  "This action will be canceled!!!");
                                                            }
                                                        }
                                                    }

                                                    // This block only matches rows that the product
                                                    // branch above skipped, since the two ProductNr
                                                    // conditions exclude each other.
                                                    if (tr.ProductNr <= 0)
                                                    {
                                                        if (tr.PositionTaxPercent <= 0)
                                                        {
                                                            tr.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // For Netto and Low19 bills every row's rate is
                                                    // forced to 0.0, even when the job row had a rate.
                                                    tr.PositionTaxPercent = 0.0;
                                                }
                                                // Pos is set before AddPosition, so each row is
                                                // added with its final number.
                                                tr.Pos = pos;
                                                bill.AddPosition(tr);
                                                pos++;
                                            }

                                            bill.AcceptanceDate = currentJobObject.AcceptanceDate;
                                            bill.IsKfzModulInUse = currentJobObject.IsKfzModulInUse;
                                            // Car data is copied only when the job has some;
                                            // otherwise the bill's CarData is left as the
                                            // DocumentBill constructor set it.
                                            if (currentJobObject.CarData != null) bill.CarData = new Car(currentJobObject.CarData);
                                            bill.JobToBill = true;//This value is required e.g. ResNumberCycle.GetLastUsed(), otherwise the pointer will point to wrong direction!!!
                                            bill.JobStartNr = currentJobObject.NumberCycle.StartNr;//This value is required e.g. ResNumberCycle.GetLastUsed(), otherwise the pointer will point to wrong direction!!!
                                            // UniqueNr is passed along with JobStartNr so the bill
                                            // carries both job identifiers.
                                            bill.JobUniqueNr = currentJobObject.UniqueNr;
                                            //Create eventlog entry
                                            ClsLog.Instance.LOG_1("frmJobDetails::CreateBill::Auftrag " + currentJobObject.NumberCycle.ToString() + " wird VERRECHNET.", ClsGlobal.COMPONENT_JOB);

                                            //Show the bill screen. The new bill object has to be send to the DLL
                                            ClsLog.Instance.LOG_3("frmJobDetails::CreateBill()::Open new bill screen...", ClsGlobal.COMPONENT_JOB);
                                            // The DLL object is looked up by the configured bill
                                            // DLL name. If it is null, an error is shown, no bill
                                            // screen opens and nothing is saved.
                                            VerlogDLL verlogDllBillObject = ClsGlobal.GetVerlogDllObject(ClsGlobal.cConfig.DllNameBill);
                                            if (verlogDllBillObject != null)
                                            {
                                                // The handler is attached before ShowAlternate so
                                                // that a DataChanged event from the bill screen
                                                // reaches verlogDllBillObject_DLLEvent.
                                                verlogDllBillObject.DLLEvent += new DLLEventHandler(verlogDllBillObject_DLLEvent);
                                                verlogDllBillObject.ShowAlternate(bill, true);
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR("frmJobDetails::CreateBill::Bill object can not be created. Internal software error!", ClsGlobal.COMPONENT_JOB);
                                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgGetBillObjectFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmJobDetails::CreateBill::This action is available only for finished jobs!", ClsGlobal.COMPONENT_JOB);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgJobIsNotFinished"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("frmJobDetails::CreateBill::This action is available only for not canceled jobs!", ClsGlobal.COMPONENT_JOB);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgJobIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            // Open activities block the bill. This refusal shows its message
                            // without an error log entry.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgBillCanNotBeCreatedOpenActivitiesAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmJobDetails::CreateBill::This action is available only for existing jobs!", ClsGlobal.COMPONENT_JOB);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgJobIsNotSaved"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Reached only on the UI-thread path; when the call was marshalled, the inner
                    // run resets the cursor itself.
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception x)
            {

                // Any exception from the guards, the tax lookup or the DLL call ends here. The
                // cursor is reset, the user sees the short message and the full exception text
                // goes to the log.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmJobDetails::CreateBill()::Error: Bill can not be created! See verlog.log for more details.\n" + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::CreateBill():" + "\n" + ClsGlobal.ExpToString(x), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// This method check the stock level for each product.
        /// If wild products are available, then the this method is skipped.
        /// Otherwise, if all products are articles with the warehouse
        /// management, then the stock level will be checked for each product separately.
        /// </summary>
        /// <param name="documentPositions">List with products (From type DocumentTableRow)</param>
        /// <returns>True, if all products are available in the needed amount, otherwise false.</returns>
        private bool IsProductStockLevelValid(List<DocumentTableRow> documentPositions)
        {
            // The result starts as valid, so an empty list, a list without warehouse products, or
            // a switched-off warehouse module all return true.
            bool isStockLevelValid = true;
            string productList = "";
            //Check the stock level of the product
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
            {
                // The loop does not stop at the first shortfall. It collects every short product
                // so one message can list them all.
                foreach (DocumentTableRow tr in documentPositions)
                {
                    if (tr.IsUseWarehouseActive(tr.ProductNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        // Stock is read for the warehouse number already stored on the row's
                        // WarehouseManagementDetails.
                        double currentStockLevel = tr.GetStockLevel(tr.WarehouseManagementDetails.WarehouseNr, ClsGlobal.cConfig.ConnectionString);
                        ClsLog.Instance.LOG_3("frmJobDetails::IsProductStockLevelValid::Produkt: " + tr.Name + ", Lager-Nr: " + tr.WarehouseManagementDetails.WarehouseNr.ToString() +
                          ", Position quantity: " + tr.PositionQuantity.ToString() + ", current stock level: " + currentStockLevel.ToString(), ClsGlobal.COMPONENT_JOB);
                        // Equality passes. Stock 5 with quantity 5 is enough, while stock 3 with
                        // quantity 5 marks the product as short.
                        if (currentStockLevel < tr.PositionQuantity)
                        {
                            isStockLevelValid = false;
                            // Each short product adds one line with its supplier product number
                            // and name.
                            productList += "Lief-Produkt-Nr: " + tr.SupplierProductNr + ", " + tr.Name + Environment.NewLine;
                            ClsLog.Instance.LOG_3("frmJobDetails::IsProductStockLevelValid::Produkt: " + tr.Name + ", currentStockLevel < tr.PositionQuantityProdukt. Bill can not becreated!", ClsGlobal.COMPONENT_JOB);
                        }
                    }
                }
            }
            else
            {
                //Warehouse management is not in use...
                isStockLevelValid = true;
            }

            //If in the offer products are not available in the desired amount,
            //then a messagebox will be displayed.
            if (!isStockLevelValid)
            {
                // The localized text is followed directly by the collected product lines.
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgStockLevelNotAvailable") + productList, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // A false result means the user has already seen the message, so callers only need to
            // stop.
            return isStockLevelValid;
        }

        /// <summary>
        /// This event is fired, if the dll BillObject has done its work.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void verlogDllBillObject_DLLEvent(object sender, ClsDllEventArgs e)
        {
            try
            {
                // Runs when the bill DLL reports back. It marks the job as billed, in the database
                // too, and raises the job-changed event so the job table can refresh. The bill DLL
                // reports a saved bill as DataChanged; its other events (info center) are not meant.
                if (e.StateInfo != ClsDllEventArgs.DllEventState.DataChanged) return;
                // The flag is set in memory first and then saved. The billed mark is stored by the
                // number cycle's StartNr, while the status below is stored by UniqueNr.
                currentJobObject.IsBillCreated = true;
                currentJobObject.SaveBillCreated(currentJobObject.NumberCycle.StartNr, ClsGlobal.cConfig.ConnectionString);
                // Saves the JobStatus that CreateBill set to Finished, so that status reaches the
                // database only after a bill was saved.
                currentJobObject.SaveStatus(currentJobObject.UniqueNr, currentJobObject.JobStatus, ClsGlobal.cConfig.ConnectionString);
                ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated,
                  "Bill created on the base of the job. Table with all jobs has to be updated",
                  currentJobObject);
                // Raised with the Updated state and the job as payload so listeners can refresh
                // their job tables.
                FireJobChangedEvent(this, args);
            }
            catch (Exception x)
            {
                // If a save fails, the error is shown and logged, but IsBillCreated has already
                // been set in memory.
                MessageBox.Show("frmJobDetails::verlogDllBillObject_DLLEvent()::Error: See verlog.log for more details.\n" + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::verlogDllBillObject_DLLEvent():" + "\n" + ClsGlobal.ExpToString(x), ClsGlobal.COMPONENT_JOB);
            }
        }
        #endregion

        #region *** Methods for EventHandling ***

        /// <summary>
        /// Updates the list of the job entries in the table.
        /// </summary>
        private void OnDocumentPositionChanged(object sender, DocumentChangedEventArgs e)
        {
            try
            {
                ClsLog.Instance.LOG_1("frmJobDetails::OnDocumentPositionChanged()::Document positions changed. The table will be updated.", ClsGlobal.COMPONENT_JOB);
                // Replaces the form's job reference with the document carried by the event. A
                // document of another type throws InvalidCastException, which the catch block
                // handles, and the table is then not refreshed.
                currentJobObject = (DocumentJob)e.Doc;
                // The grid is rebuilt from the new job's positions before the totals are written.
                SetJobRowsToListView(currentJobObject.DocumentPositions);
                ClsLog.Instance.LOG_1("frmJobDetails::OnDocumentPositionChanged()::Document positions changed. The total amounts will be updated.", ClsGlobal.COMPONENT_JOB);
                // N2 formats with two decimals and the current culture's grouping, so 1234.5 shows
                // as 1,234.50 under an English culture.
                txtEndNettoPrice.Text = String.Format("{0:N2}", currentJobObject.TotalNettoAmount);
                txtEndTaxPrice.Text = String.Format("{0:N2}", currentJobObject.TotalTaxAmount);
                txtEndBruttoPrice.Text = String.Format("{0:N2}", currentJobObject.TotalBruttoAmount);
            }
            catch (Exception x)
            {
                MessageBox.Show("frmJobDetails::OnDocumentPositionChanged()::Error is occured!\nSee verlog.log for more details.\n" + x.Message, "Verlog",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::OnDocumentPositionChanged():" + "\n" + ClsGlobal.ExpToString(x), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Updates the number of the job
        /// </summary>
        private void OnDocumentNumberCycleChanged(object sender, DocumentNumberCycleChangedEventArgs e)
        {
            try
            {
                // The Tag keeps the number cycle object itself next to its displayed text.
                txtJobNr.Text = e.NumberCycle.ToString();
                txtJobNr.Tag = e.NumberCycle;
                ClsLog.Instance.LOG_1("frmJobDetails::OnDocumentNumberCycleChanged()::Job number changed by user. Following job will be currently used: " + txtJobNr.Text, ClsGlobal.COMPONENT_JOB);
            }
            catch (Exception x)
            {
                MessageBox.Show("frmJobDetails::OnDocumentNumberCycleChanged()::Error is occured!\nSee verlog.log for more details.\n" + x.Message, "Verlog",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::OnDocumentNumberCycleChanged():" + "\n" + ClsGlobal.ExpToString(x), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// This method sets the customer from the customer searchscreen as the current customer.
        /// </summary>
        private void OnDocumentCustomerChanged(object sender, DocumentCustomerChangedEventArgs e)
        {
            try
            {
                // Linear search by CustomerNr. The found flag ends the loop after the first match.
                bool found = false;
                for (int x = 0; x < cmbCustomer.Items.Count && !found; x++)
                {
                    // Each combo item holds its ClsCustomer in Tag.
                    ClsCustomer cust = (ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[x]).Tag;
                    if (cust.CustomerNr == e.Customer.CustomerNr)
                    {
                        cmbCustomer.SelectedIndex = x;
                        // The fields are filled from the event's customer object, not from the
                        // combo item.
                        SetValuesToCustomerFields(e.Customer);
                        //If the car modul is in use, then the car data has to be found
                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                        {
                            // Car data is looked up only when the KFZ module is active and the
                            // customer did not come from the search screen, as marked by
                            // customerChoosedFromSearchScreen.
                            if (!customerChoosedFromSearchScreen)
                            {
                                Car newCar = new Car();
                                List<Car> carList = newCar.GetAllCustomerCars(e.Customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                                // One car clears the tab and sets a copy of that car. Several cars
                                // open a picker. No car just clears the tab.
                                if (carList.Count == 1)
                                {
                                    //Clear current data and insert new one
                                    ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                                    ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(carList[0]);
                                }
                                else if (carList.Count > 1)
                                {
                                    // The picker is shown non-modal, so this handler returns
                                    // before a car is chosen. SetSearchedCarToTabPage fills the
                                    // tab later through ChoosedCar.
                                    frmSearchCustomerCar carSearch = new frmSearchCustomerCar(carList);
                                    carSearch.Owner = this;
                                    carSearch.ChoosedCar += new EventHandler<ClsObjectEventArgs>(SetSearchedCarToTabPage);
                                    carSearch.Show();
                                }
                                else
                                {
                                    //Clear car data if car can not be provide for the choosed customer.
                                    ((TabCarData)tabJob.Controls["tpCarData"].Controls["cntCarData"]).ClearFields();
                                }
                            }
                        }
                        // The customer name is passed through MaskCustomerName before it goes to
                        // the log.
                        ClsLog.Instance.LOG_1("frmJobDetails::OnDocumentCustomerChanged()::Customer changed by user. Following customer will be currently used: " + MaskCustomerName(e.Customer.ToString()), ClsGlobal.COMPONENT_JOB);
                        found = true;
                    }
                }
                // If no combo item matches, an error is logged and the first item is selected when
                // one exists. The customer fields and car data are not updated in that case.
                if (!found)
                {
                    ClsLog.Instance.LOG_ERR("frmJobDetails::OnDocumentCustomerChanged()::Usage error in application!!! Customer was found in the search screen but in ComboBox is the customer not available!", ClsGlobal.COMPONENT_JOB);
                    if (cmbCustomer.Items.Count > 0)
                        cmbCustomer.SelectedIndex = 0;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("frmJobDetails::OnDocumentCustomerChanged()::Error is occured!\nSee verlog.log for more details.\n" + x.Message, "Verlog",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::OnDocumentCustomerChanged():" + "\n" + ClsGlobal.ExpToString(x), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// This method sets the choosed text block as the current text block.
        /// </summary>
        private void OnDocumentTextBlockChanged(object sender, DocumentTextBlockChangedEventArgs e)
        {
            try
            {
                // The screen fields are set first, then the values are copied field by field into
                // the job's existing TextBlock, so the job keeps its own instance. The Rtf setters
                // throw ArgumentException for text that is not valid RTF, and in that case the
                // job's text block stays unchanged.
                txtNameForReport.Text = e.TextBlock.ReportName;
                txtReportSubjectText.Rtf = e.TextBlock.Subject;
                txtReportPaymentTerms.Rtf = e.TextBlock.PaymentTerms;
                txtReportFooterText.Rtf = e.TextBlock.Footer;
                // Every property shown in the fields above is copied, along with the name, the
                // kind of document, the standard flag and the text block number.
                currentJobObject.TextBlock.Footer = e.TextBlock.Footer;
                currentJobObject.TextBlock.KindOfDocument = e.TextBlock.KindOfDocument;
                currentJobObject.TextBlock.Name = e.TextBlock.Name;
                currentJobObject.TextBlock.NameKindOfDocument = e.TextBlock.NameKindOfDocument;
                currentJobObject.TextBlock.PaymentTerms = e.TextBlock.PaymentTerms;
                currentJobObject.TextBlock.ReportName = e.TextBlock.ReportName;
                currentJobObject.TextBlock.StandardForThisDocument = e.TextBlock.StandardForThisDocument;
                currentJobObject.TextBlock.Subject = e.TextBlock.Subject;
                currentJobObject.TextBlock.TextBlockNr = e.TextBlock.TextBlockNr;
                ClsLog.Instance.LOG_1("frmJobDetails::OnDocumentTextBlockChanged()::Text block changed by user. Following text block will be currently used: " + e.TextBlock.ToString(), ClsGlobal.COMPONENT_JOB);
            }
            catch (Exception x)
            {
                MessageBox.Show("frmJobDetails::OnDocumentTextBlockChanged()::Error is occured!\nSee verlog.log for more details.\n" + x.Message, "Verlog",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::OnDocumentTextBlockChanged():" + "\n" + ClsGlobal.ExpToString(x), ClsGlobal.COMPONENT_JOB);
            }
        }
        #endregion

        #region *** Methods for list of items ***

        /// <summary>
        /// Sets the given list of job rows to the ListView
        /// </summary>
        /// <param name="jobRows">List with DocumentTableRow objects</param>
        private void SetJobRowsToListView(List<DocumentTableRow> jobRows)
        {
            // The wait cursor and suspended layout are restored both at the end of the try block
            // and in the catch block.
            try
            {
                //Cursor and layout
                this.Cursor = Cursors.WaitCursor;
                this.SuspendLayout();

                //Clear list items before new items will be added
                DateTime tp0 = DateTime.Now;
                // Both the items and the virtual list size are reset before the new objects are
                // set.
                lvJobRows.Items.Clear();
                lvJobRows.VirtualListSize = 0;
                DateTime tp1 = DateTime.Now;
                // Seconds and Milliseconds are TimeSpan components, not totals, so 1.25 s is
                // logged as "1s or: 250ms".
                TimeSpan annoucementInterval = tp1 - tp0;
                ClsLog.Instance.LOG_3("frmJobDetails::SetJobRowsToListView()::Time messure::Action: Clear ListView items takes: " +
                  annoucementInterval.Seconds.ToString() + "s or: " + annoucementInterval.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_JOB);

                //Set the delegates for the ListView columns.
                tp0 = DateTime.Now;
                // The AspectGetters tell the list view how to read each column's value from a row.
                // They are assigned again on every call.
                colEndAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionBruttoAmount; };
                colTaxAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionTaxAmount; };
                colNettoAmount.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionNettoAmount; };
                // Product-level columns read their value through a ClsProduct cast of the row.
                colProductCategory.AspectGetter = delegate (object x) { return ((ClsProduct)(DocumentTableRow)x).ProductCategoryName; };
                colWarehouse.AspectGetter = delegate (object x)
                {
                    // The warehouse column stays empty for rows that do not use a warehouse.
                    if (((ClsProduct)(DocumentTableRow)x).UseWarehouse) return ((ClsProduct)(DocumentTableRow)x).WarehouseManagementDetails.WarehouseName;
                    return "";
                };
                colProductName.AspectGetter = delegate (object x) { return ((ClsProduct)(DocumentTableRow)x).Name; };
                colProductNr.AspectGetter = delegate (object x)
                {
                    // Only product numbers above 0 are shown, so free rows show an empty cell.
                    if (((ClsProduct)(DocumentTableRow)x).ProductNr > 0) return ((ClsProduct)(DocumentTableRow)x).ProductNr;
                    return "";
                };
                colProductUnit.AspectGetter = delegate (object x) { return ((ClsProduct)(DocumentTableRow)x).Unit; };
                colQuantity.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionQuantity; };
                colRebatte.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionRebattePercent; };
                colSalesPrice.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionPrice; };
                colSupplierProductNr.AspectGetter = delegate (object x) { return ((ClsProduct)(DocumentTableRow)x).SupplierProductNr; };
                colTaxPercent.AspectGetter = delegate (object x) { return ((DocumentTableRow)x).PositionTaxPercent; };
                tp1 = DateTime.Now;
                annoucementInterval = tp1 - tp0;
                ClsLog.Instance.LOG_3("frmJobDetails::SetJobRowsToListView()::Time messure::Action: Set AspectGetters takes: " +
                  annoucementInterval.Seconds.ToString() + "s or: " + annoucementInterval.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_JOB);

                //Crate object array whith the items
                tp0 = DateTime.Now;
                // The rows are handed over as they are, and the column values come from the
                // getters set above.
                lvJobRows.SetObjects(jobRows);
                tp1 = DateTime.Now;
                annoucementInterval = tp1 - tp0;
                ClsLog.Instance.LOG_3("frmJobDetails::SetJobRowsToListView()::Time messure::Action: SetObjects to ListView takes : " +
                  annoucementInterval.Seconds.ToString() + "s or: " + annoucementInterval.Milliseconds.ToString() +
                  "ms for " + jobRows.Count.ToString() + " items.", ClsGlobal.COMPONENT_JOB);

                //Cursor and layout
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception x)
            {

                // The layout is resumed and the cursor reset before the message, so the form does
                // not stay frozen while the dialog is open.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmJobDetails::SetJobRowsToListView()::Error: The Load of job positions to the table failed!\nSee verlog.log for more details.\n" + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::SetJobRowsToListView():" + "\n" + ClsGlobal.ExpToString(x), ClsGlobal.COMPONENT_JOB);
            }
        }
        #endregion
    }
}
