/*
 * Handles printing and service-contract editing for the car-details form. The print button calls
 * PrintCarDetails. When the contract text box holds text, it opens a context menu whose items call
 * CreateReport or CreateReportServiceContract; when the box is empty, it prints the car data
 * directly. CreateReportServiceContract fills a HandleServiceContract with customer fields from
 * currentCar, the RTF contract text and the report template path, then asks it to build the report
 * through a new ListLabel instance. Text templates are created, edited, deleted and picked through
 * a combo box whose items carry TextOfferTemplate objects in Tag. The other handlers write dates,
 * costs, product items and linked products into currentCar.ServiceContract, the object they all
 * share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using combit.ListLabel23;

namespace Calmeto
{
    public partial class frmCarDetails : AlgoForm
    {
        /// <summary>
        /// Builds and outputs the service-contract report. The preview flag is passed on as Preview
        /// and also decides the heading: a preview asks ShowReportHeading with false, printing asks
        /// with true, both combined with the pre-printed reports setting. autoShowPrintOptions goes
        /// unchanged to CreateReport. Any exception is shown and logged here, so callers never see
        /// it.
        /// </summary>
        private void CreateReportServiceContract(bool preview, bool autoShowPrintOptions)
        {
            try
            {
                // A fresh ListLabel replaces the form's listLabel1 field on every call, and the
                // handler is built around that new instance.
                listLabel1 = new ListLabel();

                HandleServiceContract _handleServiceContract = new HandleServiceContract(listLabel1);

                // The template path is the configured reports folder joined with a fixed report
                // file name. If that file does not exist, no report is made and only a warning is
                // shown.
                string strReportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_SERVICE_CONTRACT);
                if (System.IO.File.Exists(strReportFile))
                {
                    _handleServiceContract.AbsReportFile = strReportFile;

                    // Both dates use DateTime.Today, which is today's date with the time at
                    // midnight.
                    _handleServiceContract.ReportCreationDate = DateTime.Today;
                    _handleServiceContract.DocumentCreationDate = DateTime.Today;
                    _handleServiceContract.PreviewLimitation = false;
                    // Text blocks and the number cycle are both taken for the Rechnung document
                    // type.
                    _handleServiceContract.TextBlock = new ClsTextBlocks(Documents.Rechnung);
                    _handleServiceContract.NumberCycle = new ClsNumberCycles(Documents.Rechnung);

                    _handleServiceContract.Address = currentCar.Customer.Address;
                    _handleServiceContract.Country = currentCar.Customer.Country;
                    // A CustomerName with non-blank text after trimming wins. Otherwise the name
                    // is built from first and last name with one space between them, so "Anna" and
                    // "Berg" give "Anna Berg". A null CustomerName makes Trim throw, which ends in
                    // the catch below.
                    if (currentCar.Customer.CustomerName.Trim().Length > 0)
                        _handleServiceContract.CustomerName = currentCar.Customer.CustomerName;
                    else
                        _handleServiceContract.CustomerName = currentCar.Customer.FirstName + " " + currentCar.Customer.LastName;

                    _handleServiceContract.FirstName = currentCar.Customer.FirstName;
                    _handleServiceContract.LastName = currentCar.Customer.LastName;
                    _handleServiceContract.CustomerNr = currentCar.Customer.CustomerNr;
                    _handleServiceContract.UIDNumber = currentCar.Customer.UIDNumber;
                    _handleServiceContract.UIDText = currentCar.Customer.UIDText;
                    _handleServiceContract.Zip = currentCar.Customer.Zip;
                    _handleServiceContract.ZuHanden = currentCar.Customer.ZuHanden;
                    _handleServiceContract.Place = currentCar.Customer.Place;
                    _handleServiceContract.Salutation = currentCar.Customer.Salutation;

                    // The report gets the contract text as a list holding one RTF string. That
                    // string is the text box's current content, not the value stored in
                    // currentCar.ServiceContract.ContractText.
                    List<string> tableRTF = new List<string>();
                    tableRTF.Add(txtServiceContractText.Rtf);

                    if (preview)
                        _handleServiceContract.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                    else
                        _handleServiceContract.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                    // The whole car object is handed to the report, along with the flag marking
                    // the car module as in use.
                    _handleServiceContract.CarData = currentCar;
                    _handleServiceContract.IsCarModulInUse = true;

                    _handleServiceContract.Designer = false;
                    _handleServiceContract.Preview = preview;
                    // All properties above are set before CreateReport runs with the one-entry RTF
                    // list.
                    _handleServiceContract.CreateReport(tableRTF, autoShowPrintOptions);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarDetails_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exp)
            {
                // The user sees the short message, while the log gets the full exception text
                // under the cars component.
                MessageBox.Show("frmCarDetails::CreateReportServiceContract()::Error:: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::CreateReportServiceContract():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Shared entry point for the print button. sender must be a Button, because its height and
        /// screen position place the context menu; any other sender fails the cast and lands in the
        /// catch. When no printer is marked available, only an information message appears.
        /// </summary>
        private void PrintCarDetails(object sender)
        {
            try
            {
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    // A non-empty contract text means a service contract can be printed too, so
                    // the user chooses from the menu. An empty box skips the menu and prints the
                    // car data with no preview.
                    if (((Control)txtServiceContractText).Text.Length > 0)
                    {
                        Button button = (Button)sender;

                        //Select the context menu, where the user can choose to print car details or car details including service contract
                        Point ptLowerLeft = new Point(0, button.Height);
                        // The point (0, Height) in button coordinates is its lower-left corner.
                        // PointToScreen turns it into screen coordinates, so the menu opens right
                        // under the button.
                        ptLowerLeft = button.PointToScreen(ptLowerLeft);

                        contextMenuPrintServiceContract.Show(ptLowerLeft);
                    }
                    else
                    {
                        bool preview = false;
                        CreateReport(preview);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarDetails::PrintCarDetails()::Error: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::PrintCarDetails():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            PrintCarDetails(sender);
        }

        /// <summary>
        /// The template form is shown non-modally, and Show returns at once. The button is
        /// therefore enabled again right away, not when the template form closes.
        /// </summary>
        private void cmdCreateNewTemplate_Click(object sender, EventArgs e)
        {
            cmdCreateNewTemplate.Enabled = false;

            frmTextTemplate objTextTemplate = new frmTextTemplate();
            // Set the Owner property so that the form is always on top of its parent form.
            objTextTemplate.Owner = this;
            // When the template form reports a newly created template, OnTextTemplateCreated
            // reloads the combo box so the new entry can be picked.
            objTextTemplate.TextTemplateCreated += OnTextTemplateCreated;
            objTextTemplate.Show();

            cmdCreateNewTemplate.Enabled = true;
        }

        private void OnTextTemplateCreated(object sender, EventArgs e)
        {
            LoadTextTemplatesToComboBox();
        }

        /// <summary>
        /// Opens the selected template for editing in a non-modal form, and reloads the list when
        /// it reports a change. A missing selection and a null Tag both show the same "not chosen"
        /// message. The button is enabled again after the try on both the normal and the error
        /// path.
        /// </summary>
        private void cmdEditTemplate_Click(object sender, EventArgs e)
        {
            cmdEditTemplate.Enabled = false;
            try
            {
                if (cmbChooseTextTemplate.SelectedIndex > -1)
                {
                    // Each item must be a ClsComboBoxItem wrapping a TextOfferTemplate in Tag. Any
                    // other item type throws InvalidCastException and ends in the catch.
                    TextOfferTemplate txtTemplate = (TextOfferTemplate)((ClsComboBoxItem)cmbChooseTextTemplate.Items[cmbChooseTextTemplate.SelectedIndex]).Tag;
                    if (txtTemplate != null)
                    {
                        frmTextTemplate objTextTemplate = new frmTextTemplate(txtTemplate);
                        objTextTemplate.Owner = this;
                        objTextTemplate.TextTemplateChanged += OnTextTemplateChanged;
                        objTextTemplate.Show();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                cmdEditTemplate.Enabled = true;
                MessageBox.Show("frmCarDetails::cmdEditTemplate_Click()::Error:: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::cmdEditTemplate_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
            cmdEditTemplate.Enabled = true;
        }

        private void OnTextTemplateChanged(object sender, EventArgs e)
        {
            LoadTextTemplatesToComboBox();
        }

        /// <summary>
        /// Deletes the selected template. It finds the entry in the global template list by name,
        /// removes its config entry and then its file, reloads the list from storage and refreshes
        /// the combo box. With no selection or a null Tag, nothing happens and no message is shown.
        /// </summary>
        private void cmdDeleteTemplate_Click(object sender, EventArgs e)
        {
            cmdDeleteTemplate.Enabled = false;
            try
            {
                if (cmbChooseTextTemplate.SelectedIndex > -1)
                {
                    TextOfferTemplate txtTemplate = (TextOfferTemplate)((ClsComboBoxItem)cmbChooseTextTemplate.Items[cmbChooseTextTemplate.SelectedIndex]).Tag;

                    if (txtTemplate != null)
                    {

                        bool stopLoop = false;

                        // stopLoop is set only after a fully successful delete. A failed delete
                        // leaves it false, so later entries with the same name are still tried.
                        for (int i = 0; ((i < ClsGlobal.cConfig.TextOfferTemplateList.Count) && !stopLoop); i++)
                        {
                            // Only the list entry's name is trimmed. It is then compared exactly,
                            // and case-sensitively, with the selected template's name.
                            if (ClsGlobal.cConfig.TextOfferTemplateList[i].TemplateName.Trim().Equals(txtTemplate.TemplateName))
                            {
                                // The entry is given the configured template config file path
                                // before the two delete calls below use it.
                                ClsGlobal.cConfig.TextOfferTemplateList[i].TemplateConfigFile = ClsGlobal.cConfig.VerlogTextOfferTemplateConfigFile;

                                // The config entry is removed first, and the file is deleted only
                                // if that works. Each failure shows the same warning but logs its
                                // own message.
                                if (ClsGlobal.cConfig.TextOfferTemplateList[i].DeleteConfigEntry())
                                {
                                    if (ClsGlobal.cConfig.TextOfferTemplateList[i].DeleteTemplateFile())
                                    {
                                        // The global list is replaced by GetAllTemplates called on
                                        // the deleted entry, and the combo box is reloaded from
                                        // it. The loop condition then reads the Count of the new
                                        // list. If any templates remain, the first one is
                                        // selected.
                                        ClsGlobal.cConfig.TextOfferTemplateList = ClsGlobal.cConfig.TextOfferTemplateList[i].GetAllTemplates();
                                        LoadTextTemplatesToComboBox();
                                        if (cmbChooseTextTemplate.Items.Count > 0)
                                            cmbChooseTextTemplate.SelectedIndex = 0;
                                        stopLoop = true;

                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateSuccessfullyDeleted"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgDeleteTemplateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ClsLog.Instance.LOG_ERR("frmCarDetails::cmdDeleteTemplate_Click()::Error: Delete of text template file failed!", ClsGlobal.COMPONENT_CARS);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgDeleteTemplateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmCarDetails::cmdDeleteTemplate_Click()::Error: Delete of text template is failed!", ClsGlobal.COMPONENT_CARS);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                cmdDeleteTemplate.Enabled = true;
                MessageBox.Show("frmCarDetails::cmdDeleteTemplate_Click()::Error:: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::cmdDeleteTemplate_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
            cmdDeleteTemplate.Enabled = true;
        }

        /// <summary>
        /// Loads the chosen template's file into the rich text box, then copies the resulting RTF
        /// into the contract, so picking a template replaces the contract text. An empty
        /// TemplatePath leaves both unchanged. A SelectedIndex of -1 makes the Items lookup throw.
        /// Errors here are only logged, with no message to the user.
        /// </summary>
        private void cmbChooseTextTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                TextOfferTemplate txtTemplate = (TextOfferTemplate)((ClsComboBoxItem)cmbChooseTextTemplate.Items[cmbChooseTextTemplate.SelectedIndex]).Tag;

                if (txtTemplate.TemplatePath.Length > 0)
                {
                    txtServiceContractText.LoadFile(txtTemplate.TemplatePath);
                    currentCar.ServiceContract.ContractText = txtServiceContractText.Rtf;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::cmbCustomer_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// The Klein button opens the shared product screen with true.
        /// </summary>
        private void cmdChooseProductsServiceKlein_Click(object sender, EventArgs e)
        {
            bool isServiceSmall = true;
            ShowServiceContractProductsScreen(isServiceSmall);
        }

        /// <summary>
        /// The Gross button opens the same screen with false.
        /// </summary>
        private void cmdChooseProductsServiceGross_Click(object sender, EventArgs e)
        {
            bool isServiceSmall = false;
            ShowServiceContractProductsScreen(isServiceSmall);
        }
        
        /// <summary>
        /// Shows the product dialog modally, seeded with the current contract. The using block
        /// disposes the dialog when it closes. The wait cursor is reset on both the normal and the
        /// error path.
        /// </summary>
        private void ShowServiceContractProductsScreen(bool smallService)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                using (frmServiceContractProducts frm = new frmServiceContractProducts(smallService))
                {
                    frm.ServiceContract = currentCar.ServiceContract;

                    DialogResult result = frm.ShowDialog(this);

                    if (result == DialogResult.OK)
                    {
                        // Only OK copies the product items back; Cancel or any other result leaves
                        // ServiceProductItems as it was before the dialog.
                        currentCar.ServiceContract.ServiceProductItems = frm.ServiceContract.ServiceProductItems;
                    }
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCarDetails::ShowServiceContractProductsScreen()::Error\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::ShowServiceContractProductsScreen():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Each change of the date picker is written straight into the contract's StartDate, with
        /// no check against EndDate.
        /// </summary>
        private void txtStartDate_ValueChanged(object sender, EventArgs e)
        {
            currentCar.ServiceContract.StartDate = txtStartDate.Value;
        }

        /// <summary>
        /// Likewise, EndDate follows its picker on every change, independent of StartDate.
        /// </summary>
        private void txtEndDate_ValueChanged(object sender, EventArgs e)
        {
            currentCar.ServiceContract.EndDate = txtEndDate.Value;
        }

        /// <summary>
        /// The cost is read when the box loses focus. Text accepted by IsNumeric is parsed with
        /// Decimal.Parse under the current culture, and anything else is stored as zero, so "abc"
        /// gives 0.
        /// </summary>
        private void txtServicekleinKosten_Leave(object sender, EventArgs e)
        {
            ClsUtil objUtil = new ClsUtil();
            if (objUtil.IsNumeric(((Control)txtServicekleinKosten).Text))
                currentCar.ServiceContract.ServiceKleinKosten = Decimal.Parse(((Control)txtServicekleinKosten).Text);
            else
                currentCar.ServiceContract.ServiceKleinKosten = Decimal.Zero;
        }

        /// <summary>
        /// Same rule for the Gross cost field: numeric text is parsed, anything else becomes
        /// Decimal.Zero.
        /// </summary>
        private void txtServiceGrossKosten_Leave(object sender, EventArgs e)
        {
            ClsUtil objUtil = new ClsUtil();
            if (objUtil.IsNumeric(((Control)txtServiceGrossKosten).Text))
                currentCar.ServiceContract.ServiceGrossKosten = Decimal.Parse(((Control)txtServiceGrossKosten).Text);
            else
                currentCar.ServiceContract.ServiceGrossKosten = Decimal.Zero;
        }

        /// <summary>
        /// Context-menu item that prints only the car data, with no preview. The print button stays
        /// disabled while the report is built.
        /// </summary>
        private void toolStripPrintCarData_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPrint.Enabled = false;

                bool preview = false;
                CreateReport(preview);

                cmdPrint.Enabled = true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::toolStripPrintCarData_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Context-menu item that prints the service contract with no preview and passes true, so
        /// print options are shown automatically.
        /// </summary>
        private void toolStripPrintServiceContract_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPrint.Enabled = false;

                bool preview = false;
                CreateReportServiceContract(preview, true);

                cmdPrint.Enabled = true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::toolStripPrintServiceContract_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Opens the product search modally. The selected product arrives through the
        /// ChoosedProduct event, handled by SetLinkedProductForSmallService. The button is disabled
        /// while the dialog is open.
        /// </summary>
        private void cmdLinkedProductSmallService_Click(object sender, EventArgs e)
        {
            try
            {
                cmdLinkedProductSmallService.Enabled = false;

                frmSearchProduct frmProdSearch = new frmSearchProduct();
                frmProdSearch.Owner = this;
                frmProdSearch.ChoosedProduct += SetLinkedProductForSmallService;
                frmProdSearch.ShowDialog();
                frmProdSearch.WindowState = FormWindowState.Normal;

                cmdLinkedProductSmallService.Enabled = true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::cmdLinkedProductSmallService_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Applies a product only when the object is non-null and the state is ShowForUpdate. Its
        /// number and name go into two text boxes and into the contract's small-service link
        /// fields. A null object is logged as a usage error. Any other state is ignored.
        /// </summary>
        private void SetLinkedProductForSmallService(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            // A non-ClsProduct object fails this cast before anything is assigned.
                            // The empty catch swallows it, so nothing changes and no message
                            // appears.
                            ClsProduct objProduct = (ClsProduct)e.Object;

                            ((Control)txtLinkedProductNrSmallService).Text = objProduct.ProductNr.ToString();
                            ((Control)txtLinkedProductNameSmallService).Text = objProduct.Name;

                            currentCar.ServiceContract.LinkedProductNrSmallService = objProduct.ProductNr;
                            currentCar.ServiceContract.LinkedProductNameSmallService = objProduct.Name;
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCarDetails::SetLinkedProductForSmallService()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CARS);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarDetails::SetLinkedProductForSmallService()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::SetLinkedProductForSmallService():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Same flow as the small-service button, but the chosen product is routed to
        /// SetLinkedProductForBigService.
        /// </summary>
        private void cmdLinkedProductBigService_Click(object sender, EventArgs e)
        {
            try
            {
                cmdLinkedProductBigService.Enabled = false;

                frmSearchProduct frmProdSearch = new frmSearchProduct();
                frmProdSearch.Owner = this;
                frmProdSearch.ChoosedProduct += SetLinkedProductForBigService;
                frmProdSearch.ShowDialog();
                frmProdSearch.WindowState = FormWindowState.Normal;

                cmdLinkedProductBigService.Enabled = true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::cmdLinkedProductBigService_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Mirrors the small-service handler but fills the big-service text boxes and the
        /// contract's big-service link fields under the same null and state checks.
        /// </summary>
        private void SetLinkedProductForBigService(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        try
                        {
                            // As in the small-service handler, a failed cast is swallowed by the
                            // empty catch below and leaves every field unchanged.
                            ClsProduct objProduct = (ClsProduct)e.Object;

                            ((Control)txtLinkedProductNrBigService).Text = objProduct.ProductNr.ToString();
                            ((Control)txtLinkedProductNameBigService).Text = objProduct.Name;

                            currentCar.ServiceContract.LinkedProductNrBigService = objProduct.ProductNr;
                            currentCar.ServiceContract.LinkedProductNameBigService = objProduct.Name;
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCarDetails::SetLinkedProductForBigService()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CARS);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarDetails::SetLinkedProductForBigService()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::SetLinkedProductForBigService():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, and only if it
            // exists; the base class is called in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
