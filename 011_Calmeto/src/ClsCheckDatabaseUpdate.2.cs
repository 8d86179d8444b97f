/*
 * Upgrades an existing Jet database, reached through OleDb, to schema version 3.0.0. After a
 * backup of the database file, one shared OleDbCommand runs DDL and UPDATE statements in a fixed
 * order. Helper methods of this partial class are called along the way to fill new tables and to
 * rework the offer, job, bill, booking, storno and credit note tables. The guarded steps are
 * nested, so the first helper or ExecuteQuery call that returns false ends the chain. A statement
 * that throws jumps to the outer catch instead. Only when every step succeeds does the method
 * reload the payment methods into ClsGlobal.cConfig and store the new version number.
 */
using System;
using JetOleDb;
using Calmeto;


namespace Calmeto
{
  public partial class ClsCheckDatabaseUpdate
  {
    /// <summary>
    /// Returns true only when the innermost step sets rc. conn must already be open, because every
    /// statement runs directly on it, and db_file is used only for the backup. A false result means
    /// one of three things: the backup failed, a guarded step returned false, or an exception was
    /// caught. In the last two cases, statements that already ran stay applied, because nothing in
    /// this method reverts them.
    /// </summary>
    private bool MakeUpgradeToNetAppl( OleDbConnection conn, string db_file )
    {
      // The target version. It reaches SetNewDBVersion and the final log line only on the success
      // path, so a partial run leaves the stored version unchanged as far as this method is
      // concerned.
      string upd_db_vers = "3.0.0";
      // Set to true in exactly one place, after the last index of T_ReminderRow is created. Every
      // early exit, logged or not, keeps it false.
      bool rc = false;

      // Statements run with plain ExecuteNonQuery throw on failure and land in the catch at the
      // end, which logs and shows a message box. Only ExecuteQuery and the other helpers report
      // failure by returning false, which selects one of the else branches below.
      try
      {
        // Start marker in the log at level 1. The matching end marker is the version line written
        // after SetNewDBVersion, or an error line from one of the failure branches.
        ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Update to Verlog NET started...", ClsGlobal.COMPONENT_VERLOG_LIB );

        ClsUtil cUtil = new ClsUtil();
        // The backup is taken before any schema change, so the copy reflects the database as it
        // was before this upgrade. If BackupDatabase returns false, no statement below runs and rc
        // stays false.
        if( cUtil.BackupDatabase( db_file ) == true )
        {
          ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Database backup successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB );

          // One command serves every statement and is also handed to several helpers. Its
          // CommandText is overwritten before each execution. Its Parameters collection keeps
          // earlier entries until Clear is called, which is why the later parameterized UPDATEs
          // clear it first.
          OleDbCommand cmd = new OleDbCommand();
          // Bound to the caller's connection, which this method neither opens nor closes.
          cmd.Connection = conn;

          // The YESNO columns get Default False, so rows inserted without them store False rather
          // than NULL. numberCycleNr is the primary key, so each number cycle inserted later needs
          // a distinct numberCycleNr or the insert fails.
          cmd.CommandText = "CREATE TABLE T_NumberCycles (numberCycleNr INT NOT NULL, kindOfDocument INT, prefixContainsYear YESNO Default False, prefixContainsMonth YESNO Default False, " +
                            "separator TEXT(5), prefix TEXT(20), startNr LONG, suffix TEXT(20), CONSTRAINT PrimaryKeyS PRIMARY KEY(numberCycleNr))";
          // CREATE TABLE throws if T_NumberCycles already exists, for example when the upgrade is
          // started a second time against the same file. That exception ends the whole upgrade
          // through the outer catch.
          cmd.ExecuteNonQuery();
          ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Table T_NumberCycles successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

          // die einzelnen Liste der Bereich muessen mit Defaultwerten befuellt werden
          if( FillTableNumberCycles( conn ) == true )
          {
            // Reached only when FillTableNumberCycles, called with the connection after the table
            // was created, returned true. Otherwise the else near the bottom logs the failure and
            // every later step is skipped.
            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Configuration entries for number cycles successfully saved into table T_NumberCycles.", ClsGlobal.COMPONENT_VERLOG_LIB );

            // T_TextBlocks is keyed by textBlockNr. It has a kindOfDocument column, a
            // standardForThisDocument flag defaulting to False, and LONGTEXT columns for subject,
            // payment terms and footer. The variable querry is reused later for the statements
            // passed to ExecuteQuery.
            string querry = "CREATE TABLE T_TextBlocks (textBlockNr INT NOT NULL, kindOfDocument INT, nameOfTextBlock TEXT(50), textForReportName TEXT(50), " +
                            "standardForThisDocument YESNO Default False, subject LONGTEXT, paymentTerms LONGTEXT, footer LONGTEXT, CONSTRAINT PrimaryKeyS PRIMARY KEY(textBlockNr))";
            cmd.CommandText = querry;
            // Like the table above, this throws if T_TextBlocks already exists and ends the
            // upgrade through the outer catch.
            cmd.ExecuteNonQuery();
            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Table T_TextBlocks successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

            // The text blocks are filled only after their table exists. A false result logs at the
            // matching else and skips every later step.
            if( FillTableTextBlocks( conn ) == true )
            {
              // Loeschen der nicht genutzten Konfigurationseintraege aus der Tabelle T_Konfiguration
              if( DeleteNotUsed_T_KonfigurationEntries( cmd ) == true )
              {
                // Den Konfigurationseintrag footer anlegen, damit die Konstanzkontrolle nicht fehlschlaegt...
                cmd.CommandText = "ALTER TABLE T_KonfigurationMahnung ADD footer LONGTEXT;";
                // Runs only after DeleteNotUsed_T_KonfigurationEntries returned true. That helper
                // receives the shared command, so CommandText is set anew just above. If the
                // helper returns false, this method writes no log line of its own and goes
                // straight to disposing the command. The new footer column in
                // T_KonfigurationMahnung holds NULL in existing rows.
                cmd.ExecuteNonQuery();
                // This log line reports the deletion done by the helper, but it is written only
                // after the footer column was added as well.
                ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Not used configuration entries from table T_Konfiguration successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB );

                // die Tabelle T_Artikel und T_Lieferant erhalten die neue Spalte 'aktiv'
                cmd.CommandText = "ALTER TABLE T_Artikel ADD activ YESNO;";
                // The new activ column has no default, so every existing article row holds NULL
                // until the UPDATE below sets it.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Artikel' the new field 'activ' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                // OleDb binds parameters by position, not by name, so the single value in the
                // collection fills @activ. For example, with three article rows, all three end
                // with activ set to True.
                cmd.CommandText = "UPDATE T_Artikel SET activ=@activ;";
                // This is the first parameter added to the new command, so no Clear is needed
                // here. The later parameterized UPDATEs clear the collection before adding their
                // own value.
                cmd.Parameters.Add( new OleDbParameter( "@activ", true ) );
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The values for field 'activ' in the the table 'T_Artikel' for all existing rows, was set to TRUE.", ClsGlobal.COMPONENT_VERLOG_LIB );

                // The column is dropped from T_WarehouseManagement through ExecuteQuery. A false
                // result, rather than an exception, routes to the else that logs the failure and
                // stops the chain.
                querry = "ALTER TABLE T_WarehouseManagement DROP COLUMN product_image";
                if( ExecuteQuery( cmd, querry ) == true )
                {
                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The column 'product_image' from the table 'T_Artikel' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB );

                  // Added only after the drop above succeeded. Existing rows start with NULL in
                  // imagePath until the UPDATE below.
                  cmd.CommandText = "ALTER TABLE T_Artikel ADD imagePath TEXT(255);";
                  cmd.ExecuteNonQuery();
                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Artikel' the new field 'imagePath' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                  cmd.CommandText = "UPDATE T_Artikel SET imagePath=@imagePath;";
                  // Clear removes the true value left from the @activ UPDATE. Without it, that
                  // value would be first in the collection and would bind to the only placeholder.
                  // With the Clear, every article row gets an empty string rather than NULL.
                  cmd.Parameters.Clear();
                  cmd.Parameters.Add( new OleDbParameter( "@imagePath", "" ) );
                  cmd.ExecuteNonQuery();
                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The values for field 'imagePath' in the the table 'T_Artikel' for all existing rows, was set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB );

                  // Activ fuer Lieferanten anlegen
                  cmd.CommandText = "ALTER TABLE T_Supplier ADD activ YESNO;";
                  // T_Supplier gets the same activ flag as T_Artikel, and existing rows hold NULL
                  // until the UPDATE below.
                  cmd.ExecuteNonQuery();
                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Supplier' the new field 'activ' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                  cmd.CommandText = "UPDATE T_Supplier SET activ=@activ;";
                  // Clear drops the empty-string imagePath value before the boolean is added, so
                  // exactly one value binds to @activ.
                  cmd.Parameters.Clear();
                  cmd.Parameters.Add( new OleDbParameter( "@activ", true ) );
                  cmd.ExecuteNonQuery();
                  // After this line, every supplier row that existed before the upgrade has activ
                  // set to True.
                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The values for the field 'activ' in the the table 'T_Supplier' for all existing rows, was set to TRUE.", ClsGlobal.COMPONENT_VERLOG_LIB );

                  // T_ProductOrder stores the supplier address, contact and employee name as plain
                  // columns next to supplierNr and employeeNr. It also holds the report texts as
                  // LONGTEXT. orderDate and supplierNr are NOT NULL, so each order row must supply
                  // both.
                  cmd.CommandText = "CREATE TABLE T_ProductOrder (productOrderNr INT NOT NULL, subject TEXT(100), orderDate DATE NOT NULL, status INT, " +
                                    "supplierNr INT NOT NULL, supplierName TEXT(50), supplierAddress TEXT(255), supplierZip TEXT(50), supplierPlace TEXT(100), " +
                                    "supplierCountry TEXT(100), supplierContactPerson TEXT(100), supplierUidNr TEXT(50), " +
                                    "employeeNr INT, employeeFirstName TEXT(30), employeeLastName TEXT(30), reportSubjectText LONGTEXT, " +
                                    "reportPaymentTermsText LONGTEXT, reportFooterText LONGTEXT, closed YESNO, CONSTRAINT PrimaryKeyS PRIMARY KEY(productOrderNr))";
                  cmd.ExecuteNonQuery();
                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Table T_ProductOrder successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                  // A plain, non-unique index on supplierNr, so several orders may share one
                  // supplier.
                  cmd.CommandText = "CREATE INDEX SupplierNr_IDX ON T_ProductOrder (supplierNr)";
                  cmd.ExecuteNonQuery();
                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Index 'SupplierNr_IDX' in the table T_ProductOrder successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                  // The row table refers to T_ProductOrder only through the productOrderNr value,
                  // because no foreign key constraint is declared here. Prices are CURRENCY, and
                  // quantities and percentages are DOUBLE. Every price, quantity, rebate and tax
                  // column is NOT NULL, so inserts must supply all of them.
                  cmd.CommandText = "CREATE TABLE T_ProductOrderRow (productOrderRowNr INT NOT NULL, productOrderNr INT NOT NULL, productNr INT NOT NULL, " +
                                    "producerProductNr TEXT(50), productName TEXT(255), productCategory TEXT(255), productDescription LONGTEXT, purchasePrice CURRENCY NOT NULL, " +
                                    "purchaseQuantity DOUBLE NOT NULL, deliveredQuantity DOUBLE NOT NULL, productUnit TEXT(50), " +
                                    "nettoPrice CURRENCY NOT NULL, rebattePercent DOUBLE NOT NULL, taxPercent DOUBLE NOT NULL, taxPrice CURRENCY NOT NULL, " +
                                    "bruttoPrice CURRENCY NOT NULL, closed YESNO, CONSTRAINT PrimaryKeyS PRIMARY KEY(productOrderRowNr))";
                  cmd.ExecuteNonQuery();
                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Table T_ProductOrderRow successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                  // Index for reading all rows of one product order by productOrderNr.
                  cmd.CommandText = "CREATE INDEX productOrderNr_IDX ON T_ProductOrderRow (productOrderNr)";
                  cmd.ExecuteNonQuery();
                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Index 'productOrderNr_IDX' in the table T_ProductOrderRow successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                  // Index for finding order rows by productNr.
                  cmd.CommandText = "CREATE INDEX productNr_IDX ON T_ProductOrderRow (productNr)";
                  cmd.ExecuteNonQuery();
                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Index 'productNr_IDX' in the table T_ProductOrderRow successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                  // HandleTable_T_Angebot receives the shared command, and CommandText is
                  // reassigned right after it returns. A false result logs at the matching else
                  // and skips everything below.
                  if( HandleTable_T_Angebot( cmd ) == true )
                  {
                    // Offer
                    cmd.CommandText = "ALTER TABLE T_PauschalAngebotText ADD offerText LONGTEXT;";
                    // The old text column is kept. Its content is copied into the new offerText
                    // column, so both hold the same value after the UPDATE.
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UPDATE T_PauschalAngebotText SET offerText = text;";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The column 'text' from the table 'T_PauschalAngebotText' not deleted (not possible). New Column name is 'offerText'", ClsGlobal.COMPONENT_VERLOG_LIB );

                    // Configuration
                    cmd.CommandText = "ALTER TABLE T_Konfiguration ADD minCountOfOpenBillsForInfoCenter INT;";
                    // The column is created first, then every T_Konfiguration row gets 5 as
                    // minCountOfOpenBillsForInfoCenter.
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UPDATE T_Konfiguration SET minCountOfOpenBillsForInfoCenter = 5;";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The column 'minCountOfOpenBillsForInfoCenter' int the table 'T_Konfiguration' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                    cmd.CommandText = "ALTER TABLE T_Konfiguration ADD guiLanguage TEXT (50);";
                    // The column is added, then filled below from language in every row. The
                    // language column itself stays in the table.
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UPDATE T_Konfiguration SET guiLanguage = language;";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The column 'language' from the table 'T_Konfiguration' not deleted (not possible). New Column name is 'guiLanguage'", ClsGlobal.COMPONENT_VERLOG_LIB );

                    // PaymentTypes
                    cmd.CommandText = "ALTER TABLE T_PaymentTypes ADD useForCashTrans YESNO";
                    // The copy from useForCashRegister must run before the drop below. Reversing
                    // the order would leave useForCashTrans NULL in every row.
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UPDATE T_PaymentTypes SET useForCashTrans = useForCashRegister;";
                    cmd.ExecuteNonQuery();

                    querry = "ALTER TABLE T_PaymentTypes DROP COLUMN useForCashRegister";
                    // If ExecuteQuery returns false, the failure is logged and the chain stops.
                    // The copy has already been made, so useForCashTrans is still filled.
                    if( ExecuteQuery( cmd, querry ) == true )
                    {
                      ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The column 'useForCashRegister' from the table 'T_PaymentTypes' renamed. New Column name is 'useForCashTrans'", ClsGlobal.COMPONENT_VERLOG_LIB );

                      // AuftragAufwand
                      cmd.CommandText = "CREATE TABLE T_AuftragAufwand (auftragAufwandNr COUNTER NOT NULL, auftragNr LONG NOT NULL, personalNr LONG NOT NULL, startZeit DATE NOT NULL, endZeit DATE, " +
                                        "CONSTRAINT PrimaryKeyS PRIMARY KEY(auftragAufwandNr))";
                      // auftragAufwandNr is COUNTER, Jet's auto-increment type, so rows inserted
                      // into T_AuftragAufwand need not supply it. startZeit is NOT NULL, while
                      // endZeit may be empty.
                      cmd.ExecuteNonQuery();
                      ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Table 'T_AuftragAufwand' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                      // Index for reading all effort rows of one job by auftragNr.
                      cmd.CommandText = "CREATE INDEX auftragNr_IDX ON T_AuftragAufwand (auftragNr)";
                      cmd.ExecuteNonQuery();
                      ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Index 'auftragNr_IDX' in the table T_AuftragAufwand successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                      // Index for reading effort rows by personalNr.
                      cmd.CommandText = "CREATE INDEX personalNr_IDX ON T_AuftragAufwand (personalNr)";
                      cmd.ExecuteNonQuery();
                      ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Index 'personalNr_IDX' in the table T_AuftragAufwand successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                      // arbeitStart and arbeitEnde are dropped only after FillTableAuftragAufwand
                      // returns true. A failed fill therefore leaves both columns in
                      // T_FahrzeugAuftrag untouched.
                      if( FillTableAuftragAufwand( conn ) == true )
                      {
                        querry = "ALTER TABLE T_FahrzeugAuftrag DROP COLUMN arbeitStart";
                        // Each drop is guarded on its own. If removing arbeitEnde fails,
                        // arbeitStart is already gone, and the error at the matching else names
                        // only arbeitEnde.
                        if( ExecuteQuery( cmd, querry ) == true )
                        {
                          ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the field 'arbeitStart' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB );

                          querry = "ALTER TABLE T_FahrzeugAuftrag DROP COLUMN arbeitEnde";
                          if( ExecuteQuery( cmd, querry ) == true )
                          {
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the field 'arbeitEnde' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            cmd.CommandText = "ALTER TABLE T_FahrzeugAuftrag ADD COLUMN acceptanceDate DATE;";
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the new field 'acceptanceDate' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            // The WHERE clause copies only dates that are set, so rows without an
                            // annahmeDatum keep NULL in acceptanceDate. This copy must come before
                            // the drop of annahmeDatum below.
                            cmd.CommandText = "UPDATE T_FahrzeugAuftrag SET acceptanceDate = annahmeDatum WHERE annahmeDatum IS NOT NULL;";
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the contens of the field annahmeDatum is the copied into a new field 'acceptanceDate'.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            // A direct ExecuteNonQuery: if the drop fails, the outer catch ends
                            // the upgrade with the new column already filled.
                            cmd.CommandText = "ALTER TABLE T_FahrzeugAuftrag DROP COLUMN annahmeDatum;";
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the old field 'annahmeDatum' is deleted.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            cmd.CommandText = "ALTER TABLE T_FahrzeugAuftrag ADD COLUMN pickUpDate DATE;";
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the new field 'pickUpDate' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            // The pickUpDate copy runs through a helper that receives the
                            // connection. Its result only decides whether the success line is
                            // logged. The drop of abholTermin below runs in either case.
                            if( CopyAbholTerminDataToNewField( conn ) == true )
                            {
                              ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the contens of the field abholTermin is the copied into a new field 'pickUpDate'.", ClsGlobal.COMPONENT_VERLOG_LIB );
                            }

                            // After this drop, pickUpDate is the only pickup date column in
                            // T_FahrzeugAuftrag.
                            cmd.CommandText = "ALTER TABLE T_FahrzeugAuftrag DROP COLUMN abholTermin;";
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the old field 'abholTermin' is deleted.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            // OfferNumber im Auftrag anlegen
                            cmd.CommandText = "ALTER TABLE T_FahrzeugAuftrag ADD offerNr LONG;";
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the new field 'offerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            cmd.CommandText = "UPDATE T_FahrzeugAuftrag SET offerNr=@offerNr;";
                            // Clear removes whatever earlier statements or helpers left in the
                            // collection, so the single value -1 binds to @offerNr. Every existing
                            // job row then holds -1 rather than NULL.
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add( new OleDbParameter( "@offerNr", -1 ) );
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The values for the new field 'offerNr' in the the table 'T_FahrzeugAuftrag' for all existing rows, was set to -1.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            // bezeichnug im Auftrag anlegen
                            cmd.CommandText = "ALTER TABLE T_FahrzeugAuftrag ADD bezeichnung TEXT(100);";
                            // No UPDATE follows, so bezeichnung stays NULL in existing rows. The
                            // same holds for externalReferenceNr and status below.
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the new field 'bezeichnung' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            cmd.CommandText = "ALTER TABLE T_FahrzeugAuftrag ADD externalReferenceNr TEXT(30);";
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the new field 'externalReferenceNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            // Auftragsstatus im Auftrag anlegen
                            cmd.CommandText = "ALTER TABLE T_FahrzeugAuftrag ADD status INT;";
                            // status is an INT with no default. Existing jobs carry NULL here into
                            // T_Auftrag.
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_FahrzeugAuftrag' the new field 'status' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            // Tabellen kopieren und umbenennen
                            cmd.CommandText = "SELECT * INTO T_AuftragZeile FROM T_FahrzeugAuftragZeile;";
                            // SELECT INTO creates T_AuftragZeile as a new table holding the
                            // columns and rows of T_FahrzeugAuftragZeile. The source table is not
                            // dropped in this method, although the log line calls it a rename.
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The table 'T_FahrzeugAuftragZeile' renamed. New table name is: 'T_AuftragZeile'.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            // Tabelle T_FahrzeugAuftrag muss in den T_Auftrag umbenannt werden
                            cmd.CommandText = "SELECT * INTO T_Auftrag FROM T_FahrzeugAuftrag;";
                            // The copy is made after offerNr, bezeichnung, externalReferenceNr,
                            // status and the two date columns were added, so T_Auftrag receives
                            // all of them with their values. A column added to T_FahrzeugAuftrag
                            // after this point would not reach T_Auftrag.
                            cmd.ExecuteNonQuery();
                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::The table 'T_FahrzeugAuftrag' renamed. New table name is: 'T_Auftrag'.", ClsGlobal.COMPONENT_VERLOG_LIB );

                            // Tabelle T_Auftrag erhaelt neue Spalten: prefix, kindOfDocument und suffix fuer die Kennzeichung des Auftrages, Arbeiten und  anrede, kundenname, adresse, zuHanden als Rechnungsdaten vom Kunden
                            querry = "ALTER TABLE T_Auftrag ADD prefix TEXT(20);";
                            // From here on, each ALTER on T_Auftrag goes through ExecuteQuery and
                            // nests the next one. A false result logs the matching "could not be
                            // created" error and stops the chain. These columns exist only in
                            // T_Auftrag, not in T_FahrzeugAuftrag.
                            if( ExecuteQuery( cmd, querry ) == true )
                            {
                              ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'prefix' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                              querry = "ALTER TABLE T_Auftrag ADD kindOfDocument INT;";
                              // kindOfDocument is an INT here, as in T_NumberCycles and
                              // T_TextBlocks.
                              if( ExecuteQuery( cmd, querry ) == true )
                              {
                                ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'kindOfDocument' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                querry = "ALTER TABLE T_Auftrag ADD suffix TEXT(20);";
                                if( ExecuteQuery( cmd, querry ) == true )
                                {
                                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'suffix' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                  querry = "ALTER TABLE T_Auftrag ADD reportDescJob TEXT(100);";
                                  // reportDescJob is limited to 100 characters.
                                  if( ExecuteQuery( cmd, querry ) == true )
                                  {
                                    ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'reportDescJob' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                    querry = "ALTER TABLE T_Auftrag ADD anrede TEXT(80);";
                                    // anrede, kundenname, adresse, plz, ort, land, zuHanden and
                                    // uidNummer are added one by one. Each one depends on the
                                    // previous ALTER having succeeded.
                                    if( ExecuteQuery( cmd, querry ) == true )
                                    {
                                      ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'anrede' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                      querry = "ALTER TABLE T_Auftrag ADD kundenname TEXT(100);";
                                      if( ExecuteQuery( cmd, querry ) == true )
                                      {
                                        ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'kundenname' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                        querry = "ALTER TABLE T_Auftrag ADD adresse TEXT(200);";
                                        if( ExecuteQuery( cmd, querry ) == true )
                                        {
                                          ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'adresse' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                          querry = "ALTER TABLE T_Auftrag ADD plz TEXT(50);";
                                          if( ExecuteQuery( cmd, querry ) == true )
                                          {
                                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'plz' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                            querry = "ALTER TABLE T_Auftrag ADD ort TEXT(100);";
                                            if( ExecuteQuery( cmd, querry ) == true )
                                            {
                                              ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'ort' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                              querry = "ALTER TABLE T_Auftrag ADD land TEXT(100);";
                                              if( ExecuteQuery( cmd, querry ) == true )
                                              {
                                                ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'land' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                querry = "ALTER TABLE T_Auftrag ADD zuHanden TEXT(255);";
                                                if( ExecuteQuery( cmd, querry ) == true )
                                                {
                                                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'zuHanden' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                  querry = "ALTER TABLE T_Auftrag ADD uidNummer TEXT(50);";
                                                  // uidNummer is the last column added to T_Auftrag
                                                  // before the helpers run.
                                                  if( ExecuteQuery( cmd, querry ) == true )
                                                  {
                                                    ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Auftrag' the new field 'uidNummer' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                    // HandleTable_T_Auftrag runs only after all the new
                                                    // T_Auftrag columns exist. If it returns false, as
                                                    // with CopyCustomerInformationToJobTable below, this
                                                    // method writes no error line and goes on to dispose
                                                    // the command.
                                                    if( HandleTable_T_Auftrag( cmd ) == true )
                                                    {
                                                      // The customer copy receives the connection and runs
                                                      // only after all the customer columns above were
                                                      // added to T_Auftrag.
                                                      if( CopyCustomerInformationToJobTable( conn ) == true )
                                                      {
                                                        // HandleTable_T_Rechnung receives the shared
                                                        // command. A false result logs at its matching else.
                                                        if( HandleTable_T_Rechnung( cmd ) == true )
                                                        {
                                                          // Tabelle T_Rechnung erhaelt neue Spalte shortDescription
                                                          querry = "ALTER TABLE T_Rechnung ADD shortDescription TEXT(30);";
                                                          // shortDescription is TEXT(30). Its creation goes
                                                          // through ExecuteQuery, and a false result logs at
                                                          // the matching else.
                                                          if( ExecuteQuery( cmd, querry ) == true )
                                                          {
                                                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Rechnung' the new field 'shortDescription' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                            // die Spalte bekommt den Wert ""
                                                            cmd.CommandText = "UPDATE T_Rechnung SET shortDescription=@shortDescription";
                                                            // Clear removes the -1 left from the offerNr UPDATE,
                                                            // and anything a helper added, so that the empty
                                                            // string binds to @shortDescription. Every bill row
                                                            // then holds an empty string rather than NULL.
                                                            cmd.Parameters.Clear();
                                                            cmd.Parameters.Add( new OleDbParameter( "@shortDescription", "" ) );
                                                            cmd.ExecuteNonQuery();
                                                            ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Rechnung' the values of new field 'shortDescription' successfully set to corresponding values.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                            querry = "ALTER TABLE T_Rechnung ADD typeOfBill INTEGER;";
                                                            // typeOfBill is added and then filled by
                                                            // UpdateTypeOfBillsColumn through the connection.
                                                            // isPartBill is dropped only after that fill returns
                                                            // true, so a failed fill keeps the old column.
                                                            if( ExecuteQuery( cmd, querry ) == true )
                                                            {
                                                              ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Rechnung' the new field 'typeOfBill' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                              if( UpdateTypeOfBillsColumn( conn ) == true )
                                                              {
                                                                ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Rechnung' the values of new field 'typeOfBill' successfully set to corresponding values.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                                // A direct drop: if isPartBill is missing, the outer
                                                                // catch ends the upgrade here.
                                                                cmd.CommandText = "ALTER TABLE T_Rechnung DROP COLUMN isPartBill;";
                                                                cmd.ExecuteNonQuery();
                                                                ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Rechnung' the field 'isPartBill' is deleted.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                                // This drop runs in its own try. A missing steuerNr
                                                                // column is only logged, and the upgrade continues,
                                                                // unlike the surrounding drops.
                                                                try
                                                                {
                                                                  cmd.CommandText = "ALTER TABLE T_Rechnung DROP COLUMN steuerNr;";
                                                                  cmd.ExecuteNonQuery();
                                                                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Rechnung' the field 'steuerNr' is deleted.", ClsGlobal.COMPONENT_VERLOG_LIB );
                                                                }
                                                                catch( Exception ex )
                                                                {
                                                                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Rechnung' the field 'steuerNr' not exist! Error: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB );
                                                                }

                                                                // The ADD also runs in its own try. If it fails, for
                                                                // example because kontoNummerBuchhaltung already
                                                                // exists in T_Kunden, the error is logged and the
                                                                // upgrade continues.
                                                                try
                                                                {
                                                                  cmd.CommandText = "ALTER TABLE T_Kunden ADD kontoNummerBuchhaltung TEXT(15);";
                                                                  cmd.ExecuteNonQuery();
                                                                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Kunden' the field 'kontoNummerBuchhaltung' is created.", ClsGlobal.COMPONENT_VERLOG_LIB );
                                                                }
                                                                catch( Exception ex )
                                                                {
                                                                  ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Kunden' the field 'kontoNummerBuchhaltung' not exist! Error: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB );
                                                                }

                                                                // offenerBetrag is dropped before HandleBillBookings
                                                                // runs. A failure here throws to the outer catch.
                                                                cmd.CommandText = "ALTER TABLE T_Rechnung DROP COLUMN offenerBetrag;";
                                                                cmd.ExecuteNonQuery();
                                                                ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::In the Table 'T_Rechnung' the field 'offenerBetrag' is deleted.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                                // The three helpers run in order with the
                                                                // connection. A false result from any of them leaves
                                                                // rc false without a log line from this method.
                                                                if( HandleBillBookings( conn ) == true )
                                                                {
                                                                  if( HandleBillStornoDetails( conn ) == true )
                                                                  {
                                                                    if( HandleCreditNoteTables( conn ) == true )
                                                                    {
                                                                      // Table: T_Reminder und T_ReminderRow anlegen
                                                                      cmd.CommandText = "CREATE TABLE T_Reminder (reminderNr LONG NOT NULL, autoBillNr LONG NOT NULL, prefix TEXT(20), suffix TEXT(20), prefixContainsYear YESNO, " +
                                                                                        "prefixContainsMonth YESNO, separator TEXT(5), reminderDate DATE NOT NULL, customerNr LONG, customerTitle TEXT(100), customerName TEXT(100), " +
                                                                                        "customerAddress TEXT(200), customerZip TEXT(10), customerPlace TEXT(100), customerCountry TEXT(100), customerUidNr TEXT(50), reminderStepNr INT NOT NULL, " +
                                                                                        "reminderName TEXT(150), reminderSubject LONGTEXT, reminderPaymentTerms LONGTEXT, reminderFooter LONGTEXT, " +
                                                                                        "CONSTRAINT PrimaryKeyS PRIMARY KEY(reminderNr))";
                                                                      // reminderNr is LONG, not COUNTER, so each insert
                                                                      // must supply a unique key. T_Reminder keeps copies
                                                                      // of the customer name and address plus the report
                                                                      // texts as LONGTEXT. reminderStepNr and reminderDate
                                                                      // are NOT NULL.
                                                                      cmd.ExecuteNonQuery();
                                                                      ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Table T_Reminder successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                                      cmd.CommandText = "CREATE INDEX CustomerNr_IDX ON T_Reminder (customerNr)";
                                                                      cmd.ExecuteNonQuery();
                                                                      ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Index 'CustomerNr_IDX' in the table T_Reminder successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                                      // reminderRowNr is COUNTER, so the rows get their
                                                                      // keys from Jet. reminderNr links a row to
                                                                      // T_Reminder by value only, because no foreign key
                                                                      // constraint is declared.
                                                                      cmd.CommandText = "CREATE TABLE T_ReminderRow (reminderRowNr COUNTER NOT NULL, reminderNr LONG NOT NULL, receiptNr TEXT(50), receiptDate DATE, maturityDate DATE, " +
                                                                                        "reminderExpences CURRENCY, receiptAmount CURRENCY, CONSTRAINT PrimaryKeyS PRIMARY KEY(reminderRowNr))";
                                                                      cmd.ExecuteNonQuery();
                                                                      ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Table T_ReminderRow successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                                      // Index for reading all rows of one reminder.
                                                                      cmd.CommandText = "CREATE INDEX reminderNr_IDX ON T_ReminderRow (reminderNr)";
                                                                      cmd.ExecuteNonQuery();
                                                                      ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Index 'reminderNr_IDX' in the table T_ReminderRow successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                                      // Index for ordering or filtering reminder rows by
                                                                      // receiptDate.
                                                                      cmd.CommandText = "CREATE INDEX receiptDate_IDX ON T_ReminderRow (receiptDate)";
                                                                      cmd.ExecuteNonQuery();
                                                                      ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Index 'receiptDate_IDX' in the table T_ReminderRow successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB );

                                                                      // The only place rc becomes true. Every statement
                                                                      // and helper in the chain above has completed by
                                                                      // now.
                                                                      rc = true;
                                                                    }
                                                                  }
                                                                }
                                                              }
                                                              
                                                            }
                                                          }
                                                          else
                                                          {
                                                            // The else branches from here outward pair with the
                                                            // guards above in reverse order. Each one writes a
                                                            // single error line naming the step that returned
                                                            // false.
                                                            ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'shortDescription' in the table T_Rechnung could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                                          }
                                                        } 
                                                        else
                                                        {
                                                          ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection)::Handle the table T_Rechnung failed!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                                        }
                                                      }
                                                    }
                                                  }
                                                  else
                                                  {
                                                    ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'uidNummer' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                                  }
                                                }
                                                else
                                                {
                                                  ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'zuHanden' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                                }
                                              }
                                              else
                                              {
                                                ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'land' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                              }
                                            }
                                            else
                                            {
                                              ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'ort' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                            }
                                          }
                                          else
                                          {
                                            ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'plz' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                          }
                                        }
                                        else
                                        {
                                          ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'adresse' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                        }
                                      }
                                      else
                                      {
                                        ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'kundenname' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                      }
                                    }
                                    else
                                    {
                                      ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'anrede' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                    }
                                  }
                                  else
                                  {
                                    ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'reportDescJob' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                  }
                                }
                                else
                                {
                                  ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'suffix' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                                }
                              }
                              else
                              {
                                ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::HandleTable_T_Angebot(OleDbCommand)::Column 'kindOfDocument' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                              }
                            }
                            else
                            {
                              ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Column 'prefix' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB );
                            }
                          }
                          else
                          {
                            ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection)::Column 'arbeitEnde' could not be deleted!", ClsGlobal.COMPONENT_VERLOG_LIB );
                          }
                        }
                        else
                        {
                          ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection)::Column 'arbeitStart' could not be deleted!", ClsGlobal.COMPONENT_VERLOG_LIB );
                        }
                      }
                      else
                      {
                        ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection)::Fill the table T_AuftragAufwand failed!", ClsGlobal.COMPONENT_VERLOG_LIB );
                      }
                    }
                    else
                    {
                      ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Delete of column 'useForCashRegister' from the table 'T_PaymentTypes' failed!!!", ClsGlobal.COMPONENT_VERLOG_LIB );
                    }
                  }
                  else
                  {
                    ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection)::Handle the table T_Angebot failed!", ClsGlobal.COMPONENT_VERLOG_LIB );
                  }
                }
                else
                {
                  ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection)::Delete the field 'product_image' from the table T_Artikel failed!", ClsGlobal.COMPONENT_VERLOG_LIB );
                }
              }
            }
            else
              ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection)::Fill the table T_TextBlocks with default values failed!", ClsGlobal.COMPONENT_VERLOG_LIB );
          }
          else
            ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Fill the table T_NumberCycles with default values failed!", ClsGlobal.COMPONENT_VERLOG_LIB );

          // Reached on every path without an exception, whether the chain completed or a guarded
          // step returned false. Only the command is released. The connection stays open for the
          // caller.
          cmd.Dispose();  // Ressourcen des OleDbCommand freigeben, da die Verbindung im LogIn bestehen bleiben muss!
        }
        else
        {
          // No schema change has been made at this point. The failure goes both to the log and to
          // a modal message box, which blocks until the user closes it.
          ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Backup of database failed! Database update (3.0.0) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB );
          System.Windows.Forms.MessageBox.Show( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string):Error: Backup of database failed! Database update (3.0.0) can not be executed!" );
        }

        // Also reached after a backup failure or a stopped chain, but then rc is false and neither
        // the reload nor the version write happens.
        if( rc == true )
        {
          // die Array mit den eingestellten Zahlungsmitteln laden, da neue Zahlungsmittel erstellt wurden
          ClsPaymentMethods cPayM = new ClsPaymentMethods();
          // The payment methods are read through the connection string held in ClsGlobal.cConfig,
          // not through conn. The array is replaced with whatever GetAllPaymentMethods returns.
          ClsGlobal.cConfig.PaymentMethodsArray = cPayM.GetAllPaymentMethods( ClsGlobal.cConfig.ConnectionString );
          // A null array logs an error but leaves rc true, so the version number below is still
          // written.
          if( ClsGlobal.cConfig.PaymentMethodsArray != null )
            ClsLog.Instance.LOG_2( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Configured payment methods successfully read.", ClsGlobal.COMPONENT_VERLOG_LIB );
          else
            ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string)::Read of configurated pyment methods failed!", ClsGlobal.COMPONENT_VERLOG_LIB );

          // The return value of SetNewDBVersion is not checked. The success line below is logged
          // in any case.
          SetNewDBVersion( conn, upd_db_vers );
          ClsLog.Instance.LOG_1( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string):New database version number: " + upd_db_vers + " successfully saved to the database.", ClsGlobal.COMPONENT_VERLOG_LIB );
        }

      }
      catch( System.Exception ex )
      {
        // The log receives the full exception text through ExpToString, while the message box
        // shows only ex.Message. rc keeps its value from before the exception, so this path
        // returns false.
        ClsLog.Instance.LOG_ERR( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string):\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
        System.Windows.Forms.MessageBox.Show( "ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl(OleDbConnection, string):\n" + ex.Message );
      }

      // true means all steps ran and the version was set to upd_db_vers. false leaves the stored
      // version as it was before.
      return rc;
    }
  }
}
