/*
 * Database upgrade steps for one part of the ClsCheckDatabaseUpdate class. They add columns to the
 * vehicle table, fill lookup lists (manufacturers, masts, cabins, salutations) and create the
 * T_CarDetailsOfDocuments table. They also close billed jobs and renumber their rows, copy the car
 * data held on jobs and bills into the new table, and move customer delivery addresses into their
 * own records. Methods that take a connection and transaction run inside the caller's transaction
 * and report failure through their bool result, so the caller decides whether to commit. The
 * seeding methods receive neither; they hand each Save the configured connection string and return
 * nothing. Every method logs a start line, catches any exception, logs it and shows its message in
 * a MessageBox.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JetOleDb;
using Registrierkasse;


namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Adds seven columns to T_Fahrzeuge inside the caller's transaction, one statement at a
        /// time on a single reused command. The five text columns are then filled with an empty
        /// string. If any statement throws, for example because a column already exists, the
        /// remaining steps are skipped and false is returned. The caller is left to roll back the
        /// columns already added in this transaction.
        /// </summary>
        private bool CreateAdditionalCarAttributes(OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false unless every statement in the try block completes.
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                // The command is bound to the caller's connection and transaction, so all the
                // ALTER and UPDATE statements below belong to that one transaction.
                OleDbCommand cmd = new OleDbCommand();

                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The width of 30 matches the mast column in the CREATE TABLE for
                // T_CarDetailsOfDocuments below; if one width changes, the other should change
                // with it.
                cmd.CommandText = "ALTER TABLE T_Fahrzeuge ADD mast TEXT(30);";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::The column 'mast' in the table 'T_Fahrzeuge' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Without a WHERE clause this UPDATE touches every existing row, so existing
                // vehicles get an empty text instead of no value in the new column.
                cmd.CommandText = "UPDATE T_Fahrzeuge SET mast=@mast";
                cmd.Parameters.Add(new OleDbParameter("@mast", ""));
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::In the Table 'T_Fahrzeuge' the values of new field 'mast' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);


                // A width of 15 matches the cabin column of T_CarDetailsOfDocuments.
                cmd.CommandText = "ALTER TABLE T_Fahrzeuge ADD cabin TEXT(15);";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::The column 'cabin' in the table 'T_Fahrzeuge' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);


                cmd.CommandText = "UPDATE T_Fahrzeuge SET cabin=@cabin";
                cmd.Parameters.Add(new OleDbParameter("@cabin", ""));
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::In the Table 'T_Fahrzeuge' the values of new field 'cabin' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);



                // A width of 255 matches the notice column of T_CarDetailsOfDocuments.
                cmd.CommandText = "ALTER TABLE T_Fahrzeuge ADD notice TEXT(255);";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::The column 'notice' in the table 'T_Fahrzeuge' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);


                cmd.CommandText = "UPDATE T_Fahrzeuge SET notice=@notice";
                cmd.Parameters.Add(new OleDbParameter("@notice", ""));
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::In the Table 'T_Fahrzeuge' the values of new field 'notice' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);




                // A width of 100 matches the carLocation column of T_CarDetailsOfDocuments.
                cmd.CommandText = "ALTER TABLE T_Fahrzeuge ADD carLocation TEXT(100);";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::The column 'carLocation' in the table 'T_Fahrzeuge' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);


                cmd.CommandText = "UPDATE T_Fahrzeuge SET carLocation=@carLocation";
                cmd.Parameters.Add(new OleDbParameter("@carLocation", ""));
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::In the Table 'T_Fahrzeuge' the values of new field 'carLocation' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);






                // A width of 20 matches the staplerId column of T_CarDetailsOfDocuments.
                cmd.CommandText = "ALTER TABLE T_Fahrzeuge ADD staplerId TEXT(20);";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::The column 'staplerId' in the table 'T_Fahrzeuge' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);


                cmd.CommandText = "UPDATE T_Fahrzeuge SET staplerId=@staplerId";
                cmd.Parameters.Add(new OleDbParameter("@staplerId", ""));
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::In the Table 'T_Fahrzeuge' the values of new field 'staplerId' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);


                // The two DATE columns get no fill step afterwards, so existing rows are left
                // without a value in them.
                cmd.CommandText = "ALTER TABLE T_Fahrzeuge ADD nextPickerlDate DATE;";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::The column 'nextPickerlDate' in the table 'T_Fahrzeuge' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);


                cmd.CommandText = "ALTER TABLE T_Fahrzeuge ADD nextAuDate DATE;";
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection)::The column 'nextAuDate' in the table 'T_Fahrzeuge' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);





                // Because this line sits inside the try block, the finished line is logged only on
                // success. The later methods log it after the catch as well.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
                bRet = true;
            }
            catch (Exception exp)
            {
                // Any exception from the statements above lands here, whichever of the fourteen
                // commands failed. The error log and the message box show which step it was only
                // through the exception text.
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateAdditionalCarAttributes(OleDbConnection):\n" + exp.Message);
            }

            return bRet;
        }

        /// <summary>
        /// Saves a fixed list of manufacturer names, one ManufacturerTradeMark object per name, in
        /// the order written. The method does no lookup for names that already exist. An exception
        /// from any Save stops the list at that point. Names saved before it stay saved, and the
        /// caller gets no result to tell it so.
        /// </summary>
        private void CreateManufacturerTradeMarkentries()
        {
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateManufacturerTradeMarkentries()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                // Each Save is given the configured connection string rather than a connection or
                // transaction from the caller.
                ManufacturerTradeMark manufac = new ManufacturerTradeMark("Alfa-Romeo");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Alpina");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                // The spelling with a space before the hyphen is stored exactly as written.
                manufac = new ManufacturerTradeMark("Aston -Martin");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Audi");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Arden");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("BMW");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Brilliance");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Buick");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Cadillac");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Chevrolet");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Citroen");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Chrysler");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Daewoo");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Daihatsu");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Dacia");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("DeLorean");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("DeTomaso");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Dodge");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Ferrari");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Fiat");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Ford");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("GeneralMotors");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("GMC");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Honda");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Hummer");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Hyundai");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Isuzu");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Jaguar");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Jeep");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Kia");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Lada");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Lamborghini");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Lancia");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Landrover");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Lexus");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Lincoln");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Lotus");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Marcos");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Maybach");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Maserati");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Mazda");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Mercedes-Benz");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Mercury");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("MG");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("MCC-Smart");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Morgan");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Mini");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Mitsubishi");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Nissan");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Oldsmobile");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Opel");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Peugeot");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Plymouth");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Porsche");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Proton");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Renault");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Rolls-Royce");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Rover");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Saab");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Seat");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Skoda");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                // The spelling here is stored as written.
                manufac = new ManufacturerTradeMark("Sangyong");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Subaru");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Suzuki");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Toyota");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Volkswagen");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);

                manufac = new ManufacturerTradeMark("Volvo");
                manufac.Save(ClsGlobal.cConfig.ConnectionString);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateManufacturerTradeMarkentries():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateManufacturerTradeMarkentries():\n" + exp.Message);
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateManufacturerTradeMarkentries()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
        }

        /// <summary>
        /// Saves seven fixed mast names through CarMast, in the same way as the manufacturer list.
        /// An exception ends the list early but keeps the names already saved. Nothing is returned,
        /// so callers cannot see a partial result.
        /// </summary>
        private void CreateCarMastEntries()
        {
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarMastEntries()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                CarMast mast = new CarMast("Duplex");
                mast.Save(ClsGlobal.cConfig.ConnectionString);

                mast = new CarMast("Duplex mit Freihub");
                mast.Save(ClsGlobal.cConfig.ConnectionString);

                mast = new CarMast("Ohne Mast");
                mast.Save(ClsGlobal.cConfig.ConnectionString);

                mast = new CarMast("Simplex");
                mast.Save(ClsGlobal.cConfig.ConnectionString);

                mast = new CarMast("Triplex");
                mast.Save(ClsGlobal.cConfig.ConnectionString);

                mast = new CarMast("Triplex mit Freihub");
                mast.Save(ClsGlobal.cConfig.ConnectionString);

                mast = new CarMast("Quatro Mast");
                mast.Save(ClsGlobal.cConfig.ConnectionString);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCarMastEntries():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateCarMastEntries():\n" + exp.Message);
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarMastEntries()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
        }

        /// <summary>
        /// Saves four fixed cabin names through CarCabin. Errors are handled as in the other
        /// seeding methods: the list stops at the failing Save, the error is logged and shown, and
        /// the method returns normally.
        /// </summary>
        private void CreateCarCabinEntries()
        {
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarCabinEntries()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                CarCabin cabin = new CarCabin("Mit Kabine");
                cabin.Save(ClsGlobal.cConfig.ConnectionString);

                cabin = new CarCabin("Ohne Kabine");
                cabin.Save(ClsGlobal.cConfig.ConnectionString);

                cabin = new CarCabin("Teilkabine");
                cabin.Save(ClsGlobal.cConfig.ConnectionString);

                cabin = new CarCabin("Vollkabine");
                cabin.Save(ClsGlobal.cConfig.ConnectionString);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCarCabinEntries():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateCarCabinEntries():\n" + exp.Message);
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarCabinEntries()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
        }

        /// <summary>
        /// Saves six fixed salutation texts through Salutation, each as its own object and Save
        /// call. The first two entries differ only in their last letter, and both are stored. An
        /// exception stops the list and is only logged and shown.
        /// </summary>
        private void CreateSalutationEntries()
        {
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateSalutationEntries()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                Salutation salutation = new Salutation("Herrn");
                salutation.Save(ClsGlobal.cConfig.ConnectionString);

                salutation = new Salutation("Herr");
                salutation.Save(ClsGlobal.cConfig.ConnectionString);

                salutation = new Salutation("Frau");
                salutation.Save(ClsGlobal.cConfig.ConnectionString);

                salutation = new Salutation("Firma");
                salutation.Save(ClsGlobal.cConfig.ConnectionString);

                salutation = new Salutation("An die");
                salutation.Save(ClsGlobal.cConfig.ConnectionString);

                salutation = new Salutation("An das");
                salutation.Save(ClsGlobal.cConfig.ConnectionString);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateSalutationEntries():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateSalutationEntries():\n" + exp.Message);
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateSalutationEntries()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
        }

        /// <summary>
        /// Creates T_CarDetailsOfDocuments in the caller's transaction and returns true on success.
        /// The table's last seven columns have the same names and types as those that
        /// CreateAdditionalCarAttributes adds to T_Fahrzeuge. If the table already exists, the
        /// statement throws and the method returns false.
        /// </summary>
        private bool CreateTable_T_CarDetailsOfDocuments(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTable_T_CarDetailsOfDocuments()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                OleDbCommand cmd = new OleDbCommand();

                cmd.Connection = conn;
                cmd.Transaction = trans;
                // The primary key is the pair (kindOfDocument, uniqueDocumentNr), so each document
                // holds at most one row, and uniqueCarNr is not part of the key. For example, job
                // 5 and bill 5 become the keys (Auftrag, 5) and (Rechnung, 5). They do not
                // collide, but a second row for the same job 5 would.
                cmd.CommandText = "CREATE TABLE T_CarDetailsOfDocuments (kindOfDocument INT NOT NULL, uniqueDocumentNr LONG NOT NULL, uniqueCarNr LONG NOT NULL, kennzeichen TEXT(15), km_stand DOUBLE, erstmaligeZulassung DATE, identNr TEXT(20), nationalerCode TEXT(20), fabrikmarke TEXT(50), handelsbezeichnung TEXT(50), eigengewicht DOUBLE, gesamtgewicht DOUBLE, motornummer TEXT(50), antriebsart TEXT(30), hubraum DOUBLE, leistungKw DOUBLE, getriebeArt TEXT(30), securityCode TEXT(50), radioCode TEXT(50), naechstesJahresService DATE, naechstesKlimaService DATE, truebungszahl DOUBLE, acceptanceDate DATE, mast TEXT(30), cabin TEXT(15), notice TEXT(255), carLocation TEXT(100), staplerId TEXT(20), nextPickerlDate DATE, nextAuDate DATE, CONSTRAINT PrimaryKeyS PRIMARY KEY(kindOfDocument, uniqueDocumentNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTable_T_CarDetailsOfDocuments(OleDbConnection, OleDbTransaction)::Table T_CarDetailsOfDocuments successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                bRet = true;
            }
            catch (Exception exp)
            {
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTable_T_CarDetailsOfDocuments(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTable_T_CarDetailsOfDocuments(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            // This line is logged after the catch, so the finished line appears whether or not the
            // table was created.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTable_T_CarDetailsOfDocuments()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }

        /// <summary>
        /// Walks every job returned by GetAllJobs. A job whose bill has been created is closed
        /// first. Every job, billed or not, then has its number written into its rows with the
        /// start number of its number cycle. The result starts true and turns false at the first
        /// failed step, and the loop condition then stops before the next job. A null job list
        /// counts as failure, while an empty list succeeds with nothing done.
        /// </summary>
        private bool HandleJobStartAndEndTimes(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = true;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleJobStartAndEndTimes()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                DocumentJob frmJob = new DocumentJob(conn, trans);
                List<DocumentJob> lstJobs = frmJob.GetAllJobs(conn, trans);
                if (lstJobs != null)
                {
                    if (lstJobs.Count > 0)
                    {
                        // Because bRet is checked in the loop condition, a failure stops the walk
                        // after the current job, not at once. For example, with jobs A (billed)
                        // and B: if closing A fails, A's row update still runs, and B is never
                        // reached.
                        for (int i = 0; i < lstJobs.Count && bRet; i++)
                        {
                            // Only billed jobs are closed; unbilled jobs skip straight to the row
                            // update.
                            if (lstJobs[i].IsBillCreated)
                            {

                                if (lstJobs[i].CloseJob(lstJobs[i].UniqueNr, conn, trans) == false)
                                {
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleJobStartAndEndTimes(OleDbConnection, OleDbTransaction)::Can not set the job with the number: " + lstJobs[i].UniqueNr.ToString() + " to closed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    bRet = false;
                                }
                            }
                            // This call runs for every job, whether or not it was billed or closed
                            // just above. Its log message names T_AuftragZeile as the table it
                            // writes.
                            if (lstJobs[i].UpdateJobNrInRowTable(lstJobs[i].UniqueNr, lstJobs[i].NumberCycle.StartNr, conn, trans) == false)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleJobStartAndEndTimes(OleDbConnection, OleDbTransaction)::Can not set the job-nr in the table T_AuftragZeile. UniqueJobNr: " + lstJobs[i].UniqueNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                                bRet = false;
                            }

                        }
                    }
                }
                else
                {
                    // A null list from GetAllJobs is treated as a failed read.
                    bRet = false;
                }
            }
            catch (Exception exp)
            {
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleJobStartAndEndTimes(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleJobStartAndEndTimes(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleJobStartAndEndTimes()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }

        /// <summary>
        /// Fills T_CarDetailsOfDocuments in two passes inside the caller's transaction: first from
        /// the car data held on jobs, then from the rows of FahrzeugKundeRechnung for bills. Each
        /// document gets a CarDetailsOfDocuments record keyed by document kind and unique number.
        /// The table created above must exist before this runs. Only a null list or an exception
        /// makes the result false.
        /// </summary>
        private bool CopyOldJobDataToTableCarDetailsOfDocuments(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = true;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CopyOldJobDataToTableCarDetailsOfDocuments()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                DocumentJob frmJob = new DocumentJob(conn, trans);
                List<DocumentJob> lstJobWithCarData = frmJob.GetAllCarDataFromJob(conn, trans);
                if (lstJobWithCarData != null)
                {
                    if (lstJobWithCarData.Count > 0)
                    {
                        CarDetailsOfDocuments carInJob = null;
                        // The loop also tests bRet, but nothing in this pass sets it false, so
                        // every job is visited.
                        for (int i = 0; i < lstJobWithCarData.Count && bRet; i++)
                        {
                            carInJob = new CarDetailsOfDocuments(conn, trans);
                            // The Car is built from the job's car number. Registration and mileage
                            // are then overwritten with the values stored on the job, so the saved
                            // details carry the job's values for those two fields.
                            carInJob.CurrentCar = new Car(lstJobWithCarData[i].CarData.CarNr, conn, trans);
                            carInJob.CurrentCar.CarRegistrationNumber = lstJobWithCarData[i].CarData.CarRegistrationNumber;
                            carInJob.CurrentCar.CarKilometresMileage = lstJobWithCarData[i].CarData.CarKilometresMileage;
                            carInJob.AcceptanceDate = lstJobWithCarData[i].AcceptanceDate;

                            // Job rows are stored with the Auftrag document kind and the job's
                            // unique number, which together form the new table's key.
                            if (carInJob.Save((int)Documents.Auftrag, lstJobWithCarData[i].UniqueNr, conn, trans) == false)
                            {
                                // A failed Save is only logged; the result stays true and the loop
                                // goes on to the next job.
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CopyOldJobDataToTableCarDetailsOfDocuments(OleDbConnection, OleDbTransaction)::Can not copy the car data from T_Auftrag to the table T_CarDetailsOfDocuments!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                    }
                }
                else
                {
                    bRet = false;
                }

                // The bill pass runs only when the job list was read; a null job list skips it and
                // returns false.
                if (bRet == true)
                {
                    FahrzeugKundeRechnung oCarsInBill = new FahrzeugKundeRechnung();
                    List<FahrzeugKundeRechnung> lstCars = oCarsInBill.GetAllData(conn, trans);
                    if (lstCars != null)
                    {
                        if (lstCars.Count > 0)
                        {
                            CarDetailsOfDocuments carInBill = null;
                            for (int i = 0; i < lstCars.Count && bRet; i++)
                            {
                                carInBill = new CarDetailsOfDocuments(conn, trans);
                                // As with jobs, the car is built from its number, and then
                                // registration, mileage and acceptance date come from the bill's
                                // row.
                                carInBill.CurrentCar = new Car(lstCars[i].CarNr, conn, trans);
                                carInBill.CurrentCar.CarRegistrationNumber = lstCars[i].Kennzeichen;
                                carInBill.CurrentCar.CarKilometresMileage = lstCars[i].Km_stand;
                                carInBill.AcceptanceDate = lstCars[i].AnnahmeDatum;

                                // Bill rows use the Rechnung kind, so a bill and a job that share
                                // a number still get separate keys.
                                if(carInBill.Save((int)Documents.Rechnung, lstCars[i].UniqueBillNr, conn, trans) == false)
                                {
                                    // A failed Save is again only logged and does not stop the
                                    // loop or change the result.
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CopyOldJobDataToTableCarDetailsOfDocuments(OleDbConnection, OleDbTransaction)::Can not copy the car data from T_FahrzeugKundeRechnung to the table T_CarDetailsOfDocuments!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }

                            }
                        }
                    }
                    else
                    {
                        // A null bill list is the only way this pass sets the result to false.
                        bRet = false;
                    }
                }

            }
            catch (Exception exp)
            {
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CopyOldJobDataToTableCarDetailsOfDocuments(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CopyOldJobDataToTableCarDetailsOfDocuments(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CopyOldJobDataToTableCarDetailsOfDocuments()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }

        /// <summary>
        /// Copies the delivery address of each customer returned by
        /// GetAllCustomersWithDeliveryAddresses into a new CustomerDeliveryAddress record. It works
        /// on the given connection only, with no transaction, so records saved before an exception
        /// stay saved. Only a null customer list or an exception makes the result false.
        /// </summary>
        private bool SetDeliveryAddressesToNewTable(OleDbConnection conn)
        {
            bool bRet = true;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::SetDeliveryAddressesToNewTable()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                ClsCustomer customer = new ClsCustomer();
                List<ClsCustomer> lstCustomers = customer.GetAllCustomersWithDeliveryAddresses(conn);
                if (lstCustomers != null)
                {
                    if (lstCustomers.Count > 0)
                    {
                        CustomerDeliveryAddress newDelAdress = null;
                        // Nothing in the loop sets bRet false, so every customer in the list is
                        // processed even when some saves fail.
                        for (int i = 0; i < lstCustomers.Count && bRet; i++)
                        {
                            // Customer number, address, country, place and zip come from the
                            // customer. The contact and position fields have no source here and
                            // are set to empty text.
                            newDelAdress = new CustomerDeliveryAddress();
                            newDelAdress.CustomerNr = lstCustomers[i].CustomerNr;
                            newDelAdress.Address = lstCustomers[i].Address;
                            newDelAdress.ContactMail = "";
                            newDelAdress.ContactPerson = "";
                            newDelAdress.ContactPhone = "";
                            newDelAdress.Country = lstCustomers[i].Country;
                            newDelAdress.Place = lstCustomers[i].Place;
                            newDelAdress.PositionInCompany = "";
                            newDelAdress.Zip = lstCustomers[i].Zip;

                            // A failed save is logged and the loop continues; the method still
                            // returns true.
                            if (newDelAdress.Save(conn) == false)
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::SetDeliveryAddressesToNewTable(OleDbConnection)::Can not copy the customer delivery adresses from T_Kunden to the table T_CustomerDeliveryAddress!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                    }
                }
                else
                {
                    // A null customer list means the read failed; an empty list counts as success
                    // with nothing copied.
                    bRet = false;
                }

            }
            catch (Exception exp)
            {
                bRet = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::SetDeliveryAddressesToNewTable(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::SetDeliveryAddressesToNewTable(OleDbConnection):\n" + exp.Message);
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::SetDeliveryAddressesToNewTable()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }


    }
}
