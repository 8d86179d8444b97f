using System;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Logic for executing database updates for release &gt; 3.0.11
    /// </summary>
    public partial class ClsCheckDatabaseUpdate
    {
        #region private functions executing an update

        /// <summary>
        /// Run update 3.0.12.0:
        /// * Update 198 : ADD CONFIG-KEY "AlertsOnlyForThisCarTrademark" to '0' if not present.
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_12(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_12(OleDbConnection)::Update 3.0.12.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                // The command is never executed here. Each step receives the connection and the
                // same transaction, so all of its work joins this one transaction.
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;

                    // The whole version depends on this single step. A false result rolls back, so
                    // no part of the config key change is kept.
                    if (CreateConfigKeyAlertsOnlyForThisCarTradeMark(conn, trans))
                    {
                        trans.Commit();
                        isSuccess = true;
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                // This is reached only when no exception occurred. On an exception the transaction
                // is rolled back in the catch block but never disposed there.
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // The rollback is not guarded. If the transaction was already committed or rolled
                // back before the exception, this call throws from inside the catch block. That
                // exception then escapes the method, and neither the error log nor the finished
                // log is written.
                trans.Rollback();
                // Exceptions are not rethrown. The caller sees only the false return value, and
                // the details go to the error log.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_12(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            // The finished message is written on success and on a handled failure alike. Read the
            // return value or the error log to tell the two apart.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_12(OleDbConnection)::Update 3.0.12.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.13.0:
        /// * Update 199 : ADD COLUMN "ShortDescription" to "T_Angebote" and "T_Auftraege" if not present.
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_13(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_13(OleDbConnection)::Update 3.0.13.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;

                    // The only step of 3.0.13. If it fails, the new column is kept on neither
                    // table, because the change is rolled back as a whole.
                    if (CreateOfferFieldShortDescription(conn, trans))
                    {
                        trans.Commit();
                        isSuccess = true;
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_13(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_13(OleDbConnection)::Update 3.0.13.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.14.0:
        /// * Update 201 : ADD and FILL Field "IsNotInvoiceParty" to table "T_Rechnungspartner"
        /// * Update 202 : REMOVE elements in table "T_EntityParameter" for reports: "Kilometerstand_PrintReport", "Zulassung_PrintReport", "Anhänger_PrintReport", "KfzEinzelbericht"
        /// * Update 203 : ADD New fields to table "T_Kunden"
        /// * Update 204 : ADD New field "FurtherNotice" to table "T_Kfz"
        /// * Update 205 : NEW table "T_AuftragslistenProdukte" and "T_AuftragslistenDienstleistungen"
        /// * Update 206 : NEW Field "DeliveryNotePrinted" in table "T_Auftraege"
        /// * Update 207 : NEW Field "DeliveryNoteCanceled" in table "T_Auftraege"
        /// * Update 208 : NEW table "T_KfzServicevertrag" and "T_KfzServicevertragInfo"
        /// * Update 209 : Delete keys in table "T_EntyityParameter" with references to "Sales" and "Kfz" reports.
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_14(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_14(OleDbConnection)::Update 3.0.14.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;

                    // The steps run strictly in this order. Each one starts only if every earlier
                    // step returned true, so a failure leaves the later steps unexecuted.
                    if (HandlePartBillCompanies(conn, trans))
                    {
                        if (DeleteNotNeccessaryTables(conn, trans))
                        {
                            if (CreateCustomerFields(conn, trans))
                            {
                                if (CreateCarFurtherNoticeField(conn, trans))
                                {
                                    // Only the true path is handled for this step and the next
                                    // one. If either returns false, neither Commit nor Rollback is
                                    // called here, isSuccess keeps its initial false, and the
                                    // transaction is disposed while still open.
                                    if (CreateFieldDeliveryNoteCreated(conn, trans))
                                    {
                                        if (CreateFieldDeliveryNoteCanceled(conn, trans))
                                        {
                                            if (CreateCarServiceContractTables(conn, trans))
                                            {
                                                // This step receives neither the connection nor the
                                                // transaction, so its work is not part of this
                                                // transaction. Both of its branches commit, so its
                                                // result never changes the outcome of update 3.0.14.
                                                if (DeleteOldSalesAndKfzReports())
                                                {
                                                    trans.Commit();
                                                    isSuccess = true;
                                                }
                                                else
                                                {
                                                    trans.Commit();
                                                    isSuccess = true;
                                                }
                                            }
                                            else
                                            {
                                                isSuccess = false;
                                                trans.Rollback();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    isSuccess = false;
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                isSuccess = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            isSuccess = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_14(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_14(OleDbConnection)::Update 3.0.14.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.15.0:
        /// * Update 210 : Alter Tabelle: "T_TeilrechnungDetails" das Feld "PrinterID" von Datentyp INT auf VARCHAR(20) NULL setzen
        /// * Update 211 : Alter Tabelle: "T_Teilrechnungen" das Feld "BillPrinterID" von Datentyp INT auf VARCHAR(20) NULL setzen
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_15(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_15(OleDbConnection)::Update 3.0.15.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;

                    // The two column type changes are applied together. If the second one fails,
                    // the first is rolled back as well, so both tables keep the same type.
                    if (UpdateTable_T_TeilrechnungDetails(conn, trans))
                    {
                        if (UpdateTable_T_Teilrechnungen(conn, trans))
                        {
                            trans.Commit();
                            isSuccess = true;
                        }
                        else
                        {
                            isSuccess = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_15(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_15(OleDbConnection)::Update 3.0.15.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.16.0:
        /// * Update 212 : Neues Feld "ReportLanguage" with default LANG_GERMAN(1) in Tabelle "T_Kunden".
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_16(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_16(OleDbConnection)::Update 3.0.16.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;

                    if (CreateFieldReportLanguage(conn, trans))
                    {
                        trans.Commit();
                        isSuccess = true;
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_16(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_16(OleDbConnection)::Update 3.0.16.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.17.0:
        /// * Update 213 : Create a new field in T_Teilrechnungsdetails : ShortDescription
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_17(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_17(OleDbConnection)::Update 3.0.17.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;

                    if (CreateFieldShortDescriptionInTableTeilrechnungDetails(conn, trans))
                    {
                        trans.Commit();
                        isSuccess = true;
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_17(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_17(OleDbConnection)::Update 3.0.17.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.18.0:
        /// * Update 214 : Create a new table "T_Lager" for storing warehouses and fill with initial company single warehouse entry.
        /// * Update 215 : Find all datasets in table "T_Arbeitsplatzverwaltung" and if missing dataset add one for all new modules, but depending on the used
        /// main modules (mecha - tire). For the tire module copy the dataset for service module (2)!
        /// * Update 216 : Add "StockID" to the datasets in table "T_Lieferscheinzeilen".
        /// * Update 217 : Add "StockID" to the datasets in table "T_Auftragszeilen".
        /// * Update 218 : Add "StockID" to the datasets in table "T_RechnungZeilen".
        /// * Update 219 : Add "StockID" to the datasets in table "T_Bestellungszeilen".
        /// * Update 220 : Add "StockID" to the datasets in table "T_Gutschriftenzeilen".
        /// * Update 221 : Add "StockID" to the datasets in table "T_Angebotszeilen".
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_18(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_18(OleDbConnection)::Update 3.0.18.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;

                    // The table has to exist before it can be filled, and the stock rows are
                    // inserted before the warehouse management step and the row tables that get a
                    // StockID. Keep this order if you add steps.
                    if (CreateTableLager(conn, trans))
                    {
                        if (FillTableLager(conn, trans))
                        {
                            if (HandleTableWarehouseManagement(conn, trans))
                            {
                                if (UpdateTableDeliveryNoteRows(conn, trans))
                                {
                                    if (UpdateTableJobRows(conn, trans))
                                    {
                                        if (UpdateTableBillRows(conn, trans))
                                        {
                                            if (UpdateTableProductOrderRow(conn, trans))
                                            {
                                                if (UpdateTableCreditNoteRow(conn, trans))
                                                {
                                                    if (UpdateTableAngebotszeilen(conn, trans))
                                                    {
                                                        trans.Commit();
                                                        isSuccess = true;
                                                    }
                                                    else
                                                    {
                                                        isSuccess = false;
                                                        trans.Rollback();
                                                    }
                                                }
                                                else
                                                {
                                                    isSuccess = false;
                                                    trans.Rollback();
                                                }
                                            }
                                            else
                                            {
                                                isSuccess = false;
                                                trans.Rollback();
                                            }
                                        }
                                        else
                                        {
                                            isSuccess = false;
                                            trans.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        isSuccess = false;
                                        trans.Rollback();
                                    }
                                }
                                else
                                {
                                    isSuccess = false;
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                isSuccess = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            isSuccess = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_18(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_18(OleDbConnection)::Update 3.0.18.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }


        /// <summary>
        /// Run update 3.0.20.0:
        /// * Update 222 : Table Customer: Add CashCollectionType, CustomerLimitInEuro.
        /// * Update 223 : Create table "T_PersonalAbwesenheitsgrund"
        /// * Update 224 : Table T_Personal: Create FK to new table 
        /// * Update 225 : a) Change the datatype of tables T_Auftragszeilen, T_RechnungZeilen and T_Gutschriftenzeilen 
        /// from INT to REAL so factions of numbers of quantities can be shown
        /// b) Change the datatype of table T_Lagerverwaltung from INT to REAL
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_20(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_20(OleDbConnection)::Update 3.0.20.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;

                    // The quantity field type changes and the new KleinMaterialSatz fields are
                    // part of the same transaction as the customer and personnel changes. A
                    // failure in any one of them undoes all of version 3.0.20.
                    if (HandleTableCustomerUpd20(conn, trans))
                    {
                        if (CreateTablePersonalRemovalReasonUpd20(conn, trans))
                        {
                            if (HandleTablePersonalUpd20(conn, trans))
                            {
                                if (HandleQuantityFieldsUpd20(conn, trans))
                                {
                                    if (CreateFieldsKleinMaterialSatzUpd20(conn, trans))
                                    {
                                        trans.Commit();
                                        isSuccess = true;
                                    }
                                    else
                                    {
                                        isSuccess = false;
                                        trans.Rollback();
                                    }
                                }
                                else
                                {
                                    isSuccess = false;
                                    trans.Rollback();
                                }  
                            }
                            else
                            {
                                isSuccess = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            isSuccess = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_20(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_20(OleDbConnection)::Update 3.0.20.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.21.0:
        /// * Update 228 : Checking config key value for "SoftwareLogo" for enough size.
        /// * Update 229 : Adding new modules for "Cash register" and "Tire module"
        /// *  Fuege weitere Felder für die Kasseneinstellungen bei der Anbindung des externen Kassensystems <code>KASIRISCH</code> hinzu.
        ///    Diese sind: <code>T_Konfig.GT_AccessToken</code>, <code>T_Konfig.GT_APIKey</code>, <code>T_Konfig.GT_UserID</code>, <code>T_Konfig.GT_DemoMode</code>
        ///    und <code>T_Konfig.GT_InsertDocumentAutomatic</code>. <br/>
        /// *  Füge einen neuen Zahlungsartenschlüssel <code>CashBelowLimit</code> für Kassenzahlungen unter <code>T_Konfig.MuenzGeldLimit</code> hinzu.
        /// <br/>
        /// *  Erstelle die Tabelle <code>T_GtSpeicherstand</code> um den Speicherstand der Kasse immer rechtzeitig zu Sichern. <br/>
        /// *  Erstelle die Tabelle <code>T_Monatsbeleg</code> für die zusammenfassung der Tagesbelege. <br/>
        /// *  Erstelle die Tabelle <code>T_Jahresbeleg</code> für die zusammenfassung der Monatsbelege. <br/>
        /// *  Erstelle die neue Tabelle <code>T_Tseinheit</code> als Verwaltung, die m dem Kassengerät <code>T_Einheit</code> zugeordnet wird. <br/>
        /// *  Erstelle die neue Tabelle <code>T_Tse</code> als Verwaltung, die mit der Tabelle <code>T_Tseinheit</code> verbunden ist. <br/>
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_21(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_21(OleDbConnection)::Update 3.0.21.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;

                    // Adding new modules for "Cash register" module 
                    string ModulNr = "WLU008";    // 00-0100-WLU008-Verlog-Module-Registrierkasse
                    // These values are shared by both demo modules registered below. Only the
                    // module number, its label and FK_VerlogTypID are reassigned for the second
                    // module.
                    string ModulBezeichnung = "Verlog Module - Registrierkasse";
                    int FK_LizenzTypID = 4;       // 1: Vollversion - unbefristet | 2: Vollversion - befristet | 3: Demoversion - unbefristet | 4: Demoversion - befristet
                    int FK_UserTypID = 1;         // 1: Unbegrenzt | 2: Begrenzt
                    bool AnzNutzerUnbegrenzt = true;
                    // DateTime.MinValue is passed for both dates. Validity is then given by
                    // AnzTageBeginnGueltig (30 days) rather than by an explicit date.
                    DateTime DatumGueltigBis = DateTime.MinValue;
                    int AnzTageBeginnGueltig = 30; // 30 Tage Gültigkeit wie bei anderen Demo-Modulen
                    DateTime DatumBeginnGueltig = DateTime.MinValue;
                    string FK_VerlogTypID = "80"; // DataModulAnzeigeNr = 80: Registrierkasse
                    bool AktivierungAutomat = true;
                    int SettingModusID = 0;
                    // AddNewModuleUpd21 receives neither the connection nor the transaction.
                    // Module registration is therefore not covered by the rollback below: if a
                    // later step fails, modules that were already added may remain.
                    if (AddNewModuleUpd21(ModulNr, ModulBezeichnung, FK_LizenzTypID, FK_UserTypID, AnzNutzerUnbegrenzt, DatumGueltigBis,
                            AnzTageBeginnGueltig, DatumBeginnGueltig, FK_VerlogTypID, AktivierungAutomat, SettingModusID))
                    {
                        // Adding new modules for "Tire module" 
                        ModulNr = "WLU009";    // 00-0100-WLU009-Verlog-Module-Reifenlager
                        ModulBezeichnung = "Verlog Module - Reifenlager";
                        FK_VerlogTypID = "90"; // DataModulAnzeigeNr = 90: Reifenlager
                        // The second module is registered only if the first one succeeded. A
                        // failure here rolls back the transaction, which at this point holds no
                        // work yet.
                        if (AddNewModuleUpd21(ModulNr, ModulBezeichnung, FK_LizenzTypID, FK_UserTypID, AnzNutzerUnbegrenzt, DatumGueltigBis,
                                AnzTageBeginnGueltig, DatumBeginnGueltig, FK_VerlogTypID, AktivierungAutomat, SettingModusID))
                        {
                            // Fuege weitere Felder für die Kasseneinstellungen bei der Anbindung des externen Kassensystems KASIRISCH hinzu.
                            if (CreateCashRegisterConfigurationFieldsUpd21(conn, trans))
                            {
                                // Datenbankfelder in T_Rechnung und T_Gutschriften erstellen
                                if (HandleTableBillUpd21(conn, trans))
                                {
                                    // The credit note table is handled only after the bill table
                                    // succeeded. Both get their fields in the same transaction.
                                    if (HandleTableCreditNoteUpd21(conn, trans))
                                    {
                                        // Füge den neuen Zahlungsartenschlüssel CashBelowLimit hinzu.
                                        if (HandleKindsOfCashPaymentsUpd21(conn, trans))
                                        {
                                            // The cash register tables are created one after
                                            // another. Each one starts only if the previous step
                                            // succeeded, and all of them are rolled back together
                                            // on failure.
                                            if (CreateTableGtSpeicherstandUpd21(conn, trans))
                                            {
                                                if (CreateTableMonatsbelegUpd21(conn, trans))
                                                {
                                                    if (CreateTableJahresbelegUpd21(conn, trans))
                                                    {
                                                        if (CreateTableDepUpd21(conn, trans))
                                                        {
                                                            // This is the last step. Only when it succeeds is
                                                            // the whole of version 3.0.21, including the config
                                                            // fields and tables, committed.
                                                            if (CreateTableDepRowUpd21(conn, trans))
                                                            {
                                                                trans.Commit();
                                                                isSuccess = true;
                                                            }
                                                            else
                                                            {
                                                                isSuccess = false;
                                                                trans.Rollback();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            isSuccess = false;
                                                            trans.Rollback();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        isSuccess = false;
                                                        trans.Rollback();
                                                    }
                                                }
                                                else
                                                {
                                                    isSuccess = false;
                                                    trans.Rollback();
                                                }
                                            }
                                            else
                                            {
                                                isSuccess = false;
                                                trans.Rollback();
                                            }
                                        }
                                        else
                                        {
                                            isSuccess = false;
                                            trans.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        isSuccess = false;
                                        trans.Rollback();
                                    }
                                }
                                else
                                {
                                    isSuccess = false;
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                isSuccess = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            isSuccess = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_21(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_21(OleDbConnection)::Update 3.0.21.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.22.0:
        /// * Update 230 : Ändere die Struktur der Tabelle <code>T_Konfig</code> in den Datenbankfeldern <code>STNrPrefix</code>, <code>STNr</code>, <code>EUSTNr</code>, <code>IBANNr</code> und <code>BIC</code>.
        /// * Update 231 : ALTER table "T_Jahresbeleg" ADD Column "JBTime"  
        /// * Update 232 : ALTER table "T_Monatsbeleg" ADD Column "MBTime"  
        /// * Update 233 : Create Table "T_Geldentnahme_Geldeinlage";
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_22(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_22(OleDbConnection)::Update 3.0.22.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;
                    // The four changes of 3.0.22 are either all kept or all undone.
                    if (HandleTableConfigurationUpd22(conn, trans))
                    {
                        if (HandleTableJahresbelegUpd22(conn, trans))
                        {
                            if (HandleTableMonatsbelegUpd22(conn, trans))
                            {
                                if (CreateTableCashRemovalDepositUpd22(conn, trans))
                                {
                                    trans.Commit();
                                    isSuccess = true;
                                }
                                else
                                {
                                    isSuccess = false;
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                isSuccess = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            isSuccess = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_22(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_22(OleDbConnection)::Update 3.0.22.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.23.0:
        /// * Update 234 : Create Table "T_Tagesabschluss";
        /// * Update 235 : Ändere die Struktur der Tabelle <code>T_Rechnung</code> in den Datenbankfeldern <code>BezahltInBar</code> und 
        ///                <code>ZahlungPerKarte</code> auf "default 0" und <code>WechselGeld</code> auf default Wert 0,00.
        /// * Update 236 : Ändere die Struktur der Tabelle <code>T_Gutschriften</code> in den Datenbankfeldern <code>BezahltInBar</code>, 
        ///                <code>ZahlungPerKarte</code> und <code>WechselGeld</code> auf "default 0".
        /// * Update 237 : Ändere die Struktur der Tabelle <code>T_Zahlungsweisen</code> in dem Datenbankfeld <code>ZahlWeiseKeyName</code>.
        /// * Update 238 : Ändere die Struktur der Tabelle <code>T_BillBooking</code> in den Datenbankfeldern <code>BillBookingsType</code> und 
        ///                <code>PaymentType</code> auf "default 0".
        /// * Update 239 : a) Create Table "T_Tagesabschlusszeilen";
        ///                b) Füge im Tagesabschluss die Zeile für den Wechselgeldbetrag hinzu.
        /// * Update 240 : Reads the fiscalsafe register until now and stores this value in the new field <code>T_Konfig.BillNrUntilGtSpeicherstand</code>.
        /// * Update 241 : Change database structure of table "T_Jahresbeleg": Field "JBAnzahlUmsatzzaehlerWorte" from Integer to Float (decimal)
        /// * Update 242 : Change database structure of table "T_Monatsbeleg": Field "MBAnzahlUmsatzzaehlerWorte" from Integer to Float (decimal)
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_23(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_23(OleDbConnection)::Update 3.0.23.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;
                    // This value is read before any step runs, through a new connection built from
                    // ClsGlobal.cConfig.ConnectionString rather than through this transaction. It
                    // therefore reflects the state before any 3.0.23 change, and if the read
                    // throws, the catch block rolls back the empty transaction.
                    DocumentBill docClass = new DocumentBill();
                    ///* Update 240 : Reads the fiscalsafe register until now and stores this value in the new field <code>T_Konfig.BillNrUntilGtSpeicherstand</code>.
                    long BillNrUntilGtSpeicherstand = docClass.GetNextUniqueCashBillNr_Old(ClsGlobal.cConfig.ConnectionString);
                    if (CreateTableCashRegisterDayEndClosingUpd23(conn, trans))
                    {
                        if (HandleTableRechnungUpd23(conn, trans))
                        {
                            if (HandleTableCreditNotesUpd23(conn, trans))
                            {
                                if (HandleTablePaymentTypesUpd23(conn, trans))
                                {
                                    if (HandleTableBillBookingsUpd23(conn, trans))
                                    {
                                        if (CreateTableCashRegisterDayEndClosingRowsUpd23(conn, trans))
                                        {
                                            // The bill number read before the first step is stored
                                            // here. Moving the read after the earlier steps would
                                            // change what it sees, since it does not go through
                                            // this transaction.
                                            if (HandleTableGtSpeicherstandUpd23(BillNrUntilGtSpeicherstand, conn, trans))
                                            {
                                                if (HandleTableJahresbelegUpd23(conn, trans))
                                                {
                                                    if (HandleTableMonatsbelegUpd23(conn, trans))
                                                    {
                                                        trans.Commit();
                                                        isSuccess = true;
                                                    }
                                                    else
                                                    {
                                                        isSuccess = false;
                                                        trans.Rollback();
                                                    }
                                                }
                                                else
                                                {
                                                    isSuccess = false;
                                                    trans.Rollback();
                                                }
                                            }
                                            else
                                            {
                                                isSuccess = false;
                                                trans.Rollback();
                                            }
                                        }
                                        else
                                        {
                                            isSuccess = false;
                                            trans.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        isSuccess = false;
                                        trans.Rollback();
                                    }
                                }
                                else
                                {
                                    isSuccess = false;
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                isSuccess = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            isSuccess = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_23(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_23(OleDbConnection)::Update 3.0.23.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.24.0:
        /// * Update 243 : Create Table "T_Tagesbeleg";
        /// * Update 244 : Create Table "T_TagesbelegProduktGruppen";
        /// * Update 245 : Create Table "T_TagesbelegProduktGruppenSteuerSätze";
        /// * Update 246 : Ändere die Struktur der Tabelle <code>T_Monatsbeleg</code>.
        /// * Update 247 : Create Table "T_MonatsbelegProduktGruppen";
        /// * Update 248 : Create Table "T_MonatsbelegProduktGruppenSteuerSätze";
        /// * Update 249 : Create Table "T_StartBeleg";
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_24(OleDbConnection conn)
        {
            bool isSuccess = false;
            // The start message names RunUpdate_3_0_23 but version 3.0.24. Search the log by the
            // version number, not by the method name.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_23(OleDbConnection)::Update 3.0.24.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;
                    ///* Update 243 : Create Table "T_Tagesbeleg";
                    ///* Update 244 : Create Table "T_TagesbelegProduktGruppen";
                    ///* Update 245 : Create Table "T_TagesbelegProduktGruppenSteuerSätze";
                    if (CreateTableTagesbelegUpd24(conn, trans))
                    {
                        // The product group table is created after the day receipt table, and the
                        // tax rate table after the product group table. The monthly tables below
                        // follow the same order.
                        if (CreateTableTagesbelegProduktGruppenUpd24(conn, trans))
                        {
                            if (CreateTableTagesbelegProduktGruppenSteuerSaetzeUpd24(conn, trans))
                            {
                                /// * Update 246 : Ändere die Struktur der Tabelle <code>T_Monatsbeleg</code>.
                                if (HandleTableMonatsbelegUpd24(conn, trans))
                                {
                                    ///* Update 247 : Create Table "T_MonatsbelegProduktGruppen";
                                    ///* Update 248 : Create Table "T_MonatsbelegProduktGruppenSteuerSätze";
                                    if (CreateTableMonatsbelegProduktGruppenUpd24(conn, trans))
                                    {
                                        if (CreateTableMonatsbelegProduktGruppenSteuerSaetzeUpd24(conn, trans))
                                        {
                                            ///* Update 249 : Create Table "T_StartBeleg";
                                            if (CreateTableStartBelegUpd24(conn, trans))
                                            {
                                                trans.Commit();
                                                isSuccess = true;
                                            }
                                            else
                                            {
                                                isSuccess = false;
                                                trans.Rollback();
                                            }
                                        }
                                        else
                                        {
                                            isSuccess = false;
                                            trans.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        isSuccess = false;
                                        trans.Rollback();
                                    }
                                }
                                else
                                {
                                    isSuccess = false;
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                isSuccess = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            isSuccess = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_24(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_24(OleDbConnection)::Update 3.0.24.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.25.0:
        /// * Update 250 : Table T_Lieferanten: Add 2 fields: ExcludeFromOrderSuggestion and OnlyForOrderSuggestion (YesNo)
        /// * Update 251 : Table T_Bestellungsvorschlaege: Replace 2 fields: ... with LfKz-NEW and add a NEW field: OrderLimitExceed
        /// * Update 252 : Table T_RechnungBuchungen: Replace 2 fields: ... with LfKz
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_25(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_25(OleDbConnection)::Update 3.0.25.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;
                    // The three supplier and order changes of 3.0.25 share one transaction and
                    // stand or fall together.
                    if (HandleTableSupplierUpd25(conn, trans))
                    {
                        if (HandleTableProductOrderUpd25(conn, trans))
                        {
                            if (HandleTableRechnungBuchungenUpd25(conn, trans))
                            {
                                trans.Commit();
                                isSuccess = true;
                            }
                            else
                            {
                                isSuccess = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            isSuccess = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_25(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_25(OleDbConnection)::Update 3.0.25.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.26.0:
        /// * Update 253 : Create Table "T_GtSumspeicher";
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_26(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_26(OleDbConnection)::Update 3.0.26.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;
                    ///* Update 253 : Create Table "T_GtSumspeicher";
                    if (HandleTableGtSummespeicherUpd26(conn, trans))
                    {
                        // The only step of 3.0.26. The commit happens only if it returns true.
                        trans.Commit();
                        isSuccess = true;
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_26(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_26(OleDbConnection)::Update 3.0.26.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.27.0:
        /// * Update 254 : Table T_AngebotsDetails: Add 1 field: NoDiscount
        /// * Update 255 : Table T_AuftragsDetails: Add 1 field: NoDiscount
        /// * Update 256 : Create Table "T_CustomerCategory";
        /// * Update 257 : Replace subtype "Customer" with "CustomerCategory" in table "T_Kunden"
        /// *              Create new index AK_T_KundenLockNotice in Table "T_Kunden"
        /// * Update 258 : add config options: "ConfigConnectionCustomerReportAkub" and "ConfigOfferReportAkub" to table "T_Konfig"
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_27(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_27(OleDbConnection)::Update 3.0.27.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;
                    /// * Update 254 : Table T_AngebotsDetails: Add 1 field: NoDiscount
                    if (HandleTableOfferDetailsUpd27(conn, trans))
                    {
                        /// * Update 255 : Table T_AuftragsDetails: Add 1 field: NoDiscount
                        if (HandleTableBillDetailsUpd27(conn, trans))
                        {
                            ///* Update 256 : Create Table "T_CustomerCategory";
                            if (CreateTableCustomerCategoryUpd27(conn, trans))
                            {
                                ///* Update 257 : Replace subtype "Customer" with "CustomerCategory" in table "T_Kunden"
                                if (HandleTableCustomerUpd27(conn, trans))
                                {
                                    ///*              Create new index AK_T_KundenLockNotice in Table "T_Kunden"
                                    if (CreateNewIndiciesUpd27(conn, trans))
                                    {
                                        ///* Update 258 : add config options: "ConfigConnectionCustomerReportAkub" and "ConfigOfferReportAkub" to table "T_Konfig"
                                        if (HandleTableConfigurationUpd27(conn, trans))
                                        {
                                            // Update 258 (the config options) is the last step of
                                            // 3.0.27. It is committed only together with the index
                                            // and customer category changes before it.
                                            trans.Commit();
                                            isSuccess = true;
                                        }
                                        else
                                        {
                                            isSuccess = false;
                                            trans.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        isSuccess = false;
                                        trans.Rollback();
                                    }
                                }
                                else
                                {
                                    isSuccess = false;
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                isSuccess = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            isSuccess = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_27(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_27(OleDbConnection)::Update 3.0.27.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        /// <summary>
        /// Run update 3.0.28.0:
        /// * Update 259 : Table "T_Kunden": Add 4 new fields: CustomerNrInvoiceParty, 
        ///                OriginalCustomerNrOfInvoiceParty, CustomerNrDispatcher, OriginalCustomerNrOfDispatcher
        /// * Update 260 : Table "T_Konfig": Add a new field: "ShowOtherCustomersPartsColored"
        /// </summary>
        /// <returns>true: success, else = false</returns>
        private bool RunUpdate_3_0_28(OleDbConnection conn)
        {
            bool isSuccess = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_28(OleDbConnection)::Update 3.0.28.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    cmd.Connection = conn;
                    // Assign transaction object for a pending local transaction.
                    cmd.Transaction = trans;
                    /// * Update 259 : Table "T_Kunden": ...
                    if (HandleTableCustomerDetailsUpd28(conn, trans))
                    {
                        // This single step covers all of version 3.0.28, so the config field named
                        // for Update 260 is not added by a separate call here.
                        trans.Commit();
                        isSuccess = true;
                    }
                    else
                    {
                        isSuccess = false;
                        trans.Rollback();
                    }
                }
                trans.Dispose();
            }
            catch (Exception ex)
            {

                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_28(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSuccess = false;
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_28(OleDbConnection)::Update 3.0.28.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return isSuccess;
        }

        #endregion



    }


}
