/*
 * Runs a six-page setup wizard that loads the current settings from ClsGlobal.cConfig into the
 * inputs, lets the user page through them, and writes them back on save. The constructor builds
 * the controls, attaches tooltips and calls InitForm, which fills every input and shows page 0.
 * Only one page at a time lives in mainPanel; CurrentPage and NextPage drive ShowPage, which parks
 * the outgoing page in panelControls hidden and undocked, and docks the incoming one into
 * mainPanel. Save is enabled only on the last page. cmdSave_Click first runs CheckData, which can
 * send the user back to an earlier page. If the data passes, it updates the config object, number
 * cycles, text blocks and reminders, then commits the config inside one OleDb transaction and
 * closes the form.
 */
using System;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    public partial class frmGuidedConfigScreen : AlgoForm
    {
        /// <summary>
        /// Index of the page now docked in mainPanel; -1 until the first ShowPage, so that call
        /// finds no outgoing page to park.
        /// </summary>
        private int CurrentPage { get; set; }
        /// <summary>
        /// Index of the page ShowPage should display next; the Next and Previous handlers and
        /// CheckData set it right before calling ShowPage.
        /// </summary>
        private int NextPage { get; set; }
        /// <summary>
        /// Page indices 0 to 5; each value N selects guidedPage_N in ShowPage. These are plain
        /// instance fields, not constants, so they must not be reassigned.
        /// </summary>
        private int FIRST_PAGE = 0;
        private int SECOND_PAGE = 1;
        private int THIRD_PAGE = 2;
        private int FOURTH_PAGE = 3;
        private int FIVETH_PAGE = 4;
        private int SIXTH_PAGE = 5;

        public frmGuidedConfigScreen()
        {
            // InitializeComponent must run first, because every statement below reads controls it
            // creates.
            InitializeComponent();

            //apply user settings
            if (ClsGlobal.cConfig.FullScreenMode)
                WindowState = System.Windows.Forms.FormWindowState.Maximized;

            // A single balloon tooltip serves the whole form: it appears after a 1000 ms hover and
            // only while the form is active, since ShowAlways is false.
            ToolTip ToolTip1 = new ToolTip();
            ToolTip1.IsBalloon = true;
            ToolTip1.InitialDelay = 1000;
            ToolTip1.ShowAlways = false;
            ToolTip1.UseFading = true;
            ToolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;

            // Each input and its label get the same text, so hovering over either one shows the
            // hint.
            ToolTip1.SetToolTip(txtBankName, "Die Name Ihrer Bank. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblBankName, "Die Name Ihrer Bank. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtBIC, "Ihr BIC. Diese Information wird in der Fußzeile Ihrer Druckvorlagen angezeigt.");
            ToolTip1.SetToolTip(lblBIC, "Ihr BIC. Diese Information wird in der Fußzeile Ihrer Druckvorlagen angezeigt.");
            ToolTip1.SetToolTip(txtCompanyAddress, "Die Adresse Ihres Unternehmens. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyAddress, "Die Adresse Ihres Unternehmens. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtCompanyFax, "Ihre Fax-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyFax, "Ihre Fax-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtCompanyID, "Wenn Ihr Unternehmen im Firmenbuch eingetragen ist, geben Sie hier Ihre Firmenbuchnummer ein. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyId, "Wenn Ihr Unternehmen im Firmenbuch eingetragen ist, geben Sie hier Ihre Firmenbuchnummer ein. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtCompanyMail, "Ihre E-Mail Adresse, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyMail, "Ihre E-Mail Adresse, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtCompanyMobile, "Ihre Handy-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyMobile, "Ihre Handy-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtCompanyOwner, "Die Name des Inhabers. Notwendig nur wenn Ihr Unternehmen nicht im Firmenbuch eingetragen ist. Im Firmenbuch eingetragene Unternehmen sollen das Feld leer lassen. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyOwner, "Die Name des Inhabers. Notwendig nur wenn Ihr Unternehmen nicht im Firmenbuch eingetragen ist. Im Firmenbuch eingetragene Unternehmen sollen das Feld leer lassen. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtCompanyPhone, "Ihre Festnetz-Telefon-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyPhone, "Ihre Festnetz-Telefon-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtCompanyPlace, "Ort. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyPlace, "Ort. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtCompanyWeb, "Ihre Webadresse, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyWeb, "Ihre Webadresse, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtCompanyZip, "PLZ. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyZip, "PLZ. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtFirmenname, "Die Name Ihres Unternehmens. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblCompanyName, "Die Name Ihres Unternehmens. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(txtIBAN, "Ihr IBAN. Diese Information wird in der Fußzeile Ihrer Druckvorlagen angezeigt.");
            ToolTip1.SetToolTip(lblIBAN, "Ihr IBAN. Diese Information wird in der Fußzeile Ihrer Druckvorlagen angezeigt.");
            ToolTip1.SetToolTip(txtPaymentTermBill, "Zahlungsbedingungen für Ihre Rechnungen. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Rechnungen dargestellt.");
            ToolTip1.SetToolTip(lblPaymentTermBill, "Zahlungsbedingungen für Ihre Rechnungen. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Rechnungen dargestellt.");
            ToolTip1.SetToolTip(txtPaymentTermGutschrift, "Zahlungsbedingungen für Ihre Gutschriften. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Gutschriften dargestellt.");
            ToolTip1.SetToolTip(lblPaymentTermGutschrift, "Zahlungsbedingungen für Ihre Gutschriften. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Gutschriften dargestellt.");
            ToolTip1.SetToolTip(txtPaymentTermOffer, "Zahlungsbedingungen für Ihre Angebote. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Angeboten dargestellt.");
            ToolTip1.SetToolTip(lblPaymentTermOffer, "Zahlungsbedingungen für Ihre Angebote. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Angeboten dargestellt.");
            ToolTip1.SetToolTip(txtSkontoDefaultTimeOfPayment, "Standard Skonto-Zahlungsfrist für Ihr Unternehmen. Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier den Standardwert für Skonto-Zahlungsfrist eintragen. Diesen Wert können Sie überschreiben und pro Kunden einstellen.");
            ToolTip1.SetToolTip(lblSkontoDefaultTimeOfPayment, "Standard Skonto-Zahlungsfrist für Ihr Unternehmen. Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier den Standardwert für Skonto-Zahlungsfrist eintragen. Diesen Wert können Sie überschreiben und pro Kunden einstellen.");
            ToolTip1.SetToolTip(txtSkontoStandard, "Standard Skonto-Wert in Prozenten. Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier den Standard-Skonto-Wert eintragen z.B. 3%. Diesen Wert können Sie überschreiben und pro Kunden einstellen.");
            ToolTip1.SetToolTip(lblSkontoStandard, "Standard Skonto-Wert in Prozenten. Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier den Standard-Skonto-Wert eintragen z.B. 3%. Diesen Wert können Sie überschreiben und pro Kunden einstellen.");
            ToolTip1.SetToolTip(txtSmallCompanyLowText, "Wenn Sie der Kleinunternehmerregelung unterliegen, können Sie hier den Gesetzestext eintragen. Dieser Text wird auf Ihren gedruckten Rechnungen dargestellt.");
            ToolTip1.SetToolTip(lblSmallCompanyLowText, "Wenn Sie der Kleinunternehmerregelung unterliegen, können Sie hier den Gesetzestext eintragen. Dieser Text wird auf Ihren gedruckten Rechnungen dargestellt.");
            ToolTip1.SetToolTip(txtStartBillNr, "Geben Sie hier die Rechnungsnummer die vom Verlog bei Erstellung der ersten Rechnung verwendet wird.");
            ToolTip1.SetToolTip(lblStartBillNr, "Geben Sie hier die Rechnungsnummer die vom Verlog bei Erstellung der ersten Rechnung verwendet wird.");
            ToolTip1.SetToolTip(txtStartCustomerNr, "Geben Sie hier eine Nummer die vom Verlog bei Erstellung des ersten Kundendatensatzes als Kundennummer verwendet wird.");
            ToolTip1.SetToolTip(lblStartCustomerNr, "Geben Sie hier eine Nummer die vom Verlog bei Erstellung des ersten Kundendatensatzes als Kundennummer verwendet wird.");
            ToolTip1.SetToolTip(txtStartProductNr, "Geben Sie hier eine Nummer die vom Verlog bei Erstellung des ersten Produktdatensatzes als Produktnummer verwendet wird.");
            ToolTip1.SetToolTip(lblStartProductNr, "Geben Sie hier eine Nummer die vom Verlog bei Erstellung des ersten Produktdatensatzes als Produktnummer verwendet wird.");
            ToolTip1.SetToolTip(txtSubjectBill, "Betreff für Ihre Rechnungen. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Rechnungen oberhalb Ihrer Rechnungspositionen dargestellt.");
            ToolTip1.SetToolTip(lblSubjectBill, "Betreff für Ihre Rechnungen. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Rechnungen oberhalb Ihrer Rechnungspositionen dargestellt.");
            ToolTip1.SetToolTip(txtSubjectGutschrift, "Betreff für Ihre Gutschriften. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Gutschriften oberhalb Ihrer Gutschriftspositionen dargestellt.");
            ToolTip1.SetToolTip(lblSubjectGutschrift, "Betreff für Ihre Gutschriften. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Gutschriften oberhalb Ihrer Gutschriftspositionen dargestellt.");
            ToolTip1.SetToolTip(txtSubjectOffer, "Betreff für Ihre Angebote. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Angeboten oberhalb Ihrer Angebotspositionen dargestellt.");
            ToolTip1.SetToolTip(lblSubjectOffer, "Betreff für Ihre Angebote. Diese Information wird sowohl im Programm als auch auf den ausgedruckten Angeboten oberhalb Ihrer Angebotspositionen dargestellt.");
            ToolTip1.SetToolTip(txtUstId, "Ust-ID z.B. ATU12345678. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(lblUstId, "Ust-ID z.B. ATU12345678. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
            ToolTip1.SetToolTip(chkActivateLow19, "Wenn Sie manche Ihrer Rechnungen nach dem Gesetz 'Übergang der Steuerschuld' erstellen, können Sie hier die Option aktivieren die das Erstellen solcher Rechnungen ermöglicht.");
            ToolTip1.SetToolTip(lblActivateLow19, "Wenn Sie manche Ihrer Rechnungen nach dem Gesetz 'Übergang der Steuerschuld' erstellen, können Sie hier die Option aktivieren die das Erstellen solcher Rechnungen ermöglicht.");
            ToolTip1.SetToolTip(chkLow19InUse, "Wenn Sie viele Ihrer Rechnungen nach dem Gesetz 'Übergang der Steuerschuld' erstellen, können Sie hier die Option aktivieren die das standardmässige Erstellung solcher Rechnungen ermöglicht.");
            ToolTip1.SetToolTip(lblLow19InUse, "Wenn Sie viele Ihrer Rechnungen nach dem Gesetz 'Übergang der Steuerschuld' erstellen, können Sie hier die Option aktivieren die das standardmässige Erstellung solcher Rechnungen ermöglicht.");
            ToolTip1.SetToolTip(chkShowSkontoInBill, "Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier die Anzeige des Skontos in Ihren Rechnungen aktivieren.");
            ToolTip1.SetToolTip(lblShowSkontoInRechnung, "Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier die Anzeige des Skontos in Ihren Rechnungen aktivieren.");
            ToolTip1.SetToolTip(chkSkontoActivated, "Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier die Option aktivieren, damit Verlog den Skonto berechnen und berücksichtigen kann.");
            ToolTip1.SetToolTip(lblSkontoInUse, "Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier die Option aktivieren, damit Verlog den Skonto berechnen und berücksichtigen kann.");
            ToolTip1.SetToolTip(chkSmallCompanyInUse, "Wenn Sie der Kleinunternehmerregelung unterliegen, dann aktivieren Sie diese Option damit Verlog für Sie die Netto Rechnungen automatisch erstellen kann.");
            ToolTip1.SetToolTip(lblSmallCompanyInUse, "Wenn Sie der Kleinunternehmerregelung unterliegen, dann aktivieren Sie diese Option damit Verlog für Sie die Netto Rechnungen automatisch erstellen kann.");

            // Runs last, after the tooltips, so that the controls already exist when InitForm
            // fills them and shows page 0.
            InitForm();
        }

        /// <summary>
        /// Presets every wizard control from ClsGlobal.cConfig and shows the welcome page; it must
        /// run before any navigation, because it sets the -1 start state that ShowPage relies on.
        /// </summary>
        private void InitForm()
        {
            // Overrides the caption text set in InitializeComponent for the closing page.
            lblLastPageTitel.Text = "Einrichtung abschließen";

            // Builds the closing text at runtime with Environment.NewLine, joining the save hint,
            // the note that settings stay editable, a support note and a closing wish.
            lblLastPageDescription.Text = "Mit dem Klick auf die Schaltfläche 'SPEICHERN' wird Ihre neue Rechnungssoftware eingerichtet." + Environment.NewLine +
                "Ihre Einstellungen können Sie jederzeit in der Maske 'Konfiguration' ändern." + Environment.NewLine + Environment.NewLine +
                "Bei Fragen können Sie sich jederzeit mit unserem Support(support@rechnung.example) in Verbindung setzen. Wir helfen Ihnen gerne weiter." + Environment.NewLine +
                "Viel Erfolg mit Ihrer neuen Rechnungssoftware.";

            // Save stays disabled until cmdNextPage_Click reaches the last page, so the user has
            // to page through the whole wizard at least once.
            cmdSave.Enabled = false;

            // Starting at -1 makes the first ShowPage match no outgoing branch, so it only docks
            // guidedPage_0.
            CurrentPage = -1;
            NextPage = FIRST_PAGE;
            ShowPage();

            // The numeric defaults are shown as text. cmdSave_Click parses them back only when
            // skonto is enabled and IsNumeric accepts the text.
            txtSkontoDefaultTimeOfPayment.Text =
                ClsGlobal.cConfig.SkontoDefaultTimeForPayment.ToString();
            txtSkontoStandard.Text =
                ClsGlobal.cConfig.SkontoDefaultPercentValue.ToString();

            txtSmallCompanyLowText.Text = ClsGlobal.cConfig.SmallCompanyLowText;
            txtUstId.Text = ClsGlobal.cConfig.CompanyUstId;

            //preset checkboxes
            chkShowSkontoInBill.Checked = ClsGlobal.cConfig.ShowSkontoAmountInBill;
            // Setting Checked here raises CheckedChanged only when the value actually changes from
            // false; the explicit Enabled blocks below cover the unchanged case.
            chkSkontoActivated.Checked = ClsGlobal.cConfig.IsSkontoActivated;
            chkSmallCompanyInUse.Checked = ClsGlobal.cConfig.IsSmallCompanyLowInUse;
            chkActivateLow19.Checked = ClsGlobal.cConfig.ActivateLow19;
            chkLow19InUse.Checked = ClsGlobal.cConfig.UseLow19;

            txtBankName.Text = ClsGlobal.cConfig.CompanyBankName;
            txtBIC.Text = ClsGlobal.cConfig.CompanyBankBic;
            txtFirmenname.Text = ClsGlobal.cConfig.CompanyName;
            txtCompanyOwner.Text = ClsGlobal.cConfig.CompanyOwner;
            txtIBAN.Text = ClsGlobal.cConfig.CompanyBankIban;
            txtCompanyAddress.Text = ClsGlobal.cConfig.CompanyAddress;
            txtCompanyFax.Text = ClsGlobal.cConfig.CompanyFax;
            txtCompanyMail.Text = ClsGlobal.cConfig.CompanyMail;
            txtCompanyMobile.Text = ClsGlobal.cConfig.CompanyMobile;
            txtCompanyPhone.Text = ClsGlobal.cConfig.CompanyPhone;
            txtCompanyPlace.Text = ClsGlobal.cConfig.CompanyPlace;
            txtCompanyWeb.Text = ClsGlobal.cConfig.CompanyWeb;
            txtCompanyZip.Text = ClsGlobal.cConfig.CompanyZip;
            txtUstId.Text = ClsGlobal.cConfig.CompanyUstId;
            txtCompanyID.Text = ClsGlobal.cConfig.CompanyId;

            // Mirrors chkSkontoActivated_CheckedChanged for the initial state. When the config
            // value is false, no event fires, and the skonto inputs would otherwise stay enabled.
            if (chkSkontoActivated.Checked)
            {
                txtSkontoDefaultTimeOfPayment.Enabled = true;
                txtSkontoStandard.Enabled = true;
                chkShowSkontoInBill.Enabled = true;
            }
            else
            {
                txtSkontoDefaultTimeOfPayment.Enabled = false;
                txtSkontoStandard.Enabled = false;
                chkShowSkontoInBill.Enabled = false;
            }

            // Same reason as above: the legal-text box is enabled only while chkSmallCompanyInUse
            // is checked, even if no CheckedChanged event fired.
            if (chkSmallCompanyInUse.Checked)
                txtSmallCompanyLowText.Enabled = true;
            else
                txtSmallCompanyLowText.Enabled = false;

            // Picks the start numbers for the three cycle kinds. When several cycles share a kind,
            // the last one wins; a kind with no cycle leaves its box empty, and CheckData then
            // rejects an empty start bill number.
            foreach (ClsNumberCycles cycle in ClsGlobal.cConfig.NumberCyclesArray)
            {
                if (cycle.KindOfDocument == Documents.Rechnung)
                    txtStartBillNr.Text = cycle.StartNr.ToString();
                if (cycle.KindOfDocument == Documents.Kunden)
                    txtStartCustomerNr.Text = cycle.StartNr.ToString();
                if (cycle.KindOfDocument == Documents.Artikel)
                    txtStartProductNr.Text = cycle.StartNr.ToString();
            }

            // Loads subject and payment terms for three kinds. The offer boxes are filled from the
            // Auftrag entry, while cmdSave_Click writes the offer boxes back to both Auftrag and
            // Angebot.
            foreach (ClsTextBlocks text in ClsGlobal.cConfig.TextBlocksArray)
            {
                if (text.KindOfDocument == Documents.Rechnung)
                {
                    txtSubjectBill.Text = text.Subject;
                    txtPaymentTermBill.Text = text.PaymentTerms;
                }
                if (text.KindOfDocument == Documents.Auftrag)
                {
                    txtSubjectOffer.Text = text.Subject;
                    txtPaymentTermOffer.Text = text.PaymentTerms;
                }
                if (text.KindOfDocument == Documents.Gutschrift)
                {
                    txtSubjectGutschrift.Text = text.Subject;
                    txtPaymentTermGutschrift.Text = text.PaymentTerms;
                }
            }

            // The combo holds ClsCountry objects, so the matching below compares their ToString
            // text with the stored country string.
            foreach (ClsCountry country in ClsGlobal.cConfig.CountryArray)
            {
                cmbCountry.Items.Add(country);
            }

            // Stops at the first item whose text equals cConfig.Country. FindStringExact then
            // finds that entry by its display text, ignoring case.
            bool found = false;
            found = false;
            for (int i = 0; i < cmbCountry.Items.Count && !found; i++)
            {
                if (cmbCountry.Items[i].ToString().Equals(ClsGlobal.cConfig.Country))
                {
                    cmbCountry.SelectedIndex = cmbCountry.FindStringExact(ClsGlobal.cConfig.Country);
                    found = true;
                }
            }
            // A stored country that is not in CountryArray is added as a plain string and
            // selected, so the saved value is always shown and stays selectable.
            if (!found)
            {
                cmbCountry.Items.Add(ClsGlobal.cConfig.Country);
                cmbCountry.SelectedIndex = cmbCountry.Items.IndexOf(ClsGlobal.cConfig.Country);
            }
        }

        /// <summary>
        /// Swaps pages in two steps. The first chain uses CurrentPage to hide, undock and move one
        /// page into panelControls; Controls.Add re-parents a control, taking it out of mainPanel.
        /// The second chain uses NextPage to dock the chosen page into mainPanel, set the header
        /// text and focus its first input. Because only CurrentPage decides the outgoing branch,
        /// any jump is possible, for example from 5 back to 1 in CheckData.
        /// </summary>
        private void ShowPage()
        {
            // Layout is suspended so that re-parenting and docking cause a single layout pass at
            // ResumeLayout, not one per change.
            this.SuspendLayout();

            // With CurrentPage still -1 on the first call, none of these branches match and
            // nothing is parked.
            if (CurrentPage == FIRST_PAGE)
            {
                guidedPage_0.Visible = false;
                guidedPage_0.Dock = DockStyle.None;
                panelControls.Controls.Add(guidedPage_1);
            }
            else if (CurrentPage == SECOND_PAGE)
            {
                guidedPage_1.Visible = false;
                guidedPage_1.Dock = DockStyle.None;
                panelControls.Controls.Add(guidedPage_2);
            }
            else if (CurrentPage == THIRD_PAGE)
            {
                guidedPage_2.Visible = false;
                guidedPage_2.Dock = DockStyle.None;
                panelControls.Controls.Add(guidedPage_3);
            }
            else if (CurrentPage == FOURTH_PAGE)
            {
                guidedPage_3.Visible = false;
                guidedPage_3.Dock = DockStyle.None;
                panelControls.Controls.Add(guidedPage_4);
            }
            else if (CurrentPage == FIVETH_PAGE)
            {
                guidedPage_4.Visible = false;
                guidedPage_4.Dock = DockStyle.None;
                panelControls.Controls.Add(guidedPage_5);
            }
            else if (CurrentPage == SIXTH_PAGE)
            {
                guidedPage_5.Visible = false;
                guidedPage_5.Dock = DockStyle.None;
                panelControls.Controls.Add(guidedPage_5);
            }

            // CurrentPage is updated inside each branch, so after this call it always equals the
            // page that is actually shown.
            if (NextPage == FIRST_PAGE)
            {
                CurrentPage = FIRST_PAGE;
                mainPanel.Controls.Add(guidedPage_0);
                guidedPage_0.Dock = DockStyle.Fill;
                lblScreenDescription.Text = "Konfigurationsassistent";
                guidedPage_0.Visible = true;
            }
            else if (NextPage == SECOND_PAGE)
            {
                CurrentPage = SECOND_PAGE;
                mainPanel.Controls.Add(guidedPage_1);
                guidedPage_1.Dock = DockStyle.Fill;
                lblScreenDescription.Text = "Konfigurationsassistent - Unternehmensdaten";
                guidedPage_1.Visible = true;
                txtFirmenname.Focus();
            }
            else if (NextPage == THIRD_PAGE)
            {
                CurrentPage = THIRD_PAGE;
                mainPanel.Controls.Add(guidedPage_2);
                guidedPage_2.Dock = DockStyle.Fill;
                lblScreenDescription.Text = "Konfigurationsassistent - Kontaktdaten";
                guidedPage_2.Visible = true;
                txtCompanyPhone.Focus();
            }
            else if (NextPage == FOURTH_PAGE)
            {
                CurrentPage = FOURTH_PAGE;
                mainPanel.Controls.Add(guidedPage_3);
                guidedPage_3.Dock = DockStyle.Fill;
                lblScreenDescription.Text = "Konfigurationsassistent - Rechnungsdaten";
                guidedPage_3.Visible = true;
                txtStartBillNr.Focus();
            }
            else if (NextPage == FIVETH_PAGE)
            {
                CurrentPage = FIVETH_PAGE;
                mainPanel.Controls.Add(guidedPage_4);
                guidedPage_4.Dock = DockStyle.Fill;
                lblScreenDescription.Text = "Konfigurationsassistent - Texte";
                guidedPage_4.Visible = true;
                txtSubjectBill.Focus();
            }
            else
            {
                // Catches SIXTH_PAGE and any value not matched above, so every NextPage outside 0
                // to 4 shows the closing page.
                CurrentPage = SIXTH_PAGE;
                mainPanel.Controls.Add(guidedPage_5);
                guidedPage_5.Dock = DockStyle.Fill;
                lblScreenDescription.Text = "Konfigurationsassistent - Abschluß";
                guidedPage_5.Visible = true;
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// Moves forward one page. On the last page the click does nothing; stepping from page 4 to
        /// 5 also swaps the button states so that only Save remains.
        /// </summary>
        private void cmdNextPage_Click(object sender, EventArgs e)
        {
            // Guards the last page; without it ShowPage would re-dock guidedPage_5 with no change.
            if (CurrentPage != SIXTH_PAGE)
            {
                if (CurrentPage == -1)
                {
                    NextPage = FIRST_PAGE;
                }
                else if (CurrentPage == FIRST_PAGE)
                {
                    NextPage = SECOND_PAGE;
                }
                else if (CurrentPage == SECOND_PAGE)
                {
                    NextPage = THIRD_PAGE;
                }
                else if (CurrentPage == THIRD_PAGE)
                {
                    NextPage = FOURTH_PAGE;
                }
                else if (CurrentPage == FOURTH_PAGE)
                {
                    NextPage = FIVETH_PAGE;
                }
                else if (CurrentPage == FIVETH_PAGE)
                {
                    NextPage = SIXTH_PAGE;

                    // Next and Save are toggled together, so exactly one of them is enabled at the
                    // end of the wizard.
                    cmdNextPage.Enabled = false;
                    cmdSave.Enabled = true;
                }

                ShowPage();
            }
        }

        /// <summary>
        /// Moves back one page and does nothing on page 0. Leaving page 5 reverses the button swap
        /// from cmdNextPage_Click.
        /// </summary>
        private void cmdPreviousPage_Click(object sender, EventArgs e)
        {
            if (CurrentPage != FIRST_PAGE)
            {
                if (CurrentPage == SECOND_PAGE)
                {
                    NextPage = FIRST_PAGE;
                }
                else if (CurrentPage == THIRD_PAGE)
                {
                    NextPage = SECOND_PAGE;
                }
                else if (CurrentPage == FOURTH_PAGE)
                {
                    NextPage = THIRD_PAGE;
                }
                else if (CurrentPage == FIVETH_PAGE)
                {
                    NextPage = FOURTH_PAGE;
                }
                else if (CurrentPage == SIXTH_PAGE)
                {
                    NextPage = FIVETH_PAGE;

                    // Restores Next and disables Save, because the user is no longer on the
                    // closing page.
                    cmdNextPage.Enabled = true;
                    cmdSave.Enabled = false;
                }

                ShowPage();
            }
        }

        /// <summary>
        /// Keeps the three skonto inputs enabled only while skonto is checked; cmdSave_Click
        /// likewise writes them only in that state.
        /// </summary>
        private void chkSkontoActivated_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSkontoActivated.Checked)
            {
                txtSkontoDefaultTimeOfPayment.Enabled = true;
                txtSkontoStandard.Enabled = true;
                chkShowSkontoInBill.Enabled = true;
            }
            else
            {
                txtSkontoDefaultTimeOfPayment.Enabled = false;
                txtSkontoStandard.Enabled = false;
                chkShowSkontoInBill.Enabled = false;
            }
        }

        /// <summary>
        /// Links the legal-text box to the small-company checkbox; cmdSave_Click stores the text
        /// only while the box is checked.
        /// </summary>
        private void chkSmallCompanyInUse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSmallCompanyInUse.Checked)
                txtSmallCompanyLowText.Enabled = true;
            else
                txtSmallCompanyLowText.Enabled = false;
        }

        /// <summary>
        /// Validates the inputs, copies them into ClsGlobal.cConfig and its cycle, text-block and
        /// reminder lists, and then saves the config in one transaction. The form closes after
        /// either outcome; it stays open only when CheckData fails.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            ClsUtil Util = new ClsUtil();

            // When CheckData fails, it has already shown a message and moved the wizard back, so
            // nothing is written.
            if (CheckData())
            {
                // Company fields are stored trimmed. The footers built further down use the
                // untrimmed Text, so leading or trailing spaces appear there.
                ClsGlobal.cConfig.CompanyName = txtFirmenname.Text.Trim();
                ClsGlobal.cConfig.CompanyOwner = txtCompanyOwner.Text.Trim();
                ClsGlobal.cConfig.CompanyBankName = txtBankName.Text.Trim();
                ClsGlobal.cConfig.CompanyBankBic = txtBIC.Text.Trim();
                ClsGlobal.cConfig.CompanyBankIban = txtIBAN.Text.Trim();
                ClsGlobal.cConfig.CompanyAddress = txtCompanyAddress.Text.Trim();
                ClsGlobal.cConfig.CompanyFax = txtCompanyFax.Text.Trim();
                ClsGlobal.cConfig.CompanyMail = txtCompanyMail.Text.Trim();
                ClsGlobal.cConfig.CompanyMobile = txtCompanyMobile.Text.Trim();
                ClsGlobal.cConfig.CompanyPhone = txtCompanyPhone.Text.Trim();
                ClsGlobal.cConfig.CompanyPlace = txtCompanyPlace.Text.Trim();
                ClsGlobal.cConfig.CompanyWeb = txtCompanyWeb.Text.Trim();
                ClsGlobal.cConfig.CompanyZip = txtCompanyZip.Text.Trim();
                ClsGlobal.cConfig.CompanyUstId = txtUstId.Text.Trim();
                ClsGlobal.cConfig.CompanyId = txtCompanyID.Text.Trim();
                // The flag is always stored; the detail values below are updated only while it is
                // set.
                ClsGlobal.cConfig.IsSkontoActivated = chkSkontoActivated.Checked;

                if (chkSkontoActivated.Checked)
                {
                    // Non-numeric input leaves the stored default as it was; the empty else branch
                    // shows no message.
                    if (Util.IsNumeric(txtSkontoDefaultTimeOfPayment.Text))
                    {
                        ClsGlobal.cConfig.SkontoDefaultTimeForPayment =
                            int.Parse(txtSkontoDefaultTimeOfPayment.Text);
                    }
                    else
                    {
                    }

                    if (Util.IsNumeric(txtSkontoStandard.Text))
                    {
                        ClsGlobal.cConfig.SkontoDefaultPercentValue =
                            Double.Parse(txtSkontoStandard.Text);
                    }
                    else
                    {
                    }

                    // While skonto is off, the stored show-in-bill choice is kept, not cleared.
                    ClsGlobal.cConfig.ShowSkontoAmountInBill = chkShowSkontoInBill.Checked;
                }

                // The legal text is overwritten only while the option is on, so turning it off
                // keeps the old text for later.
                ClsGlobal.cConfig.IsSmallCompanyLowInUse = chkSmallCompanyInUse.Checked;
                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                    ClsGlobal.cConfig.SmallCompanyLowText = txtSmallCompanyLowText.Text;
                // Both checkboxes are stored as they stand; neither depends on the other here.
                ClsGlobal.cConfig.ActivateLow19 = chkActivateLow19.Checked;
                ClsGlobal.cConfig.UseLow19 = chkLow19InUse.Checked;

                //update number cycles
                foreach (ClsNumberCycles cycle in ClsGlobal.cConfig.NumberCyclesArray)
                {
                    if (cycle.KindOfDocument == Documents.Rechnung)
                    {
                        // No IsNumeric check here, because CheckData has already required a
                        // non-empty value that IsNumeric accepts.
                        cycle.StartNr = long.Parse(txtStartBillNr.Text);
                    }

                    if (cycle.KindOfDocument == Documents.Kunden)
                    {
                        // The customer and product start numbers are optional; non-numeric text
                        // keeps the old StartNr.
                        if (Util.IsNumeric(txtStartCustomerNr.Text))
                            cycle.StartNr = long.Parse(txtStartCustomerNr.Text);
                    }

                    if (cycle.KindOfDocument == Documents.Artikel)
                    {
                        if (Util.IsNumeric(txtStartProductNr.Text))
                            cycle.StartNr = long.Parse(txtStartProductNr.Text);
                    }

                    // Update runs for every cycle, including kinds not matched above, and it takes
                    // no connection or transaction, so the later Rollback is not passed to it.
                    cycle.Update();
                }

                //update text blocks
                foreach (ClsTextBlocks text in ClsGlobal.cConfig.TextBlocksArray)
                {
                    // Each kind gets the same footer pattern, "Bankverbindung: " plus bank name,
                    // then "; IBAN: ", then "; BIC: ". With bank "B", IBAN "I", BIC "C", company
                    // id "F" and an empty tax number, the footer is "Bankverbindung: B; IBAN: I;
                    // BIC: C", a newline, then "Firmenbuch-Nr.: F".
                    if (text.KindOfDocument == Documents.Rechnung)
                    {
                        text.Subject = txtSubjectBill.Text;
                        text.PaymentTerms = txtPaymentTermBill.Text;
                        text.Footer = "Bankverbindung: " + txtBankName.Text +
                            "; IBAN: " + txtIBAN.Text +
                            "; BIC: " + txtBIC.Text;
                        // The company id goes on a new line only when it is non-blank after
                        // trimming.
                        if (txtCompanyID.Text.Trim().Length > 0)
                            text.Footer += Environment.NewLine + "Firmenbuch-Nr.: " + txtCompanyID.Text;
                        // The tax number is appended with "; " to whatever line is last: the
                        // company-id line if one was added, otherwise the bank line.
                        if (txtUstId.Text.Trim().Length > 0)
                            text.Footer += "; Ust-Nr.: " + txtUstId.Text;
                    }

                    // The offer inputs are written to both the Auftrag and the Angebot entries, so
                    // both kinds share one subject and one set of payment terms.
                    if (text.KindOfDocument == Documents.Auftrag)
                    {
                        text.Subject = txtSubjectOffer.Text;
                        text.PaymentTerms = txtPaymentTermOffer.Text;
                        text.Footer = "Bankverbindung: " + txtBankName.Text +
                            "; IBAN: " + txtIBAN.Text +
                            "; BIC: " + txtBIC.Text;
                        if (txtCompanyID.Text.Trim().Length > 0)
                            text.Footer += Environment.NewLine + "Firmenbuch-Nr.: " + txtCompanyID.Text;
                        if (txtUstId.Text.Trim().Length > 0)
                            text.Footer += "; Ust-Nr.: " + txtUstId.Text;
                    }

                    if (text.KindOfDocument == Documents.Angebot)
                    {
                        text.Subject = txtSubjectOffer.Text;
                        text.PaymentTerms = txtPaymentTermOffer.Text;
                        text.Footer = "Bankverbindung: " + txtBankName.Text +
                            "; IBAN: " + txtIBAN.Text +
                            "; BIC: " + txtBIC.Text;
                        if (txtCompanyID.Text.Trim().Length > 0)
                            text.Footer += Environment.NewLine + "Firmenbuch-Nr.: " + txtCompanyID.Text;
                        if (txtUstId.Text.Trim().Length > 0)
                            text.Footer += "; Ust-Nr.: " + txtUstId.Text;
                    }

                    // Delivery notes and the two split kinds get only the footer; their subject
                    // and payment terms stay untouched.
                    if (text.KindOfDocument == Documents.Lieferschein)
                    {
                        text.Footer = "Bankverbindung: " + txtBankName.Text +
                            "; IBAN: " + txtIBAN.Text +
                            "; BIC: " + txtBIC.Text;
                        if (txtCompanyID.Text.Trim().Length > 0)
                            text.Footer += Environment.NewLine + "Firmenbuch-Nr.: " + txtCompanyID.Text;
                        if (txtUstId.Text.Trim().Length > 0)
                            text.Footer += "; Ust-Nr.: " + txtUstId.Text;
                    }

                    if (text.KindOfDocument == Documents.BILL_SPLIT_ARTIKELPOSITION)
                    {
                        text.Footer = "Bankverbindung: " + txtBankName.Text +
                            "; IBAN: " + txtIBAN.Text +
                            "; BIC: " + txtBIC.Text;
                        if (txtCompanyID.Text.Trim().Length > 0)
                            text.Footer += Environment.NewLine + "Firmenbuch-Nr.: " + txtCompanyID.Text;
                        if (txtUstId.Text.Trim().Length > 0)
                            text.Footer += "; Ust-Nr.: " + txtUstId.Text;
                    }

                    if (text.KindOfDocument == Documents.CREDIT_SPLIT_ARTIKELPOSITION)
                    {
                        text.Footer = "Bankverbindung: " + txtBankName.Text +
                            "; IBAN: " + txtIBAN.Text +
                            "; BIC: " + txtBIC.Text;
                        if (txtCompanyID.Text.Trim().Length > 0)
                            text.Footer += Environment.NewLine + "Firmenbuch-Nr.: " + txtCompanyID.Text;
                        if (txtUstId.Text.Trim().Length > 0)
                            text.Footer += "; Ust-Nr.: " + txtUstId.Text;
                    }

                    if (text.KindOfDocument == Documents.Gutschrift)
                    {
                        text.Subject = txtSubjectGutschrift.Text;
                        text.PaymentTerms = txtPaymentTermGutschrift.Text;
                        text.Footer = "Bankverbindung: " + txtBankName.Text +
                            "; IBAN: " + txtIBAN.Text +
                            "; BIC: " + txtBIC.Text;
                        if (txtCompanyID.Text.Trim().Length > 0)
                            text.Footer += Environment.NewLine + "Firmenbuch-Nr.: " + txtCompanyID.Text;
                        if (txtUstId.Text.Trim().Length > 0)
                            text.Footer += "; Ust-Nr.: " + txtUstId.Text;
                    }
                    // Called for every text block, whether or not a branch above changed it. Like
                    // cycle.Update, it gets no transaction.
                    text.Update();
                }

                //update reminder
                foreach (ClsReminder reminder in ClsGlobal.cConfig.ReminderConfigArray)
                {
                    // Reminders use the same footer rules as the text blocks, so bank details and
                    // ids match across all printed document kinds.
                    reminder.Footer = "Bankverbindung: " + txtBankName.Text +
                        "; IBAN: " + txtIBAN.Text +
                        "; BIC: " + txtBIC.Text;
                    if (txtCompanyID.Text.Trim().Length > 0)
                        reminder.Footer += Environment.NewLine + "Firmenbuch-Nr.: " + txtCompanyID.Text;
                    if (txtUstId.Text.Trim().Length > 0)
                        reminder.Footer += "; Ust-Nr.: " + txtUstId.Text;
                    reminder.Update();
                }

                //Update company country
                ClsGlobal.cConfig.Country = cmbCountry.Text;

                //globalid
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                // Only the config Save, the global-id creation and the flag write below share this
                // transaction; the Update calls above have already run outside it.
                OleDbTransaction trans = conn.BeginTransaction();
                bool succeed = false;

                // success requires both Save and SaveShowGuidedConfigScreen. Passing false there
                // records that the wizard is not to be shown again.
                if (ClsGlobal.cConfig.Save(conn, trans))
                {
                    // A failed global-id creation is only logged; it does not clear succeed or
                    // cause a rollback.
                    if (!ClsGlobal.cConfig.CreateGlobalId(conn, trans, false))
                    {
                        ClsLog.Instance.LOG_ERR("frmGuidedConfigScreen::cmdSave_Click()::globalid could not be created and saved!", ClsGlobal.COMPONENT_CONFIGURATION);
                    }
                    if (ClsGlobal.cConfig.SaveShowGuidedConfigScreen(false, conn, trans))
                    {
                        succeed = true;
                    }
                }

                // The user sees the result message before Commit or Rollback runs.
                if (succeed)
                {
                    MessageBox.Show("Ihre neue Rechnungssoftware Verlog wurde erfolgreich eingerichtet."
                        , "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    trans.Commit();
                }
                else
                {
                    MessageBox.Show("Beim Speichern Ihrer Einstellungen ist leider ein Problem aufgetreten." + Environment.NewLine + Environment.NewLine +
                        "Sie können Ihre Einstellungen immer über der Maske Konfiguration überprüfen bzw. anpassen." + Environment.NewLine +
                        "Zusätzlich, können Sie sich jederzeit mit unserem Support (support@rechnung.example) in Verbindung setzen." + Environment.NewLine + Environment.NewLine +
                        "Wir helfen Ihnen gerne weiter."
                        , "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Rolling back the database leaves the in-memory ClsGlobal.cConfig with the
                    // new values, since the assignments above are not undone.
                    trans.Rollback();
                }

                // The connection is closed and disposed on both paths, right after the transaction
                // has ended.
                conn.Close();
                conn.Dispose();

                // The form closes after success and after failure alike; the failure message
                // points the user to the configuration screen.
                this.Close();
            }
        }

        /// <summary>
        /// Checks the required fields in a fixed order: company name, then bank name, BIC and IBAN
        /// together, then country, then a non-empty numeric start bill number. The first failure
        /// shows a message, re-enables Next, disables Save and moves the wizard back through
        /// ShowPage. It returns true only when every check passes.
        /// </summary>
        private bool CheckData()
        {
            // Starts false and is set true only in the innermost branch, so every failure path
            // returns false.
            bool isDataCorrect = false;
            ClsUtil Util = new ClsUtil();

            if (txtFirmenname.Text.Trim().Length > 0)
            {
                // All three bank fields must be non-blank after trimming; the else branch reports
                // the first missing one.
                if (txtBankName.Text.Trim().Length > 0 &&
                    txtBIC.Text.Trim().Length > 0 &&
                    txtIBAN.Text.Trim().Length > 0)
                {
                    // The combo is a drop-down list, so its Text is empty only when no item is
                    // selected.
                    if (cmbCountry.Text.Trim().Length > 0)
                    {
                        if (txtStartBillNr.Text.Trim().Length > 0)
                        {
                            // IsNumeric is the same test cmdSave_Click relies on before calling
                            // long.Parse on this text.
                            if (Util.IsNumeric(txtStartBillNr.Text))
                            {
                                isDataCorrect = true;
                            }
                            else
                            {
                                MessageBox.Show("Geben Sie die Rechnungsnummer (nur fortlaufenden, nummerischen Teil) die bei der nächsten Rechnung auf dem Dokument erscheinen soll, ein!" + Environment.NewLine +
                                    "Sie sollen einen nummerischen Wert eingeben.",
                                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Same recovery as in every failure branch: Next back on, Save
                                // off, then ShowPage. On the wizard page, the user must press Next
                                // again to reach Save.
                                cmdNextPage.Enabled = true;
                                cmdSave.Enabled = false;
                                // THIRD_PAGE selects guidedPage_2 in ShowPage.
                                NextPage = THIRD_PAGE;
                                ShowPage();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Geben Sie die Rechnungsnummer (nur fortlaufenden, nummerischen Teil) die bei der nächsten Rechnung auf dem Dokument erscheinen soll, ein!" + Environment.NewLine +
                                    "Sie sollen einen nummerischen Wert eingeben.",
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmdNextPage.Enabled = true;
                            cmdSave.Enabled = false;
                            NextPage = THIRD_PAGE;
                            ShowPage();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Wählen Sie Ihr Land aus und wiederholen Sie den Vorgang!",
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmdNextPage.Enabled = true;
                        cmdSave.Enabled = false;
                        // SECOND_PAGE selects guidedPage_1, which holds the company, bank and
                        // country inputs.
                        NextPage = SECOND_PAGE;
                        ShowPage();
                        // Focus is set after ShowPage, so it lands on the combo rather than on the
                        // first input that ShowPage focuses.
                        cmbCountry.Focus();
                    }
                }
                else
                {
                    // The messages follow the order bank name, IBAN, BIC, so the final else is
                    // reached only when BIC is the blank field.
                    if (txtBankName.Text.Trim().Length <= 0)
                    {
                        MessageBox.Show("Geben Sie die Name Ihrer Bank ein und wiederholen Sie den Vorgang! Wenn die Bankname unbekannt ist, wird die Fußzeile Ihrer gedruckten Rechnungen nicht vollständig.",
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtBankName.Focus();
                    }
                    else if (txtIBAN.Text.Trim().Length <= 0)
                    {
                        MessageBox.Show("Geben Sie Ihr IBAN ein und wiederholen Sie den Vorgang! Wenn IBAN unbekannt ist, wird die Fußzeile Ihrer gedruckten Rechnungen nicht vollständig.",
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtIBAN.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Geben Sie Ihr BIC ein und wiederholen Sie den Vorgang! Wenn BIC unbekannt ist, wird die Fußzeile Ihrer gedruckten Rechnungen nicht vollständig.",
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtBIC.Focus();
                    }

                    // Runs after whichever bank message was shown and returns the user to the
                    // company-data page.
                    cmdNextPage.Enabled = true;
                    cmdSave.Enabled = false;
                    NextPage = SECOND_PAGE;
                    ShowPage();
                }
            }
            else
            {
                // The company name is checked first, so when several fields are empty, the user is
                // told about this one alone.
                MessageBox.Show("Geben Sie die Name Ihres Unternehmens ein und wiederholen Sie den Vorgang!",
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtFirmenname.Focus();
                cmdNextPage.Enabled = true;
                cmdSave.Enabled = false;
                NextPage = SECOND_PAGE;
                ShowPage();
            }

            // cmdSave_Click writes nothing unless this returns true.
            return isDataCorrect;
        }
    }
}
