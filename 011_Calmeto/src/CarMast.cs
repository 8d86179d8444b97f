/*
 * Represents one row of the T_FahrzeugMast table, a mastNr key plus a mast text, and holds the SQL
 * to insert, rename, delete, check and list those rows. Each database method takes a connection
 * string, gets a connection from ClsSqlConnection.GetConnection, runs one SQL statement and closes
 * the connection after it, so no connection is shared between calls. Exceptions raised while a
 * statement runs are logged through ClsLog. Callers read the outcome from a bool result or, for
 * the list, from a null return. A mastNr of -1 marks a record that has no database key yet.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using Calmeto;
using System.Windows.Forms;

namespace Calmeto
{
    public class CarMast
    {
        #region Private fields

        /// <summary>
        /// -1 stands for a record that is not yet stored. Update only acts when this is greater
        /// than zero, as Delete and Exist do for the number they are passed.
        /// </summary>
        private Int64 mastNr = -1;
        private string mast = "";

        #endregion

        #region Methods

        #region Constructors 

        public CarMast()
        {
            mastNr = -1;
            mast = "";
        }

        public CarMast( Int64 mastNr, string mast )
        {
            this.mastNr = mastNr;
            this.mast = mast;
        }

        /// <summary>
        /// Used for a new entry. The key stays -1 even after Save, because Save does not fetch the
        /// generated number back.
        /// </summary>
        public CarMast( string mast  )
        {
            this.mastNr = -1;
            this.mast = mast;
        }

        public CarMast( CarMast carMast )
        {
            this.mastNr = carMast.MastNr;
            this.mast = carMast.Mast;
        }

        /// <summary>
        /// Fills the object from the current row of an open reader, reading the columns mastNr and
        /// mast as text. If parsing fails, the error is logged and the fields keep their initial
        /// values. For example, a mastNr that is not a number leaves mastNr at -1 and mast at the
        /// empty string, because mast is only assigned after the parse succeeds.
        /// </summary>
        public CarMast( OleDbDataReader sqlReader )
        {
            try
            {
                this.mastNr = Int64.Parse( sqlReader["mastNr"].ToString() );
                this.mast = sqlReader["mast"].ToString();
            }
            catch ( Exception ex )
            {
                ClsLog.Instance.LOG_ERR( "CarMast::CarMast(OleDbDataReader):\n" +
                                         ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// mast nr
        /// </summary>
        public Int64 MastNr
        {
            get { return mastNr; }
            set { mastNr = value; }
        }

        /// <summary>
        /// mast
        /// </summary>
        public string Mast
        {
            get { return mast; }
            set { mast = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns only the text, so controls that show items through ToString, such as a list
        /// filled from GetAllCarMasts, display the mast name.
        /// </summary>
        public override string ToString()
        {
            return mast;
        }

        /// <summary>
        /// Inserts only the mast text and lets the database assign the key. Returns true when at
        /// least one row was inserted, and false when no row was affected or the insert threw; the
        /// exception is logged. The object's mastNr is not updated, so a freshly saved instance
        /// still has -1 and fails the check in Update until it is reloaded.
        /// </summary>
        public bool Save( string connectionString  )
        {
            bool flag = false;
            OleDbConnection sqlConn = ClsSqlConnection.GetConnection( connectionString );
            try
            {
                string sqlString = "INSERT INTO T_FahrzeugMast (mast) VALUES (@mast)";

                OleDbCommand command = new OleDbCommand( sqlString, sqlConn );
                command.Parameters.Add( new OleDbParameter( "@mast", mast ) );
                if ( command.ExecuteNonQuery() > 0 )  flag = true;
                command.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
            }
            catch ( Exception ex )
            {
                ClsLog.Instance.LOG_ERR( "CarMast::Save():\n" + 
                                         ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
            }
            return flag;
        }

        /// <summary>
        /// Renames the row whose key equals this object's mastNr. A key of zero or less is logged
        /// and returns false without touching the database. True means at least one row matched.
        /// </summary>
        public bool Update( string connectionString )
        {
            bool res = false;
            if ( mastNr > 0 )
            {
                OleDbConnection sqlConn = ClsSqlConnection.GetConnection( connectionString );
                try
                {
                    string sqlString = "UPDATE T_FahrzeugMast SET mast=@mast WHERE mastNr=@mastNr";

                    OleDbCommand command = new OleDbCommand( sqlString, sqlConn );

                    command.Parameters.Add( new OleDbParameter( "@mast", mast ) );
                    command.Parameters.Add( new OleDbParameter( "@mastNr", mastNr ) );

                    if ( command.ExecuteNonQuery() > 0 )  res = true;

                    command.Dispose();
                    command = null;
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
                catch ( Exception ex )
                {
                    ClsLog.Instance.LOG_ERR( "CarMast::Update():\n" + 
                                             ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR( "CarMast::Update(): mastNr must be positive!", 
                                         ClsGlobal.COMPONENT_VERLOG_LIB );
            }

            return res;
        }

        /// <summary>
        /// Deletes by the mastNr argument, not by this instance's field, so any instance can remove
        /// any row. The connection is fetched before the key check and closed after either branch.
        /// </summary>
        public bool Delete( Int64 mastNr, string connectionString )
        {
            bool res = false;
            OleDbConnection sqlConn = ClsSqlConnection.GetConnection( connectionString );
            if ( mastNr > 0 )
            {
                try
                {
                    string sqlString = "DELETE FROM T_FahrzeugMast WHERE mastNr=@mastNr";
                    OleDbCommand command = new OleDbCommand( sqlString, sqlConn );
                    command.Parameters.Add( new OleDbParameter( "@mastNr", mastNr ) );
                    if ( command.ExecuteNonQuery() > 0 )  res = true;
                    command.Dispose();
                }
                catch ( Exception ex )
                {
                    ClsLog.Instance.LOG_ERR( "CarMast::Delete(long, string):\n" + 
                                             ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR( "CarMast::Delete(long, string): mastNr mut be positive!",
                                         ClsGlobal.COMPONENT_VERLOG_LIB );
            }

            sqlConn.Close();
            sqlConn.Dispose();
            return res;
        }

        /// <summary>
        /// Reports whether a row with the given key exists: res becomes true once the reader yields
        /// a row. A key of zero or less is logged and answers false.
        /// </summary>
        public bool Exist( Int64 mastNr, string connectionString )
        {
            bool res = false;
            try
            {
                if ( mastNr > 0 )
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection( connectionString );
                    string sqlString = "SELECT * FROM T_FahrzeugMast WHERE mastNr=@mastNr";
                    OleDbCommand command = new OleDbCommand( sqlString, sqlConn );
                    command.Parameters.Add( new OleDbParameter( "@mastNr", mastNr ) );

                    OleDbDataReader reader = command.ExecuteReader();

                    while ( reader.Read() )
                    {
                        res = true;
                    }

                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR( "CarMast::Exist(long, string): mastNr must be positive!",
                                             ClsGlobal.COMPONENT_VERLOG_LIB );
                }
            }
            catch ( Exception ex )
            {
                ClsLog.Instance.LOG_ERR( "CarMast::Exist(long, string):\n" + 
                                         ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
            }
            return res;
        }

        /// <summary>
        /// Returns the rows ordered by mast, each built through the reader constructor. An empty
        /// table gives an empty list. A null connection (after a warning box) or a failing query
        /// gives null, so callers must check for null before iterating.
        /// </summary>
        public List<CarMast> GetAllCarMasts( string connectionString_ )
        {
            List<CarMast> list = new List<CarMast>();

            try
            {
                OleDbConnection sqlConn = ClsSqlConnection.GetConnection( connectionString_ );
                if ( sqlConn != null )
                {
                    string sqlString = "SELECT * FROM T_FahrzeugMast ORDER BY mast";

                    OleDbCommand command = new OleDbCommand( sqlString, sqlConn );
                    OleDbDataReader reader = command.ExecuteReader();
                    while ( reader.Read() )
                    {
                        CarMast mast = new CarMast( reader );
                        list.Add( mast );
                    }

                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
                else
                {
                    MessageBox.Show( ClsGlobal.cLanguage.Read( "generally_msgConnectionObjectInvalid" ),
                                     "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    list = null;
                }
            }
            catch ( Exception ex )
            {
                ClsLog.Instance.LOG_ERR( "CarMast::GetAllCarMasts():\n" + 
                                         ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
                list = null;
            }

            return list;
        }
        #endregion

        #endregion
    }
}
