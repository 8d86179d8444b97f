/*
 * Migration steps that run once while the database schema is upgraded. Each step takes an open
 * OleDb connection and returns a bool for success, except the job number lookup, which returns a
 * start number. The steps read the old configuration row or old columns, write rows into newer
 * tables or columns, and several then drop the old columns and indexes. The two fill steps also
 * replace the global text block and number cycle lists in ClsGlobal.cConfig with the records they
 * just saved. Errors are logged through ClsLog, and some steps also show a message box, before
 * returning their fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Linq;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Handles the not active employees. Every employee whose exit date lies after the limit date (20 years back) gets the property isRegistered set to false.
        /// </summary>
        /// <param name="conn">The established <see cref="OleDbConnection"/>.</param>
        /// <param name="trans">The current <see cref="OleDbTransaction"/>.</param>
        /// <returns>true if successful, false otherwise.</returns>
        private bool HandleNotActiveEmployees(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts true, so an empty employee list counts as success. The for condition below
            // also reads this flag, so the first failed update ends the loop and leaves all later
            // employees unchanged.
            bool toReturn = true;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleNotActiveEmployees()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                // The cutoff is today's date moved back 20 years. An employee who left 5 years ago
                // has an exit date later than the cutoff and is marked as not registered; one who
                // left 25 years ago is skipped.
                DateTime dtLimit = DateTime.Today.AddYears(-20);

                ClsEmployee cEmployee = new ClsEmployee(conn, trans);
                List<ClsEmployee> lEmployeeList = cEmployee.GetAllEmployees(conn, trans);

                // A null list means the employees could not be read, and the method returns false.
                // An empty list skips the loop and returns true.
                if(lEmployeeList != null)
                {
                    if(lEmployeeList.Count > 0)
                    {
                        for(int i = 0; i < lEmployeeList.Count && toReturn == true; i++)
                        {
                            // Only exit dates strictly later than the cutoff are handled; an exit
                            // date exactly equal to the cutoff is left as it is.
                            if(lEmployeeList[i].ExitDate > dtLimit)
                            {
                                // set to not registered
                                if(lEmployeeList[i].SetIsRegisteredProperty(lEmployeeList[i].AutoEmployeeNr, false, conn, trans) == false)
                                {
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleNotActiveEmployees(OleDbConnection, OleDbTransaction)::Can not set the property 'isRegistered' to false! Employee-Ne: " + lEmployeeList[i].EmployeeNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                                    toReturn = false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    toReturn = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from reading the employee list, yields false after
                // being logged and shown in a message box.
                toReturn = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleNotActiveEmployees(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleNotActiveEmployees(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleNotActiveEmployees()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return toReturn;
        }

        /// <summary>
        /// Fills the table T_TextBlocks with information that are left in the table T_Konfiguration.
        /// </summary>
        /// <param name="conn">The established <see cref="OleDbConnection"/>.</param>
        /// <returns>true, if the script was executed successfully, false otherwise.</returns>
        private bool FillTableTextBlocks(OleDbConnection conn)
        {
            // Stays false unless configuration row 1 is found and all nine text blocks below are
            // saved without an exception.
            bool toReturn = false;

            try
            {
                // Reads the configuration row with key 1. Its old bill and offer text columns are
                // the source for the first text blocks.
                string sSQLquery = "SELECT * FROM T_Konfiguration WHERE konfigNr = " + (1).ToString();
                OleDbCommand myCommand = new OleDbCommand(sSQLquery, conn);
                OleDbDataReader myReader = myCommand.ExecuteReader();
                bool myReaderFinished = false;
                // The finished flag limits the loop to a single pass, so only the first matching
                // row is used. If no row matches, the loop never runs and the method returns
                // false.
                while (myReader.Read() && myReaderFinished == false)
                {
                    ClsTextBlocks b1 = new ClsTextBlocks(Documents.Rechnung, "Rechnung Standard", myReader["reportDescTextBill"].ToString(), true, myReader["rechnungBetreff"].ToString(), myReader["rechnungZahlungsbedingungen"].ToString(), myReader["rechnungFusszeile"].ToString());
                    // Each block gets its primary key just before its own Save, so the key is
                    // requested only after the preceding block has been stored.
                    b1.TextBlockNr = b1.GetNextPrimaryKeyNumber();
                    b1.Save();
                    // add to cConfig
                    ClsGlobal.cConfig.TextBlocksArray = new List<ClsTextBlocks>();
                    // The global list is replaced with a new list right after the first save. Any
                    // text blocks held there before are dropped, and the list ends with the nine
                    // blocks saved in this pass.
                    ClsGlobal.cConfig.TextBlocksArray.Add(b1);

                    // The offer block and the text-only offer block built next read the same offer
                    // columns, so both start with identical texts and differ only in document type
                    // and name.
                    b1 = new ClsTextBlocks(Documents.Angebot, "Angebot Standard", myReader["reportDescTextOffer"].ToString(), true, myReader["angebotBetreff"].ToString(), myReader["angebotZahlungsbedingungen"].ToString(), myReader["angebotFusszeile"].ToString());
                    b1.TextBlockNr = b1.GetNextPrimaryKeyNumber();
                    b1.Save();
                    ClsGlobal.cConfig.TextBlocksArray.Add(b1);

                    b1 = new ClsTextBlocks(Documents.AngebotTextuell, "Text-Angebot Standard", myReader["reportDescTextOffer"].ToString(), true, myReader["angebotBetreff"].ToString(), myReader["angebotZahlungsbedingungen"].ToString(), myReader["angebotFusszeile"].ToString());
                    b1.TextBlockNr = b1.GetNextPrimaryKeyNumber();
                    b1.Save();
                    ClsGlobal.cConfig.TextBlocksArray.Add(b1);

                    // Document types without old configuration text get hard-coded captions. The
                    // credit note and purchase order blocks also get fixed texts but reuse the
                    // bill footer column.
                    b1 = new ClsTextBlocks(Documents.Auftrag, "Auftrag Standard", "Auftrag", true, "", "", "");
                    b1.TextBlockNr = b1.GetNextPrimaryKeyNumber();
                    b1.Save();
                    ClsGlobal.cConfig.TextBlocksArray.Add(b1);

                    b1 = new ClsTextBlocks(Documents.Gutschrift, "Gutschrift Standard", "Gutschrift", true, "Folgende zurückgenommen Produkte/Dienstleistungen werden gut geschrieben:", "Mit freundlichen Grüßen", myReader["rechnungFusszeile"].ToString());
                    b1.TextBlockNr = b1.GetNextPrimaryKeyNumber();
                    b1.Save();
                    ClsGlobal.cConfig.TextBlocksArray.Add(b1);

                    b1 = new ClsTextBlocks(Documents.Bestellung, "Bestellung Standard", "Bestellung", true, "Hiermit möchten wir bei Ihnen folgende Artikel bestellen:", "Wir bitten um schnellstmögliche Lieferung.\n\nMit freundlichen Grüßen", myReader["rechnungFusszeile"].ToString());
                    b1.TextBlockNr = b1.GetNextPrimaryKeyNumber();
                    b1.Save();
                    ClsGlobal.cConfig.TextBlocksArray.Add(b1);

                    // The article, customer list and offer list blocks carry only a caption and
                    // the offer footer column, with empty strings in the two text positions before
                    // the footer.
                    b1 = new ClsTextBlocks(Documents.Artikel, "Artikel Standard", "Artikelliste", true, "", "", myReader["angebotFusszeile"].ToString());
                    b1.TextBlockNr = b1.GetNextPrimaryKeyNumber();
                    b1.Save();
                    ClsGlobal.cConfig.TextBlocksArray.Add(b1);

                    b1 = new ClsTextBlocks(Documents.Kundenliste, "Kundenliste Standard", "Kundenliste", true, "", "", myReader["angebotFusszeile"].ToString());
                    b1.TextBlockNr = b1.GetNextPrimaryKeyNumber();
                    b1.Save();
                    ClsGlobal.cConfig.TextBlocksArray.Add(b1);

                    b1 = new ClsTextBlocks(Documents.Angebotsliste, "Angebotsliste Standard", "Angebotsliste", true, "", "", myReader["angebotFusszeile"].ToString());
                    b1.TextBlockNr = b1.GetNextPrimaryKeyNumber();
                    b1.Save();
                    ClsGlobal.cConfig.TextBlocksArray.Add(b1);

                    // Both flags are set only after all nine saves ran without throwing, which
                    // ends the loop and marks success.
                    myReaderFinished = true;
                    toReturn = true;
                }

                myReader.Close();
                myReader.Dispose();
                myCommand.Dispose();
            }
            catch(Exception ex)
            {
                // The result stays false. Blocks saved before the failure are not removed, neither
                // from the table nor from the global list.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::FillTableTextBlocks(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::FillTableTextBlocks(OleDbConnection):\n" + ex.Message);
            }

            return toReturn;
        }

        /// <summary>
        /// Copies the information (Anrede, Kundenname, Adresse, Plz, Ort, Land, Zuhanden, UIDNumber) from the customer table into the job table.
        /// </summary>
        /// <param name="conn">The established <see cref="OleDbConnection"/>.</param>
        /// <returns>true, if the script was executed successfully, false otherwise.</returns>
        private bool CopyCustomerInformationToJobTable(OleDbConnection conn)
        {
            bool toReturn = false;

            try
            {
                // Every job row is scanned. For each row with a positive customer number, that
                // customer's current data is copied onto the row.
                string sSQLquery = "SELECT * FROM T_Auftrag";
                OleDbCommand myCommand = new OleDbCommand(sSQLquery, conn);
                OleDbDataReader myReader = myCommand.ExecuteReader();
                // This flag starts true and is only ever set to true below. The result is
                // therefore true whenever the scan finishes without an exception, even if no row
                // was updated.
                bool myReaderFinished = true;

                long kundenNr = -1;
                while (myReader.Read())
                {
                    // Rows with a null customer number are skipped. A value that long.Parse cannot
                    // read throws and ends the whole copy in the catch.
                    if (myReader["kundenNr"] != System.DBNull.Value)
                    {
                        kundenNr = long.Parse(myReader["kundenNr"].ToString());

                        if (kundenNr > 0)
                        {
                            // the customer number is available

                            // create a customer object
                            ClsCustomer cCust = new ClsCustomer(kundenNr, false);

                            // write the value into the job object
                            string command = "UPDATE T_Auftrag SET anrede=@anrede, kundenname=@kundenname, adresse=@adresse, plz=@plz, ort=@ort, land=@land, zuHanden=@zuHanden, uidNummer=@uidNummer WHERE lfdNr = @lfdNr";
                            // The customer object is built from the number alone; conn is not
                            // passed to it. The update runs on the same connection while the job
                            // reader is still open, and it is keyed on the row's lfdNr so only the
                            // row being read changes.
                            OleDbCommand myUpdateCommand = new OleDbCommand(command, conn);
                            // OleDb binds these parameters by their position, not their names. The
                            // Add calls must follow the placeholder order in the UPDATE text,
                            // ending with lfdNr for the WHERE clause.
                            myUpdateCommand.Parameters.Add(new OleDbParameter("@anrede", cCust.Salutation));
                            myUpdateCommand.Parameters.Add(new OleDbParameter("@kundenname", cCust.CustomerName));
                            myUpdateCommand.Parameters.Add(new OleDbParameter("@adresse", cCust.Address));
                            myUpdateCommand.Parameters.Add(new OleDbParameter("@plz", cCust.Zip));
                            myUpdateCommand.Parameters.Add(new OleDbParameter("@ort", cCust.Place));
                            myUpdateCommand.Parameters.Add(new OleDbParameter("@land", cCust.Country));
                            myUpdateCommand.Parameters.Add(new OleDbParameter("@zuHanden", cCust.ZuHanden));
                            myUpdateCommand.Parameters.Add(new OleDbParameter("@uidNummer", cCust.UIDNumber));
                            myUpdateCommand.Parameters.Add(new OleDbParameter("@lfdNr", long.Parse(myReader["lfdNr"].ToString())));
                            if(myUpdateCommand.ExecuteNonQuery() > 0)
                            {
                                myReaderFinished = true;
                            }
                            myUpdateCommand.Dispose();
                            myUpdateCommand = null;
                        }
                    }
                }
                toReturn = myReaderFinished;

                myCommand.Dispose();
                myCommand = null;
            }
            catch(Exception ex)
            {
                // An exception makes the result false, but rows updated before the exception keep
                // their copied values.
                toReturn = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CopyCustomerInformationToJobTable(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CopyCustomerInformationToJobTable(OleDbConnection):\n" + ex.Message);
            }

            return toReturn;
        }

        /// <summary>
        /// Fills the table T_NumberCycles with information that are left in the table T_Konfiguration.
        /// </summary>
        /// <param name="conn">The established <see cref="OleDbConnection"/>.</param>
        /// <returns>true, if the script was executed successfully, false otherwise.</returns>
        private bool FillTableNumberCycles(OleDbConnection conn)
        {
            // Stays false unless configuration row 1 is found and all eight number cycles below
            // are saved without an exception.
            bool toReturn = false;

            try
            {
                string sSQLquery = "SELECT * FROM T_Konfiguration WHERE konfigNr = " + (1).ToString();
                OleDbCommand myCommand = new OleDbCommand(sSQLquery, conn);
                OleDbDataReader myReader = myCommand.ExecuteReader();
                bool myReaderFinished = false;
                while (myReader.Read() && myReaderFinished == false)
                {
                    // The bill cycle copies its two flags, separator and start number from old
                    // configuration columns. bool.Parse and long.Parse throw on a null column,
                    // which sends the method to the catch with false.
                    ClsNumberCycles n1 = new ClsNumberCycles(Documents.Rechnung, bool.Parse(myReader["billFirstPartIsYear"].ToString()), bool.Parse(myReader["billFirstPartMonthInUse"].ToString()), myReader["yearSeparator"].ToString(), "", long.Parse(myReader["rechnungStartNr"].ToString()), "");
                    n1.NumberCycleNr = n1.GetNextPrimaryKeyNumber();
                    n1.Save();

                    // add to cConfig
                    ClsGlobal.cConfig.NumberCyclesArray = new List<ClsNumberCycles>();
                    // As with the text blocks, the global list is reset after the first save, so
                    // it ends holding the eight cycles created in this pass.
                    ClsGlobal.cConfig.NumberCyclesArray.Add(n1);

                    // Reminder, credit note, order and purchase order cycles have no old
                    // configuration columns. They get fixed values: true for both flags, "/" as
                    // separator, a fixed code string such as "MA-", and 1 as start number.
                    ClsNumberCycles n2 = new ClsNumberCycles(Documents.Mahnung, true, true, "/", "MA-", 1, "");
                    n2.NumberCycleNr = n2.GetNextPrimaryKeyNumber();
                    n2.Save();
                    ClsGlobal.cConfig.NumberCyclesArray.Add(n2);

                    ClsNumberCycles n3 = new ClsNumberCycles(Documents.Gutschrift, true, true, "/", "GU-", 1, "");
                    n3.NumberCycleNr = n3.GetNextPrimaryKeyNumber();
                    n3.Save();
                    ClsGlobal.cConfig.NumberCyclesArray.Add(n3);

                    // Customer and article cycles take only their start numbers from the
                    // configuration. They pass false for both flags and empty strings, unlike the
                    // document cycles.
                    ClsNumberCycles n4 = new ClsNumberCycles(Documents.Kunden, false, false, "", "", long.Parse(myReader["kundenStartNr"].ToString()), "");
                    n4.NumberCycleNr = n4.GetNextPrimaryKeyNumber();
                    n4.Save();
                    ClsGlobal.cConfig.NumberCyclesArray.Add(n4);

                    ClsNumberCycles n5 = new ClsNumberCycles(Documents.Auftrag, true, true, "/", "AF-", 1, "");
                    n5.NumberCycleNr = n5.GetNextPrimaryKeyNumber();
                    n5.Save();
                    ClsGlobal.cConfig.NumberCyclesArray.Add(n5);

                    // The offer cycle reuses the bill's two flag columns and separator column but
                    // reads its own start number column.
                    ClsNumberCycles n6 = new ClsNumberCycles(Documents.Angebot, bool.Parse(myReader["billFirstPartIsYear"].ToString()), bool.Parse(myReader["billFirstPartMonthInUse"].ToString()), myReader["yearSeparator"].ToString(), "", long.Parse(myReader["angebotStartNr"].ToString()), "");
                    n6.NumberCycleNr = n6.GetNextPrimaryKeyNumber();
                    n6.Save();
                    ClsGlobal.cConfig.NumberCyclesArray.Add(n6);

                    ClsNumberCycles n7 = new ClsNumberCycles(Documents.Artikel, false, false, "", "", long.Parse(myReader["artikelStartNr"].ToString()), "");
                    n7.NumberCycleNr = n7.GetNextPrimaryKeyNumber();
                    n7.Save();
                    ClsGlobal.cConfig.NumberCyclesArray.Add(n7);

                    ClsNumberCycles n8 = new ClsNumberCycles(Documents.Bestellung, true, true, "/", "BE-", 1, "");
                    n8.NumberCycleNr = n8.GetNextPrimaryKeyNumber();
                    n8.Save();
                    ClsGlobal.cConfig.NumberCyclesArray.Add(n8);

                    myReaderFinished = true;
                    toReturn = true;
                }

                myReader.Close();
                myReader.Dispose();
                myCommand.Dispose();
            }
            catch(Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::FillTableNumberCycles(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::FillTableNumberCycles(OleDbConnection):\n" + ex.Message);
            }

            return toReturn;
        }

        /// <summary>
        /// Gets the number cycle for job.
        /// </summary>
        /// <param name="conn">The established <see cref="OleDbConnection"/>.</param>
        /// <returns>-1 if failed, positiv number otherwise.</returns>
        private long GetNumberCycleForJob(OleDbConnection conn)
        {
            // The -1 is overwritten on every path: a found row gives jobStartNr, and a missing row
            // or any exception gives 1. This method therefore returns 1, not -1, when the lookup
            // fails.
            long toReturn = -1;

            try
            {
                string sSQLquery = "SELECT * FROM T_KfzConfiguration WHERE kfzConfigNr = " + (1).ToString();
                OleDbCommand myCommand = new OleDbCommand(sSQLquery, conn);
                OleDbDataReader myReader = myCommand.ExecuteReader();
                
                // A stored jobStartNr of 500 is returned as 500, while an empty table yields 1. A
                // null value makes long.Parse throw, which also leads to 1 through the catch.
                toReturn = myReader.Read() ? long.Parse(myReader["jobStartNr"].ToString()) : 1;

                myReader.Close();
                myReader.Dispose();
                myCommand.Dispose();
            }
            catch(Exception ex)
            {
                toReturn = 1;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::GetNumberCycleForJob(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return toReturn;
        }

        /// <summary>
        /// Updates the type of bills column in database.
        /// </summary>
        /// <param name="conn">The current <see cref="OleDbConnection"/> object.</param>
        /// <returns>true if at least one bill was updated, false otherwise.</returns>
        private bool UpdateTypeOfBillsColumn(OleDbConnection conn)
        {
            // The result is true only if at least one bill row was changed, so a database with no
            // bills returns false even though nothing failed.
            bool toReturn = false;

            try
            {
                // set the type of the bill
                ClsGlobal.KindOfBill kindOfBill = ClsGlobal.KindOfBill.None;

                #region Smallcompany
                // find out the kind of bill
                string sSQLquery = "SELECT smallCompanyLow FROM T_Konfiguration WHERE konfigNr = " + (1).ToString();
                // The small company flag in configuration row 1 takes priority. When it is true,
                // every bill becomes a small company bill and the vehicle check below is skipped.
                OleDbCommand myCommand = new OleDbCommand(sSQLquery, conn);
                OleDbDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    // A null flag makes bool.Parse throw, which ends the method with false before
                    // any bill is changed.
                    if (bool.Parse(myReader["smallCompanyLow"].ToString()))
                    {
                        // small company is in use
                        kindOfBill = ClsGlobal.KindOfBill.SmallCompany;
                    }
                }
                myReader.Close();
                myReader.Dispose();
                myCommand.Dispose();
                #endregion

                #region KFZ
                // Only when the small company flag is not set does the presence of rows in
                // T_FahrzeugKundeRechnung decide for the vehicle bill type.
                if (kindOfBill == ClsGlobal.KindOfBill.None)
                {
                    // check whether it is a kfz or textBill
                    // use kfz bill here
                    try
                    {
                        sSQLquery = "SELECT COUNT(*) AS cnt FROM T_FahrzeugKundeRechnung";
                        myCommand = new OleDbCommand(sSQLquery, conn);
                        myReader = myCommand.ExecuteReader();

                        // A count above zero selects the vehicle type; a count of zero keeps None.
                        if (myReader.Read() && long.Parse(myReader["cnt"].ToString()) > 0) kindOfBill = ClsGlobal.KindOfBill.KfzBill;
                        myReader.Close();
                        myReader.Dispose();
                        myCommand.Dispose();
                    }
                    catch (Exception)
                    {
                        // If this query throws, for example because the table is absent, the type
                        // stays None and the method continues with the plain bill split instead of
                        // failing.
                        kindOfBill = ClsGlobal.KindOfBill.None;
                    }
                }
                #endregion

                // update the column with the value
                string command = "UPDATE T_Rechnung SET typeOfBill = @typeOfBill";
                // The single-type updates have no WHERE clause, so every bill row, part bills
                // included, gets the same type.
                OleDbCommand myUpdateCommand = new OleDbCommand(command, conn);
                if (kindOfBill == ClsGlobal.KindOfBill.SmallCompany)
                {
                    myUpdateCommand.Parameters.Add(new OleDbParameter("@typeOfBill", (int)ClsGlobal.KindOfBill.SmallCompany));
                    if (myUpdateCommand.ExecuteNonQuery() > 0) toReturn = true;
                }
                else if (kindOfBill == ClsGlobal.KindOfBill.KfzBill)
                {
                    myUpdateCommand.Parameters.Add(new OleDbParameter("@typeOfBill", (int)ClsGlobal.KindOfBill.KfzBill));
                    if (myUpdateCommand.ExecuteNonQuery() > 0) toReturn = true;
                }
                else
                {
                    // no small company, no KFZ bill
                    command = "UPDATE T_Rechnung SET typeOfBill = @typeOfBill WHERE isPartBill = @isPartBill";
                    // In the remaining case the isPartBill column splits the bills: whole bills
                    // get BruttoBill and part bills get FirstPartBill, each set by its own update.
                    OleDbCommand myUpdateCommand2 = new OleDbCommand(command, conn);
                    myUpdateCommand2.Parameters.Add(new OleDbParameter("@typeOfBill", (int)ClsGlobal.KindOfBill.BruttoBill));
                    myUpdateCommand2.Parameters.Add(new OleDbParameter("@isPartBill", false));
                    // Either of the two updates changing at least one row is enough for a true
                    // result.
                    if (myUpdateCommand2.ExecuteNonQuery() > 0) toReturn = true;
                    myUpdateCommand2.Dispose();

                    // A new command is created for the second update so its parameter list starts
                    // empty. OleDb binds the two values by position: typeOfBill first, then
                    // isPartBill.
                    myUpdateCommand2 = new OleDbCommand(command, conn);
                    myUpdateCommand2.Parameters.Add(new OleDbParameter("@typeOfBill", (int)ClsGlobal.KindOfBill.FirstPartBill));
                    myUpdateCommand2.Parameters.Add(new OleDbParameter("@isPartBill", true));
                    if (myUpdateCommand2.ExecuteNonQuery() > 0) toReturn = true;
                    myUpdateCommand2.Dispose();
                }
                myCommand.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception from the flag read or the updates ends here with false. Updates
                // already executed are not undone.
                toReturn = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTypeOfBillsColumn(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return toReturn;
        }

        /// <summary>
        /// Handles the bill bookings table.
        /// </summary>
        /// <param name="conn">The established <see cref="OleDbConnection"/>.</param>
        /// <returns>true if everything could be updated, false otherwise.</returns>
        private bool HandleBillBookings(OleDbConnection conn)
        {
            // Becomes true only when the copy loop finished without a failed update and the old
            // index was dropped.
            bool toReturn = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillBookings(OleDbConnection)::The column 'rechnungNr' from the table 'T_Rechnungsbuchungen' will be renamed...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // add column autoRechnungNr
                OleDbCommand myCommand = new OleDbCommand();
                myCommand.Connection = conn;
                // Adding the column is the first step. If the column already exists, Jet rejects
                // the statement, the exception is caught and no later step runs, so a second run
                // on a migrated table returns false.
                myCommand.CommandText = "ALTER TABLE T_Rechnungsbuchungen ADD autoRechnungNr LONG;";
                myCommand.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillBookings(OleDbConnection)::The column 'autoRechnungNr' (long) in the table T_Rechnungsbuchungen successfuly created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // get bills
                myCommand.CommandText = "SELECT T_Rechnung.autoRechnungNr AS rAutoRechnungNr, billFirstPart AS rBillFirstPart, T_Rechnung.rechnungNr AS rRechnungNr, T_Rechnungsbuchungen.rechnungNr AS rbRechnungNr FROM T_Rechnung, T_Rechnungsbuchungen WHERE T_Rechnungsbuchungen.rechnungNr = billFirstPart + T_Rechnung.rechnungNr ";
                // The join pairs each booking with the bill whose billFirstPart + rechnungNr, as
                // evaluated in the query, equals the booking's text rechnungNr. With text values
                // "R-" and "7", bookings stored as "R-7" match.
                OleDbDataReader myReader = myCommand.ExecuteReader();
                long autoBillNr = -1;
                string billNr = "";

                bool wasSuccessfull = true;

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillBookings(OleDbConnection)::The values from table T_Rechnung, column 'autoRechnungNr' will be copied into the column 'autoRechnungNr' (long) from the table T_Rechnungsbuchungen...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // The loop stops at the first booking update that changes no row. Bookings updated
                // before that keep their new value, because nothing here is rolled back.
                while (myReader.Read() && wasSuccessfull)
                {
                    // put informations into billbooking table
                    autoBillNr = long.Parse(myReader["rAutoRechnungNr"].ToString());
                    billNr = myReader["rbRechnungNr"].ToString();

                    // The update is keyed on the old text number, so all bookings of one bill
                    // receive its autoRechnungNr. Since the join yields one row per booking, a
                    // bill with several bookings is written repeatedly with the same value.
                    string command = "UPDATE T_Rechnungsbuchungen SET autoRechnungNr = @autoBillNr WHERE rechnungNr = @rechnungNr;";
                    OleDbCommand myUpCommand = new OleDbCommand();
                    myUpCommand.Connection = conn;
                    myUpCommand.CommandText = command;
                    myUpCommand.Parameters.Add(new OleDbParameter("@autoBillNr", autoBillNr));
                    myUpCommand.Parameters.Add(new OleDbParameter("@rechnungNr", billNr));
                    if (myUpCommand.ExecuteNonQuery() <= 0) wasSuccessfull = false;
                    myUpCommand.Dispose();
                }

                myReader.Close();
                myReader.Dispose();
                myCommand.Dispose();


                // When the join returned no rows, the flag is still true, so the old index and
                // column are removed even though no value was copied.
                if (wasSuccessfull)
                {
                    // the column autoRechnungNr was successfully populated
                    // delete the index
                    myCommand = new OleDbCommand();
                    myCommand.Connection = conn;
                    // The index on rechnungNr is dropped before the column, because Jet does not
                    // drop a column that an index still uses.
                    string sSQLquery = "DROP INDEX rechnungNr ON T_Rechnungsbuchungen";
                    if (this.ExecuteQuery(myCommand, sSQLquery))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillBookings(OleDbConnection)::The index 'rechnungNr' from the table T_Rechnungsbuchungen successfuly deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        // now delete the old column
                        sSQLquery = "ALTER TABLE T_Rechnungsbuchungen DROP COLUMN rechnungNr";
                        // The result of this column drop is ignored, so success depends only on
                        // the index drop before it.
                        this.ExecuteQuery(myCommand, sSQLquery);

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillBookings(OleDbConnection)::The old column 'rechnungNr' (string) from the table T_Rechnungsbuchungen successfuly deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        toReturn = true;
                    }
                }
                else
                {
                    // billNr holds the booking number of the last row read, which is the row whose
                    // update changed nothing.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleBillBookings(OleDbConnection)::The autoRechnungNr value of the bill: " + billNr + " could not be copied into the field temp!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                myCommand.Dispose();
            }
            catch (Exception ex)
            {
                toReturn = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleBillBookings(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return toReturn;
        }

        /// <summary>
        /// Handles the bill storno details.
        /// </summary>
        /// <param name="conn">The established <see cref="OleDbConnection"/>.</param>
        /// <returns>true if everything could be updated, false otherwise.</returns>
        private bool HandleBillStornoDetails(OleDbConnection conn)
        {
            // Becomes true only after every step below ran. An ExecuteQuery call that returns
            // false skips all later steps and leaves the result false.
            bool toReturn = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillStornoDetails(OleDbConnection)::The table T_RechnungStornoDetails will be reorganized...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // first part
                OleDbCommand myCommand = new OleDbCommand();
                myCommand.Connection = conn;
                // The first part column is dropped outright, and its values are not carried over.
                // Only the second part survives, as the new billNr column.
                string sNextSQLquery = "ALTER TABLE T_RechnungStornoDetails DROP COLUMN first_part_billNr";
                if (this.ExecuteQuery(myCommand, sNextSQLquery))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillStornoDetails(OleDbConnection)::The column 'first_part_billNr' from the table T_RechnungStornoDetails successfuly deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // add column billNr
                    myCommand.CommandText = "ALTER TABLE T_RechnungStornoDetails ADD billNr LONG;";
                    // The column is added only after the first drop succeeded. If billNr already
                    // exists, the statement throws and the method returns false through the catch.
                    myCommand.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillBookings(OleDbConnection)::The column 'billNr' (long) in the table T_RechnungStornoDetails successfuly created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // copy column data
                    myCommand.CommandText = "UPDATE T_RechnungStornoDetails SET billNr = second_part_billNr;";
                    // A single statement copies the second part value into the new column for
                    // every row. This happens before the old column and its index are removed, so
                    // the values are not lost.
                    myCommand.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillBookings(OleDbConnection)::The values from the column 'second_part_billNr' successfuly copied into the column 'billNr'.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // second part
                    // delete the index
                    sNextSQLquery = "DROP INDEX second_part_billNr_ ON T_RechnungStornoDetails";
                    // As with the bookings table, the index on second_part_billNr is removed first
                    // so that the column itself can be dropped afterwards.
                    if (this.ExecuteQuery(myCommand, sNextSQLquery))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillStornoDetails(OleDbConnection)::The index 'second_part_billNr_' from the table 'T_RechnungStornoDetails' successfuly deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        sNextSQLquery = "ALTER TABLE T_RechnungStornoDetails DROP COLUMN second_part_billNr";
                        // Only a successful column drop at this last step sets the result to true.
                        if (this.ExecuteQuery(myCommand, sNextSQLquery))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillStornoDetails(OleDbConnection)::The column 'second_part_billNr' from the table 'T_RechnungStornoDetails' successfuly deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            toReturn = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                toReturn = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleBillStornoDetails(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return toReturn;
        }

        /// <summary>
        /// Fills the auftrag aufwand.
        /// </summary>
        /// <param name="conn">The connection.</param>
        /// <returns></returns>
        private bool FillTableAuftragAufwand(OleDbConnection conn)
        {
            // The result starts true and nothing below sets it to false, not even the catch, so a
            // failed copy never stops the calling upgrade.
            bool toReturn = true;

            try
            {
                #region it does not matter whether it is successful or not
                // need to be here to read existing information

                // fill the new table out of the existing one

                // read all the existing datasets
                string sSQLquery = "SELECT * FROM T_FahrzeugAuftrag WHERE auftragNr IS NOT NULL AND personalNr IS NOT NULL AND arbeitStart IS NOT NULL AND arbeitEnde IS NOT NULL";
                // Only rows with order, staff, start and end values are read. annahmeDatum is not
                // filtered here; it is checked per row below.
                OleDbCommand myCommand = new OleDbCommand(sSQLquery, conn);
                OleDbDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    // get the values
                    long auftragNr = -1;
                    // Each value is parsed in its own try block. A failure turns it into a marker
                    // value (-1 or DateTime.MinValue) instead of ending the loop, so one bad row
                    // is skipped while the others are still copied.
                    try
                    {
                        auftragNr = long.Parse(myReader["auftragNr"].ToString());
                    }
                    catch (Exception)
                    {
                        auftragNr = -1;
                    }

                    long personalNr = -1;
                    try
                    {
                        personalNr = long.Parse(myReader["personalNr"].ToString());
                    }
                    catch (Exception)
                    {
                        personalNr = -1;
                    }

                    DateTime annahmeDatum = DateTime.MinValue;
                    try
                    {
                        // A null annahmeDatum becomes an empty string, which DateTime.Parse
                        // rejects. The row then keeps MinValue and is skipped by the check below.
                        annahmeDatum = DateTime.Parse(myReader["annahmeDatum"].ToString());
                    }
                    catch (Exception)
                    {
                        annahmeDatum = DateTime.MinValue;
                    }

                    DateTime arbeitStart = DateTime.MinValue;
                    try
                    {
                        arbeitStart = DateTime.Parse(myReader["arbeitStart"].ToString());
                        // Only the hour and minute of the stored start value are kept; they are
                        // placed on the acceptance date with seconds set to zero. A start of
                        // 08:30:45 on a row accepted on day D becomes 08:30:00 on day D.
                        arbeitStart = new DateTime(annahmeDatum.Year, annahmeDatum.Month, annahmeDatum.Day, arbeitStart.Hour, arbeitStart.Minute, 0);
                    }
                    catch (Exception)
                    {
                        arbeitStart = DateTime.MinValue;
                    }

                    DateTime arbeitEnde = DateTime.MinValue;
                    try
                    {
                        arbeitEnde = DateTime.Parse(myReader["arbeitEnde"].ToString());
                        // The end is built the same way on the acceptance day, whatever date part
                        // the stored end value had.
                        arbeitEnde = new DateTime(annahmeDatum.Year, annahmeDatum.Month, annahmeDatum.Day, arbeitEnde.Hour, arbeitEnde.Minute, 0);
                    }
                    catch (Exception)
                    {
                        arbeitEnde = DateTime.MinValue;
                    }

                    // A row is inserted only if all five values parsed. Any marker value skips the
                    // row without logging an error.
                    if(auftragNr != -1 && personalNr != -1 && annahmeDatum != DateTime.MinValue && arbeitStart != DateTime.MinValue && arbeitEnde != DateTime.MinValue)
                    {
                        // insert it into the new table
                        string insertCommand = "INSERT INTO T_AuftragAufwand (auftragNr, personalNr, startZeit, endZeit) VALUES (@auftragNr, @personalNr, @startZeit, @endZeit)";
                        // Parameters are bound by position, so the Add calls follow the column
                        // order auftragNr, personalNr, startZeit, endZeit.
                        OleDbCommand myInsertCommand = new OleDbCommand(insertCommand, conn);

                        myInsertCommand.Parameters.Add(new OleDbParameter("@auftragNr", auftragNr));
                        myInsertCommand.Parameters.Add(new OleDbParameter("@personalNr", personalNr));
                        myInsertCommand.Parameters.Add(new OleDbParameter("@startZeit", arbeitStart));
                        myInsertCommand.Parameters.Add(new OleDbParameter("@endZeit", arbeitEnde));

                        // Setting true here does not change the result, which is already true.
                        if (myInsertCommand.ExecuteNonQuery() > 0) toReturn = true;

                        myInsertCommand.Dispose();
                    }                    
                }

                myReader.Close();
                myReader.Dispose();
                myCommand.Dispose();
                #endregion
            }
            catch (Exception ex)
            {
                // The error is logged and shown in a message box, but the result stays true as set
                // at the start. Rows inserted before the exception remain in T_AuftragAufwand.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::FillTableAuftragAufwand(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::FillTableAuftragAufwand(OleDbConnection):\n" + ex.Message);
            }

            return toReturn;
        }
    }
}
