/*
 * Fills the job details form from a DocumentJob and checks the product entry fields before a
 * position is taken over. ShowExistingJob copies a saved job into the controls and matches its
 * employee, customer and status against the combo box entries. ShowNewJob sets number, name, dates
 * and text block from the job but selects the first combo entries and zeroes descriptions and
 * totals. Both raise _formLoaded while they write controls and lower it at the end, including in
 * their catch blocks. Both reset the product entry area to the same zero defaults.
 * CheckProductData reports and focuses the first invalid product field.
 */
using Calmeto;
using combit.ListLabel23;
using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Form to insert or edit jobs. 
    /// </summary>
    public partial class frmJobDetails : AlgoForm
    {
        // ======================= private methods ====================

        #region ------ methods ------

        private void ShowExistingJob(DocumentJob docJob)
        {
            // Any exception aborts the rest of the filling. The catch block shows a message box,
            // logs the exception and lowers _formLoaded, so the flag is not left raised after a
            // failure.
            try
            {
                ClsLog.Instance.LOG_1("frmJobDetails::ShowExistingJob()::Job-Nr: " + docJob.NumberCycle + ", Load job details.",ClsGlobal.COMPONENT_JOB);
                // From here until the end of the try block or the catch block, every control write
                // happens with _formLoaded set to true.
                this._formLoaded = true; 
                // A unique number of zero or less leaves txtAutoJobNr as it was.
                if (docJob.UniqueNr > 0)
                    this.txtAutoJobNr.Text = docJob.UniqueNr.ToString();
                // The number cycle is shown only when its StartNr is positive. Its text goes into
                // Text and the object itself into Tag, so later code can read the cycle back
                // without parsing.
                if (docJob.NumberCycle.StartNr > 0)
                {
                    this.txtJobNr.Text = docJob.NumberCycle.ToString();
                    this.txtJobNr.Tag = docJob.NumberCycle; 
                }

                this.txtAcceptanceDate.Value = docJob.AcceptanceDate;
                // DateTime.MinValue stands for "no pick-up date". In that case the picker keeps
                // its current format and value; otherwise format and value are taken from the job.
                if (!docJob.PickUpDate.Equals(DateTime.MinValue))
                {
                    this.txtPickUpDate.Format = DateTimePickerFormat.Short;
                    this.txtPickUpDate.CustomFormat = "dd.MM.yyyy";
                    this.txtPickUpDate.Value = docJob.PickUpDate;
                }
                this.txtJobName.Text = docJob.JobName;
                this.txtExternalReferenceNr.Text = docJob.ExternalOrderNumber; 

                // The loop stops at the first entry whose employee number equals the job's, using
                // isFind. The selection is then made by looking up the job's WholeName with
                // FindStringExact, not by index j. docJob.Employee is replaced by the instance
                // held in the list entry.
                bool isFind = false;
                for (int j = 0; j < this.cmbEmployee.Items.Count && !isFind; j++)
                {
                    ClsEmployee employee = (ClsEmployee)((ClsComboBoxItem)this.cmbEmployee.Items[j]).Tag;
                    if (employee.EmployeeNr == docJob.Employee.EmployeeNr)
                    {
                        this.cmbEmployee.SelectedIndex = this.cmbEmployee.FindStringExact(docJob.Employee.WholeName);
                        docJob.Employee = employee; 
                        isFind = true;
                    }
                }
                // No list entry carries the job's employee number, so the stored name is written
                // into the combo box as free text.
                if (!isFind)
                {
                    this.cmbEmployee.Text = docJob.Employee.WholeName;
                }


                // Use delivery address flag activation
                this.chkUseDeliveryAddress.Checked = !docJob.UseCustomerBillAddress;

                // Caculate tax activation 
                this.chkCalculateTax.Checked = docJob.CalculateTaxActiv;
                // The rebate flags are kept in form fields rather than controls, so later price
                // calculation on this form can read them.
                this._useCustomerRebatte = docJob.UseCustomerRebatte;
                this._useProductRebatte = docJob.UseProductRebatte;

                // The cast throws if Receiver is not a ClsCustomer; the catch block below handles
                // that. SetValuesToCustomerFields also sets currentJobObject.CalculateTaxActiv and
                // chkCalculateTax, so its result replaces the checkbox value set from docJob a few
                // lines above.
                ClsCustomer jobCustomer = (ClsCustomer)docJob.Receiver; 
                this.SetValuesToCustomerFields(jobCustomer); 
                isFind = false; 
                for (int i = 0; i < this.cmbCustomer.Items.Count && !isFind; i++)
                {
                    // Equal is run on a copy built from the list entry's customer. The delivery
                    // address writes below go directly to the list entry's own Tag object instead.
                    ClsCustomer customer = new ClsCustomer(((ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[i]).Tag));
  
                    // A match needs both numbers above zero, equal numbers and Equal true; a
                    // customer with number zero or less never matches a list entry and falls
                    // through to the free-text branch below.
                    if (customer.CustomerNr > 0 && jobCustomer.CustomerNr > 0 && 
                        customer.CustomerNr == jobCustomer.CustomerNr && customer.Equal(jobCustomer))
                    {
                        // Setting SelectedIndex raises the combo box's selection events, and they
                        // run while _formLoaded is still true.
                        this.cmbCustomer.SelectedIndex = i;
                        ((ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag).DeliveryAddress = jobCustomer.DeliveryAddress;
                        ((ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag).DeliveryAddressExist = jobCustomer.DeliveryAddressExist;   
                        isFind = true;
                    }
                }
                // If no entry matched, a named customer is shown as free text. A customer without
                // a name selects the first entry, if there is one. A null CustomerName throws here
                // and ends in the catch block.
                if (!isFind)
                {
                    if (jobCustomer.CustomerName.Length > 0)
                    {
                        this.cmbCustomer.Text = jobCustomer.CustomerName;
                    }
                    else
                    {
                        if (this.cmbCustomer.Items.Count > 0)
                            this.cmbCustomer.SelectedIndex = 0;
                    }
                }

                // Status
                isFind = false;
                // Status entries are compared by StateTypes equality. If no entry matches, the
                // first entry is selected; an empty list leaves the selection as it was.
                for (int j = 0; j < this.cmbJobStatus.Items.Count && !isFind; j++)
                {
                    StateTypes jobStatus = (StateTypes)((ClsComboBoxItem)this.cmbJobStatus.Items[j]).Tag;

                    if (jobStatus == docJob.JobStatus)
                    {
                        this.cmbJobStatus.SelectedIndex = j; 
                        isFind = true;
                    }
                }
                if (!isFind)
                {
                    if (this.cmbJobStatus.Items.Count > 0)
                        this.cmbJobStatus.SelectedIndex = 0;
                }
                
                // Product 
                if (this.cmbProduct.Items.Count > 0)
                    this.cmbProduct.SelectedIndex = 0;
                // The product entry area is reset identically in ShowNewJob, so a newly opened
                // form never shows values from an earlier position.
                if (this.cmbUnits.Items.Count > 0)
                    this.cmbUnits.SelectedIndex = 0;

                this.txtProductDescription.Text = "";
                this.txtQuantity.Text = "0";
                this.txtSupplierProductNr.Text = "";
                // N2 formats zero with two decimals in the current culture, for example "0.00", or
                // "0,00" under a comma-decimal culture.
                this.txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                
                
                this.txtPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                this.txtRebatte.Text = "0";
                // The tax percent field starts from the configured TaxNormal rate, not from any
                // position of the job.
                this.txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                this.txtPositionPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0")); 
                this.txtPositionRebatte.Text = "0";
                this.txtPositionNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                this.txtPositionTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0")); 
                this.txtPositionBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));

                // Calculate documents end values 
             

               
                // End prices 
                currentJobObject.Calculate();
                // Calculate on the line above ran on currentJobObject, while the list view and the
                // totals below are read from docJob. The shown totals therefore reflect that
                // calculation only when docJob is the same object as currentJobObject.
                this.SetJobRowsToListView(docJob.DocumentPositions);
                // Totals are shown with group separators and two decimals. For example, 1234.5
                // becomes "1,234.50" under en-US formatting.
                this.txtEndBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(docJob.TotalBruttoAmount)); 
                this.txtEndNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(docJob.TotalNettoAmount));
                this.txtEndTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(docJob.TotalTaxAmount));

                
                // Description 
                this.txtCustomerProblemDescription.Text = docJob.CustomerDescriptionOfJob;
                this.txtJobResult.Text = docJob.ResultDescriptionOfJob; 

       
                // The subject, payment terms and footer are assigned as RTF. A string that is not
                // valid RTF makes the Rtf setter throw ArgumentException, which the catch block
                // handles.
                this.txtNameForReport.Text = docJob.TextBlock.ReportName; 
                this.txtReportSubjectText.Rtf = docJob.TextBlock.Subject;
                this.txtReportPaymentTerms.Rtf = docJob.TextBlock.PaymentTerms;
                this.txtReportFooterText.Rtf = docJob.TextBlock.Footer;

               

                // KFZ-Modul
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    
                    // This block runs only when the KFZ module is activated in the configuration,
                    // unlike ShowNewJob, which tests docJob.IsKfzModulInUse. The car tab gets a
                    // Car built from docJob.CarData, or an empty Car when CarData is null.
                    this.txtMehrArbeitenBisEur.Text = String.Format("{0:N2}", docJob.MehrArbeitenBisEur);
                    this.chkMehrArbeitenDurchfuehren.Checked = docJob.MehrArbeitenDurchfuehren; 
                    this.chkMehrArbeitenNachAbsprache.Checked = docJob.MehrArbeitenNachAbsprache;
                    
                    //Car data  
                    if (docJob.CarData != null)
                    {
                        ((TabCarData)this.tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(docJob.CarData); 
                    }
                    else
                    {
                        ((TabCarData)this.tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car(); 
                    }
                }
                
                

                // The flag is lowered only after every control, including the car tab, has been
                // written.
                this._formLoaded = false;
               
            }
            catch(Exception ex)
            {
                // The user sees only ex.Message; the full exception text goes to the log through
                // ExpToString.
                MessageBox.Show("frmJobDetails::ShowExistingJob()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmJobDetails::ShowExistingJob():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
                this._formLoaded = false;
            }
        }

        /// <summary>
        /// Prepares the form for a job that has not been saved. The number, name, reference, dates,
        /// tax flag and text block come from docJob. Employee, customer and status simply take the
        /// first combo entry, and descriptions and totals are cleared instead of being read from
        /// the job.
        /// </summary>
        private void ShowNewJob(DocumentJob docJob)
        {
            try
            {
                ClsLog.Instance.LOG_1("frmJobDetails::ShowNewJob()::Job-Nr: " + docJob.NumberCycle+ ", Create new job. Default data loaded.", ClsGlobal.COMPONENT_JOB);
                // Same flag rule as in ShowExistingJob: raised during filling and lowered at the
                // end or in the catch block.
                this._formLoaded = true; 
                // Number
                if (docJob.UniqueNr > 0)
                    this.txtAutoJobNr.Text = docJob.UniqueNr.ToString();
                if (docJob.NumberCycle.StartNr > 0)
                {
                    this.txtJobNr.Text = docJob.NumberCycle.ToString();
                    this.txtJobNr.Tag = docJob.NumberCycle; 
                }
                // Name 
                this.txtJobName.Text = docJob.JobName;
                this.txtExternalReferenceNr.Text = docJob.ExternalOrderNumber; 
                // Date 

                this.txtAcceptanceDate.Value = docJob.AcceptanceDate;
                // As in ShowExistingJob, DateTime.MinValue means no pick-up date, and the picker
                // is left untouched.
                if (!docJob.PickUpDate.Equals(DateTime.MinValue))
                {
                    this.txtPickUpDate.Format = DateTimePickerFormat.Short;
                    this.txtPickUpDate.CustomFormat = "dd.MM.yyyy";
                    this.txtPickUpDate.Value = docJob.PickUpDate;
                }

                // Employee 
                if (this.cmbEmployee.Items.Count > 0)
                    this.cmbEmployee.SelectedIndex = 0;
                // Customer 
                if (this.cmbCustomer.Items.Count > 0)
                    this.cmbCustomer.SelectedIndex = 0;
                // Status 
                if (this.cmbJobStatus.Items.Count > 0)
                    this.cmbJobStatus.SelectedIndex = 0;

                // Calculate tax 
                this.chkCalculateTax.Checked = docJob.CalculateTaxActiv;
                // A new job always starts without a delivery address, whatever
                // UseCustomerBillAddress says. SetValuesToCustomerFields is not called here, so
                // the tax checkbox keeps docJob's value unless a selection event changes it.
                this.chkUseDeliveryAddress.Checked = false;
                this._useCustomerRebatte = docJob.UseCustomerRebatte;
                this._useProductRebatte = docJob.UseProductRebatte;

                // Product 
                if (this.cmbProduct.Items.Count > 0)
                    this.cmbProduct.SelectedIndex = 0;
                if (this.cmbUnits.Items.Count > 0)
                    this.cmbUnits.SelectedIndex = 0;

                this.txtProductDescription.Text = "";
                this.txtQuantity.Text = "0"; 
                this.txtSupplierProductNr.Text = "";
                this.txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                this.txtPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                this.txtRebatte.Text = "0";
                this.txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                this.txtPositionPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0")); 
                this.txtPositionRebatte.Text = "0";
                this.txtPositionNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                this.txtPositionTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                this.txtPositionBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));

                // The totals are set to zero directly, without calling Calculate, because the new
                // job's positions are not loaded into the list view.
                this.txtEndBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0")); 
                this.txtEndNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                this.txtEndTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));

                this.txtCustomerProblemDescription.Text = "";
                this.txtJobResult.Text = "";


                this.txtNameForReport.Text = docJob.TextBlock.ReportName;
                this.txtReportFooterText.Rtf = docJob.TextBlock.Footer;
                this.txtReportPaymentTerms.Rtf = docJob.TextBlock.PaymentTerms;
                this.txtReportSubjectText.Rtf = docJob.TextBlock.Subject;
                this.txtSupplierProductNr.Text = "";
                this.txtPurchasePrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));

                // KFZ-Modul
                if (docJob.IsKfzModulInUse)
                {
                    // The KFZ fields are filled only when docJob.IsKfzModulInUse is true. The car
                    // tab always receives a new empty Car, even if the job carries car data.
                    this.txtPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                    this.txtMehrArbeitenBisEur.Text = String.Format("{0:N2}", docJob.MehrArbeitenBisEur);
                    this.chkMehrArbeitenDurchfuehren.Checked = docJob.MehrArbeitenDurchfuehren;
                    this.chkMehrArbeitenNachAbsprache.Checked = docJob.MehrArbeitenNachAbsprache;
               
                    ((TabCarData)this.tabJob.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar = new Car();
                }

                // This tests and writes currentJobObject, not docJob. When its employee's
                // AutoEmployeeNr is -1, EmployeeNr is also set to -1. For example, an employee
                // with AutoEmployeeNr -1 and EmployeeNr 5 ends with EmployeeNr -1.
                if (this.currentJobObject.Employee.AutoEmployeeNr == -1)
                {
                    currentJobObject.Employee.EmployeeNr = -1; 
                }
    
                
                this._formLoaded = false;
            }
            catch(Exception ex)
            {
                // Same error handling as ShowExistingJob: a message box with ex.Message, a full
                // log entry and the flag lowered.
                MessageBox.Show("frmJobDetails::ShowNewJob()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmJobDetails::ShowNewJob():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
                this._formLoaded = false; 
            }
        }

        /// <summary>
        /// Writes the address fields in the same way for every customer. The branch decides only
        /// the tax flag: a customer number above zero takes the customer's CalculateTax, otherwise
        /// tax is forced on. For example, CustomerNr 0 with CalculateTax false still checks
        /// chkCalculateTax.
        /// </summary>
        private void SetValuesToCustomerFields(ClsCustomer customer)
        {
            try
            {
                if (customer.CustomerNr > 0)
                {
                    this.txtCustomerAddress.Text = customer.Address;
                    this.txtCustomerPlace.Text = customer.Place;
                    this.txtCustomerZip.Text = customer.Zip;
                    this.txtCustomerCountry.Text = customer.Country;
                    this.txtZuHanden.Text = customer.ZuHanden;
                    this.txtUidNr.Text = customer.UIDNumber;

                    this.currentJobObject.CalculateTaxActiv = customer.CalculateTax;
                    this.chkCalculateTax.Checked = currentJobObject.CalculateTaxActiv;
                }
                else
                {
                    // New customer
                    this.txtCustomerAddress.Text = customer.Address;
                    this.txtCustomerPlace.Text = customer.Place;
                    this.txtCustomerZip.Text = customer.Zip;
                    this.txtCustomerCountry.Text = customer.Country;
                    this.txtZuHanden.Text = customer.ZuHanden;
                    this.txtUidNr.Text = customer.UIDNumber;
                    this.currentJobObject.CalculateTaxActiv = true;
                    this.chkCalculateTax.Checked = currentJobObject.CalculateTaxActiv;
                }
                // The tooltip is updated after both branches, so it reflects the customer that was
                // just shown.
                this.SetToolTippToCustomerField(customer, true);
            }
            catch (Exception ex)
            {
                // Failures here are only logged, with no message box, and the calling method
                // continues with its next step.
                ClsLog.Instance.LOG_ERR("frmJobDetails::SetValuesToCustomerFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        #endregion           




        #region ----- private methods ------


      

        /// <summary>
        /// Runs the checks in a fixed order: product chosen, price numeric, quantity numeric,
        /// quantity not negative, unit entered, tax numeric, rebate numeric. The first failing
        /// check shows a localized message, writes a log entry, focuses its control and leaves the
        /// result false. Later checks are skipped.
        /// </summary>
        private bool CheckProductData()
        {
            bool valide = false;
            try
            {
                // The ClsUtil instance is used only for its IsNumeric checks below.
                ClsUtil util = new ClsUtil();

                // A product text made only of spaces counts as not chosen, because it is trimmed
                // before the length test.
                if (this.cmbProduct.Text.Trim().Length > 0)
                {
                    if (util.IsNumeric(this.txtPrice.Text))
                    {
                        if (util.IsNumeric(this.txtQuantity.Text))
                        {
                            if (Convert.ToDouble(this.txtQuantity.Text) >= 0)
                            {
                                if (this.cmbUnits.Text.Trim().Length > 0)
                                {
                                    if (util.IsNumeric(this.txtTaxPercent.Text))
                                    {
                                        if (util.IsNumeric(this.txtRebatte.Text))
                                        {
                                            valide = true;
                                        }
                                        else
                                        {
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgProductRebatteNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            ClsLog.Instance.LOG_ERR("frmJobDetails::CheckProductData()::Product rebatte is not valid (not numeric)!",ClsGlobal.COMPONENT_JOB);
                                            this.txtRebatte.Focus();
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgProductTaxNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                                        ClsLog.Instance.LOG_ERR("frmJobDetails::CheckProductData()::Product tax is not entered!", ClsGlobal.COMPONENT_JOB);
                                        this.txtTaxPercent.Focus();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgProductUnitNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ClsLog.Instance.LOG_ERR("frmJobDetails::CheckProductData()::Product unit is not entered!", ClsGlobal.COMPONENT_JOB);
                                    this.cmbUnits.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgProductQuantityNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ClsLog.Instance.LOG_ERR("frmJobDetails::CheckProductData()::Product quantity is not valid. The value of quantity must be greater then 0!", ClsGlobal.COMPONENT_JOB);
                                this.txtQuantity.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgNoProductQuantityNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ClsLog.Instance.LOG_ERR("frmJobDetails::CheckProductData()::Product quantity is not entered!",ClsGlobal.COMPONENT_JOB);
                            this.txtQuantity.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgNoProductPriceNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClsLog.Instance.LOG_ERR("frmJobDetails::CheckProductData()::Product price is not entered!", ClsGlobal.COMPONENT_JOB);
                        this.txtPrice.Focus();
                    }                    
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmJobDetails_msgNoProductChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClsLog.Instance.LOG_ERR("frmJobDetails::CheckProductData()::Product not choosed!", ClsGlobal.COMPONENT_JOB);
                    this.cmbProduct.Focus();
                    

                }             
            }
            catch(Exception ex)
            {
                // An exception leaves valide false, so the caller treats the product data as
                // invalid.
                MessageBox.Show("frmJobDetails::CheckProductData()::Error: Check of product fields is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmJobDetails::CheckProductData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
            // This is true only when every check in the chain has passed.
            return valide;
        }


        #endregion
    }
}
