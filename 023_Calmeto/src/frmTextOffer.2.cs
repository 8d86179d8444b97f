/*
 * Edits one text offer, held in currentOfferObject, on a form whose fields write their values
 * straight into that offer and its receiver, text block and number cycle. While the screen is
 * being filled, _formLoaded is true, and the handlers that check it leave the offer alone. The
 * report buttons copy the RTF of artbText into TextOfferContent and hand the offer to listeners
 * through the Fire* methods. Print, PDF and mail first require the offer to be found in the
 * database by UniqueNr. Save checks the offer number, the customer name and the text, then updates
 * or inserts and announces the result through FireOfferChangedEvent. Text templates are RTF files
 * listed in ClsGlobal.cConfig.TextOfferTemplateList; saving, editing and deleting a template all
 * act on the offerTemplate field set by the template combo box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
   public partial class frmTextOffer : AlgoForm
   {
      #region Event handler

      #region Standard event handler

      /// <summary>
      /// Called when [number cycle changed].
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="ClsObjectEventArgs"/> instance containing the event data.</param>
      private void OnNumberCycleChanged(object sender, ClsObjectEventArgs e)
      {
         // Any exception outside the inner block ends in an error box followed by a log entry.
         try
         {
            // A null Object is only logged as a usage error, and the offer keeps its number.
            if (e.Object != null)
            {
               // Only the ShowForUpdate state carries a chosen number; every other state is
               // ignored without a message.
               if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
               {
                  // Exceptions from the cast or the database check stop here without a message or
                  // a log entry, so the outer error box is not shown for them.
                  try
                  {
                     // The cast throws if the dialog hands over anything other than a
                     // ClsNumberCycles; that exception ends in the inner catch.
                     ClsNumberCycles cycle = (ClsNumberCycles)e.Object;
                     // A start number of 0 or below is ignored, and the offer keeps its previous
                     // number cycle.
                     if (cycle.StartNr > 0)
                     {
                        // The start number is looked up as a string, the same check Save makes
                        // before an insert; true means another offer already uses it, so the
                        // choice is refused.
                        if (currentOfferObject.DbExist(cycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString) == true)
                        {
                           System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgChangedOfferStartNrExistAlready"), "Verlog",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                           // Text and Tag are set back to the offer's current cycle, because
                           // cmdChangeOfferNr_Click hands the Tag to the next dialog, and the
                           // rejected cycle must not reappear there.
                           this.txtOfferNr.Text = currentOfferObject.NumberCycle.ToString();
                           this.txtOfferNr.Tag = currentOfferObject.NumberCycle;
                           ClsLog.Instance.LOG_1("frmOfferDetails::OnNumberCycleChanged()::Changed offer number exists already in the database. You must choose another start number. Entered offer number: " + cycle.NumberCycleNr.ToString(),
                              ClsGlobal.COMPONENT_BILL);
                        }
                        else
                        {
                           // The accepted cycle becomes the offer's number cycle; this handler
                           // does not change txtOfferNr itself.
                           currentOfferObject.NumberCycle = cycle;
                           ClsLog.Instance.LOG_1("frmTextOffer::OnNumberCycleChanged()::Offer number changed by user. New ofeer number saved in current offer object.", ClsGlobal.COMPONENT_OFFER);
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
               ClsLog.Instance.LOG_ERR("frmTextOffer::OnNumberCycleChanged()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_OFFER);
            }
         }
         catch (Exception ex)
         {
            // The box is shown before the log entry is written, so the log entry follows the
            // user's acknowledgement.
            System.Windows.Forms.MessageBox.Show("frmTextOffer::OnNumberCycleChanged()::Error: Set changed offer number to the fields failed!!!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmTextOffer::OnNumberCycleChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      #endregion

      #region Remain event handler

      #region Button events

      /// <summary>
      /// Closes the screen.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void cmdClose_Click(object sender, EventArgs e)
      {
         // Only a new, not yet stored offer can ask before closing; a stored offer closes at once
         // even if fields were edited.
         if (!currentOfferObject.ExistingDocument)
         {
            // Only a non-blank customer text or a non-blank offer text counts as unsaved data;
            // other fields alone let the form close without asking.
            if (this.cmbCustomer.Text.Trim().Length > 0 || this.artbText.Text.Trim().Length > 0)
            {
               System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgUsavedDataAvailable"), "Verlog",
                  System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
               // Answering No keeps the form open with all entries.
               if (result == System.Windows.Forms.DialogResult.Yes)
                  this.Close();
            }
            else
               this.Close();
         }
         else
            this.Close();
      }


      /// <summary>
      /// Save of offer
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void cmdSave_Click(object sender, EventArgs e)
      {
         // The button stays disabled while Save runs; Save catches its own exceptions, so the
         // button is always enabled again afterwards.
         this.cmdSave.Enabled = false;
         Save();
         this.cmdSave.Enabled = true;
      }
      /// <summary>
      /// Handles the Click event of the cmdCreatePdf control.
      /// Create the report as pdf-file.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void cmdCreatePdf_Click(object sender, EventArgs e)
      {
         try
         {
            // The button is enabled again on both the normal path and the error path.
            this.cmdCreatePdf.Enabled = false;
            // A PDF needs the offer to be stored: DbExist is asked for the offer's UniqueNr, and a
            // new, unsaved offer only gets an information box.
            if ((currentOfferObject.DbExist(this.currentOfferObject.UniqueNr, ClsGlobal.cConfig.ConnectionString) == true))
            {
               // The text on screen is copied into the offer first, so the report shows the
               // current editor content even when it has not been saved.
               currentOfferObject.TextOfferContent = this.artbText.Rtf;
               TextOfferReportEventArgs e1 = new TextOfferReportEventArgs(currentOfferObject);
               // The event args wrap the offer object itself; the listener of this event produces
               // the PDF.
               FireCreatePdfTextOfferEvent(e1);
            }
            else
            {
               System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgCreatePdfFileNotPossible"), "Verlog",
                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            this.cmdCreatePdf.Enabled = true;
         }
         catch (Exception ex)
         {
            this.cmdCreatePdf.Enabled = true;
            System.Windows.Forms.MessageBox.Show("frmTextOffer::cmdCreatePdf_Click()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog",
               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmdCreatePdf_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }
      /// <summary>
      /// Handles the Click event of the cmdSendMail control.
      /// Create the report and open screen to send the report by mail.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void cmdSendMail_Click(object sender, EventArgs e)
      {
         try
         {
            this.cmdSendMail.Enabled = false;
            if ((currentOfferObject.DbExist(this.currentOfferObject.UniqueNr, ClsGlobal.cConfig.ConnectionString) == true))
            {
               currentOfferObject.TextOfferContent = this.artbText.Rtf;
               TextOfferReportEventArgs e1 = new TextOfferReportEventArgs(currentOfferObject);
               // The listener of this event creates the report and opens the mail screen; this
               // handler only prepares the offer text.
               FireSendMailTextOfferEvent(e1);
            }
            else
            {
               // Mail uses the same refusal message as the PDF button when the offer is not
               // stored.
               System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgCreatePdfFileNotPossible"), "Verlog",
                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            this.cmdSendMail.Enabled = true;
         }
         catch (Exception ex)
         {
            this.cmdSendMail.Enabled = true;
            System.Windows.Forms.MessageBox.Show("frmTextOffer::cmdSendMail_Click()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog",
               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmdSendMail_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// Handles the Click event of the cmdPreview control.
      /// Show the report preview.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void cmdPreview_Click(object sender, EventArgs e)
      {
         // Unlike print, PDF and mail, the preview has no database check, so an unsaved offer can
         // be previewed.
         this.cmdPreview.Enabled = false;
         // As with the other report buttons, the editor's RTF is put into the offer before the
         // event is raised.
         currentOfferObject.TextOfferContent = this.artbText.Rtf;
         TextOfferReportEventArgs e1 = new TextOfferReportEventArgs(currentOfferObject);
         FirePreviewTextOfferEvent(e1);
         this.cmdPreview.Enabled = true;
      }

      /// <summary>
      /// Handles the Click event of the cmdPrint control.
      /// Print the report.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void cmdPrint_Click(object sender, EventArgs e)
      {
         try
         {
            this.cmdPrint.Enabled = false;
            // Printer availability from the configuration is checked first; only then is the offer
            // looked up in the database.
            if (ClsGlobal.cConfig.IsPrinterAvailable)
            {
               // Printing needs the offer to be stored under its UniqueNr, the same rule as PDF
               // and mail.
               if ((currentOfferObject.DbExist(this.currentOfferObject.UniqueNr, ClsGlobal.cConfig.ConnectionString) == true))
               {
                  currentOfferObject.TextOfferContent = this.artbText.Rtf;
                  TextOfferReportEventArgs e1 = new TextOfferReportEventArgs(currentOfferObject);
                  FirePrintTextOfferEvent(e1);
               }
               else
               {
                  System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgPrintReportNotPossible"), "Verlog",
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
               }
            }
            else
            {
               System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog",
                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            this.cmdPrint.Enabled = true;
         }
         catch (Exception ex)
         {
            this.cmdPrint.Enabled = true;
            System.Windows.Forms.MessageBox.Show("frmTextOffer::cmdPrint_Click()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog",
               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmdPrint_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }


      /// <summary>
      /// Saves the template.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void cmdSaveAsTemplate_Click(object sender, EventArgs e)
      {
         // The button stays disabled while SaveTemplate runs; SaveTemplate catches its own
         // exceptions, so the button is always enabled again afterwards.
         this.cmdSaveAsTemplate.Enabled = false;
         SaveTemplate();
         this.cmdSaveAsTemplate.Enabled = true;
      }
      #endregion
      /// <summary>
      /// Save the current offer object.
      /// </summary>
      void Save()
      {
         try
         {
            // Checks run in a fixed order (offer number, customer name, offer text), and the first
            // failing one shows a warning, writes a log entry and ends the save.
            ClsLog.Instance.LOG_1("frmTextOffer::Save()::Offer will be saved...", ClsGlobal.COMPONENT_OFFER);
            // A start number of 0 or below counts as no offer number.
            if (this.currentOfferObject.NumberCycle.StartNr > 0)
            {
               // The receiver must be a ClsCustomer; any other type throws here and ends in the
               // catch below.
               ClsCustomer cmyOldCust = (ClsCustomer)this.currentOfferObject.Receiver;
               // At least one of company name, first name or last name must be non-blank after
               // trimming.
               if (cmyOldCust.CustomerName.Trim().Length > 0 || cmyOldCust.FirstName.Trim().Length > 0 || cmyOldCust.LastName.Trim().Length > 0)
               {
                  // If no stored customer matches number and names, the receiver's number becomes
                  // -1; elsewhere on this form a number of 0 or below is treated as no stored
                  // customer, for example by the customer edit menu and the delivery address
                  // lookup.
                  if (cmyOldCust.Exist(cmyOldCust.CustomerNr, cmyOldCust.CustomerName, cmyOldCust.FirstName,
                     cmyOldCust.LastName, ClsGlobal.cConfig.ConnectionString) == false)
                     ((ClsCustomer)this.currentOfferObject.Receiver).CustomerNr = -1;

                  // Here the plain text is not trimmed, so text made only of spaces still counts;
                  // the close button trims before it asks.
                  if (this.artbText.Text.Length > 0)
                  {
                     // Flag and RTF are set before the update/insert choice, so both paths store
                     // the current editor text.
                     currentOfferObject.IsTextOffer = true;
                     currentOfferObject.TextOfferContent = this.artbText.Rtf;
                     // ExistingDocument decides between update and insert; Save sets it to true
                     // after a successful insert, so a later save of the same offer updates.
                     if (currentOfferObject.ExistingDocument == true)
                     {
                        ClsLog.Instance.LOG_1("frmTextOffer::Save()::Update existing offer will be processed...", ClsGlobal.COMPONENT_OFFER);
                        // Both paths ask the same question; No ends the save without any further
                        // message.
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgSaveQuestion"), "Verlog",
                           System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                           if (currentOfferObject.DbUpdate(ClsGlobal.cConfig.ConnectionString))
                           {
                              ClsLog.Instance.LOG_1("frmTextOffer::Save()::Existing offer with offer-nr: " + this.currentOfferObject.NumberCycle.ToString() + " successfully changed.",
                                 ClsGlobal.COMPONENT_OFFER);
                              System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferSuccessfullyChanged"), "Verlog",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                              // Listeners receive the Updated state with the offer object itself.
                              ClsObjectEventArgs e1 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated,
                                 "Existing offer changed", this.currentOfferObject);
                              FireOfferChangedEvent(this, e1);
                           }
                           else
                           {
                              ClsLog.Instance.LOG_1("frmTextOffer::Save()::Changing of existing offer with offer-nr: " + this.currentOfferObject.NumberCycle.ToString() + " failed!",
                                 ClsGlobal.COMPONENT_OFFER);
                              System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgChangeOfferFailed"), "Verlog",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                           }
                        }
                     }
                     else
                     {
                        ClsLog.Instance.LOG_1("frmTextOffer::Save()::Save new offer will be processed...", ClsGlobal.COMPONENT_OFFER);
                        // This confirmation mirrors the update path; only Yes goes on to the
                        // number check and the insert.
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgSaveQuestion"), "Verlog",
                           System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                           // If an offer with this start number already exists, the number is
                           // replaced by DbGetNextPrimaryKeyNumber before inserting; the user is
                           // not told in a message box, only the log records old and new number.
                           if (currentOfferObject.DbExist(currentOfferObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString) == true)
                           {
                              ClsLog.Instance.LOG_ERR("frmTextOffer::Save()::Offer number " + currentOfferObject.NumberCycle.StartNr.ToString() + " exist in the database.", ClsGlobal.COMPONENT_OFFER);
                              // The new number is written into the StartNr of the offer's number
                              // cycle object in place.
                              currentOfferObject.NumberCycle.StartNr = currentOfferObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                              ClsLog.Instance.LOG_ERR("frmTextOffer::Save()::The new offer number is generated and will be used: " + currentOfferObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_OFFER);
                           }

                           // DbSave inserts the new offer; false leads to a warning and an error
                           // log entry.
                           if (currentOfferObject.DbSave(ClsGlobal.cConfig.ConnectionString))
                           {
                              // New offer doc-object was saved
                              currentOfferObject.ExistingDocument = true;
                              // One box carries the success note, a blank line and then either the
                              // print question or the printer-not-available note.
                              string message = ClsGlobal.cLanguage.Read("frmOfferDetails_msgNewOfferSuccessfullySaved");
                              if (ClsGlobal.cConfig.IsPrinterAvailable)
                              {
                                 message += System.Environment.NewLine + System.Environment.NewLine;
                                 message += ClsGlobal.cLanguage.Read("frmOfferDetails_msgPrintQuestion");
                                 // With a printer the box asks Yes/No, and Yes prints at once with
                                 // the text already stored in the offer.
                                 result = System.Windows.Forms.MessageBox.Show(message, "Verlog",
                                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                                 if (result == System.Windows.Forms.DialogResult.Yes)
                                 {
                                    TextOfferReportEventArgs e1 = new TextOfferReportEventArgs(currentOfferObject);
                                    FirePrintTextOfferEvent(e1);
                                 }
                              }
                              else
                              {
                                 // Without a printer the same success note ends with the
                                 // unavailable hint and only offers OK.
                                 message += System.Environment.NewLine + System.Environment.NewLine;
                                 message += ClsGlobal.cLanguage.Read("frmOfferDetails_msgPrinterNotAvailable");
                                 System.Windows.Forms.MessageBox.Show(message, "Verlog",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                              }
                              // The Added state tells listeners that a row was inserted. The
                              // update branch sends Updated for the same offer object.
                              ClsObjectEventArgs e2 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added,
                                 "New table offer saved", this.currentOfferObject);
                              FireOfferChangedEvent(this, e2);
                           }
                           else
                           {
                              // The insert failed, so ExistingDocument stays false and the next
                              // save tries an insert again.
                              System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgSaveNewOfferFailed"), "Verlog",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                              ClsLog.Instance.LOG_ERR("frmOfferDetails::Save()::Save of offer is failed!", ClsGlobal.COMPONENT_OFFER);
                           }
                        }
                     }
                  }
                  else
                  {
                     // Empty offer text stops the save before any question is asked.
                     System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferTextNotAvailable"), "Verlog",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                     ClsLog.Instance.LOG_ERR("frmTextOffer::Save()::No offer text is available!", ClsGlobal.COMPONENT_OFFER);
                  }
               }
               else
               {
                  // None of the three name fields is filled, so the receiver is not checked
                  // against stored customers.
                  System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgCustomerDataNotAvailable"), "Verlog",
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                  ClsLog.Instance.LOG_ERR("frmTextOffer::Save()::Customername is not available!", ClsGlobal.COMPONENT_OFFER);
               }
            }
            else
            {
               // The log entry records the rejected start number.
               System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferNrNotAvailable"), "Verlog",
                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
               ClsLog.Instance.LOG_ERR("frmTextOffer::Save()::Offer-Nr is not valid. Offer-Nr: " + this.currentOfferObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_OFFER);
            }

         }
         catch (Exception ex)
         {
            // Exceptions from any step, including database calls, end here as an error box
            // followed by a log entry.
            System.Windows.Forms.MessageBox.Show("frmTextOffer::Save()::Error: Save of offer is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmTextOffer::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// Saves the template.
      /// </summary>
      void SaveTemplate()
      {
         try
         {
            // InputBox fills this through its out parameter; nothing is read from it before the
            // dialog.
            string inputStr = string.Empty;
            // Without a chosen template a new one is created under a name the user enters; with a
            // chosen template, set by the template combo box, that template's file is overwritten.
            if (this.offerTemplate == null)
            {
               // An empty or null answer means no name was entered, and the method returns without
               // a message.
               InputBox.ShowDialog("Verlog", ClsGlobal.cLanguage.Read("frmOfferDetails_msgInputBoxTEmplateNameCaption"), out inputStr);
               if (string.IsNullOrEmpty(inputStr))
               {
                  // No template name entered
                  return;
               }
               else
               {
                  // The exact input "-1" is refused as a template name with an information box.
                  if (inputStr.Equals("-1"))
                  {
                     System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgNameOfTemplateIsInvalid"), "Verlog",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                  }
                  else
                  {
                     offerTemplate = new TextOfferTemplate();
                     offerTemplate.TemplateName = inputStr;
                     offerTemplate.TemplateDirectory = ClsGlobal.cConfig.VerlogTextOfferTemplatesPath;
                     // The file name is the entered name without spaces plus ".rtf" in the
                     // templates directory, e.g. "Offer Standard" becomes "OfferStandard.rtf".
                     offerTemplate.TemplatePath = Path.Combine(ClsGlobal.cConfig.VerlogTextOfferTemplatesPath, inputStr.Replace(" ", "") + ".rtf");
                     offerTemplate.TemplateConfigFile = ClsGlobal.cConfig.VerlogTextOfferTemplateConfigFile;
                     // The template joins the shared list before its config entry and file are
                     // written.
                     ClsGlobal.cConfig.TextOfferTemplateList.Add(offerTemplate);
                     // The config entry is written first and the RTF file second; either failing
                     // shows a warning and resets offerTemplate.
                     if (offerTemplate.SaveNewConfigEntry())
                     {
                        if (offerTemplate.WriteFileContent(this.artbText.Rtf))
                        {
                           // Reloading the combo box and selecting the last entry runs the
                           // template selection handler, which makes that entry's template current
                           // and loads its file into the editor; the new template is expected to
                           // be last.
                           LoadOfferTemplatesToComboBox();
                           if (this.cmbChooseTextOfferTemplate.Items.Count > 0)
                              this.cmbChooseTextOfferTemplate.SelectedIndex = (this.cmbChooseTextOfferTemplate.Items.Count - 1);
                           System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgTextOfferTemplateSuccessfullyCreated"), "Verlog",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        else
                        {
                           System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgSaveTextOfferTemplateFailed"), "Verlog",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                           ClsLog.Instance.LOG_ERR("frmTextOffer::SaveTemplate()::Error: write of content in the new template file failed!", ClsGlobal.COMPONENT_OFFER);
                           // With offerTemplate back to null, the next template save asks for a
                           // name again.
                           offerTemplate = null;
                        }
                     }
                     else
                     {
                        System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgSaveTextOfferTemplateFailed"), "Verlog",
                           System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmTextOffer::SaveTemplate()::Error: Save of new offer template is failed!", ClsGlobal.COMPONENT_OFFER);
                        offerTemplate = null;
                     }
                  }
               }
            }
            else
            {
               // The loop does not stop at a match; each list entry whose trimmed name equals the
               // combo box text leads to a write of the editor text.
               bool found = false;
               // A blank combo box text means no template is chosen: the user is told, and
               // offerTemplate is reset.
               if (this.cmbChooseTextOfferTemplate.Text.Trim().Length > 0)
               {
                  for (int i = 0; (i < ClsGlobal.cConfig.TextOfferTemplateList.Count) && (found == false); i++)
                  {
                     // The list only confirms the name; the file written is the one of
                     // offerTemplate, the template selected last.
                     if (ClsGlobal.cConfig.TextOfferTemplateList[i].TemplateName.Trim().Equals(this.cmbChooseTextOfferTemplate.Text.Trim()))
                     {
                        // WriteFileContent receives the editor's RTF and returns whether writing
                        // succeeded.
                        if (offerTemplate.WriteFileContent(this.artbText.Rtf))
                        {
                           System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgTextOfferTemplateSuccessfullyChanged"), "Verlog",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        else
                        {
                           System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgChangeTextOfferTemplateFailed"), "Verlog",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                           ClsLog.Instance.LOG_ERR("frmTextOffer::SaveTemplate()::Error: Change of existing offer template is failed!", ClsGlobal.COMPONENT_OFFER);
                           // After a failed write offerTemplate is null, so the next save creates
                           // a new template instead of changing this one.
                           offerTemplate = null;
                        }
                     }
                  }
               }
               else
               {
                  System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgTemplateNotChoosed"), "Verlog",
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                  // Resetting offerTemplate here makes the next template save ask for a new name.
                  offerTemplate = null;
               }
            }
         }
         catch (Exception ex)
         {
            System.Windows.Forms.MessageBox.Show("frmTextOffer::SaveTemplate()::Error: Save of offer template is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmTextOffer::SaveTemplate():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// Deletes the template.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void cmdDeleteTemplate_Click(object sender, EventArgs e)
      {
         try
         {
            this.cmdDeleteTemplate.Enabled = false;
            // Without a chosen template the click does nothing and shows no message.
            if (this.offerTemplate != null)
            {
               System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgDeleteTextOfferTemplate"), "Verlog",
                  System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
               // Only Yes deletes; No leaves list, config and file as they are.
               if (result == System.Windows.Forms.DialogResult.Yes)
               {
                  bool found = false;
                  for (int i = 0; (i < ClsGlobal.cConfig.TextOfferTemplateList.Count) && (found == false); i++)
                  {
                     // The list name is trimmed, the name of offerTemplate is not, so a name with
                     // surrounding spaces in offerTemplate does not match.
                     if (ClsGlobal.cConfig.TextOfferTemplateList[i].TemplateName.Trim().Equals(this.offerTemplate.TemplateName))
                     {
                        // The entry gets the config file path before deletion, since
                        // DeleteConfigEntry works on the entry itself.
                        ClsGlobal.cConfig.TextOfferTemplateList[i].TemplateConfigFile = ClsGlobal.cConfig.VerlogTextOfferTemplateConfigFile;
                        // The config entry is removed before the RTF file; if deleting the file
                        // fails afterwards, the config entry is already gone.
                        if (ClsGlobal.cConfig.TextOfferTemplateList[i].DeleteConfigEntry())
                        {
                           if (ClsGlobal.cConfig.TextOfferTemplateList[i].DeleteTemplateFile())
                           {
                              // The shared list is replaced by what GetAllTemplates returns, and
                              // the combo box is then rebuilt from it.
                              ClsGlobal.cConfig.TextOfferTemplateList = ClsGlobal.cConfig.TextOfferTemplateList[i].GetAllTemplates();
                              LoadOfferTemplatesToComboBox();
                              // Selecting the first entry runs the template selection handler,
                              // which sets offerTemplate to that entry's template, or to null for
                              // an entry without a path.
                              if (this.cmbChooseTextOfferTemplate.Items.Count > 0)
                                 this.cmbChooseTextOfferTemplate.SelectedIndex = 0;
                              // Setting found ends the loop, whose index no longer refers to the
                              // replaced list.
                              found = true;
                              System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgTextOfferTemplateSuccessfullyDeleted"), "Verlog",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                           }
                           else
                           {
                              System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgDeleteTextOfferTemplateFailed"), "Verlog",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                              ClsLog.Instance.LOG_ERR("frmTextOffer::cmdDeleteTemplate_Click()::Error: Delete of offer template file is failed!", ClsGlobal.COMPONENT_OFFER);
                              offerTemplate = null;
                           }
                        }
                        else
                        {
                           System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgDeleteTextOfferTemplateFailed"), "Verlog",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                           ClsLog.Instance.LOG_ERR("frmTextOffer::cmdDeleteTemplate_Click()::Error: Delete of offer template is failed!", ClsGlobal.COMPONENT_OFFER);
                           offerTemplate = null;
                        }

                     }
                  }
               }
            }
            // The button is enabled again on both the normal path and the error path.
            this.cmdDeleteTemplate.Enabled = true;
         }
         catch (Exception ex)
         {
            this.cmdDeleteTemplate.Enabled = true;
            System.Windows.Forms.MessageBox.Show("frmTextOffer::cmdDeleteTemplate_Click()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog",
               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmdDeleteTemplate_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// Handles the TextChanged event of the txtCustomerAddress control.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void txtCustomerAddress_TextChanged(object sender, EventArgs e)
      {
         ((ClsCustomer)this.currentOfferObject.Receiver).Address = this.txtCustomerAddress.Text;
      }

      /// <summary>
      /// Like the address field, every change is written straight into the receiver, including
      /// changes made by SetValuesToCustomerFields while the screen is filled; the receiver must be
      /// a ClsCustomer.
      /// </summary>
      private void txtCustomerPlace_TextChanged(object sender, EventArgs e)
      {
         ((ClsCustomer)this.currentOfferObject.Receiver).Place = this.txtCustomerPlace.Text;
      }

      /// <summary>
      /// The zip code is kept as text in the receiver, exactly as typed.
      /// </summary>
      private void txtCustomerZip_TextChanged(object sender, EventArgs e)
      {
         ((ClsCustomer)this.currentOfferObject.Receiver).Zip = this.txtCustomerZip.Text;
      }

      /// <summary>
      /// No _formLoaded check here, so the country also flows into the receiver when the field is
      /// filled by code.
      /// </summary>
      private void txtCustomerCountry_TextChanged(object sender, EventArgs e)
      {
         ((ClsCustomer)this.currentOfferObject.Receiver).Country = this.txtCustomerCountry.Text;
      }

      /// <summary>
      /// Writes the ZuHanden line of the receiver on every change.
      /// </summary>
      private void txtZuHanden_TextChanged(object sender, EventArgs e)
      {
         ((ClsCustomer)this.currentOfferObject.Receiver).ZuHanden = this.txtZuHanden.Text;
      }

      /// <summary>
      /// The UID number is taken as typed, without checks.
      /// </summary>
      private void txtUidNr_TextChanged(object sender, EventArgs e)
      {
         ((ClsCustomer)this.currentOfferObject.Receiver).UIDNumber = this.txtUidNr.Text;
      }

      /// <summary>
      /// Each change of the date picker, including the one ShowNewOffer makes, sets the offer date.
      /// </summary>
      private void txtDate_ValueChanged(object sender, EventArgs e)
      {
         this.currentOfferObject.Date = this.txtDate.Value;
      }

      private void txtNameForReport_TextChanged(object sender, EventArgs e)
      {
         // These four report fields are filled by ShowNewOffer and OnDocumentTextBlockChanged, so
         // a chosen text block reaches the offer's TextBlock through these handlers.
         currentOfferObject.TextBlock.ReportName = this.txtNameForReport.Text;
      }

      private void txtReportSubjectText_TextChanged(object sender, EventArgs e)
      {
         // The subject goes into the offer's text block, which the reports read.
         currentOfferObject.TextBlock.Subject = this.txtReportSubjectText.Text;
      }


      private void txtReportPaymentTerms_TextChanged(object sender, EventArgs e)
      {
         // The payment terms are stored in the offer's text block on every keystroke.
         currentOfferObject.TextBlock.PaymentTerms = this.txtReportPaymentTerms.Text;
      }

      private void txtReportFooterText_TextChanged(object sender, EventArgs e)
      {
         // Writes the footer line of the offer's text block.
         currentOfferObject.TextBlock.Footer = this.txtReportFooterText.Text;
      }

      #region combobox events
      /// <summary>
      /// Called when [selected index changed].
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
      {
         try
         {
            // While the screen is filled, the employee choice is left to ShowExistingOffer.
            if (this._formLoaded == false)
            {
               // Index 0 is never taken, so selecting the first entry leaves the offer's previous
               // employee in place.
               if (this.cmbEmployee.SelectedIndex > 0)
               {
                  // Each combo item carries its ClsEmployee in the Tag.
                  ClsEmployee emp = (ClsEmployee)((ClsComboBoxItem)this.cmbEmployee.Items[this.cmbEmployee.SelectedIndex]).Tag;
                  currentOfferObject.Employee = emp;
               }
            }
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmbEmployee_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }
      #endregion

      #region menu-events
      private void menuItemOpenScreenEditCustomer_Click(object sender, EventArgs e)
      {
         try
         {
            // The wait cursor is reset on both the normal path and the error path.
            this.Cursor = Cursors.WaitCursor;
            // A customer must be selected beyond the first entry before the edit screen can open.
            if (this.cmbCustomer.Items.Count > 0 && this.cmbCustomer.SelectedIndex > 0)
            {
               ClsCustomer thisCustomer = (ClsCustomer)this.currentOfferObject.Receiver;
               // The receiver, not the combo item, is edited; a receiver without a stored number
               // (0 or below, e.g. -1 from Save) cannot be opened.
               if (thisCustomer == null || thisCustomer.CustomerNr <= 0)
               {
                  ClsLog.Instance.LOG_ERR("frmTextOffer::menuItemOpenScreenEditCustomer_Click():: edit of customer can not be started. Selected customer can not be intepretated!", ClsGlobal.COMPONENT_OFFER);
                  System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditCustomerFailed"), "Verlog",
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
               }
               else
               {
                  // Bill count, business volume and delivery addresses are loaded onto the
                  // receiver before the customer screen shows it.
                  thisCustomer.SetCountOfBillsAndBusinessVolume(thisCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                  thisCustomer.GetListOfDeliveryAddresses(thisCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);
                  // The screen opens without blocking; a saved change returns through
                  // OnCustomerDataChanged.
                  ShowScreenCustomerData(thisCustomer);
               }
            }
            this.Cursor = Cursors.Default;
         }
         catch (Exception ex)
         {
            this.Cursor = Cursors.Default;
            System.Windows.Forms.MessageBox.Show("frmTextOffer::menuItemOpenScreenEditCustomer_Click()::Error is occured! The customer can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmTextOffer::menuItemOpenScreenEditCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      #endregion

      #endregion
      #endregion

      #region Filling the screen

      /// <summary>
      /// Shows a new text offer: number, date and texts of the offer, no employee, customer,
      /// template or text chosen yet.
      /// </summary>
      private void ShowNewOffer(DocumentTableOffer docOffer)
      {
         try
         {
            // While _formLoaded is true, the employee, customer and delivery address handlers do
            // nothing; it is reset at the end and in the catch.
            _formLoaded = true;
            // Numbers of 0 or below are not shown, so the fields keep their previous text.
            if (docOffer.UniqueNr > 0)
               this.txtAutoOfferNr.Text = docOffer.UniqueNr.ToString();
            if (docOffer.NumberCycle.StartNr > 0)
            {
               this.txtOfferNr.Text = docOffer.NumberCycle.ToString();
               // The Tag holds the number cycle object that cmdChangeOfferNr_Click passes to the
               // number dialog.
               this.txtOfferNr.Tag = docOffer.NumberCycle;
            }
            this.txtDate.Value = docOffer.Date;
            // Choosing the first entries runs the selection handlers, but with _formLoaded set
            // only the template handler acts, since it has no such check.
            if (this.cmbEmployee.Items.Count > 0) this.cmbEmployee.SelectedIndex = 0;
            if (this.cmbCustomer.Items.Count > 0) this.cmbCustomer.SelectedIndex = 0;
            if (this.cmbChooseTextOfferTemplate.Items.Count > 0) this.cmbChooseTextOfferTemplate.SelectedIndex = 0;
            // CheckedChanged is guarded by _formLoaded, so no delivery addresses are looked up
            // here.
            this.chkUseDeliveryAddress.Checked = false;
            this.txtShortDescription.Text = docOffer.ShortDescription;
            // The offer's text is set after the template selection, so it replaces any template
            // text loaded by the template handler.
            this.artbText.Rtf = docOffer.TextOfferContent;
            // Setting these fields runs their TextChanged handlers, which write the values into
            // currentOfferObject.TextBlock.
            this.txtNameForReport.Text = docOffer.TextBlock.ReportName;
            this.txtReportSubjectText.Text = docOffer.TextBlock.Subject;
            this.txtReportPaymentTerms.Text = docOffer.TextBlock.PaymentTerms;
            this.txtReportFooterText.Text = docOffer.TextBlock.Footer;
            // The rebate flags are kept in fields of the form; nothing in this method shows them.
            this._useCustomerRebatte = docOffer.UseCustomerRebatte;
            this._useProductRebatte = docOffer.UseProductRebatte;
            _formLoaded = false;
         }
         catch (Exception ex)
         {
            _formLoaded = false;
            System.Windows.Forms.MessageBox.Show("frmTextOffer::ShowNewOffer()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmTextOffer::ShowNewOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// Shows a stored text offer (or the copy of one): as a new offer, plus its employee,
      /// customer and text. Employee and customer are found in the combo boxes by number; one
      /// missing there is shown as text.
      /// </summary>
      private void ShowExistingOffer(DocumentTableOffer docOffer)
      {
         try
         {
            // ShowNewOffer fills the common fields and clears _formLoaded at its end, so it is set
            // again here.
            ShowNewOffer(docOffer);
            _formLoaded = true;
            bool found = false;
            // The employee is found by EmployeeNr; found stops the loop at the first match.
            for (int i = 0; i < this.cmbEmployee.Items.Count && !found; i++)
            {
               if (((ClsEmployee)((ClsComboBoxItem)this.cmbEmployee.Items[i]).Tag).EmployeeNr == docOffer.Employee.EmployeeNr)
               {
                  this.cmbEmployee.SelectedIndex = i;
                  found = true;
               }
            }
            // An employee missing from the list is shown by name only, as combo box text.
            if (!found)
               this.cmbEmployee.Text = docOffer.Employee.WholeName;

            // The receiver must be a ClsCustomer; the address fields are filled before the combo
            // box, and their handlers write the values back into the current receiver.
            ClsCustomer customerFromDB = (ClsCustomer)docOffer.Receiver;
            SetValuesToCustomerFields(customerFromDB);
            found = false;
            for (int i = 0; i < this.cmbCustomer.Items.Count && !found; i++)
            {
               ClsCustomer customer = (ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[i]).Tag;
               // Only numbers above 0 match, so a receiver stored with -1 is never selected and is
               // shown by name below.
               if (customer.CustomerNr > 0 && customer.CustomerNr == customerFromDB.CustomerNr)
               {
                  this.cmbCustomer.SelectedIndex = i;
                  found = true;
               }
            }
            if (!found)
               this.cmbCustomer.Text = customerFromDB.CustomerName;
            // The box is checked when the offer does not use the bill address; with _formLoaded
            // still set, no address lookup starts.
            this.chkUseDeliveryAddress.Checked = !docOffer.UseCustomerBillAddress;
            _formLoaded = false;
         }
         catch (Exception ex)
         {
            _formLoaded = false;
            System.Windows.Forms.MessageBox.Show("frmTextOffer::ShowExistingOffer()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
               System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            ClsLog.Instance.LOG_ERR("frmTextOffer::ShowExistingOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// Each assignment runs the field's TextChanged handler, so the given customer's values are
      /// copied into currentOfferObject.Receiver, even when the given customer is another object.
      /// </summary>
      private void SetValuesToCustomerFields(ClsCustomer customer)
      {
         this.txtCustomerAddress.Text = customer.Address;
         this.txtCustomerPlace.Text = customer.Place;
         this.txtCustomerZip.Text = customer.Zip;
         this.txtCustomerCountry.Text = customer.Country;
         this.txtZuHanden.Text = customer.ZuHanden;
         this.txtUidNr.Text = customer.UIDNumber;
      }

      private void OnDocumentNumberCycleChanged(object sender, DocumentNumberCycleChangedEventArgs e)
      {
         // Only the display and the Tag change here; the Tag is what the number dialog receives
         // next time.
         this.txtOfferNr.Text = e.NumberCycle.ToString();
         this.txtOfferNr.Tag = e.NumberCycle;
      }

      /// <summary>
      /// A new receiver is selected in the combo box (found by number) and shown in the address
      /// fields.
      /// </summary>
      private void OnDocumentCustomerChanged(object sender, DocumentCustomerChangedEventArgs e)
      {
         try
         {
            // Changing the index runs cmbCustomer_SelectedIndexChanged, which, outside screen
            // filling, replaces the receiver; the index is set only when it differs, so the
            // current entry does not start that handler again.
            for (int i = 0; i < this.cmbCustomer.Items.Count; i++)
            {
               if (((ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[i]).Tag).CustomerNr == e.Customer.CustomerNr)
               {
                  if (this.cmbCustomer.SelectedIndex != i) this.cmbCustomer.SelectedIndex = i;
                  break;
               }
            }
            // The address fields are filled from the event's customer, and their handlers write
            // the values into whichever object is the receiver by then.
            SetValuesToCustomerFields(e.Customer);
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::OnDocumentCustomerChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// The chosen text block is shown in the report fields, which write it into the offer's text
      /// block.
      /// </summary>
      private void OnDocumentTextBlockChanged(object sender, DocumentTextBlockChangedEventArgs e)
      {
         // The four report fields are filled, and their TextChanged handlers copy the values into
         // the offer's text block.
         this.txtNameForReport.Text = e.TextBlock.ReportName;
         this.txtReportSubjectText.Text = e.TextBlock.Subject;
         this.txtReportPaymentTerms.Text = e.TextBlock.PaymentTerms;
         this.txtReportFooterText.Text = e.TextBlock.Footer;
      }

      #endregion

      #region Handlers of the screen controls

      private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
      {
         try
         {
            // Only a choice of the user changes the offer; filling the form sets _formLoaded.
            if (!_formLoaded && this.cmbCustomer.SelectedIndex >= 0)
            {
               // The item's customer is used only for its number; the receiver becomes a fresh
               // ClsCustomer built from that number with its delivery addresses loaded.
               ClsCustomer cust = (ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag;
               cust = new ClsCustomer(cust.CustomerNr, "");
               cust.GetListOfDeliveryAddresses(cust.CustomerNr, ClsGlobal.cConfig.ConnectionString);
               // Values typed into the previous receiver are not carried over to the new one.
               this.currentOfferObject.Receiver = cust;
            }
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmbCustomer_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// No _formLoaded check: typing a name not in the list renames the current receiver but keeps
      /// its number, and Save's Exist check then decides whether that number stays.
      /// </summary>
      private void cmbCustomer_TextChanged(object sender, EventArgs e)
      {
         ((ClsCustomer)this.currentOfferObject.Receiver).CustomerName = this.cmbCustomer.Text;
      }

      private void txtShortDescription_TextChanged(object sender, EventArgs e)
      {
         // The short description is written into the offer on every change.
         this.currentOfferObject.ShortDescription = this.txtShortDescription.Text;
      }

      /// <summary>
      /// A chosen template fills the offer text and becomes the template that saving and deleting
      /// work on; the empty first entry chooses none and keeps the text.
      /// </summary>
      private void cmbChooseTextOfferTemplate_SelectedIndexChanged(object sender, EventArgs e)
      {
         try
         {
            // With no item selected, the index -1 makes the item lookup throw, and the catch only
            // logs it.
            TextOfferTemplate template = (TextOfferTemplate)((ClsComboBoxItem)this.cmbChooseTextOfferTemplate.Items[this.cmbChooseTextOfferTemplate.SelectedIndex]).Tag;
            // A template with a path becomes the current one even if its file is missing; the
            // editor text then stays as it was.
            if (template.TemplatePath != null && template.TemplatePath.Length > 0)
            {
               this.offerTemplate = template;
               // RichTextBox.LoadFile with a path reads the file as RTF; a file that is not RTF
               // throws, after offerTemplate has already been set.
               if (File.Exists(template.TemplatePath))
                  this.artbText.LoadFile(template.TemplatePath);
            }
            else
            {
               // The entry without a path clears the current template but leaves the editor text
               // unchanged.
               this.offerTemplate = null;
            }
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmbChooseTextOfferTemplate_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// Opens the chosen template in the template editor; a saved change loads the templates and
      /// the text again.
      /// </summary>
      private void cmdEditTemplate_Click(object sender, EventArgs e)
      {
         try
         {
            if (this.offerTemplate != null)
            {
               // The editor opens without blocking and reports saved changes through
               // OnTextTemplateChanged.
               frmTextTemplate screen = new frmTextTemplate(this.offerTemplate);
               screen.Owner = this;
               screen.TextTemplateChanged += new EventHandler<EventArgs>(OnTextTemplateChanged);
               screen.Show();
            }
            else
            {
               // Editing needs a chosen template; the same message is shown by SaveTemplate when
               // no template name is chosen.
               System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgTemplateNotChoosed"), "Verlog",
                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmdEditTemplate_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      private void OnTextTemplateChanged(object sender, EventArgs e)
      {
         // The name is read before the combo box is reloaded and is used to find the same template
         // again.
         string templateName = this.offerTemplate.TemplateName;
         LoadOfferTemplatesToComboBox();
         // FindStringExact returns -1 when the name is gone, and Math.Max turns that into 0, the
         // first entry; when the index changes, the template handler loads the file again.
         this.cmbChooseTextOfferTemplate.SelectedIndex = Math.Max(0, this.cmbChooseTextOfferTemplate.FindStringExact(templateName));
      }

      private void cmdChangeOfferNr_Click(object sender, EventArgs e)
      {
         try
         {
            // The dialog starts from the cycle in txtOfferNr.Tag; the prefix string matches the
            // prefix of the language keys this form uses.
            frmChangeNumberCycleNr screen = new frmChangeNumberCycleNr((ClsNumberCycles)this.txtOfferNr.Tag, "frmOfferDetails_");
            screen.NumberCycleChanged += new EventHandler<ClsObjectEventArgs>(OnNumberCycleChanged);
            screen.Owner = this;
            // The dialog is modal, and a chosen number arrives through OnNumberCycleChanged before
            // ShowDialog returns.
            screen.ShowDialog();
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmdChangeOfferNr_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      private void cmdChooseTextBlock_Click(object sender, EventArgs e)
      {
         try
         {
            frmSearchTextBlock screen = new frmSearchTextBlock();
            screen.Owner = this;
            // The choice arrives through SetSearchedTextBlock while the modal search screen is
            // open.
            screen.ChoosedTextBlock += new EventHandler<ClsObjectEventArgs>(SetSearchedTextBlock);
            screen.ShowDialog();
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmdChooseTextBlock_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// A cancel hands over -1 instead of a text block and changes nothing.
      /// </summary>
      private void SetSearchedTextBlock(object sender, ClsObjectEventArgs e)
      {
         // Only a ClsTextBlocks with the ShowForUpdate state is taken, and the offer gets a new
         // ClsTextBlocks built from it.
         if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate && e.Object is ClsTextBlocks)
            this.currentOfferObject.TextBlock = new ClsTextBlocks((ClsTextBlocks)e.Object);
      }

      private void cmdCustomer_Click(object sender, EventArgs e)
      {
         // The sender is cast to Button, so this handler only works for button controls.
         Button button = (Button)sender;
         // The menu opens at the button's bottom-left corner: the point (0, Height), e.g. (0, 23)
         // for a 23-pixel button, is converted to screen coordinates.
         this.contextMenuCustomerFunctions.Show(button.PointToScreen(new System.Drawing.Point(0, button.Height)));
      }

      private void cmdSearchCustomer_Click(object sender, EventArgs e)
      {
         try
         {
            // Unlike the employee search, the customer search opens without blocking, so the
            // choice can arrive later through SetSearchedCustomerToComboBox.
            frmSearchCustomer screen = new frmSearchCustomer();
            screen.Owner = this;
            screen.ChoosedCustomer += new EventHandler<ClsObjectEventArgs>(SetSearchedCustomerToComboBox);
            screen.Show();
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmdSearchCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      private void SetSearchedCustomerToComboBox(object sender, ClsObjectEventArgs e)
      {
         try
         {
            if (e.Object is ClsCustomer && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
            {
               // Only the number of the found customer is used; the receiver becomes a fresh
               // ClsCustomer with delivery addresses, and the combo box is not changed here.
               ClsCustomer cust = new ClsCustomer(((ClsCustomer)e.Object).CustomerNr, "");
               cust.GetListOfDeliveryAddresses(cust.CustomerNr, ClsGlobal.cConfig.ConnectionString);
               this.currentOfferObject.Receiver = cust;
            }
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::SetSearchedCustomerToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      private void cmdSearchEmployee_Click(object sender, EventArgs e)
      {
         try
         {
            // The employee search is modal; the choice comes back through
            // SetSearchedEmployeeToComboBox.
            frmSearchEmployees screen = new frmSearchEmployees();
            screen.Owner = this;
            screen.ChoosedEmployee += new EventHandler<ClsObjectEventArgs>(SetSearchedEmployeeToComboBox);
            screen.ShowDialog();
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmdSearchEmployee_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      private void SetSearchedEmployeeToComboBox(object sender, ClsObjectEventArgs e)
      {
         try
         {
            if (e.Object is ClsEmployee && e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
            {
               ClsEmployee empl = (ClsEmployee)e.Object;
               // The employee is set directly, so it also applies when the employee is missing
               // from the combo box.
               this.currentOfferObject.Employee = empl;
               for (int i = 0; i < this.cmbEmployee.Items.Count; i++)
               {
                  if (((ClsEmployee)((ClsComboBoxItem)this.cmbEmployee.Items[i]).Tag).EmployeeNr == empl.EmployeeNr)
                  {
                     // Selecting the entry runs cmbEmployee_SelectedIndexChanged, which sets the
                     // same employee again when the index is above 0.
                     this.cmbEmployee.SelectedIndex = i;
                     break;
                  }
               }
            }
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::SetSearchedEmployeeToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      private void chkUseDeliveryAddress_CheckedChanged(object sender, EventArgs e)
      {
         // During screen filling the box only reflects the stored flag, without a lookup.
         if (this._formLoaded == false)
            SetUseDeliveryAddress();
      }

      private void cmdSearchChoosedDeliveryAddress_Click(object sender, EventArgs e)
      {
         // This runs the same method as the check box, so with the box unchecked it clears the
         // delivery address.
         if (this._formLoaded == false)
            SetUseDeliveryAddress();
      }

      /// <summary>
      /// Loads the delivery addresses of the receiver and takes one while the box is checked: none
      /// unchecks the box again, one is taken as it is, several are offered for choice.
      /// </summary>
      private void SetUseDeliveryAddress()
      {
         try
         {
            // Called from another thread, the method runs itself again on the form's thread
            // through Invoke and returns.
            if (this.InvokeRequired)
            {
               this.Invoke(new UseDeliveryAddressDelegate(SetUseDeliveryAddress));
               return;
            }
            // The receiver must be a ClsCustomer, the same cast the field handlers use.
            ClsCustomer receiver = (ClsCustomer)this.currentOfferObject.Receiver;
            if (this.chkUseDeliveryAddress.Checked)
            {
               // Delivery addresses are loaded from the database again only for a stored customer,
               // one with a number above 0.
               if (receiver.CustomerNr > 0)
                  receiver.ListOfDeliveryAddresses = new CustomerDeliveryAddress().GetAllCustomerDeliveryAddresses(receiver.CustomerNr, ClsGlobal.cConfig.ConnectionString);
               // For a customer that is not stored the count is not read; unchecking the box runs
               // this method again through CheckedChanged, which clears the address and sets the
               // bill address flag.
               if (receiver.CustomerNr <= 0 || receiver.ListOfDeliveryAddresses.Count == 0)
               {
                  System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgDeliveryAddressDataNotAvailable"), "Verlog",
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                  this.chkUseDeliveryAddress.Checked = false;
               }
               else if (receiver.ListOfDeliveryAddresses.Count == 1)
               {
                  // A single address is taken without asking.
                  receiver.DeliveryAddress = receiver.ListOfDeliveryAddresses[0];
               }
               else
               {
                  // The screen is disposed after use; on cancel the previous delivery address
                  // stays and the box stays checked.
                  using (frmSearchDeliveryAddress screen = new frmSearchDeliveryAddress(receiver.ListOfDeliveryAddresses))
                  {
                     if (screen.ShowDialog(this) == DialogResult.OK)
                        receiver.DeliveryAddress = screen.DeliveryAddress;
                  }
               }
            }
            else
            {
               // Unchecked means no delivery address: the receiver gets an empty
               // CustomerDeliveryAddress.
               receiver.DeliveryAddress = new CustomerDeliveryAddress();
            }
            // The flag follows the final box state; e.g. after the no-address case the box is
            // unchecked again, so the bill address is used.
            this.currentOfferObject.UseCustomerBillAddress = !this.chkUseDeliveryAddress.Checked;
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::SetUseDeliveryAddress():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      private void cmdShowChoosedDeliveryAddress_Click(object sender, EventArgs e)
      {
         try
         {
            ClsCustomer receiver = (ClsCustomer)this.currentOfferObject.Receiver;
            // The box must be checked and an address must be chosen; the empty address set when
            // unchecking has no address text.
            if (this.chkUseDeliveryAddress.Checked && receiver.DeliveryAddress.Address.Length > 0)
            {
               using (frmEditCustomerDeliveryAddress screen = new frmEditCustomerDeliveryAddress(receiver.DeliveryAddress))
               {
                  // The edited address replaces the receiver's only on OK.
                  if (screen.ShowDialog(this) == DialogResult.OK)
                     receiver.DeliveryAddress = screen.DeliveryAddress;
               }
            }
            else
            {
               System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgDeliveryAddressNotChoosed"), "Verlog",
                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::cmdShowChoosedDeliveryAddress_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      private void menuItemOpenScreenNewCustomer_Click(object sender, EventArgs e)
      {
         try
         {
            // The customer screen opens without blocking; a saved new customer comes back through
            // OnCustomerDataChanged.
            frmCustomerData screen = new frmCustomerData();
            screen.Owner = this;
            screen.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnCustomerDataChanged);
            screen.Show();
         }
         catch (Exception ex)
         {
            ClsLog.Instance.LOG_ERR("frmTextOffer::menuItemOpenScreenNewCustomer_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
         }
      }

      /// <summary>
      /// Opens the customer screen for the given customer; a saved customer comes back through
      /// OnCustomerDataChanged.
      /// </summary>
      private void ShowScreenCustomerData(ClsCustomer customer)
      {
         // The screen receives the receiver object prepared by the edit menu item.
         frmCustomerData screen = new frmCustomerData(customer);
         screen.Owner = this;
         screen.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnCustomerDataChanged);
         screen.Show();
      }

      /// <summary>
      /// The saved customer is put in the customer list (added or loaded again) and becomes the
      /// receiver; the customer screen is closed.
      /// </summary>
      private void OnCustomerDataChanged(object sender, ClsObjectEventArgs e)
      {
         // Other states leave the customer screen open and the offer unchanged.
         if (e.StateInfo == ClsGlobal.ObjectEventState.Added || e.StateInfo == ClsGlobal.ObjectEventState.Updated)
         {
            ((Form)sender).Close();
            ClsCustomer cust = (ClsCustomer)e.Object;
            // A new customer is appended to the combo box; an updated one reloads the whole list
            // so that its changed text appears.
            if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
               this.cmbCustomer.Items.Add(new ClsComboBoxItem(cust.ToString(), cust));
            else
               LoadCustomersToComboBox();
            // The receiver becomes a new ClsCustomer built from the saved one; the combo selection
            // and address fields are not changed here.
            this.currentOfferObject.Receiver = new ClsCustomer(cust);
         }
      }

      /// <summary>
      /// Edits the customer data of this offer only; they are saved with the offer, not in the
      /// customer list.
      /// </summary>
      private void menuItemOpenScreenCustomerEditor_Click(object sender, EventArgs e)
      {
         // The receiver must be a ClsCustomer; the editor starts from its values, which match the
         // fields because the field handlers write through.
         ClsCustomer customer = (ClsCustomer)this.currentOfferObject.Receiver;
         using (frmTextEditorCustomer editor = new frmTextEditorCustomer())
         {
            editor.CustomerName = customer.CustomerName;
            editor.Address = customer.Address;
            editor.Zip = customer.Zip;
            editor.Place = customer.Place;
            editor.Country = customer.Country;
            editor.UidNr = customer.UIDNumber;
            editor.ZuHanden = customer.ZuHanden;
            // Cancel leaves the fields and the receiver unchanged.
            if (editor.ShowDialog(this) == DialogResult.OK)
            {
               // The fields write their text into the receiver themselves.
               this.cmbCustomer.Text = editor.CustomerName;
               // Each assignment runs the matching TextChanged handler, so the receiver takes over
               // the edited address.
               this.txtCustomerAddress.Text = editor.Address;
               this.txtCustomerZip.Text = editor.Zip;
               this.txtCustomerPlace.Text = editor.Place;
               this.txtCustomerCountry.Text = editor.Country;
               this.txtUidNr.Text = editor.UidNr;
               this.txtZuHanden.Text = editor.ZuHanden;
            }
         }
      }

      #endregion
   }
}
