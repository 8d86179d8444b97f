/*
 * Represents one supplier row of the T_Supplier table and moves it to and from the database
 * through OleDb commands. An instance can be built empty, copied from another, loaded by number or
 * filled from the current row of an open reader. Save inserts the fields as a new row, Update
 * rewrites the row with the same number, and Delete only sets its activ flag to false. Every
 * lookup filters on activ = true, so deactivated rows vanish from the application. Failures are
 * logged through ClsLog and swallowed, so callers see false, -1, null or default field values
 * instead of exceptions.
 */
using Calmeto;
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
	public class Supplier
	{
		/// <summary>
		/// -1 marks a supplier with no number yet; Save, Update, Exist and the loading constructor
		/// act only on numbers greater than 0.
		/// </summary>
		private long _supplierNr = -1;
		private string _supplierName = "";
		private string _contactPerson = "";
		private string _title = "";
		private string _position = "";
		private string _uidNr = "";
		private string _comment = "";
		private string _address = "";
		private string _zip = "";
		private string _place = "";
		private string _country = "";
		private string _phoneCompany = "";
		private string _phoneMobil = "";
		private string _mailAddress = "";
		private string _webAddress = "";
		private bool _activ = true;
		private string _ownCustomerNr = "";

		/// <summary>
		/// Resets every field to the same defaults as the field initializers: number -1, empty
		/// strings and active.
		/// </summary>
		public Supplier()
		{
			_supplierNr = -1;
			_supplierName = "";
			_contactPerson = "";
			_title = "";
			_position = "";
			_uidNr = "";
			_comment = "";
			_address = "";
			_zip = "";
			_place = "";
			_country = "";
			_phoneCompany = "";
			_phoneMobil = "";
			_mailAddress = "";
			_webAddress = "";
			_activ = true;
			_ownCustomerNr = "";
		}

		/// <summary>
		/// Copies field by field through the public properties; the strings are immutable, so later
		/// edits to either object don't affect the other. A null argument throws
		/// NullReferenceException.
		/// </summary>
		public Supplier(Supplier supplier)
		{
			this._supplierNr = supplier.SupplierNr;
			this._supplierName = supplier.SupplierName;
			this._contactPerson = supplier.ContactPerson;
			this._title = supplier.Title;
			this._position = supplier.Position;
			this._uidNr = supplier.UidNr;
			this._comment = supplier.Comment;
			this._address = supplier.Address;
			this._zip = supplier.Zip;
			this._place = supplier.Place;
			this._country = supplier.Country;
			this._phoneCompany = supplier.PhoneCompany;
			this._phoneMobil = supplier.PhoneMobile;
			this._mailAddress = supplier.MailAddress;
			this._webAddress = supplier.WebAddress;
			this._activ = supplier.Activ;
			this._ownCustomerNr = supplier.OwnCustomerNr;
		}

		/// <summary>
		/// Loads an active supplier by number; for numbers of 0 or less nothing is read and the
		/// defaults stay.
		/// </summary>
		public Supplier(long supplierNr_)
		{
			try
			{
				if (supplierNr_ > 0)
				{
					OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
					String sql = "SELECT * FROM T_Supplier WHERE supplierNr = @supplierNr AND activ=@activ";
					OleDbCommand cmd = new OleDbCommand(sql, conn);
					cmd.Parameters.Add(new OleDbParameter("@supplierNr", supplierNr_));
					cmd.Parameters.Add(new OleDbParameter("@activ", true));
					OleDbDataReader reader = cmd.ExecuteReader();
					// The result of Read is not checked: when no active row matches, the first
					// column access throws, the catch logs it and the object keeps its default
					// values.
					reader.Read();
					// The stored number is parsed as an int and then widened to long by the
					// property.
					this.SupplierNr = int.Parse(reader["supplierNr"].ToString());
					this.SupplierName = reader["name"].ToString();
					this.ContactPerson = reader["kontakt_person"].ToString();
					this.Title = reader["Titel"].ToString();
					this.Position = reader["position_in_firma"].ToString();
					this.UidNr = reader["uid_nr"].ToString();
					this.Comment = reader["notiz"].ToString();
					this.Address = reader["adresse"].ToString();
					this.Zip = reader["plz"].ToString();
					this.Place = reader["ort"].ToString();
					this.Country = reader["land"].ToString();
					this.PhoneCompany = reader["tel"].ToString();
					this.PhoneMobile = reader["mobil"].ToString();
					this.MailAddress = reader["e_mail"].ToString();
					this.WebAddress = reader["web"].ToString();
					// A null activ column counts as inactive; otherwise the bool's text form, e.g.
					// "True", is parsed back to true.
					if (reader["activ"] != DBNull.Value)
						this.Activ = Boolean.Parse(reader["activ"].ToString());
					else
						this.Activ = false;
					// Errors from this column are caught on their own, so the load still completes
					// with an empty OwnCustomerNr instead of jumping to the outer catch.
					try
					{
						if (reader["ownCustomerNr"] != DBNull.Value)
							this.OwnCustomerNr = reader["ownCustomerNr"].ToString();
						else
							this.OwnCustomerNr = "";
					}
					catch (Exception)
					{
						this.OwnCustomerNr = "";
					}
					reader.Close();
					reader.Dispose();
					cmd.Dispose();
					conn.Close();
					conn.Dispose();
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("ClsSupplier::ClsSupplier(supplierNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
			}
		}

		/// <summary>
		/// Maps the reader's current row and never calls Read itself, so the caller must have
		/// positioned the reader, as GetAllSuppliers does in its loop.
		/// </summary>
		public Supplier(OleDbDataReader sqlReader)
		{
			try
			{
				this.SupplierNr = int.Parse(sqlReader["supplierNr"].ToString());
				this.SupplierName = sqlReader["name"].ToString();
				this.ContactPerson = sqlReader["kontakt_person"].ToString();
				this.Title = sqlReader["Titel"].ToString();
				this.Position = sqlReader["position_in_firma"].ToString();
				this.UidNr = sqlReader["uid_nr"].ToString();
				this.Comment = sqlReader["notiz"].ToString();
				this.Address = sqlReader["adresse"].ToString();
				this.Zip = sqlReader["plz"].ToString();
				this.Place = sqlReader["ort"].ToString();
				this.Country = sqlReader["land"].ToString();
				this.PhoneCompany = sqlReader["tel"].ToString();
				this.PhoneMobile = sqlReader["mobil"].ToString();
				this.MailAddress = sqlReader["e_mail"].ToString();
				this.WebAddress = sqlReader["web"].ToString();
				if (sqlReader["activ"] != DBNull.Value)
					this.Activ = Boolean.Parse(sqlReader["activ"].ToString());
				else
					this.Activ = false;
				try
				{
					if (sqlReader["ownCustomerNr"] != DBNull.Value)
						this.OwnCustomerNr = sqlReader["ownCustomerNr"].ToString();
					else
						this.OwnCustomerNr = "";
				}
				catch (Exception)
				{
					this.OwnCustomerNr = "";
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("ClsSupplier::ClsSupplier(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
			}
		}


		/// <summary>
		/// Plain pass-through properties with no validation; checks live in Verify and in the
		/// number tests of the database methods.
		/// </summary>
		public long SupplierNr { get => _supplierNr; set => _supplierNr = value; }
		public string SupplierName { get => _supplierName; set => _supplierName = value; }
		public string ContactPerson { get => _contactPerson; set => _contactPerson = value; }
		public string Title { get => _title; set => _title = value; }
		public string Position { get => _position; set => _position = value; }
		public string UidNr { get => _uidNr; set => _uidNr = value; }
		public string Comment { get => _comment; set => _comment = value; }
		public string Address { get => _address; set => _address = value; }
		public string Zip { get => _zip; set => _zip = value; }
		public string Place { get => _place; set => _place = value; }
		public string Country { get => _country; set => _country = value; }
		public string PhoneCompany { get => _phoneCompany; set => _phoneCompany = value; }
		public string PhoneMobile { get => _phoneMobil; set => _phoneMobil = value; }
		public string MailAddress { get => _mailAddress; set => _mailAddress = value; }
		public string WebAddress { get => _webAddress; set => _webAddress = value; }
		public bool Activ { get => _activ; set => _activ = value; }
		public string OwnCustomerNr { get => _ownCustomerNr; set => _ownCustomerNr = value; }


		/// <summary>
		/// Inserts the fields as a new row and returns true when the insert affected at least one
		/// row. A number of 0 or less is logged and returns false without touching the database,
		/// which also catches the -1 that GetNextPrimaryKeyNumber returns on failure.
		/// </summary>
		public bool Save(String connectionString)
		{
			bool ret = false;
			if (_supplierNr > 0)
			{
				OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
				try
				{
					String sql = "INSERT INTO T_Supplier (supplierNr, name, kontakt_person, titel, position_in_firma, uid_nr, notiz, adresse, plz, ort, land, tel, mobil, e_mail, web, activ, ownCustomerNr) " +
							   "VALUES (@supplierNr, @name, @kontakt_person, @titel, @position_in_firma, @uid_nr, @notiz, @adresse, @plz, @ort, @land, @tel, @mobil, @e_mail, @web, @activ, @ownCustomerNr)";
					OleDbCommand cmd = new OleDbCommand(sql, conn);
					cmd.Parameters.Add(new OleDbParameter("@supplierNr", _supplierNr));
					cmd.Parameters.Add(new OleDbParameter("@name", _supplierName));
					cmd.Parameters.Add(new OleDbParameter("@kontakt_person", _contactPerson));
					cmd.Parameters.Add(new OleDbParameter("@titel", _title));
					cmd.Parameters.Add(new OleDbParameter("@position_in_firma", _position));
					cmd.Parameters.Add(new OleDbParameter("@uid_nr", _uidNr));
					cmd.Parameters.Add(new OleDbParameter("@notiz", _comment));
					cmd.Parameters.Add(new OleDbParameter("@adresse", _address));
					cmd.Parameters.Add(new OleDbParameter("@plz", _zip));
					cmd.Parameters.Add(new OleDbParameter("@ort", _place));
					cmd.Parameters.Add(new OleDbParameter("@land", _country));
					cmd.Parameters.Add(new OleDbParameter("@tel", _phoneCompany));
					cmd.Parameters.Add(new OleDbParameter("@mobil", _phoneMobil));
					cmd.Parameters.Add(new OleDbParameter("@e_mail", _mailAddress));
					cmd.Parameters.Add(new OleDbParameter("@web", _webAddress));
					// The constant true is written instead of Activ, so a newly saved row is
					// always active.
					cmd.Parameters.Add(new OleDbParameter("@activ", true));
					cmd.Parameters.Add(new OleDbParameter("@ownCustomerNr", _ownCustomerNr));
					if (cmd.ExecuteNonQuery() > 0)
						ret = true;
					cmd.Dispose();
					conn.Close();
					conn.Dispose();
				}
				catch (Exception ex)
				{
					ClsLog.Instance.LOG_ERR("ClsSupplier::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			else
			{
				ClsLog.Instance.LOG_ERR("ClsSupplier::Save():Supplier-Nr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
			}

			return ret;
		}

		/// <summary>
		/// Overwrites every column of the row whose supplierNr equals this object's number; returns
		/// false when no row matched or on an error.
		/// </summary>
		public bool Update(string connectionString)
		{
			bool ret = false;
			if (_supplierNr > 0)
			{
				OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
				try
				{
					String sql = "UPDATE T_Supplier SET name = @name, kontakt_person = @kontakt_person, titel = @titel, position_in_firma = @position_in_firma, uid_nr = @uid_nr, " +
							   "notiz = @notiz, adresse = @adresse, plz = @plz, ort = @ort, land = @land, tel = @tel, mobil = @mobil, e_mail = @e_mail, web = @web, activ=@activ, ownCustomerNr=@ownCustomerNr " +
							   "WHERE supplierNr = @supplierNr";
					OleDbCommand cmd = new OleDbCommand(sql, conn);
					cmd.Parameters.Add(new OleDbParameter("@name", _supplierName));
					cmd.Parameters.Add(new OleDbParameter("@kontakt_person", _contactPerson));
					cmd.Parameters.Add(new OleDbParameter("@titel", _title));
					cmd.Parameters.Add(new OleDbParameter("@position_in_firma", _position));
					cmd.Parameters.Add(new OleDbParameter("@uid_nr", _uidNr));
					cmd.Parameters.Add(new OleDbParameter("@notiz", _comment));
					cmd.Parameters.Add(new OleDbParameter("@adresse", _address));
					cmd.Parameters.Add(new OleDbParameter("@plz", _zip));
					cmd.Parameters.Add(new OleDbParameter("@ort", _place));
					cmd.Parameters.Add(new OleDbParameter("@land", _country));
					cmd.Parameters.Add(new OleDbParameter("@tel", _phoneCompany));
					cmd.Parameters.Add(new OleDbParameter("@mobil", _phoneMobil));
					cmd.Parameters.Add(new OleDbParameter("@e_mail", _mailAddress));
					cmd.Parameters.Add(new OleDbParameter("@web", _webAddress));
					// Writing true here means an update also reactivates a row that Delete had
					// switched off.
					cmd.Parameters.Add(new OleDbParameter("@activ", true));
					cmd.Parameters.Add(new OleDbParameter("@ownCustomerNr", _ownCustomerNr));
					// The number is added last, matching its place in the WHERE clause at the end
					// of the statement.
					cmd.Parameters.Add(new OleDbParameter("@supplierNr", _supplierNr));
					if (cmd.ExecuteNonQuery() > 0)
						ret = true;
					cmd.Dispose();
					cmd = null;
					conn.Close();
					conn.Dispose();
				}
				catch (Exception ex)
				{
					ClsLog.Instance.LOG_ERR("ClsSupplier::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			else
			{
				ClsLog.Instance.LOG_ERR("ClsSupplier::Update():Supplier-Nr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
			}

			return ret;
		}

		/// <summary>
		/// Soft delete: the row stays in the table with activ set to false, and every active-only
		/// query then skips it. The connection string comes from the global configuration, not from
		/// a parameter.
		/// </summary>
		public bool Delete(long supplierNr_)
		{
			bool ret = false;
			OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
			if (supplierNr_ > 0)
			{
				try
				{
					String sql = "UPDATE T_Supplier SET activ=@activ WHERE supplierNr = @supplierNr";
					OleDbCommand cmd = new OleDbCommand(sql, conn);
					cmd.Parameters.Add(new OleDbParameter("@activ", false));
					cmd.Parameters.Add(new OleDbParameter("@supplierNr", supplierNr_));
					if (cmd.ExecuteNonQuery() > 0)
						ret = true;
					cmd.Dispose();
				}
				catch (Exception ex)
				{
					ClsLog.Instance.LOG_ERR("ClsSupplier::Delete(supplierNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			else
			{
				ClsLog.Instance.LOG_ERR("ClsSupplier::Delete(supplierNr):Supplier-Nr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
			}

			// Closing sits outside the branches because the connection is opened before the number
			// check.
			conn.Close();
			conn.Dispose();
			return ret;
		}

		/// <summary>
		/// Returns one more than the highest supplierNr, e.g. 41 gives 42. The MAX has no activ
		/// filter, so numbers of deactivated rows are never handed out again. Returns 1 when the
		/// result isn't numeric, and -1 on any error.
		/// </summary>
		public long GetNextPrimaryKeyNumber(string connectionString)
		{
			long ret = -1;
			OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
			String sql = "SELECT MAX(supplierNr) FROM T_Supplier";
			try
			{
				OleDbCommand cmd = new OleDbCommand(sql, conn);
				// A timeout of 0 lets the command wait without limit.
				cmd.CommandTimeout = 0;
				ClsUtil clsUtil = new ClsUtil();
				// The scalar query runs a second time to read the value that the first run
				// checked.
				if (clsUtil.IsNumeric(cmd.ExecuteScalar()))
					ret = Convert.ToInt64(cmd.ExecuteScalar()) + 1;
				else
					ret = 1;
				cmd.Dispose();
			}
			catch (Exception ex)
			{
				ret = -1;
				ClsLog.Instance.LOG_ERR("ClsSupplier::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			finally
			{
				conn.Close();
				conn.Dispose();
			}
			return ret;
		}

		/// <summary>
		/// True when at least one active row has exactly this name; the loop reads every match, but
		/// one is enough. Errors are logged and return false.
		/// </summary>
		public bool IsDouble(string name, String connectionString)
		{
			bool ret = false;
			try
			{
				OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
				String sql = "SELECT * FROM T_Supplier WHERE name = @supplierName AND activ=@activ";
				OleDbCommand cmd = new OleDbCommand(sql, conn);
				cmd.Parameters.Add(new OleDbParameter("@supplierName", name));
				cmd.Parameters.Add(new OleDbParameter("@activ", true));
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					ret = true;
				}
				reader.Close();
				reader.Dispose();
				cmd.Dispose();
				conn.Close();
				conn.Dispose();
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("Supplier::IsDouble(long, string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
			}

			return ret;
		}

		/// <summary>
		/// True when an active row with this number exists; numbers of 0 or less are logged and
		/// return false without a query.
		/// </summary>
		public bool Exist(long supplierNr_, string connectionString)
		{
			bool ret = false;
			try
			{
				if (supplierNr_ > 0)
				{
					OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
					String sql = "SELECT * FROM T_Supplier WHERE supplierNr = @supplierNr AND activ=@activ";
					OleDbCommand cmd = new OleDbCommand(sql, conn);
					cmd.Parameters.Add(new OleDbParameter("@supplierNr", supplierNr_));
					cmd.Parameters.Add(new OleDbParameter("@activ", true));
					OleDbDataReader reader = cmd.ExecuteReader();
					while (reader.Read())
					{
						ret = true;
					}
					reader.Close();
					reader.Dispose();
					cmd.Dispose();
					conn.Close();
					conn.Dispose();
				}
				else
				{
					ClsLog.Instance.LOG_ERR("ClsSupplier::Exist(supplierNr): Supplier-Nr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("ClsSupplier::Exist(supplierNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
			}
			return ret;
		}

		/// <summary>
		/// Same check as IsDouble, but takes the connection string from the global configuration;
		/// any error yields false.
		/// </summary>
		public bool Exist(string supplierName_)
		{
			bool ret = false;
			try
			{
				OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
				String sql = "SELECT * FROM T_Supplier WHERE name = @supplierName AND activ=@activ";
				OleDbCommand cmd = new OleDbCommand(sql, conn);
				cmd.Parameters.Add(new OleDbParameter("@activ", true));
				cmd.Parameters.Add(new OleDbParameter("@supplierName", supplierName_));
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					ret = true;
				}
				reader.Close();
				reader.Dispose();
				cmd.Dispose();
				conn.Close();
				conn.Dispose();
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("ClsSupplier::Exist(supplierName_):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Returns all active suppliers sorted by name, descending when desc is true; each row is
		/// built through the reader constructor. An empty table gives an empty list, but an error
		/// gives null rather than a partial list, so callers must check for null.
		/// </summary>
		public List<Supplier> GetAllSuppliers(string connectionStr, bool desc)
		{
			List<Supplier> list = new List<Supplier>();
			try 
			{
				OleDbConnection conn = ClsSqlConnection.GetConnection(connectionStr);
				string sql = "";
				if(desc)
					sql = "SELECT * FROM T_Supplier WHERE activ=@activ ORDER BY name DESC";
				else
					sql = "SELECT * FROM T_Supplier WHERE activ=@activ ORDER BY name";

				OleDbCommand cmd = new OleDbCommand(sql, conn);
				cmd.Parameters.Add(new OleDbParameter("@activ", true));
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					Supplier newSupplier = new Supplier(reader);
					list.Add(newSupplier);
				}
				reader.Close();
				reader.Dispose();
				cmd.Dispose();
				conn.Close();
				conn.Dispose();
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("ClsSupplier::GetAllSuppliers():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				list = null;
			}
			return list;
		}

		/// <summary>
		/// Accepts the supplier when the name has non-blank content and is at most 50 characters
		/// long, counting surrounding spaces. For example "   " fails because its trimmed length is
		/// 0, and a 51-character name fails the length test.
		/// </summary>
		public bool Verify(ref string errMessage)
		{
			bool ret = false;
			try
			{
				if (SupplierName.Trim().Length > 0 && SupplierName.Length <= 50)
				{
					// A number below 1, e.g. 0, is normalized to -1 so it reads as unassigned;
					// Save and Update will still refuse it until a real number is set.
					if (SupplierNr < 1)
						SupplierNr = -1;
					ret = true;
				}
				else
				{
					// errMessage is written only on failure, from the language resource; on
					// success it is left unchanged. A null name throws, is logged, and returns
					// false without setting a message.
					errMessage = ClsGlobal.cLanguage.Read("frmSupplier_msgSupplierNameNotAvailable");
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("Supplier::Verify():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Uses the supplier name as the display text of the object.
		/// </summary>
		public override string ToString() 
		{
			return _supplierName;
		}
	}
}
