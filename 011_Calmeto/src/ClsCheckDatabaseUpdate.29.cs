/*
 * Schema-upgrade steps for the program's Access/Jet database, each run inside a connection and
 * transaction that the caller opens and passes in. Every method builds one OleDbCommand bound to
 * that connection and transaction. It passes DDL text to ExecuteQuery, whose bool result decides
 * whether the next step runs, and then fills the new columns of existing rows with plain UPDATE
 * statements on the same command. Each method returns true only when its whole chain succeeded; a
 * failed step is logged and yields false. Any exception is logged, shown in a blocking message box
 * and turned into false. None of these methods commits or rolls back the transaction, so the
 * caller decides what happens to partial changes.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
	public partial class ClsCheckDatabaseUpdate
	{
		/// <summary>
		/// Adds the YESNO column nettoOfferIsDefault to T_Konfiguration and sets it to false in
		/// every existing row. It returns true only if both the ALTER and the UPDATE ran, false if
		/// ExecuteQuery reported failure or anything threw.
		/// </summary>
		private bool CreateConfigKeyNettoOfferIsDefault(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			// One command is reused for every statement in this method, so its Connection,
			// Transaction and Parameters carry over from step to step.
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateConfigKeyNettoOfferIsDefault(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				// Binding the caller's transaction to the command puts the ALTER and the UPDATE in
				// the caller's unit of work, so they stand or fall with its commit or rollback.
				cmd.Transaction = trans;

				string strQuery = "ALTER TABLE T_Konfiguration ADD COLUMN nettoOfferIsDefault YESNO;";
				// The ExecuteQuery result decides the path: false skips the default-value update
				// entirely and leads to the error log below with flag still false.
				bool bSucResult = ExecuteQuery(cmd, strQuery);
				if (bSucResult)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateConfigKeyNettoOfferIsDefault(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' " +
						"the new field 'nettoOfferIsDefault' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
					// The UPDATE has no WHERE clause, so every existing configuration row gets the
					// value; rows would otherwise keep an empty (Null) value in the new Yes/No
					// field.
					cmd.CommandText = "UPDATE T_Konfiguration SET nettoOfferIsDefault=@nettoOfferIsDefault";
					// The parameter is added after ExecuteQuery has run, so the ALTER statement
					// was executed without it.
					cmd.Parameters.Add(new OleDbParameter("@nettoOfferIsDefault", false));
					cmd.ExecuteNonQuery();
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateConfigKeyNettoOfferIsDefault(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration'" +
						" the values of new field 'nettoOfferIsDefault' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
					// Success is flagged only after the UPDATE returns; an exception from
					// ExecuteNonQuery jumps to the catch with flag still false.
					flag = true;
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateConfigKeyNettoOfferIsDefault(OleDbConnection, OleDbTransaction)::Column 'nettoOfferIsDefault'" +
						" could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
				if (flag == true)
				{
					if (cmd != null)
						cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateConfigKeyNettoOfferIsDefault(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception err)
			{
				// Resetting flag guards the case where the exception came after flag had already
				// been set, so a throwing log call still produces a false result.
				flag = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateConfigKeyNettoOfferIsDefault(OleDbConnection, OleDbTransaction):\n"
					+ ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
				// The message box blocks until the user closes it, so the upgrade run pauses here
				// before the method returns false.
				MessageBox.Show("ClsCheckDatabaseUpdate::CreateConfigKeyNettoOfferIsDefault(OleDbConnection, OleDbTransaction):\n" + err.Message);
			}
			return flag;

		}

		/// <summary>
		/// Removes every row of T_Artikel whose activ value equals false and reports success as a
		/// bool. The DELETE runs inside the caller's transaction, so the removed rows come back
		/// only if the caller rolls back.
		/// </summary>
		private bool DeleteAllInaktiveProducts(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteAllInaktiveProducts(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				// The WHERE clause compares against the bound parameter rather than a literal; the
				// parameter must be in the command's collection before ExecuteQuery runs.
				string strQuery = "DELETE FROM T_Artikel WHERE activ=@activ;";
				// Added before the ExecuteQuery call so the @activ placeholder has a value when
				// the DELETE executes. With false, a row with activ=true is kept and a row with
				// activ=false is removed.
				cmd.Parameters.Add(new OleDbParameter("@activ", false));
				// The result covers the DELETE alone; zero matching rows still counts as success
				// as far as this method is concerned, provided ExecuteQuery reports true.
				bool bSucResult = ExecuteQuery(cmd, strQuery);
				if (bSucResult)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteAllInaktiveProducts(OleDbConnection, OleDbTransaction)::All inactive products in the Table 'T_Artikel' " +
						"successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
					flag = true;
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteAllInaktiveProducts(OleDbConnection, OleDbTransaction)::Inactive products could not be " +
						"deleted in the table T_Artikel!", ClsGlobal.COMPONENT_VERLOG_LIB);
				if (flag == true)
				{
					if (cmd != null)
						cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteAllInaktiveProducts(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception err)
			{
				flag = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteAllInaktiveProducts(OleDbConnection, OleDbTransaction):\n"
					+ ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::DeleteAllInaktiveProducts(OleDbConnection, OleDbTransaction):\n" + err.Message);
			}
			return flag;

		}

		/// <summary>
		/// Adds three DATE columns to T_Fahrzeuge in a fixed order: baujahr,
		/// lastLaermzertifikatCheck, lastTachoCheck. No values are written, so existing vehicles
		/// keep empty dates in all three.
		/// </summary>
		private bool CreateTruckFields(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTruckFields(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				string strQuery = "ALTER TABLE T_Fahrzeuge ADD COLUMN baujahr DATE;";
				// Each later ALTER runs only if the previous one succeeded. If, say, the second
				// one fails, baujahr is already added, lastTachoCheck is never attempted, and the
				// method returns false.
				bool bSucResult = ExecuteQuery(cmd, strQuery);
				if (bSucResult)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTruckFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Fahrzeuge' " +
						"the new field 'baujahr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
					// Reusing strQuery and bSucResult for each step means each log branch below
					// reflects only the step that just ran.
					strQuery = "ALTER TABLE T_Fahrzeuge ADD COLUMN lastLaermzertifikatCheck DATE;";
					bSucResult = ExecuteQuery(cmd, strQuery);
					if (bSucResult)
					{
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTruckFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Fahrzeuge' " +
							"the new field 'lastLaermzertifikatCheck' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
						strQuery = "ALTER TABLE T_Fahrzeuge ADD COLUMN lastTachoCheck DATE;";
						bSucResult = ExecuteQuery(cmd, strQuery);
						if (bSucResult)
						{
							ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTruckFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Fahrzeuge' " +
								"the new field 'lastTachoCheck' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
							// Reached only after all three ALTER statements succeeded; this is the
							// single place that makes the method return true.
							flag = true;
						}
						else
							ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTruckFields(OleDbConnection, OleDbTransaction)::Column 'lastTachoCheck'" +
								" could not be created in the table T_Fahrzeuge!", ClsGlobal.COMPONENT_VERLOG_LIB);
					}
					else
						ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTruckFields(OleDbConnection, OleDbTransaction)::Column 'lastLaermzertifikatCheck'" +
							" could not be created in the table T_Fahrzeuge!", ClsGlobal.COMPONENT_VERLOG_LIB);
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTruckFields(OleDbConnection, OleDbTransaction)::Column 'baujahr'" +
						" could not be created in the table T_Fahrzeuge!", ClsGlobal.COMPONENT_VERLOG_LIB);
				// The command is released here only after all three columns were added.
				if (flag == true)
				{
					if (cmd != null)
						cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTruckFields(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception err)
			{
				flag = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTruckFields(OleDbConnection, OleDbTransaction):\n"
					+ ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::CreateTruckFields(OleDbConnection, OleDbTransaction):\n" + err.Message);
			}
			return flag;

		}

		/// <summary>
		/// Adds the TEXT(50) column producerProductNr to T_Angebotszeilen and writes an empty
		/// string into it for every existing offer line, so those rows hold "" rather than no value
		/// at all.
		/// </summary>
		private bool CreateFieldProducerProductNr(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldProducerProductNr(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				// TEXT(50) limits later values in this column to 50 characters; longer values
				// written by other code are rejected by the database.
				string strQuery = "ALTER TABLE T_Angebotszeilen ADD COLUMN producerProductNr TEXT(50);";
				bool bSucResult = ExecuteQuery(cmd, strQuery);
				if (bSucResult)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldProducerProductNr(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebotszeilen' " +
						"the new field 'producerProductNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
					// The UPDATE has no WHERE clause, so all existing rows get the same value.
					cmd.CommandText = "UPDATE T_Angebotszeilen SET producerProductNr=@producerProductNr";
					// The empty string is bound as a parameter value, not spliced into the SQL
					// text.
					cmd.Parameters.Add(new OleDbParameter("@producerProductNr", ""));
					cmd.ExecuteNonQuery();
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldProducerProductNr(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebotszeilen'" +
						" the values of new field 'producerProductNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
					flag = true;
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldProducerProductNr(OleDbConnection, OleDbTransaction)::Column 'producerProductNr'" +
						" could not be created in the table T_Angebotszeilen!", ClsGlobal.COMPONENT_VERLOG_LIB);
				if (flag == true)
				{
					if (cmd != null)
						cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldProducerProductNr(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception err)
			{
				flag = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldProducerProductNr(OleDbConnection, OleDbTransaction):\n"
					+ ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::CreateFieldProducerProductNr(OleDbConnection, OleDbTransaction):\n" + err.Message);
			}
			return flag;

		}

		/// <summary>
		/// Adds the YESNO column mergeDeliveryNotePositions to T_Konfiguration and sets it to true
		/// for every existing configuration row. This default is the reverse of
		/// nettoOfferIsDefault, which is filled with false.
		/// </summary>
		private bool CreateFieldMergeDeliveryNotePositions(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldMergeDeliveryNotePositions(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				string strQuery = "ALTER TABLE T_Konfiguration ADD COLUMN mergeDeliveryNotePositions YESNO;";
				bool bSucResult = ExecuteQuery(cmd, strQuery);
				if (bSucResult)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldMergeDeliveryNotePositions(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' " +
						"the new field 'mergeDeliveryNotePositions' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
					cmd.CommandText = "UPDATE T_Konfiguration SET mergeDeliveryNotePositions=@mergeDeliveryNotePositions";
					// Unlike nettoOfferIsDefault, the value written here is true, so existing
					// configurations start with this option on.
					cmd.Parameters.Add(new OleDbParameter("@mergeDeliveryNotePositions", true));
					cmd.ExecuteNonQuery();
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldMergeDeliveryNotePositions(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration'" +
						" the values of new field 'mergeDeliveryNotePositions' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
					flag = true;
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldMergeDeliveryNotePositions(OleDbConnection, OleDbTransaction)::Column 'mergeDeliveryNotePositions'" +
						" could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
				if (flag == true)
				{
					if (cmd != null)
						cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldMergeDeliveryNotePositions(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception err)
			{
				flag = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldMergeDeliveryNotePositions(OleDbConnection, OleDbTransaction):\n"
					+ ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::CreateFieldMergeDeliveryNotePositions(OleDbConnection, OleDbTransaction):\n" + err.Message);
			}
			return flag;

		}

		/// <summary>
		/// Adds the same three DATE columns as CreateTruckFields (baujahr,
		/// lastLaermzertifikatCheck, lastTachoCheck) in the same order, but to
		/// T_CarDetailsOfDocuments. The column names are spelled identically in both tables; any
		/// later change to one list has to be mirrored in the other.
		/// </summary>
		private bool CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				string strQuery = "ALTER TABLE T_CarDetailsOfDocuments ADD COLUMN baujahr DATE;";
				// The same short-circuit chain applies: a failed ALTER leaves earlier columns
				// added, skips later ones, and ends with a false result.
				bool bSucResult = ExecuteQuery(cmd, strQuery);
				if (bSucResult)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::In the Table 'T_CarDetailsOfDocuments' " +
						"the new field 'baujahr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
					strQuery = "ALTER TABLE T_CarDetailsOfDocuments ADD COLUMN lastLaermzertifikatCheck DATE;";
					bSucResult = ExecuteQuery(cmd, strQuery);
					if (bSucResult)
					{
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::In the Table 'T_CarDetailsOfDocuments' " +
							"the new field 'lastLaermzertifikatCheck' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
						strQuery = "ALTER TABLE T_CarDetailsOfDocuments ADD COLUMN lastTachoCheck DATE;";
						bSucResult = ExecuteQuery(cmd, strQuery);
						if (bSucResult)
						{
							ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::In the Table 'T_CarDetailsOfDocuments' " +
								"the new field 'lastTachoCheck' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
							// Only the fully successful path through all three ALTER steps sets
							// the true result.
							flag = true;
						}
						else
							ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::Column 'lastTachoCheck'" +
								" could not be created in the table T_CarDetailsOfDocuments!", ClsGlobal.COMPONENT_VERLOG_LIB);
					}
					else
						ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::Column 'lastLaermzertifikatCheck'" +
							" could not be created in the table T_CarDetailsOfDocuments!", ClsGlobal.COMPONENT_VERLOG_LIB);
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::Column 'baujahr'" +
						" could not be created in the table T_CarDetailsOfDocuments!", ClsGlobal.COMPONENT_VERLOG_LIB);
				if (flag == true)
				{
					if (cmd != null)
						cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception err)
			{
				flag = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction):\n"
					+ ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::CreateTruckFieldsInTableDetailsOfDocuments(OleDbConnection, OleDbTransaction):\n" + err.Message);
			}
			return flag;

		}

		/// <summary>
		/// Adds a CURRENCY column purchasePrice to four line tables in a fixed order:
		/// T_Rechnungszeilen, T_Angebotszeilen, T_AuftragZeile, T_DeliveryNoteRows. After each
		/// ALTER it sets the new column to 0 in every existing row before moving on. If the
		/// T_AuftragZeile ALTER fails, the first two tables already hold the column filled with 0,
		/// T_DeliveryNoteRows is untouched, and the method returns false.
		/// </summary>
		private bool CreateFieldPurchasePrice(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				// CURRENCY is the Jet fixed-point money type, so amounts in this column are not
				// stored as floating-point values.
				string strQuery = "ALTER TABLE T_Rechnungszeilen ADD COLUMN purchasePrice CURRENCY;";
				bool bSucResult = ExecuteQuery(cmd, strQuery);
				if (bSucResult)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnungszeilen' " +
						"the new field 'purchasePrice' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
					// The zero is written as a literal, so this command needs no parameter; each
					// UPDATE has no WHERE clause and touches all rows of its table.
					cmd.CommandText = "UPDATE T_Rechnungszeilen SET purchasePrice=0";
					// If this update throws, the catch returns false and the remaining tables are
					// not altered at all.
					cmd.ExecuteNonQuery();
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnungszeilen'" +
						" the values of new field 'purchasePrice' successfully set to 0 EUR.", ClsGlobal.COMPONENT_VERLOG_LIB);
					// The next table is handled only after the previous table's ALTER succeeded
					// and its rows were zeroed; this sequence repeats for each table.
					strQuery = "ALTER TABLE T_Angebotszeilen ADD COLUMN purchasePrice CURRENCY;";
					bSucResult = ExecuteQuery(cmd, strQuery);
					if (bSucResult)
					{
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebotszeilen' " +
							"the new field 'purchasePrice' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
						cmd.CommandText = "UPDATE T_Angebotszeilen SET purchasePrice=0";
						cmd.ExecuteNonQuery();
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebotszeilen'" +
							" the values of new field 'purchasePrice' successfully set to 0 EUR.", ClsGlobal.COMPONENT_VERLOG_LIB);
						strQuery = "ALTER TABLE T_AuftragZeile ADD COLUMN purchasePrice CURRENCY;";
						bSucResult = ExecuteQuery(cmd, strQuery);
						if (bSucResult)
						{
							ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragZeile' " +
								"the new field 'purchasePrice' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
							cmd.CommandText = "UPDATE T_AuftragZeile SET purchasePrice=0";
							cmd.ExecuteNonQuery();
							ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragZeile'" +
								" the values of new field 'purchasePrice' successfully set to 0 EUR.", ClsGlobal.COMPONENT_VERLOG_LIB);
							strQuery = "ALTER TABLE T_DeliveryNoteRows ADD COLUMN purchasePrice CURRENCY;";
							bSucResult = ExecuteQuery(cmd, strQuery);
							if (bSucResult)
							{
								ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::In the Table 'T_DeliveryNoteRows' " +
									"the new field 'purchasePrice' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
								cmd.CommandText = "UPDATE T_DeliveryNoteRows SET purchasePrice=0";
								cmd.ExecuteNonQuery();
								ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::In the Table 'T_DeliveryNoteRows'" +
									" the values of new field 'purchasePrice' successfully set to 0 EUR.", ClsGlobal.COMPONENT_VERLOG_LIB);
								// Reached only when all four tables gained the column and were
								// zeroed.
								flag = true;
							}
							else
								ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::Column 'purchasePrice'" +
									" could not be created in the table T_DeliveryNoteRows!", ClsGlobal.COMPONENT_VERLOG_LIB);

						}
						else
							ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::Column 'purchasePrice'" +
								" could not be created in the table T_AuftragZeile!", ClsGlobal.COMPONENT_VERLOG_LIB);
					}
					else
						ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::Column 'purchasePrice'" +
							" could not be created in the table T_Angebotszeilen!", ClsGlobal.COMPONENT_VERLOG_LIB);
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::Column 'purchasePrice'" +
						" could not be created in the table T_Rechnungszeilen!", ClsGlobal.COMPONENT_VERLOG_LIB);
				if (flag == true)
				{

					if (cmd != null)
						cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception err)
			{
				flag = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction):\n"
					+ ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::CreateFieldPurchasePrice(OleDbConnection, OleDbTransaction):\n" + err.Message);
			}
			return flag;

		}

		/// <summary>
		/// Adds the DATE column billPaymentTime to T_Rechnung and fills it from each row's existing
		/// nextMahnungDatum. It returns true only if both the ALTER and the copying UPDATE
		/// completed.
		/// </summary>
		private bool CreateFieldBillPaymentTime(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldBillPaymentTime(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				// The column is added before anything can be copied into it; the UPDATE below
				// would fail against a table that lacks it.
				string strQuery = "ALTER TABLE T_Rechnung ADD COLUMN billPaymentTime DATE;";
				bool bSucResult = ExecuteQuery(cmd, strQuery);
				if (bSucResult)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldBillPaymentTime(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' " +
						"the new field 'billPaymentTime' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
					// This copies row by row, so each invoice gets its own nextMahnungDatum value.
					// A row whose nextMahnungDatum is empty leaves billPaymentTime empty as well.
					cmd.CommandText = "UPDATE T_Rechnung SET billPaymentTime=nextMahnungDatum";
					cmd.ExecuteNonQuery();
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldBillPaymentTime(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung'" +
						" the values of new field 'billPaymentTime' successfully set to default values.", ClsGlobal.COMPONENT_VERLOG_LIB);
					flag = true;
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldBillPaymentTime(OleDbConnection, OleDbTransaction)::Column 'billPaymentTime'" +
						" could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
				if (flag == true)
				{

					if (cmd != null)
						cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldBillPaymentTime(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception err)
			{
				flag = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldBillPaymentTime(OleDbConnection, OleDbTransaction):\n"
					+ ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::CreateFieldBillPaymentTime(OleDbConnection, OleDbTransaction):\n" + err.Message);
			}
			return flag;

		}

		/// <summary>
		/// Adds a TEXT(50) companyName column first to T_CustomerDeliveryAddress and then to
		/// T_DocumentDeliveryAddress, and writes an empty string into each table's existing rows.
		/// The second table is handled only after the first table was altered and updated.
		/// </summary>
		private bool HandleDeliveryAddressTables(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryAddressTables()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				// This ALTER statement omits the COLUMN keyword that the other methods use.
				string strQuery = "ALTER TABLE T_CustomerDeliveryAddress ADD companyName TEXT(50);";
				bool bSucResult = ExecuteQuery(cmd, strQuery);
				if (bSucResult)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryAddressTables(OleDbConnection)::In the Table 'T_CustomerDeliveryAddress' " +
						"the new field 'companyName' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
					cmd.CommandText = "UPDATE T_CustomerDeliveryAddress SET companyName=@companyName";
					// The first table's rows receive "" through this parameter.
					cmd.Parameters.Add(new OleDbParameter("@companyName", ""));
					cmd.ExecuteNonQuery();
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryAddressTables(OleDbConnection)::In the Table 'T_CustomerDeliveryAddress' " +
						"the values of new field 'companyName' successfully set to the default values.", ClsGlobal.COMPONENT_VERLOG_LIB);
					// Runs only after the first table's rows were filled; both tables end up with
					// the same column name and length.
					strQuery = "ALTER TABLE T_DocumentDeliveryAddress ADD companyName TEXT(50);";
					bSucResult = ExecuteQuery(cmd, strQuery);
					if (bSucResult)
					{
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryAddressTables(OleDbConnection)::In the Table 'T_DocumentDeliveryAddress' " +
							"the new field 'companyName' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
						// A separately named parameter is added for the second UPDATE; the command
						// still holds the first parameter, because its Parameters collection is
						// never cleared.
						cmd.CommandText = "UPDATE T_DocumentDeliveryAddress SET companyName=@companyName_2";
						cmd.Parameters.Add(new OleDbParameter("@companyName_2", ""));
						cmd.ExecuteNonQuery();
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryAddressTables(OleDbConnection)::In the Table 'T_DocumentDeliveryAddress' " +
							"the values of new field 'companyName' successfully set to the default values.", ClsGlobal.COMPONENT_VERLOG_LIB);
						// True is set only when both tables gained the column and both UPDATE
						// statements ran.
						flag = true;
					}
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleDeliveryAddressTables(OleDbCommand)::Column 'companyName'" +
						" could not be created in the table T_CustomerDeliveryAddress!", ClsGlobal.COMPONENT_VERLOG_LIB);
				if (flag == true)
				{

					if (cmd != null)
						cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryAddressTables()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception err)
			{
				// Any exception, whether from either ALTER or either UPDATE, ends with a false
				// result; the first table may already hold the new column at that point.
				flag = false ;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleDeliveryAddressTables(OleDbConnection):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::HandleDeliveryAddressTables(OleDbConnection):\n" + err.Message);
			}
			// The caller receives this flag and decides what to do with its transaction.
			return flag ;

		}

	}
}
