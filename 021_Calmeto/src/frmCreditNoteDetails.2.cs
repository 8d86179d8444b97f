/*
 * Localizes the credit note detail form, fills its customer, employee, product and unit combo
 * boxes from the database, and copies either a stored or a new credit note into the form's
 * controls. Event handlers keep the positions list, the totals and the number field in step when
 * the document raises changes. The display methods read the combo boxes, so the loaders must run
 * first for a stored note's employee and customer to be selected as list entries rather than typed
 * in as text. Shared state is the `_formLoaded` flag, the current credit note object and the two
 * rebate flags. Each method catches its own exceptions, shows a message box and writes an error
 * log entry, so failures never propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using combit.ListLabel23;
using combit.ListLabel23.Preview;
using System.Data.Sql;
using System.Timers;

namespace Calmeto
{
    public partial class frmCreditNoteDetails : AlgoForm
    {
        /// <summary>
        /// Applies the current language to every text on the form. If called from a non-UI thread,
        /// it re-runs itself on the UI thread through Invoke and returns, so the body below only
        /// ever touches controls on the thread that owns them.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // Invoke is synchronous, so the caller waits until the UI-thread run has finished;
                // the return keeps the body from running a second time on the wrong thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                    return;
                }

                ClsLog.Instance.LOG_3("frmCreditNoteDetails::SetTexts()::Set texts to the screen.", ClsGlobal.COMPONENT_CREDIT_NOTE);

                // IMMER als ERSTE Routine aufrufen
                ClsGlobal.SetTextsRecursively(this, "frmCreditNoteDetails_"); // Alle weiteren Steuerelemente rekursiv bestücken.

                // Explicit assignments after the recursive pass set texts for controls whose text
                // keys do not follow the form-prefix pattern, such as menu items and the list's
                // empty message.
                editierenToolStripMenuItem.Text = ClsGlobal.cLanguage.Read("generally_msg_menu_item_edit"); //   "Edit"

                // Objektlisten
                lvCreditNoteRows.EmptyListMsg = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgNoEntriesAvailable"); // "There are no entries available."
                // Sets only the text here; ShowExistingCreditNote decides whether the label is
                // visible, based on the document's training flag.
                lblCreatedImTrainingMode.Text = ClsGlobal.cLanguage.Read("generally_msgCreatedImTrainingsmode"); // "The bill is created in training mode and is not legally binding!"

                // The product and customer shortcut menu items use shared "generally_" keys, so
                // the same wording appears on every form that offers these menus.
                menuItemOpenScreenNewProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewProduct"); // "New product"  Neues Produkt
                menuItemOpenScreenEditProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProduct"); // "Edit Product" Produkt ändern
                menuItemOpenScreenEditProductData.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProductData"); // "Edit Product Data" Produktdaten verwalten
                menuItemOpenScreenNewCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCustomer"); // "New Customer" Neue Kunde
                menuItemOpenScreenEditCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomer"); // "Edit Customer" Kunde ändern
                menuItemOpenScreenCustomerEditor.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomerData"); // "Edit Customers" Kunden verwalten

                // Tooltip-Hilfe
                ToolTip cToolTip = new ToolTip();
                // Each call builds a new ToolTip with balloon style and a one-second delay
                // (InitialDelay is in milliseconds) before a hint appears.
                cToolTip.IsBalloon = true;
                cToolTip.InitialDelay = 1000;
                cToolTip.ShowAlways = false;
                cToolTip.UseFading = true;
                cToolTip.ToolTipIcon = ToolTipIcon.Info;

                // Every button below gets a localized hint; a button without a SetToolTip call
                // here shows no hint.
                cToolTip.SetToolTip(cmdSave, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippSaveDocument")); //Erstellter Beleg wird gespeichert
                cToolTip.SetToolTip(cmdCreatePdf, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippCreatePdfDocument")); //Erstelle Beleg als PDF Datei
                cToolTip.SetToolTip(cmdSendMail, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippSendMailDocument")); //Veresnde Beleg als Email
                cToolTip.SetToolTip(cmdPreview, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippPreviewDocument")); //Zeige Vorschau vom Beleg
                cToolTip.SetToolTip(cmdPrint, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippPrintDocument")); //Drucke Beleg

                cToolTip.SetToolTip(cmdNewPosition, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippCreateNewPositionDocument")); //Neue Belegposition erstellen
                cToolTip.SetToolTip(cmdChangePosition, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippChangePositionDocument")); //Belegposition ändern
                cToolTip.SetToolTip(cmdDeletePosition, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippDeletePositionDocument")); //Belegposition löschen

                cToolTip.SetToolTip(cmdChangeCreditNoteNr, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippChangeBillNr")); //Belegnr ändern

                cToolTip.SetToolTip(cmdSearchEmployee, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippSearchEmployee")); //Mitarbeiter suchen
                cToolTip.SetToolTip(cmdSearchCustomer, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippSearchCustomer")); //Kundennr. suchen
                cToolTip.SetToolTip(cmdCustomer, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuCustomerFunctions")); //Kundenfunktionen aufrufen

                cToolTip.SetToolTip(cmdSearchProduct, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippSearchProduct")); //Produkt suchen
                cToolTip.SetToolTip(cmdProducts, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuProductFunctions")); //Produktfunktionen aufrufen
                cToolTip.SetToolTip(cmdUnits, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippUnits")); //Einheiten
                cToolTip.SetToolTip(cmdChooseTextBlock, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTippChooseTextBlock")); //Textbaustein auswählen

                // The gross-price button and the two context-menu buttons share "generally_" keys
                // with other forms rather than form-specific ones.
                cToolTip.SetToolTip(cmdEnterBruttoPrice, ClsGlobal.cLanguage.Read("generally_toolTippBruttoPriceInput")); //Bruttopreis eingeben

                cToolTip.SetToolTip(cmdSaveTestCreditNote, ClsGlobal.cLanguage.Read("frmCreditNoteDetails_toolTipSaveTestCreditNote")); //Test Gutschrift speichern
            }
            catch (Exception ex)
            {
                // A failure leaves some controls with whatever text they already had; the error is
                // shown and logged but not rethrown.
                MessageBox.Show("frmCreditNoteDetails::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        } // SetTexts

        /// <summary>
        ///  LoadContensOfComboBoxes - Method to fill content to the combo boxes
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            // Fills all four selection boxes in a fixed order. Each loader has its own try/catch,
            // so one failing source (for example the product query) does not stop the later boxes
            // from loading.
            try
            {
                // Same UI-thread marshalling as in SetTexts: the work is redone on the owning
                // thread and this call returns.
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                    return;
                }

                ClsLog.Instance.LOG_3("frmCreditNoteDetails::LoadContensOfComboBoxes()::The content of the combo boxes wil lbe loaded.", ClsGlobal.COMPONENT_CREDIT_NOTE);

                // Customers, employees, products, then units; the display methods later search
                // these lists, so this call must come before them.
                LoadCustomersToComboBox();
                LoadEmployeesToComboBox();
                LoadProductsToComboBox();
                LoadProductUnitsToComboBox();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        } // LoadContensOfComboBoxes

        /// <summary>
        /// LoadCustomersToComboBox - Method to load all customers to combo box.
        /// </summary>
        private void LoadCustomersToComboBox()
        {
            // Rebuilds the customer list from scratch. Index 0 always holds an empty entry
            // wrapping a blank customer, which the display methods select when no real customer
            // applies.
            try
            {
                // BeginUpdate suspends repainting until EndUpdate, so adding many customers does
                // not redraw the box once per item.
                cmbCustomer.FormattingEnabled = false;
                cmbCustomer.BeginUpdate();

                cmbCustomer.Items.Clear();
                // The placeholder carries an empty display text and a new, empty customer object
                // as its tag, so code reading the tag never gets null for index 0.
                cmbCustomer.Items.Add(new ClsComboBoxItem("", new ClsCustomer()));

                List<ClsCustomer> custListe = new List<ClsCustomer>();

                ClsCustomer clsCus = new ClsCustomer();
                // The customer list comes from the database given by the configured connection
                // string; an empty result leaves only the placeholder.
                custListe = clsCus.GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);
                if (custListe.Count >= 1)
                {
                    ClsCustomer customer;
                    for (int i = 0; i <= custListe.Count - 1; i++)
                    {
                        customer = custListe[i];
                        // Each item's text is the customer's ToString() and its tag is the
                        // customer object itself, which ShowExistingCreditNote later compares by
                        // customer number.
                        cmbCustomer.Items.Add(new ClsComboBoxItem(customer.ToString(), customer));
                    }
                }
                cmbCustomer.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::LoadCustomersToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::LoadCustomersToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        } // LoadCustomersToComboBox

        /// <summary>
        /// LoadEmployeesToComboBox - Methode to load all employees to combo box.
        /// </summary>
        private void LoadEmployeesToComboBox()
        {
            // Employees are loaded only when the employees module is activated. Otherwise the box
            // is left exactly as it was (not even cleared) and the fact is logged.
            try
            {
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees) == true)
                {
                    cmbEmployee.Items.Clear();
                    // Like the customer box, index 0 is an empty entry whose tag is a blank
                    // employee, so every item's tag can be cast to ClsEmployee.
                    cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));

                    List<ClsEmployee> empListe = new List<ClsEmployee>();

                    ClsEmployee clsEmp = new ClsEmployee();
                    // Only active employees are listed, so a stored credit note whose employee is
                    // no longer active will not find a match and falls back to showing the name as
                    // text.
                    empListe = clsEmp.GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);
                    if (empListe.Count >= 1)
                    {
                        ClsEmployee employee;
                        for (int i = 0; i <= empListe.Count - 1; i++)
                        {
                            employee = empListe[i];
                            cmbEmployee.Items.Add(new ClsComboBoxItem(employee.ToString(), employee));
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmCreditNoteDetails::LoadEmployeesToComboBox()::Module employees is not activated. Content for combo box employees can not be loaded!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::LoadEmployeesToComboBox()::Error: Load of employees to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::LoadEmployeesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        } // LoadEmployeesToComboBox

        /// <summary>
        /// LoadProductsToComboBox - Methode to load all products to combo box.
        /// </summary>
        private void LoadProductsToComboBox()
        {
            // Products are collected into a temporary list first and added with a single AddRange,
            // which inserts them in one operation instead of one Add per product.
            try
            {
                cmbProduct.FormattingEnabled = false;
                cmbProduct.BeginUpdate();

                cmbProduct.Items.Clear();
                // Placeholder at index 0 with an empty product tag; ShowExistingCreditNote and
                // ShowNewCreditNote select this index to leave the product entry blank.
                cmbProduct.Items.Add(new ClsComboBoxItem("", new ClsProduct()));

                List<ClsProduct> productListe = new List<ClsProduct>();

                ClsProduct clsProduct = new ClsProduct();
                productListe = clsProduct.GetAllProducts(ClsGlobal.cConfig.ConnectionString);

                List<ClsComboBoxItem> tempItemsList = new List<ClsComboBoxItem>();

                if (productListe.Count >= 1)
                {
                    for (int i = 0; i <= productListe.Count - 1; i++)
                    {
                        tempItemsList.Add(new ClsComboBoxItem(productListe[i].ToString(), productListe[i]));
                    }

                    // AddRange runs only when at least one product exists; with zero products the
                    // box holds just the placeholder.
                    cmbProduct.Items.AddRange(tempItemsList.ToArray());
                }

                cmbProduct.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::LoadProductsToComboBox()::Error: Load of products to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::LoadProductsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        } // LoadProductsToComboBox

        /// <summary>
        /// LoadProductUnitsToComboBox - Methode to load all product units to combo box.
        /// </summary>
        private void LoadProductUnitsToComboBox()
        {
            // Unit list is rebuilt without BeginUpdate/EndUpdate; index 0 again is an empty entry
            // with a blank unit tag.
            try
            {
                cmbUnits.Items.Clear();
                cmbUnits.Items.Add(new ClsComboBoxItem("", new ClsProductUnit()));

                List<ClsProductUnit> productUnitsListe = new List<ClsProductUnit>();

                ClsProductUnit clsProdUnit = new ClsProductUnit();
                productUnitsListe = clsProdUnit.GetAllProductUnits(ClsGlobal.cConfig.ConnectionString);
                if (productUnitsListe.Count >= 1)
                {
                    ClsProductUnit productUnit;
                    for (int i = 0; i <= productUnitsListe.Count - 1; i++)
                    {
                        productUnit = productUnitsListe[i];
                        cmbUnits.Items.Add(new ClsComboBoxItem(productUnit.ToString(), productUnit));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::LoadProductUnitsToComboBox()::Error: Load of product units to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::LoadProductUnitsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        } // LoadProductUnitsToComboBox

        /// <summary>
        /// ShowExistingCreditNote - Method to show the data of a existing credit note.
        /// </summary>
        /// <param name="docCreditNote"></param>
        private void ShowExistingCreditNote(DocumentCreditNote docCreditNote)
        {
            // Copies a stored credit note into the form: header fields, status, employee and
            // customer selection, the positions list, totals and report text blocks. The combo
            // boxes must already be filled, because the employee and customer are found by
            // searching their items.
            try
            {
                ClsLog.Instance.LOG_3("frmCreditNoteDetails::ShowExistingCreditNote()::Existing credit note (" + docCreditNote.NumberCycle.ToString() + ") will be shown.", ClsGlobal.COMPONENT_CREDIT_NOTE);

                // The flag is true only while this method fills the controls; both the normal end
                // and the catch reset it, so an exception cannot leave it set.
                this._formLoaded = true;

                // The automatic number is shown only when positive; otherwise the text box keeps
                // its previous content.
                if (docCreditNote.UniqueNr > 0)
                    this.txtAutoCreditNoteNr.Text = docCreditNote.UniqueNr.ToString();

                if (docCreditNote.IsTraining == true)
                    lblCreatedImTrainingMode.Visible = true;
                else
                    lblCreatedImTrainingMode.Visible = false;

                // A small-company credit note cannot switch tax calculation, so the checkbox is
                // disabled, while its checked state is still taken from the document further down.
                if (docCreditNote.KindOfBill == ClsGlobal.KindOfBill.SmallCompany)
                    chkCalculateTax.Enabled = false;
                else
                    chkCalculateTax.Enabled = true;

                // Text and Tag are set together: the text is the readable number and the Tag keeps
                // the number-cycle object itself. Without a positive start number both stay
                // unchanged.
                if (docCreditNote.NumberCycle.StartNr > 0)
                {
                    txtCreditNoteNr.Text = docCreditNote.NumberCycle.ToString();
                    txtCreditNoteNr.Tag = docCreditNote.NumberCycle;
                }

                txtDate.Value = docCreditNote.Date;
                this.txtReferenceText.Text = docCreditNote.ReferenceText;

                // The cash checkbox and its label are hidden on this form, yet the checkbox still
                // mirrors the document's IsBar value.
                chkIsBar.Visible = false;
                lblIsBar.Visible = false;

                if (docCreditNote.IsBar == true)
                {
                    chkIsBar.Checked = true;
                }
                else
                {
                    chkIsBar.Checked = false;
                }

                // Get the status of the credit note and display it in the label.
                if (docCreditNote.IsCanceled == true)
                {
                    // Cancellation is checked first, so a note that is both canceled and paid
                    // shows as canceled. The three branches cover every combination, so exactly
                    // one status text and icon is always set.
                    lblCreditNoteStatus.Text = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteStatusCanceled"); // "Gutschrift wurde storniert."
                    lblCreditNoteStatus.ForeColor = Color.White;
                    pictureBoxBillStatus.Image = Properties.Resources.icoBillCanceled;
                }
                else if (docCreditNote.IsPaid == true && docCreditNote.IsCanceled == false)
                {
                    lblCreditNoteStatus.Text = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteStatusPaid"); // "Gutschrift wurde bezahlt."
                    lblCreditNoteStatus.ForeColor = Color.White;
                    pictureBoxBillStatus.Image = Properties.Resources.icoBillPaid;
                }
                else if (docCreditNote.IsPaid == false && docCreditNote.IsCanceled == false)
                {
                    lblCreditNoteStatus.Text = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteStatusOpen"); // "Gutschrift ist offen."
                    lblCreditNoteStatus.ForeColor = Color.White;
                    pictureBoxBillStatus.Image = Properties.Resources.icoBillOpen;
                }

                // The same found flag is reused for the employee search and, after a reset, for
                // the customer search.
                bool blnFound = false;
                ClsCustomer cCustomer;
                // Employee
                for (int i = 0; i < this.cmbEmployee.Items.Count && !blnFound; i++)
                {
                    // Every item's tag is a ClsEmployee, including the placeholder, so this cast
                    // holds for all items that LoadEmployeesToComboBox added.
                    ClsEmployee objEmployee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[i]).Tag;
                    if (objEmployee.EmployeeNr == docCreditNote.Employee.EmployeeNr)
                    {
                        // The match is detected by employee number, but the index is looked up by
                        // the employee's display text. If no item has exactly that text,
                        // FindStringExact returns -1 and the selection is cleared.
                        cmbEmployee.SelectedIndex = cmbEmployee.FindStringExact(docCreditNote.Employee.ToString());
                        blnFound = true;
                    }
                }
                if (!blnFound)
                {
                    // When no listed employee matches (for example because the module is off or
                    // the employee is inactive), the name is written into the box as free text.
                    cmbEmployee.Text = docCreditNote.Employee.WholeName;
                }

                chkCalculateTax.Checked = docCreditNote.CalculateTaxActiv;

                // The rebate flags are copied into form fields so that later position calculations
                // on this form use the document's own settings.
                _useCustomerRebatte = docCreditNote.UseCustomerRebatte;
                _useProductRebatte = docCreditNote.UseProductRebatte;

                // Customer
                blnFound = false;
                // The receiver is cast to ClsCustomer and shown in the customer detail fields
                // before the combo box search, so these fields are filled even when no list entry
                // matches.
                cCustomer = (ClsCustomer)docCreditNote.Receiver;

                this.SetValuesToCustomerFields(cCustomer);

                for (int i = 0; i < this.cmbCustomer.Items.Count && !blnFound; i++)
                {
                    // A match needs a positive customer number on both sides, equal numbers, and
                    // Equal() agreeing. A receiver without a positive number never matches and
                    // falls through to the text path below.
                    ClsCustomer objCustomer = new ClsCustomer((ClsCustomer)((ClsComboBoxItem)cmbCustomer.Items[i]).Tag);
                    if (objCustomer.CustomerNr > 0 &&
                        cCustomer.CustomerNr > 0 &&
                        objCustomer.CustomerNr == cCustomer.CustomerNr &&
                        objCustomer.Equal(cCustomer))
                    {
                        cmbCustomer.SelectedIndex = i;
                        blnFound = true;
                    }
                }
                if (!blnFound)
                {
                    // An unmatched customer with a name is displayed as typed text; one with an
                    // empty name selects the placeholder at index 0.
                    if (cCustomer.CustomerName.Length > 0)
                    {
                        cmbCustomer.Text = cCustomer.CustomerName;
                    }
                    else
                    {
                        if (cmbCustomer.Items.Count > 0)
                            cmbCustomer.SelectedIndex = 0;
                    }
                }

                // Get the first selectable item for the product and units
                if (cmbProduct.Items.Count > 0) cmbProduct.SelectedIndex = 0;
                // Product and unit fall back to the placeholder so the position entry area starts
                // empty.
                if (cmbUnits.Items.Count > 0) cmbUnits.SelectedIndex = 0;

                txtProductDescription.Text = "";
                txtQuantity.Text = "0";
                txtSupplierProductNr.Text = "";
                // The N2 format gives two decimals with group separators in the current culture,
                // so zero shows as "0.00" in an English culture and 1234.5 as "1,234.50".
                txtPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtRebatte.Text = "0";
                // The tax percent field is preset from the configured normal tax rate rather than
                // from any position of the document.
                txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                txtPositionPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionRebatte.Text = "0";
                txtPositionNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));

                // Products in the list view
                this.SetCreditNoteRowsToListView(docCreditNote.DocumentPositions);

                // Totals come from the document's stored amounts, converted to decimal and
                // formatted with two decimals.
                txtEndBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(docCreditNote.TotalBruttoAmount));
                txtEndNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(docCreditNote.TotalNettoAmount));
                txtEndTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal(docCreditNote.TotalTaxAmount));

                //// Textblock of the report
                txtNameForReport.Text = docCreditNote.TextBlock.ReportName;
                // Subject, payment terms and footer are assigned as RTF; markup that the rich text
                // box cannot parse throws and ends up in the catch below.
                this.txtReportSubjectText.Rtf = docCreditNote.TextBlock.Subject;
                this.txtReportPaymentTerms.Rtf = docCreditNote.TextBlock.PaymentTerms;
                this.txtReportFooterText.Rtf = docCreditNote.TextBlock.Footer;

                this._formLoaded = false;

                ClsLog.Instance.LOG_3("frmCreditNoteDetails::ShowExistingCreditNote()::Existing credit note data are presented.", ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::ShowExistingCreditNote()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::ShowExistingCreditNote():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);

                this._formLoaded = false;
            }
        } // ShowExistingCreditNote

        /// <summary>
        ///	GetTypeOfNewCreditNote - Get the type of the new credit note depends on the 
        ///	flag small_company_low_in_use.
        /// </summary>
        /// <returns></returns>
        private ClsGlobal.KindOfBill GetTypeOfNewCreditNote()
        {
            // Starting value that is returned when the configuration read throws.
            ClsGlobal.KindOfBill retKindOfBill = ClsGlobal.KindOfBill.None;
            try
            {
                // Small-company mode in the configuration makes every new credit note a
                // SmallCompany one; if reading the configuration throws, None is returned.
                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse == true)
                    retKindOfBill = ClsGlobal.KindOfBill.SmallCompany;
                else
                    retKindOfBill = ClsGlobal.KindOfBill.BruttoBill;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::GetTypeOfNewCreditNote()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::GetTypeOfNewCreditNote():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
            return retKindOfBill;
        } // GetTypeOfNewCreditNote

        /// <summary>
        /// ShowNewCreditNote - Methode to show the data of a new credit note.
        /// </summary>
        /// <param name="docCreditNote"></param>
        private void ShowNewCreditNote(DocumentCreditNote docCreditNote)
        {
            // Prepares the form for a credit note that has not been saved yet: the status shows as
            // new, the selections point to the empty entries, and all amounts are zero.
            try
            {
                ClsLog.Instance.LOG_3("frmCreditNoteDetails::ShowNewCreditNote()::New credit note (" + docCreditNote.NumberCycle.ToString() + ") will be shown.", ClsGlobal.COMPONENT_CREDIT_NOTE);

                this._formLoaded = true;

                chkIsBar.Visible = false;
                lblIsBar.Visible = false;

                // As for existing notes, only a positive automatic number is written; otherwise
                // the field keeps its previous text.
                if (docCreditNote.UniqueNr > 0)
                    this.txtAutoCreditNoteNr.Text = docCreditNote.UniqueNr.ToString();

                lblCreditNoteStatus.Text = ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteStatusNew"); // "Neue Gutschrift.";
                pictureBoxBillStatus.Image = Properties.Resources.icoBillOpen;

                // A new credit note takes its kind from the configuration, not from the object
                // passed in; SmallCompany disables the tax checkbox below.
                docCreditNote.KindOfBill = this.GetTypeOfNewCreditNote();
                // This first assignment is followed by a later one from the document's
                // CalculateTaxActiv, which decides the final checked state.
                chkCalculateTax.Checked = false;

                if (docCreditNote.KindOfBill == ClsGlobal.KindOfBill.SmallCompany)
                    chkCalculateTax.Enabled = false;
                else
                    chkCalculateTax.Enabled = true;

                // Text and Tag are set together so the Tag holds the number cycle that the
                // displayed number came from.
                if (docCreditNote.NumberCycle.StartNr > 0)
                {
                    txtCreditNoteNr.Text = docCreditNote.NumberCycle.ToString();
                    txtCreditNoteNr.Tag = docCreditNote.NumberCycle;
                }
                txtDate.Value = docCreditNote.Date;
                // For a new note the reference text box is filled from the document's external
                // order number, not from its reference text.
                this.txtReferenceText.Text = docCreditNote.ExternalOrderNumber;

                // The placeholder entries are selected, so no employee or customer is preselected
                // for a new note.
                if (cmbEmployee.Items.Count > 0) cmbEmployee.SelectedIndex = 0;
                if (cmbCustomer.Items.Count > 0) cmbCustomer.SelectedIndex = 0;

                chkCalculateTax.Checked = docCreditNote.CalculateTaxActiv;
                this._useCustomerRebatte = docCreditNote.UseCustomerRebatte;
                this._useProductRebatte = docCreditNote.UseProductRebatte;

                if (cmbProduct.Items.Count > 0) cmbProduct.SelectedIndex = 0;
                if (cmbUnits.Items.Count > 0) cmbUnits.SelectedIndex = 0;

                txtProductDescription.Text = "";
                txtQuantity.Text = "0";
                txtSupplierProductNr.Text = "";
                txtPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtRebatte.Text = "0";
                txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                txtPositionPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionRebatte.Text = "0";
                txtPositionNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtPositionBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));

                // A new note's totals start at zero instead of being read from the document.
                txtEndBruttoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtEndNettoPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));
                txtEndTaxPrice.Text = String.Format("{0:N2}", Convert.ToDecimal("0"));

                //// Textblock of the report
                txtNameForReport.Text = docCreditNote.TextBlock.ReportName;
                this.txtReportFooterText.Rtf = docCreditNote.TextBlock.Footer;
                this.txtReportPaymentTerms.Rtf = docCreditNote.TextBlock.PaymentTerms;
                this.txtReportSubjectText.Rtf = docCreditNote.TextBlock.Subject;

                // This check works on the form's current credit note object, not on the parameter:
                // an employee whose automatic number is -1 also gets -1 as its employee number.
                if (currentCreditNoteObject.Employee.AutoEmployeeNr == -1)
                {
                    currentCreditNoteObject.Employee.EmployeeNr = -1;
                }

                this._formLoaded = false;

                ClsLog.Instance.LOG_3("frmCreditNoteDetails::ShowNewCreditNote()::New credit note data are presented.", ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::ShowNewCreditNote()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::ShowNewCreditNote():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);

                this._formLoaded = false;
            }
        } // ShowNewCreditNote

        /// <summary>
        /// OnDocumentPositionChanged - Method to call if document positions changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDocumentPositionChanged(object sender, DocumentChangedEventArgs e)
        {
            // Handles a change of the document's positions by adopting the document from the event
            // as the form's current credit note, then rebuilding the list view and the three total
            // fields from it.
            try
            {
                ClsLog.Instance.LOG_1("frmCreditNoteDetails::OnDocumentPositionChanged()::Document positions changed. The table will be updated.", ClsGlobal.COMPONENT_CREDIT_NOTE);

                // The event's document replaces the form's current object; if it is not a
                // DocumentCreditNote, the cast throws and the list and totals stay as they were.
                currentCreditNoteObject = (DocumentCreditNote)e.Doc;

                this.SetCreditNoteRowsToListView(currentCreditNoteObject.DocumentPositions);
                lvCreditNoteRows.RefreshObject(lvCreditNoteRows);

                ClsLog.Instance.LOG_1("frmCreditNoteDetails::OnDocumentPositionChanged()::Document positions changed. The total amounts will be updated.", ClsGlobal.COMPONENT_CREDIT_NOTE);

                // The totals are formatted directly with N2 here, without the Convert.ToDecimal
                // used when a note is first shown.
                txtEndNettoPrice.Text = String.Format("{0:N2}", currentCreditNoteObject.TotalNettoAmount);
                txtEndTaxPrice.Text = String.Format("{0:N2}", currentCreditNoteObject.TotalTaxAmount);
                txtEndBruttoPrice.Text = String.Format("{0:N2}", currentCreditNoteObject.TotalBruttoAmount);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::OnDocumentPositionChanged()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::OnDocumentPositionChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        } // OnDocumentPositionChanged

        /// <summary>
        /// OnDocumentNumberCycleChanged - Method to call if the document number cycle changed.
        /// </summary>
        /// <param name="e"></param>
        private void OnDocumentNumberCycleChanged(object sender, DocumentNumberCycleChangedEventArgs e)
        {
            // Keeps the number field in step when the document's number cycle changes: the text
            // shows the new number and the Tag holds the new cycle object, matching how the
            // display methods fill both.
            try
            {
                txtCreditNoteNr.Text = e.NumberCycle.ToString();
                txtCreditNoteNr.Tag = e.NumberCycle;

                // The log message is built from the text box after the update, so it records the
                // number that is now shown.
                ClsLog.Instance.LOG_1("frmCreditNoteDetails::OnDocumentNumberCycleChanged()::Bill number changed by user. Following credit note will be currently used: " + txtCreditNoteNr.Text, ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditNoteDetails::OnDocumentNumberCycleChanged()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::OnDocumentNumberCycleChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        } // OnDocumentNumberCycleChanged
    } // frmCreditNoteDetails
} // Calmeto
