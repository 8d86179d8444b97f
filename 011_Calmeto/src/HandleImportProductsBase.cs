/*
 * Holds the shared state of one supplier's product import and reports progress through events: the
 * file name, the parsed products, failed raw lines, counts, status and result. Setting Status or
 * ErrorMessage raises StatusChanged or ErrorMessageChanged only when the value really changes, and
 * each status event carries the localized label that StatusText picks. The labels are read once in
 * the constructor from ClsGlobal.cLanguage, so that object must be ready before an instance is
 * created. The Fire methods are protected, so only derived classes can raise the events;
 * ImportStatusEventArgs is the read-only payload of StatusChanged.
 */
using System;
using System.Collections.Generic;

namespace Calmeto
    {
    public class HandleImportProductsBase
        {

        #region Properties

        private string importFileName = "";
        public string ImportFileName
            {
            get { return importFileName; }
            set { importFileName = value; }
            }

        private bool exitReadFile = false;
        public bool ExitReadFile
            {
            get { return exitReadFile; }
            set { exitReadFile = value; }
            }

        /// <summary>
        /// Starts as an empty list, so callers can add to it without a null check; the setter lets
        /// a caller swap in a different list instance.
        /// </summary>
        private List<ImportProductBase> productList = new List<ImportProductBase>();
        public List<ImportProductBase> ProductList
            {
            get { return productList; }
            set { productList = value; }
            }

        /// <summary>
        /// Starts empty and is replaced with a fresh empty list by the constructor.
        /// </summary>
        private List<string> productListFailedLines = new List<string>();
        public List<string> ProductListFailedLines
            {
            get { return productListFailedLines; }
            set { productListFailedLines = value; }
            }

        private ProductSupplierers supplier = ProductSupplierers.None;
        public ProductSupplierers Supplier
            {
            get { return supplier; }
            set { supplier = value; }
            }

        private string errorMessage = "";
        public string ErrorMessage
            {
            get
                {
                return errorMessage;
                }
            set
                {
                // Comparing first means setting the same text twice raises only one event; for
                // example, setting "x" and then "x" again fires once.
                if (!errorMessage.Equals(value))
                    {
                    errorMessage = value;
                    // The event carries the new text, so handlers need not read the property back.
                    FireErrorMessageChangedEvent(new MessageEventArgs(errorMessage));
                    }
                }
            }

        private int countOfImportedProducts = 0;
        public int CountOfImportedProducts
            {
            get
                {
                return countOfImportedProducts;
                }

            set
                {
                countOfImportedProducts = value;
                }
            }

        private StatusImportFiles status = StatusImportFiles.None;
        public StatusImportFiles Status
            {
            get { return status; }
            set
                {
                // Same guard as ErrorMessage: setting the current state again fires nothing.
                if (status != value)
                    {
                    status = value;
                    // StatusText is read only after status has been assigned, so the label sent
                    // matches the new state and not the old one.
                    FireStatusChangedEvent(new ImportStatusEventArgs(status, StatusText));
                    }
                }
            }

        /// <summary>
        /// Localized labels, one per status; the constructor fills five of them by key, and
        /// statusNone stays empty.
        /// </summary>
        string statusNone = "";
        string statusReadImportFile = "";
        string statusErrorOccured = "";
        string statusReadFinished = "";
        string statusImportProducts = "";
        string statusImportFinished = "";
        public string StatusText
            {
            get
                {
                // Maps the current status to its label; any value not tested here, None included,
                // falls through to the empty statusNone.
                if (status == StatusImportFiles.ErrorOccured)
                    return statusErrorOccured;
                else if (status == StatusImportFiles.ImportFinished)
                    return statusImportFinished;
                else if (status == StatusImportFiles.ImportProducts)
                    return statusImportProducts;
                else if (status == StatusImportFiles.ReadFinished)
                    return statusReadFinished;
                else if (status == StatusImportFiles.ReadImportFile)
                    return statusReadImportFile;
                else
                    return statusNone;
                }
            }

        /// <summary>
        /// Starts as Successful; the class itself only stores the value.
        /// </summary>
        private ResultTypes result = ResultTypes.Successful;
        public ResultTypes Result
            {
            get { return result; }
            set { result = value; }
            }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Fields are reset here even though their initializers already set them. status is
        /// assigned directly rather than through Status, so no StatusChanged event fires during
        /// construction.
        /// </summary>
        public HandleImportProductsBase(ProductSupplierers supplier)
            {
            importFileName = "";
            errorMessage = "";
            exitReadFile = false;
            countOfImportedProducts = 0;
            this.supplier = supplier;
            status = StatusImportFiles.None;
            productListFailedLines = new List<string>();
            productList = new List<ImportProductBase>();

            statusNone = "";
            statusReadImportFile = ClsGlobal.cLanguage.Read("frmImportProductDetails_statusReadImportFile");
            statusErrorOccured = ClsGlobal.cLanguage.Read("frmImportProductDetails_statusErrorOccured");
            statusReadFinished = ClsGlobal.cLanguage.Read("frmImportProductDetails_statusReadFinished");
            statusImportProducts = ClsGlobal.cLanguage.Read("frmImportProductDetails_statusImportProducts");
            statusImportFinished = ClsGlobal.cLanguage.Read("frmImportProductDetails_statusImportFinished");
            }

        #endregion Constructor

        #region Events

        /// <summary>
        /// Both count events share CountEventArgs, and only code in this class or a derived class
        /// can raise them, through the Fire methods below.
        /// </summary>
        public event EventHandler<CountEventArgs> RecordCountChanged;

        public event EventHandler<CountEventArgs> CountOfProducts;

        protected void FireRecordCountChangedEvent(CountEventArgs e)
            {
            // The delegate is copied to a local before the null check, so a handler that
            // unsubscribes between the check and the call cannot cause a null invocation; the
            // other Fire methods use the same pattern.
            EventHandler<CountEventArgs> handler = RecordCountChanged;
            if (handler != null)
                {
                handler(this, e);
                }
            }

        protected void FireCountOfProductsEvent(CountEventArgs e)
            {
            EventHandler<CountEventArgs> handler = CountOfProducts;
            if (handler != null)
                {
                handler(this, e);
                }
            }

        /// <summary>
        /// Import Satus geändert
        /// </summary>
        public event EventHandler<ImportStatusEventArgs> StatusChanged;

        protected void FireStatusChangedEvent(ImportStatusEventArgs e)
            {
            EventHandler<ImportStatusEventArgs> handler = this.StatusChanged;
            if (handler != null)
                {
                handler(this, e);
                }
            }

        /// <summary>
        /// Fehlermeldung geändert
        /// </summary>
        public event EventHandler<MessageEventArgs> ErrorMessageChanged;

        protected void FireErrorMessageChangedEvent(MessageEventArgs e)
            {
            EventHandler<MessageEventArgs> handler = ErrorMessageChanged;
            if (handler != null)
                {
                handler(this, e);
                }
            }

        /// <summary>
        /// Lesen abgeschlossen
        /// </summary>
        public event EventHandler<ResultEventArgs> ReadCompleted;

        protected void FireReadCompletedEvent(ResultEventArgs e)
            {
            EventHandler<ResultEventArgs> handler = ReadCompleted;
            if (handler != null)
                {
                handler(this, e);
                }
            }

        #endregion Events

        }

    /// <summary>
    /// Both values are set only in the constructor and exposed through getters, so a handler sees
    /// the status and text exactly as they were at the moment of the change.
    /// </summary>
    public class ImportStatusEventArgs : EventArgs
        {
        #region Properties

        private StatusImportFiles status = StatusImportFiles.None;
        public StatusImportFiles Status
            {
            get { return status; }
            }

        /// <summary>
        /// Defaults to empty text, the same value StatusText returns for the None state.
        /// </summary>
        private string statusText = "";
        public string StatusText
            {
            get { return statusText; }
            }

        #endregion Properties

        #region Constructor

        public ImportStatusEventArgs(StatusImportFiles status, string statusText)
            {
            this.status = status;
            this.statusText = statusText;
            }

        #endregion Constructor
        }
     }
