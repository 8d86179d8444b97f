/*
 * Abstract base for business documents that holds the shared header data (date, key number, number
 * cycle, text block, employee, receiver, external order number and copy flags) and raises change
 * events when the number cycle, text block or receiver is replaced. Those three setters store the
 * new value first and then notify subscribers through protected virtual On methods, which log and
 * swallow exceptions thrown by handlers. Subclasses supply persistence through the abstract Db
 * methods, which take either a connection string or an open connection and transaction.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public abstract class DocumentBase
    {
        #region --- Fields ---

        private DateTime _date;

        private long _uniqueNr;

        private ClsNumberCycles _numberCycle;
        public event EventHandler<DocumentNumberCycleChangedEventArgs> DocumentNumberCycleChangedEvent;

        private ClsTextBlocks _textBlock;
        public event EventHandler<DocumentTextBlockChangedEventArgs> DocumentTextBlockChangedEvent;

        private ClsEmployee _employee;

        private object _receiver;
        public event EventHandler<DocumentCustomerChangedEventArgs> DocumentCustomerChangedEvent;
        public event EventHandler<DocumentSupplierChangedEventArgs> DocumentSupplierChangedEvent;

        private string _orderNumber;

        private bool _existingDokument;

        private bool _useCustomerBillAddress;

        private bool _isCopyOfDocument = false;

        private Documents createdFromDocument;

        #endregion

        #region --- Constructor ---

        /// <summary>
        /// Fields are assigned directly rather than through the properties, so constructing a
        /// document never raises any change event.
        /// </summary>
        public DocumentBase()
        {
            _date = DateTime.Today;
            // UniqueNr starts at -1 and keeps that value until a caller or subclass sets it.
            _uniqueNr = -1;
            _numberCycle = new ClsNumberCycles();
            _textBlock = new ClsTextBlocks();
            _employee = new ClsEmployee();
            // The receiver starts as a plain object, so it is neither a ClsCustomer nor a Supplier
            // and matches no receiver event type until a real receiver is assigned.
            _receiver = new object();
            _orderNumber = "";
            _existingDokument = false;
            _useCustomerBillAddress = true;
            _isCopyOfDocument = false;
            createdFromDocument = Documents.None;
        }

        /// <summary>
        /// Copies the header of another document. Event subscriptions belong to each instance and
        /// are not carried over, so the new document starts with no subscribers.
        /// </summary>
        public DocumentBase(DocumentBase documentBase)
        {
            _date = documentBase.Date;
            _uniqueNr = documentBase.UniqueNr;
            // The source's number cycle, text block and employee are passed to new
            // ClsNumberCycles, ClsTextBlocks and ClsEmployee instances rather than assigned
            // directly.
            _numberCycle = new ClsNumberCycles(documentBase.NumberCycle);
            _textBlock = new ClsTextBlocks(documentBase.TextBlock);
            _employee = new ClsEmployee(documentBase.Employee);
            // The receiver reference is reused as is, so both documents point to the same customer
            // or supplier object.
            _receiver = documentBase.Receiver;
            _orderNumber = documentBase.ExternalOrderNumber;
            _existingDokument = documentBase.ExistingDocument;
            _useCustomerBillAddress = documentBase.UseCustomerBillAddress;
            _isCopyOfDocument = documentBase.IsCopyOfDocument;
            // createdFromDocument is read through the source's private field, which C# allows
            // within the same class.
            createdFromDocument = documentBase.createdFromDocument;
        }

        #endregion

        #region --- Properties ---

        /// <summary>
        /// Verwenden der Kundenrechnungsadresse?
        /// </summary>
        public bool UseCustomerBillAddress
        {
            get { return _useCustomerBillAddress; }
            set { _useCustomerBillAddress = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public long UniqueNr
        {
            get { return _uniqueNr; }
            set { _uniqueNr = value; }
        }
        public ClsNumberCycles NumberCycle
        {
            get { return _numberCycle; }
            // There is no equality check, so assigning the same cycle again, or null, still raises
            // the event with that value.
            set
            {
                _numberCycle = value;
                DocumentNumberCycleChangedEventArgs arg = new DocumentNumberCycleChangedEventArgs(_numberCycle);
                OnDocumentNumberCycleChangedEvent(arg);
            }
        }

        public ClsTextBlocks TextBlock
        {
            get { return _textBlock; }
            // This follows the same pattern as NumberCycle: the field is stored first, so a
            // handler reading TextBlock sees the new value.
            set
            {
                _textBlock = value;
                DocumentTextBlockChangedEventArgs arg = new DocumentTextBlockChangedEventArgs(_textBlock);
                OnDocumentTextBlockChangedEvent(arg);
            }
        }

        public ClsEmployee Employee
        {
            get { return _employee; }
            set { _employee = value; }
        }

        public object Receiver
        {
            get { return _receiver; }
            // The event raised depends on the runtime type. A ClsCustomer raises the customer
            // event and a Supplier raises the supplier event. Null or any other object is stored
            // but raises nothing.
            set
            {
                _receiver = value;

                if (_receiver is ClsCustomer)
                {
                    DocumentCustomerChangedEventArgs arg = new DocumentCustomerChangedEventArgs((ClsCustomer)_receiver);
                    OnDocumentCustomerChangedEvent(arg);
                }

                if (_receiver is Supplier)
                {
                    DocumentSupplierChangedEventArgs arg = new DocumentSupplierChangedEventArgs((Supplier)_receiver);
                    OnDocumentSupplierChangedEvent(arg);
                }
            }
        }

        public string ExternalOrderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }
        public bool ExistingDocument
        {
            get { return _existingDokument; }
            set { _existingDokument = value; }
        }

        public bool IsCopyOfDocument 
        {
            get { return _isCopyOfDocument; } 
            set { _isCopyOfDocument = value; }
        }

        public Documents CreatedFromDocument
        {
            get { return createdFromDocument; }
            set { createdFromDocument = value; }
        }
        #endregion

        #region --- Member ---

        public abstract bool DbSave(string connectionString);
        /// <summary>
        /// This overload takes an open connection and transaction from the caller, so an update can
        /// run inside a larger transaction instead of opening its own connection.
        /// </summary>
        public abstract bool DbUpdate(OleDbConnection conn, OleDbTransaction transaction);
        public abstract bool DbUpdate(string connectionString);
        /// <summary>
        /// DbExist has two overloads, one looking up a document by its numeric key and one by a
        /// string document number.
        /// </summary>
        public abstract bool DbExist(long uniqueNumber, string connectionString);
        public abstract bool DbExist(string offerNr, string connectionString);
        public abstract bool DbExistPosition(long documentUniqueNumber, long positionUniqueNumber, string connectionString);
        public abstract bool DbDelete(string connectionString);
        public abstract bool DbDelete(long uniqueNumber, string connectionString);
        public abstract long DbGetNextPrimaryKeyNumber(string connectionString);

        #endregion

        #region --- Events ---

        /// <summary>
        /// A handler that throws is caught and logged, so the NumberCycle setter still completes.
        /// Because a multicast delegate stops at the first exception, subscribers after the failing
        /// one are not called.
        /// </summary>
        protected virtual void OnDocumentNumberCycleChangedEvent(DocumentNumberCycleChangedEventArgs e)
        {
            try
            {
                if (DocumentNumberCycleChangedEvent != null)
                    DocumentNumberCycleChangedEvent(this, e);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBase::OnDocumentNumberCycleChangedEvent():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// This is raised only from the Receiver setter when the new receiver is a ClsCustomer, and
        /// it logs handler exceptions the same way.
        /// </summary>
        protected virtual void OnDocumentCustomerChangedEvent(DocumentCustomerChangedEventArgs e)
        {
            try
            {
                if (DocumentCustomerChangedEvent != null)
                    DocumentCustomerChangedEvent(this, e);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBase::OnDocumentCustomerChangedEvent():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// This is raised only from the Receiver setter when the new receiver is a Supplier.
        /// Derived classes can override it, but they must call the base method to keep subscribers
        /// informed.
        /// </summary>
        protected virtual void OnDocumentSupplierChangedEvent(DocumentSupplierChangedEventArgs e)
        {
            try
            {
                if (DocumentSupplierChangedEvent != null)
                    DocumentSupplierChangedEvent(this, e);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBase::OnDocumentSupplierChangedEvent():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// This is raised from the TextBlock setter after the field has been updated. Handler
        /// errors are logged under the library component and are not passed back to the caller.
        /// </summary>
        protected virtual void OnDocumentTextBlockChangedEvent(DocumentTextBlockChangedEventArgs e)
        {
            try
            {
                if (DocumentTextBlockChangedEvent != null)
                    DocumentTextBlockChangedEvent(this, e);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBase::OnDocumentTextBlockChangedEvent():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion
    }
}
