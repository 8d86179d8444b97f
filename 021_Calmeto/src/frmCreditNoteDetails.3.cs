/*
 * Edits and checks the line positions of the credit note shown in this form, then prints or
 * validates the note. ChangeExistingTablePosition writes the entry fields and the product in
 * currentChoosedProduct back into the selected list row. DeletePosition removes a row from the
 * note, and from the database if it is stored there, then renumbers the remaining rows. After a
 * successful change or delete, ClearProductPositionFields resets the entry fields and sets
 * currentChoosedProduct to null, so a product must be chosen again before the next change.
 * PrintCreditNote and CheckData gate printing and saving, and every method catches its own
 * exceptions, logs them and shows a message.
 */
#region Using

using System;
using System.Data.Odbc;
using System.Windows.Forms;

using BrightIdeasSoftware;
using combit.Reporting;

#endregion

namespace Calmeto
{
	/// <summary>
	/// This class shows a CreditNote object details.
	/// </summary>
	public partial class frmCreditNoteDetails : AlgoForm
	{
        #region private method

        /// <summary>
        /// Changes the value of an existing position from current credit note object.
        /// </summary>
        private void ChangeExistingTablePosition()
		{
			// Any exception in this method is shown to the user and logged instead of being passed
			// on.
			try
			{
				// A canceled credit note cannot be changed; the else branch logs this and tells
				// the user.
				if (!currentCreditNoteObject.IsCanceled)
				{
					// When CheckProductData returns false, the method ends without a message of
					// its own.
					if (CheckProductData())
					{
						// SelectedObject is null when no row is selected in the list view.
						DocumentTableRow pos = (DocumentTableRow)lvCreditNoteRows.SelectedObject;

						// The row's index is found by matching its position number, product
						// number, supplier product number, name and category name together.
						if (pos != null)
						{
							//get index of position which is changed
							int index = currentCreditNoteObject.GetPositionIndex(pos.Pos, pos.ProductNr, pos.SupplierProductNr, pos.Name, pos.ProductCategoryName);

							// A negative index means no matching position was found, and the user
							// is told no row is selected.
							if (pos != null && index >= 0)
							{
								//check whether field can convert to double
								ClsUtil util = new ClsUtil();
                                // Product number, category and warehouse data come from
                                // currentChoosedProduct, while the name, unit and texts come from
                                // the entry controls.
                                ClsProduct clsProduct = new ClsProduct(this.currentChoosedProduct);
                                pos.ProductNr = clsProduct.ProductNr;
                                pos.SupplierProductNr = txtSupplierProductNr.Text;
                                pos.ProductCategoryName = clsProduct.ProductCategoryName;
								pos.ProductDescription = txtProductDescription.Text;
								pos.Name = cmbProduct.Text;
								pos.Unit = cmbUnits.Text;
								// The cubic-meter flag is derived from the unit text, so changing
								// the unit can change how the position is handled.
								pos.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse( cmbUnits.Text );

                                // The tax calculation setting is taken from the credit note, not
                                // from the entry fields.
                                pos.CalculateTax = currentCreditNoteObject.CalculateTaxActiv;

                                // A quantity, price or rebate field that is not numeric is stored
                                // as 0 rather than rejected; for example, a quantity of "abc"
                                // becomes 0.
                                if ( util.IsNumeric(txtQuantity.Text) )
									pos.PositionQuantity = Convert.ToDouble( txtQuantity.Text );
								else
									pos.PositionQuantity = 0;

								if ( util.IsNumeric(txtPrice.Text) )
									pos.PositionPrice = Convert.ToDecimal( txtPrice.Text );
								else
									pos.PositionPrice = 0;

								if ( util.IsNumeric(txtRebatte.Text) )
									pos.PositionRebattePercent = Convert.ToDouble( txtRebatte.Text);
								else
									pos.PositionRebattePercent = 0;

                                //set warehouse information in the position
                                pos.UseWarehouse = clsProduct.UseWarehouse;

                                // The position gets its own WarehouseManagement object, built from
                                // the chosen product's warehouse details.
                                pos.WarehouseManagementDetails = new WarehouseManagement(clsProduct.WarehouseManagementDetails);

								//check whether tax percent can convert to double
								if ( util.IsNumeric(txtTaxPercent.Text) )
									pos.PositionTaxPercent = Convert.ToDouble( txtTaxPercent.Text);
								else
									pos.PositionTaxPercent = 0;

								//check whether tax percent can convert to double
								if ( util.IsNumeric(txtTaxPercent.Text) )
									pos.TaxPercent = Convert.ToDouble( txtTaxPercent.Text);
								else
									pos.TaxPercent = 0;

								// The fields above are set on the selected row object itself;
								// UpdatePosition receives that object and its index, and the entry
								// fields are cleared only on success.
								if (currentCreditNoteObject.UpdatePosition(index, pos))
								{
									ClearProductPositionFields();
								}
								else
								{
									// Warning shown when UpdatePosition returns false.
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPositionUpdateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
							}
							else
							{
								// Shown when the selected row could not be found in the note's
								// positions.
								MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
						}
						else
						{
							// Shown when no row is selected in the list.
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
				else
				{
					// Logs that the change was refused because the credit note is canceled.
					ClsLog.Instance.LOG_1("frmCreditNoteDetails::ChangeExistingTablePosition()::Credit note is canceled. Canceled credit notes can not be changed!", ClsGlobal.COMPONENT_CREDIT_NOTE);
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgUpdateFailedCreditNoteIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				}
			}
			catch (Exception exp)
			{
				// The message points the user to the log file and adds the exception text.
				MessageBox.Show("frmCreditNoteDetails::ChangeExistingTablePosition()::Error: Change of existing position is failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::ChangeExistingTablePosition():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CREDIT_NOTE);
			}
		}

		/// <summary>
		/// Deletes a position from current credit note object.
		/// </summary>
		private void DeletePosition()
		{
			// Any exception in this method is shown to the user and logged.
			try
			{
				// A canceled credit note cannot lose positions; the else branch logs this and
				// tells the user.
				if (!currentCreditNoteObject.IsCanceled)
				{
					DocumentTableRow pos = (DocumentTableRow)lvCreditNoteRows.SelectedObject;

					// With no selected row, this method returns silently, unlike
					// ChangeExistingTablePosition.
					if (pos != null)
					{
						//get index of position which is selected
						int index = currentCreditNoteObject.GetPositionIndex(pos.Pos, pos.ProductNr, pos.SupplierProductNr, pos.Name, pos.ProductCategoryName);

						// The row must still be present in the note; otherwise the user is told no
						// row was found.
						if (index > -1)
						{
							// Choosing No ends the method without any change.
							DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgQuestionDeletePosition"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

							if (result == DialogResult.Yes)
							{
								// The position is read from the note by index, so its stored
								// unique number and warehouse data are used.
								DocumentTableRow tableRow = currentCreditNoteObject.GetPosition(index);

                                //delete position in database
                                if (currentCreditNoteObject.DbExistPosition(currentCreditNoteObject.UniqueNr, tableRow.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
                                {
                                    // The database delete is tried only for a position already
                                    // stored; positions that are not yet saved skip straight to
                                    // the in-memory delete below.
                                    if (!currentCreditNoteObject.DbDeletePosition(tableRow.PositionUniqueNr, ClsGlobal.cConfig.ConnectionString))
									{
										ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::DeletePosition()::Delete of position in the database failed!", ClsGlobal.COMPONENT_CREDIT_NOTE);
										MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									}
									else
									{
										// Listeners are notified with state Updated after the
										// stored row is removed.
										ClsObjectEventArgs arg = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Credit note row is deleted", currentCreditNoteObject);

										FireCreditNoteChangedEvent(this, arg);

										ClsLog.Instance.LOG_3("frmCreditNoteDetails::DeletePosition()::The position deleted: " + tableRow.ToString(), ClsGlobal.COMPONENT_CREDIT_NOTE);

										//if calc warehouse with invoice is active
										if (ClsGlobal.cConfig.LagerAbgleichMitRechnung)
										{
											//if warehouse info is correct            
											if (tableRow.UseWarehouse)
											{
												// The product is loaded from the database for the
												// row's warehouse and product number, so the current
												// stock level is used.
												ClsProduct clsProduct = new ClsProduct(tableRow.WarehouseManagementDetails.WarehouseNr, tableRow.ProductNr, ClsGlobal.cConfig.ConnectionString);

												//update stock level in the warehouse
                                                double newStockValue = clsProduct.WarehouseManagementDetails.StockLevel - tableRow.PositionQuantity;

												// The new stock level is the current stock minus the
												// position quantity; for example, a stock of 50 with
												// a quantity of 5 gives 45.
												if (tableRow.WarehouseManagementDetails.UpdateStockLevel(tableRow.WarehouseManagementDetails.WarehouseNr, tableRow.ProductNr, newStockValue, ClsGlobal.cConfig.ConnectionString))
													ClsLog.Instance.LOG_1("frmCreditNoteDetails::DeletePosition():product quantity successfully updated.", ClsGlobal.COMPONENT_CREDIT_NOTE);
												else
													ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::DeletePosition():StockLevel update is failed!", ClsGlobal.COMPONENT_CREDIT_NOTE);
											}
										}
										else
											ClsLog.Instance.LOG_ERR("DocumentBill::SaveRows():Config key 'LagerAbgleichMitRechnung' is not activated!", ClsGlobal.COMPONENT_CREDIT_NOTE);
									}
								}

								// The in-memory delete runs whether or not the database delete
								// above succeeded.
								if (currentCreditNoteObject.DeletePosition(index))
								{
									ClearProductPositionFields();

									//update +renumber position numbers
									int count = 1;

									// Positions are renumbered from 1 in list order; for example,
									// after deleting row 2 of 1, 2, 3, the rows become 1, 2.
									foreach (DocumentTableRow row in currentCreditNoteObject.DocumentPositions)
									{
										row.Pos = count;
										count++;
									}
								}
								else
								{
									// Logs and warns when DeletePosition returns false.
									ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::DeletePosition::Delete of position failed!(DeletePosition(index)", ClsGlobal.COMPONENT_CREDIT_NOTE);
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPositionDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
							}
						}
						else
						{
							// Shown when the selected row's index is not found.
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
				else
				{
					// Logs that the delete was refused because the credit note is canceled.
					ClsLog.Instance.LOG_1("frmCreditNoteDetails::DeletePosition()::Credit note is canceled. Canceled credit notes can not be changed!", ClsGlobal.COMPONENT_CREDIT_NOTE);
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgUpdateFailedCreditNoteIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception exp)
			{
				// The message points the user to the log file and adds the exception text.
				MessageBox.Show("frmCreditNoteDetails::DeletePosition()::Error: Delete of position is failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::DeletePosition():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CREDIT_NOTE);
			}
		}

		/// <summary>
		/// Prints the current credit note.
		/// </summary>
		private void PrintCreditNote()
		{
			// Any exception in this method is shown to the user and logged.
			try
			{   //check whether printer available
				// Nothing is printed unless the configuration reports an available printer.
				if (ClsGlobal.cConfig.IsPrinterAvailable)
				{   //If credit note is already saved to the database.
					// Only a credit note already in the database is printed, and only then is the
					// copy flag written.
					if ( currentCreditNoteObject.DbExist(currentCreditNoteObject.UniqueNr, ClsGlobal.cConfig.ConnectionString) )
					{
                        // The report is created with the accounting flag set to false.
                        bool isAccountingActive = false;

                        //create credit note print
						CreateReport( isAccountingActive );

                        //set flag, credit note is already printed
                        currentCreditNoteObject.SetCreditNoteCopyFlag(ClsGlobal.cConfig.ConnectionString);
					}
					else
					{
						// Tells the user that the credit note must be saved before printing.
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPrintReportNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}//printer not available
				else
				{
					// Tells the user that no printer is available.
					MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception exp)
			{
				// The message points the user to the log file and adds the exception text.
				MessageBox.Show("frmCreditNoteDetails::PrintCreditNote()::Error: See verlog.log for more details.\n"+ exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::PrintCreditNote():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CREDIT_NOTE);
			}
		}

		/// <summary>
		/// Clears position product fields.
		/// </summary>
		private void ClearProductPositionFields()
		{
			// Any exception here is only logged; the user sees no message.
			try
			{
				// The first entry is selected only when the combo box has items, because
				// SelectedIndex 0 is invalid on an empty list.
				if (cmbProduct.Items.Count > 0)
					cmbProduct.SelectedIndex = 0;

				if (cmbUnits.Items.Count > 0)
					cmbUnits.SelectedIndex = 0;

				txtProductDescription.Text = "";
				txtSupplierProductNr.Text = "";
				txtQuantity.Text = "0";
				txtPrice.Text = string.Format("{0:N2}", "0");
				txtRebatte.Text = "0";
				// The tax field is reset to the configured normal tax rate rather than to 0.
				txtTaxPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                // With the chosen product cleared, a new product must be chosen before the next
                // change.
                currentChoosedProduct = null;
			}
			catch (Exception exp)
			{
				// Failures are only logged.
				ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::ClearProductPositionFields():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CREDIT_NOTE);
			}
		}

		/// <summary>
		/// Checks, object data are set an can be saved.
		/// </summary>
		/// <returns>True, if all entries are valid</returns>
		private bool CheckData()
		{
			// result becomes true only when every check below passes; all other paths, including
			// exceptions, return false.
			bool result = false;

			// Checks run in order: cash register state, credit note number, receiver, at least one
			// position, reference text length; the first one that fails shows its message and
			// logs.
			try
			{
				//check data consistency for register
				if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.IsCashRegisterDayEndClosingProcessed)
				{
					//day end closing already runs, therefore save of credit note is not possible
					ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckData():: Credit note can not be saved. Cash register day end closing already runs!", ClsGlobal.COMPONENT_CREDIT_NOTE);
					// Saving is refused while the cash register module is active and its day-end
					// closing has been processed.
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCashRegisterDayEndClosingAlreadyRuns"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}//cash register information are correct
				else
				{

					//===================
					//general data
					//===================
					//check whether valid credit note number
					if (currentCreditNoteObject.NumberCycle.StartNr > 0)
					{
						//check, whether receiver data are valid
						ClsCustomer receiver = (ClsCustomer)currentCreditNoteObject.Receiver;

						string errorMessage = "";

						if (receiver.Verify(ref errorMessage))
						{
							//check, whether position are available
							if (currentCreditNoteObject.DocumentPositions.Count > 0)
							{
                                // A null reference text is set to an empty string on the credit
                                // note itself, so the Trim below cannot fail on null.
                                if (currentCreditNoteObject.ReferenceText == null) currentCreditNoteObject.ReferenceText = "";

                                //check, whether reference text has valid form
                                if (currentCreditNoteObject.ReferenceText.Trim().Length <= 20)
								{
									// Only the trimmed length counts: "  ABC  " has length 3 and
									// passes, while 21 characters fail; the stored text keeps its
									// spaces.
									result = true;
								}//reference text is too long
								else
								{
									// Warning shown when the reference text is longer than 20
									// characters.
									MessageBox.Show(ClsGlobal.cLanguage.Read( "frmCreditNoteDetails_msgReferenceTextTooLong") , "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckData()::External order number is too long!", ClsGlobal.COMPONENT_CREDIT_NOTE);
								}
							}
							else //positions are not available
							{
								// Warning shown when the note has no positions.
								MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgPositionsNotAvailable") , "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckData()::No positions available!", ClsGlobal.COMPONENT_CREDIT_NOTE);
							}
						}
						else//receiver is not valid
						{
							// Shows the receiver's own error text from Verify.
							MessageBox.Show(errorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckData()::Customer data not complete!::Error message: " + errorMessage, ClsGlobal.COMPONENT_CREDIT_NOTE);
						}
					}
					else //number cycle not valid
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmCreditNoteDetails_msgCreditNoteNrNotAvailable") , "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// The log entry records the StartNr that failed the check.
						ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckData()::CreditNote-Nr is not valid. CreditNote-Nr: " + currentCreditNoteObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_CREDIT_NOTE);
					}
				}
			}
			catch (Exception exp)
			{
				// The message points the user to the log file and adds the exception text.
				MessageBox.Show("frmCreditNoteDetails::CheckData()::Error: See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmCreditNoteDetails::CheckData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CREDIT_NOTE);
			}

			// Returns false after any failed check or exception.
			return result;
		}

        #endregion
	}//end form
}//end namespace
