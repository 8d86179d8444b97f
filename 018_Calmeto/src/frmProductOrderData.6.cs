/*
 * Handles the events of the product order form. The order in currentProductOrderObject is the
 * state the handlers share: text boxes, the date picker, checkboxes and the combo boxes write
 * their values into it as they change, and PDF export and mailing read it back out. The PDF
 * buttons first check the database, then CreatePdfReport checks the supplier, the positions and
 * the template file before it exports. Other handlers open the employee search, product editing,
 * the text editor and mass calculation dialogs, and their results return through event callbacks.
 * Closing the form saves the column layout of the position list before the list is disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmProductOrderData : AlgoForm
    {
        #region form

        #region events

        /// <summary>
        /// Exports the order as a PDF without mailing it. The export runs only when DbExist finds
        /// the order's UniqueNr in the database, so an order that has not been saved only gets an
        /// information message.
        /// </summary>
        private void cmdCreatePdf_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentProductOrderObject.DbExist(currentProductOrderObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                {
                    // Passing false makes CreatePdfReport pass true as the second argument of
                    // ShowReportHeading, and ask afterwards whether to open the PDF folder.
                    bool sendMail = false;
                    CreatePdfReport(sendMail);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgCreatePdfFileNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The user sees only the short exception message, while the log gets the full text
                // from ExpToString under the products component.
                MessageBox.Show("frmProductOrderDetails::cmdCreatePdf_Click()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillDetails::cmdCreatePdf_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Works like cmdCreatePdf_Click but passes true. CreatePdfReport then hands the supplier's
        /// mail address to the report for sending and shows no open-folder prompt.
        /// </summary>
        private void cmdSendMail_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentProductOrderObject.DbExist(currentProductOrderObject.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                {
                    bool sendMail = true;
                    CreatePdfReport(sendMail);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgCreatePdfFileNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderDetails::cmdSendMail_Click()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::cmdSendMail_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Checks each precondition in turn and shows a message box for the first one that fails
        /// instead of throwing. The supplier must have a non-empty name, the order must have at
        /// least one position, and the template file must exist. It then builds the export path,
        /// fills the report and exports. Any exception ends in the catch at the bottom.
        /// </summary>
        private void CreatePdfReport(bool sendMail)
        {
            try
            {
                // Receiver is cast directly to Supplier. A receiver of any other type throws
                // InvalidCastException, which lands in this method's catch.
                Supplier selectedSupplier = (Supplier)currentProductOrderObject.Receiver;
                // Both conditions are needed. For example, a supplier named "X" with zero
                // positions, or positions with an empty supplier name, ends in
                // generally_msgUseOfReportsNotPossible.
                if (selectedSupplier.SupplierName.Length > 0 && currentProductOrderObject.DocumentPositions.Count > 0)
                {
                    HandleProductOrderReport report = new HandleProductOrderReport(LL);

                    // Open Report-Table
                    string reportPath = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_PRODUCT_ORDER);

                    // The template is the file REPORT_PRODUCT_ORDER inside VerlogReportsPath. If
                    // it is missing, the user gets msgReportNotExist and nothing is exported.
                    if (System.IO.File.Exists(reportPath))
                    {
                        // set the export path and other settings via parameters
                        string exportFilter = "PDF Files|*.PDF";
                        // The filter and format strings go unchanged to report.CreatePdfReport as
                        // its export settings.
                        string exportFormat = "PDF";

                        // set the directory where the pdf file will be stored

                        string savePath = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "productOrders");

                        // set the name of the pdf file to export
                        ClsUtil cUtil = new ClsUtil();
                        // The file name comes from GetPdfFileName, using the supplier combobox
                        // text, the number cycle's StartNr and 15. How these values are combined
                        // is decided inside GetPdfFileName.
                        string fileName = cUtil.GetPdfFileName(this.cmbSupplier.Text, currentProductOrderObject.NumberCycle.StartNr, 15);
                        // The export target is VerlogPdfPath\productOrders\fileName. This method
                        // does not create the productOrders folder itself.
                        string exportFile = System.IO.Path.Combine(savePath, fileName);

                        // SetReportData fills the report with the form's data before the export
                        // call below uses it.
                        SetReportData(report, reportPath);

                        // print report headings on paper because no pre-printed papers are in use
                        if (sendMail)
                            report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                        // This assigns the order's own list reference, so the report receives the
                        // live positions rather than a copy.
                        List<DocumentTableRow> currentPositions = currentProductOrderObject.DocumentPositions;

                        // Both flags are cleared before the export call. What they switch off is
                        // decided inside HandleProductOrderReport.
                        report.Designer = false;
                        report.Preview = false;
                        // The export returns a bool. With sendMail true it also gets the
                        // supplier's MailAddress. A false result shows
                        // generally_msgCreationOfPdfDocumentFailed whether or not mail was
                        // requested.
                        if (report.CreatePdfReport(currentPositions, this.Handle, reportPath, exportFilter, exportFormat, exportFile, sendMail, selectedSupplier.MailAddress))
                        {
                            // After mailing there is no prompt. Only a plain export asks whether
                            // to open the folder.
                            if (!sendMail)
                            {
                                string msg = ClsGlobal.cLanguage.Read("frmProductOrderData_msgPdfDocumentSuccessfullyCreated");
                                DialogResult result = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                {
                                    // open directory with pdf-file
                                    string pdfPath = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "productOrders");
                                    // The path is built the same way as savePath. Explorer opens
                                    // only if that folder exists, so a missing folder fails
                                    // silently here.
                                    if (System.IO.Directory.Exists(pdfPath))
                                    {
                                        cUtil.OpenDirectoryWithExplorer(pdfPath);
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgCreationOfPdfDocumentFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductOrderData_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // CreatePdfReport is used by both buttons, so this message and log entry cover
                // failures from export and from mailing alike.
                MessageBox.Show("frmProductOrderDetails::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Copies the picker's value into the order's Date on every change, so the order always
        /// holds the displayed date.
        /// </summary>
        private void txtOrderDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                currentProductOrderObject.Date = txtOrderDate.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderDetails::txtOrderDate_ValueChanged()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderDetails::txtOrderDate_ValueChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// The button stays disabled while the modal search dialog is open. If an exception is
        /// thrown before ShowDialog returns, the button stays disabled and the error is only
        /// logged, with no message box.
        /// </summary>
        private void cmdSearchEmployee_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmdSearchEmployee.Enabled = false;
                frmSearchEmployees frm = new frmSearchEmployees();
                frm.Owner = this;
                // The callback is attached before ShowDialog, so a choice made in the dialog
                // reaches SetSearchedEmployeeToComboBox while the dialog is still open.
                frm.ChoosedEmployee += SetSearchedEmployeeToComboBox;
                frm.ShowDialog();
                this.cmdSearchEmployee.Enabled = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderData::cmdSearchEmployee_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Receives the employee chosen in the search dialog. It acts only when StateInfo is
        /// ShowForUpdate: it stores the employee on the order and then tries to select the matching
        /// combobox entry.
        /// </summary>
        private void SetSearchedEmployeeToComboBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // A null Object is only logged. The order and the combobox stay unchanged.
                if (e.Object != null)
                {
                    // Exceptions thrown inside this block are swallowed by the inner catch, so the
                    // outer message box only covers failures outside it.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        // 1. Display name in combobox
                        try
                        {
                            ClsEmployee selectedEmployee = (ClsEmployee)e.Object;
                            // The employee is stored before the combobox lookup, so the order
                            // keeps the chosen employee even when the lookup finds no entry.
                            this.currentProductOrderObject.Employee = selectedEmployee;
                            // With an EmployeeNr of zero or less, no combobox entry is searched or
                            // selected.
                            if (selectedEmployee.EmployeeNr > 0)
                            {
                                bool isEmployeeFound = false;
                                int idx = 0;
                                // The scan is linear and stops after the first entry whose
                                // ClsEmployee Tag has the same EmployeeNr.
                                while (idx < this.cmbEmployee.Items.Count && isEmployeeFound == false)
                                {
                                    ClsEmployee item = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[idx]).Tag;
                                    if (item.EmployeeNr == selectedEmployee.EmployeeNr)
                                    {
                                        // The selection is made by exact display text, not by idx,
                                        // so it depends on the entry text matching
                                        // selectedEmployee.ToString(). Without an exact match,
                                        // FindStringExact returns -1, which clears the selection.
                                        this.cmbEmployee.SelectedIndex = this.cmbEmployee.FindStringExact(selectedEmployee.ToString());
                                        isEmployeeFound = true;
                                    }
                                    idx++;
                                }

                                // When no entry is found, the miss is logged and the combobox
                                // falls back to index 0 if it has any items. The order's Employee
                                // is not changed back.
                                if (isEmployeeFound == false)
                                {
                                    ClsLog.Instance.LOG_ERR("frmProductOrderData::SetSearchedEmployeeToComboBox()::selected employee not found in the combobox or the employee is deleted!", ClsGlobal.COMPONENT_PRODUCTS);
                                    if (this.cmbEmployee.Items.Count > 0)
                                        this.cmbEmployee.SelectedIndex = 0;
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmProductOrderData::SetSearchedEmployeeToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderData::SetSearchedEmployeeToComboBox()::Error: Display of searched employee in the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::SetSearchedEmployeeToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Saves the position list's column layout through ObjectListColumnsHandler into
        /// ObjectListViewStateFolder. A null state skips saving. The list is then detached from its
        /// selection handler and disposed.
        /// </summary>
        private void frmProductOrderData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SaveState has to read the list before it is disposed below.
            byte[] state = lvAllProductOrderRows.SaveState();
            if (state != null)
            {
                Calmeto.Common.ObjectListColumnsHandler handler = new Calmeto.Common.ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
                handler.SaveProductOrderDetailsOlvColumnStates(state);
            }

            this.lvAllProductOrderRows.SelectedIndexChanged -= this.lvAllProductOrderRows_SelectedIndexChanged;
            this.lvAllProductOrderRows.Dispose();
        }

        /// <summary>
        /// This and the next three handlers write each keystroke straight into the Receiver cast to
        /// Supplier, so the receiver must be a Supplier while these fields are edited.
        /// </summary>
        private void txtSupplierAddress_TextChanged(object sender, EventArgs e)
        {
            ((Supplier)this.currentProductOrderObject.Receiver).Address = this.txtSupplierAddress.Text;
        }

        private void txtSupplierPlace_TextChanged(object sender, EventArgs e)
        {
            ((Supplier)this.currentProductOrderObject.Receiver).Place = this.txtSupplierPlace.Text;
        }

        private void txtSupplierZip_TextChanged(object sender, EventArgs e)
        {
            ((Supplier)this.currentProductOrderObject.Receiver).Zip = this.txtSupplierZip.Text;
        }

        private void txtSupplierCountry_TextChanged(object sender, EventArgs e)
        {
            ((Supplier)this.currentProductOrderObject.Receiver).Country = this.txtSupplierCountry.Text;
        }

        private void txtReportName_TextChanged(object sender, EventArgs e)
        {
            // The report name is stored as plain Text.
            this.currentProductOrderObject.TextBlock.ReportName = this.txtReportName.Text;
        }

        private void txtReportSubject_TextChanged(object sender, EventArgs e)
        {
            // Subject, PaymentTerms and Footer store the Rtf property, so their formatting is
            // kept, unlike ReportName.
            this.currentProductOrderObject.TextBlock.Subject = this.txtReportSubject.Rtf;
        }

        private void txtReportPaymentTerms_TextChanged(object sender, EventArgs e)
        {
            this.currentProductOrderObject.TextBlock.PaymentTerms = this.txtReportPaymentTerms.Rtf;
        }

        private void txtReportFooter_TextChanged(object sender, EventArgs e)
        {
            this.currentProductOrderObject.TextBlock.Footer = this.txtReportFooter.Rtf;
        }

        private void algoLayoutTable2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Copies the selected employee into the order only while _formLoaded is false. Index 0 is
        /// never copied, so choosing the first entry leaves the order's Employee as it was.
        /// </summary>
        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._formLoaded == false)
                {
                    if (this.cmbEmployee.SelectedIndex > 0)
                    {
                        // Each entry is a ClsComboBoxItem whose Tag holds the ClsEmployee.
                        ClsComboBoxItem item = (ClsComboBoxItem)this.cmbEmployee.Items[this.cmbEmployee.SelectedIndex];
                        ClsEmployee employee = (ClsEmployee)item.Tag;
                        this.currentProductOrderObject.Employee = employee;
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmProductOrderData::cmbEmployee_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void menuItemOpenScreenEditProduct_Click(object sender, EventArgs e)
        {
            // Opens the product editor for the product currently chosen on this form.
            EditProduct();
        }

        /// <summary>
        /// Loads the chosen product fresh from the database and opens it in the product editor. The
        /// cursor is reset to Default on the success path, the failure path and in the catch.
        /// </summary>
        private void EditProduct()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                ClsProduct objSelectedProduct = null;
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                {
                    // With warehouse management active, the product is loaded for its warehouse.
                    // This requires currentChoosedProduct.WarehouseManagementDetails to be set.
                    objSelectedProduct = new ClsProduct(this.currentChoosedProduct.WarehouseManagementDetails.WarehouseNr, this.currentChoosedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                }
                else
                {
                    // Without warehouse management, -1 is passed as the warehouse number.
                    objSelectedProduct = new ClsProduct(-1, this.currentChoosedProduct.ProductNr, ClsGlobal.cConfig.ConnectionString);
                }

                // A ProductNr of zero or less means the load did not yield a product. The miss is
                // logged and the user gets generally_msgEditProductFailed.
                if (objSelectedProduct != null && objSelectedProduct.ProductNr > 0)
                {
                    ShowScreenProductData(objSelectedProduct);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmProductOrderData::EditProduct():: edit of product can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_PRODUCTS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditProductFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmProductOrderData::EditProduct()::Error is occured! The product can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The log entry names EditCustomer while the message box names EditProduct.
                ClsLog.Instance.LOG_ERR("frmProductOrderData::EditCustomer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Finds an open frmProductData or makes a new one, subscribes OnProductDataChanged to it
        /// and shows it. When a product is passed, a new frmProductData replaces the found
        /// reference in both branches. Activate, BringToFront and Maximized then apply to that new
        /// instance, and the found form is used only when the product is null.
        /// </summary>
        private void ShowScreenProductData(ClsProduct objSelectedProduct)
        {
            try
            {
                frmProductData newForm = null;
                FormCollection fc = Application.OpenForms;
                // The loop does not break, so when several product forms are open, the last one in
                // OpenForms is kept.
                foreach (Form frm in fc)
                {
                    if (frm is frmProductData)
                    {
                        newForm = (frmProductData)frm;
                    }
                }

                if (newForm == null)
                {
                    if (objSelectedProduct != null)
                    {
                        newForm = new frmProductData(objSelectedProduct);
                    }

                    newForm.ProductDataChanged += OnProductDataChanged;
                    newForm.Show();
                }
                else
                {
                    if (objSelectedProduct != null)
                    {
                        newForm = new frmProductData(objSelectedProduct);
                    }

                    newForm.ProductDataChanged += OnProductDataChanged;
                    newForm.Activate();
                    newForm.BringToFront();
                    newForm.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderData::ShowScreenProductData()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::ShowScreenProductData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Callback from the product editor. On Updated it reloads the product combobox, restores
        /// the selection and refills the product fields from the event object. In every non-null
        /// case it then closes one open frmProductData.
        /// </summary>
        private void OnProductDataChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    ClsProduct changedProduct = (ClsProduct)e.Object;
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        // The index is captured before LoadProductsToComboBox and written back
                        // after it. The restore therefore assumes the product keeps the same
                        // position in the reloaded list.
                        int selectedIndex = this.cmbProduct.SelectedIndex;
                        LoadProductsToComboBox();
                        this.cmbProduct.SelectedIndex = selectedIndex;
                        SetValuesToProductFields((ClsProduct)e.Object);
                        ClsLog.Instance.LOG_1("frmProductOrderData::OnProductDataChanged()::existing product " + changedProduct.Name + " changed.", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmProductOrderData::OnProductDataChanged()::no product data changed.", ClsGlobal.COMPONENT_PRODUCTS);
                    }


                    // close all opened product form
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm is frmProductData)
                        {
                            frm.Close();
                            // Closing a form removes it from Application.OpenForms, and going on
                            // enumerating a changed collection throws. The break ends the loop
                            // right after the first close.
                            break;
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmProductOrderData::OnProductDataChanged()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmProductOrderData::OnProductDataChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductOrderData::OnProductDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Copies four product fields into the modal text editor and copies them back only on OK.
        /// Cancel leaves the form unchanged, and the using block disposes the dialog either way.
        /// </summary>
        private void menuItemOpenScreenEditProductData_Click(object sender, EventArgs e)
        {

            using (frmTextEditorProducts frmTextEditorProducts = new frmTextEditorProducts())
            {
                frmTextEditorProducts.Product = this.cmbProduct.Text;
                // The group name is locked in the editor while the category stays editable.
                frmTextEditorProducts.ProductGroupNameEnabled = false;
                frmTextEditorProducts.ProductDescription = this.txtProductDescription.Text;
                frmTextEditorProducts.CategoryName = this.cmbProductCategory.Text;
                frmTextEditorProducts.CategoryNameEnabled = true;
                frmTextEditorProducts.SupplierProductNr = this.txtSupplierProductNr.Text;
                DialogResult dialogResult = frmTextEditorProducts.ShowDialog(this);
                if (dialogResult == DialogResult.OK)
                {
                    this.cmbProduct.Text = frmTextEditorProducts.Product;
                    this.txtProductDescription.Text = frmTextEditorProducts.ProductDescription;
                    this.cmbProductCategory.Text = frmTextEditorProducts.CategoryName;
                    this.txtSupplierProductNr.Text = frmTextEditorProducts.SupplierProductNr;
                }
            }


        }

        /// <summary>
        /// Builds a multi-line tooltip for cmbSupplier. Each value follows its label line, and a
        /// blank line separates the blocks. A SupplierNr of zero or less gives a fixed text. With
        /// setToolTips false the text stays empty, so no tooltip appears.
        /// </summary>
        private void SetToolTippToSupplierField(Supplier supplier, bool setToolTips)
        {
            string toolTipText = "";
            if (setToolTips == true)
            {
                if (supplier.SupplierNr > 0)
                {
                    toolTipText = "Lieferant" + Environment.NewLine + supplier.SupplierName + Environment.NewLine + Environment.NewLine;
                    toolTipText = toolTipText + "Adresse" + Environment.NewLine + supplier.Address + Environment.NewLine + Environment.NewLine;
                    toolTipText = toolTipText + "PLZ" + Environment.NewLine + supplier.Zip + Environment.NewLine + Environment.NewLine;
                    toolTipText = toolTipText + "Ort" + Environment.NewLine + supplier.Place + Environment.NewLine + Environment.NewLine;
                    toolTipText = toolTipText + "Land" + Environment.NewLine + supplier.Country + Environment.NewLine + Environment.NewLine;
                    toolTipText = toolTipText + "UID-Nr" + Environment.NewLine + supplier.UidNr + Environment.NewLine;
                }
                else
                {
                    toolTipText = "Keine Informationen vorhanden!";
                }
            }
            supplierToolTip.SetToolTip(this.cmbSupplier, toolTipText);
        }

        /// <summary>
        /// Builds a product tooltip the same way from name, ProductNr and SupplierProductNr, and
        /// puts the same text on all nine product input controls. An empty text, when setToolTips
        /// is false, shows none.
        /// </summary>
        private void SetToolTippToProductFields(ClsProduct product, bool setToolTips)
        {
            string toolTipText = "";
            if (setToolTips == true)
            {
                if (product.ProductNr > 0)
                {
                    toolTipText = "Produktname" + Environment.NewLine + product.Name + Environment.NewLine + Environment.NewLine;
                    toolTipText = toolTipText + "Produktnummer" + Environment.NewLine + product.ProductNr.ToString() + Environment.NewLine + Environment.NewLine;
                    toolTipText = toolTipText + "Lieferanten-Produktnummer" + Environment.NewLine + product.SupplierProductNr + Environment.NewLine;
                }
                else
                {
                    toolTipText = "Keine Informationen vorhanden!";
                }
            }

            this.productToolTip.SetToolTip(this.cmbProduct, toolTipText);
            this.productToolTip.SetToolTip(this.txtProductDescription, toolTipText);
            this.productToolTip.SetToolTip(this.txtSupplierProductNr, toolTipText);
            this.productToolTip.SetToolTip(this.cmbProductCategory, toolTipText);
            this.productToolTip.SetToolTip(this.cmbUnits, toolTipText);
            this.productToolTip.SetToolTip(this.txtPurchaseQuantity, toolTipText);
            this.productToolTip.SetToolTip(this.txtPurchasePrice, toolTipText);
            this.productToolTip.SetToolTip(this.txtPurchaseRebatte, toolTipText);
            this.productToolTip.SetToolTip(this.txtTaxPercent, toolTipText);
        }

        /// <summary>
        /// Both callbacks are attached before the modal dialog opens, and the dialog is disposed
        /// once it returns.
        /// </summary>
        private void cmdMassCalculation_Click(object sender, EventArgs e)
        {
            frmMassCalculation frm = new frmMassCalculation();
            frm.Canceled += this.frm_Canceled;
            frm.CalculationResult += this.frm_CalculationResult;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Appends ContentString on a new line when the description already has non-whitespace
        /// text, and replaces the description otherwise. The quantity is rounded to 3 decimals for
        /// a cubic-metre unit and to 2 decimals otherwise. For example, a Result of 2.34567 becomes
        /// 2.346 or 2.35, and ToString formats it with the current culture's decimal separator.
        /// </summary>
        private void frm_CalculationResult(object sender, MassCalculationEventArgs e)
        {
            if (this.txtProductDescription.Text.Trim().Length > 0)
                this.txtProductDescription.Text = this.txtProductDescription.Text + Environment.NewLine + e.Result.ContentString;
            else
                this.txtProductDescription.Text = e.Result.ContentString;

            ClsUtil cUtil = new ClsUtil();
            if (ClsGlobal.IsUnitCubikMeterInUse(this.cmbUnits.Text))
                this.txtPurchaseQuantity.Text = cUtil.RoundComercial((decimal)e.Result.Result, 3).ToString();
            else
                this.txtPurchaseQuantity.Text = cUtil.RoundComercial((decimal)e.Result.Result, 2).ToString();
        }

        private void frm_Canceled(object sender, EventArgs e)
        {

        }

        private void txtSupplierProductNr_Leave(object sender, EventArgs e)
        {
        }

        private void txtSupplierProductNr_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtSupplierDeliveryNoteNr_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the delivery note number into the order on every change.
            this.currentProductOrderObject.SupplierDeliveryNoteNr = this.txtSupplierDeliveryNoteNr.Text;
        }

        private void chkIsProductRetourDoc_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the order's retour flag in step with the checkbox.
            this.currentProductOrderObject.IsProductRetourDoc = this.chkIsProductRetourDoc.Checked;
        }

        private void cmdShowPositions_Click(object sender, EventArgs e)
        {
            ShowPositionPanel();
        }

        private void cmdHidePositions_Click(object sender, EventArgs e)
        {
            HidePositionPanel();
        }

        /// <summary>
        /// Column 9 of algoLayoutTableMain holds the position table, so the layout needs at least
        /// ten column styles. SizeType is set to Absolute first, so the width is read as pixels:
        /// 400 shows the panel.
        /// </summary>
        private void ShowPositionPanel()
        {
            // show position table panel
            this.algoLayoutTableMain.ColumnStyles[9].SizeType = SizeType.Absolute;
            this.algoLayoutTableMain.ColumnStyles[9].Width = 400;
        }

        private void HidePositionPanel()
        {
            // hide position table panel
            this.algoLayoutTableMain.ColumnStyles[9].SizeType = SizeType.Absolute;
            // A width of 0 hides the panel without removing its controls.
            this.algoLayoutTableMain.ColumnStyles[9].Width = 0F;
        }

        #endregion

        #endregion

        /// <summary>
        /// When disposing, the designer's components container is released first, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}
