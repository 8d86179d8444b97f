/*
 * Models one booked block of working time for an employee and maps it to and from the
 * T_WorkingHours table through OLE DB commands. Rows come in through the reader constructor, which
 * calls SetProperties and passes the connection on so the related employee and customer can be
 * loaded. HandleSave is the main write path. It recomputes balance and surcharge values, checks
 * for an open illness interval and for overlapping bookings, then inserts or updates the row and
 * adjusts the employee's balance, all inside one transaction. Several database methods come in
 * pairs: one opens its own connection from a connection string, and the other uses a caller's
 * connection and transaction so it can join such a unit of work.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Instances serve both as data holders and as service objects. Save and Update write this
    /// object's own fields, while HandleSave, Delete, Exist, IsPeriodBlocked and GetAllWorkingHours
    /// work only on their arguments.
    /// </summary>
    public class WorkingHours
    {
		#region PRIVATE MEMBERS
		/// <summary>
		/// Primary key of the row. The parameterless constructor sets -1 for an unsaved entry, and
		/// a successful Save replaces it with the identity value the database assigned. Update,
		/// Delete and Exist reject values of zero or below.
		/// </summary>
		private long			workingHoursNr;
		/// <summary>
		/// Save and Update write this employee's AutoEmployeeNr into employeeNr. HandleSave uses
		/// EmployeeNr for the illness check and AutoEmployeeNr for the overlap check.
		/// </summary>
		private ClsEmployee		employee;
		private String			jobDescription;
		/// <summary>
		/// Full date and time values. HandleSave compares only their calendar-day parts, and
		/// DateTime.MinValue is the value of an entry that was never filled.
		/// </summary>
		private DateTime		startTime, endTime;
		/// <summary>
		/// Hour quantities. In HandleSave, dailyWorkingTime comes from the employee for the start
		/// weekday, balanceHours is countOfHours minus that target, and additionalFeeHours is
		/// countOfHours scaled by additionalFeePercent. The getters of the last four round to two
		/// decimals, while Save and Update write these raw fields.
		/// </summary>
		private double			dailyWorkingTime, countOfHours, balanceHours, additionalFeePercent, additionalFeeHours;
		/// <summary>
		/// Holds an empty ClsCustomer when the row has no customer number or one of zero or below.
		/// Its CustomerNr is what gets written to customerNr.
		/// </summary>
		private ClsCustomer		customer;
		/// <summary>
		/// HandleSave refuses entries whose value is "UR" or "KR". A null column is read as an
		/// empty string.
		/// </summary>
		private String			bookingOperation;
		#endregion
		#region CONSTRUCTORS
		/// <summary>
		/// Builds an unsaved entry: key -1, MinValue times, zero hours, empty strings, and new
		/// empty employee and customer objects, so property chains such as Employee.AutoEmployeeNr
		/// can be followed right away.
		/// </summary>
		public WorkingHours()
		{
			workingHoursNr		= -1;
			employee			= new ClsEmployee();
			startTime			= DateTime.MinValue;
			endTime				= DateTime.MinValue;
			jobDescription		= "";
			dailyWorkingTime	= 0;
			countOfHours		= 0;
			balanceHours		= 0;
			additionalFeePercent= 0;
			additionalFeeHours	= 0;
			customer			= new ClsCustomer();
			bookingOperation	= "";
		}
		/// <summary>
		/// Fills the object from the reader's current row. SetProperties catches its own errors, so
		/// a bad row does not throw here. Instead, fields it had not reached yet stay at their type
		/// defaults (0, null, MinValue), not at the values the parameterless constructor would set.
		/// </summary>
		public WorkingHours(OleDbDataReader sqlReader, OleDbConnection conn)
		{
			try
			{
				SetProperties(sqlReader, conn);
			}
			catch(Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::WorkingHours(OleDbDataReader):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
		}
		/// <summary>
		/// Copies another entry field by field, building new ClsEmployee and ClsCustomer instances
		/// from the source's. Values are read through the properties, so the four rounded hour
		/// values arrive rounded: a source countOfHours of 7.456 becomes 7.46 in the copy. A null
		/// source throws inside the try and is only logged.
		/// </summary>
		public WorkingHours(WorkingHours workingHours)
		{
			try
			{
				workingHoursNr = workingHours.WorkingHoursNr; 
				employee = new ClsEmployee(workingHours.Employee);
				startTime = workingHours.StartTime;
				endTime = workingHours.EndTime;
				jobDescription = workingHours.JobDescription;
				dailyWorkingTime = workingHours.DailyWorkingTime;
				countOfHours = workingHours.CountOfHours;
				balanceHours = workingHours.BalanceHours;
				additionalFeePercent = workingHours.AdditionalFeePercent;
				additionalFeeHours = workingHours.AdditionalFeeHours;
				customer = new ClsCustomer(workingHours.Customer);
				bookingOperation = workingHours.BookingOperation;
			}
			catch(Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::WorkingHours(WorkingHours):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
		}
		#endregion

		#region PRIVATE METHODS
		/// <summary>
		/// Method is used to fill properties of this class.
		/// </summary>
		/// <param name="sqlReader">OleDbDataReader with prepared result</param>
		private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
		{
			try
			{
				// Each column is read by name and parsed from its string form, so number and date
				// formats follow the current culture. The key, both times and the five hour
				// columns have no DBNull check. A DBNull there turns into an empty string that
				// Parse rejects, the catch below logs it, and the fields after it are not
				// assigned.
				workingHoursNr = Int64.Parse(sqlReader["workingHoursNr"].ToString());
				// A null employeeNr gives an empty employee instead of a database lookup.
				if(sqlReader["employeeNr"] != System.DBNull.Value)
					employee = new ClsEmployee(Int64.Parse(sqlReader["employeeNr"].ToString()), conn);
				else
					employee		= new ClsEmployee();
				startTime			= DateTime.Parse(sqlReader["startTime"].ToString());
				endTime				= DateTime.Parse(sqlReader["endTime"].ToString());
				// Nullable text columns become empty strings, so later code can call string
				// methods such as Equals on them without a null check.
				if(sqlReader["jobDescription"] != System.DBNull.Value)
					jobDescription = sqlReader["jobDescription"].ToString();
				else
					jobDescription = "";
				balanceHours		= Double.Parse(sqlReader["balanceHours"].ToString());
				countOfHours		= Double.Parse(sqlReader["countOfHours"].ToString());
				dailyWorkingTime	= Double.Parse(sqlReader["dailyWorkingTime"].ToString());
				additionalFeePercent= Double.Parse(sqlReader["additionalFeePercent"].ToString());
				additionalFeeHours	= Double.Parse(sqlReader["additionalFeeHours"].ToString());
				// The customer is loaded only when the number is present and above zero. Both a
				// null number and one of 0 or below give an empty ClsCustomer.
				if (sqlReader["customerNr"] != System.DBNull.Value)
				{
					long customerNr = Int64.Parse(sqlReader["customerNr"].ToString());
					if (customerNr > 0)
						customer = new ClsCustomer(Int64.Parse(sqlReader["customerNr"].ToString()), conn);
					else
                        customer = new ClsCustomer();
				}
				else
					customer = new ClsCustomer();
				if(sqlReader["bookingOperation"] != System.DBNull.Value)
					bookingOperation = sqlReader["bookingOperation"].ToString();
				else
					bookingOperation = "";

			}
			catch(Exception e)
			{
				ClsLog.Instance.LOG_ERR("ClsEmployee::SetMembers(OleDbDataReader):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
		}
		#endregion

		#region PUBLIC PROPERTIES
		public long WorkingHoursNr
		{ 
			get {return this.workingHoursNr;} 
			set {this.workingHoursNr = value;}
		}
		public ClsEmployee Employee
		{ 
			get {return this.employee;} 
			set {this.employee = value;}
		}
		public DateTime StartTime
		{
			get{return this.startTime;}
			set{this.startTime = value;}
		}
		public DateTime EndTime
		{
			get{return this.endTime;}
			set{this.endTime = value;}
		}
		public String JobDescription
		{ 
			get {return this.jobDescription;} 
			set {this.jobDescription = value;}
		}
		public double DailyWorkingTime
		{ 
			get {return this.dailyWorkingTime;} 
			set {this.dailyWorkingTime = value;}
		}
		/// <summary>
		/// Returns the stored value rounded to two decimals, while the setter stores it unrounded.
		/// Setting 8.333 reads back 8.33, but Save still writes 8.333. HandleSave works only
		/// through these properties, so its balance and surcharge arithmetic uses the rounded
		/// values.
		/// </summary>
		public double CountOfHours
		{ 
			get {return Math.Round(this.countOfHours, 2);} 
			set {this.countOfHours = value;}
		}
		public double BalanceHours
		{ 
			get {return Math.Round(this.balanceHours, 2);} 
			set {this.balanceHours = value;}
		}
		public double AdditionalFeePercent
		{ 
			get {return Math.Round(this.additionalFeePercent, 2);} 
			set {this.additionalFeePercent = value;}
		}
		public double AdditionalFeeHours
		{ 
			get {return Math.Round(this.additionalFeeHours, 2);} 
			set {this.additionalFeeHours = value;}
		}
		public ClsCustomer Customer
		{
			get { return this.customer; }
			set { this.customer = value; }
		}
		public String BookingOperation
		{ 
			get {return this.bookingOperation;} 
			set {this.bookingOperation = value;}
		}

		#endregion
		#region PUBLIC METHODS
		/// <summary>
		/// Validates and stores the given entry, not this instance. Returns true only when every
		/// database step succeeded and the commit ran. On failure, message receives a localized
		/// text; on success it is left as passed in. isBlocked is only ever set to true, when an
		/// overlapping booking stops an insert, so otherwise it keeps the caller's value.
		/// </summary>
		public bool HandleSave(WorkingHours workingHours, ref string message, ref bool isBlocked)
		{
			bool success = false;
			
			try
			{
				ClsUtil util = new ClsUtil();
				// Captured before the recalculation below, from the balance and surcharge hours
				// the entry carries when passed in. For example, BalanceHours 1.5 plus
				// AdditionalFeeHours 0.5 gives 2.0. The update branch books this sum out of the
				// employee balance.
				double balanceWithAdditionalFee = workingHours.AdditionalFeeHours + workingHours.BalanceHours; 

				// Entries whose BookingOperation is "UR" or "KR" are refused with the
				// vacation-and-illness message and logged at level 3, without opening a
				// connection. Any other value, including an empty one, proceeds.
				if (!workingHours.BookingOperation.Equals("UR") && !workingHours.BookingOperation.Equals("KR"))
            {
					StaffIllnessEntry staffIllnessEntry = new StaffIllnessEntry();
					OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
					// A null connection from GetConnection skips all checks and writes and reports
					// an invalid connection object.
					if (conn != null)
					{
						// All reads and writes below run in this one transaction. The row write
						// and the balance changes are therefore committed or rolled back together
						// at the end.
						OleDbTransaction trans = conn.BeginTransaction();
						// No hours are booked while ExistOpenInterval reports an open illness
						// interval for the employee's EmployeeNr. That path writes nothing, sets
						// the message and ends in a rollback.
						if (!staffIllnessEntry.ExistOpenInterval(workingHours.Employee.EmployeeNr, conn, trans))
						{
							// Only entries that start and end on the same calendar day get a new
							// daily target, balance and surcharge. Entries spanning several days
							// get a surcharge of zero but keep the DailyWorkingTime and
							// BalanceHours they arrived with.
							if (workingHours.StartTime.Year == workingHours.EndTime.Year && workingHours.StartTime.Month == workingHours.EndTime.Month && workingHours.StartTime.Day == workingHours.EndTime.Day)
							{
								// The balance is hours worked minus the weekday target. For 9.5
								// hours against 8, the balance is 1.5. For 6 hours against 8, it
								// is (8 - 6) * -1 = -2. Equal values reach the else branch and
								// give 0.
								workingHours.DailyWorkingTime = workingHours.Employee.GetDailyWorkingTime(workingHours.StartTime.DayOfWeek);
								if (workingHours.CountOfHours > workingHours.DailyWorkingTime)
									workingHours.BalanceHours = workingHours.CountOfHours - workingHours.DailyWorkingTime;
								else
									workingHours.BalanceHours = (workingHours.DailyWorkingTime - workingHours.CountOfHours) * -1;
								// A holiday on the start date takes precedence over the weekday.
								// The percent is then looked up under ClsGlobal.DAY_HOLIDAY;
								// otherwise it is looked up under the numeric DayOfWeek, Sunday 0
								// to Saturday 6. Both lookups use the employee's fee list number.
								Holiday holiday = new Holiday();
								if (holiday.IsHoliday(new DateTime(workingHours.StartTime.Year, workingHours.StartTime.Month, workingHours.StartTime.Day, 0, 0, 0), conn, trans))
								{
									workingHours.AdditionalFeePercent = new AdditionalFeeRow().GetAdditionalFeePercentValue(workingHours.Employee.AdditionalFeeList.AdditionalFeeNr, ClsGlobal.DAY_HOLIDAY, conn, trans);
									// Surcharge hours are that percentage of the hours worked: 6
									// hours at 50 percent gives 3. When the percent is 0 or below,
									// AdditionalFeeHours is not assigned and keeps whatever value
									// the entry already had.
									if (workingHours.AdditionalFeePercent > 0)
										workingHours.AdditionalFeeHours = workingHours.CountOfHours * (workingHours.AdditionalFeePercent / 100);
								}
								else
								{
									// Same calculation as the holiday branch, only keyed by the
									// weekday of the start time.
									workingHours.AdditionalFeePercent = new AdditionalFeeRow().GetAdditionalFeePercentValue(workingHours.Employee.AdditionalFeeList.AdditionalFeeNr, (int)workingHours.StartTime.DayOfWeek, conn, trans);
									if (workingHours.AdditionalFeePercent > 0)
										workingHours.AdditionalFeeHours = workingHours.CountOfHours * (workingHours.AdditionalFeePercent / 100);
								}
							}
							else
							{
								// Multi-day entries carry no surcharge, so both surcharge values
								// are zeroed before being saved and booked.
								workingHours.AdditionalFeePercent = 0;
								workingHours.AdditionalFeeHours = 0;
							}

							// A positive key means the entry refers to a stored row. A key of zero
							// or below, such as the -1 of a new entry, goes straight to the insert
							// path below.
							if (workingHours.WorkingHoursNr > 0)
							{
								// If the key is no longer in the table, the entry is inserted as a
								// new row after an overlap check. Save then replaces its key with
								// the new identity.
								if (workingHours.Exist(workingHours.WorkingHoursNr, conn, trans))
								{
									// This branch rewrites an existing row and does not call
									// IsPeriodBlocked, so changed times are not tested for
									// overlaps here.
									if (!workingHours.Update(conn, trans))
									{
										message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgUpdateFailed");
									}
									else
									{
										// When the recalculated balance plus surcharge is above
										// zero, the sum captured before recalculation is booked
										// out and the recalculated sum booked in. For example, a
										// captured 2.0 and a new 3.0 give -2.0 then +3.0, a net
										// change of 1.0. A sum of zero or below leaves the
										// employee balance untouched.
										if (workingHours.BalanceHours + workingHours.AdditionalFeeHours > 0) // Saldo-Stunden muessen rückgebucht werden
										{
											if (!workingHours.Employee.UpdateBalanceHours(balanceWithAdditionalFee * -1, conn, trans))
											{
												message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgUpdateBalanceHourseFailed");
											}
											else
											{
												if (!workingHours.Employee.UpdateBalanceHours(workingHours.BalanceHours + workingHours.AdditionalFeeHours, conn, trans))
												{
													message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgUpdateBalanceHourseFailed");
												}
												else
												{
													success = true;
												}
											}
										}
										else // keine Anpassung des Saldos notwendig
										{
											success = true;
										}
									}
								}
								else // insert over existing grid row
								{
									// The range runs from 00:00:00 on the start day to 23:59:59 on
									// the end day. Any other booking the employee has on those
									// days therefore blocks the insert, not just bookings whose
									// hours overlap.
									if (!workingHours.IsPeriodBlocked(workingHours.Employee.AutoEmployeeNr, new DateTime(workingHours.StartTime.Year, workingHours.StartTime.Month, workingHours.StartTime.Day, 0, 0, 0), new DateTime(workingHours.EndTime.Year, workingHours.EndTime.Month, workingHours.EndTime.Day, 23, 59, 59), conn, trans))
									{
										if (!workingHours.Save(conn, trans))
										{
											message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgInsertFailed");
										}
										else
										{
											// Any non-zero sum is booked, negative ones included:
											// a balance of -2 with no surcharge lowers the
											// employee balance by 2. A zero sum skips the call.
											if (workingHours.BalanceHours + workingHours.AdditionalFeeHours != 0) // Saldo-Stunden muessen verbucht werden
											{
												if (!workingHours.Employee.UpdateBalanceHours(workingHours.BalanceHours + workingHours.AdditionalFeeHours, conn, trans))
												{
													message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgUpdateBalanceHourseFailed");
												}
												else
												{
													success = true;
												}
											}
											else // keine Anpassung des Saldos notwendig
											{
												success = true;
											}
										}
									}
									else
                                    {
										// The flag lets the caller tell an overlap apart from
										// other failures. success stays false, so the transaction
										// is rolled back below.
										isBlocked = true;
										ClsLog.Instance.LOG_ERR("frmWorkingHours::cmdSave_Click():Time periode is not free. Other booking are available.",
																ClsGlobal.COMPONENT_EMPLOYEES);
										message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgTimePeriodNotFree");
									}
								}
							}
							else
							{
								// New entries take the same overlap check, insert and balance
								// booking as an entry whose key was not found in the table.
								if (!workingHours.IsPeriodBlocked(workingHours.Employee.AutoEmployeeNr, new DateTime(workingHours.StartTime.Year, workingHours.StartTime.Month, workingHours.StartTime.Day, 0, 0, 0), new DateTime(workingHours.EndTime.Year, workingHours.EndTime.Month, workingHours.EndTime.Day, 23, 59, 59), conn, trans))
								{
									if (!workingHours.Save(conn, trans))
									{
										message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgInsertFailed");
									}
									else
									{
										if (workingHours.BalanceHours + workingHours.AdditionalFeeHours != 0) // Saldo-Stunden muessen verbucht werden
										{
											if (!workingHours.Employee.UpdateBalanceHours(workingHours.BalanceHours + workingHours.AdditionalFeeHours, conn, trans))
											{
												message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgUpdateBalanceHourseFailed");
											}
											else
											{
												success = true;
											}
										}
										else // keine Anpassung des Saldos notwendig
										{
											success = true;
										}
									}
								}
								else
								{
									isBlocked = true;
									ClsLog.Instance.LOG_ERR("frmWorkingHours::cmdSave_Click():Time periode is not free. Other booking are available.",
															ClsGlobal.COMPONENT_EMPLOYEES);
									message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgTimePeriodNotFree");
								}
							}
						}
						else
						{
							ClsLog.Instance.LOG_ERR("frmWorkingHours::cmdSave_Click():Working hours can not be entered. Open illness interval is available!",
																ClsGlobal.COMPONENT_EMPLOYEES);
							message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgOpenIllnessIntervalIsAvailable");
						}
						// success is true only on paths where the row write and any needed balance
						// update both returned true. Every other outcome, including an illness
						// interval or a blocked period, rolls back.
						if (success)
							trans.Commit();
						else
							trans.Rollback();
					}
					else
					{
						ClsLog.Instance.LOG_ERR(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), ClsGlobal.COMPONENT_EMPLOYEES);
						message = ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid");
					}
				}
				else
				{
					// No connection or transaction is opened on this path. The caller only gets
					// the message and a false result.
					message = ClsGlobal.cLanguage.Read("frmWorkingHours_msgVacationAndIllnessEntriesCanNotBeChanged");
					ClsLog.Instance.LOG_3("frmWorkingHours::cmdSave_Click()::Vacation and illness entries can not be changed. Instead use the screens Vacation and Staff illness!",
										  ClsGlobal.COMPONENT_EMPLOYEES);
				}


			}
			catch (Exception ex)
			{
				success = false;
				// The returned message carries only the exception text, and the full details go to
				// the log.
				message = "frmWorkingHours::cmdSave_Click()::Error: see verlog.log for more details.\n" + ex.Message;
				ClsLog.Instance.LOG_ERR("frmWorkingHours::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex),
					ClsGlobal.COMPONENT_EMPLOYEES);
			}

			return success;
		}
		/// <summary>
		/// Method is used to save a WorkingHours.
		/// </summary>
		/// <param name="connectionString">ConnectionString</param>
		/// <returns>True - if query was sucessfull, otherwise false</returns>
		public bool Save(string connectionString)
		{
			// Inserts this entry as a new row over a connection of its own. On success it stores
			// the generated key in workingHoursNr and returns true.
			bool isSuccess = false;
			OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
			try
			{
				String strsql = "INSERT INTO T_WorkingHours " +
								"(employeeNr, startTime, endTime, jobDescription, dailyWorkingTime, countOfHours, balanceHours, " +
								"additionalFeePercent, additionalFeeHours, customerNr, bookingOperation) " +
								"VALUES " +
								"(@employeeNr, @startTime, @endTime, @jobDescription, @dailyWorkingTime, @countOfHours, @balanceHours, " +
								"@additionalFeePercent, @additionalFeeHours, @customerNr, @bookingOperation)";
				// The OLE DB provider binds parameters by position rather than by name, so the Add
				// order below must follow the column list of the INSERT exactly.
				OleDbCommand comm = new OleDbCommand(strsql, conn);
				comm.Parameters.Add(new OleDbParameter("@employeeNr", employee.AutoEmployeeNr));
				// Dates and hour values get an explicit OleDbType, so the DateTime and double
				// values are sent as Date and Double columns.
				OleDbParameter oldDate = new OleDbParameter("@startTime",OleDbType.Date);
				oldDate.Value = startTime;
				comm.Parameters.Add(oldDate);
				oldDate = new OleDbParameter("@endTime",OleDbType.Date);
				oldDate.Value = endTime;
				comm.Parameters.Add(oldDate);
				comm.Parameters.Add(new OleDbParameter("@jobDescription", jobDescription));
				OleDbParameter oldParam = new OleDbParameter("@dailyWorkingTime", OleDbType.Double);
				oldParam.Value = dailyWorkingTime;
				comm.Parameters.Add(oldParam);
				oldParam = new OleDbParameter("@countOfHours", OleDbType.Double);
				oldParam.Value = countOfHours;
				comm.Parameters.Add(oldParam);
				oldParam = new OleDbParameter("@balanceHours", OleDbType.Double);
				oldParam.Value = balanceHours;
				comm.Parameters.Add(oldParam);
				oldParam = new OleDbParameter("@additionalFeePercent", OleDbType.Double);
				oldParam.Value = additionalFeePercent;
				comm.Parameters.Add(oldParam);
				oldParam = new OleDbParameter("@additionalFeeHours", OleDbType.Double);
				oldParam.Value = additionalFeeHours;
				comm.Parameters.Add(oldParam);
				comm.Parameters.Add(new OleDbParameter("@customerNr", customer.CustomerNr));
				comm.Parameters.Add(new OleDbParameter("@bookingOperation", bookingOperation));
				// The key is fetched only when the INSERT reported an affected row. SELECT
				// @@IDENTITY returns the last identity value generated on this connection, which
				// is why it runs on the same connection right after the insert.
				if (comm.ExecuteNonQuery() > 0)
				{
					comm.CommandText = "SELECT @@IDENTITY";
					try
					{
						// If reading or parsing the new key fails, the row stays inserted, but the
						// method returns false and workingHoursNr keeps its previous value.
						workingHoursNr = Int32.Parse(comm.ExecuteScalar().ToString());
						isSuccess = true;
					}
					catch(Exception ex)
					{
						ClsLog.Instance.LOG_ERR("WorkingHours::Save(string)::New value of 'workingHoursNr' could not be read from database!!!",
												ClsGlobal.COMPONENT_VERLOG_LIB);
						ClsLog.Instance.LOG_ERR("WorkingHours::Save(string):\n" + ClsGlobal.ExpToString(ex),
												ClsGlobal.COMPONENT_VERLOG_LIB);
					}
				}
				comm.Dispose();
				conn.Close();
				conn.Dispose();
			}
			catch(Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::Save(string):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			return isSuccess;
		}

		/// <summary>
		/// Method is used to save a WorkingHours.
		/// </summary>
		/// <param name="conn">Open connection</param>
		/// <param name="trans">Transaction</param>
		/// <returns>True - if query was sucessfull, otherwise false</returns>
		public bool Save(OleDbConnection conn, OleDbTransaction trans)
        {
			// Same INSERT and parameter order as Save(string), but run on the caller's open
			// connection inside its transaction. Nothing here commits, rolls back or closes the
			// connection, so the new row becomes permanent only when the caller commits.
			bool isSuccess = false;
			try
			{
				String strsql = "INSERT INTO T_WorkingHours " +
								"(employeeNr, startTime, endTime, jobDescription, dailyWorkingTime, countOfHours, balanceHours, " +
								"additionalFeePercent, additionalFeeHours, customerNr, bookingOperation) " +
								"VALUES " +
								"(@employeeNr, @startTime, @endTime, @jobDescription, @dailyWorkingTime, @countOfHours, @balanceHours, " +
								"@additionalFeePercent, @additionalFeeHours, @customerNr, @bookingOperation)";
				OleDbCommand comm = new OleDbCommand(strsql, conn);
				// A command on a connection with a pending local transaction has to be enlisted in
				// that transaction before it runs.
				comm.Transaction = trans;
				comm.Parameters.Add(new OleDbParameter("@employeeNr", employee.AutoEmployeeNr));
				OleDbParameter oldDate = new OleDbParameter("@startTime", OleDbType.Date);
				oldDate.Value = startTime;
				comm.Parameters.Add(oldDate);
				oldDate = new OleDbParameter("@endTime", OleDbType.Date);
				oldDate.Value = endTime;
				comm.Parameters.Add(oldDate);
				comm.Parameters.Add(new OleDbParameter("@jobDescription", jobDescription));
				OleDbParameter oldParam = new OleDbParameter("@dailyWorkingTime", OleDbType.Double);
				oldParam.Value = dailyWorkingTime;
				comm.Parameters.Add(oldParam);
				oldParam = new OleDbParameter("@countOfHours", OleDbType.Double);
				oldParam.Value = countOfHours;
				comm.Parameters.Add(oldParam);
				oldParam = new OleDbParameter("@balanceHours", OleDbType.Double);
				oldParam.Value = balanceHours;
				comm.Parameters.Add(oldParam);
				oldParam = new OleDbParameter("@additionalFeePercent", OleDbType.Double);
				oldParam.Value = additionalFeePercent;
				comm.Parameters.Add(oldParam);
				oldParam = new OleDbParameter("@additionalFeeHours", OleDbType.Double);
				oldParam.Value = additionalFeeHours;
				comm.Parameters.Add(oldParam);
				comm.Parameters.Add(new OleDbParameter("@customerNr", customer.CustomerNr));
				comm.Parameters.Add(new OleDbParameter("@bookingOperation", bookingOperation));
				if (comm.ExecuteNonQuery() > 0)
				{
					// Runs on the same connection and transaction as the insert, so @@IDENTITY
					// reports the key of the row just written. HandleSave relies on this to give a
					// newly inserted entry its key.
					comm.CommandText = "SELECT @@IDENTITY";
					try
					{
						workingHoursNr = Int32.Parse(comm.ExecuteScalar().ToString());
						isSuccess = true;
					}
					catch (Exception ex)
					{
						ClsLog.Instance.LOG_ERR("WorkingHours::Save(string)::New value of 'workingHoursNr' could not be read from database!!!",
												ClsGlobal.COMPONENT_VERLOG_LIB);
						ClsLog.Instance.LOG_ERR("WorkingHours::Save(string):\n" + ClsGlobal.ExpToString(ex),
												ClsGlobal.COMPONENT_VERLOG_LIB);
					}
				}
				comm.Dispose();
			}
			catch (Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::Save(string):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			return isSuccess;
		}

		/// <summary>
		/// Updates the current WorkingHours in database regarding primary key.
		/// </summary>
		/// <param name="connectionString">Connection String</param>
		/// <returns>true, when record was sucessfully updated, otherwise false</returns>
		public bool Update(string connectionString)
		{
			// Overwrites every column of the row whose key is workingHoursNr with this object's
			// raw field values. A key of zero or below is logged and returns false without a
			// connection being opened.
			bool isSuccess = false;
			OleDbConnection conn;
			if(workingHoursNr > 0)
			{
				conn = ClsSqlConnection.GetConnection(connectionString);
				try
				{
					String strsql = "UPDATE T_WorkingHours SET " +
									 "employeeNr=@employeeNr, startTime=@startTime, endTime=@endTime, " +
									 "jobDescription=@jobDescription, dailyWorkingTime=@dailyWorkingTime, " +
									 "countOfHours=@countOfHours, balanceHours=@balanceHours, " +
									 "additionalFeePercent=@additionalFeePercent, additionalFeeHours=@additionalFeeHours, " +
									 "customerNr=@customerNr, bookingOperation=@bookingOperation " +
									 "WHERE workingHoursNr = @workingHoursNr";
					OleDbCommand comm = new OleDbCommand(strsql, conn);
					comm.Parameters.Add(new OleDbParameter("@employeeNr", employee.AutoEmployeeNr));
					OleDbParameter oldDate = new OleDbParameter("@startTime", OleDbType.Date);
					oldDate.Value = startTime;
					comm.Parameters.Add(oldDate);
					oldDate = new OleDbParameter("@endTime", OleDbType.Date);
					oldDate.Value = endTime;
					comm.Parameters.Add(oldDate);
					comm.Parameters.Add(new OleDbParameter("@jobDescription", jobDescription));
					OleDbParameter oldParam = new OleDbParameter("@dailyWorkingTime", OleDbType.Double);
					oldParam.Value = dailyWorkingTime;
					comm.Parameters.Add(oldParam);
					oldParam = new OleDbParameter("@countOfHours", OleDbType.Double);
					oldParam.Value = countOfHours;
					comm.Parameters.Add(oldParam);
					oldParam = new OleDbParameter("@balanceHours", OleDbType.Double);
					oldParam.Value = balanceHours;
					comm.Parameters.Add(oldParam);
					oldParam = new OleDbParameter("@additionalFeePercent", OleDbType.Double);
					oldParam.Value = additionalFeePercent;
					comm.Parameters.Add(oldParam);
					oldParam = new OleDbParameter("@additionalFeeHours", OleDbType.Double);
					oldParam.Value = additionalFeeHours;
					comm.Parameters.Add(oldParam);
					comm.Parameters.Add(new OleDbParameter("@customerNr", customer.CustomerNr));
					comm.Parameters.Add(new OleDbParameter("@bookingOperation", bookingOperation));
					// The key is added last because its placeholder is the last one in the
					// statement, and parameters bind by position.
					comm.Parameters.Add(new OleDbParameter("@workingHoursNr", workingHoursNr));

					// Returns true only if a row matched the key. An unknown key affects no rows
					// and gives false without an exception.
					if (comm.ExecuteNonQuery() > 0)
						isSuccess = true;
					comm.Dispose();
					comm = null;
					conn.Close();
					conn.Dispose();
				}
				catch(Exception e)
				{
					ClsLog.Instance.LOG_ERR("WorkingHours::Update():\n" + ClsGlobal.ExpToString(e),
											ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			else
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::Update(): workingHoursNr must be positive!",
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			return isSuccess;
		}

		/// <summary>
		/// Transactional form of Update(string), with the same statement and parameter order. It is
		/// enlisted in trans and leaves the connection and the commit to the caller, as HandleSave
		/// needs.
		/// </summary>
		public bool Update(OleDbConnection conn, OleDbTransaction trans)
        {
			bool isSuccess = false;
			if (workingHoursNr > 0)
			{
				try
				{
					String strsql = "UPDATE T_WorkingHours SET " +
									 "employeeNr=@employeeNr, startTime=@startTime, endTime=@endTime, " +
									 "jobDescription=@jobDescription, dailyWorkingTime=@dailyWorkingTime, " +
									 "countOfHours=@countOfHours, balanceHours=@balanceHours, " +
									 "additionalFeePercent=@additionalFeePercent, additionalFeeHours=@additionalFeeHours, " +
									 "customerNr=@customerNr, bookingOperation=@bookingOperation " +
									 "WHERE workingHoursNr = @workingHoursNr";
					OleDbCommand comm = new OleDbCommand(strsql, conn);
					comm.Transaction = trans;
					comm.Parameters.Add(new OleDbParameter("@employeeNr", employee.AutoEmployeeNr));
					OleDbParameter oldDate = new OleDbParameter("@startTime", OleDbType.Date);
					oldDate.Value = startTime;
					comm.Parameters.Add(oldDate);
					oldDate = new OleDbParameter("@endTime", OleDbType.Date);
					oldDate.Value = endTime;
					comm.Parameters.Add(oldDate);
					comm.Parameters.Add(new OleDbParameter("@jobDescription", jobDescription));
					OleDbParameter oldParam = new OleDbParameter("@dailyWorkingTime", OleDbType.Double);
					oldParam.Value = dailyWorkingTime;
					comm.Parameters.Add(oldParam);
					oldParam = new OleDbParameter("@countOfHours", OleDbType.Double);
					oldParam.Value = countOfHours;
					comm.Parameters.Add(oldParam);
					oldParam = new OleDbParameter("@balanceHours", OleDbType.Double);
					oldParam.Value = balanceHours;
					comm.Parameters.Add(oldParam);
					oldParam = new OleDbParameter("@additionalFeePercent", OleDbType.Double);
					oldParam.Value = additionalFeePercent;
					comm.Parameters.Add(oldParam);
					oldParam = new OleDbParameter("@additionalFeeHours", OleDbType.Double);
					oldParam.Value = additionalFeeHours;
					comm.Parameters.Add(oldParam);
					comm.Parameters.Add(new OleDbParameter("@customerNr", customer.CustomerNr));
					comm.Parameters.Add(new OleDbParameter("@bookingOperation", bookingOperation));
					comm.Parameters.Add(new OleDbParameter("@workingHoursNr", workingHoursNr));

					if (comm.ExecuteNonQuery() > 0)
						isSuccess = true;
					comm.Dispose();
					comm = null;
				}
				catch (Exception e)
				{
					ClsLog.Instance.LOG_ERR("WorkingHours::Update():\n" + ClsGlobal.ExpToString(e),
											ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			else
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::Update(): workingHoursNr must be positive!",
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			return isSuccess;
		}

		/// <summary>
		/// Deletes WorkingHours in database regarding workingHoursNr.
		/// </summary>
		/// <param name="workingHoursNr">Primary key</param>
		/// <param name="connectionString">Connection String</param>
		/// <returns>true, when record was sucessfully deleted, otherwise false</returns>
		public bool Delete(long workingHoursNr, string connectionString)
		{
			// The parameter workingHoursNr hides the field, so the row removed is the one named by
			// the argument, not this object's key.
			bool isSuccess = false;
			OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
			// The connection is opened before this check and closed after it, whether or not the
			// delete ran. A key of zero or below is only logged and returns false.
			if(workingHoursNr > 0)
			{
				try
				{
					String strsql = "DELETE FROM T_WorkingHours WHERE workingHoursNr = @workingHoursNr";
					OleDbCommand comm = new OleDbCommand(strsql, conn);
					comm.Parameters.Add(new OleDbParameter("@workingHoursNr", workingHoursNr));

					// Success means at least one row was removed. A key with no row gives zero
					// affected rows and false.
					if (comm.ExecuteNonQuery() > 0)
						isSuccess = true;
					comm.Dispose();
				}
				catch(Exception e)
				{
					ClsLog.Instance.LOG_ERR("WorkingHours::Delete():\n" + ClsGlobal.ExpToString(e),
											ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			else
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::Delete(): workingHoursNr must be positive!",
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			conn.Close();
			conn.Dispose();
			return isSuccess;
		}
		/// <summary>
		/// Deletes WorkingHours in database regarding employee, start time and end time.
		/// </summary>
		/// <param name="autoEmployeeNr">Employee number</param>
		/// <param name="startDate">Start time</param>
		/// <param name="endDate">End time</param>
		/// <param name="connectionString">Connection String</param>
		/// <returns>true, when record was sucessfully deleted, otherwise false</returns>
		public bool Delete(long autoEmployeeNr, DateTime startDate, DateTime endDate, string connectionString)
		{
			// Removes every row of the employee whose start and end equal the given times exactly.
			// A difference of one second in either time leaves the row in place.
			bool isSuccess = false;
			OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
			if (autoEmployeeNr > 0)
			{
				try
				{
					String strsql = "DELETE FROM T_WorkingHours WHERE employeeNr = @autoEmployeeNr AND startTime=@startTime AND endTime=@endTime";
					OleDbCommand comm = new OleDbCommand(strsql, conn);
					comm.Parameters.Add(new OleDbParameter("@autoEmployeeNr", autoEmployeeNr));
					// Unlike in Save, these DateTime parameters get no explicit OleDbType, so the
					// provider infers the type from the value.
					comm.Parameters.Add(new OleDbParameter("@startTime", startDate));
					comm.Parameters.Add(new OleDbParameter("@endTime", endDate));

					if (comm.ExecuteNonQuery() > 0)
						isSuccess = true;
					comm.Dispose();
				}
				catch (Exception e)
				{
					ClsLog.Instance.LOG_ERR("WorkingHours::Delete(long, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(e),
											ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			else
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::Delete(long, DateTime, DateTime, string): autoEmployeeNr must be positive!",
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			conn.Close();
			conn.Dispose();
			return isSuccess;
		}

		/// <summary>
		/// Checks whether WorkingHours exists in database regarding workingHoursNr.
		/// </summary>
		/// <param name="workingHoursNr">Primary key</param>
		/// <param name="connectionString">Connection String</param>
		/// <returns>true, when record exists, otherwise false</returns>
		public bool Exist(long workingHoursNr, string connectionString)
		{
			// Returns true as soon as one row with the key is read; the loop body runs at most
			// once because isExisting ends it. Non-positive keys and any exception also return
			// false, so false alone does not separate a missing row from a failed query.
			bool isExisting = false;
			try
			{
				if(workingHoursNr > 0)
				{
					OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
					String strsql = "SELECT * FROM T_WorkingHours WHERE workingHoursNr = @workingHoursNr";
					OleDbCommand comm = new OleDbCommand(strsql, conn);
					comm.Parameters.Add(new OleDbParameter("@workingHoursNr", workingHoursNr));
					OleDbDataReader sqlReader = comm.ExecuteReader();
					while(sqlReader.Read() && !isExisting)
					{
						isExisting = true;
					}
					sqlReader.Close();
					sqlReader.Dispose();
					comm.Dispose();
					conn.Close();
					conn.Dispose();
				}
				else
				{
					ClsLog.Instance.LOG_ERR("WorkingHours::Exist(long): workingHoursNr must be positive!",
											ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			catch(Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::Exist(long):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			return isExisting;
		}

		/// <summary>
		/// Transactional form of Exist. HandleSave uses it so the lookup runs in the same
		/// transaction as the following update or insert.
		/// </summary>
		public bool Exist(long workingHoursNr, OleDbConnection conn, OleDbTransaction trans)
        {
			bool isExisting = false;
			try
			{
				if (workingHoursNr > 0)
				{
					String strsql = "SELECT * FROM T_WorkingHours WHERE workingHoursNr = @workingHoursNr";
					OleDbCommand comm = new OleDbCommand(strsql, conn);
					comm.Transaction = trans;
					comm.Parameters.Add(new OleDbParameter("@workingHoursNr", workingHoursNr));
					OleDbDataReader sqlReader = comm.ExecuteReader();
					while (sqlReader.Read() && !isExisting)
					{
						isExisting = true;
					}
					sqlReader.Close();
					sqlReader.Dispose();
					comm.Dispose();
				}
				else
				{
					ClsLog.Instance.LOG_ERR("WorkingHours::Exist(long): workingHoursNr must be positive!",
											ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			catch (Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::Exist(long):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			return isExisting;
		}

		/// <summary>
		/// Checks whether WorkingHours exists in database regarding startDate and endDate.
		/// </summary>
		/// <param name="autoEmployeeNr">Employee number</param>
		/// <param name="startDate">Start time</param>
		/// <param name="endDate">End time</param>
		/// <param name="connectionString">Connection String</param>
		/// <returns>true, when record exists, otherwise false</returns>
		public bool Exist(long autoEmployeeNr, DateTime startDate, DateTime endDate, string connectionString)
        {
			// Matches on employee and exact start and end times, the same criteria Delete(long,
			// DateTime, DateTime, string) uses. A row it finds is one that such a delete would
			// remove.
			bool isExisting = false;
			try
			{
				if (autoEmployeeNr > 0)
				{
					OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
					String strsql = "SELECT * FROM T_WorkingHours WHERE employeeNr = @employeeNr AND startTime=@startTime AND endTime=@endTime";
					OleDbCommand comm = new OleDbCommand(strsql, conn);
					comm.Parameters.Add(new OleDbParameter("@employeeNr", autoEmployeeNr));
					comm.Parameters.Add(new OleDbParameter("@startTime", startDate));
					comm.Parameters.Add(new OleDbParameter("@endTime", endDate));
					OleDbDataReader sqlReader = comm.ExecuteReader();
					while (sqlReader.Read() && !isExisting)
					{
						isExisting = true;
					}
					sqlReader.Close();
					sqlReader.Dispose();
					comm.Dispose();
					conn.Close();
					conn.Dispose();
				}
				else
				{
					ClsLog.Instance.LOG_ERR("WorkingHours::Exist(long): workingHoursNr must be positive!",
											ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			catch (Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::Exist(long):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			return isExisting;
		}

		/// <summary>
		/// Checks whether period is already blocked for wanted employee.
		/// </summary>
		/// <param name="autoEmployeeNr">Parameter autoEmployeeNr</param>
		/// <param name="beginnDate">Parameter beginnDate</param>
		/// <param name="endDate">Parameter endDate</param>
		/// <param name="connectionString">Parameter connectionString</param>
		/// <returns>true, when period is blocked, otherwise false</returns>
		public bool IsPeriodBlocked(long autoEmployeeNr, DateTime beginnDate, DateTime endDate, string connectionString)
        {
			// Returns true when any row of the employee touches the range. A non-positive employee
			// number or an exception returns false, which reads the same as a free period.
			bool isBlocked = false;
			try
			{
				if(autoEmployeeNr > 0)
				{
					OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
					// The three OR terms match a row that starts inside the range, one that covers
					// it completely, and one that ends inside it, all with inclusive bounds. For a
					// range of 1 March 00:00:00 to 23:59:59, a row from 28 February 22:00 to 1
					// March 02:00 matches the third term, and a row from 28 February to 2 March
					// matches the second.
					String strsql = "SELECT * FROM T_WorkingHours WHERE " +
										"employeeNr = @autoEmployeeNr AND " +
										"((startTime >= @beginnDate AND startTime <= @endDate) OR " +
										"(startTime <= @beginnDate AND endTime >= @endDate) OR " +
										"(endTime >= @beginnDate AND endTime <= @endDate))";
					OleDbCommand comm = new OleDbCommand(strsql, conn);
					comm.Parameters.Add(new OleDbParameter("@autoEmployeeNr", autoEmployeeNr));
					comm.Parameters.Add(new OleDbParameter("@beginnDate", beginnDate));
					comm.Parameters.Add(new OleDbParameter("@endDate", endDate));
					OleDbDataReader sqlReader = comm.ExecuteReader();
					while (sqlReader.Read() && !isBlocked)
					{
						isBlocked = true;
					}
					sqlReader.Close();
					sqlReader.Dispose();
					comm.Dispose();
					conn.Close();
					conn.Dispose();
				}
				else
				{
					ClsLog.Instance.LOG_ERR("WorkingHours::IsPeriodBlocked(): autoEmployeeNr must be positive!",
											ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			catch (Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::IsPeriodBlocked():\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			return isBlocked;
		}

		/// <summary>
		/// Checks whether period is already blocked for wanted employee.
		/// </summary>
		/// <param name="autoEmployeeNr">Parameter autoEmployeeNr</param>
		/// <param name="beginnDate">Parameter beginnDate</param>
		/// <param name="endDate">Parameter endDate</param>
		/// <param name="conn">Parameter con</param>
		/// <param name="trans">Parameter trans</param>
		/// <returns>true, when period is blocked, otherwise false</returns>
		public bool IsPeriodBlocked(long autoEmployeeNr, DateTime beginnDate, DateTime endDate, OleDbConnection conn, OleDbTransaction trans)
		{
			// Same overlap query and bounds as the connection-string form, enlisted in the
			// caller's transaction. HandleSave calls this form before each insert.
			bool isBlocked = false;
			try
			{
				if (autoEmployeeNr > 0)
				{
					String strsql = "SELECT * FROM T_WorkingHours WHERE " +
										"employeeNr = @autoEmployeeNr AND " +
										"((startTime >= @beginnDate AND startTime <= @endDate) OR " +
										"(startTime <= @beginnDate AND endTime >= @endDate) OR " +
										"(endTime >= @beginnDate AND endTime <= @endDate))";
					OleDbCommand comm = new OleDbCommand(strsql, conn);
					comm.Transaction = trans;
					comm.Parameters.Add(new OleDbParameter("@autoEmployeeNr", autoEmployeeNr));
					comm.Parameters.Add(new OleDbParameter("@beginnDate", beginnDate));
					comm.Parameters.Add(new OleDbParameter("@endDate", endDate));
					OleDbDataReader sqlReader = comm.ExecuteReader();
					while (sqlReader.Read() && !isBlocked)
					{
						isBlocked = true;
					}
					sqlReader.Close();
					sqlReader.Dispose();
					comm.Dispose();
				}
				else
				{
					ClsLog.Instance.LOG_ERR("WorkingHours::IsPeriodBlocked(): autoEmployeeNr must be positive!",
											ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			catch (Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::IsPeriodBlocked():\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			return isBlocked;
		}

		/// <summary>
		/// Method is used to get all WorkingHours from databse.
		/// </summary>
		/// <param name="connectionString">Parameter connectionString</param>
		/// <returns>A list of all working hours</returns>
		public List<WorkingHours> GetAllWorkingHours(string connectionString)
        {
			// Returns an empty list when the table has no rows and null when any step throws, so
			// null rather than an empty list signals a failure.
			List<WorkingHours> workingHoursList = new List<WorkingHours>();
			try
			{
				OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
				String strsql = "SELECT * FROM T_WorkingHours";
				OleDbCommand comm = new OleDbCommand(strsql, conn);

				OleDbDataReader sqlReader = comm.ExecuteReader();
				while (sqlReader.Read())
				{
					// Each row becomes an entry through the reader constructor. That constructor
					// receives this same connection for loading the employee and customer while
					// the reader is still open.
					WorkingHours workingHours = new WorkingHours(sqlReader, conn);
					workingHoursList.Add(workingHours);
				}
				sqlReader.Close();
				sqlReader.Dispose();
				comm.Dispose();
				conn.Close();
				conn.Dispose();
			}
			catch (Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::GetAllWorkingHours(string):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
				workingHoursList = null;
			}
			return workingHoursList;
		}
		/// <summary>
		/// Method is used to get all WorkingHours of an employee from databse starting at a date.
		/// </summary>
		/// <param name="connectionString">Parameter connectionString</param>
		/// <returns>A list of all working hours</returns>
		public List<WorkingHours> GetAllWorkingHours(long autoEmployeeNr, DateTime dt, string connectionString)
		{
			// Returns entries of one employee starting at or after dt, matched by the employeeNr
			// column. The query has no ORDER BY, so the order of the list is not defined.
			List<WorkingHours> workingHoursList = new List<WorkingHours>();
			try
			{
				OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
				String strsql = "SELECT * FROM T_WorkingHours WHERE employeeNr=@employeeNr AND startTime>=@startTime";
				OleDbCommand comm = new OleDbCommand(strsql, conn);
				comm.Parameters.Add(new OleDbParameter("@employeeNr", autoEmployeeNr));
				OleDbParameter oleDate = new OleDbParameter("@startTime", OleDbType.Date);
				oleDate.Value = dt;
				comm.Parameters.Add(oleDate);
				OleDbDataReader sqlReader = comm.ExecuteReader();
				while (sqlReader.Read())
				{
					WorkingHours workingHours = new WorkingHours(sqlReader, conn);
					workingHoursList.Add(workingHours);
				}
				sqlReader.Close();
				sqlReader.Dispose();
				comm.Dispose();
				conn.Close();
				conn.Dispose();
			}
			catch (Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::GetAllWorkingHours(long, DateTime, string):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
				workingHoursList = null;
			}
			return workingHoursList;
		}

		/// <summary>
		/// Method is used to get all WorkingHours from databse between two dates.
		/// </summary>
		/// <param name="connectionString">Parameter connectionString</param>
		/// <returns>A list of all working hours</returns>
		public List<WorkingHours> GetAllWorkingHours(DateTime startDate, DateTime endDate, string connectionString)
		{
			List<WorkingHours> workingHoursList = new List<WorkingHours>();
			try
			{
				OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
				// Both bounds are inclusive and only startTime is compared, so an entry that
				// starts before startDate is left out even if it ends inside the range. Results
				// come sorted by employee number, then by start time.
				String strsql = "SELECT * FROM T_WorkingHours WHERE startTime>=@startDate AND startTime<=@endDate ORDER BY employeeNr, startTime";
				OleDbCommand comm = new OleDbCommand(strsql, conn);
				OleDbParameter dtParam = new OleDbParameter("@startDate", OleDbType.Date);
				dtParam.Value = startDate;
				comm.Parameters.Add(dtParam);
				dtParam = new OleDbParameter("@endDate", OleDbType.Date);
				dtParam.Value = endDate;
				comm.Parameters.Add(dtParam);
				OleDbDataReader sqlReader = comm.ExecuteReader();
				while (sqlReader.Read())
				{
					WorkingHours workingHours = new WorkingHours(sqlReader, conn);
					workingHoursList.Add(workingHours);
				}
				sqlReader.Close();
				sqlReader.Dispose();
				comm.Dispose();
				conn.Close();
				conn.Dispose();
			}
			catch (Exception e)
			{
				ClsLog.Instance.LOG_ERR("WorkingHours::GetAllWorkingHours(DateTime, string):\n" + ClsGlobal.ExpToString(e),
										ClsGlobal.COMPONENT_VERLOG_LIB);
				// As in the other overloads, a failure discards any entries already read and
				// returns null.
				workingHoursList = null;
			}
			return workingHoursList;
		}
		#endregion
	}
}
