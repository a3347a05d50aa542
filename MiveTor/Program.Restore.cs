/*
 * Rebuilds the HPLDB database on SQL Server from a text backup file whose first line names the
 * schema version it was taken at. RestoreDatabase first checks the server with DBConnectionString
 * and stops if it cannot connect. If HPLDB can already be selected, it asks the user before
 * calling DeleteDatabase. It then runs CREATE_DB, builds tables up to the backup's version, hands
 * the rest of the file to ExecuteChunkByChunk, runs the later table and data upgrades up to
 * version 32, and finally applies every constraint, trigger, function, view and procedure script
 * from version 1 to 32. All script steps share one SqlCommand on one open connection, and the
 * outcome is reported only by setting MessageToShow; ExecuteEachScript feeds a list of scripts to
 * ExecuteChunkByChunk one at a time.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using System.Text.RegularExpressions;

namespace MiveTor
{
    static partial class Program
    {

        #region Tempory Database Restoration

        #region Database Restoration Module

        /// <summary>
        /// Runs the whole restore in a fixed order: pick the file, check the server, confirm and
        /// delete, create, build the schema, load the data, upgrade, then add database objects.
        /// Each early exit sets MessageToShow except a cancelled file dialog, which returns
        /// silently. Schema work always ends at version 32, whatever version the backup was taken
        /// at.
        /// </summary>
        static private void RestoreDatabase()
        {
            //Get backup file
            OpenFileDialog dlg = new OpenFileDialog();
            // Any file can be picked. The only format check made later is an exact match of the
            // file's first line against the known version markers.
            dlg.Filter = "All Files|*.*";
            dlg.Title = "Please locate backup file";

            // Stays empty only on the cancel path, which returns at once, so every later use of
            // BackupFilePath sees a chosen file name.
            string BackupFilePath = "";
            // Cancelling returns before any connection is opened, so nothing on the server changes
            // and MessageToShow keeps its earlier value.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BackupFilePath = dlg.FileName;
            }
            else
            {
                //Cancelled
                return;
            }

            //Check existing DB, if exists, prompt
            bool bIsDatabaseExists = false, bIsDatabaseAlreadyCreated = false;
            // Declared outside the try so the finally block can see it. The same variable is
            // reused later for the connection that performs the restore.
            System.Data.SqlClient.SqlConnection dbConn = null;
            try
            {
                // This first connection is only a probe. It uses the same connection string as the
                // restore connection opened further down.
                dbConn = new System.Data.SqlClient.SqlConnection(DBConnectionString);
                dbConn.Open();
                // Set only after Open returns, so true means the server accepted a connection. It
                // says nothing yet about whether HPLDB itself exists.
                bIsDatabaseExists = true;

                // Nested try so that failing to select HPLDB is told apart from failing to reach
                // the server: the outer flag stays true while the inner one goes false.
                try
                {
                    // ChangeDatabase throws when HPLDB cannot be selected on this connection.
                    // Reaching the next line is the code's sole test that an existing database is
                    // present.
                    dbConn.ChangeDatabase("HPLDB");
                    bIsDatabaseAlreadyCreated = true;
                }
                catch (Exception ex)
                {
                    // The error is logged but not shown. The restore then goes ahead without
                    // asking the user, because bIsDatabaseAlreadyCreated stays false.
                    Program.Log.Error(ex.ToString());
                    bIsDatabaseAlreadyCreated = false;
                }
            }
            catch (Exception ex)
            {
                // Reached when the connection cannot be created or opened. Both flags end false,
                // which leads to the early return below.
                Program.Log.Error(ex.ToString());
                bIsDatabaseExists = false;
                bIsDatabaseAlreadyCreated = false;
            }
            finally
            {
                //Release the connection
                if ((dbConn != null) && (dbConn.State == ConnectionState.Open))
                {
                    // Runs only when the probe connection is still open. If Open threw, the state
                    // is not Open and this block does nothing.
                    dbConn.Close();
                    dbConn.Dispose();
                    // Cleared so that the later assignment starts from a fresh connection object
                    // rather than the probe.
                    dbConn = null;
                }
            }

            // An unreachable server ends the method here. No file has been opened and nothing has
            // been created or deleted, only the guidance text is stored.
            if (bIsDatabaseExists == false)
            {
                MessageToShow = "Please select setup database option to configure the database engine for the first time.";
                return;
            }

            // The prompt appears only when HPLDB could be selected. When the server answers but
            // HPLDB cannot be selected, the restore proceeds straight to creation without a
            // question.
            if (bIsDatabaseAlreadyCreated)
            {
                // Only the Yes button continues. Closing the box or choosing No both go to the
                // cancel branch.
                if (MessageBox.Show("This will replace your existing data, are you sure?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The backup's first line is read the same way as below and must be a version
                    // marker the switch knows before DeleteDatabase runs, so an unknown or empty
                    // file leaves the existing data. Nothing later in this method undoes what
                    // DeleteDatabase changes, even if a script step then fails.
                    string firstLine;
                    using (StreamReader check = new StreamReader(BackupFilePath)) firstLine = check.ReadLine();
                    if (!Regex.IsMatch(firstLine ?? "", @"^/\*DBVERSION([1-9]|[12][0-9]|3[0-2])\*/$"))
                    {
                        MessageToShow = "Error reading database version from backup file.";
                        return;
                    }
                    DeleteDatabase();
                }
                else
                {
                    // The user declined, so no server state has changed and the method returns
                    // before reading the backup.
                    MessageToShow = "Restoration cancelled.";
                    return;
                }
            }

            //Read backup
            MessageToShow = "Restoring Holiday Manager database...";

            // Only SqlException is caught below. Errors from opening or reading the file, such as
            // a missing file, leave this method and go to its caller.
            StreamReader sr = null;
            try
            {
                // StreamReader with only a path decodes as UTF-8 unless a byte order mark says
                // otherwise, so the backup text must be in an encoding it can detect.
                sr = new StreamReader(BackupFilePath);
                string BackupVersion = sr.ReadLine();

                //Connect to Database Server
                dbConn = new System.Data.SqlClient.SqlConnection(DBConnectionString);
                // This connection starts on the server's default database, because HPLDB must be
                // created by CREATE_DB before it can be selected.
                dbConn.Open();

                // The one command object for the whole restore. Its connection is dbConn, so every
                // later step runs on this same connection.
                SqlCommand comm = new SqlCommand(DBScript.CREATE_DB, dbConn);
                // CREATE_DB runs before the version line is checked. An unrecognised version
                // therefore still leaves whatever CREATE_DB made.
                comm.ExecuteNonQuery();
                // After this switch every later script on comm runs inside HPLDB, because the
                // command's connection now has HPLDB as its current database.
                dbConn.ChangeDatabase("HPLDB");

                // For a backup at version N the pattern is: CREATE_TABLE_V1 and TABLE_V2 up to
                // TABLE_VN, then the backup body, then TABLE_Vk and DATA_Vk for every k from N+1
                // to 32. Example: N = 30 runs tables V1 to V30, loads the data, then TABLE_V31,
                // DATA_V31, TABLE_V32, DATA_V32. Two fixed extras apply: DROP_V16 follows
                // TABLE_V16, and DATA_V25 follows TABLE_V25 wherever those appear.
                switch (BackupVersion)
                {
                    // Version 32 is the newest marker handled. All 32 table steps, plus DROP_V16
                    // and DATA_V25, run before the data load, and no upgrade scripts follow it.
                    case "/*DBVERSION32*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22, DBScript.TABLE_V23, DBScript.TABLE_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.TABLE_V27, DBScript.TABLE_V28, DBScript.TABLE_V29, DBScript.TABLE_V30, DBScript.TABLE_V31, DBScript.TABLE_V32);
                        // Receives the reader just past the version line, so the marker itself is
                        // never sent as part of the data.
                        ExecuteChunkByChunk(sr, comm);
                        break;
                    // Version 31 stops the table build at TABLE_V31. After the data load only one
                    // upgrade pair runs: TABLE_V32, then DATA_V32.
                    case "/*DBVERSION31*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22, DBScript.TABLE_V23, DBScript.TABLE_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.TABLE_V27, DBScript.TABLE_V28, DBScript.TABLE_V29, DBScript.TABLE_V30, DBScript.TABLE_V31);
                        ExecuteChunkByChunk(sr, comm);
                        // Upgrades run only after the backup rows are in place, so each DATA
                        // script sees the restored rows of the older version.
                        ExecuteEachScript(comm, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 30 gives two upgrade pairs after the data load: V31, then V32, each
                    // table script before its data script.
                    case "/*DBVERSION30*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22, DBScript.TABLE_V23, DBScript.TABLE_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.TABLE_V27, DBScript.TABLE_V28, DBScript.TABLE_V29, DBScript.TABLE_V30);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 29 builds through TABLE_V29. Three pairs follow the data load, for
                    // V30, V31 and V32, in that order.
                    case "/*DBVERSION29*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22, DBScript.TABLE_V23, DBScript.TABLE_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.TABLE_V27, DBScript.TABLE_V28, DBScript.TABLE_V29);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 28 builds through TABLE_V28. Four pairs follow, V29 to V32. The step
                    // count is always 32 minus N pairs, here 32 - 28 = 4.
                    case "/*DBVERSION28*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22, DBScript.TABLE_V23, DBScript.TABLE_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.TABLE_V27, DBScript.TABLE_V28);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 27 builds through TABLE_V27 and then runs five pairs, V28 to V32,
                    // after the data load.
                    case "/*DBVERSION27*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22, DBScript.TABLE_V23, DBScript.TABLE_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.TABLE_V27);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 26 builds through TABLE_V26, which is the lowest version where the
                    // build list runs past TABLE_V25 and DATA_V25. Six pairs follow, V27 to V32.
                    case "/*DBVERSION26*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22, DBScript.TABLE_V23, DBScript.TABLE_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 25 ends its build list with TABLE_V25 and DATA_V25, so DATA_V25 runs
                    // before the backup rows load. Seven pairs follow, V26 to V32, each with its
                    // own DATA script.
                    case "/*DBVERSION25*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22, DBScript.TABLE_V23, DBScript.TABLE_V24, DBScript.TABLE_V25, DBScript.DATA_V25);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 24 builds through TABLE_V24, so DATA_V25 moves to after the data
                    // load. Eight pairs run there, starting with TABLE_V25 and DATA_V25 and ending
                    // with V32.
                    case "/*DBVERSION24*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22, DBScript.TABLE_V23, DBScript.TABLE_V24);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 23 builds through TABLE_V23. Nine pairs, V24 to V32, run after the
                    // data load.
                    case "/*DBVERSION23*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22, DBScript.TABLE_V23);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 22 builds through TABLE_V22. Ten pairs, V23 to V32, follow the
                    // backup body.
                    case "/*DBVERSION22*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21, DBScript.TABLE_V22);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V23, DBScript.DATA_V23, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 21 builds through TABLE_V21. Eleven pairs, V22 to V32, follow the
                    // backup body.
                    case "/*DBVERSION21*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20, DBScript.TABLE_V21);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V22, DBScript.DATA_V22, DBScript.TABLE_V23, DBScript.DATA_V23, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 20 builds through TABLE_V20. Twelve pairs, V21 to V32, follow, and
                    // this case has no extra step of its own.
                    case "/*DBVERSION20*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19, DBScript.TABLE_V20);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V21, DBScript.DATA_V21, DBScript.TABLE_V22, DBScript.DATA_V22, DBScript.TABLE_V23, DBScript.DATA_V23, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 19 builds through TABLE_V19 and is the only branch with a step
                    // between the data load and the upgrades.
                    case "/*DBVERSION19*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18, DBScript.TABLE_V19);
                        ExecuteChunkByChunk(sr, comm);
                        // Called only for version 19 backups. It runs after the backup rows are
                        // loaded and before TABLE_V20, so it works on version 19 data with the
                        // version 19 schema.
                        FixBandPricesErrorByV19(comm);
                        // Thirteen pairs, V20 to V32, then run on the data as
                        // FixBandPricesErrorByV19 left it.
                        ExecuteEachScript(comm, DBScript.TABLE_V20, DBScript.DATA_V20, DBScript.TABLE_V21, DBScript.DATA_V21, DBScript.TABLE_V22, DBScript.DATA_V22, DBScript.TABLE_V23, DBScript.DATA_V23, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 18 builds through TABLE_V18. Fourteen pairs, V19 to V32, run after
                    // the data load, and FixBandPricesErrorByV19 is not called on this path.
                    case "/*DBVERSION18*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17, DBScript.TABLE_V18);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V19, DBScript.DATA_V19, DBScript.TABLE_V20, DBScript.DATA_V20, DBScript.TABLE_V21, DBScript.DATA_V21, DBScript.TABLE_V22, DBScript.DATA_V22, DBScript.TABLE_V23, DBScript.DATA_V23, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 17 builds through TABLE_V17. Fifteen pairs, V18 to V32, run after
                    // the data load.
                    case "/*DBVERSION17*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.TABLE_V17);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V18, DBScript.DATA_V18, DBScript.TABLE_V19, DBScript.DATA_V19, DBScript.TABLE_V20, DBScript.DATA_V20, DBScript.TABLE_V21, DBScript.DATA_V21, DBScript.TABLE_V22, DBScript.DATA_V22, DBScript.TABLE_V23, DBScript.DATA_V23, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 16 ends its build list with TABLE_V16 and DROP_V16, so both run
                    // before any backup rows exist. The upgrades after the data load start at
                    // TABLE_V17 and run to V32, sixteen pairs.
                    case "/*DBVERSION16*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15, DBScript.TABLE_V16, DBScript.DROP_V16);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V17, DBScript.DATA_V17, DBScript.TABLE_V18, DBScript.DATA_V18, DBScript.TABLE_V19, DBScript.DATA_V19, DBScript.TABLE_V20, DBScript.DATA_V20, DBScript.TABLE_V21, DBScript.DATA_V21, DBScript.TABLE_V22, DBScript.DATA_V22, DBScript.TABLE_V23, DBScript.DATA_V23, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 15 builds through TABLE_V15. Here TABLE_V16 and DROP_V16 run after
                    // the data load, so DROP_V16 acts on a table set that already holds the
                    // restored rows.
                    case "/*DBVERSION15*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14, DBScript.TABLE_V15);
                        ExecuteChunkByChunk(sr, comm);
                        // For backups at 15 or below, the order is TABLE_V16, DROP_V16, DATA_V16,
                        // so DATA_V16 runs after DROP_V16. The pairs for V17 to V32 follow.
                        ExecuteEachScript(comm, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.DATA_V16, DBScript.TABLE_V17, DBScript.DATA_V17, DBScript.TABLE_V18, DBScript.DATA_V18, DBScript.TABLE_V19, DBScript.DATA_V19, DBScript.TABLE_V20, DBScript.DATA_V20, DBScript.TABLE_V21, DBScript.DATA_V21, DBScript.TABLE_V22, DBScript.DATA_V22, DBScript.TABLE_V23, DBScript.DATA_V23, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 14 builds through TABLE_V14. After the data load come TABLE_V15 and
                    // DATA_V15, then the V16 triple and the pairs up to V32.
                    case "/*DBVERSION14*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13, DBScript.TABLE_V14);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V15, DBScript.DATA_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.DATA_V16, DBScript.TABLE_V17, DBScript.DATA_V17, DBScript.TABLE_V18, DBScript.DATA_V18, DBScript.TABLE_V19, DBScript.DATA_V19, DBScript.TABLE_V20, DBScript.DATA_V20, DBScript.TABLE_V21, DBScript.DATA_V21, DBScript.TABLE_V22, DBScript.DATA_V22, DBScript.TABLE_V23, DBScript.DATA_V23, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Version 13 is the lowest version that uses ExecuteEachScript. The build goes
                    // through TABLE_V13, and the upgrades start with TABLE_V14 and DATA_V14.
                    case "/*DBVERSION13*/":
                        ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.TABLE_V2, DBScript.TABLE_V3, DBScript.TABLE_V4, DBScript.TABLE_V5, DBScript.TABLE_V6, DBScript.TABLE_V7, DBScript.TABLE_V8, DBScript.TABLE_V9, DBScript.TABLE_V10, DBScript.TABLE_V11, DBScript.TABLE_V12, DBScript.TABLE_V13);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteEachScript(comm, DBScript.TABLE_V14, DBScript.DATA_V14, DBScript.TABLE_V15, DBScript.DATA_V15, DBScript.TABLE_V16, DBScript.DROP_V16, DBScript.DATA_V16, DBScript.TABLE_V17, DBScript.DATA_V17, DBScript.TABLE_V18, DBScript.DATA_V18, DBScript.TABLE_V19, DBScript.DATA_V19, DBScript.TABLE_V20, DBScript.DATA_V20, DBScript.TABLE_V21, DBScript.DATA_V21, DBScript.TABLE_V22, DBScript.DATA_V22, DBScript.TABLE_V23, DBScript.DATA_V23, DBScript.TABLE_V24, DBScript.DATA_V24, DBScript.TABLE_V25, DBScript.DATA_V25, DBScript.TABLE_V26, DBScript.DATA_V26, DBScript.TABLE_V27, DBScript.DATA_V27, DBScript.TABLE_V28, DBScript.DATA_V28, DBScript.TABLE_V29, DBScript.DATA_V29, DBScript.TABLE_V30, DBScript.DATA_V30, DBScript.TABLE_V31, DBScript.DATA_V31, DBScript.TABLE_V32, DBScript.DATA_V32);
                        break;
                    // Versions 12 and below follow the same version pattern but join the scripts
                    // with + into one string for a single ExecuteChunkByChunk call. No separator
                    // is added, so each script's text runs directly into the next.
                    case "/*DBVERSION12*/":
                        // The build text for version 12 is CREATE_TABLE_V1 followed by TABLE_V2 to
                        // TABLE_V12, all in one string.
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2 + DBScript.TABLE_V3 + DBScript.TABLE_V4 + DBScript.TABLE_V5 + DBScript.TABLE_V6 + DBScript.TABLE_V7 + DBScript.TABLE_V8 + DBScript.TABLE_V9 + DBScript.TABLE_V10 + DBScript.TABLE_V11 + DBScript.TABLE_V12, comm);
                        // The same reader overload as in the higher versions. The data load still
                        // sits between the two joined scripts, so the build and upgrade halves
                        // never run together.
                        ExecuteChunkByChunk(sr, comm);
                        // The joined upgrade text starts at TABLE_V13 and DATA_V13 and carries
                        // DROP_V16 between TABLE_V16 and DATA_V16, as the ExecuteEachScript cases
                        // do for versions below 16.
                        ExecuteChunkByChunk(DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 11 builds through TABLE_V11 in one joined string. The joined upgrade
                    // text starts at TABLE_V12 and DATA_V12.
                    case "/*DBVERSION11*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2 + DBScript.TABLE_V3 + DBScript.TABLE_V4 + DBScript.TABLE_V5 + DBScript.TABLE_V6 + DBScript.TABLE_V7 + DBScript.TABLE_V8 + DBScript.TABLE_V9 + DBScript.TABLE_V10 + DBScript.TABLE_V11, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 10 builds through TABLE_V10. The upgrades start at TABLE_V11 and
                    // reach TABLE_V32 and DATA_V32 in the same single string.
                    case "/*DBVERSION10*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2 + DBScript.TABLE_V3 + DBScript.TABLE_V4 + DBScript.TABLE_V5 + DBScript.TABLE_V6 + DBScript.TABLE_V7 + DBScript.TABLE_V8 + DBScript.TABLE_V9 + DBScript.TABLE_V10, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 9 builds through TABLE_V9. Twenty-three version steps, V10 to V32,
                    // follow in one joined string.
                    case "/*DBVERSION9*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2 + DBScript.TABLE_V3 + DBScript.TABLE_V4 + DBScript.TABLE_V5 + DBScript.TABLE_V6 + DBScript.TABLE_V7 + DBScript.TABLE_V8 + DBScript.TABLE_V9, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 8 builds through TABLE_V8. The upgrade string begins with TABLE_V9
                    // and DATA_V9.
                    case "/*DBVERSION8*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2 + DBScript.TABLE_V3 + DBScript.TABLE_V4 + DBScript.TABLE_V5 + DBScript.TABLE_V6 + DBScript.TABLE_V7 + DBScript.TABLE_V8, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 7 builds through TABLE_V7. The upgrade string begins with TABLE_V8
                    // and DATA_V8.
                    case "/*DBVERSION7*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2 + DBScript.TABLE_V3 + DBScript.TABLE_V4 + DBScript.TABLE_V5 + DBScript.TABLE_V6 + DBScript.TABLE_V7, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 6 builds through TABLE_V6. The upgrade string begins with TABLE_V7
                    // and DATA_V7.
                    case "/*DBVERSION6*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2 + DBScript.TABLE_V3 + DBScript.TABLE_V4 + DBScript.TABLE_V5 + DBScript.TABLE_V6, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 5 builds through TABLE_V5. The upgrade string begins with TABLE_V6
                    // and DATA_V6.
                    case "/*DBVERSION5*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2 + DBScript.TABLE_V3 + DBScript.TABLE_V4 + DBScript.TABLE_V5, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V6 + DBScript.DATA_V6 + DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 4 builds through TABLE_V4. The upgrade string begins with TABLE_V5
                    // and DATA_V5.
                    case "/*DBVERSION4*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2 + DBScript.TABLE_V3 + DBScript.TABLE_V4, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V5 + DBScript.DATA_V5 + DBScript.TABLE_V6 + DBScript.DATA_V6 + DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 3 builds with CREATE_TABLE_V1, TABLE_V2 and TABLE_V3 only. The
                    // upgrade string begins with TABLE_V4 and DATA_V4.
                    case "/*DBVERSION3*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2 + DBScript.TABLE_V3, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V4 + DBScript.DATA_V4 + DBScript.TABLE_V5 + DBScript.DATA_V5 + DBScript.TABLE_V6 + DBScript.DATA_V6 + DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 2 builds with CREATE_TABLE_V1 and TABLE_V2. Thirty upgrade steps, V3
                    // to V32, follow in one string.
                    case "/*DBVERSION2*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1 + DBScript.TABLE_V2, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V3 + DBScript.DATA_V3 + DBScript.TABLE_V4 + DBScript.DATA_V4 + DBScript.TABLE_V5 + DBScript.DATA_V5 + DBScript.TABLE_V6 + DBScript.DATA_V6 + DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Version 1 is the oldest marker handled. Only CREATE_TABLE_V1 runs before the
                    // data, and every later version, V2 to V32, runs afterwards, each TABLE script
                    // before its DATA script.
                    case "/*DBVERSION1*/":
                        ExecuteChunkByChunk(DBScript.CREATE_TABLE_V1, comm);
                        ExecuteChunkByChunk(sr, comm);
                        ExecuteChunkByChunk(DBScript.TABLE_V2 + DBScript.DATA_V2 + DBScript.TABLE_V3 + DBScript.DATA_V3 + DBScript.TABLE_V4 + DBScript.DATA_V4 + DBScript.TABLE_V5 + DBScript.DATA_V5 + DBScript.TABLE_V6 + DBScript.DATA_V6 + DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.TABLE_V16 + DBScript.DROP_V16 + DBScript.DATA_V16 + DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.TABLE_V32 + DBScript.DATA_V32, comm);
                        break;
                    // Reached for any unmatched or missing first line, including a null from an
                    // empty file.
                    default:
                        // This return comes after CREATE_DB, which stays in place, and no tables
                        // are built by this method. A confirmed replacement never gets here: its
                        // version line was checked before DeleteDatabase.
                        MessageToShow = "Error reading database version from backup file.";
                        return;
                }

                // Runs for every recognised version, and only after the data load and all table
                // upgrades. The backup rows are therefore inserted before any of these
                // constraints, triggers, functions, views or procedures are applied by this
                // method.
                ExecuteChunkByChunk(DBScript.ADD_CONSTRAINT_V1, comm);
                ExecuteChunkByChunk(DBScript.CREATE_TRIGGER_V1, comm);
                ExecuteChunkByChunk(DBScript.CREATE_FUNCTION_V1, comm);
                ExecuteChunkByChunk(DBScript.CREATE_VIEW_V1, comm);
                ExecuteChunkByChunk(DBScript.CREATE_PROCEDURE_V1, comm);
                // Within each version the order is fixed: constraint, then trigger, function, view
                // and procedure. All of version 1 finishes before any of version 2 starts.
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V2, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V2, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V2, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V2, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V2, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V3, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V3, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V3, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V3, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V3, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V4, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V4, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V4, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V4, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V4, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V5, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V5, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V5, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V5, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V5, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V6, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V6, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V6, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V6, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V6, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V7, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V7, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V7, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V7, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V7, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V8, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V8, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V8, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V8, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V8, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V9, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V9, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V9, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V9, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V9, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V10, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V10, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V10, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V10, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V10, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V11, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V11, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V11, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V11, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V11, comm);
                // The same five-step group repeats for each version. None of these steps depends
                // on the backup version, so a version 1 backup and a version 32 backup end with
                // the same set of objects.
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V12, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V12, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V12, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V12, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V12, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V13, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V13, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V13, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V13, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V13, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V14, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V14, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V14, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V14, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V14, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V15, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V15, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V15, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V15, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V15, comm);
                // Version 16 objects are applied after DROP_V16 ran during the table phase,
                // because every table and drop script finishes before this block begins.
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V16, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V16, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V16, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V16, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V16, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V17, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V17, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V17, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V17, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V17, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V18, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V18, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V18, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V18, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V18, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V19, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V19, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V19, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V19, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V19, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V20, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V20, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V20, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V20, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V20, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V21, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V21, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V21, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V21, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V21, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V22, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V22, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V22, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V22, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V22, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V23, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V23, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V23, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V23, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V23, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V24, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V24, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V24, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V24, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V24, comm);
                // Each call gets a single script rather than a joined string. A SqlException in
                // any one stops the sequence there, and the catch below then reports failure.
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V25, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V25, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V25, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V25, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V25, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V26, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V26, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V26, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V26, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V26, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V27, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V27, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V27, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V27, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V27, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V28, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V28, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V28, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V28, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V28, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V29, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V29, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V29, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V29, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V29, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V30, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V30, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V30, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V30, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V30, comm);
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V31, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V31, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V31, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V31, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V31, comm);
                // The version 32 group is the last schema work in the restore. A new version would
                // need its table, data and object scripts added to every case and to this block.
                ExecuteChunkByChunk(DBScript.CONSTRAINT_V32, comm);
                ExecuteChunkByChunk(DBScript.TRIGGER_V32, comm);
                ExecuteChunkByChunk(DBScript.FUNCTION_V32, comm);
                ExecuteChunkByChunk(DBScript.VIEW_V32, comm);
                ExecuteChunkByChunk(DBScript.PROCEDURE_V32, comm);

                // Set only when every step above returned without throwing. Any SqlException skips
                // it and leads to the failure message instead.
                MessageToShow = "Database restoration completed.";
            }
            catch (SqlException ex)
            {
                // The full exception text goes to the log. The user gets only a generic message,
                // and whatever scripts already ran are not rolled back by this method.
                Program.Log.Error(ex.ToString());
                MessageToShow = "Database restoration failed.";
            }
            finally
            {
                if (sr != null) sr.Dispose();
                if (dbConn != null) dbConn.Dispose();
            }
        }

        //Runs each script on its own, one after the other
        static private void ExecuteEachScript(SqlCommand comm, params string[] scripts)
        {
            // Takes the scripts in argument order, and an empty array does nothing. There is no
            // catch here, so the first exception stops the loop and skips the remaining scripts.
            foreach (string script in scripts)
            {
                // Every script uses the same command and connection, so each runs in HPLDB after
                // the scripts before it in the list.
                ExecuteChunkByChunk(script, comm);
            }
        }

        #endregion

        #endregion
    }
}
