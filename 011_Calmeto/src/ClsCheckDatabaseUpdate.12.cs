/*
 * Applies the update-41 schema step inside a connection and transaction passed in by the caller.
 * It adds new columns to T_ReifenEinlagerung, T_Reifen, T_Felgen and T_RegieReports, and writes a
 * fixed starting value into each new column for every existing row. It then calls further Upd41
 * helpers in a fixed order. Each step runs only after the one before it reports success, so the
 * first failure stops the chain, logs which step failed, and makes the method return false. Every
 * command is bound to the same transaction, so all changes made here are kept or undone together
 * with that transaction.
 */
using System;
using JetOleDb;

namespace Calmeto
{
	public partial class ClsCheckDatabaseUpdate
	{
		/// <summary>
		/// Returns true only when all twelve column additions, the three default-value UPDATEs and
		/// all six follow-up helper calls succeed. A step that reports false is logged with
		/// LOG_ERR, and every later step is skipped. An exception thrown anywhere in the chain also
		/// ends with false, and additionally shows a MessageBox.
		/// </summary>
		private bool HandleReifenEinlagerungTableUpd41(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			// This single command object is reused for every statement below. Its Connection and
			// Transaction are set once and it is handed to ExecuteQuery with each ALTER statement,
			// so all of them run in the caller's transaction.
			OleDbCommand oleDbCommand = new OleDbCommand();
			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
				oleDbCommand.Connection = conn;
				oleDbCommand.Transaction = trans;
				// The ALTER statements run before the UPDATE further down, because that UPDATE
				// names every one of these columns. If any addition fails, the whole method
				// returns false before any data is touched.
				string sql = "ALTER TABLE T_ReifenEinlagerung ADD COLUMN kennzeichen TEXT(15);";
				if (ExecuteQuery(oleDbCommand, sql))
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the new column 'kennzeichen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
					sql = "ALTER TABLE T_ReifenEinlagerung ADD COLUMN kundenname TEXT(255);";
					if (ExecuteQuery(oleDbCommand, sql))
					{
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the new column 'kundenname' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
						sql = "ALTER TABLE T_ReifenEinlagerung ADD COLUMN ort TEXT(100);";
						if (ExecuteQuery(oleDbCommand, sql))
						{
							ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the new column 'ort' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
							sql = "ALTER TABLE T_ReifenEinlagerung ADD COLUMN reifenHerstellerName TEXT(100);";
							if (ExecuteQuery(oleDbCommand, sql))
							{
								ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the new column 'reifenHerstellerName' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
								sql = "ALTER TABLE T_ReifenEinlagerung ADD COLUMN anzahlReifenGesamt INT;";
								if (ExecuteQuery(oleDbCommand, sql))
								{
									ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the new column 'anzahlReifenGesamt' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
									sql = "ALTER TABLE T_ReifenEinlagerung ADD COLUMN profilTiefeVorneLinks DOUBLE;";
									if (ExecuteQuery(oleDbCommand, sql))
									{
										ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the new column 'profilTiefeVorneLinks' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
										sql = "ALTER TABLE T_ReifenEinlagerung ADD COLUMN profilTiefeVorneRechts DOUBLE;";
										if (ExecuteQuery(oleDbCommand, sql))
										{
											ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the new column 'profilTiefeVorneRechts' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
											sql = "ALTER TABLE T_ReifenEinlagerung ADD COLUMN profilTiefeHintenLinks DOUBLE;";
											if (ExecuteQuery(oleDbCommand, sql))
											{
												ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the new column 'profilTiefeHintenLinks' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
												sql = "ALTER TABLE T_ReifenEinlagerung ADD COLUMN profilTiefeHintenRechts DOUBLE;";
												if (ExecuteQuery(oleDbCommand, sql))
												{
													ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the new column 'profilTiefeHintenRechts' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
													sql = "ALTER TABLE T_ReifenEinlagerung ADD COLUMN isSommerReifenInUse YESNO;";
													if (ExecuteQuery(oleDbCommand, sql))
													{
														ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the new column 'isSommerReifenInUse' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
														// T_Reifen and T_Felgen each get their own
														// isSommerReifen column, separate from the
														// isSommerReifenInUse column added to
														// T_ReifenEinlagerung just above.
														sql = "ALTER TABLE T_Reifen ADD COLUMN isSommerReifen YESNO;";
														if (ExecuteQuery(oleDbCommand, sql))
														{
															ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_Reifen' the new column 'isSommerReifen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
															sql = "ALTER TABLE T_Felgen ADD COLUMN isSommerReifen YESNO;";
															if (ExecuteQuery(oleDbCommand, sql))
															{
																ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_Felgen' the new column 'isSommerReifen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
																// The UPDATE has no WHERE clause, so every existing
																// T_ReifenEinlagerung row receives the same starting
																// values. These are empty text, 0 for
																// anzahlReifenGesamt, 0.0 for the four profile
																// depths and false for isSommerReifenInUse. The
																// parameters are added below in the same order as
																// the placeholders appear in the SET list.
																oleDbCommand.CommandText = "UPDATE T_ReifenEinlagerung SET kennzeichen=@kennzeichen, kundenname=@kundenname, ort=@ort, reifenHerstellerName=@reifenHerstellerName, anzahlReifenGesamt=@anzahlReifenGesamt, profilTiefeVorneLinks=@profilTiefeVorneLinks, profilTiefeVorneRechts=@profilTiefeVorneRechts, profilTiefeHintenLinks=@profilTiefeHintenLinks, profilTiefeHintenRechts=@profilTiefeHintenRechts, isSommerReifenInUse=@isSommerReifenInUse";
																// Clear drops any parameters left on the shared
																// command by earlier use, so only the ten added
																// below are bound to this statement.
																oleDbCommand.Parameters.Clear();
																oleDbCommand.Parameters.Add(new OleDbParameter("@kennzeichen", ""));
																oleDbCommand.Parameters.Add(new OleDbParameter("@kundenname", ""));
																oleDbCommand.Parameters.Add(new OleDbParameter("@ort", ""));
																oleDbCommand.Parameters.Add(new OleDbParameter("@reifenHerstellerName", ""));
																// The numeric parameters are built with an explicit
																// OleDbType (Integer and Double) to match the INT
																// and DOUBLE columns. The text and boolean
																// parameters take their type from the value passed
																// in.
																OleDbParameter oleDbParameter = new OleDbParameter("@anzahlReifenGesamt", OleDbType.Integer);
																oleDbParameter.Value = 0;
																oleDbCommand.Parameters.Add(oleDbParameter);
																oleDbParameter = new OleDbParameter("@profilTiefeVorneLinks", OleDbType.Double);
																oleDbParameter.Value = 0.0;
																oleDbCommand.Parameters.Add(oleDbParameter);
																oleDbParameter = new OleDbParameter("@profilTiefeVorneRechts", OleDbType.Double);
																oleDbParameter.Value = 0.0;
																oleDbCommand.Parameters.Add(oleDbParameter);
																oleDbParameter = new OleDbParameter("@profilTiefeHintenLinks", OleDbType.Double);
																oleDbParameter.Value = 0.0;
																oleDbCommand.Parameters.Add(oleDbParameter);
																oleDbParameter = new OleDbParameter("@profilTiefeHintenRechts", OleDbType.Double);
																oleDbParameter.Value = 0.0;
																oleDbCommand.Parameters.Add(oleDbParameter);
																oleDbCommand.Parameters.Add(new OleDbParameter("@isSommerReifenInUse", false));
																oleDbCommand.ExecuteNonQuery();
																ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the values of new fields successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
																// Every T_Reifen row is marked true, since there is
																// again no WHERE clause. The one parameter added
																// below is the only value supplied for the
																// statement's single placeholder.
																oleDbCommand.CommandText = "UPDATE T_Reifen SET isSommerReifen=@isSommerReifenInUse";
																oleDbCommand.Parameters.Clear();
																oleDbCommand.Parameters.Add(new OleDbParameter("@isSommerReifen", true));
																oleDbCommand.ExecuteNonQuery();
																ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_Reifen' the value of new field successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
																// Same as the T_Reifen step: every existing T_Felgen
																// row gets isSommerReifen set to true through the
																// one parameter added below.
																oleDbCommand.CommandText = "UPDATE T_Felgen SET isSommerReifen=@isSommerReifenInUse";
																oleDbCommand.Parameters.Clear();
																oleDbCommand.Parameters.Add(new OleDbParameter("@isSommerReifen", true));
																oleDbCommand.ExecuteNonQuery();
																ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_Felgen' the value of new field successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
																// The starting values are now in place. The helpers
																// below run in this fixed order, each only if the
																// previous returned true. When
																// CreateReifenWinterRecordsUpd41 runs, every
																// existing T_Reifen and T_Felgen row already carries
																// isSommerReifen = true.
																ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the values of the new fields will be updated to the real values...", ClsGlobal.COMPONENT_VERLOG_LIB);
																if (UpdateFieldIsSommerReifenInUseUpd41(conn, trans))
																{
																	ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the values of new field 'isSommerReifenInUse' successfully updated to the real values...", ClsGlobal.COMPONENT_VERLOG_LIB);
																	if (UpdateFieldKennzeichenUpd41(conn, trans))
																	{
																		ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the values of new field 'kennzeichen' successfully updated to the real values...", ClsGlobal.COMPONENT_VERLOG_LIB);
																		if (UpdateCustomerFieldsUpd41(conn, trans))
																		{
																			ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the values of the new fields 'kundenname' and 'ort' successfully updated to the real values...", ClsGlobal.COMPONENT_VERLOG_LIB);
																			if (UpdateReifenFieldsUpd41(conn, trans))
																			{
																				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_ReifenEinlagerung' the values of the new fields successfully updated to the real values...", ClsGlobal.COMPONENT_VERLOG_LIB);
																				if (CreateReifenWinterRecordsUpd41(conn, trans))
																				{
																					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Tables 'T_Reifen' and 'T_Felgen' new records for winter reifen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
																					// UpdateRegieReportsTableUpd41 is the last link in
																					// the chain. A failure while changing T_RegieReports
																					// therefore makes this whole method return false,
																					// even though every T_ReifenEinlagerung step before
																					// it succeeded.
																					if (UpdateRegieReportsTableUpd41(conn, trans))
																					{
																						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_RegieReports' new columns 'KW' and 'Date' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
																						// This is the only place flag becomes true, so the
																						// method reports success only when every nested step
																						// has passed.
																						flag = true;
																					}
																					else
																					{
																						ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::New columns 'KW' and 'Date' could not be created in the table T_RegieReports! Failed", ClsGlobal.COMPONENT_VERLOG_LIB);
																					}
																				}
																				else
																				{
																					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::'Reifen' and 'Felgen' records could not be created! Failed", ClsGlobal.COMPONENT_VERLOG_LIB);
																				}
																			}
																			else
																			{
																				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Reifen fields could not be updated to the real values! Failed", ClsGlobal.COMPONENT_VERLOG_LIB);
																			}
																		}
																		else
																		{
																			ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'kundenname' and 'ort' could not be updated to the real values! Failed", ClsGlobal.COMPONENT_VERLOG_LIB);
																		}
																	}
																	else
																	{
																		ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'kennzeichen' could not be updated to the real values! Failed", ClsGlobal.COMPONENT_VERLOG_LIB);
																	}
																}
																else
																{
																	ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'IsSommerReifenInUse' could not be updated to the real values! Failed", ClsGlobal.COMPONENT_VERLOG_LIB);
																}
															}
															else
															{
																ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'isSommerReifen' could not be created in the table T_Felgen!", ClsGlobal.COMPONENT_VERLOG_LIB);
															}
														}
														else
														{
															ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'isSommerReifen' could not be created in the table T_Reifen!", ClsGlobal.COMPONENT_VERLOG_LIB);
														}
													}
													else
													{
														ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'isSommerReifenInUse' could not be created in the table T_ReifenEinlagerung!", ClsGlobal.COMPONENT_VERLOG_LIB);
													}
												}
												else
												{
													ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'profilTiefeHintenRechts' could not be created in the table T_ReifenEinlagerung!", ClsGlobal.COMPONENT_VERLOG_LIB);
												}
											}
											else
											{
												ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'profilTiefeHintenLinks' could not be created in the table T_ReifenEinlagerung!", ClsGlobal.COMPONENT_VERLOG_LIB);
											}
										}
										else
										{
											ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'profilTiefeVorneRechts' could not be created in the table T_ReifenEinlagerung!", ClsGlobal.COMPONENT_VERLOG_LIB);
										}
									}
									else
									{
										ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'profilTiefeVorneLinks' could not be created in the table T_ReifenEinlagerung!", ClsGlobal.COMPONENT_VERLOG_LIB);
									}
								}
								else
								{
									ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'anzahlReifenGesamt' could not be created in the table T_ReifenEinlagerung!", ClsGlobal.COMPONENT_VERLOG_LIB);
								}
							}
							else
							{
								ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'reifenHerstellerName' could not be created in the table T_ReifenEinlagerung!", ClsGlobal.COMPONENT_VERLOG_LIB);
							}
						}
						else
						{
							ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'ort' could not be created in the table T_ReifenEinlagerung!", ClsGlobal.COMPONENT_VERLOG_LIB);
						}
					}
					else
					{
						ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'kundenname' could not be created in the table T_ReifenEinlagerung!", ClsGlobal.COMPONENT_VERLOG_LIB);
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::Column 'kennzeichen' could not be created in the table T_ReifenEinlagerung!", ClsGlobal.COMPONENT_VERLOG_LIB);
				}
				if (flag && oleDbCommand != null)
				{
					oleDbCommand.Dispose();
				}
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception ex)
			{
				// Forcing flag back to false means an exception after success was recorded still
				// yields false. The full exception text is logged, and the message is shown in a
				// modal MessageBox that blocks until the user closes it.
				flag = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleReifenEinlagerungTableUpd41(OleDbConnection, OleDbTransaction):\n" + ex.Message);
			}
			// The caller receives the result and must decide what to do with the shared
			// transaction; nothing here commits or rolls it back.
			return flag;
		}

