/*
 * Turns a named system event into follow-up work: an optional reminder task, plus a pending-letter
 * row for each listed letter found in the letter table. NewEvents reads the event's settings from
 * a lazily cached events table and inserts the task through the query adapter. For each letter ID
 * it then works out who the letter goes to and copies the letter template's fields into the
 * class's static fields. InsertPendingLetter takes the letter's values from those static fields,
 * not from parameters, so they must be filled before each call. It then looks up the recipient's
 * email and saves the row. The events cache is cleared at the end of every NewEvents call, so the
 * next call reads fresh data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DB = VELVATO.DB;
using VELVATO;

namespace VELVATO
{
    internal static class SystemEvents
    {
        #region Data Objects

        /// <summary>
        /// Lazily filled cache behind AllEvents; NewEvents sets it back to null when it ends, so
        /// every call after the first reloads it from the database.
        /// </summary>
        private static DB.tblSystemEventsDataTable mSystemEvents;
        /// <summary>
        /// Cache behind AllLetters, filled on first access and never reset in this class, so letter
        /// changes made later are not seen through AllLetters for the life of the process.
        /// </summary>
        private static DB.tblCreateLetterDataTable mLetters;
		
        internal static DB.tblSystemEventsDataTable AllEvents
        {
            get
            {
                // Only the first access, or the first after NewEvents clears the field, hits the
                // database; later accesses return the same table instance.
                if (mSystemEvents == null)
                {
                    mSystemEvents = new DB.tblSystemEventsDataTable();
                    VELVATO.DBTableAdapters.tblSystemEventsTableAdapter objSystemEvents = new VELVATO.DBTableAdapters.tblSystemEventsTableAdapter();
                    objSystemEvents.Fill(mSystemEvents);
                }
                return mSystemEvents;
            }
        }

        /// <summary>
        /// Tittle names the system event; the ref-no arguments identify the property, holidaymaker,
        /// owner, maintenance provider and booking it concerns, and any of them may be null or
        /// empty.
        /// </summary>
        internal static void NewEvents(string Tittle
            , string propertyRefNo
            , string hMaker
            , string hMakerRefNo
            , string owner
            , string ownerRefNo
            , string mProvider
            , string mProviderRefNo
            , string bookingRefNo
            , string defaultEmail
            )
        {
            // INITIALIZING THE STRINGS
            MainCleanerId = "";
            // These static ids, and MainCleanerId above, are cleared so a call made without a
            // property does not carry the previous call's staff ids into its pending letters.
            CareTakerId = "";
            MaintenanceProviderId = "";

            // Each non-empty ref no overwrites RecipientID in turn, so the last one wins: given
            // both a property and an owner, RecipientID ends as the owner's ref no. A letter's
            // RecipientAdd role can replace it again further down.
            if (!string.IsNullOrEmpty(propertyRefNo))
            {
                RecipientID = propertyRefNo;
            }

            if (!string.IsNullOrEmpty(hMakerRefNo))
            {
                RecipientID = hMakerRefNo;
            }

            if (!string.IsNullOrEmpty(ownerRefNo))
            {
                RecipientID = ownerRefNo;
            }

            if (!string.IsNullOrEmpty(mProviderRefNo))
            {
                RecipientID = mProviderRefNo;
            }

            VELVATO.DBProcTableAdapters.QueriesTableAdapter objSystemEventQueries = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();

            // The result is compared as text; any value other than "0" lets the event go ahead,
            // otherwise nothing is created and only the events cache is cleared.
            if (objSystemEventQueries.CheckSystemEvent(Tittle).ToString() != "0")
            {
                VELVATO.Program.MessageToShow = "Creating System Events…";
                // SENDING THE LETTERS TO GENERATE
                string letterId = AllEvents.FindBySystemEvent(Tittle)["LetterID"].ToString();
                // These settings come from the cached events row for Tittle, while the check above
                // queried the database directly.
                string autoSendLetter = AllEvents.FindBySystemEvent(Tittle)["SendLetter"].ToString();
                string numOfDays = AllEvents.FindBySystemEvent(Tittle)["Reminder"].ToString();

                // INITIALIZING SOME OF THE COMMON VARIABLES USED
                string asignedTo = AllEvents.FindBySystemEvent(Tittle)["Assignedto"].ToString();
                string taskTittle = AllEvents.FindBySystemEvent(Tittle)["TaskTittle"].ToString();
                string priority = AllEvents.FindBySystemEvent(Tittle)["Priority"].ToString();
                string smsId = AllEvents.FindBySystemEvent(Tittle)["SmsID"].ToString();
                string sendSms = AllEvents.FindBySystemEvent(Tittle)["SendSms"].ToString();

                if (numOfDays != "")
                {
                    DateTime remainderDate = System.DateTime.Today;
                    remainderDate = remainderDate.AddDays(Convert.ToDouble(numOfDays));
                    string taskHeader = "T" + DateTime.Now.ToString("yyyy") + "/";
                    string taskIdNumber = objSystemEventQueries.GetNextTaskID(taskHeader).ToString();
                    // Task ids are "T", the current year, "/" and the next number padded to four
                    // digits: a next number of 7 gives the header followed by "0007". Numbers of
                    // five or more digits are kept whole.
                    string taskId = taskHeader + taskIdNumber.PadLeft(4, '0');

                    // INSERTING RECORD TO TTASKS
                    objSystemEventQueries.AutoTaskNewEvent(taskId,
                            asignedTo,
                            taskTittle,
                            priority,
                            propertyRefNo,
                            hMaker,
                            hMakerRefNo,
                            owner,
                            ownerRefNo,
                            mProvider,
                            mProviderRefNo,
                            autoSendLetter,
                            letterId,
                            bookingRefNo,
                            remainderDate,
                            defaultEmail);
                }

                // Splitting on commas with empty entries removed means "L1,,L2" yields two letters
                // and an empty LetterID yields none.
                string[] separators = new string[] { "," };
                // LOOPING TO CREATE ALL THE LETTERS
                foreach (string letter in letterId.Split(separators, StringSplitOptions.RemoveEmptyEntries))
                {
                    // For bookings, ownerRefNo is replaced by the owner recorded for the property.
                    // The replacement holds for later loop passes and is what the pending letter
                    // stores. The whole owner-property list is loaded and filtered in memory.
                    if (bookingRefNo != null && bookingRefNo.StartsWith("B"))
                    {
                        // CHECK IF THE ownerRefNo IS ANY OWNER'S PROPERTY AND GET THE OWNER'S REFNO

                        //TBL PROPERTIES
                        VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter objProperties = new VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter(); ;
                        DBProc.GetOwnerPropertyDataTable objPropertyDataTable = new DBProc.GetOwnerPropertyDataTable();
                        objProperties.Fill(objPropertyDataTable);
                        DataRow[] propertyRow = objPropertyDataTable.Select("RefNo='" + propertyRefNo + "'");
                        if (propertyRow.Length > 0) ownerRefNo = propertyRow[0]["OwnerRefNo"].ToString();
                    }

                    // CARE TAKER, MAINTENANCE PROVIDER & CLEANER
                    if (propertyRefNo != null)
                    {
                        //TBL PROPERTIES
                        VELVATO.DBTableAdapters.tblPropertiesTableAdapter objProperties = new VELVATO.DBTableAdapters.tblPropertiesTableAdapter();;
                        DB.tblPropertiesDataTable objPropertyDataTable = new DB.tblPropertiesDataTable();
                        // The adapter is filled for this property only; if no row comes back, the
                        // staff ids stay as they were cleared at the start of the call.
                        objProperties.Fill(objPropertyDataTable, propertyRefNo);
                        DataRow[] propertyRow = objPropertyDataTable.Select("RefNo='" + propertyRefNo + "'");
                        if (propertyRow.Length > 0)
                        {
                            CareTakerId = propertyRow[0]["PropCareTaker"].ToString();
                            MaintenanceProviderId = propertyRow[0]["PropMain"].ToString();
                            MainCleanerId = propertyRow[0]["PropClean"].ToString();
                        }
                    }

                    // TBL_CREATE_LETTER: GET LETTER INOFRMATION
                    VELVATO.DBTableAdapters.tblCreateLetterTableAdapter objLetter = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
                    DB.tblCreateLetterDataTable objLetterDataTable = new DB.tblCreateLetterDataTable();
                    // The full letter table is reloaded on every pass rather than taken from the
                    // AllLetters cache; ids without a matching row are skipped and get no pending
                    // letter.
                    objLetter.Fill(objLetterDataTable);
                    DataRow[] letterRows = objLetterDataTable.Select("CreateLetterID='" + letter + "'");
                    if (letterRows.Length == 0) continue;

                    // ASSIGNING DATA FROM LETTERS TABLE TO VARIABLES
                    if (letterRows.Length > 0) // check if any row is returned
                    {
                        DataRow row = letterRows[0];
                        // These static fields carry the letter's template data to
                        // InsertPendingLetter, which reads them directly, so they must all be set
                        // before that call below.
                        subject = row["Subject"].ToString();
                        headerImageName = row["HeaderImageName"].ToString();
                        bodyImageName = row["BodyImageName"].ToString();
                        footerImageName = row["FooterImageName"].ToString();

                        headerImageNameFirst = row["HeaderImageNameFirst"].ToString();
                        bodyImageNameFirst = row["BodyImageNameFirst"].ToString();
                        footerImageNameFirst = row["FooterImageNameFirst"].ToString();

                        headerImageLink = row["HeaderImageLink"].ToString();
                        bodyImageLink = row["BodyImageLink"].ToString();
                        footerImageLink = row["FooterImageLink"].ToString();

                        headerImageFirstLink = row["HeaderImageLinkFirst"].ToString();
                        bodyImageFirstLink = row["BodyImageLinkFirst"].ToString();
                        footerImageFirstLink = row["FooterImageLinkFirst"].ToString();

                        pages = row["Pages"].ToString();
                        letterBody = row["LetterBody"].ToString();
                        letterFileLink = row["LetterFileLink"].ToString();

                        // IF THE FILELINK IS EMPTY, AND lETTERBODY IS NOT EMPTY
                        if (letterFileLink == "" && letterBody != "")
                        {
                            // CREATING FILE FROM THE BODY OF THE LETTER
                            Lorrizo.Utility.OOEditor oOEditor = new Lorrizo.Utility.OOEditor();
                            try
                            {
                            // The Office XML namespace declarations are removed from the HTML
                            // before conversion, in both their full and short forms.
                            string ns = "<?xml:namespace prefix = o ns = \"urn:schemas-microsoft-com:office:office\" />";
                            letterBody = letterBody.Replace(ns, "");
                            ns = "<?xml:namespace prefix = o />";
                            letterBody = letterBody.Replace(ns, "");

                            oOEditor.CreateDocumentFromHtml(letterBody, true);

                            // The file goes in a new GUID-named folder and is named after the
                            // subject, with each invalid file-name character replaced by "_": a
                            // subject of "Arrival: Info" becomes "Arrival_ Info.doc". The stored
                            // link is this relative path.
                            letterFileLink = System.Guid.NewGuid().ToString() + "\\" + string.Join("_", subject.Split(System.IO.Path.GetInvalidFileNameChars())) + ".doc";
                            oOEditor.SaveAsDoc(Program.GetLetterFileLocationNoCheck(letterFileLink));
                            }
                            finally
                            {
                                // The document is closed even if conversion or saving throws; the
                                // exception still propagates out of NewEvents, since nothing
                                // catches it here.
                                oOEditor.CloseDocument();
                            }
                        }

                        // This template address is only a fallback; InsertPendingLetter replaces
                        // it whenever the recipient lookup returns a row.
                        Email = row["To"].ToString();

                        differentFirstPage = row["DifferentFirstPage"].ToString();
                        Recipient = row["RecipientAdd"].ToString();
                        // With a property, each staff role maps to the id stored on the property.
                        // Without one, all three staff roles map to mProviderRefNo and also record
                        // it in the matching id. A role matching none of these names leaves
                        // RecipientID as set earlier.
                        if (propertyRefNo != null)
                        {
                            if (Recipient == "Caretaker")
                            {
                                RecipientID = CareTakerId;
                            }
                            if (Recipient == "Maintenance Provider")
                            {
                                RecipientID = MaintenanceProviderId;
                            }
                            if (Recipient == "Maintenance Cleaner")
                            {
                                RecipientID = MainCleanerId;
                            }
                            if (Recipient == "Owner")
                            {
                                RecipientID = ownerRefNo;
                            }
                            if (Recipient == "Holidaymaker")
                            {
                                RecipientID = hMakerRefNo;
                            }
                        }
                        else
                        {
                            if (Recipient == "Owner")
                            {
                                RecipientID = ownerRefNo;
                            }
                            if (Recipient == "Holidaymaker")
                            {
                                RecipientID = hMakerRefNo;
                            }
                            if (Recipient == "Caretaker")
                            {
                                RecipientID = mProviderRefNo;
                                CareTakerId = RecipientID;
                            }
                            if (Recipient == "Maintenance Provider")
                            {
                                RecipientID = mProviderRefNo;
                                MaintenanceProviderId = RecipientID;
                            }
                            if (Recipient == "Maintenance Cleaner")
                            {
                                RecipientID = mProviderRefNo;
                                MainCleanerId = RecipientID;
                            }
                        }
                    }

                    // INSERTING THE LETTERS
                    InsertPendingLetter(letter, ownerRefNo, propertyRefNo, hMakerRefNo, bookingRefNo);
                }
            }

            // Clearing the cache makes the next AllEvents access reload the events, whether or not
            // anything was created.
            mSystemEvents = null;
        }
         
        #endregion

        #region Letter

        internal static DB.tblCreateLetterDataTable AllLetters
        {
            get
            {
                if (mLetters == null)
                {
                    mLetters = new DB.tblCreateLetterDataTable();
                    VELVATO.DBTableAdapters.tblCreateLetterTableAdapter objLetters = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
                    objLetters.Fill(mLetters);
                }
                return mLetters;
            }
        }

        // VARIABLES
        private static string subject = "";
        /// <summary>
        /// Like subject, these hold the current letter's template values between NewEvents and
        /// InsertPendingLetter; being static, they keep the last letter's values across calls.
        /// </summary>
        private static string headerImageName = "";
        private static string bodyImageName = "";
        private static string footerImageName = "";

        private static string headerImageNameFirst = "";
        private static string bodyImageNameFirst = "";
        private static string footerImageNameFirst = "";

        private static string headerImageLink = "";
        private static string bodyImageLink = "";
        private static string footerImageLink = "";

        private static string headerImageFirstLink = "";
        private static string bodyImageFirstLink = "";
        private static string footerImageFirstLink = "";

        private static string pages = "";
        private static string letterBody = "";
        private static string letterFileLink = "";

        private static string differentFirstPage = "";
        /// <summary>
        /// Email, the staff ids and RecipientID are shared by both methods: NewEvents sets them per
        /// letter and InsertPendingLetter reads them, overwriting Email from the recipient lookup.
        /// </summary>
        private static string Email = "";
        private static string MainCleanerId = "";
        private static string CareTakerId = "";
        private static string MaintenanceProviderId = "";
        private static string Recipient = "";
        private static string RecipientID = "";

        private static void InsertPendingLetter(
            string letterID,
            string ownerRefNo,
            string propertyRefNo,
            string hMakerRefNo,
            string bookingRefNo
            )
        {
            // handling objects
            VELVATO.DBProcTableAdapters.QueriesTableAdapter objPendingLetterQueries = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
            // Pending-letter ids follow the task-id pattern: "PL", the year, "/" and the next
            // number padded to four digits.
            string pendingLetterHeader = "PL" + DateTime.Now.ToString("yyyy") + "/";
            string pendingLetterIdNumber = objPendingLetterQueries.GetNextPendingLetterID(pendingLetterHeader).ToString();
            string pendingLetterId = pendingLetterHeader + pendingLetterIdNumber.PadLeft(4, '0');

            // VELVATO OBJECTS
            VELVATO.DBTableAdapters.tblPendingLettersTableAdapter objPendingLetters = new VELVATO.DBTableAdapters.tblPendingLettersTableAdapter();
            DB.tblPendingLettersDataTable objPendingLetterDataTable = new DB.tblPendingLettersDataTable();
            // The whole pending-letters table is loaded so the new row has the table's schema;
            // Update then inserts only the row added below.
            objPendingLetters.Fill(objPendingLetterDataTable);

            VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter recipientRow2 = new VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter();
            DBProc.GetNameNEmailDataTable recipient2 = new DBProc.GetNameNEmailDataTable();
            // Recipient details are looked up by RecipientID; with several rows the last one's
            // Email wins, and with none Email keeps the letter's "To" value.
            recipientRow2.Fill(recipient2, RecipientID);

            foreach (DataRow dr in recipient2.Select())
            {
                Email = dr["Email"].ToString();
            }

            try
            {
                // ADDING NEW ROW
                DataRow dataRow2 = objPendingLetterDataTable.NewRow();

                // ASSIGNING COLUMN VALUES
                dataRow2["PendingLetterID"] = pendingLetterId;
                dataRow2["LetterID"] = letterID;
                dataRow2["LetterName"] = subject;
                dataRow2["DateAdd"] = DateTime.Now;
                dataRow2["OwnerID"] = ownerRefNo;
                dataRow2["PropertyID"] = propertyRefNo;
                dataRow2["HolidayMakerID"] = hMakerRefNo;
                dataRow2["MainCleanerID"] = MainCleanerId;
                dataRow2["CareTakerID"] = CareTakerId;
                dataRow2["MaintenanceProviderID"] = MaintenanceProviderId;
                dataRow2["OtherID"] = bookingRefNo;
                dataRow2["To"] = Email;
                dataRow2["LetterFileLink"] = letterFileLink;
                dataRow2["DifferentFirstPage"] = differentFirstPage;
                dataRow2["HeaderImageName"] = headerImageName;
                dataRow2["FooterImageName"] = footerImageName;
                dataRow2["BodyImageName"] = bodyImageName;
                dataRow2["HeaderImageNameFirst"] = headerImageNameFirst;
                dataRow2["FooterImageNameFirst"] = footerImageNameFirst;
                dataRow2["BodyImageNameFirst"] = bodyImageNameFirst;
                // Each image-link assignment is wrapped on its own, so failing to set one column
                // is ignored and stops neither the others nor the save.
                try
                {
                    dataRow2["HeaderImageLink"] = headerImageLink;
                }
                catch
                {
                }
                try
                {
                    dataRow2["FooterImageLink"] = footerImageLink;
                }
                catch
                {
                }
                try
                {
                    dataRow2["BodyImageLink"] = bodyImageLink;
                }
                catch
                {
                }
                try
                {
                    dataRow2["HeaderImageLinkFirst"] = headerImageFirstLink;
                }
                catch
                {
                }
                try
                {
                    dataRow2["FooterImageLinkFirst"] = footerImageFirstLink;
                }
                catch
                {
                }
                try
                {
                    dataRow2["BodyImageLinkFirst"] = bodyImageFirstLink;
                }
                catch
                {
                }
                // Booking refs starting with "U" or "B" are stored as RecipientAdd themselves and
                // "J" refs store RecipientID. Any other prefix leaves the column unset, and a null
                // booking ref stores RecipientID.
                if (bookingRefNo != null)
                {
                    if (bookingRefNo.StartsWith("U"))
                    {
                        dataRow2["RecipientAdd"] = bookingRefNo;
                    }
                    else if (bookingRefNo.StartsWith("B"))
                    {
                        dataRow2["RecipientAdd"] = bookingRefNo;
                    }
                    else if (bookingRefNo.StartsWith("J"))  dataRow2["RecipientAdd"] = RecipientID;
                }
                else
                {
                    dataRow2["RecipientAdd"] = RecipientID;

                }
                dataRow2["CreatedBy"] = Program.UserID;
                dataRow2["CreatedDate"] = DateTime.Now;
                dataRow2["IsPending"] = "Yes";
                dataRow2["SpecialNotes"] = "System Event";

                // updating to database
                objPendingLetterDataTable.Rows.Add(dataRow2);
                objPendingLetters.Update(objPendingLetterDataTable);
            }
            catch (Exception ex)
            {
                ex.ToString();
                // Any failure while building or saving the row shows a message and returns
                // normally, so NewEvents goes on to the next letter.
                MessageBox.Show("Data was not saved.", "Holiday Manager");
            }
        }

        #endregion
    }
}
