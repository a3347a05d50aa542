/*
 * Acts as the desktop application's entry point and as a static hub for shared state. Main
 * configures logging, shows a splash on its own thread and probes the system-setups table to
 * confirm a database is reachable. It then starts the office editor, checks activation, shows the
 * login dialog and, on OK, runs the main form's message loop. Lazily created form properties and
 * thin wrappers over Common give other code one place to reach forms, setups and file paths. The
 * web-sync members turn table rows into an HPLDB XML document with GetXML, get a token with
 * GetAuthToken and post the document to a GetServiceV3.aspx operation; every SaveToWeb_ method
 * reports 1, 0 or -1 and calls HideProgress before each of its returns.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DB = VELVATO.DB;
using System.Diagnostics;
using System.Net;
using System.Drawing;
using System.Xml;
using System.Threading;
using System.Reflection;
using System.Data;
using VELVATO.DBTableAdapters;
using TECHBD.UI.Forms;

namespace VELVATO
{
    /// <summary>
    /// Static holder for start-up logic, shared form instances, setup access and web-sync helpers;
    /// it has no instance state, so every member is reached through the type name.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Shared printing settings kept as static fields for the whole process; nothing in this
        /// class assigns them, so they stay null until other code does.
        /// </summary>
        public static System.Drawing.Printing.PageSettings StoredPageSettings;
        public static System.Drawing.Printing.PrinterSettings StoredPrinterSettings;
        /// <summary>
        /// Backing fields for the lazily created form properties below. Each stays null until its
        /// property is first read, and this class never resets it, so one instance is reused for
        /// the rest of the process.
        /// </summary>
        static FormLogin mLoginForm;
        static FormMain mMainForm;
        static FormSelectNew mSelectNewForm;
        static FormSelectViewEdit mSelectViewEditForm;
        static FormSelectLetter mSelectLetterForm;
        static FormSelectReport mSelectReportForm;
        /// <summary>
        /// Internal rather than private, so code outside this class can read or replace the cached
        /// search form directly instead of going through SearchForm.
        /// </summary>
        internal static FormSearchPropertyBookingAvailability mSearchForm;
        /// <summary>
        /// In a static field initializer, GetCurrentMethod returns the type initializer, so
        /// DeclaringType resolves to Program and the logger is named after this class.
        /// </summary>
        private static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Holds the most recently started progress thread; each ShowProgress call replaces the
        /// reference with a new thread.
        /// </summary>
        static Thread ProgressThread;

        /// <summary>
        /// Progress text shared with the progress thread. ShowProgress sets it, HideProgress clears
        /// it to an empty string, and several sync methods overwrite it just before hiding.
        /// </summary>
        public static string MessageToShow;


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Logging is configured first so the version line below and any later start-up error
            // reach the configured appenders; the relative file name resolves against the
            // process's current directory.
            log4net.Config.XmlConfigurator.Configure(new FileInfo("log4net.VELVATO.config"));
            Log.Info(string.Format("Application started, version {0}",AssemblyVersion));
            
            // Both visual-style calls must run before any window exists;
            // SetCompatibleTextRenderingDefault throws once a window has been created, which is
            // why they come before the splash thread starts.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The flag is raised before the thread starts; otherwise ShowSplash's loop could see
            // false on its first check and close the splash at once.
            IsSplashThreadActive = true;
            // The splash gets its own thread and message pump, so it keeps drawing while this
            // thread blocks on the database probe and the modal dialogs that follow.
            Thread SplashThread = new System.Threading.Thread(ShowSplash);
            SplashThread.Start();

            
            try
            {
                // Reading the setups table through Common serves as the database probe. The count
                // itself is not needed, and any exception on this path ends start-up with the
                // configuration message.
                int rowCount = SystemSetups.Rows.Count; 
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                // The flag is cleared before the message box is shown, so the splash thread leaves
                // its loop and closes the splash rather than leaving it behind the error.
                IsSplashThreadActive = false;
                System.Windows.Forms.MessageBox.Show("No database found. Please configure database using the configurator tool.", "Holiday Manager", MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
                // Returning from Main here ends the application before activation, login or the
                // main form are reached.
                return;
            }

            try
            {
                // A failure to start the office editor is only logged; start-up continues, so the
                // rest of the program runs without it.
                Lorrizo.Utility.OOEditor.StartOpenOffice();
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
            }
            
            // try to validate stored activation code
            if (!Licensing.CheckSavedActivationCode())
            {
                // if failed, show activation screen
                FormActivation fa = new FormActivation();
                DialogResult activationResult = fa.ShowDialog();

                // if user cancelled activation, do not show the form
                if (activationResult != DialogResult.OK)
                    return;
            }

            // do not show main form if Login form is cancelled
            DialogResult loginResult = LoginForm.ShowDialog();
            // Only an OK result starts the message loop; any other result lets Main return, which
            // ends the application. Application.Run lasts until the main form closes.
            if (loginResult == DialogResult.OK)
                Application.Run(MainForm);
        }

        /// <summary>
        /// Runs on the splash thread: it shows the splash, then pumps messages in a loop with no
        /// sleep until IsSplashThreadActive turns false, and finally closes and disposes the form
        /// on the thread that created it.
        /// </summary>
        private static void ShowSplash()
        {
            FormSplash f = new FormSplash();

            f.Show();
            while (IsSplashThreadActive)
            {
                Application.DoEvents();
            }
            f.Close();
            f.Dispose(); // Mono ignores Close while a modal window (activation, login) is active
        }

        /// <summary>
        /// Pass-through to Common.UserID; this class keeps no copy, so reads always reflect the
        /// value last stored there.
        /// </summary>
        public static string UserID
        {
            get { return Common.UserID; }
            set { Common.UserID = value; }
        }

        /// <summary>
        /// Returns Common's setups table on every read. Web-sync code looks up rows by key name,
        /// and FindBySystemKeyName returns null for a missing key, so indexing that null row throws
        /// a NullReferenceException.
        /// </summary>
        internal static DB.tblSystemSetupsDataTable SystemSetups
        {
            get
            {
                return Common.SystemSetups;
            }

        }

        /// <summary>
        /// Written by the main thread and polled by the splash thread's loop; setting it to false
        /// is what ends the splash.
        /// </summary>
        internal static bool IsSplashThreadActive
        {
            get;
            set;
        }

        /// <summary>
        /// Delegates to Common and returns its integer result unchanged.
        /// </summary>
        internal static int SaveSystemSetups()
        {
            return Common.SaveSystemSetups();
        }

        /// <summary>
        /// Creates the login form on first read and returns that same instance on every later read;
        /// Main reads it once to show it modally.
        /// </summary>
        internal static FormLogin LoginForm
        {
            get
            {
                if (mLoginForm == null)
                {
                    mLoginForm = new FormLogin();
                }
                return mLoginForm;
            }
        }

        /// <summary>
        /// Created on first read. Main passes this instance to Application.Run, so other code that
        /// reads the property later gets the form that owns the message loop.
        /// </summary>
        internal static FormMain MainForm
        {
            get
            {
                if (mMainForm == null)
                {
                    mMainForm = new FormMain();
                }
                return mMainForm;
            }
        }

        /// <summary>
        /// Same lazy pattern: the form is built on first access and then shared by all callers.
        /// </summary>
        internal static FormSelectNew SelectNewForm
        {
            get
            {
                if (mSelectNewForm == null)
                {
                    mSelectNewForm = new FormSelectNew();
                }
                return mSelectNewForm;
            }
        }

        /// <summary>
        /// Same lazy pattern: one shared instance is created on first access.
        /// </summary>
        internal static FormSelectViewEdit SelectViewEditForm
        {
            get
            {
                if (mSelectViewEditForm == null)
                {
                    mSelectViewEditForm = new FormSelectViewEdit();
                }
                return mSelectViewEditForm;
            }
        }

        /// <summary>
        /// Same lazy pattern: one shared instance is created on first access.
        /// </summary>
        internal static FormSelectLetter SelectLetterForm
        {
            get
            {
                if (mSelectLetterForm == null)
                {
                    mSelectLetterForm = new FormSelectLetter();
                }
                return mSelectLetterForm;
            }
        }
        /// <summary>
        /// Same lazy pattern: one shared instance is created on first access.
        /// </summary>
        internal static FormSelectReport SelectReportForm
        {
            get
            {
                if (mSelectReportForm == null)
                {
                    mSelectReportForm = new FormSelectReport();
                }
                return mSelectReportForm;
            }
        }

        /// <summary>
        /// Built on first access with a null constructor argument; the cached instance is reused
        /// afterwards unless code outside this class replaces mSearchForm.
        /// </summary>
        internal static FormSearchPropertyBookingAvailability SearchForm
        {
            get
            {
                if (mSearchForm == null)
                {
                    mSearchForm = new FormSearchPropertyBookingAvailability(null);
                }
                return mSearchForm;
            }
        }

        /// <summary>
        /// Resolves the name to a path through Common and starts it as a process; on .NET Framework
        /// ProcessStartInfo uses the shell by default, so a document opens in its associated
        /// program. Any exception, including one from the path lookup, is logged as a warning and
        /// reported with a generic message box.
        /// </summary>
        internal static void OpenFile(string fileName)
        {
            try
            {
                string filePath = GetFileLocation(fileName);

                Process process = new Process();
                process.StartInfo = new ProcessStartInfo(filePath);
                process.Start();
            }
            catch (Exception e)
            {
                Log.Warn(e.ToString());
                System.Windows.Forms.MessageBox.Show("Unable to open the file.The file is missing or corrupted.");
            }
        }

        /// <summary>
        /// Unlike OpenFile, the file name is passed to the process exactly as given, without a
        /// GetFileLocation lookup, and arg is the command-line argument string.
        /// </summary>
        internal static void RunProgram(string fileName, string arg)
        {
            try
            {
                Process process = new Process();
                process.StartInfo = new ProcessStartInfo(fileName, arg);
                process.Start();
            }
            catch (Exception e)
            {
                Log.Warn(e.ToString());
                System.Windows.Forms.MessageBox.Show("Unable to open " + fileName + ". The file is missing or corrupted.");
            }
        }

        /// <summary>
        /// Returns true when Convert.ToDecimal accepts the text under the current culture.
        /// Convert.ToDecimal maps a null string to zero, so null returns true, while an empty
        /// string throws a FormatException and returns false. Under a culture that uses a comma as
        /// the decimal separator, "1,5" counts as numeric.
        /// </summary>
        public static bool IsNumeric(string s)
        {
            try
            {
                Convert.ToDecimal(s);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the text converts to a 64-bit integer. "12.0" fails with a
        /// FormatException and a twenty-digit number fails with an OverflowException, so both
        /// return false; a null string converts to zero and returns true.
        /// </summary>
        public static bool IsInteger(string s)
        {
            try
            {
                Convert.ToInt64(s);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The next three methods delegate to Common and return its strings unchanged.
        /// </summary>
        public static string GetBlankImage()
        {
            return Common.GetBlankImage();
        }

        public static string SetFileLocation(string fileName)
        {
            return Common.SetFileLocation(fileName);
        }

        public static string GetFileLocation(string fileName)
        {
            return Common.GetFileLocation(fileName);
        }
        
        #region web sync

        /// <summary>
        /// Shared by every web call. GetAuthToken replaces it with a fresh container, and the later
        /// GetFromWeb, SaveToWeb and SaveImageToWeb calls reuse it, so they send the session's
        /// cookies only after a token request. Before any GetAuthToken call it is null, and
        /// requests then carry no cookies.
        /// </summary>
        private static CookieContainer cookieContainer = null;

        /// <summary>
        /// Reads the server name and credentials from the setups table and posts them as form
        /// fields. The token is the text of the response's root element. The method returns null
        /// when that text is one of the server's known error strings, or when the request or
        /// parsing throws.
        /// </summary>
        public static string GetAuthToken()
        {
            cookieContainer = new CookieContainer();

            // These four lookups sit outside the try block, so a missing setup key throws out of
            // this method instead of returning null.
            string server = SystemSetups.FindBySystemKeyName("SERVER_NAME")["SystemKeyValue"].ToString();
            string loginName = SystemSetups.FindBySystemKeyName("LOGIN_NAME")["SystemKeyValue"].ToString();
            string password = SystemSetups.FindBySystemKeyName("PASSWORD")["SystemKeyValue"].ToString();
            string companyDb = SystemSetups.FindBySystemKeyName("COMPANY_DB")["SystemKeyValue"].ToString();

            string opt = "GetAuthToken";
            string url = "https://" + server + "/GetServiceV3.aspx?operation=" + opt;

            string postData = "LoginName=" + loginName;
            postData = postData + "&Password=" + password;
            postData = postData + "&CompanyDb=" + companyDb;
            postData += "&enc=Y";

            try
            {
                // GetWebResponse returns null on a WebException; LoadXml then throws on the null
                // string, so the catch below covers network failures too and returns null.
                string sResponse = GetWebResponse(url, postData, cookieContainer, false);
                XmlDocument xmlResponse = new XmlDocument();
                // Setting XmlResolver to null stops the parser from fetching any external DTD or
                // entity that the response refers to.
                xmlResponse.XmlResolver = null;
                xmlResponse.LoadXml(sResponse);
                string authToken = xmlResponse.DocumentElement.InnerText;

                // The server reports errors as plain text in the same root element, so these exact
                // strings are compared; any other non-empty text is taken as a token. Only this
                // branch shows a message box, and exceptions are only logged.
                if (authToken == "Not a secured channel" || authToken=="Parameter missing." || authToken=="Authorization failed." ||authToken==null || authToken=="")
                {
                    System.Windows.Forms.MessageBox.Show("Error in connecting the server. Please check your internet connection and/or System settings.",
                         "Holiday Manager", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return null;
                }

                return authToken;
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns the decoded response text as it is, or null after a WebException; it has no try
        /// block of its own, so other exceptions reach the caller. The cookie container from the
        /// last GetAuthToken call is reused.
        /// </summary>
        public static string GetFromWeb(string operation, string authToken, string postdata)
        {
            string server = SystemSetups.FindBySystemKeyName("SERVER_NAME")["SystemKeyValue"].ToString();

            string url = "https://" + server + "/GetServiceV3.aspx?operation=" + operation + "&AuthToken=" + authToken;

            return GetWebResponse(url, postdata, cookieContainer, false);
            
        }

        /// <summary>
        /// Posts an XML document as text/xml and returns the text of the response's root element.
        /// On any exception it returns an empty string, not null, so the callers' ToUpper
        /// comparison with "SAVED." runs without a null check and counts it as failure.
        /// </summary>
        private static string SaveToWeb(string operation, string authToken, string postdata)
        {
            string server = SystemSetups.FindBySystemKeyName("SERVER_NAME")["SystemKeyValue"].ToString();

            string url = "https://" + server + "/GetServiceV3.aspx?operation=" + operation + "&AuthToken=" + authToken;

            try
            {
                string svResponse = GetWebResponse(url, postdata, cookieContainer, true);
                XmlDocument xmlResponse = new XmlDocument();
                xmlResponse.XmlResolver = null;
                xmlResponse.LoadXml(svResponse);
               
                return xmlResponse.DocumentElement.InnerText;
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                return "";
            }
        }

        /// <summary>
        /// Sends postdata as a UTF-8 POST and returns the whole response body. Only a WebException
        /// is caught (it is logged and returns null); others, such as a malformed URL or a null
        /// postdata, reach the caller.
        /// </summary>
        private static string GetWebResponse(string url, string postdata, CookieContainer cookieContainer, bool isXml)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                request.Method = "POST";
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705)";

                // isXml chooses the content type: true for XML documents sent to save operations,
                // false for form fields such as the login data.
                if (isXml)
                {
                    request.ContentType = "text/xml";
                }
                else
                {
                    request.ContentType = "application/x-www-form-urlencoded";
                }

                request.CookieContainer = cookieContainer;

                byte[] data = System.Text.Encoding.UTF8.GetBytes(postdata);
                // ContentLength must be set before GetRequestStream is called, because
                // HttpWebRequest rejects changes to it once the request stream is open.
                request.ContentLength = data.Length;

                // The timeout is in milliseconds: 300000 allows five minutes for a large sync
                // before a WebException is raised.
                request.Timeout = 300000;

                Stream stream = request.GetRequestStream();

                stream.Write(data, 0, data.Length);

                HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse();

                StreamReader reader = new StreamReader(webResponse.GetResponseStream(), System.Text.Encoding.UTF8);
                string sResponse = reader.ReadToEnd();
                reader.Close();
                webResponse.Close();

                // The body is HTML-decoded before it is returned, so an escaped reply such as
                // "&lt;R&gt;x&lt;/R&gt;" becomes "<R>x</R>" and can be loaded by XmlDocument.
                return System.Web.HttpUtility.HtmlDecode(sResponse);
            }
            catch (WebException e)
            {
                Log.Error(e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Encodes the image as JPEG in memory and posts the raw bytes, with the target link and
        /// record ID carried in the query string. It returns the text of the response's root
        /// element, or an empty string on failure, which the caller reads as not saved.
        /// </summary>
        private static string SaveImageToWeb(string operation, string authToken, string imageLink, Image imgdata, string id)
        {
            try
            {
                string server = SystemSetups.FindBySystemKeyName("SERVER_NAME")["SystemKeyValue"].ToString();

                string url = "https://" + server + "/GetServiceV3.aspx?operation=" + operation + "&AuthToken=" + authToken + "&ImageLink=" + imageLink + "&ID=" + id;

                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                    request.Method = "POST";
                    request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705)";
                    request.ContentType = "multipart/form-data";
                    request.CookieContainer = cookieContainer;


                    System.IO.MemoryStream tmpStream = new System.IO.MemoryStream();
                    // The image is always sent as JPEG, whatever the source file's format;
                    // ResizeImage has already scaled it.
                    imgdata.Save(tmpStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    byte[] data = tmpStream.ToArray();
                    request.ContentLength = data.Length;
                    request.GetRequestStream().Write(data, 0, data.Length);


                    HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse();

                    StreamReader reader = new StreamReader(webResponse.GetResponseStream(), System.Text.Encoding.UTF8);

                    string sResponse = reader.ReadToEnd();


                    reader.Close();
                    webResponse.Close();

                    // The reply is parsed directly, without the HtmlDecode step that
                    // GetWebResponse applies.
                    XmlDocument xmlResponse = new XmlDocument();
                    xmlResponse.XmlResolver = null;
                    xmlResponse.LoadXml(sResponse);

                    return xmlResponse.DocumentElement.InnerText;
                }
                catch (Exception e)
                {
                    Log.Error(e.ToString());
                    return "";
                }
            }
            catch (WebException e)
            {
                Log.Error(e.ToString());
                return "";
            }

        }

        /// <summary>
        /// Builds &lt;HPLDB&gt; with one child per row, named after that row's table, and inside it
        /// one element per column holding the value as text. DBNull gives an empty element. An
        /// empty row array gives "&lt;HPLDB /&gt;", which each sync method checks for before
        /// contacting the server.
        /// </summary>
        public static XmlDocument GetXML(DataRow[] rows)
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlElement docelement = xmldoc.CreateElement("HPLDB");
            xmldoc.AppendChild(docelement);

            foreach (DataRow row in rows)
            {
                XmlElement vtable = xmldoc.CreateElement(row.Table.TableName);
                docelement.AppendChild(vtable);

                foreach (DataColumn column in row.Table.Columns)
                {
                    XmlElement dfield = xmldoc.CreateElement(column.ColumnName);
                    vtable.AppendChild(dfield);

                    if (row[column] != DBNull.Value)
                    {
                        // Dates are written as day, abbreviated month name and four-digit year,
                        // with the month name taken from the current culture; other values use
                        // their ToString under the same culture.
                        if (column.DataType.Name == "DateTime")
                        {
                            dfield.InnerText = Convert.ToDateTime(row[column]).ToString("dd-MMM-yyyy");
                        }
                        else
                            dfield.InnerText = row[column].ToString();
                    }
                }
            }
            return xmldoc;
        }

        /// <summary>
        /// Parses day, month and year in that order. Text after the first space is dropped, and the
        /// separator is chosen from the remaining text. Any parse failure is logged and returns
        /// default(DateTime). A null argument throws before the try block.
        /// </summary>
        public static DateTime ConvertFromUKDate(string dateToConvert)
        {
            // drop any time part
            if (dateToConvert.Contains(" "))
            {
                dateToConvert = dateToConvert.Split(' ')[0];
            }

            char separator = ' ';

            if (dateToConvert.Contains("/"))
            {
                separator = '/';
            }
            else if (dateToConvert.Contains("-"))
            {
                separator = '-';
            }

            // The dot test comes last, so a dot overrides a slash or dash found earlier. With no
            // separator at all the text is split on a space it no longer contains, parts has one
            // element, and indexing parts[2] throws into the catch.
            if (dateToConvert.Contains("."))
            {
                separator = '.';
            }

            string[] parts = dateToConvert.Split(separator);
            DateTime result;

            try
            {
                // parts[2], parts[1] and parts[0] become year, month and day; "7/3/21" gives year
                // 21, not a four-digit year, and an impossible day such as 31 in month 2 throws
                // and falls to the default value.
                result = new DateTime(Convert.ToInt32(parts[2]), Convert.ToInt32(parts[1]), Convert.ToInt32(parts[0]));
                result = result.Date;
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                result = new DateTime();
            }

            return result;
        }

        /// <summary>
        /// The message is stored before the thread starts so the new thread can see it. Every call
        /// starts a new thread that runs FormProgress.ShowProgress.
        /// </summary>
        public static void ShowProgress(string msg)
        {
            MessageToShow = msg;
            ProgressThread = new Thread(new ThreadStart(ShowProgress));
            ProgressThread.Start();
        }

        /// <summary>
        /// Only clears the shared message; it neither stops nor joins the progress thread.
        /// </summary>
        public static void HideProgress()
        {
            MessageToShow = "";
        }

        /// <summary>
        /// Parameterless overload used as the ThreadStart target, so FormProgress.ShowProgress runs
        /// on the new thread rather than the caller's.
        /// </summary>
        private static void ShowProgress()
        {
            FormProgress.ShowProgress();
        }

        /// <summary>
        /// Returns the assembly's title attribute when it is present and non-empty. Otherwise it
        /// returns the file name, without its extension, taken from the last segment of the
        /// assembly's CodeBase URI.
        /// </summary>
        public static string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Reads the assembly's own version, not the file version, as major.minor.build.revision.
        /// </summary>
        public static string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// This and the next three properties return an empty string when the attribute is absent,
        /// and otherwise return the attribute's text unchanged.
        /// </summary>
        public static string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public static string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public static string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        /// <summary>
        /// Uploads property rows, either all of them or those whose RefNo matches. It returns 0
        /// when there are no rows, -1 when no token is obtained or the server does not reply
        /// "SAVED." (compared case-insensitively), and 1 on success.
        /// </summary>
        internal static int SaveToWeb_tblProperty(string refNo)
        {
            Program.ShowProgress("Web Sync : Saving properties..");

            tblPropertiesTableAdapter propAdapter = new tblPropertiesTableAdapter();

            DB.tblPropertiesDataTable prop = new DB.tblPropertiesDataTable();
            // The adapter query takes refNo as a parameter, and the in-memory RefNo filter below
            // is applied to whatever rows it returns; an empty condition makes Select return every
            // row.
            propAdapter.Fill(prop, refNo);

            string condition = "";

            if (!string.IsNullOrEmpty(refNo))
            {
                condition = "RefNo='" + refNo + "'";
            }

            XmlDocument xmldoc = GetXML(prop.Select(condition));

            // An XML document with no rows serialises as a self-closing root element, so this
            // comparison is the empty-result test.
            if (xmldoc.OuterXml == "<HPLDB />")
            {
                Program.MessageToShow = "Web Sync : There is no information about property.";
                Program.HideProgress();
                return 0;
            }

            // A null or empty token means GetAuthToken has already shown or logged the problem, so
            // this method just returns -1.
            string authToken = GetAuthToken();

            if (string.IsNullOrEmpty(authToken))
            {
                Program.HideProgress();
                return -1;
            }

            if (SaveToWeb("UPDATEWEBDBPROPERTIES", authToken, xmldoc.OuterXml).ToUpper() == "SAVED.")
            {
                Program.HideProgress();
                return 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error occured in web update.", "Holiday Manager");
                Program.HideProgress();
                return -1;
            }
        }

        /// <summary>
        /// Uploads image rows first, then the image files for unsynced marketing images, marking
        /// each row IsSynced only when both its full-size and thumbnail uploads reply "SAVED.". It
        /// returns 1 when every attempted file was saved, -1 on any failure, and 0 when no rows
        /// exist or no files needed uploading.
        /// </summary>
        internal static int SaveToWeb_tblImages(string propRefNo)
        {
            Program.ShowProgress("Web Sync : Saving property images..");
            tblImagesTableAdapter adapter = new tblImagesTableAdapter();

            DB.tblImagesDataTable propImages = new DB.tblImagesDataTable();
            adapter.Fill(propImages);
            
            string condition="";
            
            if (!string.IsNullOrEmpty(propRefNo)) 
            {
                condition = "PropertyRefNo='" + propRefNo + "'";
            }
            else 
            {
                // "1=1" matches every row and gives the file query below a valid expression to
                // append " and ..." to when no property reference is given.
                condition = "1=1";
            }

            XmlDocument xmldoc = GetXML(propImages.Select(condition));

            if (xmldoc.OuterXml == "<HPLDB />")
            {
                Program.MessageToShow = "Web Sync : There is no information about property images.";
                Program.HideProgress();
                return 0;
            }

            string authToken = GetAuthToken();

            if (string.IsNullOrEmpty(authToken))
            {
                Program.HideProgress();
                return -1;
            }

            if (SaveToWeb("UPDATEWEBDBIMAGES", authToken, xmldoc.OuterXml).ToUpper() == "SAVED.")
            {
                string fileServer = SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();

                int toSave = 0;
                int saved = 0;

                // Only rows flagged IsMarketing or DefaultMarketing and not yet synced are
                // uploaded, so an image already marked IsSynced is skipped on later runs.
                foreach (DataRow row in propImages.Select(condition + " and (IsMarketing='True' or DefaultMarketing='True' ) and IsSynced='False'"))
                {
                    string srcPath = fileServer + row["ImageLink"];
                    try
                    {
                        // The counter rises before the upload, so a row whose file read or upload
                        // throws still counts as attempted and makes toSave differ from saved.
                        toSave = toSave + 1;
                        // The full image is limited to 1024 pixels; a small image is returned as
                        // it is. It is disposed after upload because Image.FromFile keeps the
                        // source file open until the image is disposed.
                        System.Drawing.Image picActual = ResizeImage(srcPath, 1024);
                        string savedActual = SaveImageToWeb("UPLOADIMAGE", authToken, row["ImageLink"].ToString(), picActual, row["ID"].ToString());
                        picActual.Dispose();
                        GC.Collect();

                        System.Drawing.Image picThumb = ResizeImage(srcPath, 480);
                        // The thumbnail link is the image link lower-cased with ".jpg" replaced by
                        // "_thumb.jpg"; for example "Photos/A1.JPG" becomes "photos/a1_thumb.jpg".
                        // Links with other extensions are left unchanged and go to the same link
                        // as the full image.
                        string savedThumb = SaveImageToWeb("UPLOADIMAGE", authToken, row["ImageLink"].ToString().ToLower().Replace(".jpg", "_thumb.jpg"), picThumb, row["ID"].ToString());
                        picThumb.Dispose();
                        GC.Collect();

                        if (savedActual.ToUpper() == "SAVED." && savedThumb.ToUpper() == "SAVED.")
                        {
                            row["IsSynced"] = "True";
                            saved = saved + 1;
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Error(e.ToString());
                        System.Windows.Forms.MessageBox.Show("File is missing in the file location.", "Holiday Manager");
                    }
                }

                // Zero is returned before any write-back, even though the row metadata was already
                // saved above.
                if (toSave == 0)
                {
                    Program.HideProgress();
                    return 0;
                }

                // Writes the IsSynced flags set in the loop back to the database, whether or not
                // every upload succeeded.
                adapter.Update(propImages);

                if (toSave == saved)
                {
                    Program.HideProgress();
                    return 1;
                }
                else
                {
                    Program.HideProgress();
                    return -1;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error occured in web update.", "Holiday Manager");
                Program.HideProgress();
                return -1;
            }
        }

        /// <summary>
        /// Scales an image file so the limiting side equals maxDimension, keeping the aspect ratio
        /// with integer division. The width test comes first, so when it applies the height is
        /// derived from it with no separate check: 2048x1536 at 1024 gives 1024x768, and 800x1600
        /// at 1024 gives 512x1024. An image within the limit is returned undecoded and unchanged;
        /// the caller owns and disposes whichever image comes back.
        /// </summary>
        internal static Image ResizeImage(String imgPath, int maxDimension)
        {
            int newHeight = 0;
            int newWidth = 0;

            System.Drawing.Image image = null;

            try
            {
                image = System.Drawing.Image.FromFile(imgPath);
                if (image.Width > maxDimension)
                {
                    newWidth = maxDimension;
                    newHeight = maxDimension * image.Height / image.Width;
                }
                else if (image.Height > maxDimension)
                {
                    newHeight = maxDimension;
                    newWidth = maxDimension * image.Width / image.Height;
                }
                else
                {
                    return image;
                }

                System.Drawing.Bitmap d = new System.Drawing.Bitmap(newWidth, newHeight);
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(d);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0.0F, 0.0F, newWidth, newHeight);
                // The source image is disposed once drawn, which also releases the file it was
                // loaded from; only the new bitmap is returned.
                image.Dispose();
                g.Dispose();

                return d;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on every path, including the early return and the rethrow, to reclaim the
                // large bitmaps promptly.
                GC.Collect();
            }
        }

        /// <summary>
        /// Uploads every price band row; there is no filter argument. It returns 0 when the table
        /// is empty, -1 when there is no token or the reply is not "SAVED.", and 1 on success.
        /// </summary>
        internal static int SaveToWeb_tblPriceBand()
        {
            Program.ShowProgress("Web Sync : Saving price band..");

            tblPriceBandsTableAdapter adapter = new tblPriceBandsTableAdapter();

            DB.tblPriceBandsDataTable priceBand = new DB.tblPriceBandsDataTable();
            adapter.Fill(priceBand);

            XmlDocument xmldoc = GetXML(priceBand.Select());

            if (xmldoc.OuterXml == "<HPLDB />")
            {
                Program.MessageToShow = "Web Sync : There is no information about price band.";
                Program.HideProgress();
                return 0;
            }

            string authToken = GetAuthToken();

            if (string.IsNullOrEmpty(authToken))
            {
                Program.HideProgress();
                return -1;
            }

            if (SaveToWeb("UPDATEWEBDBPRICEBANDS", authToken, xmldoc.OuterXml).ToUpper() == "SAVED.")
            {
                Program.HideProgress();
                return 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error occured in web update.", "Holiday Manager");
                Program.HideProgress();
                return -1;
            }
        }

        /// <summary>
        /// Fills all band prices, then keeps those whose BandId matches when bandId is given;
        /// otherwise all rows are sent. The return codes are the same as for the other table
        /// uploads.
        /// </summary>
        internal static int SaveToWeb_tblBandPrice(string bandId)
        {
            Program.ShowProgress("Web Sync : Saving band price..");
            
            tblBandPricesTableAdapter adapter = new tblBandPricesTableAdapter();

            DB.tblBandPricesDataTable bandPrice = new DB.tblBandPricesDataTable();
            adapter.Fill(bandPrice);

            string condition = "";

            if (!string.IsNullOrEmpty(bandId))
            {
                condition = "BandId='" + bandId + "'";
            }

            XmlDocument xmldoc = GetXML(bandPrice.Select(condition));

            if (xmldoc.OuterXml == "<HPLDB />")
            {
                Program.MessageToShow = "Web Sync : There is no information about band price.";
                Program.HideProgress();
                return 0;
            }

            string authToken = GetAuthToken();

            if (string.IsNullOrEmpty(authToken))
            {
                Program.HideProgress();
                return -1;
            }

            if (SaveToWeb("UPDATEWEBDBBANDPRICES", authToken, xmldoc.OuterXml).ToUpper() == "SAVED.")
            {
                Program.HideProgress();
                return 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error occured in web update.", "Holiday Manager");
                Program.HideProgress();
                return -1;
            }
        }

        /// <summary>
        /// Uploads every heating type row under the same 0, -1 and 1 scheme.
        /// </summary>
        internal static int SaveToWeb_tblEnumHeatingTypes()
        {
            Program.ShowProgress("Web Sync : Saving heating types..");
            
            tblEnumHeatingTypesTableAdapter adapter = new tblEnumHeatingTypesTableAdapter();

            DB.tblEnumHeatingTypesDataTable heatingType = new DB.tblEnumHeatingTypesDataTable();
            adapter.Fill(heatingType);

            XmlDocument xmldoc = GetXML(heatingType.Select());

            if (xmldoc.OuterXml == "<HPLDB />")
            {
                Program.MessageToShow = "Web Sync : There is no information about heating types.";
                Program.HideProgress();
                return 0;
            }

            string authToken = GetAuthToken();

            if (string.IsNullOrEmpty(authToken))
            {
                Program.HideProgress();
                return -1;
            }

            if (SaveToWeb("UPDATEWEBDBENUMHEATINGTYPES", authToken, xmldoc.OuterXml).ToUpper() == "SAVED.")
            {
                Program.HideProgress();
                return 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error occured in web update.", "Holiday Manager");
                Program.HideProgress();
                return -1;
            }
        }

        /// <summary>
        /// Uploads every property type row under the same 0, -1 and 1 scheme.
        /// </summary>
        internal static int SaveToWeb_tblEnumPropertyTypes()
        {
            Program.ShowProgress("Web Sync : Saving property types..");
            
            tblEnumPropertyTypesTableAdapter adapter = new tblEnumPropertyTypesTableAdapter();

            DB.tblEnumPropertyTypesDataTable propertyType = new DB.tblEnumPropertyTypesDataTable();
            adapter.Fill(propertyType);

            XmlDocument xmldoc = GetXML(propertyType.Select());

            if (xmldoc.OuterXml == "<HPLDB />")
            {
                Program.MessageToShow = "Web Sync : There is no information about property types.";
                Program.HideProgress();
                return 0;
            }

            string authToken = GetAuthToken();

            if (string.IsNullOrEmpty(authToken))
            {
                Program.HideProgress();
                return -1;
            }

            if (SaveToWeb("UPDATEWEBDBENUMPROPERTYTYPES", authToken, xmldoc.OuterXml).ToUpper() == "SAVED.")
            {
                Program.HideProgress();
                return 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error occured in web update.", "Holiday Manager");
                Program.HideProgress();
                return -1;
            }
        }

        /// <summary>
        /// Uploads every row of the system setups table, read fresh through its adapter rather than
        /// from the cached SystemSetups table.
        /// </summary>
        internal static int SaveToWeb_tblSystemSetups()
        {
            Program.ShowProgress("Web Sync : Saving system setups..");
            
            tblSystemSetupsTableAdapter adapter = new tblSystemSetupsTableAdapter();

            DB.tblSystemSetupsDataTable systemSetup = new DB.tblSystemSetupsDataTable();
            adapter.Fill(systemSetup);

            XmlDocument xmldoc = GetXML(systemSetup.Select());

            if (xmldoc.OuterXml == "<HPLDB />")
            {
                Program.MessageToShow = "Web Sync : There is no information about system setup.";
                Program.HideProgress();
                return 0;
            }

            string authToken = GetAuthToken();

            if (string.IsNullOrEmpty(authToken))
            {
                Program.HideProgress();
                return -1;
            }

            if (SaveToWeb("UPDATEWEBDBSYSTEMSETUPS", authToken, xmldoc.OuterXml).ToUpper() == "SAVED.")
            {
                Program.HideProgress();
                return 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error occured in web update.", "Holiday Manager");
                Program.HideProgress();
                return -1;
            }
        }

        /// <summary>
        /// The refNo argument is matched against the users' ID column, not a RefNo column; with no
        /// argument every user row is sent.
        /// </summary>
        internal static int SaveToWeb_tblUsers(string refNo)
        {
            Program.ShowProgress("Web Sync : Saving users..");
            
            tblUsersTableAdapter adapter = new tblUsersTableAdapter();

            DB.tblUsersDataTable users = new DB.tblUsersDataTable();
            adapter.Fill(users);

            string condition = "";

            if (!string.IsNullOrEmpty(refNo))
            {
                condition = "ID='" + refNo + "'";
            }

            XmlDocument xmldoc = GetXML(users.Select(condition));

            if (xmldoc.OuterXml == "<HPLDB />")
            {
                Program.MessageToShow = "Web Sync : There is no information about user.";
                Program.HideProgress();
                return 0;
            }

            string authToken = GetAuthToken();

            if (string.IsNullOrEmpty(authToken))
            {
                Program.HideProgress();
                return -1;
            }

            if (SaveToWeb("UPDATEWEBDBUSERS", authToken, xmldoc.OuterXml).ToUpper() == "SAVED.")
            {
                Program.HideProgress();
                return 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error occured in web update.", "Holiday Manager");
                Program.HideProgress();
                return -1;
            }
        }

        /// <summary>
        /// Fills all bookings, then filters on RefNo in memory when a reference is given.
        /// </summary>
        internal static int SaveToWeb_tblBookings(string refNo)
        {
            Program.ShowProgress("Web Sync : Saving bookings..");
            
            tblBookingsTableAdapter adapter = new tblBookingsTableAdapter();

            DB.tblBookingsDataTable bookings = new DB.tblBookingsDataTable();
            adapter.Fill(bookings);

            string condition = "";

            if (!string.IsNullOrEmpty(refNo))
            {
                condition = "RefNo='" + refNo + "'";
            }

            XmlDocument xmldoc = GetXML(bookings.Select(condition));

            if (xmldoc.OuterXml == "<HPLDB />")
            {
                Program.MessageToShow = "Web Sync : There is no information about bookings.";
                Program.HideProgress();
                return 0;
            }

            string authToken = GetAuthToken();

            if (string.IsNullOrEmpty(authToken))
            {
                Program.HideProgress();
                return -1;
            }

            if (SaveToWeb("UPDATEWEBDBBOOKINGS", authToken, xmldoc.OuterXml).ToUpper() == "SAVED.")
            {
                Program.HideProgress();
                return 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error occured in web update.", "Holiday Manager");
                Program.HideProgress();
                return -1;
            }
        }

        /// <summary>
        /// Fills all availability rows, then filters on RefNo in memory when a reference is given;
        /// the reply must be "SAVED." for a return of 1.
        /// </summary>
        internal static int SaveToWeb_tblAvailability(string refNo)
        {
            Program.ShowProgress("Web Sync : Saving unavailability..");
            
            tblAvailabilitiesTableAdapter adapter = new tblAvailabilitiesTableAdapter();

            DB.tblAvailabilitiesDataTable availability = new DB.tblAvailabilitiesDataTable();
            adapter.Fill(availability);

            string condition = "";

            if (!string.IsNullOrEmpty(refNo))
            {
                condition = "RefNo='" + refNo + "'";
            }

            XmlDocument xmldoc = GetXML(availability.Select(condition));

            if (xmldoc.OuterXml == "<HPLDB />")
            {
                Program.MessageToShow = "Web Sync : There is no information about availability.";
                Program.HideProgress();
                return 0;
            }

            string authToken = GetAuthToken();

            if (string.IsNullOrEmpty(authToken))
            {
                Program.HideProgress();
                return -1;
            }

            if (SaveToWeb("UPDATEWEBDBAVAILABILITIES", authToken, xmldoc.OuterXml).ToUpper() == "SAVED.")
            {
                Program.HideProgress();
                return 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Error occured in web update.", "Holiday Manager");
                Program.HideProgress();
                return -1;
            }
        }

        #endregion

        /// <summary>
        /// The remaining methods delegate to Common; InputBox passes value by reference, so the
        /// caller sees any text Common writes back.
        /// </summary>
        public static DialogResult MBox(string value)
        {
            return Common.MBox(value);
        }

        public static DialogResult InputBox(string title, ref string value)
        {
            return Common.InputBox(title, ref value);
        }

        public static string GetFileLocationNoCheck(string fileName)
        {
            return Common.GetFileLocationNoCheck(fileName);
        }

        public static string GetLetterFileLocation(string fileName)
        {
            return Common.GetLetterFileLocation(fileName);
        }

        public static string GetLetterFileLocationNoCheck(string fileName)
        {
            return Common.GetLetterFileLocationNoCheck(fileName);
        }

        #region flurry
        /// <summary>
        /// Public mutable fields that start as an empty string and zero; no member of this class
        /// reads or writes them after initialisation.
        /// </summary>
        public static string fontString = "";
        public static float fontSize = 0;
        #endregion
    }
}