		/// <summary>
		/// Adds second_KW as TEXT(5) and then second_date as DATE to T_RegieReports, then sets both
		/// columns on every existing row. It returns true only if both ALTERs and the UPDATE
		/// succeed. It uses its own command object, bound to the same connection and transaction as
		/// the caller's.
		/// </summary>
		private bool UpdateRegieReportsTableUpd41(OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			OleDbCommand oleDbCommand = new OleDbCommand();
			try
			{
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateRegieReportsTableUpd41(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
				oleDbCommand.Connection = conn;
				oleDbCommand.Transaction = trans;
				string sql = "ALTER TABLE T_RegieReports ADD COLUMN second_KW TEXT(5);";
				if (ExecuteQuery(oleDbCommand, sql))
				{
					ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateRegieReportsTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_RegieReports' the new column 'second_KW' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
					// second_date is added only after second_KW succeeded, so a failure on the
					// first column leaves the second untouched and returns false.
					sql = "ALTER TABLE T_RegieReports ADD COLUMN second_date DATE;";
					if (ExecuteQuery(oleDbCommand, sql))
					{
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateRegieReportsTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_RegieReports' the new column 'second_date' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
						// Without a WHERE clause every T_RegieReports row is updated. The two
						// parameters follow the placeholder order: empty text for second_KW, then
						// the date value.
						oleDbCommand.CommandText = "UPDATE T_RegieReports SET second_KW=@second_KW, second_date=@second_date";
						oleDbCommand.Parameters.Clear();
						oleDbCommand.Parameters.Add(new OleDbParameter("@second_KW", ""));
						OleDbParameter oleDbParameter = new OleDbParameter("@second_date", OleDbType.Date);
						// DateTime.MinValue, the smallest value DateTime can hold, is written as
						// the starting value of second_date for every row. It is passed with an
						// explicit OleDbType.Date to match the DATE column.
						oleDbParameter.Value = DateTime.MinValue;
						oleDbCommand.Parameters.Add(oleDbParameter);
						oleDbCommand.ExecuteNonQuery();
						ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateRegieReportsTableUpd41(OleDbConnection, OleDbTransaction)::In the Table 'T_RegieReports' the values of new fields 'second_KW' and 'second_date' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
						flag = true;
					}
					else
					{
						ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateRegieReportsTableUpd41(OleDbConnection, OleDbTransaction)::Column 'second_date' could not be created in the table T_RegieReports!", ClsGlobal.COMPONENT_VERLOG_LIB);
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateRegieReportsTableUpd41(OleDbConnection, OleDbTransaction)::Column 'second_KW' could not be created in the table T_RegieReports!", ClsGlobal.COMPONENT_VERLOG_LIB);
				}
				if (flag && oleDbCommand != null)
				{
					oleDbCommand.Dispose();
				}
				ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateRegieReportsTableUpd41(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			catch (Exception ex)
			{
				// As in the calling method, any exception yields false, is logged in full and is
				// shown in a modal MessageBox.
				flag = false;
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateRegieReportsTableUpd41(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::UpdateRegieReportsTableUpd41(OleDbConnection, OleDbTransaction):\n" + ex.Message);
			}
			return flag;
		}

		/// <summary>
		/// For one reifenEinlagerungNr, reads every matching T_Felgen row and inserts a copy of
		/// each, with isSommerReifen set from the argument. For example, two matching rows produce
		/// two new rows with the same rim data and the given flag. With no matching rows nothing is
		/// inserted and the method still returns true.
		/// </summary>
		private bool CreateFelgenWinterRecordsUpd41(long reifenEinlagerungNr, bool isSommerReifen, OleDbConnection conn, OleDbTransaction trans)
		{
			bool flag = false;
			try
			{
				// The WHERE clause restricts the result to rows with exactly the requested number,
				// so every row the loop sees shares that value.
				string cmdText = "SELECT * FROM T_Felgen WHERE reifenEinlagerungNr=@reifenEinlagerungNr ORDER BY reifenEinlagerungNr DESC";
				OleDbCommand oleDbCommand = new OleDbCommand(cmdText, conn);
				oleDbCommand.Transaction = trans;
				// The number is passed as a parameter, not concatenated into the SQL text.
				oleDbCommand.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenEinlagerungNr));
				// The reader stays open while the INSERTs below run on the same connection and
				// transaction, and it is closed only after the loop ends.
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				while (oleDbDataReader.Read())
				{
					// Rows whose reifenEinlagerungNr is null are skipped without inserting
					// anything.
					if (!(oleDbDataReader["reifenEinlagerungNr"] == DBNull.Value))
					{
						// Each boolean column is read by converting it to a string and parsing it
						// back. A null column becomes an empty string, which bool.Parse rejects
						// with a FormatException. The catch then returns false, and any copies
						// inserted for earlier rows remain in the transaction.
						bool value = bool.Parse(oleDbDataReader["stahlFelgen"].ToString());
						bool value2 = bool.Parse(oleDbDataReader["aluFelgen"].ToString());
						string value3 = oleDbDataReader["bezeichnung"].ToString();
						// groesse takes the same string round trip. ToString and double.Parse both
						// use the current culture, so the decimal separator matches. A null value
						// throws here just as it does for the booleans.
						double value4 = double.Parse(oleDbDataReader["groesse"].ToString());
						bool value5 = bool.Parse(oleDbDataReader["radSchraubenBeimKunden"].ToString());
						bool value6 = bool.Parse(oleDbDataReader["radSchraubenEingelagert"].ToString());
						bool value7 = bool.Parse(oleDbDataReader["radSchraubenAmFahrzeug"].ToString());
						// A separate command is created for each copied row, so the reader's
						// command is not reused while the reader is still open.
						OleDbCommand oleDbCommand2 = new OleDbCommand();
						oleDbCommand2.Connection = conn;
						oleDbCommand2.Transaction = trans;
						// Only these nine columns are written on the new row. Every value except
						// isSommerReifen comes from the source row or from the method's arguments.
						string commandText = "INSERT INTO T_Felgen (reifenEinlagerungNr, stahlFelgen, aluFelgen, bezeichnung, groesse, radSchraubenBeimKunden, radSchraubenEingelagert, radSchraubenAmFahrzeug, isSommerReifen) VALUES (@reifenEinlagerungNr, @stahlFelgen, @aluFelgen, @bezeichnung, @groesse, @radSchraubenBeimKunden, @radSchraubenEingelagert, @radSchraubenAmFahrzeug, @isSommerReifen)";
						oleDbCommand2.CommandText = commandText;
						oleDbCommand2.Parameters.Clear();
						// Taken from the argument, which by the WHERE clause equals the source
						// row's value, so each copy stays under the same reifenEinlagerungNr.
						oleDbCommand2.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenEinlagerungNr));
						oleDbCommand2.Parameters.Add(new OleDbParameter("@stahlFelgen", value));
						oleDbCommand2.Parameters.Add(new OleDbParameter("@aluFelgen", value2));
						oleDbCommand2.Parameters.Add(new OleDbParameter("@bezeichnung", value3));
						// groesse is bound with an explicit OleDbType.Double so the parsed number
						// is sent as a double.
						OleDbParameter oleDbParameter = new OleDbParameter("@groesse", OleDbType.Double);
						oleDbParameter.Value = value4;
						oleDbCommand2.Parameters.Add(oleDbParameter);
						oleDbCommand2.Parameters.Add(new OleDbParameter("@radSchraubenBeimKunden", value5));
						oleDbCommand2.Parameters.Add(new OleDbParameter("@radSchraubenEingelagert", value6));
						oleDbCommand2.Parameters.Add(new OleDbParameter("@radSchraubenAmFahrzeug", value7));
						// isSommerReifen is the one column not copied from the source row; the
						// source's own value is never read.
						oleDbCommand2.Parameters.Add(new OleDbParameter("@isSommerReifen", isSommerReifen));
						oleDbCommand2.ExecuteNonQuery();
						if (oleDbCommand2 != null)
						{
							oleDbCommand2.Dispose();
						}
					}
				}
				// flag is set once the loop has finished, whether it inserted any rows or none.
				flag = true;
				oleDbDataReader.Close();
				oleDbDataReader.Dispose();
				oleDbCommand.Dispose();
			}
			catch (Exception ex)
			{
				flag = false;
				// Failures are logged and shown in a modal MessageBox, and the method returns
				// false.
				ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateReifenWinterRecordsUpd41(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::CreateReifenWinterRecordsUpd41(OleDbConnection, OleDbTransaction):\n" + ex.Message);
			}
			return flag;
		}
	}
}
