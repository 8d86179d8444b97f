/*
 * Manages the text-block and number-cycle editors of the configuration form: adding, updating and
 * deleting entries, and keeping the global lists in ClsGlobal.cConfig matching what the entity
 * classes persist. Each change goes through the same sequence. A fresh entity is filled from the
 * input fields and its Save, Update or Delete is called. Only when that returns true is the change
 * copied into TextBlocksArray or NumberCyclesArray, the list view refreshed and the fields
 * cleared. ExistDefaultBlockForThisDocument refuses a second default text block for one document
 * kind, and ValidateNumberCycleStartNr refuses a start number below the next key the database
 * would give that kind. Every handler shows and logs its own exceptions instead of rethrowing
 * them, and two helpers move GUI work onto the UI thread with Invoke.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Calmeto;

namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        #region "Text Block Handling"

        /// <summary>
        /// Creates a new text block from the input fields. When the default box is ticked, it first
        /// checks that no other block is already the default for the chosen kind. Apart from that
        /// check, both branches build, save, list and reset in the same way.
        /// </summary>
        private void cmdTextBlockAssumeNewLine_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty document-kind combo ends the handler without any message, while a
                // missing name gets a warning below.
                if (cmbKindOfDocumentTextBlock.Text.Length > 0)
                {
                    if (txtTextBlockName.Text.Length > 0)
                    {
                        // The Documents value comes from the Tag of the selected combo item, and
                        // ComboContent supplies the name stored with the block.
                        ClsComboBoxItem ci = (ClsComboBoxItem)cmbKindOfDocumentTextBlock.Items[cmbKindOfDocumentTextBlock.SelectedIndex];
                        Documents kindOfDocument = (Documents)ci.Tag;
                        if (chkTextBlockIsDefaultForThisDocument.Checked == true)
                        {
                            // A new block has no number yet, so -1 is passed as the number to
                            // skip, and the stored blocks of this kind are checked against it.
                            if (ExistDefaultBlockForThisDocument(kindOfDocument, -1) == true)
                            {
                                // Nothing is saved and the fields keep their input, so the user
                                // can untick the box or pick another kind and try again.
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgDefaultTextBlockForDocumentExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                ClsTextBlocks tb = new ClsTextBlocks();
                                tb.KindOfDocument = kindOfDocument;
                                tb.NameKindOfDocument = ci.ComboContent;
                                tb.ReportName = txtReportName.Text;
                                // The key is fetched from the entity before Save, so the saved row
                                // and the entry added to memory carry the same number.
                                tb.TextBlockNr = tb.GetNextPrimaryKeyNumber();
                                tb.Footer = txtFooter.Text;
                                tb.Name = txtTextBlockName.Text;
                                tb.PaymentTerms = txtPaymentTerms.Text;
                                tb.Subject = txtSubject.Text;
                                tb.StandardForThisDocument = chkTextBlockIsDefaultForThisDocument.Checked;
                                // The block joins TextBlocksArray and the list view only after
                                // Save returns true, so a failed save leaves memory and view
                                // unchanged and the form still filled.
                                if (tb.Save() == true)
                                {
                                    ClsGlobal.cConfig.TextBlocksArray.Add(tb);
                                    lvlTextBlocks.AddObject(tb);
                                    // Resetting selects the first document kind and clears every
                                    // field, including the number field, ready for the next entry.
                                    this.cmbKindOfDocumentTextBlock.SelectedIndex = 0;
                                    this.txtFooter.Text = "";
                                    txtTextBlockName.Text = "";
                                    txtReportName.Text = "";
                                    this.txtPaymentTerms.Text = "";
                                    this.txtSubject.Text = "";
                                    chkTextBlockIsDefaultForThisDocument.Checked = false;
                                    txtTextBlockNr.Text = "";
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgSaveTextBlockFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        else
                        {
                            // This is the same construction and save as the default branch without
                            // the uniqueness check, because a block not marked default cannot
                            // clash with an existing default.
                            ClsTextBlocks tb = new ClsTextBlocks();
                            tb.KindOfDocument = kindOfDocument;
                            tb.NameKindOfDocument = ci.ComboContent;
                            tb.ReportName = txtReportName.Text;
                            tb.TextBlockNr = tb.GetNextPrimaryKeyNumber();
                            tb.Footer = txtFooter.Text;
                            tb.Name = txtTextBlockName.Text;
                            tb.PaymentTerms = txtPaymentTerms.Text;
                            tb.Subject = txtSubject.Text;
                            tb.StandardForThisDocument = chkTextBlockIsDefaultForThisDocument.Checked;
                            if (tb.Save() == true)
                            {
                                ClsGlobal.cConfig.TextBlocksArray.Add(tb);
                                lvlTextBlocks.AddObject(tb);
                                this.cmbKindOfDocumentTextBlock.SelectedIndex = 0;
                                this.txtFooter.Text = "";
                                txtTextBlockName.Text = "";
                                txtReportName.Text = "";
                                this.txtPaymentTerms.Text = "";
                                this.txtSubject.Text = "";
                                chkTextBlockIsDefaultForThisDocument.Checked = false;
                                txtTextBlockNr.Text = "";
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgSaveTextBlockFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgTextBlockNameNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the casts, the key lookup or Save lands here and is shown
                // with the method name and written to the configuration log.
                MessageBox.Show("frmConfiguration::cmdTextBlockAssumeNewLine_Click()::Error::" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdTextBlockAssumeNewLine_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Returns true when a block other than textBlockNr is already marked as default for the
        /// given kind. It scans only the in-memory TextBlocksArray and stops at the first hit.
        /// Example: with block 1 (Rechnung, default) and block 2 (Rechnung), asking for Rechnung
        /// with 1 skips block 1 and returns false, while asking with 2 finds block 1 and returns
        /// true.
        /// </summary>
        private bool ExistDefaultBlockForThisDocument(Documents selectedKindOfDocument, Int64 textBlockNr)
        {
            bool exist = false;
            try
            {
                // The exist test in the loop condition ends the scan as soon as one match is
                // found.
                for (int i = 0; i < ClsGlobal.cConfig.TextBlocksArray.Count && exist == false; i++)
                {
                    ClsTextBlocks tb = (ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i];
                    if (tb.KindOfDocument == selectedKindOfDocument)
                    {
                        // Skipping the block being edited lets the current default be saved again
                        // with its box still ticked.
                        if (tb.TextBlockNr != textBlockNr)
                        {
                            if (tb.StandardForThisDocument == true)
                            {
                                exist = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an error, the value found so far is returned, which is false unless a
                // match came before the failure.
                MessageBox.Show("frmConfiguration::ExistDefaultBlockForThisDocument()::Error::" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::ExistDefaultBlockForThisDocument():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
            return exist;
        }
        /// <summary>
        /// Returns true when any in-memory text block belongs to the given document kind, whether
        /// or not it is a default. It uses the same early-exit scan as the default check above.
        /// </summary>
        private bool ExistKindOfTextBlock(Documents selectedDocument)
        {
            bool exist = false;
            try
            {
                for (int i = 0; i < ClsGlobal.cConfig.TextBlocksArray.Count && exist == false; i++)
                {
                    ClsTextBlocks tb = (ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i];
                    if (tb.KindOfDocument == selectedDocument)
                    {
                        exist = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmConfiguration::ExistKindOfTextBlock()::Error::" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::ExistKindOfTextBlock():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
            return exist;
        }
        /// <summary>
        /// Writes the edited fields back to the text block whose number is in txtTextBlockNr. It
        /// builds a fresh entity with that number and calls Update, then copies the values onto the
        /// matching in-memory entry. The list is reloaded and the form cleared only if that entry
        /// was found.
        /// </summary>
        private void cmdTextBlockUpdateLine_Click(object sender, EventArgs e)
        {
            try
            {
                ClsUtil util = new ClsUtil();
                // A non-numeric number field ends the handler without a message, as does an empty
                // document-kind combo below.
                if (util.IsNumeric(this.txtTextBlockNr.Text) == true)
                {
                    if (this.cmbKindOfDocumentTextBlock.Text.Length > 0)
                    {
                        // bSuccess becomes true only when Update succeeded and an entry with the
                        // same number was found in TextBlocksArray. It alone decides whether the
                        // reload and reset below run.
                        bool bSuccess = false;
                        ClsComboBoxItem ci = (ClsComboBoxItem)cmbKindOfDocumentTextBlock.Items[cmbKindOfDocumentTextBlock.SelectedIndex];
                        Documents kindOfDocument = (Documents)ci.Tag;
                        if (chkTextBlockIsDefaultForThisDocument.Checked == true)
                        {
                            // Passing the block's own number excludes it from the check, so
                            // keeping an existing default is allowed and making a second block
                            // default is refused.
                            if (ExistDefaultBlockForThisDocument(kindOfDocument, Int64.Parse(txtTextBlockNr.Text)) == true)
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgDefaultTextBlockForDocumentExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                ClsTextBlocks tb = new ClsTextBlocks();
                                if (util.IsNumeric(this.txtTextBlockNr.Text) == true)
                                {
                                    tb.TextBlockNr = Int32.Parse(this.txtTextBlockNr.Text);
                                    tb.KindOfDocument = kindOfDocument;
                                    tb.NameKindOfDocument = ci.ComboContent;
                                    tb.ReportName = this.txtReportName.Text;
                                    tb.Footer = this.txtFooter.Text;
                                    tb.Name = this.txtTextBlockName.Text;
                                    tb.PaymentTerms = this.txtPaymentTerms.Text;
                                    tb.Subject = this.txtSubject.Text;
                                    tb.StandardForThisDocument = chkTextBlockIsDefaultForThisDocument.Checked;
                                    // Update persists the values first. The in-memory entry is
                                    // changed only after it returns true, so memory never gets
                                    // ahead of the stored row on this path.
                                    if (tb.Update() == true)
                                    {
                                        // The first entry with the same number is edited field by
                                        // field rather than replaced, so anything else holding
                                        // that object sees the new values.
                                        for (int i = 0; i < ClsGlobal.cConfig.TextBlocksArray.Count && bSuccess == false; i++)
                                        {
                                            if (((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).TextBlockNr == tb.TextBlockNr)
                                            {
                                                ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).KindOfDocument = tb.KindOfDocument;
                                                ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).NameKindOfDocument = tb.NameKindOfDocument;
                                                ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).ReportName = tb.ReportName;
                                                ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).Footer = tb.Footer;
                                                ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).Name = tb.Name;
                                                ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).PaymentTerms = tb.PaymentTerms;
                                                ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).Subject = tb.Subject;
                                                ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).StandardForThisDocument = tb.StandardForThisDocument;
                                                bSuccess = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdTextBlockUpdateLine_Click():Error::Update of text block with the number: " + tb.TextBlockNr.ToString() + " failed! Entry not updated.", ClsGlobal.COMPONENT_CONFIGURATION);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgUpdateTextBlockFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgNoTextBlockSelected"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                        else
                        {
                            // This is the same update path without the default check, because an
                            // unticked box cannot produce a second default.
                            ClsTextBlocks tb = new ClsTextBlocks();
                            if (util.IsNumeric(this.txtTextBlockNr.Text) == true)
                            {
                                tb.TextBlockNr = Int32.Parse(this.txtTextBlockNr.Text);
                                tb.KindOfDocument = kindOfDocument;
                                tb.NameKindOfDocument = ci.ComboContent;
                                tb.ReportName = this.txtReportName.Text;
                                tb.Footer = this.txtFooter.Text;
                                tb.Name = this.txtTextBlockName.Text;
                                tb.PaymentTerms = this.txtPaymentTerms.Text;
                                tb.Subject = this.txtSubject.Text;
                                tb.StandardForThisDocument = chkTextBlockIsDefaultForThisDocument.Checked;
                                if (tb.Update() == true)
                                {
                                    for (int i = 0; i < ClsGlobal.cConfig.TextBlocksArray.Count && bSuccess == false; i++)
                                    {
                                        if (((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).TextBlockNr == tb.TextBlockNr)
                                        {
                                            ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).KindOfDocument = tb.KindOfDocument;
                                            ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).NameKindOfDocument = tb.NameKindOfDocument;
                                            ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).ReportName = tb.ReportName;
                                            ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).Footer = tb.Footer;
                                            ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).Name = tb.Name;
                                            ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).PaymentTerms = tb.PaymentTerms;
                                            ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).Subject = tb.Subject;
                                            ((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).StandardForThisDocument = tb.StandardForThisDocument;
                                            bSuccess = true;
                                        }
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdTextBlockUpdateLine_Click():Error::Update of text block with the number: " + tb.TextBlockNr.ToString() + " failed! Entry not updated.", ClsGlobal.COMPONENT_CONFIGURATION);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgUpdateTextBlockFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgNoTextBlockSelected"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        // If memory was not updated, the fields keep the user's input and only the
                        // log line below is written. This is also the case after a failed Update
                        // has already shown its warning.
                        if (bSuccess == true)
                        {
                            // LoadTextBlocks refreshes the list so it shows the changed values
                            // before the form is cleared.
                            LoadTextBlocks();
                            this.cmbKindOfDocumentTextBlock.SelectedIndex = 0;
                            this.txtReportName.Text = "";
                            this.txtFooter.Text = "";
                            this.txtTextBlockName.Text = "";
                            this.txtPaymentTerms.Text = "";
                            this.txtSubject.Text = "";
                            chkTextBlockIsDefaultForThisDocument.Checked = false;
                            this.txtTextBlockNr.Text = "";

                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdTextBlockUpdateLine_Click():Error::TextBlock with the number: " + this.txtTextBlockName.Text + " not found in ClsGlobal.cConfig.TextBlockArray!. Entry not updated.", ClsGlobal.COMPONENT_CONFIGURATION);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmConfiguration::cmdTextBlockUpdateLine_Click()::Error::" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdTextBlockUpdateLine_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Deletes the block selected in the list view, and does nothing when no block is selected.
        /// The stored row is deleted first. Only on success are the entries with that number
        /// dropped from TextBlocksArray and the view reloaded.
        /// </summary>
        private void cmdTextBlockDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                ClsTextBlocks tb = (ClsTextBlocks)lvlTextBlocks.SelectedObject;
                if (tb != null)
                {
                    // Delete is given the selected block's own number as the key of the row to
                    // remove.
                    if (tb.Delete(tb.TextBlockNr) == true)
                    {
                        // Entries carrying the deleted block's number are removed from the global
                        // list so it matches the storage.
                        for (int i = 0; i < ClsGlobal.cConfig.TextBlocksArray.Count; i++)
                        {
                            if (((ClsTextBlocks)ClsGlobal.cConfig.TextBlocksArray[i]).TextBlockNr == tb.TextBlockNr)
                                ClsGlobal.cConfig.TextBlocksArray.RemoveAt(i);
                        }
                        // The list is reloaded and the form reset in the same way as after an
                        // update.
                        LoadTextBlocks();
                        this.cmbKindOfDocumentTextBlock.SelectedIndex = 0;
                        this.txtReportName.Text = "";
                        this.txtFooter.Text = "";
                        this.txtTextBlockName.Text = "";
                        this.txtPaymentTerms.Text = "";
                        this.txtSubject.Text = "";
                        chkTextBlockIsDefaultForThisDocument.Checked = false;
                        this.txtTextBlockNr.Text = "";
                    }
                    else
                    {
                        // On a failed delete, the global list and the view stay as they were, and
                        // the user gets a warning.
                        ClsLog.Instance.LOG_ERR("frmConfiguration::cmdTextBlockDeleteLine_Click():Error::TextBlockNr: " + tb.TextBlockNr.ToString() + " can not be deleted!", ClsGlobal.COMPONENT_CONFIGURATION);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgDeleteTextBlockFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmConfiguration::cmdTextBlockDeleteLine_Click()::Error::" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdTextBlockDeleteLine_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        #endregion
        #region "Number Cycle Handling"

        /// <summary>
        /// Copies the number cycle picked in the list into the editing fields. The kind combo is
        /// set by searching its items for a Tag equal to the cycle's kind, and the search stops at
        /// the first match. If no item matches, the combo keeps its previous selection.
        /// </summary>
        private void lstNumberCycles_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset on the normal path and in the catch block, so an error
                // does not leave it showing.
                this.Cursor = Cursors.WaitCursor;
                ClsNumberCycles nc = (ClsNumberCycles)lstNumberCycles.SelectedObject;
                if (nc != null)
                {
                    bool bFound = false;
                    for (int i = 0; i < cmbKindOfDocument.Items.Count && bFound == false; i++)
                    {
                        ClsComboBoxItem ci = (ClsComboBoxItem)cmbKindOfDocument.Items[i];
                        Documents doc = (Documents)ci.Tag;
                        if (doc == nc.KindOfDocument)
                        {
                            cmbKindOfDocument.SelectedIndex = i;
                            bFound = true;
                        }
                    }
                    // The remaining fields are filled straight from the cycle, with the numbers
                    // turned into text so the update handler can parse them back.
                    this.txtNumberCycleNr.Text = nc.NumberCycleNr.ToString();
                    this.chkPrefixContainsYear.Checked = nc.PrefixContainsYear;
                    this.chkPrefixContainsMonth.Checked = nc.PrefixContainsMonth;
                    this.txtSeparator.Text = nc.Separator;
                    this.txtPrefix_.Text = nc.Prefix;
                    this.txtStartNr.Text = nc.StartNr.ToString();
                    this.txtSuffix.Text = nc.Suffix;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmConfiguration::lstNumberCycles_SelectedIndexChanged()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::lstNumberCycles_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Adds a new number cycle. It needs a document kind and a numeric start number, and unlike
        /// the update handler it does not call ValidateNumberCycleStartNr. After a successful save,
        /// the cycle is added to the global list and the list view and the fields are reset.
        /// </summary>
        private void cmdNumberCycleAssumeNewLine_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbKindOfDocument.Text.Length > 0)
                {
                    ClsUtil util = new ClsUtil();
                    if (util.IsNumeric(this.txtStartNr.Text) == true)
                    {
                        ClsNumberCycles nc = new ClsNumberCycles();
                        // The kind and its name are read from the object held in the combo box's
                        // Tag, while the update handler reads them from the selected item.
                        nc.KindOfDocument = ((ClsNumberCycles)cmbKindOfDocument.Tag).KindOfDocument;
                        nc.NameKindOfDocument = ((ClsNumberCycles)cmbKindOfDocument.Tag).NameKindOfDocument;
                        // As with text blocks, the key is taken before Save so the saved row and
                        // the in-memory entry share it.
                        nc.NumberCycleNr = nc.GetNextPrimaryKeyNumber();
                        nc.Prefix = this.txtPrefix_.Text;
                        nc.PrefixContainsMonth = this.chkPrefixContainsMonth.Checked;
                        nc.PrefixContainsYear = this.chkPrefixContainsYear.Checked;
                        nc.Separator = this.txtSeparator.Text;
                        // Convert.ToInt32 throws on text it cannot parse as an Int32, and such an
                        // exception ends in the catch below.
                        nc.StartNr = Convert.ToInt32((string)this.txtStartNr.Text);
                        nc.Suffix = this.txtSuffix.Text;
                        // The cycle is added to NumberCyclesArray and the view only after Save
                        // returns true. After a failure, the error is logged, a warning is shown
                        // and the fields are kept.
                        if (nc.Save() == true)
                        {
                            ClsGlobal.cConfig.NumberCyclesArray.Add(nc);
                            lstNumberCycles.AddObject(nc);
                            this.cmbKindOfDocument.SelectedIndex = 0;
                            this.txtNumberCycleNr.Text = "0";
                            this.txtPrefix_.Text = "";
                            this.chkPrefixContainsMonth.Checked = false;
                            this.chkPrefixContainsYear.Checked = false;
                            this.txtSeparator.Text = "";
                            this.txtStartNr.Text = "";
                            this.txtSuffix.Text = "";
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmConfiguration::cmdNumberCycleAssumeNewLine_Click()::Error: Save of new number cycle is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgSaveNumberCycleFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgWrongNumberCycleStartNr"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmConfiguration::cmdNumberCycleAssumeNewLine_Click()::Error::" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdNumberCycleAssumeNewLine_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Updates the cycle whose number is in txtNumberCycleNr. The checks run in this order:
        /// numeric cycle number, chosen kind, numeric start number, then the database start-number
        /// check. The first two end silently, a non-numeric start shows a message, and a failed
        /// validation shows its own message from ValidateNumberCycleStartNr.
        /// </summary>
        private void cmdNumberCycleUpdateLine_Click(object sender, EventArgs e)
        {
            try
            {
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(this.txtNumberCycleNr.Text) == true)
                {
                    if (this.cmbKindOfDocument.Text.Length > 0)
                    {
                        if (util.IsNumeric(this.txtStartNr.Text) == true)
                        {
                            // Validation hits the database for the next key of the kind's table,
                            // so it runs only after the cheaper field checks have passed.
                            if (ValidateNumberCycleStartNr() == true)
                            {
                                ClsNumberCycles nc = new ClsNumberCycles();
                                // The kind is taken from the Tag of the selected combo item, the
                                // same way the text-block handlers do it.
                                ClsComboBoxItem ci = (ClsComboBoxItem)cmbKindOfDocument.Items[cmbKindOfDocument.SelectedIndex];
                                nc.KindOfDocument = (Documents)ci.Tag;
                                nc.NumberCycleNr = Convert.ToInt32(txtNumberCycleNr.Text);
                                nc.Prefix = txtPrefix_.Text;
                                nc.PrefixContainsMonth = chkPrefixContainsMonth.Checked;
                                nc.PrefixContainsYear = chkPrefixContainsYear.Checked;
                                nc.Separator = txtSeparator.Text;
                                nc.StartNr = Convert.ToInt32((string)this.txtStartNr.Text);
                                nc.Suffix = this.txtSuffix.Text;
                                bool bSuccess = false;
                                // Update persists the cycle first, and the in-memory list is
                                // changed only after it returns true.
                                if (nc.Update() == true)
                                {
                                    // The loop stops at the first entry with the same cycle
                                    // number.
                                    for (int i = 0; i < ClsGlobal.cConfig.NumberCyclesArray.Count && bSuccess == false; i++)
                                    {
                                        if (((ClsNumberCycles)ClsGlobal.cConfig.NumberCyclesArray[i]).NumberCycleNr == nc.NumberCycleNr)
                                        {
                                            ((ClsNumberCycles)ClsGlobal.cConfig.NumberCyclesArray[i]).NameKindOfDocument = nc.NameKindOfDocument;
                                            ((ClsNumberCycles)ClsGlobal.cConfig.NumberCyclesArray[i]).Prefix = nc.Prefix;
                                            ((ClsNumberCycles)ClsGlobal.cConfig.NumberCyclesArray[i]).PrefixContainsMonth = nc.PrefixContainsMonth;
                                            ((ClsNumberCycles)ClsGlobal.cConfig.NumberCyclesArray[i]).PrefixContainsYear = nc.PrefixContainsYear;
                                            ((ClsNumberCycles)ClsGlobal.cConfig.NumberCyclesArray[i]).Separator = nc.Separator;
                                            ((ClsNumberCycles)ClsGlobal.cConfig.NumberCyclesArray[i]).StartNr = nc.StartNr;
                                            ((ClsNumberCycles)ClsGlobal.cConfig.NumberCyclesArray[i]).Suffix = nc.Suffix;
                                            // After the field copy, the list slot is set to nc
                                            // itself, so it now holds the new object instead of
                                            // the one just edited.
                                            ClsGlobal.cConfig.NumberCyclesArray[i] = nc;
                                            bSuccess = true;
                                        }
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdNumberCycleUpdateLine_Click():Error::Update of number cycle with the number: " + nc.NumberCycleNr.ToString() + " failed! Entry not updated.", ClsGlobal.COMPONENT_CONFIGURATION);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgUpdateNumberCycleFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                // The list is reloaded and the form reset only when an in-memory
                                // entry was updated. A failed Update also ends up in the log line
                                // below, after its warning.
                                if (bSuccess == true)
                                {
                                    LoadNumberCycles();
                                    this.cmbKindOfDocument.SelectedIndex = 0;
                                    this.txtNumberCycleNr.Text = "0";
                                    this.txtPrefix_.Text = "";
                                    this.chkPrefixContainsMonth.Checked = false;
                                    this.chkPrefixContainsYear.Checked = false;
                                    this.txtSeparator.Text = "";
                                    this.txtStartNr.Text = "";
                                    this.txtSuffix.Text = "";
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmConfiguration::cmdNumberCycleUpdateLine_Click():Error::NumberCycle with the number: " + nc.NumberCycleNr.ToString() + " not found in ClsGlobal.cConfig.NumberCyclesArray!. Entry not updated.", ClsGlobal.COMPONENT_CONFIGURATION);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgWrongNumberCycleStartNr"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmConfiguration::cmdNumberCycleUpdateLine_Click()::Error::" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::cmdNumberCycleUpdateLine_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Checks the entered start number against the next primary-key number of the table for the
        /// chosen document kind. For the kinds handled here, the start must be at least that
        /// number, and any other kind passes. Example: if the bill table's next key is 1043, a
        /// start of 1000 is refused with 1043 in the message, while 1043 or 1050 is accepted.
        /// </summary>
        private bool ValidateNumberCycleStartNr()
        {
            bool bValid = false;
            try
            {
                // The text is parsed before any database work, so unparsable text throws, goes to
                // the catch and returns false.
                Int64 iEnteredStartNr = Convert.ToInt32(txtStartNr.Text);
                ClsComboBoxItem ci = (ClsComboBoxItem)cmbKindOfDocument.Items[cmbKindOfDocument.SelectedIndex];
                Documents doc = (Documents)ci.Tag;
                // -1 remains only for kinds without a branch, and those are accepted, so -1 never
                // reaches the message.
                Int64 iNextPossibleStartNr = -1;
                // Both offer kinds are checked against the same offer table counter.
                if (doc == Documents.Angebot || doc == Documents.AngebotTextuell)
                {
                    Calmeto.DocumentTableOffer offer = new Calmeto.DocumentTableOffer();
                    iNextPossibleStartNr = offer.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (iEnteredStartNr >= iNextPossibleStartNr)
                        bValid = true;
                }
                else if (doc == Documents.Artikel)
                {
                    // Products and customers get their next key from GetNextPrimaryKeyNumber, and
                    // the document classes from DbGetNextPrimaryKeyNumber. Each takes the
                    // configured connection string.
                    Calmeto.ClsProduct product = new Calmeto.ClsProduct();
                    iNextPossibleStartNr = product.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (iEnteredStartNr >= iNextPossibleStartNr)
                        bValid = true;
                }
                else if (doc == Documents.Auftrag)
                {
                    Calmeto.DocumentJob job = new Calmeto.DocumentJob();
                    iNextPossibleStartNr = job.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (iEnteredStartNr >= iNextPossibleStartNr)
                        bValid = true;
                }
                else if (doc == Documents.Bestellung)
                {
                    Calmeto.DocumentProductOrder productOrder = new Calmeto.DocumentProductOrder();
                    iNextPossibleStartNr = productOrder.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (iEnteredStartNr >= iNextPossibleStartNr)
                        bValid = true;
                }
                else if (doc == Documents.Gutschrift)
                {
                    Calmeto.DocumentCreditNote creditNote = new Calmeto.DocumentCreditNote();
                    iNextPossibleStartNr = creditNote.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (iEnteredStartNr >= iNextPossibleStartNr)
                        bValid = true;
                }
                else if (doc == Documents.Kunden)
                {
                    Calmeto.ClsCustomer customer = new Calmeto.ClsCustomer();
                    iNextPossibleStartNr = customer.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (iEnteredStartNr >= iNextPossibleStartNr)
                        bValid = true;
                }
                else if (doc == Documents.Mahnung)
                {
                    Calmeto.DocumentReminder reminder = new Calmeto.DocumentReminder();
                    iNextPossibleStartNr = reminder.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (iEnteredStartNr >= iNextPossibleStartNr)
                        bValid = true;
                }
                else if (doc == Documents.Rechnung)
                {
                    Calmeto.DocumentBill bill = new Calmeto.DocumentBill();
                    iNextPossibleStartNr = bill.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    if (iEnteredStartNr >= iNextPossibleStartNr)
                        bValid = true;
                }
                else
                {
                    // Kinds without a branch have no table to compare with here, so their start
                    // number is accepted as entered.
                    bValid = true;
                }
                // The message ends with the next possible number, so the user sees the lowest
                // start the check would accept.
                if (bValid == false)
                {
                    ClsLog.Instance.LOG_ERR("frmConfiguration::ValidateNumberCycleStartNr()::Error::The entered start-nr is not valid. Next possible start-nr is: " + iNextPossibleStartNr.ToString(), ClsGlobal.COMPONENT_CONFIGURATION);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_msgNumberCycleStartNrNotValid") + " " + iNextPossibleStartNr.ToString(), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Every exception path returns false, because bValid is set true only after the
                // key lookup that can throw, so the update is refused.
                MessageBox.Show("frmConfiguration::ValidateNumberCycleStartNr()::Error::" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::ValidateNumberCycleStartNr():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
            return bValid;
        }
        /// <summary>
        /// This handler and the five after it only redraw the preview, so a change to the year or
        /// month flag, separator, prefix, start number or suffix shows at once.
        /// </summary>
        private void chkPrefixContainsYear_CheckedChanged(object sender, EventArgs e)
        {
            ShowNumberCyclesPreview();
        }
        private void chkPrefixContainsMonth_CheckedChanged(object sender, EventArgs e)
        {
            ShowNumberCyclesPreview();
        }
        private void txtSeparator_TextChanged(object sender, EventArgs e)
        {
            ShowNumberCyclesPreview();
        }
        private void txtPrefix__TextChanged(object sender, EventArgs e)
        {
            ShowNumberCyclesPreview();
        }
        private void txtStartNr_TextChanged(object sender, EventArgs e)
        {
            ShowNumberCyclesPreview();
        }
        private void txtSuffix_TextChanged(object sender, EventArgs e)
        {
            ShowNumberCyclesPreview();
        }
        #endregion

        /// <summary>
        /// Applies the masked-box message texts to this form. When called from another thread, it
        /// calls itself again through Invoke, which blocks until the UI thread has run it.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (this.InvokeRequired == true)
                {
                    // Control.Invoke runs the delegate on the thread that owns the form, so the
                    // else branch below always executes on the UI thread.
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmConfiguration::SetTextsAlgoMaskedBox()::Error: The Load of configuration entries to gui failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Loads the configuration into the controls, using the same re-invoke pattern so
        /// LoadConfiguration always touches the controls from the UI thread.
        /// </summary>
        private void SetConfigurationToGUI()
        {
            try
            {
                if (this.InvokeRequired == true)
                {
                    // The delegate points back at this method, and on the UI thread InvokeRequired
                    // is false, so the second call goes straight to LoadConfiguration.
                    this.Invoke(new SetConfigurationToGUIDelegate(SetConfigurationToGUI));
                }
                else
                {
                    LoadConfiguration();
                }
            }
            catch (Exception ex)
            {
                // A failure in LoadConfiguration is shown, pointing the user to the log file, and
                // the full exception text is written to the configuration log.
                MessageBox.Show("frmConfiguration::SetConfigurationToGUI()::Error: The Load of configuration entries to gui failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::SetConfigurationToGUI():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
    }
}
