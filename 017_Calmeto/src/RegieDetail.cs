/*
 * Holds one detail entry of a regie report (kind, name, description, photos) and writes lists of
 * such entries to T_RegieDetails over a caller-supplied OLE DB connection and transaction. Save
 * picks DeleteDetail, Update or Insert for each entry from its Deleted flag, its stored number and
 * IsExistingRow. Update and Insert then pass each photo to RegieFoto.Save with the detail's
 * number, while the delete path removes the photos first. GetAllRegieDetails reads one report's
 * rows back through ReadRecord and attaches their photos. Errors are logged and returned as false
 * or null rather than thrown, so the caller decides whether to commit the shared transaction.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    public class RegieDetail
    {
        //Felder
        private long regieDetailNr;
        /// <summary>
        /// Number of the owning report. Like regieDetailNr above, -1 marks it as not yet assigned,
        /// and Update only finds a row when this equals the stored report number.
        /// </summary>
        private long regieReportNr;
        private string detailDescription;
        private KindOfRegieDetailEnum kindOfRegieDetailEnum;
        private string nameOfRegieDetail;
        /// <summary>
        /// True once the entry is known to have a database row; Insert and ReadRecord set it. Save
        /// only takes the delete path when it is true.
        /// </summary>
        private bool existingRow;
        /// <summary>
        /// Marks the entry for removal on the next Save; the object itself stays in the caller's
        /// list.
        /// </summary>
        private bool deleted;
        /// <summary>
        /// Photos of this entry. The constructor starts it as an empty list, and Save, Insert and
        /// Update read it without a null check, so it must not be set to null through the property.
        /// </summary>
        private List<RegieFoto> fotoAlbum;

        //Properties
        public long RegieDetailNr
        {
            get { return regieDetailNr; }
            set { regieDetailNr = value; }
        }
        public long RegieReportNr
        {
            get { return regieReportNr; }
            set { regieReportNr = value; }
        }
        public KindOfRegieDetailEnum KindOfRegieDetail
        {
            get { return kindOfRegieDetailEnum; }
            set { kindOfRegieDetailEnum = value; }
        }
        public string NameOfRegieDetail
        {
            get { return nameOfRegieDetail; }
            set { nameOfRegieDetail = value; }
        }
        public bool IsExistingRow
        {
            get { return existingRow; }
            set { existingRow = value; }
        }
        public string DetailDescription
        {
            get { return detailDescription; }
            set { detailDescription = value; }
        }
        public List<RegieFoto> FotoAlbum
        {
            get { return fotoAlbum; }
            set { fotoAlbum = value; }
        }
        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }
        /// <summary>
        /// Der Konstruktor der Klasse RegieDetail.
        /// Init. der lokalen Felder
        /// </summary> 
        public RegieDetail()
        {
            // -1 in both numbers is the "not stored" state: Save's "> 0" tests send such an entry
            // to Insert, and Save fills in a -1 report number before Update.
            regieDetailNr = -1;
            regieReportNr = -1;
            existingRow = false;
            detailDescription = "";
            kindOfRegieDetailEnum = KindOfRegieDetailEnum.None;
            nameOfRegieDetail = "";
            fotoAlbum = new List<RegieFoto>();
            deleted = false;
        }


        /// <summary>
        /// Entscheidet ob delete, insert oder update ausgeführt wird.
        /// </summary>
        public bool Save(long regieReportNr, List<RegieDetail> details, OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts false, so a null connection is reported as failure.
            bool retVal = false;
            try
            {
                if (conn != null)
                {
                    if (details.Count > 0)
                    {
                        // Entries are handled in list order. The loop stops at the first operation
                        // that returns false, so later entries stay untouched and the caller sees
                        // false.
                        foreach (RegieDetail item in details)
                        {
                            // Delete path: the entry must be marked deleted, carry a stored number
                            // and be known as an existing row.
                            if (item.Deleted && item.RegieDetailNr > 0 && item.IsExistingRow)
                            {
                                // Photos are deleted before the detail row they belong to. The
                                // first failing photo stops the loop and leaves the detail row in
                                // place, and an entry without photos goes straight to the row
                                // delete.
                                if (item.FotoAlbum.Count > 0)
                                {
                                    foreach (RegieFoto foto in item.FotoAlbum)
                                    {
                                        if (!foto.DeleteFoto(conn, trans))
                                        {
                                            retVal = false;
                                            break;
                                        }
                                        else
                                        {
                                            retVal = true;
                                        }
                                    }
                                }
                                else { retVal = true; }
                                if (retVal)
                                {
                                    retVal = item.DeleteDetail(conn, trans);
                                }
                            }
                            else if (!item.Deleted && item.RegieDetailNr > 0)
                            {
                                // A kept entry with a stored number is updated. A report number
                                // still at -1 is filled in first because Update's WHERE clause
                                // also matches regieReportNr; with -1 no row would match and
                                // Update would return false.
                                if (item.RegieReportNr == -1)
                                {
                                    item.RegieReportNr = regieReportNr;
                                }
                                retVal = item.Update(conn, trans);
                            }
                            else
                            {
                                // Any entry not matched above is inserted under the given report
                                // number, which Insert takes as a parameter instead of reading the
                                // field.
                                retVal = item.Insert(regieReportNr, conn, trans);
                            }
                            if (!retVal)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // An empty list counts as success, even though the message is still
                        // written through LOG_ERR.
                        retVal = true;
                        ClsLog.Instance.LOG_ERR("RegieDetail::Save(long, List<RegieDetail>, OleDbConnection, OleDbTransaction):No regie details available. The List is empty!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieDetail::Save(long, List<RegieDetail>, OleDbConnection, OleDbTransaction):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RegieReport::Save(long, List<RegieDetail>, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }


        /// <summary>
        /// Löscht eine regie detail row aus der DB.
        /// </summary>
        private bool DeleteDetail(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                // Both numbers must be positive, although the DELETE filters only on the detail
                // number. An entry with no report number is refused and logged.
                if (regieDetailNr > 0 && regieReportNr > 0)
                {
                    OleDbCommand sqlcmd = new OleDbCommand("DELETE FROM T_RegieDetails WHERE regieDetailNr = @egieDetailNr", conn);
                    sqlcmd.Transaction = trans;
                    sqlcmd.Parameters.Add(new OleDbParameter("@egieDetailNr", regieDetailNr));
                    // The affected-row count is not checked, so a row that is already gone still
                    // yields true.
                    sqlcmd.ExecuteNonQuery();

                    retVal = true;
                    sqlcmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieDetail::DeleteDetail(OleDbConnection, OleDbTransaction):RegieDetailNr and RegieReportNr must be positive!", ClsGlobal.MODULE_REGIE);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RegieDetail::DeleteDetail(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }

            return retVal;
        }

        /// <summary>
        /// Add the regie detail row to the DB
        /// </summary>
        private bool Insert(long regieReportNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                if (conn != null)
                {
                    // OLE DB binds parameters by position, not by name, so the Add calls below
                    // must keep the order of the VALUES list.
                    OleDbCommand sqlCommand = new OleDbCommand("INSERT INTO T_RegieDetails (regieReportNr, description, kindOfRegieDetail, nameOfRegieDetail) VALUES " +
                                                 "(@regieReportNr, @description, @kindOfRegieDetail, @nameOfRegieDetail)", conn);
                    sqlCommand.Transaction = trans;
                    sqlCommand.Parameters.Add(new OleDbParameter("@regieReportNr", regieReportNr));
                    sqlCommand.Parameters.Add(new OleDbParameter("@description", DetailDescription));
                    // The enum is stored as its integer value, and ReadRecord casts it back.
                    sqlCommand.Parameters.Add(new OleDbParameter("@kindOfRegieDetail", (int)KindOfRegieDetail));
                    sqlCommand.Parameters.Add(new OleDbParameter("@nameOfRegieDetail", NameOfRegieDetail));

                    if (sqlCommand.ExecuteNonQuery() > 0)
                    {
                        // The same command, still on the same connection and transaction, is
                        // reused to fetch the identity value the insert just generated. That value
                        // becomes this entry's number, which the photos are then saved under.
                        sqlCommand.CommandText = "SELECT @@IDENTITY";
                        RegieDetailNr = long.Parse(sqlCommand.ExecuteScalar().ToString());

                        retVal = true;
                        // Each photo is saved under the new number, and the first failure stops
                        // the loop and makes Insert return false. With no photos, the true set
                        // above stands.
                        foreach (RegieFoto foto in FotoAlbum)
                        {
                            if (!foto.Save(RegieDetailNr, conn, trans))
                            {
                                retVal = false;
                                break;
                            }
                            else
                            {
                                retVal = true;
                            }
                        }

                        // Set once the row exists, whatever the photo results were, so a later
                        // Save treats the entry as stored.
                        IsExistingRow = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("RegieDetail::Insert(OleDbConnection, OleDbTransaction):Insert of regie detail is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    sqlCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieDetail::Insert(OleDbConnection, OleDbTransaction):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RegieDetail::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }


        /// <summary>
        /// Updates the RegieDetail in the DB
        /// </summary>
        public bool Update(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                // Only a stored entry can be updated. The report number is not checked here, but
                // it must match the stored one for the WHERE clause to find the row.
                if (regieDetailNr > 0)
                {
                    // Parameters are added in the order their placeholders appear, SET values
                    // first and the two keys last, because OLE DB binds by position.
                    OleDbCommand sqlCommand = new OleDbCommand("UPDATE T_RegieDetails SET description=@description, kindOfRegieDetail=@kindOfRegieDetail, nameOfRegieDetail=@nameOfRegieDetail WHERE regieDetailNr=@regieDetailNr AND regieReportNr=@regieReportNr", conn);
                    sqlCommand.Transaction = trans;
                    sqlCommand.Parameters.Add(new OleDbParameter("@description", DetailDescription));
                    sqlCommand.Parameters.Add(new OleDbParameter("@kindOfRegieDetail", (int)KindOfRegieDetail));
                    sqlCommand.Parameters.Add(new OleDbParameter("@nameOfRegieDetail", NameOfRegieDetail));
                    sqlCommand.Parameters.Add(new OleDbParameter("@regieDetailNr", RegieDetailNr));
                    sqlCommand.Parameters.Add(new OleDbParameter("@regieReportNr", RegieReportNr));

                    // When no row matched, nothing is logged and the photos are not saved. A false
                    // result can therefore mean an unmatched report number as well as an error.
                    if (sqlCommand.ExecuteNonQuery() > 0)
                    {
                        retVal = true;
                        // Photos go through RegieFoto.Save with the detail number; the first
                        // failure stops the loop and returns false.
                        foreach (RegieFoto foto in FotoAlbum)
                        {
                            if (!foto.Save(RegieDetailNr, conn, trans))
                            {
                                retVal = false;
                                break;
                            }
                            else
                            {
                                retVal = true;
                            }
                        }
                    }

                    sqlCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieDetail::Update(OleDbConnection, OleDbTransaction): The regie detail number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RegieDetail::Update(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }


        /// <summary>
        /// Gets all regie details from the DB by regieReportNr
        /// </summary>
        public List<RegieDetail> GetAllRegieDetails(long regieReportNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Uses only its arguments and none of this instance's fields, so it can be called on a
            // freshly constructed RegieDetail.
            List<RegieDetail> allDetails = new List<RegieDetail>();
            try
            {
                OleDbCommand sqlCommand = new OleDbCommand("SELECT * FROM T_RegieDetails WHERE regieReportNr = @regieReportNr", conn);
                sqlCommand.Transaction = trans;
                sqlCommand.Parameters.Add(new OleDbParameter("@regieReportNr", regieReportNr));
                OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                while (sqlReader.Read())
                {
                    RegieDetail detail = ReadRecord(sqlReader);
                    if (detail != null)
                    {
                        // Photos are loaded per entry with a further query on the same connection
                        // and transaction while this reader is still open.
                        detail.FotoAlbum = new RegieFoto().GetAllFotos(detail.RegieDetailNr, conn, trans);
                        allDetails.Add(detail);
                    }
                }

                sqlReader.Close();
                sqlReader.Dispose();
                sqlCommand.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RegieDetails::GetAllRegieDetails(long, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // On any error the result is null rather than an empty list, even if some rows
                // were already read. Callers must tell a failed read (null) from a report without
                // details (empty list).
                allDetails = null;
            }

            return allDetails;
        }

        /// <summary>
        /// Lest eine RegieDetail-Row und gibt diese zurück.
        /// </summary>
        private RegieDetail ReadRecord(OleDbDataReader sqlReader)
        {
            // A column holding DBNull leaves the constructor default in place. For example, a NULL
            // description stays "" and a NULL report number stays -1.
            RegieDetail regieDetail = new RegieDetail();

            // Numbers are read by parsing the value's string form, so a value that does not parse
            // throws and GetAllRegieDetails returns null.
            if (sqlReader["regieDetailNr"] != DBNull.Value) { regieDetail.RegieDetailNr = long.Parse(sqlReader["regieDetailNr"].ToString()); }
            if (sqlReader["regieReportNr"] != DBNull.Value) { regieDetail.RegieReportNr = long.Parse(sqlReader["regieReportNr"].ToString()); }
            if (sqlReader["description"] != DBNull.Value) { regieDetail.DetailDescription = sqlReader["description"].ToString(); }
            // The stored integer is cast to the enum without a range check, and C# accepts values
            // with no named member; a stored 2 becomes (KindOfRegieDetailEnum)2.
            if (sqlReader["kindOfRegieDetail"] != DBNull.Value) { regieDetail.KindOfRegieDetail = (KindOfRegieDetailEnum)int.Parse(sqlReader["kindOfRegieDetail"].ToString()); }
            if (sqlReader["nameOfRegieDetail"] != DBNull.Value) { regieDetail.NameOfRegieDetail = sqlReader["nameOfRegieDetail"].ToString(); }

            // Marks the entry as existing so that a later Save can take the delete path for it.
            regieDetail.IsExistingRow = true;
            return regieDetail;
        }
    }
}
