/*
 * Turns a saved offer into a new bill, saves the offer itself, and checks the product entry fields
 * before a position is accepted. CreateBill copies the offer's header and positions into a fresh
 * DocumentBill and sets the tax per chosen bill type. It then passes the bill to a handler object
 * obtained by name from ClsGlobal.GetVerlogDllObject. When that handler raises DLLEvent,
 * verlogDllBillObject_DLLEvent marks the offer as billed and raises the offer-changed event, which
 * Save also raises after a successful update or insert. CreateBill and Save both work on the
 * shared currentOfferObject, and every method here reports failures with a message box and an
 * error log entry.
 */
using System;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
	public partial class frmOfferDetails : AlgoForm
	{
		private void CreateBill(object objBillType)
		{
			try
			{
				// Called from another thread, the method only re-enters itself on the UI thread
				// through Invoke with the same argument; all work happens in the else branch.
				if (InvokeRequired)
				{
					Invoke(new CreateBillDelegate(CreateBill), objBillType);
				}
				else
				{
					Cursor = Cursors.WaitCursor;
					if (currentOfferObject.ExistingDocument)
					{
						if (!currentOfferObject.IsCanceled)
						{
							// IsProductStockLevelValid shows its own message listing the short
							// positions, so a false result needs no further message here.
							if (IsProductStockLevelValid(currentOfferObject.DocumentPositions))
							{
								BillType billType = (BillType)objBillType;
								// A Low19 bill requires a UID number on the customer; an empty
								// UIDNumber stops here. Receiver is cast to ClsCustomer, so a
								// receiver of another type throws into the catch.
								if (billType == BillType.Low19Bill && !(((ClsCustomer)currentOfferObject.Receiver).UIDNumber.Length > 0))
								{
									ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateBill()::The choosed bill is with low 19 and the customer has no defined the UIDNumber! Action can not be processed!", ClsGlobal.COMPONENT_OFFER);
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgUIDNumberNotDefined"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								}
								else
								{
									DocumentBill documentBill = new DocumentBill();
									documentBill.AcceptanceDate = DateTime.Now;
									documentBill.AllowReminder = ((ClsCustomer)currentOfferObject.Receiver).AllowReminder;
									documentBill.Date = DateTime.Now;
									documentBill.Employee = currentOfferObject.Employee;
									documentBill.ExistingDocument = false;
									// The bill keeps the offer number's text as its external order
									// number.
									documentBill.ExternalOrderNumber = currentOfferObject.NumberCycle.ToString();
									documentBill.IsCanceled = false;
									documentBill.IsCopyOfDocument = false;
									// The short description is cut to 30 characters, e.g. a
									// 45-character text keeps characters 0 to 29; 30 or fewer are
									// taken unchanged.
									if (currentOfferObject.ShortDescription.Length > 30)
									{
										documentBill.ShortDescription = currentOfferObject.ShortDescription.Substring(0, 30);
									}
									else
									{
										documentBill.ShortDescription = currentOfferObject.ShortDescription;
									}
									documentBill.IsPaid = false;
									// The bill gets a new ClsCustomer built from the offer's
									// receiver; the tax and UID settings in the loop below are
									// applied to this object.
									documentBill.Receiver = new ClsCustomer((ClsCustomer)currentOfferObject.Receiver);
									documentBill.UseCustomerBillAddress = currentOfferObject.UseCustomerBillAddress;
									documentBill.UseCustomerRebatte = currentOfferObject.UseCustomerRebatte;
									documentBill.UseProductRebatte = currentOfferObject.UseProductRebatte;
									documentBill.IsSkontoUsed = false;
									documentBill.IsBar = false;
									documentBill.IsTraining = false;
									documentBill.CashBillNr = -1L;
									documentBill.SumAllCashBills = decimal.Zero;
									// The customer's skonto percent is carried over even though
									// IsSkontoUsed starts as false.
									documentBill.SkontoPercent = ((ClsCustomer)currentOfferObject.Receiver).CustomerSkonto;
									documentBill.DocumentPositions = new System.Collections.Generic.List<DocumentTableRow>();
									// Positions are renumbered 1, 2, 3, ... in the offer's list
									// order, whatever Pos values the offer rows held.
									int num = 1;
									foreach (DocumentTableRow documentPosition in currentOfferObject.DocumentPositions)
									{
										// Each offer row becomes a new DocumentTableRow, and the
										// changes below are made on that new row object.
										DocumentTableRow documentTableRow = new DocumentTableRow(documentPosition);
										// For products with warehouse use active, the warehouse
										// details are loaded again for the row's warehouse number
										// and product. This reads WarehouseNr from the existing
										// details, so they must be set on the row.
										if (documentTableRow.IsUseWarehouseActive(documentTableRow.ProductNr, ClsGlobal.cConfig.ConnectionString))
										{
											documentTableRow.UseWarehouse = true;
											documentTableRow.WarehouseManagementDetails = new WarehouseManagement(documentTableRow.WarehouseManagementDetails.WarehouseNr, documentTableRow.ProductNr, ClsGlobal.cConfig.ConnectionString);
										}
										// A zero quantity is billed as 1, e.g. an offer row with
										// quantity 0 yields a bill position with quantity 1.
										if (documentTableRow.PositionQuantity == 0.0)
										{
											documentTableRow.PositionQuantity = 1.0;
										}
										// The bill-level flags and KindOfBill are set again on
										// every row with the same values; only the row fields
										// differ per iteration. When the small-company rule is in
										// use, every bill type falls back to SmallCompany.
										if (billType == BillType.Brutto)
										{
											// Brutto: tax is calculated on the bill, the row and
											// the bill's customer, and the Low19 flag is cleared.
											documentBill.CalculateTaxActiv = true;
											documentTableRow.CalculateTax = true;
											documentBill.IsLow19Activated = false;
											((ClsCustomer)documentBill.Receiver).CalculateTax = true;
											if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
											{
												documentBill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
											}
											else
											{
												documentBill.KindOfBill = ClsGlobal.KindOfBill.BruttoBill;
											}
										}
										else if (billType == BillType.Low19Bill)
										{
											// Low19: no tax, rate 0, the Low19 report text is on
											// and the intra-community text off, and the customer's
											// UID text is loaded for the bill.
											documentBill.CalculateTaxActiv = false;
											documentTableRow.CalculateTax = false;
											documentBill.IsLow19Activated = true;
											documentBill.ShowIntraCommunitySupplyTextInReport = false;
											documentBill.ShowLow19TextInReport = true;
											documentTableRow.PositionTaxPercent = 0.0;
											((ClsCustomer)documentBill.Receiver).CalculateTax = false;
											((ClsCustomer)documentBill.Receiver).UIDText = ((ClsCustomer)documentBill.Receiver).GetUidTextOfCustomers(((ClsCustomer)documentBill.Receiver).CustomerNr, ClsGlobal.cConfig.ConnectionString, true);
											if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
											{
												documentBill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
											}
											else
											{
												documentBill.KindOfBill = ClsGlobal.KindOfBill.Low19Bill;
											}
										}
										else if (billType == BillType.Netto)
										{
											// Netto: no tax and rate 0 on the row, without any of
											// the Low19 report texts.
											documentBill.CalculateTaxActiv = false;
											documentTableRow.CalculateTax = false;
											documentBill.IsLow19Activated = false;
											documentTableRow.PositionTaxPercent = 0.0;
											((ClsCustomer)documentBill.Receiver).CalculateTax = false;
											if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
											{
												documentBill.KindOfBill = ClsGlobal.KindOfBill.SmallCompany;
											}
											else
											{
												documentBill.KindOfBill = ClsGlobal.KindOfBill.NettoBill;
											}
										}
										// Only the Brutto branch sets CalculateTax true here. For
										// the other types, the row keeps the CalculateTax value it
										// was built with.
										if (documentTableRow.CalculateTax)
										{
											// A product row without its own rate takes the
											// product's current tax. The code handles three
											// results: -2.0 falls back to TaxNormal with a message
											// that the product was not found, any value above -1.0
											// (including 0) is used as is, and anything else
											// aborts the bill through the exception below.
											if (documentTableRow.ProductNr > 0L && documentTableRow.PositionTaxPercent <= 0.0)
											{
												double currentTax = documentTableRow.GetCurrentTax(documentTableRow.ProductNr, ClsGlobal.cConfig.ConnectionString);
												if (currentTax == -2.0)
												{
													documentTableRow.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
													MessageBox.Show("Das Produkt " + documentTableRow.Name + " mit der Produkt-Nr: " + documentTableRow.ProductNr.ToString() + " kann in der Datenbank nicht gefunden werden. Der MwSt-Satz kann nicht ermittelt werden! Es wird der Standard MwSt-Satz angewendet.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
												}
												else if (currentTax > -1.0)
												{
													documentTableRow.PositionTaxPercent = currentTax;
												}
												else
												{
													// The exception is caught by this method's own
													// catch, which shows and logs it; ShowAlternate has
													// not been called yet, so no bill is shown.
													throw new ArgumentException("Tax for the product: " + documentTableRow.Name + "(" + documentTableRow.ProductNr.ToString() + ") could not be determined! This action will be canceled!!!");
												}
											}
											// Free rows (ProductNr 0 or less) without a positive
											// rate get the configured normal tax.
											if (documentTableRow.ProductNr <= 0L && documentTableRow.PositionTaxPercent <= 0.0)
											{
												documentTableRow.PositionTaxPercent = ClsGlobal.cConfig.TaxNormal;
											}
										}
										else
										{
											// Untaxed rows always carry rate 0, replacing any rate
											// taken over from the offer.
											documentTableRow.PositionTaxPercent = 0.0;
										}
										// Pos is set before AddPosition so the bill stores the new
										// sequence number.
										documentTableRow.Pos = num;
										documentBill.AddPosition(documentTableRow);
										num++;
									}
									// The acceptance date set at the start is replaced with
									// DateTime.MinValue once all positions are added.
									documentBill.AcceptanceDate = DateTime.MinValue;
									documentBill.IsKfzModulInUse = currentOfferObject.IsKfzModulInUse;
									// Car data is copied into a new Car only when the offer has
									// one; otherwise the bill keeps its default.
									if (currentOfferObject.CarData != null)
									{
										documentBill.CarData = new Car(currentOfferObject.CarData);
									}
									// The bill handler is looked up by the configured bill name. A
									// null result only logs and shows a message, so no bill is
									// created.
									VerlogDLL verlogDllObject = ClsGlobal.GetVerlogDllObject(ClsGlobal.cConfig.DllNameBill);
									if (verlogDllObject != null)
									{
										// The handler is attached before ShowAlternate, so the
										// DLLEvent raised for this bill reaches
										// verlogDllBillObject_DLLEvent, which marks the offer as
										// billed.
										verlogDllObject.DLLEvent += verlogDllBillObject_DLLEvent;
										verlogDllObject.ShowAlternate(documentBill, true);
									}
									else
									{
										ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateBill::Bill object can not be created. Internal software error!", ClsGlobal.COMPONENT_OFFER);
										MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgGetBillObjectFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									}
								}
							}
						}
						else
						{
							ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateBill::This action is available only for not canceled offers!", ClsGlobal.COMPONENT_OFFER);
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferIsCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else
					{
						ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateBill::This action is available only for existing offers!", ClsGlobal.COMPONENT_OFFER);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferNotSaved"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					// Reached after every branch that did not throw; the catch resets the cursor
					// on its own path.
					Cursor = Cursors.Default;
				}
			}
			catch (Exception ex2)
			{
				Cursor = Cursors.Default;
				MessageBox.Show("frmOfferDetails::CreateBill()::Error: Bill can not be created! See verlog.log for more details.\n" + ex2.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmOfferDetails::CreateBill():\n" + ClsGlobal.ExpToString(ex2), ClsGlobal.COMPONENT_OFFER);
			}
		}

		/// <summary>
		/// Returns true when the warehouse module is off or the list is empty. Otherwise it returns
		/// false if any warehouse-managed position needs more than its warehouse holds. In that
		/// case it collects one line per short position (supplier product number and name) and
		/// shows them after the localized message.
		/// </summary>
		private bool IsProductStockLevelValid(System.Collections.Generic.List<DocumentTableRow> documentPositions)
		{
			bool result = true;
			string text = "";
			if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
			{
				foreach (DocumentTableRow documentPosition in documentPositions)
				{
					// A position with quantity 5 and stock 3 is short. The check uses the offer's
					// quantities as stored, before CreateBill raises a zero quantity to 1. It also
					// keeps going after the first hit, so every short position is listed.
					if (documentPosition.IsUseWarehouseActive(documentPosition.ProductNr, ClsGlobal.cConfig.ConnectionString) && documentPosition.GetStockLevel(documentPosition.WarehouseManagementDetails.WarehouseNr, ClsGlobal.cConfig.ConnectionString) < documentPosition.PositionQuantity)
					{
						result = false;
						text = text + "Lief-Produkt-Nr: " + documentPosition.SupplierProductNr + ", " + documentPosition.Name + Environment.NewLine;
					}
				}
			}
			else
			{
				result = true;
			}
			if (!result)
			{
				MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgStockLevelNotAvailable") + text, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return result;
		}

		/// <summary>
		/// Handles DLLEvent from the bill handler. It records in the database that a bill exists
		/// for this offer number and sets IsBillCreated only when that save returns true. The
		/// Updated offer event fires either way so listeners can refresh the offer list.
		/// </summary>
		private void verlogDllBillObject_DLLEvent(object sender, ClsDllEventArgs e)
		{
			try
			{
				if (currentOfferObject.SaveBillCreated(currentOfferObject.NumberCycle.StartNr, ClsGlobal.cConfig.ConnectionString))
				{
					currentOfferObject.IsBillCreated = true;
				}
				ClsObjectEventArgs e2 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Bill created on the base of the offer. Table with all offer have to be updated", currentOfferObject);
				FireOfferChangedEvent(this, e2);
			}
			catch (Exception ex2)
			{
				MessageBox.Show("frmOfferDetails::verlogDllBillObject_DLLEvent()::Error: See verlog.log for more details.\n" + ex2.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmOfferDetails::verlogDllBillObject_DLLEvent():\n" + ClsGlobal.ExpToString(ex2), ClsGlobal.COMPONENT_OFFER);
			}
		}

		/// <summary>
		/// The checks run in this order: offer number above 0, some customer name, and at least one
		/// position in the list view. Only after all three pass does it update an existing offer or
		/// insert a new one, each after a yes/no confirmation.
		/// </summary>
		private void Save()
		{
			try
			{
				// For a new offer whose number is already in the database, the number is replaced
				// by the next primary key before any validation.
				if (!currentOfferObject.ExistingDocument)
				{
					if (currentOfferObject.DbExist(currentOfferObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
					{
						ClsLog.Instance.LOG_1("frmOfferDetails::Save()::Offer-Nr (" + currentOfferObject.NumberCycle.ToString() + ") exist already. New one will be generated!", ClsGlobal.COMPONENT_OFFER);
						currentOfferObject.NumberCycle.StartNr = currentOfferObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
						ClsLog.Instance.LOG_1("frmOfferDetails::Save()::New generated Offer-Nr: " + currentOfferObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_OFFER);
					}
				}
				ClsLog.Instance.LOG_1("frmOfferDetails::Save()::Offer will be saved...", ClsGlobal.COMPONENT_OFFER);
				// An offer number of 0 or less is rejected without touching the database.
				if (currentOfferObject.NumberCycle.StartNr > 0)
				{
					ClsCustomer clsCustomer = (ClsCustomer)currentOfferObject.Receiver;
					// Any one of CustomerName, FirstName or LastName that is non-blank after
					// trimming is enough.
					if (clsCustomer.CustomerName.Trim().Length > 0 || clsCustomer.FirstName.Trim().Length > 0 || clsCustomer.LastName.Trim().Length > 0)
					{
						// When Exist finds no customer matching the number and names, CustomerNr
						// is set to -1 before saving.
						if (!clsCustomer.Exist(clsCustomer.CustomerNr, clsCustomer.CustomerName, clsCustomer.FirstName, clsCustomer.LastName, ClsGlobal.cConfig.ConnectionString))
						{
							((ClsCustomer)currentOfferObject.Receiver).CustomerNr = -1L;
						}
						// The position count comes from the list view lvOfferRows, not from the
						// offer object's positions.
						if (lvOfferRows.Items.Count > 0)
						{
							currentOfferObject.IsTextOffer = false;
							currentOfferObject.TotalAmountsInvisible = chkTotalAmountsInvisible.Checked;
							if (currentOfferObject.ExistingDocument)
							{
								ClsLog.Instance.LOG_1("frmOfferDetails::Save()::Update existing offer will be processed...", ClsGlobal.COMPONENT_OFFER);
								// The tax mode of an existing offer must agree with its stored
								// totals. With tax off but brutto above netto (e.g. 119 vs 100)
								// the save is refused, and with tax on but brutto equal to netto
								// (e.g. 100 vs 100) it is refused too. A zero total skips both
								// checks.
								if (!currentOfferObject.CalculateTaxActiv && currentOfferObject.TotalBruttoAmount > decimal.Zero && currentOfferObject.TotalNettoAmount > decimal.Zero && currentOfferObject.TotalBruttoAmount > currentOfferObject.TotalNettoAmount)
								{
									ClsLog.Instance.LOG_1("frmOfferDetails::Save()::Changing of existing brutto offer to netto is not allowed. Changing of CheckBox 'mwstVerrechnen' is not allowed! - Offer-Nr: " + currentOfferObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_OFFER);
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgChangeOfferBruttoToNettoNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								else if (currentOfferObject.CalculateTaxActiv && currentOfferObject.TotalBruttoAmount > decimal.Zero && currentOfferObject.TotalNettoAmount > decimal.Zero && currentOfferObject.TotalBruttoAmount == currentOfferObject.TotalNettoAmount)
								{
									ClsLog.Instance.LOG_1("frmOfferDetails::Save()::Changing of existing netto offer to brutto is not allowed. Changing of CheckBox 'mwstVerrechnen' is not allowed! - Offer-Nr: " + currentOfferObject.NumberCycle.ToString(), ClsGlobal.COMPONENT_OFFER);
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgChangeOfferNettoToBruttoNotPossible"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								else if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgSaveQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									// Car data is read from the car tab only when the KFZ module
									// is active, otherwise it is cleared. The controls are looked
									// up by the names tpCarData and cntCarData, and a missing
									// control throws into the catch.
									if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
									{
										currentOfferObject.CarData = ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar;
									}
									else
									{
										currentOfferObject.CarData = null;
									}
									if (currentOfferObject.DbUpdate(ClsGlobal.cConfig.ConnectionString))
									{
										if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
										{
											((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).SaveChangedCarData(clsCustomer.CustomerNr);
										}
										ClsLog.Instance.LOG_1("frmOfferDetails::Save()::Existing offer with offer-nr: " + currentOfferObject.NumberCycle.ToString() + " successfully changed.", ClsGlobal.COMPONENT_OFFER);
										MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferSuccessfullyChanged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Existing table offer changed", currentOfferObject);
										FireOfferChangedEvent(this, e);
									}
									else
									{
										// A failed DbUpdate only logs and shows a message; no
										// event is raised and the offer stays as it was in memory.
										ClsLog.Instance.LOG_1("frmOfferDetails::Save()::Changing of existing offer with offer-nr: " + currentOfferObject.NumberCycle.ToString() + " failed!", ClsGlobal.COMPONENT_OFFER);
										MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgChangeOfferFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									}
								}
							}
							else
							{
								ClsLog.Instance.LOG_1("frmOfferDetails::Save()::Save new offer will be processed...", ClsGlobal.COMPONENT_OFFER);
								if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgSaveQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									// The number is checked again right before DbSave, after the
									// confirmation dialog, and replaced by the next primary key if
									// it is taken.
									if (currentOfferObject.DbExist(currentOfferObject.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
									{
										ClsLog.Instance.LOG_ERR("frmOfferDetails::Save()::Offer number " + currentOfferObject.NumberCycle.StartNr.ToString() + " exist in the database.", ClsGlobal.COMPONENT_OFFER);
										currentOfferObject.NumberCycle.StartNr = currentOfferObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
										ClsLog.Instance.LOG_ERR("frmOfferDetails::Save()::The new offer number is generated and will be used: " + currentOfferObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_OFFER);
									}
									if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
									{
										currentOfferObject.CarData = ((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).CurrentCar;
									}
									else
									{
										currentOfferObject.CarData = null;
									}
									if (currentOfferObject.DbSave(ClsGlobal.cConfig.ConnectionString))
									{
										// ExistingDocument becomes true so the next Save on this
										// form takes the update path.
										currentOfferObject.ExistingDocument = true;
										if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
										{
											((TabCarData)tabOffer.Controls["tpCarData"].Controls["cntCarData"]).SaveChangedCarData(clsCustomer.CustomerNr);
										}
										string text = ClsGlobal.cLanguage.Read("frmOfferDetails_msgNewOfferSuccessfullySaved");
										// The success message asks whether to print when a printer
										// is configured; otherwise it adds a note that no printer
										// is available.
										if (ClsGlobal.cConfig.IsPrinterAvailable)
										{
											text += Environment.NewLine;
											text += Environment.NewLine;
											text += ClsGlobal.cLanguage.Read("frmOfferDetails_msgPrintQuestion");
											if (MessageBox.Show(text, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
											{
												Print();
											}
										}
										else
										{
											text += Environment.NewLine;
											text += Environment.NewLine;
											text += ClsGlobal.cLanguage.Read("frmOfferDetails_msgPrinterNotAvailable");
											MessageBox.Show(text, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										}
										ClsObjectEventArgs e2 = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New table offer saved", currentOfferObject);
										FireOfferChangedEvent(this, e2);
									}
									else
									{
										MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgSaveNewOfferFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										ClsLog.Instance.LOG_ERR("frmOfferDetails::Save()::Save of offer is failed!", ClsGlobal.COMPONENT_OFFER);
									}
								}
							}
						}
						else
						{
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgPositionsNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							ClsLog.Instance.LOG_ERR("frmOfferDetails::Save()::No positions available!", ClsGlobal.COMPONENT_OFFER);
						}
					}
					else
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgCustomerDataNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						ClsLog.Instance.LOG_ERR("frmOfferDetails::Save()::Customername is not available!", ClsGlobal.COMPONENT_OFFER);
					}
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgOfferNrNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					ClsLog.Instance.LOG_ERR("frmOfferDetails::Save()::Offer-Nr is not valid. Offer-Nr: " + currentOfferObject.NumberCycle.StartNr.ToString(), ClsGlobal.COMPONENT_OFFER);
				}
			}
			catch (Exception ex2)
			{
				// Any exception in the chain is shown with its message and logged in full; the
				// offer object keeps whatever changes were made before the throw.
				MessageBox.Show("frmOfferDetails::Save()::Error: Save of offer is failed!\nSee verlog.log for more details.\n" + ex2.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmOfferDetails::Save():\n" + ClsGlobal.ExpToString(ex2), ClsGlobal.COMPONENT_OFFER);
			}
		}

		/// <summary>
		/// Checks the product input fields in a fixed order and stops at the first failure. On a
		/// failure it shows a message, logs it and moves focus to that field. The result is true
		/// only when every check passes, and false on any failure or exception.
		/// </summary>
		private bool CheckProductData()
		{
			bool result = false;
			try
			{
				ClsUtil clsUtil = new ClsUtil();
				if (cmbProduct.Text.Trim().Length > 0)
				{
					if (clsUtil.IsNumeric(txtPrice.Text))
					{
						if (clsUtil.IsNumeric(txtQuantity.Text))
						{
							if (Convert.ToDouble(txtQuantity.Text) >= 0.0)
							{
								if (cmbUnits.Text.Trim().Length > 0)
								{
									// Tax percent and rebate need only be numeric; their range is
									// not checked here.
									if (clsUtil.IsNumeric(txtTaxPercent.Text))
									{
										if (clsUtil.IsNumeric(txtRebatte.Text))
										{
											result = true;
										}
										else
										{
											MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgProductRebatteNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											ClsLog.Instance.LOG_ERR("frmOfferDetails::CheckProductData()::Product rebatte is not valid (not numeric)!", ClsGlobal.COMPONENT_OFFER);
											txtRebatte.Focus();
										}
									}
									else
									{
										MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgProductTaxNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										ClsLog.Instance.LOG_ERR("frmOfferDetails::CheckProductData()::Product tax is not entered!", ClsGlobal.COMPONENT_OFFER);
										txtTaxPercent.Focus();
									}
								}
								else
								{
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgProductUnitNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									ClsLog.Instance.LOG_ERR("frmOfferDetails::CheckProductData()::Product unit is not entered!", ClsGlobal.COMPONENT_OFFER);
									cmbUnits.Focus();
								}
							}
							else
							{
								MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgProductQuantityNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								ClsLog.Instance.LOG_ERR("frmOfferDetails::CheckProductData()::Product quantity is not valid. The value of quantity must be greater then 0!", ClsGlobal.COMPONENT_OFFER);
								txtQuantity.Focus();
							}
						}
						else
						{
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgNoProductQuantityNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							ClsLog.Instance.LOG_ERR("frmOfferDetails::CheckProductData()::Product quantity is not entered!", ClsGlobal.COMPONENT_OFFER);
							txtQuantity.Focus();
						}
					}
					else
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgNoProductPriceNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						ClsLog.Instance.LOG_ERR("frmOfferDetails::CheckProductData()::Product price is not entered!", ClsGlobal.COMPONENT_OFFER);
						txtPrice.Focus();
					}
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgNoProductChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					ClsLog.Instance.LOG_ERR("frmOfferDetails::CheckProductData()::Product not choosed!", ClsGlobal.COMPONENT_OFFER);
					cmbProduct.Focus();
				}
			}
			catch (Exception ex2)
			{
				// Conversion or other errors are shown and logged, and the method then returns
				// false.
				MessageBox.Show("frmOfferDetails::CheckProductData()::Error: Check of product fields is failed!\nSee verlog.log for more details.\n" + ex2.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmOfferDetails::CheckProductData():\n" + ClsGlobal.ExpToString(ex2), ClsGlobal.COMPONENT_OFFER);
			}
			return result;
		}
	}
}
