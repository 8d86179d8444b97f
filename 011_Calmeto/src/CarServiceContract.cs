/*
 * Holds one car's service contract from T_CarServiceContract: validity dates, optional linked
 * products for a small and a big service with their names and costs, a contract text, and a list
 * of CarServiceContractProductListItem children. It is loaded by car number, either on its own
 * connection or inside a caller's transaction. When no row is stored, it becomes a blank contract
 * running from today for one year. The setters of the editable fields raise dataChanged, and
 * ExistingItem tells the caller whether to call Save, which inserts the row and then writes the
 * children under the new key, or Update. Neither method commits; the caller owns the transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetOleDb;
using System.Windows.Forms;
using Calmeto;

namespace Calmeto
{
    public class CarServiceContract
    {
        #region Private fields

        /// <summary>
        /// -1 after the constructors that build a blank contract. Save treats any value of zero or
        /// less as a new contract and replaces it with the key the database generated.
        /// </summary>
        private Int64 carServiceContractNr;
        private Int64 carNr;
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// -999 marks that no product is linked. Save turns any non-positive product number into
        /// -999 and clears the matching name before inserting.
        /// </summary>
        private Int64 linkedProductNrSmallService = -999;
        private Int64 linkedProductNrBigService = -999;
        private String linkedProductNameSmallService = "";
        private String linkedProductNameBigService = "";
        /// <summary>
        /// Costs of the small and big service; Save and Update pass them as OleDb Currency
        /// parameters.
        /// </summary>
        private decimal serviceKleinKosten;
        private decimal serviceGrossKosten;
        private string contractText;

        /// <summary>
        /// Child rows of this contract. Save and Update write them after the contract row, each
        /// child deciding by its own ExistingItem whether it is inserted or updated.
        /// </summary>
        private List<CarServiceContractProductListItem> serviceProductItems
                                = new List<CarServiceContractProductListItem>();

        // Intern verwendete Properties
        private bool dataChanged;
        /// <summary>
        /// True once the contract has been read from or written to the database; ExistingItem
        /// exposes it so callers can choose between Save and Update. The dataChanged flag above is
        /// raised by the setters and cleared by those same loads and writes.
        /// </summary>
        private bool existingItem;
        #endregion Private fields

        #region Constructors

        /// <summary>
        /// Blank contract with no car. Its dates stay at DateTime.MinValue, unlike the loading
        /// constructors, which use today and one year later.
        /// </summary>
        public CarServiceContract()
        {
            carServiceContractNr = -1;
            carNr = -1;
            startDate = DateTime.MinValue;
            endDate = DateTime.MinValue;
            linkedProductNrSmallService = -999;
            linkedProductNrBigService = -999;
            linkedProductNameSmallService = "";
            linkedProductNameBigService = "";
            serviceKleinKosten = 0;
            serviceGrossKosten = 0;
            contractText = "";
            dataChanged = false;
            existingItem = false;

            // Gives the blank contract a fresh empty child list in place of the one from the field
            // initializer.
            serviceProductItems = new List<CarServiceContractProductListItem>();
        }

        /// <summary>
        /// Loads the contract for carNr through a connection of its own, which it closes after
        /// reading. For a positive carNr it reads each matching row, and each row overwrites the
        /// fields, so with several rows the last one wins. A carNr of zero or less skips the query
        /// and builds a blank contract. If the connection is null, a warning box is shown and the
        /// fields keep their declaration values: carServiceContractNr and carNr are 0, the product
        /// numbers -999 and the dates the DateTime default.
        /// </summary>
        public CarServiceContract( Int64 carNr, string connectionString )
        {
            try
            {
                if ( carNr > 0 )
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection( connectionString );

                    if ( conn != null )
                    {
                        string sqlString = "SELECT * FROM T_CarServiceContract WHERE carNr = @carNr";

                        OleDbCommand command = new OleDbCommand( sqlString, conn );
                        command.Parameters.Add( new OleDbParameter( "@carNr", carNr ) );

                        OleDbDataReader reader;
                        // Set to true only when a row was read, so false after the loop means the
                        // car has no stored contract.
                        bool newItem = false;

                        reader = command.ExecuteReader();
                        while ( reader.Read() )
                        {
                            // Each column is read as text and parsed with the current culture. A
                            // database null gives an empty string, which Int64, DateTime and
                            // decimal parsing reject; the exception is logged by the catch below
                            // and leaves the contract partly filled.
                            carServiceContractNr = Int64.Parse( reader["carServiceContractNr"].ToString() );
                            this.carNr = Int64.Parse( reader["carNr"].ToString() );
                            startDate = DateTime.Parse( reader["startDate"].ToString() );
                            endDate = DateTime.Parse( reader["endDate"].ToString() );
                            linkedProductNrSmallService = Int64.Parse( reader["linkedProductNrSmallService"].ToString() );
                            linkedProductNrBigService = Int64.Parse( reader["linkedProductNrBigService"].ToString() );
                            linkedProductNameSmallService = reader["linkedProductNameSmallService"].ToString();
                            linkedProductNameBigService = reader["linkedProductNameBigService"].ToString();
                            serviceKleinKosten = decimal.Parse( reader["serviceKleinKosten"].ToString() );
                            serviceGrossKosten = decimal.Parse( reader["serviceGrossKosten"].ToString() );
                            contractText = reader["contractText"].ToString();

                            CarServiceContractProductListItem obj = new CarServiceContractProductListItem();
                            // The child items are read through the same connection, using the key
                            // just read from this row.
                            serviceProductItems = obj.GetAllItems( carServiceContractNr, conn );

                            dataChanged = false;
                            existingItem = true;

                            newItem = true;
                        }
                        // No contract row exists for this car, so a new one is built for carNr. It
                        // is valid from today to the same calendar day one year later, has no
                        // linked products and zero costs, and keeps the empty child list from the
                        // field initializer.
                        if ( newItem == false )
                        {
                            carServiceContractNr = -1;
                            this.carNr = carNr;
                            startDate = DateTime.Today;
                            endDate = DateTime.Today.AddYears( 1 );
                            linkedProductNrSmallService = -999;
                            linkedProductNrBigService = -999;
                            linkedProductNameSmallService = "";
                            linkedProductNameBigService = "";
                            serviceKleinKosten = 0;
                            serviceGrossKosten = 0;
                            contractText = "";
                            dataChanged = false;
                            existingItem = false;

                            CarServiceContractProductListItem obj2 = new CarServiceContractProductListItem();
                        }

                        // This constructor obtained the connection, so it also closes and disposes
                        // it here, after the reader.
                        reader.Close();
                        reader.Dispose();
                        command.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        MessageBox.Show( ClsGlobal.cLanguage.Read( "generally_msgConnectionObjectInvalid" ),
                                         "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    }
                }
                else
                {
                    // A car number of zero or less cannot have a stored contract, so a blank one
                    // is built without touching the database, keeping the given carNr.
                    carServiceContractNr = -1;
                    this.carNr = carNr;
                    startDate = DateTime.Today;
                    endDate = DateTime.Today.AddYears( 1 );
                    linkedProductNrSmallService = -999;
                    linkedProductNrBigService = -999;
                    linkedProductNameSmallService = "";
                    linkedProductNameBigService = "";
                    serviceKleinKosten = 0;
                    serviceGrossKosten = 0;
                    contractText = "";
                    dataChanged = false;
                    existingItem = false;

                    CarServiceContractProductListItem obj = new CarServiceContractProductListItem();
                }
            }
            catch ( Exception ex )
            {
                ClsLog.Instance.LOG_ERR( "CarServiceContract::CarServiceContract(long, string):\n" + 
                                         ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
            }
        }

        /// <summary>
        /// Loads the service contract of a car within the given transaction.
        /// </summary>
        public CarServiceContract( Int64 carNr, OleDbConnection conn, OleDbTransaction transaction )
        {
            // Follows the same loading rules as the constructor taking a connection string, but
            // the query and the child-item load run on the caller's connection inside the caller's
            // transaction. The connection is left open because the caller owns it. A null
            // connection is logged and reported in a message box, and the fields keep their
            // declaration values.
            try
            {
                if ( carNr > 0 )
                {
                    if ( conn != null )
                    {
                        string strSQL = "SELECT * FROM T_CarServiceContract WHERE carNr = @carNr";

                        OleDbCommand command = new OleDbCommand( strSQL, conn );

                        // The command is enlisted in the caller's transaction, and the same
                        // transaction is handed on to the child-item load below.
                        command.Transaction = transaction;
                        command.Parameters.Add( new OleDbParameter( "@carNr", carNr ) );

                        OleDbDataReader reader;
                        bool newItem = false;

                        reader = command.ExecuteReader();
                        while ( reader.Read() )
                        {
                            carServiceContractNr = Int64.Parse( reader["carServiceContractNr"].ToString() );
                            this.carNr = Int64.Parse( reader["carNr"].ToString() );
                            startDate = DateTime.Parse( reader["startDate"].ToString() );
                            endDate = DateTime.Parse( reader["endDate"].ToString() );
                            linkedProductNrSmallService = Int64.Parse( reader["linkedProductNrSmallService"].ToString() );
                            linkedProductNrBigService = Int64.Parse( reader["linkedProductNrBigService"].ToString() );
                            linkedProductNameSmallService = reader["linkedProductNameSmallService"].ToString();
                            linkedProductNameBigService = reader["linkedProductNameBigService"].ToString();
                            serviceKleinKosten = decimal.Parse( reader["serviceKleinKosten"].ToString() );
                            serviceGrossKosten = decimal.Parse( reader["serviceGrossKosten"].ToString() );
                            contractText = reader["contractText"].ToString();

                            CarServiceContractProductListItem obj = new CarServiceContractProductListItem();
                            // Unlike the other loading constructor, the child items are read with
                            // the caller's transaction as well.
                            serviceProductItems = obj.GetAllItems( carServiceContractNr, conn, transaction );

                            dataChanged = false;
                            existingItem = true;

                            newItem = true;
                        }
                        if ( newItem == false )
                        {
                            carServiceContractNr = -1;
                            this.carNr = carNr;
                            startDate = DateTime.Today;
                            endDate = DateTime.Today.AddYears( 1 );
                            linkedProductNrSmallService = -999;
                            linkedProductNrBigService = -999;
                            linkedProductNameSmallService = "";
                            linkedProductNameBigService = "";
                            serviceKleinKosten = 0;
                            serviceGrossKosten = 0;
                            contractText = "";
                            dataChanged = false;
                            existingItem = false;

                            CarServiceContractProductListItem obj2 = new CarServiceContractProductListItem();
                        }

                        // Only the reader and the command are released here; the connection and
                        // the transaction stay open for the caller.
                        reader.Close();
                        reader.Dispose();
                        command.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("CarServiceContract::CarServiceContract(long, OleDbConnection, OleDbTransaction)" + 
                                                "::Die Verbindung zur Datenbank ist fehlgeschlagen!" + 
                                                "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", 
                                                ClsGlobal.COMPONENT_VERLOG_LIB );
                        MessageBox.Show( "Die Verbindung zur Datenbank ist fehlgeschlagen!" + 
                                         "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!" );
                    }
                }
                else
                {
                    // As in the other loading constructor, a non-positive carNr gives a blank
                    // contract without running a query.
                    carServiceContractNr = -1;
                    this.carNr = carNr;
                    startDate = DateTime.Today;
                    endDate = DateTime.Today.AddYears( 1 );
                    linkedProductNrSmallService = -999;
                    linkedProductNrBigService = -999;
                    linkedProductNameSmallService = "";
                    linkedProductNameBigService = "";
                    serviceKleinKosten = 0;
                    serviceGrossKosten = 0;
                    contractText = "";
                    dataChanged = false;
                    existingItem = false;

                    CarServiceContractProductListItem obj = new CarServiceContractProductListItem();
                }
            }
            catch ( Exception ex )
            {
                ClsLog.Instance.LOG_ERR("CarServiceContract::CarServiceContract(long, string):\n" + 
                                        ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
            }
        }

        /// <summary>
        /// Copies every field and both flags, including dataChanged and ExistingItem. The copy gets
        /// its own new list, filled with each child passed through the
        /// CarServiceContractProductListItem constructor that takes an item, so adding or removing
        /// items on the copy leaves the source list unchanged.
        /// </summary>
        public CarServiceContract( CarServiceContract carServiceContract )
        {
            this.carServiceContractNr = carServiceContract.CarServiceContractNr;
            this.carNr = carServiceContract.CarNr;
            this.startDate = carServiceContract.StartDate;
            this.endDate = carServiceContract.EndDate;
            this.linkedProductNrSmallService = carServiceContract.LinkedProductNrSmallService;
            this.linkedProductNrBigService = carServiceContract.LinkedProductNrBigService;
            this.linkedProductNameSmallService = carServiceContract.LinkedProductNameSmallService;
            this.linkedProductNameBigService = carServiceContract.LinkedProductNameBigService;
            this.serviceKleinKosten = carServiceContract.ServiceKleinKosten;
            this.serviceGrossKosten = carServiceContract.ServiceGrossKosten;
            this.contractText = carServiceContract.ContractText;

            serviceProductItems = new List<CarServiceContractProductListItem>();

            foreach ( CarServiceContractProductListItem pItem in carServiceContract.ServiceProductItems )
            {
                serviceProductItems.Add( new CarServiceContractProductListItem( pItem ) );
            }

            this.dataChanged = carServiceContract.DataChanged;
            this.existingItem = carServiceContract.ExistingItem;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Setting the key or the car number does not mark the contract as changed; only the
        /// setters of the editable fields below do.
        /// </summary>
        public Int64 CarServiceContractNr
        {
            get { return carServiceContractNr; }
            set { carServiceContractNr = value; }
        }
        public Int64 CarNr
        {
            get { return carNr; }
            set { carNr = value; }
        }
        /// <summary>
        /// This setter, and the ones after it, raises dataChanged only when the new value differs;
        /// assigning an equal value leaves the flag as it was.
        /// </summary>
        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                if ( startDate != value )
                {
                    dataChanged = true;
                    startDate = value;
                }
            }
        }
        public DateTime EndDate
        {
            get { return endDate; }
            set
            {
                if ( endDate != value )
                {
                    dataChanged = true;
                    endDate = value;
                }
            }
        }

        public Int64 LinkedProductNrSmallService
        {
            get { return linkedProductNrSmallService; }
            set 
            {
                if ( linkedProductNrSmallService != value )
                {
                    dataChanged = true;
                    linkedProductNrSmallService = value;
                }            
            }
        }

        public Int64 LinkedProductNrBigService
        {
            get { return linkedProductNrBigService; }
            set 
            {
                if ( linkedProductNrBigService != value )
                {
                    dataChanged = true;
                    linkedProductNrBigService = value;
                }
            }
        }

        public String LinkedProductNameSmallService
        {
            get { return linkedProductNameSmallService; }
            set 
            {
                if ( linkedProductNameSmallService != value )
                {
                    dataChanged = true;
                    linkedProductNameSmallService = value;
                }
            }
        }

        public String LinkedProductNameBigService
        {
            get { return linkedProductNameBigService; }
            set 
            {
                if ( linkedProductNameBigService != value )
                {
                    dataChanged = true;
                    linkedProductNameBigService = value;
                }           
            }
        }


        public decimal ServiceKleinKosten
        {
            get { return serviceKleinKosten; }
            set
            {
                if ( serviceKleinKosten != value )
                {
                    dataChanged = true;
                    serviceKleinKosten = value;
                }
            }
        }
        /// <summary>
        /// Here the value is stored even when it is equal, but dataChanged is still raised only on
        /// a real change, so the flag behaves as in the other setters.
        /// </summary>
        public decimal ServiceGrossKosten
        {
            get { return serviceGrossKosten; }
            set
            {
                if ( serviceGrossKosten != value )   dataChanged = true;

                serviceGrossKosten = value;
            }
        }
        public string ContractText
        {
            get { return contractText; }
            set
            {
                if ( contractText != value )
                {
                    dataChanged = true;
                    contractText = value;
                }
            }
        }

        /// <summary>
        /// Replacing the list through this setter does not raise dataChanged; AddProductListItem
        /// does.
        /// </summary>
        public List<CarServiceContractProductListItem> ServiceProductItems
        {
            get { return serviceProductItems; }
            set { serviceProductItems = value; }
        }

        /// <summary>
        /// Read-only for callers. It is raised by the setters and by AddProductListItem, and
        /// cleared by a load, by the copy of a clean contract, and by a completed Save or Update.
        /// </summary>
        public bool DataChanged
        {
            get { return dataChanged; }
        }
        public bool ExistingItem
        {
            get { return existingItem; }
        }

        #endregion Properties

        #region Public Methods methods

        /// <summary>
        /// Appends the item without checks and marks the contract as changed. The item reaches the
        /// database only on the next Save or Update, where its ExistingItem flag decides between
        /// inserting and updating it.
        /// </summary>
        public void AddProductListItem( CarServiceContractProductListItem item )
        {
            serviceProductItems.Add( item );
            dataChanged = true;
        }

        /// <summary>
        /// Inserts a contract that has no key yet, then stores its children inside the caller's
        /// transaction. Returns false when the contract already has a key, when the insert or the
        /// key lookup throws, or when a child write returns false or throws. Nothing is committed
        /// or rolled back here.
        /// </summary>
        public bool Save( OleDbConnection conn, OleDbTransaction transaction )
        {
            bool result = true;

            if ( carServiceContractNr <= 0 )
            {
                try
                {
                    // Non-positive product numbers are normalized to the -999 marker and their
                    // names cleared, so an unlinked product is stored as -999 with an empty name.
                    if ( linkedProductNrSmallService <= 0 )
                    {
                        linkedProductNrSmallService = -999;
                        linkedProductNameSmallService = "";
                    }
                    if ( linkedProductNrBigService <= 0 )
                    {
                        linkedProductNrBigService = -999;
                        linkedProductNameBigService = "";
                    }

                    // The key column is not listed because the database generates it; the key is
                    // read back after the insert.
                    string sqlString =
                        "INSERT INTO T_CarServiceContract (carNr, startDate, endDate," +
                        " linkedProductNrSmallService, linkedProductNrBigService," +
                        " linkedProductNameSmallService, linkedProductNameBigService," +
                        " serviceKleinKosten, serviceGrossKosten, contractText) VALUES" +
                        " (@carNr, @startDate, @endDate," +
                        " @linkedProductNrSmallService, @linkedProductNrBigService," +
                        " @linkedProductNameSmallService, @linkedProductNameBigService," +
                        " @serviceKleinKosten, @serviceGrossKosten, @contractText)";

                    OleDbCommand command = new OleDbCommand( sqlString, conn );
                    command.Transaction = transaction;

                    command.Parameters.Add( new OleDbParameter( "@carNr", carNr ) );

                    // Dates and costs get explicit OleDb types (Date and Currency). The other
                    // values are passed as they are. All parameters are added in the same order as
                    // their placeholders appear in the statement.
                    OleDbParameter oleDbParm = new OleDbParameter( "@startDate", OleDbType.Date );
                    oleDbParm.Value = startDate;
                    command.Parameters.Add( oleDbParm );

                    oleDbParm = new OleDbParameter( "@endDate", OleDbType.Date );
                    oleDbParm.Value = endDate;
                    command.Parameters.Add( oleDbParm );

                    command.Parameters.Add( new OleDbParameter( "@linkedProductNrSmallService", linkedProductNrSmallService ) );
                    command.Parameters.Add( new OleDbParameter( "@linkedProductNrBigService", linkedProductNrBigService ) );
                    command.Parameters.Add( new OleDbParameter( "@linkedProductNameSmallService", linkedProductNameSmallService ) );
                    command.Parameters.Add( new OleDbParameter( "@linkedProductNameBigService", linkedProductNameBigService ) );

                    oleDbParm = new OleDbParameter( "@serviceKleinKosten", OleDbType.Currency );
                    oleDbParm.Value = serviceKleinKosten;
                    command.Parameters.Add( oleDbParm );

                    oleDbParm = new OleDbParameter( "@serviceGrossKosten", OleDbType.Currency );
                    oleDbParm.Value = serviceGrossKosten;
                    command.Parameters.Add( oleDbParm );

                    command.Parameters.Add( new OleDbParameter( "@contractText", contractText ) );

                    // The new key and the children are only handled when the insert reported at
                    // least one affected row.
                    if ( command.ExecuteNonQuery() > 0 )  // das heißt, es wurde etwas geändert...
                    {

                        // The same command is reused to ask for the identity value last generated
                        // on this connection. That value becomes the contract key, and each child
                        // item is stamped with it.
                        command.CommandText = "SELECT @@IDENTITY";

                        try
                        {
                            carServiceContractNr = Int64.Parse( command.ExecuteScalar().ToString() );

                            if ( serviceProductItems.Count > 0 )
                            {
                                foreach ( CarServiceContractProductListItem pItem in serviceProductItems )
                                {
                                    pItem.CarServiceContractNr = carServiceContractNr;

                                    // Children already in the database are updated, others are
                                    // inserted. Because && short-circuits, once one write returns
                                    // false the remaining children are neither saved nor updated,
                                    // although each still receives the new key.
                                    if ( pItem.ExistingItem ) 
                                        result = result && pItem.Update( conn, transaction );
                                    else 
                                        result = result && pItem.Save( conn, transaction );
                                }
                            }
                            else
                            {
                                result = true;
                            }

                            // The flags are reset only when the key lookup and the child loop both
                            // finished without an exception.
                            dataChanged = false;
                            existingItem = true;
                        }
                        catch ( Exception ex )
                        {
                            // Reached when the identity lookup or a child write throws. Both
                            // messages are logged and the result is false, while the inserted row
                            // stays in the transaction for the caller to commit or roll back.
                            ClsLog.Instance.LOG_ERR( "CarServiceContract::Save()::" + 
                              "New value of 'carServiceContractNr' could not be read from database!!!",
                                 ClsGlobal.COMPONENT_VERLOG_LIB );

                            ClsLog.Instance.LOG_ERR( "CarServiceContract::Save():\n" + 
                                                     ClsGlobal.ExpToString ( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
                            
                            result = false;
                        }

                    }

                    command.Dispose();
                }
                catch ( Exception ex )
                {
                    ClsLog.Instance.LOG_ERR( "CarServiceContract::Save():\n" + 
                                             ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
                    result = false;
                }
            }
            else
            {
                // A contract that already has a key is not inserted again; such contracts go
                // through Update instead.
                ClsLog.Instance.LOG_ERR( "CarServiceContract::Save()::For new car service contract, " + 
                                         "the carServiceContractNr must be positive!",
                                         ClsGlobal.COMPONENT_VERLOG_LIB );
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Writes every editable field of a stored contract, then its children, inside the caller's
        /// transaction. The row is matched on both carServiceContractNr and carNr, so it is only
        /// updated if it still belongs to this contract's carNr. Children are written only when the
        /// contract row was updated. A non-positive key is logged and returns false.
        /// </summary>
        public bool Update( OleDbConnection conn, OleDbTransaction transaction )
        {
            bool result = true;

            if ( carServiceContractNr > 0 )
            {
                try
                {
                    string sqlString =
                        "UPDATE T_CarServiceContract SET startDate=@startDate, endDate=@endDate, " +
                        "linkedProductNrSmallService=@linkedProductNrSmallService, linkedProductNrBigService=@linkedProductNrBigService, " +
                        "linkedProductNameSmallService=@linkedProductNameSmallService, linkedProductNameBigService=@linkedProductNameBigService, " +
                        "serviceKleinKosten=@serviceKleinKosten, serviceGrossKosten=@serviceGrossKosten, " +
                        "contractText=@contractText " +
                        "WHERE carServiceContractNr=@carServiceContractNr AND carNr=@carNr";

                    OleDbCommand command = new OleDbCommand( sqlString, conn );
                    command.Transaction = transaction;

                    OleDbParameter oleDbParm = new OleDbParameter( "@startDate", OleDbType.Date );
                    oleDbParm.Value = startDate;
                    command.Parameters.Add( oleDbParm );

                    oleDbParm = new OleDbParameter( "@endDate", OleDbType.Date );
                    oleDbParm.Value = endDate;
                    command.Parameters.Add( oleDbParm );

                    command.Parameters.Add( new OleDbParameter( "@linkedProductNrSmallService", linkedProductNrSmallService ) );
                    command.Parameters.Add( new OleDbParameter( "@linkedProductNrBigService", linkedProductNrBigService ) );
                    command.Parameters.Add( new OleDbParameter( "@linkedProductNameSmallService", linkedProductNameSmallService ) );
                    command.Parameters.Add( new OleDbParameter( "@linkedProductNameBigService", linkedProductNameBigService ) );
                   
                    oleDbParm = new OleDbParameter( "@serviceKleinKosten", OleDbType.Currency );
                    oleDbParm.Value = serviceKleinKosten;
                    command.Parameters.Add( oleDbParm );

                    oleDbParm = new OleDbParameter( "@serviceGrossKosten", OleDbType.Currency );
                    oleDbParm.Value = serviceGrossKosten;
                    command.Parameters.Add( oleDbParm );

                    command.Parameters.Add( new OleDbParameter( "@contractText", contractText ) );
                    // The two values of the WHERE clause are added last, after the SET values, in
                    // the same order as their placeholders.
                    command.Parameters.Add( new OleDbParameter( "@carServiceContractNr", carServiceContractNr ) );
                    command.Parameters.Add( new OleDbParameter( "@carNr", carNr ) );

                    if ( command.ExecuteNonQuery() > 0 )   // das heisst, es wurde etwas geändert...
                    {

                        // Children are handled as in Save: existing ones are updated and new ones
                        // inserted, with the same short-circuit once a write fails. The contract
                        // key is not assigned to the items here.
                        if ( serviceProductItems.Count > 0 )
                        {
                            foreach ( CarServiceContractProductListItem pItem in serviceProductItems )
                            {
                                if ( pItem.ExistingItem )
                                    result = result && pItem.Update( conn, transaction );
                                else
                                    result = result && pItem.Save( conn, transaction );
                            }                            
                        }
                        else
                        {
                            result = true;
                        }

                        // Cleared only when the contract row was actually updated.
                        dataChanged = false;
                        existingItem = true;
                    }

                    command.Dispose();
                    command = null;

                }
                catch ( Exception ex )
                {
                    // An exception from the update or from a child write is logged and sets the
                    // result to false; the transaction is left for the caller to handle.
                    ClsLog.Instance.LOG_ERR( "CarServiceContract::Update():\n" +
                                             ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_VERLOG_LIB );
                    result = false;
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR( "CarServiceContract::Update(): carServiceContractNr must be positive!",
                                         ClsGlobal.COMPONENT_VERLOG_LIB );
                result = false;
            }

            return result;
        }

        #endregion Public methods
    }
}
