using System;
using JetOleDb;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Calmeto
{
    /// <summary>
    /// Textbaustein: subject, payment terms and footer of a document kind (table T_TextBlocks).
    /// One text block per document kind can be the standard one.
    /// </summary>
    public class ClsTextBlocks
    {
        #region Eigenschaften

        /// <summary>
        /// -1 marks a text block with no database key yet. Save and Update refuse any value not
        /// greater than 0.
        /// </summary>
        private int _textBlockNr = -1;
        private Documents _kindOfDocument = Documents.None;
        private string _nameForKindOfDocument = "";
        private string _name = "";
        private string _reportName = "";
        private bool _standardForThisDocument = false;
        private string _subject = "";
        private string _paymentTerms = "";
        private string _footer = "";

        /// <summary>
        /// Text block default constructor
        /// </summary>
        public ClsTextBlocks()
        {
        }

        /// <summary>
        /// Text block useful constructor. TextBlockNr stays -1, so this instance must get a key
        /// (for example from GetNextPrimaryKeyNumber) before Save will write it.
        /// </summary>
        public ClsTextBlocks(Documents kindOfDocument_, string name_, string reportName_, bool standardForThisDocument_, string subject_, string paymentTerms_, string footer_)
        {
            _kindOfDocument = kindOfDocument_;
            _nameForKindOfDocument = GetNameForKindOfDocument(kindOfDocument_);
            _name = name_;
            _reportName = reportName_;
            _standardForThisDocument = standardForThisDocument_;
            _subject = subject_;
            _paymentTerms = paymentTerms_;
            _footer = footer_;
        }

        /// <summary>
        /// Copy constructor. The key is copied too, so the copy names the same stored block.
        /// </summary>
        public ClsTextBlocks(ClsTextBlocks textBlock)
        {
            // A null source leaves the defaults.
            if (textBlock != null)
            {
                _textBlockNr = textBlock.TextBlockNr;
                _kindOfDocument = textBlock.KindOfDocument;
                _nameForKindOfDocument = textBlock.NameKindOfDocument;
                _name = textBlock.Name;
                _reportName = textBlock.ReportName;
                _standardForThisDocument = textBlock.StandardForThisDocument;
                _subject = textBlock.Subject;
                _paymentTerms = textBlock.PaymentTerms;
                _footer = textBlock.Footer;
            }
        }

        /// <summary>
        /// Loads the standard text block of the document kind. When no block of this kind is
        /// marked as standard, the first block of the kind is taken; with none, the defaults stay
        /// and only the kind is set.
        /// </summary>
        public ClsTextBlocks(Documents kindOfDocument_)
        {
            _kindOfDocument = kindOfDocument_;
            _nameForKindOfDocument = GetNameForKindOfDocument(kindOfDocument_);
            try
            {
                if (kindOfDocument_ > 0)
                {
                    OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    if (conn1 != null)
                    {
                        LoadStandardTextBlock(kindOfDocument_, conn1, null);

                        conn1.Close();
                        conn1.Dispose();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsTextBlocks::ClsTextBlocks(Documents):\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// As ClsTextBlocks(Documents), on the caller's connection inside its transaction. The
        /// connection stays open.
        /// </summary>
        public ClsTextBlocks(Documents kindOfDocument_, OleDbConnection conn, OleDbTransaction trans)
        {
            _kindOfDocument = kindOfDocument_;
            _nameForKindOfDocument = GetNameForKindOfDocument(kindOfDocument_);
            try
            {
                if (conn != null)
                {
                    if (kindOfDocument_ > 0)
                        LoadStandardTextBlock(kindOfDocument_, conn, trans);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsTextBlocks::ClsTextBlocks(Documents, OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist " +
                        "fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist " +
                        "fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsTextBlocks::ClsTextBlocks(Documents, OleDbConnection, OleDbTransaction):\n" +
                    ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Text block useful constructor. The caller must have positioned the reader on a row.
        /// </summary>
        public ClsTextBlocks(OleDbDataReader sqlReader)
        {
            SetProperties(sqlReader);
        }

        /// <summary>
        /// The primary key of the text block
        /// </summary>
        public int TextBlockNr
        {
            get { return _textBlockNr; }
            set { _textBlockNr = value; }
        }

        /// <summary>
        /// Document type of this text block
        /// </summary>
        public Documents KindOfDocument
        {
            get { return _kindOfDocument; }
            set
            {
                // Keeps the display name in step with the kind.
                _kindOfDocument = value;
                _nameForKindOfDocument = GetNameForKindOfDocument(_kindOfDocument);
            }
        }

        /// <summary>
        /// The name of the document kind. It is never saved.
        /// </summary>
        public string NameKindOfDocument
        {
            get { return _nameForKindOfDocument; }
            set { _nameForKindOfDocument = value; }
        }

        /// <summary>
        /// The name of the text block
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The title printed on the report
        /// </summary>
        public string ReportName
        {
            get { return _reportName; }
            set { _reportName = value; }
        }

        /// <summary>
        /// Is this the standard text block of its document kind?
        /// </summary>
        public bool StandardForThisDocument
        {
            get { return _standardForThisDocument; }
            set { _standardForThisDocument = value; }
        }

        /// <summary>
        /// Text before the positions (Betreff)
        /// </summary>
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// Text after the positions (Zahlungsbedingungen)
        /// </summary>
        public string PaymentTerms
        {
            get { return _paymentTerms; }
            set { _paymentTerms = value; }
        }

        /// <summary>
        /// Footer of the report (Fußzeile)
        /// </summary>
        public string Footer
        {
            get { return _footer; }
            set { _footer = value; }
        }
        #endregion

        #region Memberfunktionen

        /// <summary>
        /// Displays as the name of the text block.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// Reads the columns of the current row.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader)
        {
            try
            {
                _textBlockNr = int.Parse(sqlReader["textBlockNr"].ToString());
                _kindOfDocument = (Documents)int.Parse(sqlReader["kindOfDocument"].ToString());
                _nameForKindOfDocument = GetNameForKindOfDocument(_kindOfDocument);
                _name = sqlReader["nameOfTextBlock"].ToString();
                _reportName = sqlReader["textForReportName"].ToString();
                if (!(sqlReader["standardForThisDocument"] == DBNull.Value))
                    _standardForThisDocument = bool.Parse(sqlReader["standardForThisDocument"].ToString());
                _subject = sqlReader["subject"].ToString();
                _paymentTerms = sqlReader["paymentTerms"].ToString();
                _footer = sqlReader["footer"].ToString();
            }
            catch (Exception Exp)
            {
                // A row that fails to parse is logged but still produces an object.
                ClsLog.Instance.LOG_ERR("ClsTextBlocks::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Reads the blocks of the kind: the standard one wins, else the first one read.
        /// </summary>
        private void LoadStandardTextBlock(Documents kindOfDocument_, OleDbConnection conn, OleDbTransaction trans)
        {
            string SQL_Statement = "SELECT * FROM T_TextBlocks WHERE kindOfDocument = @kindOfDocument ORDER BY textBlockNr";

            OleDbCommand Select_Cmd = new OleDbCommand(SQL_Statement, conn);
            Select_Cmd.Transaction = trans;
            Select_Cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)kindOfDocument_));

            OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();

            bool found = false;
            while (sqlReader.Read() && !_standardForThisDocument)
            {
                ClsTextBlocks block = new ClsTextBlocks(sqlReader);
                if (!found || block.StandardForThisDocument)
                {
                    _textBlockNr = block.TextBlockNr;
                    _name = block.Name;
                    _reportName = block.ReportName;
                    _standardForThisDocument = block.StandardForThisDocument;
                    _subject = block.Subject;
                    _paymentTerms = block.PaymentTerms;
                    _footer = block.Footer;
                    found = true;
                }
            }
            sqlReader.Close();
            sqlReader.Dispose();

            Select_Cmd.Dispose();
        }

        /// <summary>
        /// save a new text block in database
        /// </summary>
        /// <returns>returns true if successful</returns>
        public bool Save()
        {
            bool retVal = false;

            // Save never creates a key. TextBlockNr must already be set, usually from
            // GetNextPrimaryKeyNumber.
            if (_textBlockNr > 0)
            {
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                try
                {
                    string SQL_Insert = "INSERT INTO T_TextBlocks (textBlockNr, kindOfDocument, nameOfTextBlock, textForReportName, standardForThisDocument, subject, paymentTerms, footer) " +
                                        "VALUES (@textBlockNr, @kindOfDocument, @nameOfTextBlock, @textForReportName, @standardForThisDocument, @subject, @paymentTerms, @footer)";

                    OleDbCommand Insert_Cmd = new OleDbCommand(SQL_Insert, conn1);
                    // OleDb binds parameters by position, so the Add order must match the
                    // placeholders.
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@textBlockNr", _textBlockNr));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)_kindOfDocument));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@nameOfTextBlock", _name));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@textForReportName", _reportName));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@standardForThisDocument", _standardForThisDocument));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@subject", _subject));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@paymentTerms", _paymentTerms));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@footer", _footer));

                    // erfolgreich ausgeführt?
                    if (Insert_Cmd.ExecuteNonQuery() > 0)
                        retVal = true;

                    // Cleanup
                    Insert_Cmd.Dispose();

                    conn1.Close();
                    conn1.Dispose();
                }
                catch (Exception Exp)
                {
                    retVal = false;

                    ClsLog.Instance.LOG_ERR("ClsTextBlocks::Save():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsTextBlocks::Save(): textBlockNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// update a text block in database
        /// </summary>
        /// <returns>returns true if successful</returns>
        public bool Update()
        {
            bool retVal = false;

            if (_textBlockNr > 0)
            {
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                try
                {
                    string SQL_Update = "UPDATE T_TextBlocks SET" +
                                        " kindOfDocument=@kindOfDocument, nameOfTextBlock=@nameOfTextBlock, textForReportName=@textForReportName, " +
                                        " standardForThisDocument=@standardForThisDocument, subject=@subject, paymentTerms=@paymentTerms, footer=@footer" +
                                        " WHERE textBlockNr = @textBlockNr";

                    OleDbCommand Update_Cmd = new OleDbCommand(SQL_Update, conn1);
                    // Positional binding: textBlockNr is added last because its placeholder comes
                    // last, in the WHERE clause. Names longer than the columns are cut to 50.
                    Update_Cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)_kindOfDocument));
                    if (_name.Length > 50)
                        _name = _name.Substring(0, 50);
                    Update_Cmd.Parameters.Add(new OleDbParameter("@nameOfTextBlock", _name));
                    if (_reportName.Length > 50)
                        _reportName = _reportName.Substring(0, 50);
                    Update_Cmd.Parameters.Add(new OleDbParameter("@textForReportName", _reportName));
                    Update_Cmd.Parameters.Add(new OleDbParameter("@standardForThisDocument", _standardForThisDocument));
                    Update_Cmd.Parameters.Add(new OleDbParameter("@subject", _subject));
                    Update_Cmd.Parameters.Add(new OleDbParameter("@paymentTerms", _paymentTerms));
                    Update_Cmd.Parameters.Add(new OleDbParameter("@footer", _footer));
                    Update_Cmd.Parameters.Add(new OleDbParameter("@textBlockNr", _textBlockNr));

                    // Returns false when no row has this key.
                    if (Update_Cmd.ExecuteNonQuery() > 0)
                        retVal = true;

                    // Cleanup
                    Update_Cmd.Dispose();

                    conn1.Close();
                    conn1.Dispose();
                }
                catch (Exception Exp)
                {
                    ClsLog.Instance.LOG_ERR("ClsTextBlocks::Update():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = false;
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsTextBlocks::Update(): TextBlockNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Delete a text block
        /// </summary>
        /// <param name="textBlockNr_">Text block's number (primarykey)</param>
        public bool Delete(int textBlockNr_)
        {
            bool retVal = false;
            OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (textBlockNr_ > 0)
            {
                try
                {
                    string SQL_Delete = "DELETE FROM T_TextBlocks WHERE textBlockNr = @textBlockNr";

                    OleDbCommand Delete_Cmd = new OleDbCommand(SQL_Delete, conn1);
                    Delete_Cmd.Parameters.Add(new OleDbParameter("@textBlockNr", textBlockNr_));

                    // Returns false when no row had this key, not only when an error occurs.
                    if (Delete_Cmd.ExecuteNonQuery() > 0)
                        retVal = true;

                    Delete_Cmd.Dispose();
                }
                catch (Exception Exp)
                {
                    ClsLog.Instance.LOG_ERR("ClsTextBlocks::Delete():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsTextBlocks::Delete(): TextBlockNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            if (conn1 != null)
            {
                conn1.Close();
                conn1.Dispose();
            }
            return retVal;
        }

        /// <summary>
        /// Get next primary key number
        /// </summary>
        /// <returns>the highest key plus one, 1 for an empty table, -1 on error</returns>
        public int GetNextPrimaryKeyNumber()
        {
            int retVal = -1;

            OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            string SQL_GetMax = "SELECT MAX(textBlockNr) FROM T_TextBlocks";

            try
            {
                OleDbCommand Select_Cmd = new OleDbCommand(SQL_GetMax, conn1);
                Select_Cmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();

                // MAX over an empty table returns DBNull, so the first key is 1.
                object max = Select_Cmd.ExecuteScalar();
                if (util.IsNumeric(max))
                    retVal = System.Convert.ToInt32(max) + 1;
                else
                    retVal = 1;

                Select_Cmd.Dispose();
            }
            catch (Exception Exp)
            {
                retVal = -1;
                ClsLog.Instance.LOG_ERR("ClsTextBlocks::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                if (conn1 != null)
                {
                    conn1.Close();
                    conn1.Dispose();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Getting all text blocks
        /// </summary>
        /// <returns>all text blocks; an error gives null</returns>
        public List<ClsTextBlocks> GetAllTextBlocks(string connectionString_)
        {
            List<ClsTextBlocks> ret = new List<ClsTextBlocks>();
            try
            {
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(connectionString_);

                string SQL_Statement = "SELECT * FROM T_TextBlocks ORDER BY textBlockNr";

                OleDbCommand Select_Cmd = new OleDbCommand(SQL_Statement, conn1);

                OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    ret.Add(new ClsTextBlocks(sqlReader));
                }
                sqlReader.Close();
                sqlReader.Dispose();

                Select_Cmd.Dispose();

                conn1.Close();
                conn1.Dispose();
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsTextBlocks::GetAllTextBlocks():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                ret = null;
            }
            return ret;
        }

        /// <summary>
        /// The name of a document kind, in the current language.
        /// </summary>
        private string GetNameForKindOfDocument(Documents kindOfDocument_)
        {
            string retVal = "";
            try
            {
                switch (kindOfDocument_)
                {
                    case Documents.Rechnung: retVal = ClsGlobal.cLanguage.Read("generally_document_bill"); break;
                    case Documents.Angebotsliste: retVal = ClsGlobal.cLanguage.Read("generally_document_offer_list"); break;
                    case Documents.Angebot: retVal = ClsGlobal.cLanguage.Read("generally_document_offer"); break;
                    case Documents.Kundenliste: retVal = ClsGlobal.cLanguage.Read("generally_document_customer_list"); break;
                    case Documents.Mahnung: retVal = ClsGlobal.cLanguage.Read("generally_document_reminder"); break;
                    case Documents.AngebotTextuell: retVal = ClsGlobal.cLanguage.Read("generally_document_text_offer"); break;
                    case Documents.Artikel: retVal = ClsGlobal.cLanguage.Read("generally_document_product"); break;
                    case Documents.Auftrag: retVal = ClsGlobal.cLanguage.Read("generally_document_job"); break;
                    case Documents.Kunden: retVal = ClsGlobal.cLanguage.Read("generally_document_customer"); break;
                    case Documents.Bestellung: retVal = ClsGlobal.cLanguage.Read("generally_document_product_order"); break;
                    case Documents.Gutschrift: retVal = ClsGlobal.cLanguage.Read("generally_document_invoice_related_credit_memo"); break;
                    case Documents.Lieferschein: retVal = ClsGlobal.cLanguage.Read("generally_document_delivery_note"); break;
                    // None and kinds without a case get an empty name.
                    default: retVal = ""; break;
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsTextBlocks::GetNameForKindOfDocument():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = "";
            }

            return retVal;
        }

        #endregion
    }
}
