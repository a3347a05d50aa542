/*
 * Brings the HPLDB database up to schema version 32. UpgradeDatabase reads the stored version
 * label and runs, in order, the script fragments for every later version. It opens a connection
 * from DBConnectionString, switches to HPLDB and reads DATABASE_VERSION from tblSystemSetups. A
 * switch on that exact string picks which DBScript fragments to join, and for labels 16.0 to 31.0
 * it first calls FixPkErrorOfv16, plus FixBandPricesErrorByV19 from 19.0, through the same
 * command. The joined text is cut at a marker comment into batches, which are sent one at a time
 * on the one connection. The outcome reaches the rest of Program only through the shared
 * MessageToShow, and SQL errors are also written to Log.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;
using log4net;



namespace MiveTor
{
    static partial class Program
    {


        /// <summary>
        /// Takes no input and returns nothing. Its results are the changes made to HPLDB and the
        /// text left in MessageToShow. Being static in a static partial class, it shares
        /// MessageToShow, Log and DBConnectionString with the other parts of Program.
        /// </summary>
        static private void UpgradeDatabase()
        {

            // Set before any database work, so the shared message shows progress while the
            // connection, the version read and the batches run. Each exit below that finishes
            // normally or through the SqlException handler overwrites it with a final outcome.
            MessageToShow = "Upgrading Holiday Manager database...";

            // Declared outside the try so the variable exists before the connection is built. It
            // is assigned inside the try, so a SqlException raised while opening the connection is
            // still handled by the catch below.
            SqlConnection con = null;
            // Only SqlException is caught below. That covers connection and login errors, the
            // version read, anything the helper methods raise of that type, and every batch,
            // because all of them go through the server.
            try
            {
                // The connection string comes from the shared DBConnectionString and settles
                // server and login. Whatever database it names is replaced by the ChangeDatabase
                // call that follows, before any command is created.
                con = new SqlConnection(DBConnectionString);
                // Open must succeed before ChangeDatabase and every command below. A server that
                // cannot be reached or a rejected login raises SqlException here, so the run
                // reports failure before any query or script has been sent.
                con.Open();

                // Every later command runs against HPLDB because it shares this connection: the
                // version query, the helper calls and every upgrade batch. If HPLDB does not exist
                // or the login cannot use it, the server error lands in the catch and nothing has
                // been changed.
                con.ChangeDatabase("HPLDB");

                // The query text is fixed, with no parameters, and its single result decides which
                // scripts run. The command object stays in cmd and is later handed to the helper
                // methods for labels 16.0 and above, still bound to this open connection.
                SqlCommand cmd = new SqlCommand("Select SystemKeyValue from tblSystemSetups Where SystemKeyName='DATABASE_VERSION'", con);
                // ExecuteScalar returns the first column of the first row, so if more than one row
                // carries the DATABASE_VERSION key, only the first one returned picks the upgrade
                // path. ToString turns the value into the label the switch compares, for example
                // "16.0".
                string version = cmd.ExecuteScalar().ToString();

                // Every case that reaches the batch loop assigns the full text here. The two cases
                // that do not assign it return early, so the loop never runs on this starting
                // value.
                string createScript = "";

                // The string switch compares labels exactly and case-sensitively, so "16.0"
                // matches, but "16", "16.00" or "16.0 " with a trailing space fall to default.
                // Each case N.0 joins the fragments for versions N+1 through 32 in ascending
                // order. Labels 16.0 to 31.0 first call helper methods through cmd.
                switch (version)
                {
                    //---- V1
                    case "1.0":
                        // From 1.0, every step from version 2 to 32 is applied: 31 versions of
                        // seven fragments each, so 217 DBScript strings are joined into one text.
                        // Within a version the order is always table, data, constraint, trigger,
                        // function, view, procedure. Rows are therefore loaded after their tables
                        // exist, and each version's procedures are created last.
                        createScript = DBScript.TABLE_V2 + DBScript.DATA_V2 + DBScript.CONSTRAINT_V2 + DBScript.TRIGGER_V2 + DBScript.FUNCTION_V2 + DBScript.VIEW_V2 + DBScript.PROCEDURE_V2 +
                            DBScript.TABLE_V3 + DBScript.DATA_V3 + DBScript.CONSTRAINT_V3 + DBScript.TRIGGER_V3 + DBScript.FUNCTION_V3 + DBScript.VIEW_V3 + DBScript.PROCEDURE_V3 +
                            DBScript.TABLE_V4 + DBScript.DATA_V4 + DBScript.CONSTRAINT_V4 + DBScript.TRIGGER_V4 + DBScript.FUNCTION_V4 + DBScript.VIEW_V4 + DBScript.PROCEDURE_V4 +
                            DBScript.TABLE_V5 + DBScript.DATA_V5 + DBScript.CONSTRAINT_V5 + DBScript.TRIGGER_V5 + DBScript.FUNCTION_V5 + DBScript.VIEW_V5 + DBScript.PROCEDURE_V5 +
                            DBScript.TABLE_V6 + DBScript.DATA_V6 + DBScript.CONSTRAINT_V6 + DBScript.TRIGGER_V6 + DBScript.FUNCTION_V6 + DBScript.VIEW_V6 + DBScript.PROCEDURE_V6 +
                            DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.CONSTRAINT_V7 + DBScript.TRIGGER_V7 + DBScript.FUNCTION_V7 + DBScript.VIEW_V7 + DBScript.PROCEDURE_V7 +
                            DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.CONSTRAINT_V8 + DBScript.TRIGGER_V8 + DBScript.FUNCTION_V8 + DBScript.VIEW_V8 + DBScript.PROCEDURE_V8 +
                            DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.CONSTRAINT_V9 + DBScript.TRIGGER_V9 + DBScript.FUNCTION_V9 + DBScript.VIEW_V9 + DBScript.PROCEDURE_V9 +
                            DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.CONSTRAINT_V10 + DBScript.TRIGGER_V10 + DBScript.FUNCTION_V10 + DBScript.VIEW_V10 + DBScript.PROCEDURE_V10 +
                            DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.CONSTRAINT_V11 + DBScript.TRIGGER_V11 + DBScript.FUNCTION_V11 + DBScript.VIEW_V11 + DBScript.PROCEDURE_V11 +
                            DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        // C# does not allow falling from one non-empty case into the next, so each
                        // upgrade case ends in break. The break hands the finished createScript to
                        // the shared batch loop after the switch.
                        break;

                    //---- V2
                    case "2.0":
                        // From 2.0 the chain begins at V3 and still ends at V32: 30 versions, 210
                        // fragments. It equals the 1.0 chain with its first seven V2 fragments
                        // removed. Every later case continues this pattern, dropping one more
                        // version from the front.
                        createScript = DBScript.TABLE_V3 + DBScript.DATA_V3 + DBScript.CONSTRAINT_V3 + DBScript.TRIGGER_V3 + DBScript.FUNCTION_V3 + DBScript.VIEW_V3 + DBScript.PROCEDURE_V3 +
                            DBScript.TABLE_V4 + DBScript.DATA_V4 + DBScript.CONSTRAINT_V4 + DBScript.TRIGGER_V4 + DBScript.FUNCTION_V4 + DBScript.VIEW_V4 + DBScript.PROCEDURE_V4 +
                            DBScript.TABLE_V5 + DBScript.DATA_V5 + DBScript.CONSTRAINT_V5 + DBScript.TRIGGER_V5 + DBScript.FUNCTION_V5 + DBScript.VIEW_V5 + DBScript.PROCEDURE_V5 +
                            DBScript.TABLE_V6 + DBScript.DATA_V6 + DBScript.CONSTRAINT_V6 + DBScript.TRIGGER_V6 + DBScript.FUNCTION_V6 + DBScript.VIEW_V6 + DBScript.PROCEDURE_V6 +
                            DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.CONSTRAINT_V7 + DBScript.TRIGGER_V7 + DBScript.FUNCTION_V7 + DBScript.VIEW_V7 + DBScript.PROCEDURE_V7 +
                            DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.CONSTRAINT_V8 + DBScript.TRIGGER_V8 + DBScript.FUNCTION_V8 + DBScript.VIEW_V8 + DBScript.PROCEDURE_V8 +
                            DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.CONSTRAINT_V9 + DBScript.TRIGGER_V9 + DBScript.FUNCTION_V9 + DBScript.VIEW_V9 + DBScript.PROCEDURE_V9 +
                            DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.CONSTRAINT_V10 + DBScript.TRIGGER_V10 + DBScript.FUNCTION_V10 + DBScript.VIEW_V10 + DBScript.PROCEDURE_V10 +
                            DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.CONSTRAINT_V11 + DBScript.TRIGGER_V11 + DBScript.FUNCTION_V11 + DBScript.VIEW_V11 + DBScript.PROCEDURE_V11 +
                            DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;
                    //---- V3
                    case "3.0":
                        // From 3.0: versions 4 through 32, 29 versions or 203 fragments. One
                        // fragment is joined directly to the next with nothing between them. The
                        // last statements of PROCEDURE_V4 and the first of TABLE_V5 therefore end
                        // up in separate batches only if the fragment text itself ends with the
                        // split marker.
                        createScript = DBScript.TABLE_V4 + DBScript.DATA_V4 + DBScript.CONSTRAINT_V4 + DBScript.TRIGGER_V4 + DBScript.FUNCTION_V4 + DBScript.VIEW_V4 + DBScript.PROCEDURE_V4 +
                            DBScript.TABLE_V5 + DBScript.DATA_V5 + DBScript.CONSTRAINT_V5 + DBScript.TRIGGER_V5 + DBScript.FUNCTION_V5 + DBScript.VIEW_V5 + DBScript.PROCEDURE_V5 +
                            DBScript.TABLE_V6 + DBScript.DATA_V6 + DBScript.CONSTRAINT_V6 + DBScript.TRIGGER_V6 + DBScript.FUNCTION_V6 + DBScript.VIEW_V6 + DBScript.PROCEDURE_V6 +
                            DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.CONSTRAINT_V7 + DBScript.TRIGGER_V7 + DBScript.FUNCTION_V7 + DBScript.VIEW_V7 + DBScript.PROCEDURE_V7 +
                            DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.CONSTRAINT_V8 + DBScript.TRIGGER_V8 + DBScript.FUNCTION_V8 + DBScript.VIEW_V8 + DBScript.PROCEDURE_V8 +
                            DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.CONSTRAINT_V9 + DBScript.TRIGGER_V9 + DBScript.FUNCTION_V9 + DBScript.VIEW_V9 + DBScript.PROCEDURE_V9 +
                            DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.CONSTRAINT_V10 + DBScript.TRIGGER_V10 + DBScript.FUNCTION_V10 + DBScript.VIEW_V10 + DBScript.PROCEDURE_V10 +
                            DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.CONSTRAINT_V11 + DBScript.TRIGGER_V11 + DBScript.FUNCTION_V11 + DBScript.VIEW_V11 + DBScript.PROCEDURE_V11 +
                            DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V4
                    case "4.0":
                        // From 4.0: versions 5 to 32, 28 versions, 196 fragments. Concatenation
                        // copies every fragment into one new string and nothing runs until the
                        // whole text is built. An error inside a late fragment therefore only
                        // surfaces when the loop reaches its batch, after all earlier batches have
                        // run.
                        createScript = DBScript.TABLE_V5 + DBScript.DATA_V5 + DBScript.CONSTRAINT_V5 + DBScript.TRIGGER_V5 + DBScript.FUNCTION_V5 + DBScript.VIEW_V5 + DBScript.PROCEDURE_V5 +
                            DBScript.TABLE_V6 + DBScript.DATA_V6 + DBScript.CONSTRAINT_V6 + DBScript.TRIGGER_V6 + DBScript.FUNCTION_V6 + DBScript.VIEW_V6 + DBScript.PROCEDURE_V6 +
                            DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.CONSTRAINT_V7 + DBScript.TRIGGER_V7 + DBScript.FUNCTION_V7 + DBScript.VIEW_V7 + DBScript.PROCEDURE_V7 +
                            DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.CONSTRAINT_V8 + DBScript.TRIGGER_V8 + DBScript.FUNCTION_V8 + DBScript.VIEW_V8 + DBScript.PROCEDURE_V8 +
                            DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.CONSTRAINT_V9 + DBScript.TRIGGER_V9 + DBScript.FUNCTION_V9 + DBScript.VIEW_V9 + DBScript.PROCEDURE_V9 +
                            DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.CONSTRAINT_V10 + DBScript.TRIGGER_V10 + DBScript.FUNCTION_V10 + DBScript.VIEW_V10 + DBScript.PROCEDURE_V10 +
                            DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.CONSTRAINT_V11 + DBScript.TRIGGER_V11 + DBScript.FUNCTION_V11 + DBScript.VIEW_V11 + DBScript.PROCEDURE_V11 +
                            DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V5
                    case "5.0":
                        // From 5.0: versions 6 to 32, 27 versions, 189 fragments. All batches of
                        // version 6 complete before any batch of version 7 starts. Each version's
                        // scripts therefore meet the schema exactly as the previous version's
                        // procedure fragment left it.
                        createScript = DBScript.TABLE_V6 + DBScript.DATA_V6 + DBScript.CONSTRAINT_V6 + DBScript.TRIGGER_V6 + DBScript.FUNCTION_V6 + DBScript.VIEW_V6 + DBScript.PROCEDURE_V6 +
                            DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.CONSTRAINT_V7 + DBScript.TRIGGER_V7 + DBScript.FUNCTION_V7 + DBScript.VIEW_V7 + DBScript.PROCEDURE_V7 +
                            DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.CONSTRAINT_V8 + DBScript.TRIGGER_V8 + DBScript.FUNCTION_V8 + DBScript.VIEW_V8 + DBScript.PROCEDURE_V8 +
                            DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.CONSTRAINT_V9 + DBScript.TRIGGER_V9 + DBScript.FUNCTION_V9 + DBScript.VIEW_V9 + DBScript.PROCEDURE_V9 +
                            DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.CONSTRAINT_V10 + DBScript.TRIGGER_V10 + DBScript.FUNCTION_V10 + DBScript.VIEW_V10 + DBScript.PROCEDURE_V10 +
                            DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.CONSTRAINT_V11 + DBScript.TRIGGER_V11 + DBScript.FUNCTION_V11 + DBScript.VIEW_V11 + DBScript.PROCEDURE_V11 +
                            DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V6
                    case "6.0":
                        // From 6.0: versions 7 to 32, 26 versions, 182 fragments. Each chain is
                        // written out in full rather than derived from the label, so a version's
                        // members must be named in every case below that version. V7, for
                        // instance, appears in the cases 1.0 through 6.0, six times in all.
                        createScript = DBScript.TABLE_V7 + DBScript.DATA_V7 + DBScript.CONSTRAINT_V7 + DBScript.TRIGGER_V7 + DBScript.FUNCTION_V7 + DBScript.VIEW_V7 + DBScript.PROCEDURE_V7 +
                            DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.CONSTRAINT_V8 + DBScript.TRIGGER_V8 + DBScript.FUNCTION_V8 + DBScript.VIEW_V8 + DBScript.PROCEDURE_V8 +
                            DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.CONSTRAINT_V9 + DBScript.TRIGGER_V9 + DBScript.FUNCTION_V9 + DBScript.VIEW_V9 + DBScript.PROCEDURE_V9 +
                            DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.CONSTRAINT_V10 + DBScript.TRIGGER_V10 + DBScript.FUNCTION_V10 + DBScript.VIEW_V10 + DBScript.PROCEDURE_V10 +
                            DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.CONSTRAINT_V11 + DBScript.TRIGGER_V11 + DBScript.FUNCTION_V11 + DBScript.VIEW_V11 + DBScript.PROCEDURE_V11 +
                            DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V7
                    case "7.0":
                        // From 7.0: versions 8 to 32, 25 versions, 175 fragments. The chain for
                        // label N.0 always starts at V(N+1), so the stored label has to name the
                        // last version whose scripts completed. A label one lower than the real
                        // state would send that version's fragments again.
                        createScript = DBScript.TABLE_V8 + DBScript.DATA_V8 + DBScript.CONSTRAINT_V8 + DBScript.TRIGGER_V8 + DBScript.FUNCTION_V8 + DBScript.VIEW_V8 + DBScript.PROCEDURE_V8 +
                            DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.CONSTRAINT_V9 + DBScript.TRIGGER_V9 + DBScript.FUNCTION_V9 + DBScript.VIEW_V9 + DBScript.PROCEDURE_V9 +
                            DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.CONSTRAINT_V10 + DBScript.TRIGGER_V10 + DBScript.FUNCTION_V10 + DBScript.VIEW_V10 + DBScript.PROCEDURE_V10 +
                            DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.CONSTRAINT_V11 + DBScript.TRIGGER_V11 + DBScript.FUNCTION_V11 + DBScript.VIEW_V11 + DBScript.PROCEDURE_V11 +
                            DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V8
                    case "8.0":
                        // From 8.0: versions 9 to 32, 24 versions, 168 fragments. Only the case
                        // matching the label evaluates its expression, so the DBScript members in
                        // the other chains are not read during this run.
                        createScript = DBScript.TABLE_V9 + DBScript.DATA_V9 + DBScript.CONSTRAINT_V9 + DBScript.TRIGGER_V9 + DBScript.FUNCTION_V9 + DBScript.VIEW_V9 + DBScript.PROCEDURE_V9 +
                            DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.CONSTRAINT_V10 + DBScript.TRIGGER_V10 + DBScript.FUNCTION_V10 + DBScript.VIEW_V10 + DBScript.PROCEDURE_V10 +
                            DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.CONSTRAINT_V11 + DBScript.TRIGGER_V11 + DBScript.FUNCTION_V11 + DBScript.VIEW_V11 + DBScript.PROCEDURE_V11 +
                            DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V9
                    case "9.0":
                        // From 9.0: versions 10 to 32, 23 versions, 161 fragments. Single-digit
                        // versions have no leading zero, as in "9.0", and versions from 10 up use
                        // two digits, as in "10.0". The match is on text and never on numeric
                        // value, so "09.0" would go to default.
                        createScript = DBScript.TABLE_V10 + DBScript.DATA_V10 + DBScript.CONSTRAINT_V10 + DBScript.TRIGGER_V10 + DBScript.FUNCTION_V10 + DBScript.VIEW_V10 + DBScript.PROCEDURE_V10 +
                            DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.CONSTRAINT_V11 + DBScript.TRIGGER_V11 + DBScript.FUNCTION_V11 + DBScript.VIEW_V11 + DBScript.PROCEDURE_V11 +
                            DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;
                    //---- V10
                    case "10.0":
                        // From 10.0: versions 11 to 32, 22 versions, 154 fragments. The switch
                        // tests equality only and never orders labels. It is therefore unaffected
                        // by text ordering, under which "10.0" would sort before "9.0".
                        createScript = DBScript.TABLE_V11 + DBScript.DATA_V11 + DBScript.CONSTRAINT_V11 + DBScript.TRIGGER_V11 + DBScript.FUNCTION_V11 + DBScript.VIEW_V11 + DBScript.PROCEDURE_V11 +
                            DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V11
                    case "11.0":
                        // From 11.0: versions 12 to 32, 21 versions, 147 fragments. All batches
                        // run on one open connection. Session settings that a batch changes with
                        // SET therefore stay in effect for the batches that follow it in the same
                        // run.
                        createScript = DBScript.TABLE_V12 + DBScript.DATA_V12 + DBScript.CONSTRAINT_V12 + DBScript.TRIGGER_V12 + DBScript.FUNCTION_V12 + DBScript.VIEW_V12 + DBScript.PROCEDURE_V12 +
                            DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V12
                    case "12.0":
                        // From 12.0: versions 13 to 32, 20 versions, 140 fragments. For example, a
                        // database labelled 12.0 calls neither helper method and goes straight to
                        // the batch loop with TABLE_V13 as its first fragment.
                        createScript = DBScript.TABLE_V13 + DBScript.DATA_V13 + DBScript.CONSTRAINT_V13 + DBScript.TRIGGER_V13 + DBScript.FUNCTION_V13 + DBScript.VIEW_V13 + DBScript.PROCEDURE_V13 +
                            DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V13
                    case "13.0":
                        // From 13.0: versions 14 to 32, 19 versions, 133 fragments. Because the
                        // batches share one session, a local # temporary table created in one
                        // batch is still visible to later batches of this run. A table variable
                        // lasts only for the batch that declares it.
                        createScript = DBScript.TABLE_V14 + DBScript.DATA_V14 + DBScript.CONSTRAINT_V14 + DBScript.TRIGGER_V14 + DBScript.FUNCTION_V14 + DBScript.VIEW_V14 + DBScript.PROCEDURE_V14 +
                            DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V14
                    case "14.0":
                        // From 14.0: versions 15 to 32, 18 versions, 126 fragments. Variables
                        // declared with DECLARE disappear at the end of their batch. A value that
                        // has to cross a split marker must therefore be kept in a table or
                        // recomputed in the next batch.
                        createScript = DBScript.TABLE_V15 + DBScript.DATA_V15 + DBScript.CONSTRAINT_V15 + DBScript.TRIGGER_V15 + DBScript.FUNCTION_V15 + DBScript.VIEW_V15 + DBScript.PROCEDURE_V15 +
                            DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V15
                    case "15.0":
                        // From 15.0: versions 16 to 32, 17 versions, 119 fragments. This is the
                        // last label whose path runs the version 16 scripts itself and calls no
                        // helper first. From 16.0 on, helper methods run before the chain is
                        // built.
                        createScript = DBScript.TABLE_V16 + DBScript.DATA_V16 + DBScript.CONSTRAINT_V16 + DBScript.TRIGGER_V16 + DBScript.FUNCTION_V16 + DBScript.VIEW_V16 + DBScript.PROCEDURE_V16 +
                            DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V16
                    case "16.0":

                        // Called for 16.0 and for every later label up to 31.0, always before
                        // createScript is assigned, so whatever it does through cmd is finished
                        // before the first V17 batch is sent. It receives cmd still holding the
                        // version query and bound to the open HPLDB connection. A SqlException it
                        // raises goes to the same catch while no upgrade batch has yet run.
                        FixPkErrorOfv16(cmd);

                        // From 16.0: versions 17 to 32, 16 versions, 112 fragments. It is assigned
                        // only after FixPkErrorOfv16 returns, so if that call throws, this chain
                        // is never built and nothing from it reaches the server.
                        createScript = DBScript.TABLE_V17 + DBScript.DATA_V17 + DBScript.CONSTRAINT_V17 + DBScript.TRIGGER_V17 + DBScript.FUNCTION_V17 + DBScript.VIEW_V17 + DBScript.PROCEDURE_V17 +
                            DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        // After the helper call and the chain, break leads to the same batch loop
                        // the lower labels use. Nothing after the switch depends on which case was
                        // taken.
                        break;

                    //---- V17
                    case "17.0":

                        // FixPkErrorOfv16 also runs for 17.0, so a database stored at any label
                        // from 16.0 to 31.0 passes through it once per run. Starting this program
                        // again on a database that still reads 17.0 would call it again.
                        FixPkErrorOfv16(cmd);

                        // From 17.0: versions 18 to 32, 15 versions, 105 fragments. The same cmd
                        // passed to the helper is replaced in the loop below, so nothing the
                        // helper leaves on it reaches these batches.
                        createScript = DBScript.TABLE_V18 + DBScript.DATA_V18 + DBScript.CONSTRAINT_V18 + DBScript.TRIGGER_V18 + DBScript.FUNCTION_V18 + DBScript.VIEW_V18 + DBScript.PROCEDURE_V18 +
                            DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V18
                    case "18.0":

                        // For 18.0, FixPkErrorOfv16 is still the only helper.
                        // FixBandPricesErrorByV19 is first called for the next label, 19.0.
                        FixPkErrorOfv16(cmd);

                        // From 18.0: versions 19 to 32, 14 versions, 98 fragments. Here the V19
                        // fragments run as part of the chain. Labels 19.0 and above already carry
                        // them and call FixBandPricesErrorByV19 first instead.
                        createScript = DBScript.TABLE_V19 + DBScript.DATA_V19 + DBScript.CONSTRAINT_V19 + DBScript.TRIGGER_V19 + DBScript.FUNCTION_V19 + DBScript.VIEW_V19 + DBScript.PROCEDURE_V19 +
                            DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V19
                    case "19.0":
                        // 19.0 is the first label to call FixBandPricesErrorByV19. From here to
                        // 31.0 it always runs before FixPkErrorOfv16, and both receive the same
                        // cmd. The order is the same in every one of these cases, so the
                        // band-prices helper always sees the database before the other helper has
                        // run.
                        FixBandPricesErrorByV19(cmd);
                        // FixPkErrorOfv16 follows with the same command object, passed rather than
                        // recreated. Any CommandText or parameters the first helper leaves on cmd
                        // are what this call receives.
                        FixPkErrorOfv16(cmd);

                        // From 19.0: versions 20 to 32, 13 versions, 91 fragments. Both helpers
                        // have returned by the time this text is built, and neither can add to it,
                        // since createScript is assigned only here.
                        createScript = DBScript.TABLE_V20 + DBScript.DATA_V20 + DBScript.CONSTRAINT_V20 + DBScript.TRIGGER_V20 + DBScript.FUNCTION_V20 + DBScript.VIEW_V20 + DBScript.PROCEDURE_V20 +
                            DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V20
                    case "20.0":
                        // Cases 19.0 to 31.0 repeat the same two calls in the same order. Only the
                        // version where the chain below starts differs between them.
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 20.0: versions 21 to 32, 12 versions, 84 fragments. Each version's
                        // TRIGGER fragment comes after its DATA fragment. Rows inserted by a
                        // version's data script therefore do not fire the triggers that same
                        // version creates, though they do fire triggers left by earlier versions.
                        createScript = DBScript.TABLE_V21 + DBScript.DATA_V21 + DBScript.CONSTRAINT_V21 + DBScript.TRIGGER_V21 + DBScript.FUNCTION_V21 + DBScript.VIEW_V21 + DBScript.PROCEDURE_V21 +
                            DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V21
                    case "21.0":
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 21.0: versions 22 to 32, 11 versions, 77 fragments. CONSTRAINT
                        // follows DATA within a version, so a check or foreign key added by that
                        // version meets rows already loaded. SQL Server checks existing rows when
                        // a constraint is added unless the statement asks it not to.
                        createScript = DBScript.TABLE_V22 + DBScript.DATA_V22 + DBScript.CONSTRAINT_V22 + DBScript.TRIGGER_V22 + DBScript.FUNCTION_V22 + DBScript.VIEW_V22 + DBScript.PROCEDURE_V22 +
                            DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V22
                    case "22.0":
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 22.0: versions 23 to 32, 10 versions, 70 fragments. FUNCTION
                        // precedes VIEW and VIEW precedes PROCEDURE within a version. A view can
                        // therefore call a function, and a procedure can read a view, created in
                        // the same version.
                        createScript = DBScript.TABLE_V23 + DBScript.DATA_V23 + DBScript.CONSTRAINT_V23 + DBScript.TRIGGER_V23 + DBScript.FUNCTION_V23 + DBScript.VIEW_V23 + DBScript.PROCEDURE_V23 +
                            DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V23
                    case "23.0":
                        // Both helpers share cmd with the version read. Its CommandTimeout is
                        // still the 30-second default, which applies to anything they execute
                        // through that object.
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 23.0: versions 24 to 32, 9 versions, 63 fragments. Each batch
                        // command uses the default 30-second CommandTimeout. A single batch that
                        // runs longer raises a SqlException and ends the run with the failure
                        // message.
                        createScript = DBScript.TABLE_V24 + DBScript.DATA_V24 + DBScript.CONSTRAINT_V24 + DBScript.TRIGGER_V24 + DBScript.FUNCTION_V24 + DBScript.VIEW_V24 + DBScript.PROCEDURE_V24 +
                            DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V24
                    case "24.0":
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 24.0: versions 25 to 32, 8 versions, 56 fragments. A run that stops
                        // partway has already executed the earlier batches. A later attempt
                        // chooses its path from whatever label the database holds at that point.
                        createScript = DBScript.TABLE_V25 + DBScript.DATA_V25 + DBScript.CONSTRAINT_V25 + DBScript.TRIGGER_V25 + DBScript.FUNCTION_V25 + DBScript.VIEW_V25 + DBScript.PROCEDURE_V25 +
                            DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V25
                    case "25.0":
                        // A SqlException from either helper skips the rest of this case.
                        // createScript stays unassigned, no batch is sent, and the catch sets the
                        // failure message.
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 25.0: versions 26 to 32, 7 versions, 49 fragments. Every chain ends
                        // with PROCEDURE_V32, so the last batch sent in a complete run is always
                        // the tail of that fragment.
                        createScript = DBScript.TABLE_V26 + DBScript.DATA_V26 + DBScript.CONSTRAINT_V26 + DBScript.TRIGGER_V26 + DBScript.FUNCTION_V26 + DBScript.VIEW_V26 + DBScript.PROCEDURE_V26 +
                            DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V26
                    case "26.0":
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 26.0: versions 27 to 32, 6 versions, 42 fragments. SQL Server
                        // requires CREATE VIEW, CREATE PROCEDURE, CREATE FUNCTION and CREATE
                        // TRIGGER to start their batch. The fragments therefore depend on a split
                        // marker directly before each such statement.
                        createScript = DBScript.TABLE_V27 + DBScript.DATA_V27 + DBScript.CONSTRAINT_V27 + DBScript.TRIGGER_V27 + DBScript.FUNCTION_V27 + DBScript.VIEW_V27 + DBScript.PROCEDURE_V27 +
                            DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V27
                    case "27.0":
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 27.0: versions 28 to 32, 5 versions, 35 fragments. Every lower case
                        // names the fragments of a version: V28, for instance, appears in the 27
                        // cases from 1.0 through 27.0. A change to its content therefore affects
                        // all those paths at once.
                        createScript = DBScript.TABLE_V28 + DBScript.DATA_V28 + DBScript.CONSTRAINT_V28 + DBScript.TRIGGER_V28 + DBScript.FUNCTION_V28 + DBScript.VIEW_V28 + DBScript.PROCEDURE_V28 +
                            DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V28
                    case "28.0":
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 28.0: versions 29 to 32, 4 versions, 28 fragments. The current
                        // version is written into every chain's last row and into the early return
                        // for 32.0. A further version would need its row appended to every case
                        // from 1.0 on and a new chain for 32.0, and the early return would move up
                        // one label.
                        createScript = DBScript.TABLE_V29 + DBScript.DATA_V29 + DBScript.CONSTRAINT_V29 + DBScript.TRIGGER_V29 + DBScript.FUNCTION_V29 + DBScript.VIEW_V29 + DBScript.PROCEDURE_V29 +
                            DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V29
                    case "29.0":
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 29.0: versions 30 to 32, 3 versions, 21 fragments. The number of
                        // batches sent depends on how many split markers these fragments contain,
                        // not on the fragment count.
                        createScript = DBScript.TABLE_V30 + DBScript.DATA_V30 + DBScript.CONSTRAINT_V30 + DBScript.TRIGGER_V30 + DBScript.FUNCTION_V30 + DBScript.VIEW_V30 + DBScript.PROCEDURE_V30 +
                            DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V30
                    case "30.0":
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 30.0: versions 31 and 32, 14 fragments. As in every case, the text
                        // is built only after both helpers return. A helper failure above
                        // therefore stops the run before any V31 table script is sent.
                        createScript = DBScript.TABLE_V31 + DBScript.DATA_V31 + DBScript.CONSTRAINT_V31 + DBScript.TRIGGER_V31 + DBScript.FUNCTION_V31 + DBScript.VIEW_V31 + DBScript.PROCEDURE_V31 +
                            DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V31
                    case "31.0":
                        // Even at 31.0, one version below current, both helpers still run. They
                        // are called for every label in their range, whether or not this run sent
                        // the version 16 or 19 scripts.
                        FixBandPricesErrorByV19(cmd);
                        FixPkErrorOfv16(cmd);

                        // From 31.0 only the seven version 32 fragments run, the shortest chain.
                        // The split marker still controls batching inside them; without it, all of
                        // version 32 would reach the server as one command.
                        createScript = DBScript.TABLE_V32 + DBScript.DATA_V32 + DBScript.CONSTRAINT_V32 + DBScript.TRIGGER_V32 + DBScript.FUNCTION_V32 + DBScript.VIEW_V32 + DBScript.PROCEDURE_V32;
                        break;

                    //---- V32
                    case "32.0":
                        // 32.0 is treated as current: nothing is sent and no helper is called. The
                        // message differs from the success text, so the caller can tell "no work
                        // needed" from "upgraded".
                        MessageToShow = "Database already upgraded.";
                        // Returning from inside the try skips the batch loop and the success
                        // message. No exception is involved, so the catch does not run.
                        return;

                    //---
                    default:
                        // Any label not listed ends here with no script run and the database left
                        // as it was. That includes versions above 32, a blank value and a
                        // differently formatted number such as "20".
                        MessageToShow = "Error reading database version from database.";
                        // This return comes before the loop, so createScript's starting value is
                        // never split or executed.
                        return;


                }

                // GO is a batch separator understood by SQL tools, not by SqlCommand, so the
                // joined text is cut at this exact marker and each piece is sent as its own
                // command. The split is ordinal and case-sensitive: a plain GO, or one with
                // different spacing, stays in the text and is sent to the server.
                // RemoveEmptyEntries drops zero-length pieces, such as the one after a trailing
                // marker; pieces holding only whitespace are kept.
                foreach (string script in createScript.Split(new string[] { ChunkMarker }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // A new command per batch on the same open connection keeps HPLDB as the
                    // current database. It also replaces the version-query command held in cmd, so
                    // whatever state the helpers left on that object does not carry into the
                    // batches.
                    cmd = new SqlCommand(script, con);
                    // Batches run one at a time in chain order, and the affected-row count is
                    // ignored. If a batch raises a SqlException, the loop stops there: later
                    // batches are not sent, earlier ones have already run, and control goes to the
                    // catch. For example, a failure in the third batch of DATA_V25 leaves
                    // TABLE_V25 and the first two DATA_V25 batches applied.
                    cmd.ExecuteNonQuery();
                }

                // Reached only when every batch completed without a SqlException. It reports that
                // all scripts ran, not which version label the database now holds.
                MessageToShow = "Database has been successfully updated.";

            }

            catch (SqlException e)
            {
                // Writes the full exception text at error level, including the server's message
                // and the stack. This log is the only record of which error stopped the run, since
                // the user message below is the same for every failure.
                Log.Error(e.ToString());
                // Replaces the progress message. The same text is used whether the failure came
                // from Open, ChangeDatabase, the version read, a helper or a batch.
                MessageToShow = "Database upgrade has failed.";

            }
            finally
            {
                if (con != null)
                    con.Dispose();
            }


        }

    }
}
