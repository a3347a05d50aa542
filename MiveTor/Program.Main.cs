/*
 * The start of MiveTor, the Holiday Manager database configurator, and the parts of Program that the
 * upgrade and restore steps share: MessageToShow, Log, DBConnectionString, ExecuteChunkByChunk,
 * DeleteDatabase and the two repairs the upgrade runs. Main offers the choice of setting up,
 * upgrading, backing up or restoring HPLDB; "MiveTor.exe /Backup", which the main program's settings
 * screen runs, backs up to the default backup folder without asking. Each job reports its outcome only
 * through MessageToShow, which Main then shows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using log4net;

namespace MiveTor
{
    static partial class Program
    {
        /// <summary>The outcome of the last job, shown to the user when it ends.</summary>
        static string MessageToShow = "";
        static readonly ILog Log = LogManager.GetLogger(typeof(Program));
        /// <summary>The server, without a database: each job selects HPLDB itself once it exists.</summary>
        static string DBConnectionString = @"Data Source=.\HPLSQLSRV;Integrated Security=True";
        const string ChunkMarker = "GO /* Run upto this */";

        [STAThread]
        static void Main(string[] args)
        {
            log4net.Config.XmlConfigurator.Configure(new FileInfo("log4net.MiveTor.config"));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0 && args[0].Equals("/Backup", StringComparison.OrdinalIgnoreCase))
            {
                BackupDatabase(DefaultBackupFilePath());
                MessageBox.Show(MessageToShow, "Holiday Manager");
                return;
            }

            Form form = new Form { Text = "Holiday Manager database configurator", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, StartPosition = FormStartPosition.CenterScreen, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
            var jobs = new KeyValuePair<string, Action>[] {
                new KeyValuePair<string, Action>("Set up database", SetupDatabase),
                new KeyValuePair<string, Action>("Upgrade database", UpgradeDatabase),
                new KeyValuePair<string, Action>("Back up database", BackupDatabase),
                new KeyValuePair<string, Action>("Restore database", RestoreDatabase) };
            foreach (var job in jobs)
            {
                Button button = new Button { Text = job.Key, Width = 240, Height = 32 };
                button.Click += delegate
                {
                    MessageToShow = "";
                    form.Cursor = Cursors.WaitCursor;
                    job.Value();
                    form.Cursor = Cursors.Default;
                    if (MessageToShow != "") MessageBox.Show(form, MessageToShow, "Holiday Manager");
                };
                panel.Controls.Add(button);
            }
            form.Controls.Add(panel);
            Application.Run(form);
        }

        /// <summary>
        /// Configures the database engine (the HPLSQLSRV instance) when it is not there yet, then
        /// creates HPLDB with every version 1 script, which build the current schema and its seed data.
        /// An existing HPLDB is left as it is.
        /// </summary>
        static private void SetupDatabase()
        {
            MessageToShow = "Configuring database engine...";
            SqlConnection con = null;
            try
            {
                SqlServerInstance.Create(DBConnectionString);
                con = new SqlConnection(DBConnectionString);
                con.Open();
                try
                {
                    con.ChangeDatabase("HPLDB");
                    MessageToShow = "Holiday Manager database already exists. Please use the upgrade option to bring it up to date.";
                    return;
                }
                catch (SqlException)
                {
                }

                MessageToShow = "Creating Holiday Manager database...";
                SqlCommand comm = new SqlCommand(DBScript.CREATE_DB, con);
                comm.ExecuteNonQuery();
                con.ChangeDatabase("HPLDB");
                ExecuteEachScript(comm, DBScript.CREATE_TABLE_V1, DBScript.ADD_CONSTRAINT_V1, DBScript.CREATE_TRIGGER_V1, DBScript.CREATE_FUNCTION_V1, DBScript.CREATE_VIEW_V1, DBScript.CREATE_PROCEDURE_V1, DBScript.INSERT_DATA_V1);
                MessageToShow = "Holiday Manager database has been successfully set up.";
            }
            catch (SqlException e)
            {
                Log.Error(e.ToString());
                MessageToShow = "Database setup has failed.";
            }
            finally
            {
                if (con != null) con.Close();
            }
        }

        static private void BackupDatabase()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "All Files|*.*";
            dlg.Title = "Please select backup file";
            dlg.InitialDirectory = Path.GetDirectoryName(DefaultBackupFilePath());
            dlg.FileName = Path.GetFileName(DefaultBackupFilePath());
            if (dlg.ShowDialog() == DialogResult.OK)
                BackupDatabase(dlg.FileName);
        }

        static private string DefaultBackupFilePath()
        {
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Holiday Manager Backup"), "HPLDB " + DateTime.Now.ToString("yyyy-MM-dd HHmmss", CultureInfo.InvariantCulture) + ".bak");
        }

        /// <summary>
        /// Writes a text backup that RestoreDatabase reads back: a first line naming the schema version
        /// (/*DBVERSION32*/), then an INSERT for every row of every table, in batches cut by the marker.
        /// </summary>
        static private void BackupDatabase(string backupFilePath)
        {
            MessageToShow = "Backing up Holiday Manager database...";
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(DBConnectionString);
                con.Open();
                con.ChangeDatabase("HPLDB");
                SqlCommand cmd = new SqlCommand("Select SystemKeyValue from tblSystemSetups Where SystemKeyName='DATABASE_VERSION'", con);
                string version = cmd.ExecuteScalar().ToString();

                cmd.CommandText = "SELECT TABLE_NAME, OBJECTPROPERTY(OBJECT_ID(TABLE_NAME), 'TableHasIdentity') FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME";
                List<KeyValuePair<string, bool>> tables = new List<KeyValuePair<string, bool>>();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        tables.Add(new KeyValuePair<string, bool>(reader.GetString(0), Convert.ToInt32(reader[1]) == 1));

                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(backupFilePath)));
                using (StreamWriter sw = new StreamWriter(backupFilePath, false, Encoding.UTF8))
                {
                    sw.WriteLine("/*DBVERSION" + version.Split('.')[0] + "*/");
                    foreach (KeyValuePair<string, bool> table in tables)
                        BackupTable(con, table.Key, table.Value, sw);
                }
                MessageToShow = "Database backup completed: " + backupFilePath;
            }
            catch (Exception e) when (e is SqlException || e is IOException || e is UnauthorizedAccessException)
            {
                Log.Error(e.ToString());
                MessageToShow = "Database backup failed.";
            }
            finally
            {
                if (con != null) con.Close();
            }
        }

        static private void BackupTable(SqlConnection con, string table, bool hasIdentity, StreamWriter sw)
        {
            using (SqlDataReader reader = new SqlCommand("SELECT * FROM [" + table + "]", con).ExecuteReader())
            {
                string[] columns = new string[reader.FieldCount];
                for (int i = 0; i < columns.Length; i++) columns[i] = "[" + reader.GetName(i) + "]";
                string insert = "INSERT INTO [" + table + "] (" + string.Join(", ", columns) + ") VALUES (";
                if (hasIdentity) sw.WriteLine("SET IDENTITY_INSERT [" + table + "] ON;");
                int rows = 0;
                while (reader.Read())
                {
                    string[] values = new string[columns.Length];
                    for (int i = 0; i < values.Length; i++) values[i] = SqlLiteral(reader.GetValue(i));
                    sw.WriteLine(insert + string.Join(", ", values) + ");");
                    if (++rows % 200 == 0) sw.WriteLine(ChunkMarker);
                }
                if (hasIdentity) sw.WriteLine("SET IDENTITY_INSERT [" + table + "] OFF;");
                sw.WriteLine(ChunkMarker);
            }
        }

        static private string SqlLiteral(object value)
        {
            if (value == null || value == DBNull.Value) return "NULL";
            if (value is string) return "N'" + ((string)value).Replace("'", "''") + "'";
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is DateTime) return "'" + ((DateTime)value).ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
            if (value is byte[]) return "0x" + BitConverter.ToString((byte[])value).Replace("-", "");
            if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is IFormattable) return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return "N'" + value.ToString().Replace("'", "''") + "'";
        }

        static private void DeleteDatabase()
        {
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(DBConnectionString);
                con.Open();
                new SqlCommand(DBScript.DELETE_DB, con).ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                Log.Error(e.ToString());
            }
            finally
            {
                if (con != null) con.Close();
            }
        }

        /// <summary>Sends a script one batch at a time, cutting it at the marker; blank batches are skipped.</summary>
        static private void ExecuteChunkByChunk(string script, SqlCommand comm)
        {
            foreach (string chunk in script.Split(new string[] { ChunkMarker }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (chunk.Trim().Length == 0) continue;
                comm.CommandText = chunk;
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>Sends the rest of a backup file a batch at a time, reading up to each marker.</summary>
        static private void ExecuteChunkByChunk(StreamReader sr, SqlCommand comm)
        {
            StringBuilder pending = new StringBuilder();
            char[] buffer = new char[65536];
            int read;
            while ((read = sr.Read(buffer, 0, buffer.Length)) > 0)
            {
                pending.Append(buffer, 0, read);
                string text = pending.ToString();
                int end = text.LastIndexOf(ChunkMarker, StringComparison.Ordinal);
                if (end < 0) continue;
                ExecuteChunkByChunk(text.Substring(0, end), comm);
                pending.Remove(0, end + ChunkMarker.Length);
            }
            ExecuteChunkByChunk(pending.ToString(), comm);
        }

        /// <summary>Settings rows without a key name kept the primary key of version 16 from being added; they are removed.</summary>
        static private void FixPkErrorOfv16(SqlCommand cmd)
        {
            cmd.CommandText = "DELETE FROM tblSystemSetups WHERE SystemKeyName IS NULL OR SystemKeyName = ''";
            cmd.ExecuteNonQuery();
        }

        /// <summary>Band prices left behind by bands deleted before version 19 are removed.</summary>
        static private void FixBandPricesErrorByV19(SqlCommand cmd)
        {
            cmd.CommandText = "DELETE FROM tblBandPrices WHERE BandID NOT IN (SELECT BandID FROM tblPriceBands)";
            cmd.ExecuteNonQuery();
        }
    }
}
