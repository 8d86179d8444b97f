/*
 * Stores and loads photos that belong to a regie detail record, keeping one row per photo in
 * T_RegieFoto and the image itself as a JPEG file on disk. Save picks one path from the object's
 * state: delete when Deleted is set on a stored photo, update when the photo is already stored,
 * otherwise insert the row and then write the image file. GetAllFotos reads every row for one
 * regieDetailNr and turns each into a new RegieFoto through ReadRecord, loading the image from its
 * stored path. All database work runs on the caller's connection and transaction, and nothing here
 * commits or rolls back. Failures are logged through ClsLog and reported as false or null rather
 * than thrown.
 */
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Drawing;
using System.Drawing.Imaging;
namespace Calmeto
{
    /// <summary>
    /// Implements the regie_foto class
    /// </summary>
    public class RegieFoto
    {
        #region Properties

        /// <summary>
        /// Base folder for stored photos; Insert creates one subfolder per regieDetailNr beneath
        /// it.
        /// </summary>
        public string   FotoDirectory       { get; set; }
        /// <summary>
        /// Database key of the photo row; -1 means the row has not been stored yet, and Save,
        /// Update and DeleteFoto act only on positive values.
        /// </summary>
        public Int64    LfdFotoNr           { get; set; }
        public Int64    RegieDetailNr       { get; set; }
        /// <summary>
        /// Set only after a successful Insert, or by ReadRecord when the image file exists and
        /// loads; together with a positive LfdFotoNr it steers Save to Update or DeleteFoto instead
        /// of Insert.
        /// </summary>
        public bool     IsExistingFoto      { get; set; }
        public string   Description         { get; set; }
        /// <summary>
        /// Before Insert this holds the source image path, of which only the file name is kept;
        /// after Insert or Update it holds the stored path under FotoDirectory.
        /// </summary>
        public string   FotoPath            { get; set; }
        public bool     IsImageValid        { get; set; }
        public Image    FotoImage           { get; set; }
        /// <summary>
        /// Marks the photo for removal; Save acts on it only for a photo that is already stored.
        /// </summary>
        public bool     Deleted             { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// The argument is the base photo folder, stored in FotoDirectory, not the path of a single
        /// image.
        /// </summary>
        public RegieFoto(string fotoPath)
        {
            FotoDirectory   = fotoPath;
            LfdFotoNr       = -1;
            RegieDetailNr   = -1;
            IsExistingFoto  = false;
            Description     = "";
            FotoPath        = "";
            FotoImage       = null;
            IsImageValid    = false;
            Deleted         = false;
        }  
        
        /// <summary>
        /// FotoImage and IsImageValid are not assigned here, so they keep their defaults of null
        /// and false.
        /// </summary>
        public RegieFoto()
        {
            FotoDirectory   = "";
            LfdFotoNr       = -1;
            RegieDetailNr   = -1;
            IsExistingFoto  = false;
            Description     = "";
            FotoPath        = "";
            Deleted         = false;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The given regieDetailNr is used by Insert and Update; DeleteFoto works from the object's
        /// own LfdFotoNr and RegieDetailNr instead.
        /// </summary>
        public bool Save( Int64 regieDetailNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool erg = false;
            
            try
            {
                if (conn != null)
                {
                    // A deleted photo that was never stored (LfdFotoNr still -1) does not reach
                    // this branch and falls through to Insert.
                    if (Deleted && LfdFotoNr > 0 &&  IsExistingFoto )
                    {
                        erg = this.DeleteFoto(conn, trans);
                    }
                    else
                    {
                        if (LfdFotoNr > 0 && IsExistingFoto)
                        {
                            erg = this.Update(regieDetailNr, conn, trans);
                        }
                        else
                        {
                            // The image is written only after the row is inserted, so FotoPath
                            // already holds the new stored path when SaveImageToFile runs. If
                            // writing the file fails, Save returns false while the inserted row
                            // stays in the caller's transaction.
                            erg = this.Insert(regieDetailNr, conn, trans);
                            if (erg)
                            {
                                erg = this.SaveImageToFile(this.FotoImage, this.FotoPath);
                            }
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieFoto::Save(long, OleDbConnection, OleDbTransaction):" +
                                                "Connection object is null! The action will be canceled."
                                              , ClsGlobal.COMPONENT_VERLOG_LIB);

                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RegieFoto::Save(long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp)
                                    , ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Deletes a regie foto from database.
        /// </summary>
        public bool DeleteFoto(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            try
            {
                // Both keys must be positive; Save only checks LfdFotoNr and IsExistingFoto, so an
                // object with RegieDetailNr still -1 is logged and false is returned here.
                if (this.LfdFotoNr > 0 && this.RegieDetailNr > 0)
                {
                    OleDbCommand cmd = new OleDbCommand("DELETE FROM T_RegieFoto WHERE lfdFotoNr = @lfdFotoNr", conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@lfdFotoNr", this.LfdFotoNr));
                    cmd.ExecuteNonQuery();
                    // The result is set as soon as the row is deleted, and the catch does not
                    // reset it, so true is returned even if the file steps below throw.
                    ret = true;

                    // Images loaded with Image.FromFile keep their file locked, so the image is
                    // released before its file is deleted.
                    this.FotoImage.Dispose();
                    if (File.Exists(FotoPath))
                    {
                        File.Delete(FotoPath);
                    }
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieFoto::Delete(OleDbConnection, OleDbTransaction):" +
                                             "LfdFotoNr and RegieDetailNr must be positive!", ClsGlobal.MODULE_REGIE);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RegieFoto::Delete(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp)
                                         , ClsGlobal.MODULE_REGIE);
            }

            return ret;
        }

        /// <summary>
        /// Inserts a regie foto into database.
        /// </summary>
        /// <param name="conn">Connection object</param>
        /// <param name="trans">Transaction object</param>
        /// <param name="regieDetailNr">RegieDetailNr as foreign key</param>
        private bool Insert( Int64 regieDetailNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool erg = false;

            try
            {
                if (conn != null)
                {
                    // Insert requires a positive regieDetailNr, as it becomes both the foreign key
                    // and the name of the photo subfolder.
                    if (regieDetailNr > 0)
                    {
                        // The parameters below are added in the same order as the placeholders
                        // appear in this statement.
                        OleDbCommand cmd = new OleDbCommand("INSERT INTO T_RegieFoto " +
                                                            "(regieDetailNr, description, fotoPath) " +
                                                            "VALUES (@regieDetailNr, @description, @fotoPath)", conn);

                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@regieDetailNr", regieDetailNr));
                        cmd.Parameters.Add(new OleDbParameter("@description", this.Description));

                        // Builds the stored path from the base folder, the detail number and the
                        // source file name; for example FotoDirectory "C:\F", regieDetailNr 42 and
                        // FotoPath "D:\cam\img1.jpg" give "C:\F\42\img1.jpg".
                        string path = Path.Combine(this.FotoDirectory, regieDetailNr.ToString());
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                        path = Path.Combine(path, Path.GetFileName(this.FotoPath));

                        cmd.Parameters.Add(new OleDbParameter("@fotoPath", path));

                        // ExecuteNonQuery returns the number of affected rows; only a positive
                        // count leads to reading back the new key.
                        int i = cmd.ExecuteNonQuery();
                        if (i > 0)
                        {
                            // Reuses the same command, and therefore the same connection and
                            // transaction, to read the identity value generated by this insert.
                            cmd.CommandText = "SELECT @@IDENTITY";
                            // The scalar result is converted through its string form, so any
                            // numeric identity type ends up as Int64.
                            this.LfdFotoNr = Int64.Parse(cmd.ExecuteScalar().ToString());
                            this.IsExistingFoto = true;
                            this.IsImageValid = true;
                            this.FotoPath = path;
                            erg = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("RegieFoto::Insert(OleDbConnection, OleDbTransaction):" +
                                                    "Insert of regie foto is failed!"
                                          , ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        cmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("RegieFoto::Insert(OleDbConnection, OleDbTransaction):" +
                                                 "regieDetailNr is invalid: " + regieDetailNr + ". " +
                                                 "RegieDetailNr must be positive and unique! The action will be canceled."
                                                 , ClsGlobal.COMPONENT_VERLOG_LIB);

                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieFoto::Insert(OleDbConnection, OleDbTransaction):" +
                                            "Connection object is null! The action will be canceled."
                                          , ClsGlobal.COMPONENT_VERLOG_LIB);
                    
                }
            }
            catch (Exception exp)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("RegieFoto::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp)
                                        , ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Updates a regie foto. Takes only description, fotopath and lfdFotoNr into account.
        /// </summary>
        /// <param name="conn">Connection object</param>
        /// <param name="trans">Transaction onject</param>
        /// <returns>True if successful. Otherwise false</returns>
        public bool Update( Int64 regieDetailNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool erg = false;

            try
            {
                if (this.LfdFotoNr > 0)
                {
                    if (regieDetailNr > 0)
                    {
                        OleDbCommand cmd = new OleDbCommand("UPDATE T_RegieFoto " +
                                                            "SET description=@description, fotoPath=@fotoPath " +
                                                            "WHERE lfdFotoNr=@lfdFotoNr AND regieDetailNr=@regieDetailNr", conn);
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@description", this.Description));

                        // Unlike Insert, the folder here comes from the configured
                        // RegieFotoDirectory and the object's own RegieDetailNr, while the WHERE
                        // clause below uses the regieDetailNr argument.
                        string path = Path.Combine(ClsGlobal.cConfig.RegieFotoDirectory, this.RegieDetailNr.ToString());
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }

                        // Only the database path is changed; no image file is copied, moved or
                        // rewritten by Update.
                        path = Path.Combine(path, Path.GetFileName(this.FotoPath));
                        


                        // Parameters follow the placeholder order: description, fotoPath,
                        // lfdFotoNr, regieDetailNr.
                        cmd.Parameters.Add(new OleDbParameter("@fotoPath", path));
                        cmd.Parameters.Add(new OleDbParameter("@lfdFotoNr", this.LfdFotoNr));
                        cmd.Parameters.Add(new OleDbParameter("@regieDetailNr", regieDetailNr));

                        int i = cmd.ExecuteNonQuery();
                        // A zero row count, for example when lfdFotoNr and regieDetailNr do not
                        // match the same row, leaves FotoPath unchanged and returns false without
                        // logging.
                        if (i > 0)
                        {
                            this.FotoPath = path;
                            erg = true;
                        }
                        cmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("RegieFoto::Update(long, OleDbConnection, OleDbTransaction): RegieDetailNr is invalid: " + regieDetailNr + ". " +
                                                "RegieDetailNr must be positive!"
                                      , ClsGlobal.COMPONENT_VERLOG_LIB);

                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieFoto::Update(long, OleDbConnection, OleDbTransaction): The regie foto number must be positive!"
                                 , ClsGlobal.COMPONENT_VERLOG_LIB);
                  
                }
            }
            catch (Exception exp)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("RegieFoto::Update(long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp)
                                  , ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Returns a List of regie foto objects filtered by RegieDetailNr
        /// </summary>
        /// <param name="regieDetailNr">The filter regie detail nr</param>
        /// <param name="conn">The connection object</param>
        public List<RegieFoto> GetAllFotos( Int64 regieDetailNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // A regieDetailNr of zero or less returns this empty list without querying, while an
            // exception returns null, so callers see two different results for "no photos".
            List<RegieFoto> erg = new List<RegieFoto>();
            
            try
            {
                if (regieDetailNr > 0)
                {
                    OleDbCommand cmd = new OleDbCommand("SELECT * " +
                                                        "FROM T_RegieFoto " +
                                                        "WHERE regieDetailNr = @regieDetailNr", conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@regieDetailNr", regieDetailNr));
                    OleDbDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        // Each row produces one new object that ReadRecord appends to the list, so
                        // the list follows the reader's row order.
                        this.ReadRecord( erg, rd);
                    }
                    rd.Close();
                    rd.Dispose();
                    cmd.Dispose();
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RegieFoto::GetAllFotos(long, OleDbConnection):\n" + ClsGlobal.ExpToString(exp)
                                  , ClsGlobal.COMPONENT_VERLOG_LIB);
                erg = null;
            }
            return erg;
        }

        /// <summary>
        /// Columns holding DBNull keep the constructor defaults of -1 or the empty string.
        /// </summary>
        private void ReadRecord(List<RegieFoto> allFotos,  OleDbDataReader sqlReader)
        {
            // Created through the folder constructor so the loaded photo keeps the same base
            // directory as the loader.
            RegieFoto foto = new RegieFoto(this.FotoDirectory);

            if (sqlReader["lfdFotoNr"] != System.DBNull.Value) 
            {
                foto.LfdFotoNr = Int64.Parse(sqlReader["lfdFotoNr"].ToString());
            }

            if (sqlReader["regieDetailNr"] != System.DBNull.Value)
            {
                foto.RegieDetailNr = Int64.Parse(sqlReader["regieDetailNr"].ToString());
            }

            if (sqlReader["description"] != System.DBNull.Value)
            {
                foto.Description = sqlReader["description"].ToString();
            }

            if (sqlReader["fotoPath"] != System.DBNull.Value)
            {
                foto.FotoPath = sqlReader["fotoPath"].ToString();
            }
            
            // If the stored file is missing, IsExistingFoto stays false even though the row
            // exists, so a later Save on that object takes the Insert branch.
            if (File.Exists(foto.FotoPath))
            {
                try
                {
                    // Image.FromFile keeps the file open while the image lives; DeleteFoto
                    // disposes it before deleting the file.
                    foto.FotoImage      = Image.FromFile(foto.FotoPath);
                    foto.IsImageValid   = true;
                    foto.IsExistingFoto = true;
                }
                catch (Exception exp)
                {
                    // A file that exists but cannot be read as an image is still added to the
                    // list, marked as having no valid image.
                    foto.FotoImage      = null;
                    foto.IsImageValid   = false;
                    foto.IsExistingFoto = false;
                    ClsLog.Instance.LOG_ERR("RegieFoto::ReadRecord(List<RegieFoto>, OleDbDataReader):\n" + ClsGlobal.ExpToString(exp)
                                 , ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            allFotos.Add( foto );
        }
        /// <summary>
        /// Saves an image to fileName.
        /// </summary>
        /// <param name="image">The image to save.</param>
        /// <param name="fileName">The full qualified filename where to store image.</param>
        /// <returns>True if successful. Otherwise false</returns>
        private bool SaveImageToFile( Image image, string fileName)
        {
            try
            {
                // Any existing file at the target path is removed first, so the new image replaces
                // it.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                // The image is always written in JPEG format, whatever extension the file name
                // carries.
                image.Save(fileName, ImageFormat.Jpeg);
                return true;
            }
            catch (Exception exp)
            {
                // Any failure, including a null image or a missing folder, is logged and reported
                // as false instead of being thrown.
                ClsLog.Instance.LOG_ERR("RegieFoto::SaveImageToFile(Image, string):\n" + ClsGlobal.ExpToString(exp)
                                  , ClsGlobal.COMPONENT_VERLOG_LIB);
                return false;
            }
        }
        #endregion
    }
}
