/*
 * Fills in all user-visible text on the configuration form: control captions, the placeholder
 * shown by three ObjectListView lists when they are empty, and a large set of hover hints.
 * SetTexts first moves itself onto the UI thread if needed, then applies localized captions
 * through ClsGlobal.SetTextsRecursively, reads list placeholders and part of the hints through
 * ClsGlobal.cLanguage.Read, and writes the remaining hints as fixed German literals. All hints
 * hang on one balloon ToolTip created inside the method. Hints for the cash-register controls are
 * attached only when that module is activated. Any exception ends the method, is shown in a
 * message box and then written to the log.
 */
using System;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Runtime.Serialization.Json;
using System.Management;
using static System.Net.Mime.MediaTypeNames;
using System.Runtime.CompilerServices;

namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        #region User-defined methods

        //**********************************************************************************************
        /// <summary>
        /// Sets the language string values
        /// </summary>
        //**********************************************************************************************
        public override void SetTexts()
        {
            // The try covers both branches, so a failure while reading any language string or
            // attaching any hint stops the method at that point: controls after the failing call
            // keep whatever text and hint they had before, and the user sees one error box instead
            // of an unhandled exception.
            try
            {

                // Windows Forms controls may only be touched from the thread that created the
                // form. When SetTexts is called from another thread, Invoke runs this same method
                // synchronously on the UI thread, where InvokeRequired is false and the else
                // branch does the work. The calling thread waits until that run finishes, and
                // nothing else happens on the original thread.
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {

                    // Localized captions for the form and its child controls come first, looked up
                    // with the frmConfiguration_ key prefix, which many of the tooltip keys below
                    // also use. The steps after this one set list placeholders and hints one
                    // control at a time.
                    ClsGlobal.SetTextsRecursively(this, "frmConfiguration_");

                    // ObjectListView
                    lvlTextBlocks.EmptyListMsg = ClsGlobal.cLanguage.Read("frmAllCustomers_msgNoEntriesAvailable");
                    // This line and the ones around it reuse a key from the frmAllCustomers_ key
                    // set for all three lists, so editing that one language entry also changes the
                    // placeholder on this form. ObjectListView draws EmptyListMsg in place of rows
                    // whenever a list has no items.
                    lvReminder.EmptyListMsg = ClsGlobal.cLanguage.Read("frmAllCustomers_msgNoEntriesAvailable");
                    lstNumberCycles.EmptyListMsg = ClsGlobal.cLanguage.Read("frmAllCustomers_msgNoEntriesAvailable");

                    // Tooltips
                    ToolTip toolTip = new ToolTip();

                    // Set up the ToolTip text for the Button and Checkbox.
                    toolTip.IsBalloon = true;
                    // A hint appears only after the pointer has rested on a control for 1000 ms,
                    // i.e. one second.
                    toolTip.InitialDelay = 1000;
                    // With ShowAlways false, hints appear only while this form is the active
                    // window, not while another window has focus.
                    toolTip.ShowAlways = false;
                    toolTip.UseFading = true;
                    toolTip.ToolTipIcon = ToolTipIcon.Info;
                    // From here on this single ToolTip instance holds the hint for every control,
                    // so the delay, balloon style, fading and icon set above apply to all of them.
                    // Most hints are attached to both a label and its input with the same key, so
                    // hovering over either one shows the same text.
                    toolTip.SetToolTip(this.chkSearchMaskShowAllProducts, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippShowAllProductsInSearchScreen"));
                    toolTip.SetToolTip(this.lblMinCountOfOpenBillsForInfoCenter, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippMinCountOfOpenBillsForInfoCenter"));
                    toolTip.SetToolTip(this.txtMinCountOfOpenBillsForInfoCenter, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippMinCountOfOpenBillsForInfoCenter"));
                    toolTip.SetToolTip(this.txtUpdateSpecificIdentifier, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippUpdateSpecificIdentifier"));
                    toolTip.SetToolTip(this.cmdOpenPdfBillDirectory, ClsGlobal.cLanguage.Read("frmConfiguration_lblToolTipOpenPdfBillDirectory"));
                    toolTip.SetToolTip(this.cmdOpenPdfOfferDirectory, ClsGlobal.cLanguage.Read("frmConfiguration_lblToolTipOpenPdfOfferDirectory"));
                    // The directory buttons each have their own key, but several keys use
                    // different words than the control names (for example Jobs and Directory in
                    // the key for cmdOpenPdfJobDirectory). Search by the key string, not the
                    // control name, when changing a language entry.
                    toolTip.SetToolTip(this.cmdOpenPdfJobDirectory, ClsGlobal.cLanguage.Read("frmConfiguration_lblToolTipOpenPdfJobsDirectory"));
                    toolTip.SetToolTip(this.cmdOpenPdfCreditNoteDirectory, ClsGlobal.cLanguage.Read("frmConfiguration_lblToolTipOpenPdfCreditNoteDirectory"));
                    toolTip.SetToolTip(this.cmdOpenPdfRemindersDirectory, ClsGlobal.cLanguage.Read("frmConfiguration_lblToolTipOpenPdfRemindersDirectory"));
                    toolTip.SetToolTip(this.cmdOpenPdfProductOrderDirectory, ClsGlobal.cLanguage.Read("frmConfiguration_lblToolTipOpenPdfProductOrdersDirectory"));
                    toolTip.SetToolTip(this.cmdOpenPdfDeliveryNotesDirectory, ClsGlobal.cLanguage.Read("frmConfiguration_lblToolTipOpenPdfDeliveryNotesDirectory"));
                    toolTip.SetToolTip(this.cmdOpenImportExternalFilesPath, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippImportExternalFilesPath"));
                    // The three edit buttons and the country button each get a separate key, so
                    // their hints can be translated independently.
                    toolTip.SetToolTip(this.cmdEditSubject, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippEditSubject"));
                    toolTip.SetToolTip(this.cmdEditPaymentTerms, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippEditPaymentTerms"));
                    toolTip.SetToolTip(this.cmdEditFooter, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippEditFooter"));
                    toolTip.SetToolTip(this.cmdCountry, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippCountry"));
                    // The key name for this button speaks of a number block while the control is
                    // named for a number-cycle line; the key string is what the language store
                    // must contain.
                    toolTip.SetToolTip(this.cmdNumberCycleUpdateLine, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippUpdateNumberBlock"));
                    // Label and checkbox share one key here, as in most of the pairs that follow.
                    toolTip.SetToolTip(this.lblMergeDeliveryNotePositions, ClsGlobal.cLanguage.Read("frmConfiguration_lblToolTipMergeDeliveryNotePositions"));
                    toolTip.SetToolTip(this.chkMergeDeliveryNotePositions, ClsGlobal.cLanguage.Read("frmConfiguration_lblToolTipMergeDeliveryNotePositions"));
                    toolTip.SetToolTip(this.chkCreateNettoOfferIsDefault, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippNettoOfferIsDefault"));
                    toolTip.SetToolTip(this.lblCreateNettoOfferIsDefault, ClsGlobal.cLanguage.Read("frmConfiguration_toolTippNettoOfferIsDefault"));
                    toolTip.SetToolTip(this.chkCloseScreenAfterPrint, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipCloseScreenAfterPrint"));
                    toolTip.SetToolTip(this.lblCloseScreenAfterPrint, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipCloseScreenAfterPrint"));
                    toolTip.SetToolTip(this.lblAlertsOnlyForThisCarTradeMark, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipAlertsOnlyForThisCarTradeMark"));
                    toolTip.SetToolTip(this.cmbAlertsOnlyForThisCarTradeMark, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipAlertsOnlyForThisCarTradeMark"));
                    // Only the text box gets this hint; no label is paired with it in this method.
                    toolTip.SetToolTip(this.txtKleinMaterialSatz, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipKleinMaterialSatz"));
                    // This localized company-name hint does not last: SetToolTip keeps one text
                    // per control, and txtCompanyName and lblCompanyName are assigned again
                    // further down with a fixed string, which is the one users see.
                    toolTip.SetToolTip(this.lblCompanyName, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipCompanyName"));
                    toolTip.SetToolTip(this.txtCompanyName, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipCompanyName"));
                    // The manual compress checkbox and its button share one key, while the
                    // automatic-compress checkbox on the next lines has a key of its own.
                    toolTip.SetToolTip(this.chkManualCompressDb, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipManualCompressDb"));
                    toolTip.SetToolTip(this.cmdManualCompressDb, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipManualCompressDb"));
                    toolTip.SetToolTip(this.chkAutomaticCompressActivated, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipAutomaticCompressDb"));
                    toolTip.SetToolTip(this.chkShowButtonMaterialAllowance, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipShowButtonMaterialAllowance"));
                    toolTip.SetToolTip(this.lblShowButtonMaterialAllowance, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipShowButtonMaterialAllowance"));
                    toolTip.SetToolTip(this.chkPosPrinterInUse, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipPosPrinterInUse"));
                    toolTip.SetToolTip(this.lblPosPrinterInUse, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipPosPrinterInUse"));
                    toolTip.SetToolTip(this.chkPosTemplateIsDefault, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipPosTemplateIsDefault"));
                    toolTip.SetToolTip(this.lblPosTemplateIsDefault, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipPosTemplateIsDefault"));
                    // From here on the hints are fixed German literals written in the code instead
                    // of being read through cLanguage, so they stay the same whatever language is
                    // active and must be edited here. Joining two literals with
                    // Environment.NewLine puts them on separate lines inside the balloon.
                    toolTip.SetToolTip(this.chkProvidePrinterSelection, "Beim Drucken der Rechnungen wird Druckerauswahl angeboten." + System.Environment.NewLine +
                                                                        "Sie können zwischen A4 oder BON-Drucker auswählen.");
                    // The backup-path button and its label carry the same literal twice; a change
                    // to one string has to be copied to the other to keep them alike.
                    toolTip.SetToolTip(this.cmdDatabaseBackupPath, "Wählen Sie das Standardverzeichnis für die Sicherung der Datenbank aus.");
                    toolTip.SetToolTip(this.lblDatabaseBackupPath, "Wählen Sie das Standardverzeichnis für die Sicherung der Datenbank aus.");
                    // Company details come in text box and label pairs, each pair repeating one
                    // literal. The hints tell the user whether the value appears in the header or
                    // the footer of the print templates.
                    toolTip.SetToolTip(this.txtCompanyBankName, "Die Name Ihrer Bank. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyBankName, "Die Name Ihrer Bank. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.txtCompanyBic, "Ihr BIC. Diese Information wird in der Fußzeile Ihrer Druckvorlagen angezeigt.");
                    toolTip.SetToolTip(this.lblCompanyBic, "Ihr BIC. Diese Information wird in der Fußzeile Ihrer Druckvorlagen angezeigt.");
                    toolTip.SetToolTip(this.txtCompanyAddress, "Die Adresse Ihres Unternehmens. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyAddress, "Die Adresse Ihres Unternehmens. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.txtCompanyFax, "Ihre Fax-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyFax, "Ihre Fax-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    // The register-number and owner hints go together: the owner field is
                    // described as needed only when the company has no register entry.
                    toolTip.SetToolTip(this.txtCompanyId, "Wenn Ihr Unternehmen im Firmenbuch eingetragen ist, geben Sie hier Ihre Firmenbuchnummer ein. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyId, "Wenn Ihr Unternehmen im Firmenbuch eingetragen ist, geben Sie hier Ihre Firmenbuchnummer ein. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.txtCompanyMail, "Ihre E-Mail Adresse, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyMail, "Ihre E-Mail Adresse, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.txtCompanyMobile, "Ihre Handy-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyMobile, "Ihre Handy-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.txtCompanyOwner, "Die Name des Inhabers. Notwendig nur wenn Ihr Unternehmen nicht im Firmenbuch eingetragen ist. Im Firmenbuch eingetragene Unternehmen sollen das Feld leer lassen. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyOwner, "Die Name des Inhabers. Notwendig nur wenn Ihr Unternehmen nicht im Firmenbuch eingetragen ist. Im Firmenbuch eingetragene Unternehmen sollen das Feld leer lassen. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.txtCompanyPhone, "Ihre Festnetz-Telefon-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyPhone, "Ihre Festnetz-Telefon-Nr, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.txtCompanyPlace, "Ort. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyPlace, "Ort. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.txtCompanyWebAddress, "Ihre Webadresse, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyWeb, "Ihre Webadresse, wenn diese vorhanden ist, sonst lassen Sie das Feld leer). Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.txtCompanyZip, "PLZ. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyZip, "PLZ. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    // Second assignment for these two controls in this method. It replaces the
                    // localized hint set earlier from frmConfiguration_toolTipCompanyName, because
                    // SetToolTip overwrites any text already stored for a control.
                    toolTip.SetToolTip(this.txtCompanyName, "Die Name Ihres Unternehmens. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyName, "Die Name Ihres Unternehmens. Diese Information wird in der Kopfzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.txtCompanyIban, "Ihr IBAN. Diese Information wird in der Fußzeile Ihrer Druckvorlagen angezeigt.");
                    toolTip.SetToolTip(this.lblCompanyIban, "Ihr IBAN. Diese Information wird in der Fußzeile Ihrer Druckvorlagen angezeigt.");
                    // The 3% in this text is only an example for the user; this method reads no
                    // value from txtSkontoStandard.
                    toolTip.SetToolTip(this.txtSkontoStandard, "Standard Skonto-Wert in Prozenten. Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier den Standard-Skonto-Wert eintragen z.B. 3%. Diesen Wert können Sie überschreiben und pro Kunden einstellen.");
                    toolTip.SetToolTip(this.lblSkontoStandard, "Standard Skonto-Wert in Prozenten. Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier den Standard-Skonto-Wert eintragen z.B. 3%. Diesen Wert können Sie überschreiben und pro Kunden einstellen.");
                    toolTip.SetToolTip(this.txtSmallCompanyLowText, "Wenn Sie der Kleinunternehmerregelung unterliegen, können Sie hier den Gesetzestext eintragen. Dieser Text wird auf Ihren gedruckten Rechnungen dargestellt.");
                    toolTip.SetToolTip(this.lblSmallCompanyLowText, "Wenn Sie der Kleinunternehmerregelung unterliegen, können Sie hier den Gesetzestext eintragen. Dieser Text wird auf Ihren gedruckten Rechnungen dargestellt.");
                    // The VAT ID shown in the hint is a sample format for the user; nothing here
                    // checks what is typed into the box.
                    toolTip.SetToolTip(this.txtCompanyUstNr, "Ust-ID z.B. ATU12345678. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
                    toolTip.SetToolTip(this.lblCompanyUstNr, "Ust-ID z.B. ATU12345678. Diese Information wird in der Fußzeile Ihrer Druckvorlagen dargestellt.");
                    // This pair and the chkLow19InUse pair below describe two separate options:
                    // one allows creating such bills at all, the other makes them the default.
                    // Keep the two texts distinct when editing.
                    toolTip.SetToolTip(this.chkActivateLow19, "Wenn Sie manche Ihrer Rechnungen nach dem Gesetz 'Übergang der Steuerschuld' erstellen, können Sie hier die Option aktivieren die das Erstellen solcher Rechnungen ermöglicht.");
                    toolTip.SetToolTip(this.lblActivateLow19, "Wenn Sie manche Ihrer Rechnungen nach dem Gesetz 'Übergang der Steuerschuld' erstellen, können Sie hier die Option aktivieren die das Erstellen solcher Rechnungen ermöglicht.");
                    toolTip.SetToolTip(this.chkLow19InUse, "Wenn Sie viele Ihrer Rechnungen nach dem Gesetz 'Übergang der Steuerschuld' erstellen, können Sie hier die Option aktivieren die das standardmässige Erstellung solcher Rechnungen ermöglicht.");
                    toolTip.SetToolTip(this.lblLow19InUse, "Wenn Sie viele Ihrer Rechnungen nach dem Gesetz 'Übergang der Steuerschuld' erstellen, können Sie hier die Option aktivieren die das standardmässige Erstellung solcher Rechnungen ermöglicht.");
                    // Two skonto checkboxes follow with different texts: one controls showing the
                    // skonto on bills, the other turns on its calculation.
                    toolTip.SetToolTip(this.chkShowSkontoInBill, "Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier die Anzeige des Skontos in Ihren Rechnungen aktivieren.");
                    toolTip.SetToolTip(this.lblShowSkontoInBill, "Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier die Anzeige des Skontos in Ihren Rechnungen aktivieren.");
                    toolTip.SetToolTip(this.chkSkontoActivated, "Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier die Option aktivieren, damit Verlog den Skonto berechnen und berücksichtigen kann.");
                    toolTip.SetToolTip(this.lblSkontoActivated, "Wenn Sie manchen Ihrer Kunden den Skonto gewähren, können Sie hier die Option aktivieren, damit Verlog den Skonto berechnen und berücksichtigen kann.");
                    // Only the checkbox gets this hint; no label is paired with it in this method.
                    toolTip.SetToolTip(this.chkSmallCompanyLowInUse, "Wenn Sie der Kleinunternehmerregelung unterliegen, dann aktivieren Sie diese Option damit Verlog für Sie die Netto Rechnungen automatisch erstellen kann.");
                    // All four logo controls, the label, the picture box and the choose and remove
                    // buttons, get the identical two-line text, so a change has to be made in all
                    // four places.
                    toolTip.SetToolTip(this.lblCompanyLogo, "Verwenden Sie eine Grafik im Format: JPG oder GIF." + System.Environment.NewLine +
                                                            "Für eine fehlerfreie Darstellung verwenden Sie eine Grafik die im unteren und oberen Bereich einen weißen Bereich hat (Höhe ca. 5mm - 10mm).");
                    toolTip.SetToolTip(this.picCompanyLogo, "Verwenden Sie eine Grafik im Format: JPG oder GIF." + System.Environment.NewLine +
                                                            "Für eine fehlerfreie Darstellung verwenden Sie eine Grafik die im unteren und oberen Bereich einen weißen Bereich hat (Höhe ca. 5mm - 10mm).");
                    toolTip.SetToolTip(this.cmdChooseLogo, "Verwenden Sie eine Grafik im Format: JPG oder GIF." + System.Environment.NewLine +
                                                           "Für eine fehlerfreie Darstellung verwenden Sie eine Grafik die im unteren und oberen Bereich einen weißen Bereich hat (Höhe ca. 5mm - 10mm).");
                    toolTip.SetToolTip(this.cmdRemoveLogo, "Verwenden Sie eine Grafik im Format: JPG oder GIF." + System.Environment.NewLine +
                                                           "Für eine fehlerfreie Darstellung verwenden Sie eine Grafik die im unteren und oberen Bereich einen weißen Bereich hat (Höhe ca. 5mm - 10mm).");
                    // Label and checkbox share this two-line hint; the second line is a warning
                    // about slower saving when the option is on.
                    toolTip.SetToolTip(this.lblCreatePdfAfterBillSaving, "Wenn diese Option aktiviert ist, wird nach Erstellung oder Änderung von Rechnungen, Angebote, Aufträge usw. ein entsprechendes PDF-Dokument automatisch erstellt." + System.Environment.NewLine +
                                                                         "ACHTUNG: Die Erstellung der PDF-Dokumente nimmt Zeit in Anspruch und die Performance wird verschlechtert.");
                    toolTip.SetToolTip(this.chkCreatePdfAfterBillSaving, "Wenn diese Option aktiviert ist, wird nach Erstellung oder Änderung von Rechnungen, Angebote, Aufträge usw. ein entsprechendes PDF-Dokument automatisch erstellt." + System.Environment.NewLine +
                                                                         "ACHTUNG: Die Erstellung der PDF-Dokumente nimmt Zeit in Anspruch und die Performance wird verschlechtert.");
                    // A three-line hint built from three literals joined by two
                    // Environment.NewLine values. The numbers two and 8 in it are text for the
                    // user, not settings read or applied by this method.
                    toolTip.SetToolTip(this.chkResolveBruttoRoundingError, "Verlog rechnet die Beträge mit zwei Nachkommastellen. Bei Eingabe von Bruttopreisen ergeben sich in diesem Fall zwangsweise die Rundungsprobleme." + System.Environment.NewLine +
                                                                           "Wenn diese Option aktiviert ist, arbeitet Verlog mit 8 Nachkommastellen und entschärft somit das Rundungsproblem in den meisten Situationen." + System.Environment.NewLine +
                                                                           "Nachteil: In diversen Masken sind möglicherweise die Nettopreise mit vielen Nachkommastellen zu sehen.");
                    toolTip.SetToolTip(this.lblResolveBruttoRoundingError, "Verlog rechnet die Beträge mit zwei Nachkommastellen. Bei Eingabe von Bruttopreisen ergeben sich in diesem Fall zwangsweise die Rundungsprobleme." + System.Environment.NewLine +
                                                                           "Wenn diese Option aktiviert ist, arbeitet Verlog mit 8 Nachkommastellen und entschärft somit das Rundungsproblem in den meisten Situationen." + System.Environment.NewLine +
                                                                           "Nachteil: In diversen Masken sind möglicherweise die Nettopreise mit vielen Nachkommastellen zu sehen.");
                    // From here on label and checkbox pairs again share one literal each.
                    toolTip.SetToolTip(this.lblLastNameFirst, "Wenn aktiviert, wird beim Kundennamen in allen Masken die Nachname vor dem Vornamen angezeigt.");
                    toolTip.SetToolTip(this.chkLastNameFirst, "Wenn aktiviert, wird beim Kundennamen in allen Masken die Nachname vor dem Vornamen angezeigt.");
                    toolTip.SetToolTip(this.lblSubstractSkontoInPartBills, "Wenn aktiviert, wird die Rechnung mit dem abgezogenem Skonto (falls beansprucht) in den Teilrechnungen dargestellt.");
                    toolTip.SetToolTip(this.chkSubstractSkontoInPartBills, "Wenn aktiviert, wird die Rechnung mit dem abgezogenem Skonto (falls beansprucht) in den Teilrechnungen dargestellt.");
                    // The default-customer checkbox and the customer-number field below refer to
                    // each other by the captions shown to the user, so if those captions change,
                    // these hint texts should follow.
                    toolTip.SetToolTip(this.chkDefaultCustomerInUse, "Wenn aktiviert, wird der vordefinierter Kunde (siehe das Feld 'Standardkunde') in einer neuen Rechnung voreingestellt");
                    toolTip.SetToolTip(this.lblDefaultCustomerInUse, "Wenn aktiviert, wird der vordefinierter Kunde (siehe das Feld 'Standardkunde') in einer neuen Rechnung voreingestellt");
                    toolTip.SetToolTip(this.lblDefaultCustomerNr, "Wenn die Option 'Standardkunde für Rechnungen in Verwendung' aktiviert ist, wird der in diesem Feld angegebener Kunde in einer neuen Rechnung voreingestellt.");
                    toolTip.SetToolTip(this.txtDefaultCustomerNr, "Wenn die Option 'Standardkunde für Rechnungen in Verwendung' aktiviert ist, wird der in diesem Feld angegebener Kunde in einer neuen Rechnung voreingestellt.");
                    // Only the search button gets this text, which differs from the one shared by
                    // lblDefaultCustomerNr and txtDefaultCustomerNr.
                    toolTip.SetToolTip(this.cmdSearchDefaultCustomer, "Wenn die Option 'Standardkunde für Rechnungen in Verwendung' aktiviert ist, können Sie mit dieser Funktion einen Standardkunden für neue Rechnungen auswählen und definieren.");
                    // Label and checkbox share this hint; the text says only that as many message
                    // boxes as possible are suppressed, not all of them.
                    toolTip.SetToolTip(this.lblDisableMessageBoxes, "Wenn diese Option aktiviert ist, versucht Verlog möglichst viele MessageBoxes (kleine Info-Fenster) zu unterdrucken.");
                    toolTip.SetToolTip(this.chkDisableMessageBoxes, "Wenn diese Option aktiviert ist, versucht Verlog möglichst viele MessageBoxes (kleine Info-Fenster) zu unterdrucken.");

                    // Cash-register hints are attached only when that module is activated;
                    // otherwise this method leaves these controls without a hint. These hints all
                    // come from the language store again rather than from literals.
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                    {
                        // Label and checkbox pair, as are the key and register-number pairs below.
                        toolTip.SetToolTip(this.lblIsRksvActiv, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipIsRksvActiv"));
                        toolTip.SetToolTip(this.chkIsRksvActiv, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipIsRksvActiv"));
                     
                        toolTip.SetToolTip(this.lblAesKey, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipAesKey"));
                        toolTip.SetToolTip(this.txtAesKey, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipAesKey"));

                        toolTip.SetToolTip(this.lblCashRegisterUniqueNr, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipCashRegisterUniqueNr"));
                        toolTip.SetToolTip(this.txtCashRegisterUniqueNr, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipCashRegisterUniqueNr"));

                        // Only the journal-path button gets this hint; no label is paired with it.
                        toolTip.SetToolTip(this.cmdChooseCashRegisterJournalPath, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipChooseCashRegisterJournalPath"));

                        // The start-number label and text box share one key.
                        toolTip.SetToolTip(this.lblCashBillStartNr, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipCashBillStartNr"));
                        toolTip.SetToolTip(this.txtCashBillStartNr, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipCashBillStartNr"));
                       

                        // Each remaining button gets its own key and has no paired label.
                        toolTip.SetToolTip(this.cmdRksvRegistrierkasseInitialisieren, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipActivateRksvCashRegister"));
                        toolTip.SetToolTip(this.cmdPrintRksvInfos, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipPrintRksvInfos"));
                        toolTip.SetToolTip(this.cmdRegKasseSeAnmelden, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipRegKasseSeAnmelden"));
                        toolTip.SetToolTip(this.cmdRegKasseAnmelden, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipRegKasseAnmelden"));
                        toolTip.SetToolTip(this.cmdRegKasseCheckStartReceipt, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipRegKasseCheckStartReceipt"));
                        toolTip.SetToolTip(this.cmdRegKasseSeDeaktivieren, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipRegKasseSeDeaktivieren"));
                        toolTip.SetToolTip(this.cmdRegKasseDeaktivieren, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipRegKasseDeaktivieren"));
                        toolTip.SetToolTip(this.cmdSignaturEinheitAusfall, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipSignaturEinheitAusfall"));
                        toolTip.SetToolTip(this.cmdSignaturEinheitWiederInBetriebNahme, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipSignaturEinheitWiederInBetriebNahme"));
                        toolTip.SetToolTip(this.cmdRegKasseAusfall, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipRegKasseAusfall"));
                        toolTip.SetToolTip(this.cmdRegKasseWiederInBetriebNahme, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipRegKasseWiederInBetriebNahme"));
                        // Here the key name (CheckRksvReceipt) differs from the control name
                        // (CheckReceipt); the language store must contain the key as written.
                        toolTip.SetToolTip(this.cmdRegKasseCheckReceipt, ClsGlobal.cLanguage.Read("frmConfiguration_toolTipRegKasseCheckRksvReceipt"));
                    }
                }
            }
            catch (Exception es)
            {
                // The box names the method and shows only es.Message, while the full exception
                // text from ClsGlobal.ExpToString goes to the log. MessageBox.Show is modal, so
                // the log entry is written only after the user closes the box.
                MessageBox.Show("frmConfiguration::SetTexts()::Error: The Load of language strings failed!" + "\n" + "See verlog.log for more details." + "\n" + es.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::SetTexts():\n" + ClsGlobal.ExpToString(es), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        #endregion
    }
}
