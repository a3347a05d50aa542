/*
 * Copies availability records both ways between the local typed tables and the web table
 * tblMergedAvailability, through a connection that is built from stored setup keys. Pull brings
 * web-origin rows ('Web Booking' or 'Web Unavailable') into the local tblAvailabilities table,
 * then clears the IsNew and IsModified flags on the web for the rows it saved. Push with no
 * arguments rebuilds every local-origin row on the web from the local availabilities and bookings,
 * while the overload sends one record as it is saved. Each side deletes or rewrites only rows with
 * its own reason values, so the two kinds never overwrite each other. Every method opens and
 * closes its own connection, posts progress text through Program.MessageToShow and reports
 * failures in a message box instead of rethrowing.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Web.Mail;
using TECHBD.UI.Forms;
using DB = VELVATO.DB;
using VELVATO.DBTableAdapters;
using System.Threading;

namespace VELVATO
{
    /// <summary>
    /// Has no fields, so no state is shared between calls; each method builds its own connection
    /// and commands.
    /// </summary>
    internal static class WebBookingSync
    {
        /// <summary>
        /// Fills the connection string from five setup keys, joining server and port with a comma
        /// as SqlClient expects, so a server value "srv" and port 1433 give "Data Source=srv,1433".
        /// The connection comes back unopened, and each caller opens and closes it.
        /// </summary>
        private static SqlConnection GetNewConnection()
        {
            return new SqlConnection(String.Format("Data Source={0},{1};Initial Catalog={2};User ID={3};Password={4}",
           Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_DB_SERVER_NAME")["SystemKeyValue"],
           Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_DB_SERVER_PORT")["SystemKeyValue"],
           Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_DB_NAME")["SystemKeyValue"],
           Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_DB_USER_NAME")["SystemKeyValue"],
           Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_DB_PASSWORD")["SystemKeyValue"]));
        }

        /// <summary>
        /// With isForced false, it imports only the rows flagged IsNew and then applies the rows
        /// flagged IsModified; with isForced true, it drops every local web-origin row and imports
        /// all web rows again. A row that is both new and modified is added in the first pass, gets
        /// IsNew = 0, and is then matched and updated by the second pass of the same call.
        /// </summary>
        internal static void Pull(bool isForced)
        {
            Program.ShowProgress("Pulling bookings from web : initializing connection...");
            // The connection is built before the try block, so an exception while reading the
            // setup keys reaches the caller instead of the message box below.
            SqlConnection webSqlConnection = GetNewConnection();
            try
            {
                webSqlConnection.Open();
                Program.MessageToShow = "Pulling bookings from web : connection successful.";

                tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter = new tblAvailabilitiesTableAdapter();
                DB.tblAvailabilitiesDataTable tblAvailabilitiesDataTable = new DB.tblAvailabilitiesDataTable();
                Program.MessageToShow = "Gathering local booking information...";
                // The whole local table is loaded once, and the forced delete, the added rows and
                // the modified-row lookups all work on this one in-memory copy.
                tblAvailabilitiesTableAdapter.Fill(tblAvailabilitiesDataTable);

                SqlCommand sqlCommand = webSqlConnection.CreateCommand();
                if (isForced)
                {
                    Program.MessageToShow = "Deleting existing web booking data stored locally...";
                    // Delete only marks the rows; the Update that follows sends the deletes and
                    // removes the rows from the table, so the re-imported rows are added without
                    // the old copies present.
                    foreach (DB.tblAvailabilitiesRow tblAvailabilitiesRow in tblAvailabilitiesDataTable.Select("UnavailableFor = 'Web Booking' OR  UnavailableFor = 'Web Unavailable'"))
                        tblAvailabilitiesRow.Delete();
                    tblAvailabilitiesTableAdapter.Update(tblAvailabilitiesDataTable);
                }
                // Both statements go in one batch with the same filter, so the count in the first
                // result set matches the rows in the second; the count is used only in the
                // progress text.
                string strQuery =
                " Select COUNT(*) from tblMergedAvailability  where (UnavailableReason = 'Web Booking' OR  UnavailableReason = 'Web Unavailable') ";
                if (!isForced)
                    strQuery += " AND IsNew = 1";
                strQuery +=
                "; Select RefNo, PropertyRefNo, UnavailableReason, UnavailableFrom, UnavailableTo, " +
                " IsActive, IsNew, IsModified, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate " +
                " from tblMergedAvailability  where (UnavailableReason = 'Web Booking' OR  UnavailableReason = 'Web Unavailable') ";
                if (!isForced)
                    strQuery += " AND IsNew = 1";

                Program.MessageToShow = "Gathering web booking information...";
                sqlCommand.CommandText = strQuery;
                SqlDataReader reader = sqlCommand.ExecuteReader();
                int i = 0, intCount = 0;
                // The first result set holds a single count row; NextResult then moves the reader
                // on to the booking rows. If no count row is read, intCount stays 0.
                if (reader.Read())
                    intCount = Convert.ToInt32(reader[0]);
                reader.NextResult();

                string strRefNos = "";
                while (reader.Read())
                {
                    i++;
                    // For example, the third row of ten shows "Importing 3 of 10 new records".
                    Program.MessageToShow = String.Format("Importing {0} of {1} new records", i.ToString(), intCount.ToString());
                    DB.tblAvailabilitiesRow tblAvailabilitiesRow = tblAvailabilitiesDataTable.NewtblAvailabilitiesRow();
                    tblAvailabilitiesRow.RefNo = reader["RefNo"].ToString();
                    tblAvailabilitiesRow.PropertyRefNo = reader["PropertyRefNo"].ToString();
                    tblAvailabilitiesRow.UnAvailableFor = reader["UnavailableReason"].ToString();
                    tblAvailabilitiesRow.UnAvailableFrom = Convert.ToDateTime(reader["UnavailableFrom"]);
                    tblAvailabilitiesRow.UnAvailableTo = Convert.ToDateTime(reader["UnavailableTo"]);
                    tblAvailabilitiesRow.UnavailabilityStatus = reader["IsActive"].ToString() == "True" ? "Active" : "cancelled";
                    if (reader["CreatedBy"] != DBNull.Value)
                        tblAvailabilitiesRow.CreatedBy = reader["CreatedBy"].ToString();
                    if (reader["CreatedDate"] != DBNull.Value)
                        tblAvailabilitiesRow.CreatedDate = Convert.ToDateTime(reader["CreatedDate"]);
                    if (reader["ModifiedBy"] != DBNull.Value)
                        tblAvailabilitiesRow.ModifiedBy = reader["ModifiedBy"].ToString();
                    if (reader["ModifiedDate"] != DBNull.Value)
                        tblAvailabilitiesRow.ModifiedDate = Convert.ToDateTime(reader["ModifiedDate"]);
                    // Counts whole days only: from 14:00 on one day to 10:00 three days later is 2
                    // days 20 hours, which gives 2.
                    tblAvailabilitiesRow.TotalNights = tblAvailabilitiesRow.UnAvailableTo.Subtract(tblAvailabilitiesRow.UnAvailableFrom).Days;
                    // Rows.Add throws when the row breaks one of the table's constraints. Such a
                    // row is left out, and because its RefNo never reaches the list, it keeps
                    // IsNew = 1 on the web and is offered again on the next pull.
                    try
                    {
                        tblAvailabilitiesDataTable.Rows.Add(tblAvailabilitiesRow);
                        // Doubles any single quote and wraps the value in quotes, building a list
                        // such as 'A1','B''2', for the IN clause below.
                        strRefNos += "'" + tblAvailabilitiesRow.RefNo.Replace("'", "''") + "',";
                    }
                    catch (Exception exc)
                    {
                        exc.ToString();
                    }
                }
                reader.Close();
                // Drops the trailing comma left by the loop; an empty string means no row was
                // added.
                strRefNos = strRefNos.TrimEnd(',');
                // The local save runs before the web flags are cleared. If the save throws, the
                // IsNew flags stay set and the same rows come back next time.
                if (strRefNos != "")
                {
                    tblAvailabilitiesTableAdapter.Update(tblAvailabilitiesDataTable);
                    strQuery = String.Format(" UPDATE tblMergedAvailability SET IsNew = 0 WHERE RefNo IN ({0})", strRefNos);
                    sqlCommand.CommandText = strQuery; sqlCommand.Parameters.Clear();
                    sqlCommand.ExecuteNonQuery();
                }
                // Only the regular pull looks for modified rows, since a forced pull has just
                // re-imported every web row as it stands now.
                if (!isForced)
                {
                    strQuery =
                    " Select COUNT(*) from tblMergedAvailability  where (UnavailableReason = 'Web Booking' OR  UnavailableReason = 'Web Unavailable') AND IsNew = 0 AND IsModified = 1" +
                    "; Select RefNo, PropertyRefNo, UnavailableReason, UnavailableFrom, UnavailableTo, " +
                    " IsActive, IsNew, IsModified, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate " +
                    " from tblMergedAvailability  where (UnavailableReason = 'Web Booking' OR  UnavailableReason = 'Web Unavailable') AND IsNew = 0 AND IsModified = 1";

                    sqlCommand.CommandText = strQuery;
                    reader = sqlCommand.ExecuteReader();
                    i = 0;
                    intCount = 0;
                    if (reader.Read())
                        intCount = Convert.ToInt32(reader[0]);
                    reader.NextResult();

                    strRefNos = "";
                    while (reader.Read())
                    {
                        i++;
                        Program.MessageToShow = String.Format("Importing {0} of {1} modified records", i.ToString(), intCount.ToString());
                        // Finds the local copy by RefNo. If no local row has that RefNo, the web
                        // row is skipped and keeps its IsModified flag.
                        DataRow[] matches = tblAvailabilitiesDataTable.Select("RefNo='" + reader["RefNo"].ToString().Replace("'", "''") + "'");
                        if (matches.Length == 0)
                            continue;
                        DB.tblAvailabilitiesRow tblAvailabilitiesRow = ((DB.tblAvailabilitiesRow)matches[0]);
                        tblAvailabilitiesRow.RefNo = reader["RefNo"].ToString();
                        tblAvailabilitiesRow.PropertyRefNo = reader["PropertyRefNo"].ToString();
                        // The web query returns no maintenance, owner or description values, so
                        // any local values in these columns are cleared.
                        tblAvailabilitiesRow.MaintenRefNo = null;
                        tblAvailabilitiesRow.OwnerRefNo = null;
                        tblAvailabilitiesRow.UnAvailableFor = reader["UnavailableReason"].ToString();
                        tblAvailabilitiesRow.UnAvailableFrom = Convert.ToDateTime(reader["UnavailableFrom"]);
                        tblAvailabilitiesRow.UnAvailableTo = Convert.ToDateTime(reader["UnavailableTo"]);
                        tblAvailabilitiesRow.Description = null;
                        // Writes the same "cancelled" text that Push checks for without regard to
                        // case when it sets IsActive.
                        tblAvailabilitiesRow.UnavailabilityStatus = reader["IsActive"].ToString() == "True" ? "Active" : "cancelled";
                        if (reader["CreatedBy"] != DBNull.Value)
                            tblAvailabilitiesRow.CreatedBy = reader["CreatedBy"].ToString();
                        if (reader["CreatedDate"] != DBNull.Value)
                            tblAvailabilitiesRow.CreatedDate = Convert.ToDateTime(reader["CreatedDate"]);
                        if (reader["ModifiedBy"] != DBNull.Value)
                            tblAvailabilitiesRow.ModifiedBy = reader["ModifiedBy"].ToString();
                        if (reader["ModifiedDate"] != DBNull.Value)
                            tblAvailabilitiesRow.ModifiedDate = Convert.ToDateTime(reader["ModifiedDate"]);
                        tblAvailabilitiesRow.TotalNights = tblAvailabilitiesRow.UnAvailableTo.Subtract(tblAvailabilitiesRow.UnAvailableFrom).Days;

                        strRefNos += "'" + tblAvailabilitiesRow.RefNo.Replace("'", "''") + "',";
                    }
                    reader.Close();
                    strRefNos = strRefNos.TrimEnd(',');
                    if (strRefNos != "")
                    {
                        // Same order as the new-row pass: save locally first, then clear
                        // IsModified on the web for the listed RefNos.
                        tblAvailabilitiesTableAdapter.Update(tblAvailabilitiesDataTable);
                        strQuery = String.Format(" UPDATE tblMergedAvailability SET IsModified = 0 WHERE RefNo IN ({0})", strRefNos);
                        sqlCommand.CommandText = strQuery; sqlCommand.Parameters.Clear();
                        sqlCommand.ExecuteNonQuery();
                    }

                }
                Program.MessageToShow = "Pulling bookings from web : completed.";
                // Pauses for a second after posting the completion message, before HideProgress
                // runs.
                Thread.Sleep(1000);
            }
            catch (Exception exc)
            {
                // A connection that never reached Open is reported as a failed connection attempt.
                // Any later error, which happens with the connection still open, is shown by its
                // own message.
                if (webSqlConnection != null && webSqlConnection.State != ConnectionState.Open)
                    System.Windows.Forms.MessageBox.Show("Connection attempt to the web booking server failed.", "Holiday Manager");
                else
                    System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
                // Close and Dispose run only for an open connection.
                if (webSqlConnection != null && webSqlConnection.State == ConnectionState.Open)
                {
                    webSqlConnection.Close();
                    webSqlConnection.Dispose();
                }
            }
            // HideProgress runs after the catch, so the progress display is hidden whether the
            // pull succeeded or failed.
            Program.HideProgress();
        }

        /// <summary>
        /// Deletes every local-origin row on the web, then inserts one row for each local
        /// unavailability and each dated local booking, all with IsNew = 1 and IsModified = 0.
        /// Web-origin rows are never touched. Each statement commits on its own, so a failure part
        /// way through leaves the web with only the rows inserted so far until the next full push.
        /// </summary>
        internal static void Push()
        {
            Program.ShowProgress("Sending bookings and unavailabilities from web, initializing connection.");
            SqlConnection webSqlConnection = GetNewConnection();
            try
            {
                webSqlConnection.Open();
                Program.MessageToShow = "Sending bookings and unavailabilities to web, connection successful.";

                SqlCommand sqlCommand = webSqlConnection.CreateCommand();
                // Removes only the rows that earlier pushes wrote, so the full insert below does
                // not duplicate them.
                string strQuery = "Delete from tblMergedAvailability  where (UnavailableReason = 'Local Booking' OR  UnavailableReason = 'Local Unavailable') ";
                sqlCommand.CommandText = strQuery;
                Program.MessageToShow = "Deleting existing local booking and unavailability data stored at web.";
                sqlCommand.ExecuteNonQuery();

                // One insert text serves both loops; the parameters are cleared and added again
                // for each row.
                strQuery =
                        "Insert into tblMergedAvailability " +
                        "(RefNo, PropertyRefNo, UnavailableReason, UnavailableFrom, UnavailableTo, " +
                        "IsActive, IsNew, IsModified, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate)" +
                        "values" +
                        " (@RefNo, @PropertyRefNo, @UnavailableReason, @UnavailableFrom, @UnavailableTo, " +
                        "@IsActive, @IsNew, @IsModified, @CreatedBy, @CreatedDate, @ModifiedBy, @ModifiedDate)";
                sqlCommand.CommandText = strQuery;

                tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter = new tblAvailabilitiesTableAdapter();
                DB.tblAvailabilitiesDataTable tblAvailabilitiesDataTable = new DB.tblAvailabilitiesDataTable();
                Program.MessageToShow = "Gathering local booking information.";
                tblAvailabilitiesTableAdapter.Fill(tblAvailabilitiesDataTable);
                int i = 0;
                // Takes local rows whose reason is neither web kind, so rows pulled from the web
                // are not sent back.
                DataRow[] rows = tblAvailabilitiesDataTable.Select("(UnavailableFor <> 'Web Booking' AND  UnavailableFor <> 'Web Unavailable')");
                int intCount = rows.Length;
                foreach (DB.tblAvailabilitiesRow tblAvailabilitiesRow in rows)
                {
                    i++;
                    Program.MessageToShow = String.Format("Exporting {0} of {1} Unavailability record", i.ToString(), intCount.ToString());
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("RefNo", tblAvailabilitiesRow.RefNo);
                    sqlCommand.Parameters.AddWithValue("PropertyRefNo", tblAvailabilitiesRow.PropertyRefNo);
                    // Every exported availability is labelled 'Local Unavailable', whatever its
                    // own UnavailableFor value is.
                    sqlCommand.Parameters.AddWithValue("UnavailableReason", "Local Unavailable");
                    sqlCommand.Parameters.AddWithValue("UnavailableFrom", tblAvailabilitiesRow.UnAvailableFrom);
                    sqlCommand.Parameters.AddWithValue("UnavailableTo", tblAvailabilitiesRow.UnAvailableTo);
                    // Case is ignored, so "Cancelled" gives 0 and any other status gives 1.
                    sqlCommand.Parameters.AddWithValue("IsActive", tblAvailabilitiesRow.UnavailabilityStatus.ToLower() == "cancelled" ? 0 : 1);
                    sqlCommand.Parameters.AddWithValue("IsNew", 1);
                    sqlCommand.Parameters.AddWithValue("IsModified", 0);
                    sqlCommand.Parameters.AddWithValue("CreatedBy", tblAvailabilitiesRow.CreatedBy);
                    sqlCommand.Parameters.AddWithValue("CreatedDate", tblAvailabilitiesRow.CreatedDate);
                    // Missing modified values are sent as DBNull.Value, because a null reference
                    // would leave the parameter unsupplied and the insert would fail.
                    object NULL = System.DBNull.Value;
                    sqlCommand.Parameters.AddWithValue("ModifiedBy", tblAvailabilitiesRow.IsModifiedByNull() ? NULL : tblAvailabilitiesRow.ModifiedBy);
                    sqlCommand.Parameters.AddWithValue("ModifiedDate", tblAvailabilitiesRow.IsModifiedDateNull() ? NULL : (object)tblAvailabilitiesRow.ModifiedDate);
                    sqlCommand.ExecuteNonQuery();
                }

                tblBookingsTableAdapter tblBookingsTableAdapter = new tblBookingsTableAdapter();
                DB.tblBookingsDataTable tblBookingsDataTable = new DB.tblBookingsDataTable();
                Program.MessageToShow = "Gathering local booking information.";
                tblBookingsTableAdapter.Fill(tblBookingsDataTable);
                i = 0;
                // The count includes bookings that the date check below skips, so the progress
                // total can be higher than the number of rows sent.
                intCount = tblBookingsDataTable.Rows.Count;
                foreach (DB.tblBookingsRow tblBookingsRow in tblBookingsDataTable.Rows)
                {
                    i++;
                    Program.MessageToShow = String.Format("Exporting {0} of {1} Booking record", i.ToString(), intCount.ToString());
                    // A booking is sent only when both dates are present, because UnavailableFrom
                    // and UnavailableTo need values.
                    if (!tblBookingsRow.IsBookingFromNull() && !tblBookingsRow.IsBookingToNull())
                    {
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("RefNo", tblBookingsRow.RefNo);
                        sqlCommand.Parameters.AddWithValue("PropertyRefNo", tblBookingsRow.PropertyRefNo);
                        sqlCommand.Parameters.AddWithValue("UnavailableReason", "Local Booking");
                        sqlCommand.Parameters.AddWithValue("UnavailableFrom", tblBookingsRow.BookingFrom);
                        sqlCommand.Parameters.AddWithValue("UnavailableTo", tblBookingsRow.BookingTo);
                        // Uses the same case-insensitive "cancelled" rule as the availability
                        // loop.
                        sqlCommand.Parameters.AddWithValue("IsActive", tblBookingsRow.BookingStatus.ToLower() == "cancelled" ? 0 : 1);
                        sqlCommand.Parameters.AddWithValue("IsNew", 1);
                        sqlCommand.Parameters.AddWithValue("IsModified", 0);
                        sqlCommand.Parameters.AddWithValue("CreatedBy", tblBookingsRow.CreatedBy);
                        sqlCommand.Parameters.AddWithValue("CreatedDate", tblBookingsRow.CreatedDate);
                        object NULL = System.DBNull.Value;
                        sqlCommand.Parameters.AddWithValue("ModifiedBy", tblBookingsRow.IsModifiedByNull() ? NULL : tblBookingsRow.ModifiedBy);
                        sqlCommand.Parameters.AddWithValue("ModifiedDate", tblBookingsRow.IsModifiedDateNull() ? NULL : (object)tblBookingsRow.ModifiedDate);
                        sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception exc)
            {
                if (webSqlConnection != null && webSqlConnection.State != ConnectionState.Open)
                    System.Windows.Forms.MessageBox.Show("Connection attempt to the web booking server failed.", "Holiday Manager");
                else
                    System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
                if (webSqlConnection != null && webSqlConnection.State == ConnectionState.Open)
                {
                    webSqlConnection.Close();
                    webSqlConnection.Dispose();
                }
            }
            Program.HideProgress();
        }

        /// <summary>
        /// Sends one record as an insert when isNew is true and otherwise as an update matched on
        /// RefNo. The web server's GETDATE() stamps the created or modified date, and
        /// Program.UserID fills the matching user column. It only sets MessageToShow and never
        /// shows or hides the progress display.
        /// </summary>
        internal static void Push(string refNo, string propertyRefNo, DateTime unavailableFrom, DateTime unavailableTo, bool isBooking, bool isActive, bool isNew)
        {
            Program.MessageToShow = "Merging with web booking...";
            SqlConnection webSqlConnection = GetNewConnection();
            try
            {
                Program.MessageToShow = "Merging with web booking, connecting...";
                webSqlConnection.Open();
                Program.MessageToShow = "Merging with web booking, connected.";
                SqlCommand sqlCommand = webSqlConnection.CreateCommand();
                string strQuery;
                // The insert writes only the created columns; the update writes only the modified
                // columns and leaves RefNo as the key.
                if (isNew)
                    strQuery =
                        "Insert into tblMergedAvailability " +
                        "(RefNo, PropertyRefNo, UnavailableReason, UnavailableFrom, UnavailableTo, " +
                        "IsActive, IsNew, IsModified, CreatedBy, CreatedDate)" +
                        "values" +
                        " (@RefNo, @PropertyRefNo, @UnavailableReason, @UnavailableFrom, @UnavailableTo, " +
                        "@IsActive, @IsNew, @IsModified, @UserName, GETDATE())";
                else
                    strQuery =
                        "update tblMergedAvailability SET " +
                        "PropertyRefNo=@PropertyRefNo, UnavailableReason=@UnavailableReason, UnavailableFrom=@UnavailableFrom, " +
                        "UnavailableTo=@UnavailableTo, IsActive=@IsActive, IsNew=@IsNew, IsModified=@IsModified, " +
                        "ModifiedBy=@UserName, ModifiedDate=GETDATE() where RefNo=@RefNo";
                sqlCommand.CommandText = strQuery;
                sqlCommand.Parameters.AddWithValue("RefNo", refNo);
                sqlCommand.Parameters.AddWithValue("PropertyRefNo", propertyRefNo);
                sqlCommand.Parameters.AddWithValue("UnavailableReason", isBooking ? "Local Booking" : "Local Unavailable");
                sqlCommand.Parameters.AddWithValue("UnavailableFrom", unavailableFrom);
                sqlCommand.Parameters.AddWithValue("UnavailableTo", unavailableTo);
                sqlCommand.Parameters.AddWithValue("IsActive", isActive);
                sqlCommand.Parameters.AddWithValue("IsNew", isNew);
                // A new record goes up with IsNew = 1 and IsModified = 0; an edit sets IsNew = 0
                // and IsModified = 1.
                sqlCommand.Parameters.AddWithValue("IsModified", !isNew);
                sqlCommand.Parameters.AddWithValue("UserName", Program.UserID);
                // The success message needs exactly one affected row. An update whose RefNo is not
                // on the web affects none and ends quietly, leaving the "connected" message in
                // place.
                if (sqlCommand.ExecuteNonQuery() == 1)
                    Program.MessageToShow = "Merging with web booking, successful.";
            }
            catch (Exception exc)
            {
                // Uses the same failure reporting as Pull and the full Push.
                if (webSqlConnection != null && webSqlConnection.State != ConnectionState.Open)
                    System.Windows.Forms.MessageBox.Show("Connection attempt to the web booking server failed.", "Holiday Manager");
                else
                    System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
                if (webSqlConnection != null && webSqlConnection.State == ConnectionState.Open)
                {
                    webSqlConnection.Close();
                    webSqlConnection.Dispose();
                }
            }
        }
    }
}
