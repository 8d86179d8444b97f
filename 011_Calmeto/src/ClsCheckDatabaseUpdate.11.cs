/*
 * Runs schema migration steps on an Access (Jet) database, each over an OleDbConnection and
 * OleDbTransaction supplied by the caller, and returns true only when every statement in that step
 * went through. Each step binds an OleDbCommand to the connection and transaction and runs its DDL
 * through the shared ExecuteQuery helper. When that reports success, it fills the new columns of
 * existing rows with fixed values using ExecuteNonQuery. The Upd44 steps depend on one another:
 * RenameTableAbsenceUpd44 creates T_WorkingProcessStep, the two CreateColumn steps then add
 * workingStepId and processOnlyStartDate to it, and HandleTableWorkingProcessStepUpd44 inserts
 * rows that name those columns. Each step catches its own errors, logs them, shows them in a
 * message box and returns false; none of them commits or rolls back the transaction.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
		#region private methods
		/// <summary>
		/// Adds the integer column workingStepId to T_WorkingProcessStep and numbers three codes:
		/// UR gets 1, KR gets 2 and ZA gets 3. Rows with any other code keep a null workingStepId.
		/// T_WorkingProcessStep must already exist, so RenameTableAbsenceUpd44 has to have
		/// succeeded first.
		/// </summary>
		private bool CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44(OleDbConnection conn, OleDbTransaction trans)
		{
			bool ok = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				// The transaction must be bound here, because with OleDb a command on a connection
				// that has a pending local transaction throws unless it carries that transaction.
				// Binding it also ties these statements to the caller's commit or rollback.
				cmd.Connection = conn;
				cmd.Transaction = trans;

				string cmdStr = "ALTER TABLE T_WorkingProcessStep ADD COLUMN workingStepId INT;";

				// The UPDATEs below run only when ExecuteQuery reports that the ALTER succeeded.
				// If the column could not be added, this method changes no data and returns false.
				if (ExecuteQuery(cmd, cmdStr) == true)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_WorkingProcessStep' the new column 'workingStepId' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

					//UPDATE
					cmd.CommandText = "UPDATE T_WorkingProcessStep SET workingStepId=1 WHERE code = 'UR'";
					// Affected-row counts are ignored: if no 'KR' row exists, that UPDATE simply
					// matches nothing and the step still succeeds. Only an exception sends control
					// to the catch.
					cmd.ExecuteNonQuery();

					//UPDATE
					cmd.CommandText = "UPDATE T_WorkingProcessStep SET workingStepId=2 WHERE code = 'KR'";
					cmd.ExecuteNonQuery();

					//UPDATE
					cmd.CommandText = "UPDATE T_WorkingProcessStep SET workingStepId=3 WHERE code = 'ZA'";
					cmd.ExecuteNonQuery();

					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_WorkingProcessStep' the values of new field 'workingStepId' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

					ok = true;
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction)::Column 'workingStepId' could not be created in the table T_WorkingProcessStep!", ClsGlobal.COMPONENT_VERLOG_LIB);

				if (ok == true)
				{
					if (cmd != null) cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);

			}
			catch (Exception ex)
			{
				// Reset because an exception can come after ok was already set to true, for
				// example from the final log call. The caller must then see false.
				ok = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				// MessageBox.Show is modal, so execution stops here until the user closes it, and
				// the caller's transaction stays open in the meantime.
				MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction):\n" + ex.Message);
			}
			// True only on the path through the UPDATEs; false for a failed ALTER or any
			// exception.
			return ok;
		}

		/// <summary>
		/// Adds the YESNO column processOnlyStartDate to T_WorkingProcessStep and sets it to false
		/// in every existing row, so rows copied from T_Absence get an explicit value instead of
		/// null. It has the same precondition as
		/// CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44: the table must exist.
		/// </summary>
		private bool CreateColumnProcessOnlyStartDateInTableWorkingProcessStepUpd44(OleDbConnection conn, OleDbTransaction trans)
		{
			bool ok = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnProcessOnlyStartDateInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				string cmdStr = "ALTER TABLE T_WorkingProcessStep ADD COLUMN processOnlyStartDate YESNO;";

				// The default is written only after the column exists; if ExecuteQuery returns
				// false, the UPDATE is skipped and ok stays false.
				if (ExecuteQuery(cmd, cmdStr) == true)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnProcessOnlyStartDateInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_WorkingProcessStep' the new column 'processOnlyStartDate' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

					//UPDATE
					cmd.CommandText = "UPDATE T_WorkingProcessStep SET processOnlyStartDate=@processOnlyStartDate";
					// Clearing first leaves the command with exactly the one parameter added next,
					// whatever it carried before. OleDb binds parameters by position, not by name,
					// so this single Add fills the single placeholder.
					cmd.Parameters.Clear();
					cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", false));
					cmd.ExecuteNonQuery();

					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnProcessOnlyStartDateInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_WorkingProcessStep' the values of new field 'processOnlyStartDate' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

					ok = true;
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnProcessOnlyStartDateInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction)::Column 'processOnlyStartDate' could not be created in the table T_WorkingProcessStep!", ClsGlobal.COMPONENT_VERLOG_LIB);

				if (ok == true)
				{
					if (cmd != null) cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnProcessOnlyStartDateInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);

			}
			catch (Exception ex)
			{
				ok = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnProcessOnlyStartDateInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnProcessOnlyStartDateInTableWorkingProcessStepUpd44(OleDbConnection, OleDbTransaction):\n" + ex.Message);
			}
			return ok;
		}

		/// <summary>
		/// Extends T_AuftragAufwand with workingProcessStep, processOnlyStartDate and
		/// workingStepId, each ALTER running only if the previous one succeeded. It then stamps
		/// every existing row with 'AF', false and 5. These values match the 'AF' row that
		/// HandleTableWorkingProcessStepUpd44 inserts with workingStepId 5 and processOnlyStartDate
		/// false. If the second ALTER fails, the first column stays added inside the transaction
		/// and the method returns false without touching any data.
		/// </summary>
		private bool HandleTableAuftragAufwandUpd44(OleDbConnection conn, OleDbTransaction trans)
		{
			bool ok = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				// TEXT(5) is wide enough for the two-letter step codes such as 'AF' that are
				// written below.
				string cmdStr = "ALTER TABLE T_AuftragAufwand ADD COLUMN workingProcessStep TEXT(5);";

				if (ExecuteQuery(cmd, cmdStr) == true)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragAufwand' the new column 'workingProcessStep' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

					cmdStr = "ALTER TABLE T_AuftragAufwand ADD COLUMN processOnlyStartDate YESNO;";

					if (ExecuteQuery(cmd, cmdStr) == true)
					{
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragAufwand' the new column 'processOnlyStartDate' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

						cmdStr = "ALTER TABLE T_AuftragAufwand ADD COLUMN workingStepId INT;";

						if (ExecuteQuery(cmd, cmdStr) == true)
						{
							ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragAufwand' the new column 'workingStepId' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);


							//UPDATE
							cmd.CommandText = "UPDATE T_AuftragAufwand SET workingProcessStep=@workingProcessStep, processOnlyStartDate=@processOnlyStartDate, workingStepId=@workingStepId";
							// The three Adds must stay in the same order as the placeholders in
							// the SQL above, because OleDb fills them by position. Swapping the
							// first and last would write 5 into workingProcessStep and 'AF' into
							// workingStepId.
							cmd.Parameters.Clear();
							cmd.Parameters.Add(new OleDbParameter("@workingProcessStep", "AF"));
							cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", false));
							// The object cast selects the constructor that takes a value, so 5 is
							// bound as data.
							cmd.Parameters.Add(new OleDbParameter("@workingStepId", (object)5));
							// There is no WHERE clause, so every existing row gets all three
							// values. On an empty table nothing is affected and the step still
							// returns true.
							cmd.ExecuteNonQuery();

							ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragAufwand' the values of new field 'workingProcessStep' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
							ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragAufwand' the values of new field 'processOnlyStartDate' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
							ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragAufwand' the values of new field 'workingStepId' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

							ok = true;

						}
						else
							ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::Column 'workingStepId' could not be created in the table T_AuftragAufwand!", ClsGlobal.COMPONENT_VERLOG_LIB);
					}
					else
						ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::Column 'processOnlyStartDate' could not be created in the table T_AuftragAufwand!", ClsGlobal.COMPONENT_VERLOG_LIB);
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::Column 'workingProcessStep' could not be created in the table T_AuftragAufwand!", ClsGlobal.COMPONENT_VERLOG_LIB);

				if (ok == true)
				{
					if (cmd != null) cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);

			}
			catch (Exception ex)
			{
				ok = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableAuftragAufwandUpd44(OleDbConnection, OleDbTransaction):\n" + ex.Message);
			}
			return ok;
		}

		/// <summary>
		/// Inserts six fixed rows into T_WorkingProcessStep: AZ (4), AF (5), AB (6), AE (7), PB (8)
		/// and PE (9), all with isFix true. AZ and AF get processOnlyStartDate false and the other
		/// four get true. Unlike the other steps, ok starts true, and only a zero affected-row
		/// count or an exception clears it. The workingStepId and processOnlyStartDate columns
		/// added by the two CreateColumn steps must already exist.
		/// </summary>
		private bool HandleTableWorkingProcessStepUpd44(OleDbConnection conn, OleDbTransaction trans)
		{
			bool ok = true;

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWorkingProcessStepUpd44()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				// One INSERT text is reused for every row; each row gets a fresh command whose
				// five parameters are added in the column order of this statement.
				string cmdStr = "INSERT INTO T_WorkingProcessStep (absenceName, code, workingStepId, isFix, processOnlyStartDate) " +
						"VALUES (@absenceName, @code, @workingStepId, @isFix, @processOnlyStartDate)";

				OleDbCommand cmd = new OleDbCommand(cmdStr, conn);
				cmd.Transaction = trans;
				cmd.Parameters.Add(new OleDbParameter("@absenceName", "Arztbesuch"));
				cmd.Parameters.Add(new OleDbParameter("@code", "AZ"));
				// Ids 4 to 9 continue the numbering after UR, KR and ZA, which
				// CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44 sets to 1 to 3.
				cmd.Parameters.Add(new OleDbParameter("@workingStepId", (object)4));
				cmd.Parameters.Add(new OleDbParameter("@isFix", true));
				cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", false));
				// A VALUES insert affects one row, so a count of zero marks the step as failed but
				// does not stop the inserts that follow. For example, if the 'Auftrag' insert
				// returned 0, ok would become false while the four later rows were still inserted,
				// so a false result does not mean nothing was written.
				if (cmd.ExecuteNonQuery() <= 0)
					ok = false;
				else
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWorkingProcessStepUpd44()::Working process step 'Arztbesuch' inserted.", ClsGlobal.COMPONENT_VERLOG_LIB);

				// Each command is disposed before the next one is built from the same SQL text.
				cmd.Dispose();

				cmd = new OleDbCommand(cmdStr, conn);
				cmd.Transaction = trans;
				cmd.Parameters.Clear();
				cmd.Parameters.Add(new OleDbParameter("@absenceName", "Auftrag"));
				cmd.Parameters.Add(new OleDbParameter("@code", "AF"));
				// Code 'AF' with id 5 is the pair that HandleTableAuftragAufwandUpd44 writes into
				// every existing T_AuftragAufwand row.
				cmd.Parameters.Add(new OleDbParameter("@workingStepId", (object)5));
				cmd.Parameters.Add(new OleDbParameter("@isFix", true));
				cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", false));
				if (cmd.ExecuteNonQuery() <= 0)
					ok = false;
				else
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWorkingProcessStepUpd44()::Working process step 'Auftrag' inserted.", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Dispose();

				cmd = new OleDbCommand(cmdStr, conn);
				cmd.Transaction = trans;
				cmd.Parameters.Clear();
				cmd.Parameters.Add(new OleDbParameter("@absenceName", "Arbeitsbeginn"));
				cmd.Parameters.Add(new OleDbParameter("@code", "AB"));
				cmd.Parameters.Add(new OleDbParameter("@workingStepId", (object)6));
				cmd.Parameters.Add(new OleDbParameter("@isFix", true));
				cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", true));
				if (cmd.ExecuteNonQuery() <= 0)
					ok = false;
				else
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWorkingProcessStepUpd44()::Working process step 'Arbeitsbeginn' inserted.", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Dispose();

				cmd = new OleDbCommand(cmdStr, conn);
				cmd.Transaction = trans;
				cmd.Parameters.Clear();
				cmd.Parameters.Add(new OleDbParameter("@absenceName", "Arbeitsende"));
				cmd.Parameters.Add(new OleDbParameter("@code", "AE"));
				cmd.Parameters.Add(new OleDbParameter("@workingStepId", (object)7));
				cmd.Parameters.Add(new OleDbParameter("@isFix", true));
				cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", true));
				if (cmd.ExecuteNonQuery() <= 0)
					ok = false;
				else
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWorkingProcessStepUpd44()::Working process step 'Arbeitsende' inserted.", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Dispose();

				cmd = new OleDbCommand(cmdStr, conn);
				cmd.Transaction = trans;
				cmd.Parameters.Clear();
				cmd.Parameters.Add(new OleDbParameter("@absenceName", "Pausenbeginn"));
				cmd.Parameters.Add(new OleDbParameter("@code", "PB"));
				cmd.Parameters.Add(new OleDbParameter("@workingStepId", (object)8));
				cmd.Parameters.Add(new OleDbParameter("@isFix", true));
				cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", true));
				if (cmd.ExecuteNonQuery() <= 0)
					ok = false;
				else
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWorkingProcessStepUpd44()::Working process step 'Pausenbeginn' inserted.", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Dispose();

				cmd = new OleDbCommand(cmdStr, conn);
				cmd.Transaction = trans;
				cmd.Parameters.Clear();
				cmd.Parameters.Add(new OleDbParameter("@absenceName", "Pausenende"));
				cmd.Parameters.Add(new OleDbParameter("@code", "PE"));
				cmd.Parameters.Add(new OleDbParameter("@workingStepId", (object)9));
				cmd.Parameters.Add(new OleDbParameter("@isFix", true));
				cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", true));
				if (cmd.ExecuteNonQuery() <= 0)
					ok = false;
				else
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWorkingProcessStepUpd44()::Working process step 'Pausenende' inserted.", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Dispose();

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableWorkingProcessStepUpd44()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);

			}
			catch (Exception ex)
			{
				// Needed here because ok starts true in this method. An exception partway through
				// also leaves the remaining inserts unrun, while the earlier ones stay in the
				// transaction.
				ok = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableWorkingProcessStepUpd44(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableWorkingProcessStepUpd44(OleDbConnection):\n" + ex.Message);
			}
			return ok;
		}

		/// <summary>
		/// Moves the contents of T_Absence into a new table, T_WorkingProcessStep, by copying them
		/// with SELECT INTO and then dropping the original. This must run before the other Upd44
		/// steps that alter or fill T_WorkingProcessStep.
		/// </summary>
		private bool RenameTableAbsenceUpd44(OleDbConnection conn, OleDbTransaction trans)
		{
			bool ok = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RenameTableAbsenceUpd44(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				// SELECT INTO creates the target table from the query's columns and rows. If
				// T_WorkingProcessStep cannot be created, ExecuteQuery reporting failure ends the
				// method with false before anything is dropped.
				string cmdStr = "SELECT * INTO T_WorkingProcessStep FROM T_Absence;";

				if (ExecuteQuery(cmd, cmdStr) == true)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RenameTableAbsenceUpd44(OleDbConnection, OleDbTransaction)::The Content of table 'T_Absence' successfully copied to the new table T_WorkingProcessStep", ClsGlobal.COMPONENT_VERLOG_LIB);

					cmdStr = "DROP TABLE T_Absence;";

					// The drop runs only after the copy succeeded, so the data is never left in
					// neither table. If the drop fails, both tables remain and the method returns
					// false.
					if (ExecuteQuery(cmd, cmdStr) == true)
					{
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RenameTableAbsenceUpd44(OleDbConnection, OleDbTransaction)::The Table 'T_Absence' is not nedeed and is successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

						ok = true;
					}
					else
					{
						ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RenameTableAbsenceUpd44(OleDbConnection, OleDbTransaction)::The Table 'T_Absence' could not be deleted!", ClsGlobal.COMPONENT_VERLOG_LIB);
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RenameTableAbsenceUpd44(OleDbConnection, OleDbTransaction)::New table T_WorkingProcessStep could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
				}

				if (ok == true)
				{
					if (cmd != null) cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RenameTableAbsenceUpd44(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);

			}
			catch (Exception ex)
			{
				ok = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RenameTableAbsenceUpd44(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::RenameTableAbsenceUpd44(OleDbConnection, OleDbTransaction):\n" + ex.Message);
			}
			return ok;
		}

		/// <summary>
		/// Adds the TEXT(50) columns vorderachse and hinterachse to T_Reifen, the second only if
		/// the first was added. It then sets both to the empty string in every existing row, so
		/// those rows hold '' rather than null.
		/// </summary>
		private bool HandleReifenTableUpd43(OleDbConnection conn, OleDbTransaction trans)
		{
			bool ok = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenTableUpd43(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				string cmdStr = "ALTER TABLE T_Reifen ADD COLUMN vorderachse TEXT(50);";

				// On a failed first ALTER the second is never tried and the method returns false.
				if (ExecuteQuery(cmd, cmdStr) == true)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenTableUpd43(OleDbConnection, OleDbTransaction)::In the Table 'T_Reifen' the new column 'vorderachse' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

					cmdStr = "ALTER TABLE T_Reifen ADD COLUMN hinterachse TEXT(50);";

					if (ExecuteQuery(cmd, cmdStr) == true)
					{
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenTableUpd43(OleDbConnection, OleDbTransaction)::In the Table 'T_Reifen' the new column 'hinterachse' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

						//UPDATE
						cmd.CommandText = "UPDATE T_Reifen SET vorderachse=@vorderachse, hinterachse=@hinterachse";
						cmd.Parameters.Clear();
						// Both values are empty strings, bound in the order vorderachse,
						// hinterachse, matching the placeholder order in the SQL.
						cmd.Parameters.Add(new OleDbParameter("@vorderachse", ""));
						cmd.Parameters.Add(new OleDbParameter("@hinterachse", ""));
						cmd.ExecuteNonQuery();

						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenTableUpd43(OleDbConnection, OleDbTransaction)::In the Table 'T_Reifen' the values of new fields successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

						ok = true;
					}
					else
						ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenTableUpd43(OleDbConnection, OleDbTransaction)::Column 'hinterachse' could not be created in the table T_Reifen!", ClsGlobal.COMPONENT_VERLOG_LIB);
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenTableUpd43(OleDbConnection, OleDbTransaction)::Column 'vorderachse' could not be created in the table T_Reifen!", ClsGlobal.COMPONENT_VERLOG_LIB);

				if (ok == true)
				{
					if (cmd != null) cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenTableUpd43(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);

			}
			catch (Exception ex)
			{
				ok = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenTableUpd43(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::HandleReifenTableUpd43(OleDbConnection, OleDbTransaction):\n" + ex.Message);
			}
			return ok;
		}

		/// <summary>
		/// Adds supplierDeliverynoteNr (TEXT(50)) and isProductRetourDoc (YESNO) to T_ProductOrder,
		/// then sets every existing row to an empty string and false. As in the other steps, a
		/// failed second ALTER leaves the first column in place within the transaction and returns
		/// false without running the UPDATE.
		/// </summary>
		private bool HandleTableProductOrderUpd42(OleDbConnection conn, OleDbTransaction trans)
		{
			bool ok = false;
			OleDbCommand cmd = new OleDbCommand();

			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableProductOrderUpd42(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				string cmdStr = "ALTER TABLE T_ProductOrder ADD COLUMN supplierDeliverynoteNr TEXT(50);";

				if (ExecuteQuery(cmd, cmdStr) == true)
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableProductOrderUpd42(OleDbConnection, OleDbTransaction)::In the Table 'T_ProductOrder' the new column 'supplierDeliverynoteNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

					cmdStr = "ALTER TABLE T_ProductOrder ADD COLUMN isProductRetourDoc YESNO;";

					if (ExecuteQuery(cmd, cmdStr) == true)
					{
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableProductOrderUpd42(OleDbConnection, OleDbTransaction)::In the Table 'T_ProductOrder' the new column 'isProductRetourDoc' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

						//UPDATE
						cmd.CommandText = "UPDATE T_ProductOrder SET supplierDeliverynoteNr=@supplierDeliverynoteNr, isProductRetourDoc=@isProductRetourDoc";
						// Cleared so the command carries only the two parameters added next; OleDb
						// assigns them to the placeholders by position.
						cmd.Parameters.Clear();
						cmd.Parameters.Add(new OleDbParameter("@supplierDeliverynoteNr", ""));
						cmd.Parameters.Add(new OleDbParameter("@isProductRetourDoc", false));
						// Without a WHERE clause all rows receive the defaults; an empty table
						// affects nothing and still counts as success.
						cmd.ExecuteNonQuery();

						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableProductOrderUpd42(OleDbConnection, OleDbTransaction)::In the Table 'T_ProductOrder' the values of new field 'supplierDeliverynoteNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableProductOrderUpd42(OleDbConnection, OleDbTransaction)::In the Table 'T_ProductOrder' the values of new field 'isProductRetourDoc' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

						ok = true;
					}
					else
						ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableProductOrderUpd42(OleDbConnection, OleDbTransaction)::Column 'isProductRetourDoc' could not be created in the table T_ProductOrder!", ClsGlobal.COMPONENT_VERLOG_LIB);
				}
				else
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableProductOrderUpd42(OleDbConnection, OleDbTransaction)::Column 'supplierDeliverynoteNr' could not be created in the table T_ProductOrder!", ClsGlobal.COMPONENT_VERLOG_LIB);

				if (ok == true)
				{
					if (cmd != null) cmd.Dispose();
				}

				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableProductOrderUpd42(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);

			}
			catch (Exception ex)
			{
				// Reset so that an exception thrown after ok became true, for example by a later
				// log call, still yields false.
				ok = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableProductOrderUpd42(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableProductOrderUpd42(OleDbConnection, OleDbTransaction):\n" + ex.Message);
			}
			return ok;
		}
		#endregion
	}
}
