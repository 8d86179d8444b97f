/*
 * Writes a new bill header and everything attached to it into the database inside one transaction.
 * Both DbSave overloads refuse a bill whose UniqueNr is not -1 or whose StartNr is already stored.
 * They then build one parameterised INSERT into T_Rechnung from the number cycle, text block,
 * customer, employee and bill fields, and read the new identity value back with SELECT @@IDENTITY.
 * With that key they store the rows through SaveRows, then the cancellation details, a separate
 * delivery address, part-bill data and car data where each applies. The connection-string overload
 * opens its own connection and transaction and commits or rolls back itself, while the other
 * overload works inside a connection and transaction owned by the caller.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// represents the bill data in the database
    /// the database contains two tables
    /// <para>
    /// 1.) T_Rechnung (documents header)
    /// </para>
    /// <para>
    /// 2.) T_Rechnungszeile (items of documents)
    /// </para>
    /// </summary>
    public partial class DocumentBill : DocumentTable
    {
        /// <summary>
        /// saves or update the document to/in db.
        /// <para>
        /// It is overloaded method. To see more about the same base method look at its comments.
        /// </para>
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public override bool DbSave(string connectionString)
        {
            // Starts false and becomes true only after the header insert, the identity read,
            // SaveRows and the cancellation step have all succeeded; every early exit, log-only
            // branch and caught exception therefore reports failure to the caller.
            bool retVal = false;

            // Only new bills are saved here: UniqueNr is -1 until the insert below assigns the
            // identity value, so a bill that was already stored is refused and only logged.
            if (UniqueNr == -1)
            {
                // The bill number (NumberCycle.StartNr) must not already exist, so two bills
                // cannot share a number; if it does exist, nothing is written and false is
                // returned.
                if (!DbExist(NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                {
                    // This overload owns the connection it gets here, and it closes and disposes
                    // it after the commit or rollback below.
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    // A null connection means the database could not be reached; the user is told
                    // in the else branch and false is returned.
                    if (conn != null)
                    {
                        // The header, the rows and every follow-up record are written under this
                        // one transaction, so a failure in any later step can undo the header
                        // insert as well.
                        OleDbTransaction trans = conn.BeginTransaction();

                        try
                        {
                            // The column list, the VALUES list and the Parameters.Add calls below
                            // follow the same order; when a column is added or removed, change all
                            // three in the same place.
                            string insertSql = "INSERT INTO T_Rechnung (billFirstPart, rechnungNr, reportDescTextBill, datum, traficPeriod, kundenNr, anrede, kundenname, kontaktperson, titel, uidNummer, mwStVerrechnen, allowMahnung, adresse, plz, ort, land, zuHanden, mahnSpessen, storniert, bezahlt, mahnungStatus, nextMahnungDatum, kopfText, zahlungsbedingungText, fusszeileText, kopie, activate_low_19, low_19_text, orderNr, skontoProcentValue, skontoCurrValue, personalNr, mitarbeiterName, kindOfDocument, suffix, shortDescription, typeOfBill, prefixContainsYear, prefixContainsMonth, separator, numberCycleYear, numberCycleMonth, billPaymentTime, barBill, trainingBill, cashBillNr, sumAllCashBills, kassenIdentNr, intraCommunitySupplyText, showIntraCommunitySupplyTextInReport, showLow19TextInReport, canceledBillCreated, canceledBillNr) VALUES (@billFirstPart, @rechnungNr, @reportDescTextBill, @datum, @traficPeriod, @kundenNr, @anrede, @kundenname, @kontaktperson, @titel, @uidNummer, @mwStVerrechnen, @allowMahnung, @adresse, @plz, @ort, @land, @zuHanden, @mahnSpessen, @storniert, @bezahlt, @mahnungStatus, @nextMahnungDatum, @kopfText, @zahlungsbedingungText, @fusszeileText, @kopie, @activate_low_19, @low_19_text, @orderNr, @skontoProcentValue, @skontoCurrValue, @personalNr, @mitarbeiterName, @kindOfDocument, @suffix, @shortDescription, @typeOfBill, @prefixContainsYear, @prefixContainsMonth, @separator, @numberCycleYear, @numberCycleMonth, billPaymentTime, @barBill, @trainingBill, @cashBillNr, @sumAllCashBills, @kassenIdentNr, @intraCommunitySupplyText, @showIntraCommunitySupplyTextInReport, @showLow19TextInReport, @canceledBillCreated, @canceledBillNr)";
                            OleDbCommand command = new OleDbCommand(insertSql, conn);
                            // Commands on a connection with an open transaction must be enlisted
                            // in it, otherwise executing them fails.
                            command.Transaction = trans;

                            // Prefix and StartNr together form the visible bill number; later,
                            // StartNr is also the key used to look up cancellation details.
                            command.Parameters.Add(new OleDbParameter("@billFirstPart", NumberCycle.Prefix));
                            command.Parameters.Add(new OleDbParameter("@rechnungNr", NumberCycle.StartNr));
                            command.Parameters.Add(new OleDbParameter("@reportDescTextBill", TextBlock.ReportName));
                            // Date values are given an explicit OleDbType.Date instead of letting
                            // the parameter infer its type from the value.
                            OleDbParameter para = new OleDbParameter("@datum", OleDbType.Date); para.Value = Date; command.Parameters.Add(para);
                            para = new OleDbParameter("@traficPeriod", OleDbType.Date); para.Value = traficPeriod; command.Parameters.Add(para);

                            // Receiver is cast to ClsCustomer; if it holds another type, the cast
                            // throws, the outer catch logs it and false is returned without a
                            // commit.
                            ClsCustomer cust = (ClsCustomer)Receiver;

                            command.Parameters.Add(new OleDbParameter("@kundenNr", cust.CustomerNr));
                            command.Parameters.Add(new OleDbParameter("@anrede", cust.Salutation));

                            // A name that is empty or only whitespace is replaced by the
                            // customer's ToString(); for example, a CustomerName of "   " trims to
                            // length 0, so ToString() is stored in kundenname.
                            if (cust.CustomerName.Trim().Length > 0)
                                command.Parameters.Add(new OleDbParameter("@kundenname", cust.CustomerName));
                            else
                                command.Parameters.Add(new OleDbParameter("@kundenname", cust.ToString()));

                            command.Parameters.Add(new OleDbParameter("@kontaktperson", cust.ContactPerson));
                            command.Parameters.Add(new OleDbParameter("@titel", cust.Title));
                            command.Parameters.Add(new OleDbParameter("@uidNummer", cust.UIDNumber));
                            command.Parameters.Add(new OleDbParameter("@mwStVerrechnen", CalculateTaxActiv));
                            command.Parameters.Add(new OleDbParameter("@allowMahnung", AllowReminder));
                            command.Parameters.Add(new OleDbParameter("@adresse", cust.Address));
                            command.Parameters.Add(new OleDbParameter("@plz", cust.Zip));
                            command.Parameters.Add(new OleDbParameter("@ort", cust.Place));
                            command.Parameters.Add(new OleDbParameter("@land", cust.Country));
                            command.Parameters.Add(new OleDbParameter("@zuHanden", cust.ZuHanden));
                            // Reminder charges, the skonto amount and the cash-bill sum are sent
                            // as OleDbType.Currency, and the skonto percent as Single.
                            para = new OleDbParameter("@mahnSpessen", OleDbType.Currency); para.Value = ReminderCharges; command.Parameters.Add(para);
                            command.Parameters.Add(new OleDbParameter("@storniert", IsCanceled));
                            command.Parameters.Add(new OleDbParameter("@bezahlt", IsPaid));
                            command.Parameters.Add(new OleDbParameter("@mahnungStatus", reminderStatus));
                            para = new OleDbParameter("@nextMahnungDatum", OleDbType.Date); para.Value = NextReminderDate; command.Parameters.Add(para);
                            command.Parameters.Add(new OleDbParameter("@kopfText", TextBlock.Subject));
                            command.Parameters.Add(new OleDbParameter("@zahlungsbedingungText", TextBlock.PaymentTerms));
                            command.Parameters.Add(new OleDbParameter("@fusszeileText", TextBlock.Footer));
                            command.Parameters.Add(new OleDbParameter("@kopie", IsCopyOfDocument));
                            command.Parameters.Add(new OleDbParameter("@activate_low_19", IsLow19Activated));
                            // The low_19_text column is filled from the customer's UIDText and not
                            // from a bill field.
                            command.Parameters.Add(new OleDbParameter("@low_19_text", cust.UIDText));
                            command.Parameters.Add(new OleDbParameter("@orderNr", ExternalOrderNumber));

                            // SkontoPercent is the discount rate and TotalSkontoAmount the
                            // matching money amount; both are stored so that the report can show
                            // them without recomputing.
                            para = new OleDbParameter("@skontoProcentValue", OleDbType.Single); para.Value = SkontoPercent; command.Parameters.Add(para);
                            para = new OleDbParameter("@skontoCurrValue", OleDbType.Currency); para.Value = TotalSkontoAmount; command.Parameters.Add(para);
                            command.Parameters.Add(new OleDbParameter("@personalNr", Employee.EmployeeNr));
                            command.Parameters.Add(new OleDbParameter("@mitarbeiterName", Employee.WholeName));
                            // Enum values are stored as their int value, so changing the order or
                            // the numbering of KindOfDocument or KindOfBill changes the meaning of
                            // rows that are already stored.
                            command.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)TextBlock.KindOfDocument));
                            command.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                            command.Parameters.Add(new OleDbParameter("@shortDescription", billShortDescription));
                            command.Parameters.Add(new OleDbParameter("@typeOfBill", (int)kindOfBill));
                            command.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                            command.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                            command.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));
                            command.Parameters.Add(new OleDbParameter("@numberCycleYear", NumberCycle.NumberCycleYear));
                            command.Parameters.Add(new OleDbParameter("@numberCycleMonth", NumberCycle.NumberCycleMonth));
                            para = new OleDbParameter("@billPaymentTime", OleDbType.Date); para.Value = billPaymentTime; command.Parameters.Add(para);
                            command.Parameters.Add(new OleDbParameter("@barBill", IsBar));
                            command.Parameters.Add(new OleDbParameter("@trainingBill", IsTraining));
                            command.Parameters.Add(new OleDbParameter("@cashBillNr", CashBillNr));
                            para = new OleDbParameter("@sumAllCashBills", OleDbType.Currency); para.Value = SumAllCashBills; command.Parameters.Add(para);
                            // When the cash-register module is active, the configured register
                            // number is stored with the bill and also written back to
                            // KassenIdentNr on this object.
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                            {
                                KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                                command.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));
                            }
                            else
                            {
                                // Without the cash-register module, -1 is stored as the register
                                // number, and the object's KassenIdentNr is set to match.
                                KassenIdentNr = -1;
                                command.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));
                            }
                            command.Parameters.Add(new OleDbParameter("@intraCommunitySupplyText", IntraCommunitySupplyText));
                            command.Parameters.Add(new OleDbParameter("@showIntraCommunitySupplyTextInReport", ShowIntraCommunitySupplyTextInReport));
                            command.Parameters.Add(new OleDbParameter("@showLow19TextInReport", ShowLow19TextInReport));
                            command.Parameters.Add(new OleDbParameter("@canceledBillCreated", CanceledBillCreated));
                            command.Parameters.Add(new OleDbParameter("@canceledBillNr", CanceledBillNr));

                            // ExecuteNonQuery returns the number of rows inserted; if it is 0, no
                            // follow-up step runs, retVal stays false and the transaction is
                            // rolled back.
                            if (command.ExecuteNonQuery() > 0)
                            {
                                //holt die neue rechnungszeilennr
                                command.CommandText = "SELECT @@IDENTITY";

                                try
                                {
                                    // The same command is reused, so SELECT @@IDENTITY runs on the
                                    // same connection and transaction as the insert and returns
                                    // the key it created. A null scalar or an unparsable value
                                    // throws and is caught just below, which leaves retVal false.
                                    UniqueNr = long.Parse(command.ExecuteScalar().ToString());

                                    //saves the positions of the bill
                                    if (SaveRows(UniqueNr, DocumentPositions, conn, trans))
                                    {
                                        #region //Canceled details
                                        //falls der belg storniert ist, speicher oder update der stornodaten
                                        if (IsCanceled)
                                        {
                                            // Cancellation details are looked up by bill number;
                                            // an existing record is updated and a missing one is
                                            // inserted. retVal becomes true only when that write
                                            // succeeds.
                                            if (canceledBillDetails.Exist(NumberCycle.StartNr, connectionString))
                                            {
                                                if (canceledBillDetails.Update(connectionString))
                                                {
                                                    retVal = true;
                                                }
                                            }
                                            else
                                            {
                                                if (canceledBillDetails.Save(connectionString))
                                                {
                                                    retVal = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A bill that is not canceled needs no cancellation
                                            // record, so reaching this point with saved rows is
                                            // enough for success so far.
                                            retVal = true;
                                        }
                                        #endregion

                                        #region //delivery address
                                        //speichert die abweichende lieferadresse
                                        if (retVal && !UseCustomerBillAddress)
                                        {
                                            // A separate delivery address is stored only when the
                                            // bill does not use the customer's billing address. It
                                            // is keyed by the new UniqueNr together with the
                                            // document kind, so it can be matched to this bill
                                            // when read back.
                                            DocumentCustomerDeliveryAddresses docCustDeliveryAddrs = new DocumentCustomerDeliveryAddresses();
                                            docCustDeliveryAddrs.DeliveryAddress = cust.DeliveryAddress;
                                            docCustDeliveryAddrs.UniqueDocumentNumber = UniqueNr;
                                            docCustDeliveryAddrs.KindOfDocument = (int)NumberCycle.KindOfDocument;

                                            // If an address record already exists for this
                                            // document it is updated, otherwise it is inserted; in
                                            // both cases a failure logs an error and turns retVal
                                            // back to false.
                                            if (docCustDeliveryAddrs.Exist(UniqueNr, (int)TextBlock.KindOfDocument, conn, trans))
                                            {
                                                if (!docCustDeliveryAddrs.Update(conn, trans))
                                                {
                                                    ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::customer delivery address could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    retVal = false;
                                                }
                                            }
                                            else
                                            {
                                                if (!docCustDeliveryAddrs.Save(conn, trans))
                                                {
                                                    ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::customer delivery address could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    retVal = false;
                                                }
                                            }
                                        }
                                        #endregion

                                        #region //part bills
                                        //speichert die teilrechnungsdaten
                                        if (kindOfBill == ClsGlobal.KindOfBill.FurtherPartBills ||
                                            kindOfBill == ClsGlobal.KindOfBill.FirstPartBill ||
                                            kindOfBill == ClsGlobal.KindOfBill.EndPartBill)
                                        {
                                            // Part-bill data is written only for first, further
                                            // and final part bills, and only while the part-bill
                                            // module is active. Unlike the regions next to it,
                                            // this step does not test retVal first; a failure here
                                            // only sets retVal to false.
                                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNamePartBill))
                                            {
                                                // The part-bill record has to carry the new UniqueNr
                                                // before it is saved, so this assignment must stay
                                                // after the identity read.
                                                PartBillDetails.UniqueBillNr = UniqueNr;
                                                if (!PartBillDetails.Save(conn, trans))
                                                {
                                                    ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::Part bill data could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    retVal = false;
                                                }
                                            }
                                        }
                                        #endregion

                                        #region // delivered car data
                                        //falls es sich um einen auto-verkauf handelt, speichert die geliefete kundenautodaten
                                        if (retVal && CarData != null)
                                        {
                                            // Car data is saved only when CarData is set and every
                                            // earlier step has succeeded. The acceptance date is
                                            // copied onto the record before it is saved with the
                                            // document kind and UniqueNr.
                                            CarDetailsOfDocuments carDetailsDocs = new CarDetailsOfDocuments(CarData);
                                            carDetailsDocs.AcceptanceDate = acceptanceDate;

                                            if (!carDetailsDocs.Save((int)NumberCycle.KindOfDocument, UniqueNr, conn, trans))
                                            {
                                                ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::Car data could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                retVal = false;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Reached when the identity read, SaveRows or any follow-up
                                    // step throws; retVal stays at its last value, which is false
                                    // unless it was already set true before the exception.
                                    ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::New value of 'rechnungszeilenNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_ERR("DocumentBill::DbSave():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }

                            // One final decision: commit when every step succeeded, otherwise roll
                            // back, so that on failure no header appears without its rows or
                            // follow-up records.
                            if (retVal)
                                trans.Commit();
                            else
                                trans.Rollback();

                            // The command and the connection are released only on this normal
                            // path; the connection was opened by this overload, so it is closed
                            // here and not by the caller.
                            command.Dispose();
                            conn.Close();
                            conn.Dispose();
                        }
                        catch (Exception ex)
                        {
                            // An exception in building the parameters, the cast or the insert ends
                            // up here, is only logged, and leads to false.
                            ClsLog.Instance.LOG_ERR("DocumentBill::DbSave():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        // The same German text is written to the log and shown to the user, asking
                        // them to check the network connection and try again later.
                        ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    // A duplicate bill number is only logged, not shown to the user here; the
                    // message says that a different number has to be chosen before saving again.
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::Bill number exists already in the database. The user have to choose an another bill number!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                // Reached when UniqueNr is not -1, meaning this object already has a database key.
                ClsLog.Instance.LOG_ERR("DocumentBill::DbSave(): For new bill, the unique bill number must be -1!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // True means the header, the rows and every applicable follow-up record were
            // committed; false means nothing of this call was committed.
            return retVal;
        }

        /// <summary>
        /// saves or update the document to/in db.
        /// <para>
        /// It is overloaded method. To see more about the same base method look at its comments.
        /// </para>
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        public bool DbSave(OleDbConnection conn, OleDbTransaction trans)
        {
            // This overload works inside a connection and transaction supplied by the caller. It
            // never commits, rolls back or closes them, so the caller decides from the returned
            // value whether to commit or to roll back.
            bool retVal = false;

            // Same precondition as the connection-string overload: only a bill that has no
            // database key yet (UniqueNr == -1) can be inserted.
            if (UniqueNr == -1)
            {
                // The existence check runs through the caller's connection and transaction, so it
                // also sees rows the caller has inserted in the same transaction but not yet
                // committed.
                if (!Exist(NumberCycle.StartNr.ToString(), conn, trans))
                {
                    // A null connection leads to the same log entry and user message as in the
                    // other overload, and false is returned.
                    if (conn != null)
                    {
                        try
                        {
                            // Identical to the insert in the other overload; the column list, the
                            // VALUES list and the Add calls below must stay in the same order in
                            // both places.
                            string insertSql = "INSERT INTO T_Rechnung (billFirstPart, rechnungNr, reportDescTextBill, datum, traficPeriod, kundenNr, anrede, kundenname, kontaktperson, titel, uidNummer, mwStVerrechnen, allowMahnung, adresse, plz, ort, land, zuHanden, mahnSpessen, storniert, bezahlt, mahnungStatus, nextMahnungDatum, kopfText, zahlungsbedingungText, fusszeileText, kopie, activate_low_19, low_19_text, orderNr, skontoProcentValue, skontoCurrValue, personalNr, mitarbeiterName, kindOfDocument, suffix, shortDescription, typeOfBill, prefixContainsYear, prefixContainsMonth, separator, numberCycleYear, numberCycleMonth, billPaymentTime, barBill, trainingBill, cashBillNr, sumAllCashBills, kassenIdentNr, intraCommunitySupplyText, showIntraCommunitySupplyTextInReport, showLow19TextInReport, canceledBillCreated, canceledBillNr) VALUES (@billFirstPart, @rechnungNr, @reportDescTextBill, @datum, @traficPeriod, @kundenNr, @anrede, @kundenname, @kontaktperson, @titel, @uidNummer, @mwStVerrechnen, @allowMahnung, @adresse, @plz, @ort, @land, @zuHanden, @mahnSpessen, @storniert, @bezahlt, @mahnungStatus, @nextMahnungDatum, @kopfText, @zahlungsbedingungText, @fusszeileText, @kopie, @activate_low_19, @low_19_text, @orderNr, @skontoProcentValue, @skontoCurrValue, @personalNr, @mitarbeiterName, @kindOfDocument, @suffix, @shortDescription, @typeOfBill, @prefixContainsYear, @prefixContainsMonth, @separator, @numberCycleYear, @numberCycleMonth, billPaymentTime, @barBill, @trainingBill, @cashBillNr, @sumAllCashBills, @kassenIdentNr, @intraCommunitySupplyText, @showIntraCommunitySupplyTextInReport, @showLow19TextInReport, @canceledBillCreated, @canceledBillNr)";
                            OleDbCommand command = new OleDbCommand(insertSql, conn);
                            // Enlisting the command in the caller's transaction makes the header
                            // insert part of the caller's unit of work.
                            command.Transaction = trans;

                            command.Parameters.Add(new OleDbParameter("@billFirstPart", NumberCycle.Prefix));
                            command.Parameters.Add(new OleDbParameter("@rechnungNr", NumberCycle.StartNr));
                            command.Parameters.Add(new OleDbParameter("@reportDescTextBill", TextBlock.ReportName));
                            OleDbParameter para = new OleDbParameter("@datum", OleDbType.Date); para.Value = Date; command.Parameters.Add(para);
                            para = new OleDbParameter("@traficPeriod", OleDbType.Date); para.Value = traficPeriod; command.Parameters.Add(para);

                            // As in the other overload, a Receiver that is not a ClsCustomer
                            // throws here; the exception is caught below, logged, and false is
                            // returned.
                            ClsCustomer cust = (ClsCustomer)Receiver;

                            command.Parameters.Add(new OleDbParameter("@kundenNr", cust.CustomerNr));
                            command.Parameters.Add(new OleDbParameter("@anrede", cust.Salutation));

                            // Again an empty or whitespace-only CustomerName is replaced by the
                            // customer's ToString() before it is stored.
                            if (cust.CustomerName.Trim().Length > 0)
                                command.Parameters.Add(new OleDbParameter("@kundenname", cust.CustomerName));
                            else
                                command.Parameters.Add(new OleDbParameter("@kundenname", cust.ToString()));

                            command.Parameters.Add(new OleDbParameter("@kontaktperson", cust.ContactPerson));
                            command.Parameters.Add(new OleDbParameter("@titel", cust.Title));
                            command.Parameters.Add(new OleDbParameter("@uidNummer", cust.UIDNumber));
                            command.Parameters.Add(new OleDbParameter("@mwStVerrechnen", CalculateTaxActiv));
                            command.Parameters.Add(new OleDbParameter("@allowMahnung", AllowReminder));
                            command.Parameters.Add(new OleDbParameter("@adresse", cust.Address));
                            command.Parameters.Add(new OleDbParameter("@plz", cust.Zip));
                            command.Parameters.Add(new OleDbParameter("@ort", cust.Place));
                            command.Parameters.Add(new OleDbParameter("@land", cust.Country));
                            command.Parameters.Add(new OleDbParameter("@zuHanden", cust.ZuHanden));
                            para = new OleDbParameter("@mahnSpessen", OleDbType.Currency); para.Value = ReminderCharges; command.Parameters.Add(para);
                            command.Parameters.Add(new OleDbParameter("@storniert", IsCanceled));
                            command.Parameters.Add(new OleDbParameter("@bezahlt", IsPaid));
                            command.Parameters.Add(new OleDbParameter("@mahnungStatus", reminderStatus));
                            para = new OleDbParameter("@nextMahnungDatum", OleDbType.Date); para.Value = NextReminderDate; command.Parameters.Add(para);
                            command.Parameters.Add(new OleDbParameter("@kopfText", TextBlock.Subject));
                            command.Parameters.Add(new OleDbParameter("@zahlungsbedingungText", TextBlock.PaymentTerms));
                            command.Parameters.Add(new OleDbParameter("@fusszeileText", TextBlock.Footer));
                            command.Parameters.Add(new OleDbParameter("@kopie", IsCopyOfDocument));
                            command.Parameters.Add(new OleDbParameter("@activate_low_19", IsLow19Activated));
                            command.Parameters.Add(new OleDbParameter("@low_19_text", cust.UIDText));
                            command.Parameters.Add(new OleDbParameter("@orderNr", ExternalOrderNumber));

                            para = new OleDbParameter("@skontoProcentValue", OleDbType.Single); para.Value = SkontoPercent; command.Parameters.Add(para);
                            para = new OleDbParameter("@skontoCurrValue", OleDbType.Currency); para.Value = TotalSkontoAmount; command.Parameters.Add(para);
                            command.Parameters.Add(new OleDbParameter("@personalNr", Employee.EmployeeNr));
                            command.Parameters.Add(new OleDbParameter("@mitarbeiterName", Employee.WholeName));
                            command.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)TextBlock.KindOfDocument));
                            command.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                            command.Parameters.Add(new OleDbParameter("@shortDescription", billShortDescription));
                            command.Parameters.Add(new OleDbParameter("@typeOfBill", (int)kindOfBill));
                            command.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                            command.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                            command.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));
                            command.Parameters.Add(new OleDbParameter("@numberCycleYear", NumberCycle.NumberCycleYear));
                            command.Parameters.Add(new OleDbParameter("@numberCycleMonth", NumberCycle.NumberCycleMonth));
                            para = new OleDbParameter("@billPaymentTime", OleDbType.Date); para.Value = billPaymentTime; command.Parameters.Add(para);
                            command.Parameters.Add(new OleDbParameter("@barBill", IsBar));
                            command.Parameters.Add(new OleDbParameter("@trainingBill", IsTraining));
                            command.Parameters.Add(new OleDbParameter("@cashBillNr", CashBillNr));
                            para = new OleDbParameter("@sumAllCashBills", OleDbType.Currency); para.Value = SumAllCashBills; command.Parameters.Add(para);
                            // Same cash-register rule as above: the configured register number
                            // when the module is active, otherwise -1, also written back to
                            // KassenIdentNr.
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                            {
                                KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                                command.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));
                            }
                            else
                            {
                                KassenIdentNr = -1;
                                command.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));
                            }
                            command.Parameters.Add(new OleDbParameter("@intraCommunitySupplyText", IntraCommunitySupplyText));
                            command.Parameters.Add(new OleDbParameter("@showIntraCommunitySupplyTextInReport", ShowIntraCommunitySupplyTextInReport));
                            command.Parameters.Add(new OleDbParameter("@showLow19TextInReport", ShowLow19TextInReport));
                            command.Parameters.Add(new OleDbParameter("@canceledBillCreated", CanceledBillCreated));
                            command.Parameters.Add(new OleDbParameter("@canceledBillNr", CanceledBillNr));

                            // The bill number is checked a second time right before the insert.
                            // When it is found, the insert is skipped and the user is told that
                            // saving has been cancelled.
                            if (!Exist(NumberCycle.StartNr.ToString(), conn, trans))
                            {
                                // When no row is inserted, retVal stays false, but the caller's
                                // transaction is left open for the caller to handle.
                                if (command.ExecuteNonQuery() > 0)
                                {
                                    //holt die neue rechnungszeilennr
                                    command.CommandText = "SELECT @@IDENTITY";

                                    try
                                    {
                                        // The identity is read on the caller's connection, so it
                                        // is the key of the header just inserted under the same
                                        // transaction; a parse failure is caught below and leads
                                        // to false.
                                        UniqueNr = long.Parse(command.ExecuteScalar().ToString());

                                        //fügt die rechnungszeilen zur rechnung
                                        if (SaveRows(UniqueNr, DocumentPositions, conn, trans))
                                        {
                                            #region //Canceled bill
                                            //falls der belg storniert ist, speicher oder update der stornodaten
                                            if (IsCanceled)
                                            {
                                                // Here the cancellation details are checked and
                                                // saved through the caller's connection and
                                                // transaction, so they are committed or rolled back
                                                // together with the header.
                                                if (canceledBillDetails.Exist(NumberCycle.StartNr, conn, trans))
                                                {
                                                    if (canceledBillDetails.Update(conn, trans))
                                                    {
                                                        retVal = true;
                                                    }
                                                }
                                                else
                                                {
                                                    if (canceledBillDetails.Save(conn, trans))
                                                    {
                                                        retVal = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A bill that is not canceled succeeds at this point
                                                // once its rows are saved.
                                                retVal = true;
                                            }
                                            #endregion

                                            #region //delivery address
                                            //speichert die abweichende lieferadresse
                                            if (retVal && !UseCustomerBillAddress)
                                            {
                                                // A separate delivery address is written only when
                                                // the bill does not use the customer's billing
                                                // address; it is keyed by UniqueNr and document kind
                                                // just as in the other overload.
                                                DocumentCustomerDeliveryAddresses docCustDeliveryAddrs = new DocumentCustomerDeliveryAddresses();
                                                docCustDeliveryAddrs.DeliveryAddress = cust.DeliveryAddress;
                                                docCustDeliveryAddrs.UniqueDocumentNumber = UniqueNr;
                                                docCustDeliveryAddrs.KindOfDocument = (int)NumberCycle.KindOfDocument;

                                                // If an address record exists it is updated,
                                                // otherwise it is saved; a failure in either logs an
                                                // error and sets retVal to false.
                                                if (docCustDeliveryAddrs.Exist(UniqueNr, (int)TextBlock.KindOfDocument, conn, trans))
                                                {
                                                    if (!docCustDeliveryAddrs.Update(conn, trans))
                                                    {
                                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::customer delivery address could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        retVal = false;
                                                    }
                                                }
                                                else
                                                {
                                                    if (!docCustDeliveryAddrs.Save(conn, trans))
                                                    {
                                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::customer delivery address could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        retVal = false;
                                                    }
                                                }
                                            }
                                            #endregion

                                            #region //part bills
                                            //speichert die teilrechnungsdaten
                                            if (kindOfBill == ClsGlobal.KindOfBill.FurtherPartBills ||
                                                kindOfBill == ClsGlobal.KindOfBill.FirstPartBill ||
                                                kindOfBill == ClsGlobal.KindOfBill.EndPartBill)
                                            {
                                                // Part-bill data is written only for the three
                                                // part-bill kinds and only while the part-bill
                                                // module is active. Here too retVal is not tested
                                                // first, so any write is left in the caller's
                                                // transaction for the caller to keep or roll back.
                                                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNamePartBill))
                                                {
                                                    // The part-bill record has to receive the new
                                                    // UniqueNr before Save, so this line has to follow
                                                    // the identity read.
                                                    PartBillDetails.UniqueBillNr = UniqueNr;
                                                    if (!PartBillDetails.Save(conn, trans))
                                                    {
                                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::Part bill data could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        retVal = false;
                                                    }
                                                }
                                            }
                                            #endregion

                                            #region // delivered car data
                                            //falls es sich um einen auto-verkauf handelt, speichert die geliefete kundenautodaten
                                            if (retVal && CarData != null)
                                            {
                                                // Car data is saved only when every earlier step
                                                // succeeded and CarData is not null, and it is
                                                // stamped with the acceptance date first.
                                                CarDetailsOfDocuments carDetailsDocs = new CarDetailsOfDocuments(CarData);
                                                carDetailsDocs.AcceptanceDate = acceptanceDate;

                                                if (!carDetailsDocs.Save((int)NumberCycle.KindOfDocument, UniqueNr, conn, trans))
                                                {
                                                    ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::Car data could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    retVal = false;
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Catches failures of the identity read, SaveRows or the
                                        // follow-up steps; the caller's transaction stays open,
                                        // and the return value tells the caller whether to roll it
                                        // back.
                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::New value of 'rechnungszeilenNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbSave():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                            }
                            else
                            {
                                // The duplicate number is both logged and shown to the user in
                                // German; NumberCycle.ToString() supplies the number text in both
                                // messages.
                                ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::the same bill-nr: " + NumberCycle.ToString() + " found in the database. Saving of current bill has to be canceled!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                MessageBox.Show("Die gleiche Rechnung-Nr (" + NumberCycle.ToString() + ") wurde in der Datenbank gefunden. Die Speicherung wird abgebrochen.");
                                // Leaves the result false, so the caller knows that no header was
                                // inserted for this bill.
                                retVal = false;
                            }

                            // dispose the command
                            command.Dispose();
                        }
                        catch (Exception ex)
                        {
                            // Exceptions from the cast, the parameter building or the insert are
                            // only logged here; the command is not disposed on this path, and the
                            // caller still owns the transaction.
                            ClsLog.Instance.LOG_ERR("DocumentBill::DbSave():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        // This is the same connection-failure message that the other overload
                        // shows, written both to the log and to the user.
                        ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    // A bill number found by the first check is only logged; the user message
                    // exists only for the second check just before the insert.
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::Bill number exists already in the database. The user have to choose an another bill number!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                // Logged when this object already has a database key, so this method performs no
                // insert for it.
                ClsLog.Instance.LOG_ERR("DocumentBill::DbSave(): For new bill, the unique bill number must be -1!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // True means every applicable step succeeded inside the caller's transaction; nothing
            // has been committed yet, and that still has to be done by the caller.
            return retVal;
        }
    }
}
