/*
 * Brings a database from the version string the caller passes up to the newest version handled
 * here, "3.0.52", by running a chain of per-version steps in one pass. MakeDBUpdate tests a
 * working copy of the version against each step's source version in turn, top to bottom. When a
 * step matches, it backs up the database file through ClsUtil.BackupDatabase, runs that step's
 * RunUpdate_ method on the caller's open connection, and advances the working copy so the
 * following step matches next. Results go to ClsLog, and failures also go to a modal MessageBox.
 * If the result flag is true at the end, SetNewDBVersion stores the version reached, and any
 * exception is logged and shown.
 */
using System;
using Registrierkasse;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Database update checker and database updater class (Calmeto database version)
    /// </summary>
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Updates the database to new database version
        /// </summary>
        /// <param name="conn">Opened database connection</param>
        /// <param name="DbVersion">Existing databse version number</param>
        /// <param name="db_file">Database file path. This is needed for db backup befora update.</param>
        /// <returns>Returns true if database update successfully executed, otherwise returns false.</returns>
        private bool MakeDBUpdate(OleDbConnection conn, string DbVersion, string db_file)
        {
            // db_version is a working copy: DbVersion keeps the value the caller passed, while
            // db_version is advanced block by block and finally handed to SetNewDBVersion. For an
            // input of "3.0.45" it passes through "3.0.46", "3.0.47", "3.0.50" and "3.0.51" and
            // ends as "3.0.52".
            string db_version = DbVersion;
            // b starts false and is only ever assigned true, either in a successful step or in the
            // final else branch. It decides whether SetNewDBVersion is called, and it is the value
            // the method returns.
            Boolean b = false;

            // One try block spans the whole chain. An exception in any step, in a backup or in the
            // version write skips every remaining block and the SetNewDBVersion call, and control
            // jumps straight to the catch.
            try
            {
                #region UPDATE FROM: 3.0.0 TO: 3.0.1
                // Entry for a 3.0.0 database. string.Equals is an exact ordinal comparison, so
                // "3.0.1" never matches "3.0.10", and a value with extra spaces or another format
                // matches no block. A null DbVersion throws NullReferenceException here, and the
                // catch then returns false. Starting at 3.0.0, all 41 blocks run in order unless
                // an exception ends the pass.
                if (db_version.Equals("3.0.0"))
                {
                    // The target version is assigned before the backup and the update run. The
                    // next block tests this same variable, which is what links the steps into one
                    // pass, and SetNewDBVersion later writes whatever value it holds at the end.
                    db_version = "3.0.1";

                    // Each block creates its own ClsUtil instance, used only for the backup call.
                    ClsUtil u = new ClsUtil();
                    // A backup of db_file is requested before every step, not once per pass, so an
                    // upgrade from 3.0.0 asks for 41 backups. This step's update runs only when
                    // BackupDatabase returns true.
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_1 works on the caller's already opened connection, and
                        // this method neither opens nor closes it. Its bool result chooses between
                        // the success log and the error log with its message box.
                        if (RunUpdate_3_0_1(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.1) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // b is set to true here and in each other successful step. No block in
                            // the method sets it back to false.
                            b = true;
                        }
                        else
                        {
                            // Failures are written through LOG_ERR with the same
                            // COMPONENT_VERLOG_LIB tag as the success entries, and then shown to
                            // the user.
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.1) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // MessageBox.Show is modal, so the pass stops here until the user
                            // closes the box, and only then is the next block tested.
                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.1) is failed!");
                        }
                    }
                    else
                    {
                        // Reached when BackupDatabase returns false. RunUpdate_3_0_1 is not called
                        // for this step, and only the log entry and the message box record it.
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.1) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.1) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.1 TO: 3.0.2
                // Matches a database stored as 3.0.1, or the value the 3.0.0 block has just
                // assigned. Blocks run top to bottom exactly once and earlier checks are never
                // tested again, so the blocks must stay in ascending version order. From 3.0.1 the
                // pass covers 40 steps and ends at "3.0.52".
                if (db_version.Equals("3.0.1"))
                {
                    db_version = "3.0.2";

                    ClsUtil u = new ClsUtil();
                    // In a pass that began at 3.0.0, this is the second backup request. Each step
                    // calls BackupDatabase again with the same db_file path.
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_2 receives the same connection object the previous step
                        // used.
                        if (RunUpdate_3_0_2(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.2) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.2) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.2) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.2) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.2) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.2 TO: 3.0.3
                // Source 3.0.2; from here 39 steps remain up to 3.0.52.
                if (db_version.Equals("3.0.2"))
                {
                    db_version = "3.0.3";

                    ClsUtil u = new ClsUtil();
                    // The backup is taken before RunUpdate_3_0_3 touches the database, so the copy
                    // reflects the state after whatever the earlier steps of this pass did.
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_3(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.3) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // A successful 3.0.3 step makes b true. The flag is not tied to this
                            // step alone, because any earlier or later success also sets it.
                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.3) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.3) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.3) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.3) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.3 TO: 3.0.4
                // Source 3.0.3; from here 38 steps remain. Being sequential if statements rather
                // than else-if, every following block is still tested after this one.
                if (db_version.Equals("3.0.3"))
                {
                    db_version = "3.0.4";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_4 runs only after this step's own backup call has returned
                        // true.
                        if (RunUpdate_3_0_4(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.4) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.4) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // The user sees the method signature and the failing target version,
                            // here 3.0.4, in the box text.
                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.4) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.4) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.4) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.4 TO: 3.0.5
                // Source 3.0.4; from here 37 steps remain up to 3.0.52.
                if (db_version.Equals("3.0.4"))
                {
                    // After this assignment db_version reads "3.0.5", so the 3.0.5 block below
                    // matches next.
                    db_version = "3.0.5";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_5(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.5) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.5) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.5) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.5) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.5) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.5 TO: 3.0.6
                // Source 3.0.5; from here 36 steps remain.
                if (db_version.Equals("3.0.5"))
                {
                    db_version = "3.0.6";

                    ClsUtil u = new ClsUtil();
                    // Another BackupDatabase call. An upgrade from 3.0.5 requests 36 of them in
                    // one pass.
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_6(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.6) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.6) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.6) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.6) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.6) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.6 TO: 3.0.7
                // Source 3.0.6; from here 35 steps remain.
                if (db_version.Equals("3.0.6"))
                {
                    db_version = "3.0.7";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_7 is called with the connection passed to MakeDBUpdate; no
                        // new connection is made per step.
                        if (RunUpdate_3_0_7(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.7) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.7) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.7) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.7) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.7) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.7 TO: 3.0.8
                // Source 3.0.7; from here 34 steps remain up to 3.0.52.
                if (db_version.Equals("3.0.7"))
                {
                    db_version = "3.0.8";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_8(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.8) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // Success of the 3.0.8 step; b becomes or stays true.
                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.8) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.8) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.8) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.8) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.8 TO: 3.0.9
                // Source 3.0.8; from here 33 steps remain.
                if (db_version.Equals("3.0.8"))
                {
                    // db_version becomes "3.0.9", the key the next block tests.
                    db_version = "3.0.9";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_9(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.9) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.9) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.9) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.9) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.9) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.9 TO: 3.0.10
                // Source 3.0.9; from here 32 steps remain. The target "3.0.10" is compared as a
                // whole string, so it cannot be confused with the "3.0.1" check above, which is
                // never re-tested anyway.
                if (db_version.Equals("3.0.9"))
                {
                    // The first two-digit patch number in the chain; from here on, stored versions
                    // must match these exact spellings.
                    db_version = "3.0.10";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_10(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.10) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.10) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.10) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.10) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.10) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.10 TO: 3.0.11
                // Source 3.0.10; from here 31 steps remain.
                if (db_version.Equals("3.0.10"))
                {
                    db_version = "3.0.11";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_11 is reached only after BackupDatabase has succeeded for
                        // this step.
                        if (RunUpdate_3_0_11(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.11) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.11) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.11) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.11) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.11) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.11 TO: 3.0.12
                // Source 3.0.11; from here 30 steps remain up to 3.0.52.
                if (db_version.Equals("3.0.11"))
                {
                    db_version = "3.0.12";

                    ClsUtil u = new ClsUtil();
                    // Backup before the 3.0.12 step. If it returns false, RunUpdate_3_0_12 is
                    // skipped and the backup error branch runs.
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_12(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.12) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.12) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.12) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.12) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.12) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.12 TO: 3.0.13
                // Source 3.0.12; from here 29 steps remain.
                if (db_version.Equals("3.0.12"))
                {
                    db_version = "3.0.13";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_13 decides through its bool which log call and message
                        // follow.
                        if (RunUpdate_3_0_13(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.13) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.13) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.13) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.13) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.13) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.13 TO: 3.0.14
                // Source 3.0.13; from here 28 steps remain.
                if (db_version.Equals("3.0.13"))
                {
                    // db_version now reads "3.0.14"; SetNewDBVersion would store this value if the
                    // pass ended here.
                    db_version = "3.0.14";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_14(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.14) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.14) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.14) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.14) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.14) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.14 TO: 3.0.15
                // Source 3.0.14; from here 27 steps remain up to 3.0.52.
                if (db_version.Equals("3.0.14"))
                {
                    db_version = "3.0.15";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // The 3.0.15 step reuses the open connection, like every other step in
                        // this method.
                        if (RunUpdate_3_0_15(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.15) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.15) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.15) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.15) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.15) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.15 TO: 3.0.16
                // Source 3.0.15; from here 26 steps remain.
                if (db_version.Equals("3.0.15"))
                {
                    db_version = "3.0.16";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_16 runs only after its own backup succeeded.
                        if (RunUpdate_3_0_16(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.16) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.16) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.16) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.16) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.16) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.16 TO: 3.0.17
                // Source 3.0.16; from here 25 steps remain.
                if (db_version.Equals("3.0.16"))
                {
                    db_version = "3.0.17";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_17 returns a bool that picks the success log or the
                        // failure branch.
                        if (RunUpdate_3_0_17(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.17) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.17) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.17) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.17) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.17) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.17 TO: 3.0.18
                // Source 3.0.17; from here 24 steps remain. The next target skips 3.0.19.
                if (db_version.Equals("3.0.17"))
                {
                    // After this, db_version reads "3.0.18", the last value before the chain jumps
                    // to 3.0.20.
                    db_version = "3.0.18";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_18(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.18) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.18) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.18) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.18) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.18) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.18 TO: 3.0.20
                // Source 3.0.18; from here 23 steps remain. The step goes straight to 3.0.20. A
                // database stored as "3.0.19" matches no check in this method, reaches the final
                // else with its version unchanged, and has "3.0.19" written back.
                if (db_version.Equals("3.0.18"))
                {
                    // The target jumps from 3.0.18 to 3.0.20, so RunUpdate_3_0_20 is the only step
                    // between them.
                    db_version = "3.0.20";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_20 brings the database from 3.0.18 directly to 3.0.20.
                        if (RunUpdate_3_0_20(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.20) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.20) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.20) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.20) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.20) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.20 TO: 3.0.21
                // Source 3.0.20; from here 22 steps remain up to 3.0.52.
                if (db_version.Equals("3.0.20"))
                {
                    db_version = "3.0.21";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_21 is reached only with a successful backup for this step.
                        if (RunUpdate_3_0_21(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.21) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.21) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.21) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.21) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.21) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.21 TO: 3.0.22
                // Source 3.0.21; from here 21 steps remain.
                if (db_version.Equals("3.0.21"))
                {
                    // db_version becomes "3.0.22", the key tested by the next block.
                    db_version = "3.0.22";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_22(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.22) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.22) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.22) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.22) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.22) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.22 TO: 3.0.23
                // Source 3.0.22; from here 20 steps remain.
                if (db_version.Equals("3.0.22"))
                {
                    db_version = "3.0.23";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // The 3.0.23 step shares the caller's connection with every earlier step
                        // of the pass.
                        if (RunUpdate_3_0_23(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.23) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.23) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.23) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.23) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.23) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.23 TO: 3.0.24
                // Source 3.0.23; from here 19 steps remain.
                if (db_version.Equals("3.0.23"))
                {
                    db_version = "3.0.24";

                    ClsUtil u = new ClsUtil();
                    // Backup for the 3.0.24 step. A pass from 3.0.23 requests 19 backups in total.
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_24(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.24) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.24) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.24) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.24) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.24) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.24 TO: 3.0.25
                // Source 3.0.24; from here 18 steps remain up to 3.0.52.
                if (db_version.Equals("3.0.24"))
                {
                    db_version = "3.0.25";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_25 result decides between the LOG_1 entry and the error
                        // branch.
                        if (RunUpdate_3_0_25(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.25) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.25) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.25) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.25) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.25) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.25 TO: 3.0.26
                // Source 3.0.25; from here 17 steps remain.
                if (db_version.Equals("3.0.25"))
                {
                    // After this assignment the 3.0.26 block below matches.
                    db_version = "3.0.26";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_26 runs only when this step's BackupDatabase call returned
                        // true.
                        if (RunUpdate_3_0_26(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.26) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.26) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.26) is failed!");
                        }
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.26 TO: 3.0.27
                // Source 3.0.26; from here 16 steps remain.
                if (db_version.Equals("3.0.26"))
                {
                    db_version = "3.0.27";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_27 works on the same connection and updates the schema or
                        // data for 3.0.27.
                        if (RunUpdate_3_0_27(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.27) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.27) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.27) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.26) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.26) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.27 TO: 3.0.28
                // Source 3.0.27; from here 15 steps remain. The next target after this one jumps
                // to 3.0.33.
                if (db_version.Equals("3.0.27"))
                {
                    db_version = "3.0.28";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_28 is the last single-increment step before the chain
                        // starts to skip versions.
                        if (RunUpdate_3_0_28(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.28) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.28) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.28) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.28) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.28) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.28 TO: 3.0.33
                // Source 3.0.28; from here 14 steps remain. The target jumps to 3.0.33. Stored
                // versions "3.0.29" through "3.0.32" match no check, so they reach the final else
                // unchanged and are written back as they are.
                if (db_version.Equals("3.0.28"))
                {
                    // db_version jumps from "3.0.28" to "3.0.33" in a single step.
                    db_version = "3.0.33";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_33 covers the whole move from 3.0.28 to 3.0.33.
                        if (RunUpdate_3_0_33(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.33) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.33) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.33) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.33) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.33) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.33 TO: 3.0.36
                // Source 3.0.33; from here 13 steps remain. The target is 3.0.36, so "3.0.34" and
                // "3.0.35" have no check of their own and fall through to the final else.
                if (db_version.Equals("3.0.33"))
                {
                    // db_version jumps from "3.0.33" to "3.0.36".
                    db_version = "3.0.36";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_36 brings the database from 3.0.33 to 3.0.36.
                        if (RunUpdate_3_0_36(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.36) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.36) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.36) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.36) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.36) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.36 TO: 3.0.39
                // Source 3.0.36; from here 12 steps remain. The target is 3.0.39, so "3.0.37" and
                // "3.0.38" match no block.
                if (db_version.Equals("3.0.36"))
                {
                    // db_version jumps from "3.0.36" to "3.0.39".
                    db_version = "3.0.39";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_39 is reached after a successful backup; its bool picks
                        // the log branch.
                        if (RunUpdate_3_0_39(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.39) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.39) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.39) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.36) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.36) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.39 TO: 3.0.40
                // Source 3.0.39; from here 11 steps remain. Single increments resume here and
                // continue through 3.0.47.
                if (db_version.Equals("3.0.39"))
                {
                    db_version = "3.0.40";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_40 uses the caller's connection, like every step before
                        // it.
                        if (RunUpdate_3_0_40(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.40) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.40) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.40) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.36) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.36) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.40 TO: 3.0.41
                // Source 3.0.40; from here 10 steps remain up to 3.0.52.
                if (db_version.Equals("3.0.40"))
                {
                    db_version = "3.0.41";

                    ClsUtil u = new ClsUtil();
                    // Backup for the 3.0.41 step; RunUpdate_3_0_41 is skipped if it fails.
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_41(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.41) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.41) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.41) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.41) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.41) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.41 TO: 3.0.42
                // Source 3.0.41; from here 9 steps remain.
                if (db_version.Equals("3.0.41"))
                {
                    db_version = "3.0.42";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_42 result selects the LOG_1 success entry or the LOG_ERR
                        // entry with its message box.
                        if (RunUpdate_3_0_42(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.42) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.42) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.42) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.42) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.42) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.42 TO: 3.0.43
                // Source 3.0.42; from here 8 steps remain.
                if (db_version.Equals("3.0.42"))
                {
                    // db_version becomes "3.0.43", the key for the next block.
                    db_version = "3.0.43";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_43(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.43) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.43) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.43) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.43) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.43) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.43 TO: 3.0.44
                // Source 3.0.43; from here 7 steps remain.
                if (db_version.Equals("3.0.43"))
                {
                    db_version = "3.0.44";

                    ClsUtil u = new ClsUtil();
                    // In a pass from 3.0.43 this is the first of 7 backup requests.
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_44(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.44) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.44) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.44) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.44) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.44) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.44 TO: 3.0.45
                // Source 3.0.44; from here 6 steps remain.
                if (db_version.Equals("3.0.44"))
                {
                    db_version = "3.0.45";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_45 runs on the shared connection after this step's backup.
                        if (RunUpdate_3_0_45(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.45) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.45) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.45) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.45) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.45) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.45 TO: 3.0.46
                // Source 3.0.45; from here 5 steps remain: 3.0.46, 3.0.47, 3.0.50, 3.0.51 and
                // 3.0.52.
                if (db_version.Equals("3.0.45"))
                {
                    db_version = "3.0.46";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_46 result picks the log branch for this step.
                        if (RunUpdate_3_0_46(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.46) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.46) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.46) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.46) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.46) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.46 TO: 3.0.47
                // Source 3.0.46; from here 4 steps remain: 3.0.47, 3.0.50, 3.0.51 and 3.0.52.
                if (db_version.Equals("3.0.46"))
                {
                    // db_version becomes "3.0.47", which the combined check in the next block
                    // accepts.
                    db_version = "3.0.47";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        if (RunUpdate_3_0_47(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.47) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.47) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.47) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.47) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.47) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.47 TO: 3.0.50
                // This is the only block that accepts several source versions. A database stored
                // as 3.0.47, 3.0.48 or 3.0.49 enters here, since no block exists for 3.0.48 or
                // 3.0.49. From any of them the pass runs 3 steps: RunUpdate_3_0_50,
                // RunUpdate_3_0_51 and RunUpdate_3_0_52.
                if (db_version.Equals("3.0.47") || db_version.Equals("3.0.48") || db_version.Equals("3.0.49"))
                {
                    // All three source versions are assigned the same target, "3.0.50".
                    db_version = "3.0.50";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_50 has to work for a database coming from 3.0.47, 3.0.48
                        // or 3.0.49, since all three reach it.
                        if (RunUpdate_3_0_50(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.50) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.50) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.50) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.50) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.50) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.50 TO: 3.0.51
                // Source 3.0.50; 2 steps remain, to 3.0.51 and then 3.0.52.
                if (db_version.Equals("3.0.50"))
                {
                    db_version = "3.0.51";

                    ClsUtil u = new ClsUtil();
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_51 runs after its own backup on the same connection.
                        if (RunUpdate_3_0_51(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.51) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.51) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.51) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.51) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.51) can not be executed!");
                    }
                }
                #endregion

                #region UPDATE FROM: 3.0.51 TO: 3.0.52
                // Source 3.0.51, the last step, which brings the database to 3.0.52. Every chain
                // that matched any earlier block reaches this check holding "3.0.51", so this if
                // is taken in those passes and the else after it is not. An else binds to the if
                // directly before it, so a block inserted between the two would change which check
                // the else belongs to.
                if (db_version.Equals("3.0.51"))
                {
                    // "3.0.52" is the highest version this method assigns and the value
                    // SetNewDBVersion stores after a full pass.
                    db_version = "3.0.52";

                    ClsUtil u = new ClsUtil();
                    // The final backup of the pass. An upgrade from 3.0.51 requests only this one.
                    if (u.BackupDatabase(db_file))
                    {
                        // RunUpdate_3_0_52 result chooses between success and failure handling for
                        // the last step.
                        if (RunUpdate_3_0_52(conn))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.52) successfully executed.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // This success marks b true for the final step.
                            b = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Database update (3.0.52) is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Database update (3.0.52) is failed!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string)::Backup of database failed! Database update (3.0.52) can not be executed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):Error: Backup of database failed! Database update (3.0.52) can not be executed!");
                    }
                }
                #endregion

                else
                {
                    // The else runs only when the incoming version matched no block at all, for
                    // example an already current "3.0.52", a skipped version such as "3.0.19",
                    // "3.0.29" or "3.0.37", or any other string. db_version is then still the
                    // input value, and b becomes true without any backup or update.
                    b = true;
                }

                // b decides whether the version reached is stored. In a pass where no step set b
                // and the else did not run, the stored version is left as it was.
                if (b)
                {
                    // Writes the final db_version through the same connection. From "3.0.45" this
                    // stores "3.0.52". From an input that matched no block, such as "3.0.52" or
                    // "3.0.30", it stores the input value again.
                    SetNewDBVersion(conn, db_version);
                    // This log entry follows SetNewDBVersion only when that call returned without
                    // throwing. An exception there goes to the catch instead.
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):New database version number successfully saved to the database.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                // The log receives the full detail through ClsGlobal.ExpToString. Exceptions can
                // come from a null DbVersion, BackupDatabase, any RunUpdate_ method or
                // SetNewDBVersion.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // The user sees only ex.Message, prefixed with the method signature. The box is
                // modal, so the method returns only after it is closed.
                MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbConnection, string, string):\n" + ex.Message);
            }

            // Returns b. After an exception, b keeps whatever value it had when the exception was
            // thrown.
            return b;
        }
    }
}
