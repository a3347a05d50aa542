/*
 * Fills letter, email and SMS templates by replacing #-prefixed placeholder codes with values read
 * through typed table adapters, and it sends or stores SMS messages. Each ReplaceAllValues method
 * loads a table, selects the rows matching an escaped reference, and rewrites the body string one
 * code at a time. The booking and property merges chain into the holiday, property, owner and role
 * merges, and most of those end by applying company and user values. A code disappears once it is
 * replaced, so the first merge in a chain to reach a code decides its value. SendSms reads
 * credentials from a cached provider table that it clears before each return, and SaveSMS renders
 * a report into a PDF file.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Net;

namespace VELVATO
{
    /// <summary>
    /// Summary description for MergeCodes
    /// </summary>
    public static class MergeCodes
    {
        /// <summary>
        /// Cache of the SMS provider rows shared by every caller of AllProviders. Null means not
        /// loaded. SendSms sets it back to null before each of its returns, so the next read
        /// queries the database again.
        /// </summary>
        private static DB.tblSmsProviderDataTable SmsProviders;

        /// <summary>
        /// If Sms Providers is Empty, Fill it
        /// </summary>
        internal static DB.tblSmsProviderDataTable AllProviders
        {
            get
            {
                // The provider table is read from the database only while the cache is null.
                // Between SendSms calls, other readers reuse the rows already loaded.
                if (SmsProviders == null)
                {
                    SmsProviders = new DB.tblSmsProviderDataTable();
                    VELVATO.DBTableAdapters.tblSmsProviderTableAdapter dtSmsProviderDB = new VELVATO.DBTableAdapters.tblSmsProviderTableAdapter();
                    // The table is assigned to the field before Fill runs. If Fill throws, the
                    // field keeps an empty table, and later reads return that empty table without
                    // trying to load again.
                    dtSmsProviderDB.Fill(SmsProviders);
                }

                return SmsProviders;
            }
        }

        /// <summary>
        /// Escapes a value for use inside a quoted DataTable filter
        /// </summary>
        private static string EscapeFilter(string value)
        {
            // Doubles each single quote so the value stays inside the quoted literal of a
            // DataTable.Select filter. For example, O'Brien becomes O''Brien. A null input returns
            // null, and concatenating null into the filter yields an empty literal, as in
            // LoginName=''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// ReplaceAllValuesCompany
        /// </summary>
        public static string ReplaceAllValuesCompany(string refNo, string BodyAndOthers)
        {
            // Works on a copy of the reference to the template text and returns the rewritten
            // string. The input string itself is never changed, because Regex.Replace always
            // produces a new string.
            string body = BodyAndOthers;
            VELVATO.DBTableAdapters.tblUsersTableAdapter dtUsersDB = new VELVATO.DBTableAdapters.tblUsersTableAdapter();
            VELVATO.DB.tblUsersDataTable dtUsers = new DB.tblUsersDataTable();
            // The adapter's Fill without arguments loads its query's rows into memory. The filter
            // below then narrows them, so the match is decided by DataTable expression rules
            // rather than by SQL.
            dtUsersDB.Fill(dtUsers);

            // refNo is compared with LoginName. The other merges pass Common.UserID here, so the
            // company and bank values appear only when that value names a user row.
            DataRow[] foundRows = dtUsers.Select("LoginName='" + EscapeFilter(refNo) + "'");

            // If no user row has this login name, the loop never runs and none of the #c_ codes
            // are replaced, including the company and bank settings. With several matching rows,
            // the first pass consumes every code and later passes change nothing.
            foreach (DataRow mainData in foundRows)
            {
                // Each code is used as a regex pattern. The codes hold no regex metacharacters, so
                // they match their own text literally; only letter case is ignored. Each
                // FindBySystemKeyName lookup must find its key, because the indexer is applied
                // straight to the returned row.
                body = Regex.Replace(body, @"#c_name", Common.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_add1", Common.SystemSetups.FindBySystemKeyName("COMPANY_ADDRESS_L1")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_add2", Common.SystemSetups.FindBySystemKeyName("COMPANY_ADDRESS_L2")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_town", Common.SystemSetups.FindBySystemKeyName("COMPANY_TOWN")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_County", Common.SystemSetups.FindBySystemKeyName("COMPANY_COUNTY")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_Pcode", Common.SystemSetups.FindBySystemKeyName("COMPANY_POST_CODE")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_country", Common.SystemSetups.FindBySystemKeyName("COMPANY_COUNTRY")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_phone", Common.SystemSetups.FindBySystemKeyName("COMPANY_TELEPHONE")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_Fax", Common.SystemSetups.FindBySystemKeyName("COMPANY_FAX")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_email", Common.SystemSetups.FindBySystemKeyName("COMPANY_EMAIL")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_web", Common.SystemSetups.FindBySystemKeyName("COMPANY_WEB")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_accname", Common.SystemSetups.FindBySystemKeyName("BANK_ACCOUNT_NAME")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_accno", Common.SystemSetups.FindBySystemKeyName("BANK_ACCOUNT_NO")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_bankref", Common.SystemSetups.FindBySystemKeyName("BANK_REF_NO")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_scode", Common.SystemSetups.FindBySystemKeyName("BANK_SORT_CODE")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_bname", Common.SystemSetups.FindBySystemKeyName("BANK_NAME")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_bbranch", Common.SystemSetups.FindBySystemKeyName("BANK_BRANCH")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_badd1", Common.SystemSetups.FindBySystemKeyName("BANK_ADDRESS_L1")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_badd2", Common.SystemSetups.FindBySystemKeyName("BANK_ADDRESS_L2")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_btown", Common.SystemSetups.FindBySystemKeyName("BANK_TOWN")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_bcounty", Common.SystemSetups.FindBySystemKeyName("BANK_COUNTY")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_bpcode", Common.SystemSetups.FindBySystemKeyName("BANK_POST_CODE")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_bcountry", Common.SystemSetups.FindBySystemKeyName("BANK_COUNTRY")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                // #c_vatrate is replaced before #c_vat on purpose. #c_vat is a prefix of
                // #c_vatrate, so the reverse order would turn #c_vatrate into the VAT number
                // followed by the text rate.
                body = Regex.Replace(body, @"#c_vatrate", Common.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_vat", Common.SystemSetups.FindBySystemKeyName("VAT_NO")["SystemKeyValue"].ToString(), RegexOptions.IgnoreCase);
                // These codes come from the matched user row rather than from system settings. A
                // null column gives an empty string through DBNull.ToString, which removes the
                // code from the text.
                body = Regex.Replace(body, @"#c_utitle", mainData["Title"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_user", mainData["FName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_surname", mainData["Surname"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_Job", mainData["JobTitle"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_uphone1", mainData["HomePhone"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_uphone2", mainData["WorkPhone"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_umobile", mainData["MobilePhone"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#c_uemail", mainData["Email"].ToString(), RegexOptions.IgnoreCase);
            }

            return body;

        }

        /// <summary>
        /// ReplaceAllValuesProperty
        /// </summary>
        public static string ReplaceAllValuesProperty(string refNo, string BodyAndOthers, string letterID, string OtherId)
        {
            // Collects the pending letter's LetterID and RecipientAdd in the loop below. Both stay
            // empty when no pending letter matches. An empty LetterID then selects create-letter
            // rows whose ID is an empty literal.
            string letterRefno="";
            string propertyRefNo = "";
            string body = BodyAndOthers;
            VELVATO.DBTableAdapters.tblPropertiesTableAdapter dtPropertiesDB = new VELVATO.DBTableAdapters.tblPropertiesTableAdapter();
            VELVATO.DB.tblPropertiesDataTable dtProperties = new DB.tblPropertiesDataTable();
            // This Fill overload takes refNo as a query argument. The in-memory Select below then
            // keeps only the rows whose RefNo equals it exactly.
            dtPropertiesDB.Fill(dtProperties,refNo);

            DataRow[] foundRows = dtProperties.Select("RefNo='" + EscapeFilter(refNo) + "'");

            // Every replacement, and the owner, letter and role lookups, sit inside this loop. An
            // unknown property reference returns the body with none of these codes touched.
            foreach (DataRow mainData in foundRows)
            {
                // Today's date in the current culture's long month form: a two-digit day, the full
                // month name and a four-digit year. The same code is also replaced by the role,
                // holiday and owner merges, and whichever of them runs first in a chain sets it.
                body = Regex.Replace(body, @"#e_date", DateTime.Now.ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_ref", mainData["RefNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_title", mainData["PropName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_local", mainData["Locality"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_no", mainData["PropName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_add1", mainData["AddressL1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_add2", mainData["AddressL2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_town", mainData["Town"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_county", mainData["County"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_pcode", mainData["Postcode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_country", mainData["Country"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_nt1", mainData["Note2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_nt2", mainData["Note3"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_direct", mainData["Directions"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_comm", mainData["CommisionRate"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_Change", mainData["ChangeOverDay"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_broref", mainData["BrocRef"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_bropag", mainData["BrocPageNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_addesc", mainData["AdDescription"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_markdesc1", mainData["MktDescription1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_altmarkdesc", mainData["MktDescription2"].ToString(), RegexOptions.IgnoreCase);

                // Each management date is converted on its own. A null column makes
                // Convert.ToDateTime throw an InvalidCastException, and an unparseable value
                // throws a FormatException. Either way only that one code falls back, and the
                // other seven dates are still attempted.
                try
                {
                    // This format differs from the long form used elsewhere. It gives a two-digit
                    // day, the abbreviated month name and a four-digit year, separated by hyphens.
                    body = Regex.Replace(body, @"#p_date1", Convert.ToDateTime(mainData["ManagementDate1"]).ToString("dd-MMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch (Exception) 
                {
                    // On failure, the code is replaced by the four-letter word null rather than
                    // removed. A letter shows that word where the date would be.
                    body = Regex.Replace(body, @"#p_date1", "null", RegexOptions.IgnoreCase);
                }

                try
                {
                    body = Regex.Replace(body, @"#p_date2", Convert.ToDateTime(mainData["ManagementDate2"]).ToString("dd-MMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch (Exception)
                {
                    body = Regex.Replace(body, @"#p_date2", "null", RegexOptions.IgnoreCase);
                }
                
                try
                {
                    body = Regex.Replace(body, @"#p_date3", Convert.ToDateTime(mainData["ManagementDate3"]).ToString("dd-MMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch (Exception)
                {
                    body = Regex.Replace(body, @"#p_date3", "null", RegexOptions.IgnoreCase);
                }
                
                try
                {
                    body = Regex.Replace(body, @"#p_date4", Convert.ToDateTime(mainData["ManagementDate4"]).ToString("dd-MMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch (Exception)
                {
                    body = Regex.Replace(body, @"#p_date4", "null", RegexOptions.IgnoreCase);
                }
                try
                {
                    body = Regex.Replace(body, @"#p_date5", Convert.ToDateTime(mainData["ManagementDate5"]).ToString("dd-MMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch (Exception)
                {
                    body = Regex.Replace(body, @"#p_date5", "null", RegexOptions.IgnoreCase);
                }

                try
                {
                    body = Regex.Replace(body, @"#p_date6", Convert.ToDateTime(mainData["ManagementDate6"]).ToString("dd-MMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch (Exception)
                {
                    body = Regex.Replace(body, @"#p_date6", "null", RegexOptions.IgnoreCase);
                }

                try
                {
                    body = Regex.Replace(body, @"#p_date7", Convert.ToDateTime(mainData["ManagementDate7"]).ToString("dd-MMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch (Exception)
                {
                    body = Regex.Replace(body, @"#p_date7", "null", RegexOptions.IgnoreCase);
                }

                try
                {
                    body = Regex.Replace(body, @"#p_date8", Convert.ToDateTime(mainData["ManagementDate8"]).ToString("dd-MMM-yyyy"), RegexOptions.IgnoreCase);
                }
                catch (Exception)
                {
                    body = Regex.Replace(body, @"#p_date8", "null", RegexOptions.IgnoreCase);
                }



                body = Regex.Replace(body, @"#p_utility1", mainData["UtilityProvider1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_utility2", mainData["UtilityProvider2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_utility3", mainData["UtilityProvider3"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_utility4", mainData["UtilityProvider4"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_utility5", mainData["UtilityProvider5"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_phone", mainData["Phone"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_web", mainData["WebAddress"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_propweb01", mainData["Web1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_propweb02", mainData["Web2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_propweb03", mainData["Web3"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_propweb04", mainData["Web4"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_propweb05", mainData["Web5"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_propweb06", mainData["Web6"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_propweb07", mainData["Web7"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_propweb08", mainData["Web8"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_propweb09", mainData["Web9"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_propweb10", mainData["Web10"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_addbookingnotes", mainData["AdditionalBookingNotes"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_shortdesc", mainData["ShortDescription"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_mainpropdesc", mainData["MainPropertyDescription"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#p_bathrooms", mainData["Bathrooms"].ToString(), RegexOptions.IgnoreCase);

                VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter dtAvaDB = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
                VELVATO.DB.tblAvailabilitiesDataTable dtAva = new DB.tblAvailabilitiesDataTable();
                // Availability rows are filled inside the property loop, so they are reloaded for
                // each matching property row.
                dtAvaDB.Fill(dtAva);

                // The closing quote ends the first literal, so the filter parses even with no
                // space before And. With an empty OtherId, as in the booking path, only
                // availability rows whose RefNo is an empty string match.
                DataRow[] filterRows = dtAva.Select("PropertyRefNo='" + EscapeFilter(refNo) + "'And RefNo='" + EscapeFilter(OtherId) + "'");

                // Only the first matching row can fill the three availability codes. Once they are
                // replaced, later rows find nothing to change.
                foreach (DataRow mainFilterRows in filterRows)
                {
                    string ufrom = mainFilterRows["UnAvailableFrom"].ToString();
                    string uto = mainFilterRows["UnAvailableTo"].ToString();

                    
                    // A null column converts to an empty string through DBNull.ToString. That
                    // empty string is what selects the blanking branch instead of a date
                    // conversion that would throw.
                    if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableFrom"].ToString()))
                    {
                        body = Regex.Replace(body, @"#b_unavailablefromdate", Convert.ToDateTime(mainFilterRows["UnAvailableFrom"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        body = Regex.Replace(body, @"#b_unavailablefromdate", "", RegexOptions.IgnoreCase);
                    }

                    if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableTo"].ToString()))
                    {
                        body = Regex.Replace(body, @"#b_unavailabletodate", Convert.ToDateTime(mainFilterRows["UnAvailableTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        body = Regex.Replace(body, @"#b_unavailabletodate", "", RegexOptions.IgnoreCase);
                    }



                    // TotalNights is written as its raw text with no number formatting. A null
                    // column removes the code.
                    body = Regex.Replace(body, @"#b_unavailablenights", mainFilterRows["TotalNights"].ToString(), RegexOptions.IgnoreCase);
                }


                // GetOwnerRefNo maps the property reference to its owner reference, and ToString
                // turns that scalar into the owner key. The owner merge gets an empty OtherId, so
                // its availability step matches only rows with an empty RefNo.
                body = ReplaceAllValuesOwner(new VELVATO.DBProcTableAdapters.QueriesTableAdapter().GetOwnerRefNo(refNo).ToString(), body, "");


                VELVATO.DBTableAdapters.tblPendingLettersTableAdapter dtPendingLetters = new VELVATO.DBTableAdapters.tblPendingLettersTableAdapter();
                VELVATO.DB.tblPendingLettersDataTable dtPendingLettersDB = new DB.tblPendingLettersDataTable();
                // The pending letters table is read to turn letterID into the template's LetterID
                // and its RecipientAdd value.
                dtPendingLetters.Fill(dtPendingLettersDB);

                DataRow[] rowsPendingLetterID = dtPendingLettersDB.Select("PendingLetterID='" + EscapeFilter(letterID) + "'");
                // If several pending rows matched, the assignments would leave the last row's
                // values.
                foreach (DataRow mainData1 in rowsPendingLetterID)
                {
                    letterRefno = mainData1["LetterID"].ToString();
                    propertyRefNo = mainData1["RecipientAdd"].ToString();
                }

                VELVATO.DBTableAdapters.tblCreateLetterTableAdapter dtCreateLetter = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
                VELVATO.DB.tblCreateLetterDataTable dtCreateLetterDB = new DB.tblCreateLetterDataTable();
                dtCreateLetter.Fill(dtCreateLetterDB);

                // LetterID from the pending letter is looked up as CreateLetterID to find which
                // kind of recipient the template was written for.
                DataRow[] rowsCreateLetter = dtCreateLetterDB.Select("CreateLetterID='" + EscapeFilter(letterRefno) + "'");
                foreach (DataRow mainData2 in rowsCreateLetter)
                {
                    string letterRecipient = mainData2["RecipientAdd"].ToString();

                    // letterRecipient is compared with exact, case-sensitive strings. A value that
                    // matches none of the three leaves the role codes in place. RecipientAdd from
                    // the pending letter, held in propertyRefNo, is passed as the role's RefNo.
                    // OtherId narrows that role's availability rows.
                    if (letterRecipient == "Maintenance Cleaner")
                    {
                        // Each role merge runs in its own try. If one throws, for example on a
                        // missing company setting or an unparseable date, body keeps its value
                        // from before that call and the property merge still returns normally.
                        try
                        {
                            body = ReplaceAllValuesMainCleaner(propertyRefNo, body, OtherId);
                        }
                        catch (Exception)
                        { }
                    }

                    if (letterRecipient == "Maintenance Provider")
                    {
                        try
                        {
                            body = ReplaceAllValuesMain(propertyRefNo, body, OtherId);
                        }
                        catch (Exception)
                        { }
                    }

                    if (letterRecipient == "CareTaker")
                    {
                        try
                        {
                            body = ReplaceAllValuesCareTaker(propertyRefNo, body, OtherId);
                        }
                        catch (Exception)
                        { }
                    }

                }
            }

            return body;

        }

        /// <summary>
        /// ReplaceAllValuesMain
        /// </summary>
        public static string ReplaceAllValuesMain(string refNo, string BodyAndOthers, string OtherId)
        {
            // Replaces the #m_ codes from one maintenance provider row. It then fills availability
            // codes for that provider and finally applies the company and user codes.
            string body = BodyAndOthers;
            VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter dtMaintenanceDB = new VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter();
            VELVATO.DB.tblMaintenanceProvidersDataTable dtMaintenance = new DB.tblMaintenanceProvidersDataTable();
            dtMaintenanceDB.Fill(dtMaintenance);

            // The refNo comes from a pending letter's RecipientAdd or from a booking's PropMain
            // column. It must equal the provider's RefNo exactly once the quotes are escaped.
            DataRow[] foundRows = dtMaintenance.Select("RefNo='" + EscapeFilter(refNo) + "'");

            foreach (DataRow mainData in foundRows)
            {
                // When this merge is reached from a property or booking merge, #e_date has usually
                // been replaced already. This line then finds nothing to change.
                body = Regex.Replace(body, @"#e_date", DateTime.Now.ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_ref", mainData["RefNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_coname", mainData["CompanyName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_Contact", mainData["ContactName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_add1", mainData["CompanyAddressL1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_add2", mainData["CompanyAddressL2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_town", mainData["Town"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_county", mainData["County"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_pcode", mainData["Postcode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_country", mainData["Country"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_notes", mainData["Notes"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_mob", mainData["MobileNumber1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_tel1", mainData["ContactNumber1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_tel2", mainData["ContactNumber2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_email1", mainData["Email1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_email2", mainData["Email2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_email3", mainData["Email3"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_accname", mainData["AccountName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_accno", mainData["AccountNumber"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_bankref", mainData["BankReferenceNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_scode", mainData["SortCode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_bname", mainData["BankName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_bbranch", mainData["BankBranch"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_badd1", mainData["BankAddressL1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_badd2", mainData["BankAddressL2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_btown", mainData["BankTown"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_bcounty", mainData["BankCounty"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_bpcode", mainData["BankPostCode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#m_bcountry", mainData["BankCountry"].ToString(), RegexOptions.IgnoreCase);


                VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter dtAvaDB = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
                VELVATO.DB.tblAvailabilitiesDataTable dtAva = new DB.tblAvailabilitiesDataTable();
                dtAvaDB.Fill(dtAva);

                // Availability rows are matched on MaintenRefNo together with the availability
                // RefNo passed in as OtherId. The booking path passes an empty OtherId, which
                // limits the match to rows with an empty RefNo.
                DataRow[] filterRows = dtAva.Select("MaintenRefNo='" + EscapeFilter(refNo) + "'And RefNo='" + EscapeFilter(OtherId) + "'");

                foreach (DataRow mainFilterRows in filterRows)
                {
                    string ufrom = mainFilterRows["UnAvailableFrom"].ToString();
                    string uto = mainFilterRows["UnAvailableTo"].ToString();

                
                    if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableFrom"].ToString()))
                    {
                        // This conversion parses the string copy of the column using the current
                        // culture rather than converting the stored value directly. It can
                        // therefore throw if the text does not round-trip.
                        body = Regex.Replace(body, @"#b_unavailablefromdate", Convert.ToDateTime(ufrom).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        body = Regex.Replace(body, @"#b_unavailablefromdate", "", RegexOptions.IgnoreCase);
                    }

                    if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableTo"].ToString()))
                    {
                        body = Regex.Replace(body, @"#b_unavailabletodate", Convert.ToDateTime(mainFilterRows["UnAvailableTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        body = Regex.Replace(body, @"#b_unavailabletodate", "", RegexOptions.IgnoreCase);
                    }

                    body = Regex.Replace(body, @"#b_unavailablenights", mainFilterRows["TotalNights"].ToString(), RegexOptions.IgnoreCase);
                }

                // Company and user codes are applied last, once per matching provider row. Later
                // calls to the company merge in the same chain find the #c_ codes already gone.
                body = ReplaceAllValuesCompany(Common.UserID, body);
            }

            return body;

        }

        /// <summary>
        /// ReplaceAllValuesBooking
        /// </summary>
        public static string ReplaceAllValuesBooking(string bookingrefNo, string BodyAndOthers, string letterID)
        {
            // propertyRefNo, owner and createLetterID are filled inside the booking loop. owner
            // ends up holding the pending letter's RecipientAdd, not an owner reference from the
            // booking.
            string propertyRefNo = "";
            string owner = "";
            string createLetterID = "";
            string body = BodyAndOthers;
            VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter dtBookingDB1 = new VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter();
            VELVATO.DBProc.SearchBookingForEmailDataTable dtBooking1 = new DBProc.SearchBookingForEmailDataTable();
            // The stored search takes the booking reference and six further arguments, all passed
            // as null here. Select below then keeps only rows whose RefNo equals the booking
            // reference.
            dtBookingDB1.Fill(dtBooking1, bookingrefNo, null, null, null, null, null, null);

            DataRow[] foundRows1 = dtBooking1.Select("RefNo='" + EscapeFilter(bookingrefNo) + "'");

            foreach (DataRow mainData1 in foundRows1)
            {
                // A count read as the text 0 is blanked, so its code further down is removed
                // instead of printing a zero. Any other text is kept, including the empty string
                // from a null column.
                string partyTotal = mainData1["TotalInParty"].ToString();
                if (partyTotal == "0")
                {
                    partyTotal = "";

                }
                string Adult = mainData1["Adults"].ToString();
                if (Adult == "0")
                {
                    Adult = "";
                }
                string childern = mainData1["Childrens"].ToString();
                if (childern == "0")
                {
                    childern = "";
                }
                string infents = mainData1["Infants"].ToString();
                if (infents == "0")
                {
                    infents = "";
                }
                string ptes = mainData1["Pets"].ToString();
                if (ptes == "0")
                {
                    ptes = "";
                }

                // Booking codes are replaced before the holiday and property merges run. Codes
                // shared with those merges, such as the availability ones, are settled in the
                // order the calls appear below.
                body = Regex.Replace(body, @"#b_id", mainData1["RefNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#b_status", mainData1["BookingStatus"].ToString(), RegexOptions.IgnoreCase);

                body = Regex.Replace(body, @"#b_nights", mainData1["TotalNight"].ToString(), RegexOptions.IgnoreCase);
           
                // Empty text means a null column. The date is then removed instead of being passed
                // to Convert.ToDateTime, which would throw on DBNull.
                if (!String.IsNullOrEmpty(mainData1["BookingFrom"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_fromdate", Convert.ToDateTime(mainData1["BookingFrom"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_fromdate", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(mainData1["BookingTo"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_todate", Convert.ToDateTime(mainData1["BookingTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_todate", "", RegexOptions.IgnoreCase);
                }
                body = Regex.Replace(body, @"#b_extra", mainData1["Extra"].ToString(), RegexOptions.IgnoreCase);

                body = Regex.Replace(body, @"#b_paymentmethod", mainData1["PaymentMethod"].ToString(), RegexOptions.IgnoreCase);
                // Money values are printed with two decimals and no grouping. For example, 1250.5
                // becomes 1250.50, using the current culture's decimal separator. A null column
                // removes the code.
                if (!String.IsNullOrEmpty(mainData1["ExtraAmount"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_eamount", Convert.ToDecimal(mainData1["ExtraAmount"]).ToString("0.00"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_eamount", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(mainData1["HolidayCost"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_holidaycost", Convert.ToDecimal(mainData1["HolidayCost"]).ToString("0.00"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_holidaycost", "", RegexOptions.IgnoreCase);
                }

                body = Regex.Replace(body, @"#b_discountcode", mainData1["DiscountCode"].ToString(), RegexOptions.IgnoreCase);

                if (!String.IsNullOrEmpty(mainData1["Depositof"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_depositof", Convert.ToDecimal(mainData1["Depositof"]).ToString("0.00"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_depositof", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(mainData1["Balanceof"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_balanceof", Convert.ToDecimal(mainData1["Balanceof"]).ToString("0.00"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_balanceof", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(mainData1["DepositofDueDate"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_depositduedate", Convert.ToDateTime(mainData1["DepositofDueDate"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_depositduedate", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(mainData1["BalanceofDueDate"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_balanceduedate", Convert.ToDateTime(mainData1["BalanceofDueDate"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_balanceduedate", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(mainData1["TotalAmountDue"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_totaldue", Convert.ToDecimal(mainData1["TotalAmountDue"]).ToString("0.00"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_totaldue", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(mainData1["BalanceOutstanding"].ToString()))
                {
                    // #b_balance is a prefix of #b_balanceof and #b_balanceduedate. It must stay
                    // after both, or it would overwrite their first part with the outstanding
                    // balance.
                    body = Regex.Replace(body, @"#b_balance", Convert.ToDecimal(mainData1["BalanceOutstanding"]).ToString("0.00"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_balance", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(partyTotal))
                {
                    // The decimal conversion prints the stored number with default formatting, so
                    // an integer party size of 4 prints 4. A blanked zero or a null column removes
                    // the code instead.
                    body = Regex.Replace(body, @"#b_partytotal", Convert.ToDecimal(mainData1["TotalInParty"]).ToString(), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_partytotal", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(Adult))
                {
                    body = Regex.Replace(body, @"#b_adults", Convert.ToDecimal(mainData1["Adults"]).ToString(), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_adults", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(childern))
                {
                    body = Regex.Replace(body, @"#b_children", Convert.ToDecimal(mainData1["Childrens"]).ToString(), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_children", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(infents))
                {
                    body = Regex.Replace(body, @"#b_infants", Convert.ToDecimal(mainData1["Infants"]).ToString(), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_infants", "", RegexOptions.IgnoreCase);
                }

                body = Regex.Replace(body, @"#b_bookingnote", mainData1["BookingNote"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#b_Guestnote", mainData1["GuestNotes"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#b_Ownernote", mainData1["OwnerNotes"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#b_Maintenancenote", mainData1["MaintenanceNotes"].ToString(), RegexOptions.IgnoreCase);

                // The refund date uses the same long date form. A null column removes the code.
                if (!String.IsNullOrEmpty(mainData1["RefundedDate"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_depredate", Convert.ToDateTime(mainData1["RefundedDate"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_depredate", "", RegexOptions.IgnoreCase);
                }
                body = Regex.Replace(body, @"#b_deprenotes", mainData1["RefundedNotes"].ToString(), RegexOptions.IgnoreCase);

                if (!String.IsNullOrEmpty(mainData1["Surcharge"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_surchargeamount", Convert.ToDecimal(mainData1["Surcharge"]).ToString("0.00"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_surchargeamount", "", RegexOptions.IgnoreCase);
                }

                // These two values drive the holiday merge and the property merge that follow.
                string holidayRefno = mainData1["HolidayMakerRefNo"].ToString();
                propertyRefNo = mainData1["PropertyRefNo"].ToString();


                // The holiday merge also ends with the company and user codes. The later role
                // merges therefore find the #c_ codes already filled.
                body = ReplaceAllValuesHoliday(holidayRefno, body);


                // The property merge gets the same letterID, so it first runs its own
                // pending-letter lookup and role merges keyed by RecipientAdd. Because each code
                // vanishes once filled, those values take precedence over the same role merges
                // below.
                body = ReplaceAllValuesProperty(propertyRefNo, body, letterID,"");


                VELVATO.DBTableAdapters.tblPendingLettersTableAdapter dtPendingLetters = new VELVATO.DBTableAdapters.tblPendingLettersTableAdapter();
                VELVATO.DB.tblPendingLettersDataTable dtPendingLettersDB = new DB.tblPendingLettersDataTable();
                dtPendingLetters.Fill(dtPendingLettersDB);

                DataRow[] rowsPendingLetterID = dtPendingLettersDB.Select("PendingLetterID='" + EscapeFilter(letterID) + "'");
                // As in the property merge, the last matching pending letter sets the
                // create-letter ID and the recipient value.
                foreach (DataRow mainData in rowsPendingLetterID)
                {
                    createLetterID = mainData["LetterID"].ToString();
                    owner = mainData["RecipientAdd"].ToString();
                }

                VELVATO.DBTableAdapters.tblCreateLetterTableAdapter dtCreateLetter = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
                VELVATO.DB.tblCreateLetterDataTable dtCreateLetterDB = new DB.tblCreateLetterDataTable();
                dtCreateLetter.Fill(dtCreateLetterDB);

                DataRow[] rowsCreateLetter = dtCreateLetterDB.Select("CreateLetterID='" + EscapeFilter(createLetterID) + "'");
                foreach (DataRow mainData2 in rowsCreateLetter)
                {
                    string letterRecipient = mainData2["RecipientAdd"].ToString();

                    // Recipient names are compared exactly. Holidaymaker and the three role names
                    // each trigger their own merges.
                    if (letterRecipient == "Holidaymaker")
                    {
                        try
                        {
                            // For a holidaymaker letter, the roles are the property's cleaner,
                            // maintenance provider and caretaker references from the booking row.
                            // Each is merged with an empty OtherId inside its own try, so one
                            // failing merge does not stop the next.
                            body = ReplaceAllValuesMainCleaner(mainData1["PropClean"].ToString(), body, "");
                        }
                        catch (Exception)
                        { }

                        try
                        {
                            body = ReplaceAllValuesMain(mainData1["PropMain"].ToString(), body, "");
                        }
                        catch (Exception)
                        { }

                        try
                        {
                            body = ReplaceAllValuesCareTaker(mainData1["PropCareTaker"].ToString(), body, "");
                        }
                        catch (Exception)
                        { }
                    }

                    // For a role recipient, the pending letter's RecipientAdd, held in owner, is
                    // used as that role's RefNo. These are separate if statements, but one
                    // recipient string can match only one of them.
                    if (letterRecipient == "Maintenance Cleaner")
                    {
                        try
                        {
                            body = ReplaceAllValuesMainCleaner(owner, body, "");
                        }
                        catch (Exception)
                        { }
                    }

                    if (letterRecipient == "Maintenance Provider")
                    {
                        try
                        {
                            body = ReplaceAllValuesMain(owner, body, "");
                        }
                        catch (Exception)
                        { }
                    }

                    if (letterRecipient == "CareTaker")
                    {
                        try
                        {
                            body = ReplaceAllValuesCareTaker(owner, body, "");
                        }
                        catch (Exception)
                        { }
                    }

                    VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter dtAvaDB = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
                    VELVATO.DB.tblAvailabilitiesDataTable dtAva = new DB.tblAvailabilitiesDataTable();
                    // The availability table is filled for each create-letter row before the
                    // recipient is tested. Only the Owner branch and the three role branches below
                    // read it.
                    dtAvaDB.Fill(dtAva);

                    if (letterRecipient == "Owner")
                    {
                        // Rows are matched on the booking's property and on OwnerRefNo equal to
                        // the pending letter's RecipientAdd. The three role branches after this
                        // one use the same filter and make the same replacements.
                        DataRow[] DTAvaRows = dtAva.Select("PropertyRefNo='" + EscapeFilter(propertyRefNo) + "'And OwnerRefNo='" + EscapeFilter(owner) + "'");

                        foreach (DataRow mainFilterRows in DTAvaRows)
                        {
                            string ufrom = mainFilterRows["UnAvailableFrom"].ToString();
                            string uto = mainFilterRows["UnAvailableTo"].ToString();

                            if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableFrom"].ToString()))
                            {
                                body = Regex.Replace(body, @"#b_unavailablefromdate", Convert.ToDateTime(mainFilterRows["UnAvailableFrom"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                            }
                            else
                            {
                                body = Regex.Replace(body, @"#b_unavailablefromdate", "", RegexOptions.IgnoreCase);
                            }

                            if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableTo"].ToString()))
                            {
                                body = Regex.Replace(body, @"#b_unavailabletodate", Convert.ToDateTime(mainFilterRows["UnAvailableTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                            }
                            else
                            {
                                body = Regex.Replace(body, @"#b_unavailabletodate", "", RegexOptions.IgnoreCase);
                            }

                            body = Regex.Replace(body, @"#b_unavailablenights", mainFilterRows["TotalNights"].ToString(), RegexOptions.IgnoreCase);
                        }
                    }

                    else if (letterRecipient == "Maintenance Cleaner")
                    {
                        DataRow[] DTAvaRows = dtAva.Select("PropertyRefNo='" + EscapeFilter(propertyRefNo) + "'And OwnerRefNo='" + EscapeFilter(owner) + "'");

                        foreach (DataRow mainFilterRows in DTAvaRows)
                        {
                            string ufrom = mainFilterRows["UnAvailableFrom"].ToString();
                            string uto = mainFilterRows["UnAvailableTo"].ToString();

                            if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableFrom"].ToString()))
                            {
                                body = Regex.Replace(body, @"#b_unavailablefromdate", Convert.ToDateTime(mainFilterRows["UnAvailableFrom"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                            }
                            else
                            {
                                body = Regex.Replace(body, @"#b_unavailablefromdate", "", RegexOptions.IgnoreCase);
                            }

                            if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableTo"].ToString()))
                            {
                                body = Regex.Replace(body, @"#b_unavailabletodate", Convert.ToDateTime(mainFilterRows["UnAvailableTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                            }
                            else
                            {
                                body = Regex.Replace(body, @"#b_unavailabletodate", "", RegexOptions.IgnoreCase);
                            }

                            body = Regex.Replace(body, @"#b_unavailablenights", mainFilterRows["TotalNights"].ToString(), RegexOptions.IgnoreCase);
                        }
                    }

                    else if (letterRecipient == "Maintenance Provider")
                    {
                        DataRow[] DTAvaRows = dtAva.Select("PropertyRefNo='" + EscapeFilter(propertyRefNo) + "'And OwnerRefNo='" + EscapeFilter(owner) + "'");

                        foreach (DataRow mainFilterRows in DTAvaRows)
                        {
                            string ufrom = mainFilterRows["UnAvailableFrom"].ToString();
                            string uto = mainFilterRows["UnAvailableTo"].ToString();

                            if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableFrom"].ToString()))
                            {
                                body = Regex.Replace(body, @"#b_unavailablefromdate", Convert.ToDateTime(mainFilterRows["UnAvailableFrom"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                            }
                            else
                            {
                                body = Regex.Replace(body, @"#b_unavailablefromdate", "", RegexOptions.IgnoreCase);
                            }

                            if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableTo"].ToString()))
                            {
                                body = Regex.Replace(body, @"#b_unavailabletodate", Convert.ToDateTime(mainFilterRows["UnAvailableTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                            }
                            else
                            {
                                body = Regex.Replace(body, @"#b_unavailabletodate", "", RegexOptions.IgnoreCase);
                            }

                            body = Regex.Replace(body, @"#b_unavailablenights", mainFilterRows["TotalNights"].ToString(), RegexOptions.IgnoreCase);
                        }

                    }

                    else if (letterRecipient == "CareTaker")
                    {
                        DataRow[] DTAvaRows = dtAva.Select("PropertyRefNo='" + EscapeFilter(propertyRefNo) + "'And OwnerRefNo='" + EscapeFilter(owner) + "'");

                        foreach (DataRow mainFilterRows in DTAvaRows)
                        {
                            string ufrom = mainFilterRows["UnAvailableFrom"].ToString();
                            string uto = mainFilterRows["UnAvailableTo"].ToString();

                            if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableFrom"].ToString()))
                            {
                                body = Regex.Replace(body, @"#b_unavailablefromdate", Convert.ToDateTime(mainFilterRows["UnAvailableFrom"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                            }
                            else
                            {
                                body = Regex.Replace(body, @"#b_unavailablefromdate", "", RegexOptions.IgnoreCase);
                            }

                            if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableTo"].ToString()))
                            {
                                body = Regex.Replace(body, @"#b_unavailabletodate", Convert.ToDateTime(mainFilterRows["UnAvailableTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                            }
                            else
                            {
                                body = Regex.Replace(body, @"#b_unavailabletodate", "", RegexOptions.IgnoreCase);
                            }

                            body = Regex.Replace(body, @"#b_unavailablenights", mainFilterRows["TotalNights"].ToString(), RegexOptions.IgnoreCase);
                        }
                    }
                }

                // The pets count follows the same zero-or-null blanking rule as the other counts.
                // It is replaced after all the letter and role merges.
                if (!String.IsNullOrEmpty(ptes))
                {
                    body = Regex.Replace(body, @"#b_pets", Convert.ToDecimal(mainData1["Pets"]).ToString(), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_pets", "", RegexOptions.IgnoreCase);
                }

                // These note codes are replaced last and copied as raw text from the booking row.
                // A null column removes the code.
                body = Regex.Replace(body, @"#b_propcleannotes", mainData1["PropCleanNotes"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#b_propmainnotes", mainData1["PropMainNotes"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#b_propcaretakernotes", mainData1["PropCaretakerNotes"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#b_bookingenquirysource", mainData1["BookingSource"].ToString(), RegexOptions.IgnoreCase);

            }

            return body;

        }

        /// <summary>
        /// Expands two list codes into one line per booking detail row. All rows go into
        /// #b_allbookingitems, and only visible extras go into #b_bookingextras. Each line holds
        /// the description, unit price and quantity separated by two spaces. Codes not present in
        /// the template leave the body unchanged apart from this work.
        /// </summary>
        public static string ReplaceBookingDetailData(string bookingRefNo, string BodyAndOthers)
        {
            string body = BodyAndOthers;
            VELVATO.DBProcTableAdapters.GetBookingDetailsTableAdapter dtBookingDB = new VELVATO.DBProcTableAdapters.GetBookingDetailsTableAdapter();
            VELVATO.DBProc.GetBookingDetailsDataTable dtBooking = new DBProc.GetBookingDetailsDataTable();
            // The detail query is filled with the booking reference only. No RefNo filter follows,
            // so every row it returns is listed.
            dtBookingDB.Fill(dtBooking, bookingRefNo);

            int n = dtBooking.Select().Length;
            // rows has one slot more than the row count. Each detail row is stored at its index
            // plus one.
            string[][] rows = new string[n + 1][];
            rows[0] = new string[] { "Description", "Unit Price", "Quantity" };
            for (int i = 0; i < n; i++)
            {
                // Select with no filter returns every row, and each pass indexes that result again
                // at i. The cast gives access to the typed ItemDescription, SellPricePrice and
                // Quantity properties.
                DBProc.GetBookingDetailsRow dr = (DBProc.GetBookingDetailsRow)dtBooking.Select()[i];
                rows[i + 1] = new string[3];
                rows[i + 1][0] = dr.ItemDescription.ToString();
                rows[i + 1][1] = dr.SellPricePrice.ToString();
                rows[i + 1][2] = dr.Quantity.ToString();
                // Each row replaces the marker with its own line followed by the marker again, so
                // the list grows downward. With rows Towels, 5, 2 and Linen, 10, 1, a lone marker
                // becomes Towels  5  2, a newline, Linen  10  1, a newline, then the marker. If
                // the template has the marker twice, every occurrence receives the list.
                body = Regex.Replace(body, @"#b_allbookingitems", String.Join("  ", rows[i + 1]) + Environment.NewLine + "#b_allbookingitems", RegexOptions.IgnoreCase);

            }


            // Extras are rows whose LineType is Extra and whose HiddenExtra is not Y. Both Select
            // calls use the same filter, so the indexes line up.
            n = dtBooking.Select("LineType='Extra' AND HiddenExtra <> 'Y'").Length;
            rows = new string[n + 1][];
            rows[0] = new string[] { "Description", "Unit Price", "Quantity" };
            for (int i = 0; i < n; i++)
            {
                DBProc.GetBookingDetailsRow dr = (DBProc.GetBookingDetailsRow)dtBooking.Select("LineType='Extra' AND HiddenExtra <> 'Y'")[i];
                rows[i + 1] = new string[3];
                rows[i + 1][0] = dr.ItemDescription.ToString();
                rows[i + 1][1] = dr.SellPricePrice.ToString();
                rows[i + 1][2] = dr.Quantity.ToString();
                body = Regex.Replace(body, @"#b_bookingextras", String.Join("  ", rows[i + 1]) + Environment.NewLine + "#b_bookingextras", RegexOptions.IgnoreCase);
            }
            // Removing the surviving markers ends both lists. The final line separator is kept,
            // and a booking with no rows simply loses the markers.
            body = Regex.Replace(body, @"#b_allbookingitems", "", RegexOptions.IgnoreCase);
            body = Regex.Replace(body, @"#b_bookingextras", "", RegexOptions.IgnoreCase);
            return body;
        }

        /// <summary>
        /// ReplaceAllValuesMainCleaner
        /// </summary>
        public static string ReplaceAllValuesMainCleaner(string refNo, string BodyAndOthers, string OtherId)
        {
            // Replaces the #mc_ codes from the same maintenance provider table the #m_ merge
            // reads. Only the code prefix differs, so one provider row can fill either set
            // depending on which merge is called.
            string body = BodyAndOthers;
            VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter dtMaintenanceDB = new VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter();
            VELVATO.DB.tblMaintenanceProvidersDataTable dtMaintenance = new DB.tblMaintenanceProvidersDataTable();
            dtMaintenanceDB.Fill(dtMaintenance);

            DataRow[] foundRows = dtMaintenance.Select("RefNo='" + EscapeFilter(refNo) + "'");

            foreach (DataRow mainData in foundRows)
            {
                body = Regex.Replace(body, @"#e_date", DateTime.Now.ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_ref", mainData["RefNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_coname", mainData["CompanyName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_Contact", mainData["ContactName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_add1", mainData["CompanyAddressL1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_add2", mainData["CompanyAddressL2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_town", mainData["Town"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_county", mainData["County"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_pcode", mainData["Postcode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_country", mainData["Country"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_notes", mainData["Notes"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_mob", mainData["MobileNumber1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_tel1", mainData["ContactNumber1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_tel2", mainData["ContactNumber2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_email1", mainData["Email1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_email2", mainData["Email2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_email3", mainData["Email3"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_accname", mainData["AccountName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_accno", mainData["AccountNumber"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_bankref", mainData["BankReferenceNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_scode", mainData["SortCode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_bname", mainData["BankName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_bbranch", mainData["BankBranch"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_badd1", mainData["BankAddressL1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_badd2", mainData["BankAddressL2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_btown", mainData["BankTown"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_bcounty", mainData["BankCounty"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_bpcode", mainData["BankPostCode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#mc_bcountry", mainData["BankCountry"].ToString(), RegexOptions.IgnoreCase);


                VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter dtAvaDB = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
                VELVATO.DB.tblAvailabilitiesDataTable dtAva = new DB.tblAvailabilitiesDataTable();
                dtAvaDB.Fill(dtAva);

                // The availability filter matches the #m_ merge: MaintenRefNo and the availability
                // RefNo given as OtherId.
                DataRow[] filterRows = dtAva.Select("MaintenRefNo='" + EscapeFilter(refNo) + "'And RefNo='" + EscapeFilter(OtherId) + "'");

                foreach (DataRow mainFilterRows in filterRows)
                {
                    string ufrom = mainFilterRows["UnAvailableFrom"].ToString();
                    string uto = mainFilterRows["UnAvailableTo"].ToString();

                    if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableFrom"].ToString()))
                    {
                        body = Regex.Replace(body, @"#b_unavailablefromdate", Convert.ToDateTime(mainFilterRows["UnAvailableFrom"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        body = Regex.Replace(body, @"#b_unavailablefromdate", "", RegexOptions.IgnoreCase);
                    }

                    if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableTo"].ToString()))
                    {
                        body = Regex.Replace(body, @"#b_unavailabletodate", Convert.ToDateTime(mainFilterRows["UnAvailableTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        body = Regex.Replace(body, @"#b_unavailabletodate", "", RegexOptions.IgnoreCase);
                    }

                    body = Regex.Replace(body, @"#b_unavailablenights", mainFilterRows["TotalNights"].ToString(), RegexOptions.IgnoreCase);
                }

                // Company and user codes are applied once per matching provider row. A reference
                // that matches nothing leaves the #c_ codes for later merges.
                body = ReplaceAllValuesCompany(Common.UserID, body);
            }

            return body;
        }

        /// <summary>
        /// ReplaceAllValuesHoliday
        /// </summary>
        public static string ReplaceAllValuesHoliday(string refNo, string BodyAndOthers)
        {
            // Replaces the #h_ codes from one holidaymaker row and then applies the company and
            // user codes. It is called from the booking merge with the booking's
            // HolidayMakerRefNo.
            string body = BodyAndOthers;
            VELVATO.DBTableAdapters.tblHolidayMakersTableAdapter dtHolidayDB = new VELVATO.DBTableAdapters.tblHolidayMakersTableAdapter();
            VELVATO.DB.tblHolidayMakersDataTable dtHoliday = new DB.tblHolidayMakersDataTable();
            // The whole holidaymaker query result is loaded, and the row is found by exact RefNo
            // below.
            dtHolidayDB.Fill(dtHoliday);

            DataRow[] foundRows = dtHoliday.Select("RefNo='" + EscapeFilter(refNo) + "'");

            foreach (DataRow mainData in foundRows)
            {
                body = Regex.Replace(body, @"#e_date", DateTime.Now.ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_ref", mainData["RefNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_title", mainData["Title"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_firstname", mainData["FName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_surname", mainData["Surname"].ToString(), RegexOptions.IgnoreCase);
                // A Salutation equal to the literal marker text shown here uses the first name
                // alone. Any other value, including empty, gives Title, a space and Surname. Title
                // Mrs and Surname Smith give Mrs Smith, and an empty Title leaves a leading space.
                if (mainData["Salutation"].ToString() == "<FIRST NAME>")
                {
                    body = Regex.Replace(body, @"#h_sal", mainData["FName"].ToString(), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#h_sal", mainData["Title"].ToString() + " " + mainData["Surname"].ToString(), RegexOptions.IgnoreCase);
                }
                body = Regex.Replace(body, @"#h_addname", mainData["HouseName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_add1", mainData["AddressL1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_add2", mainData["AddressL2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_town", mainData["Town"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_county", mainData["County"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_pcode", mainData["Postcode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_country", mainData["Country"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_notes1", mainData["Notes"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_telday", mainData["DayTel"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_televe", mainData["EveTel"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_mobile", mainData["MobTel"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_email1", mainData["Email1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_email2", mainData["Email2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_email3", mainData["Email3"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_companyName", mainData["CompanyName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#h_enquirysource", mainData["EnquirySource"].ToString(), RegexOptions.IgnoreCase);

                // Because the booking merge calls this first, the holiday merge is the one that
                // fills the #c_ codes for booking letters.
                body = ReplaceAllValuesCompany(Common.UserID, body);

            }

            return body;

        }

        /// <summary>
        /// ReplaceAllValuesOwner
        /// </summary>
        public static string ReplaceAllValuesOwner(string refNo, string BodyAndOthers, string OtherId)
        {
            // Replaces the #o_ codes from one owner row and then fills availability codes for that
            // owner. Unlike the role merges, it does not apply company codes.
            string body = BodyAndOthers;
            VELVATO.DBTableAdapters.tblOwnersTableAdapter dtOwnerDB = new VELVATO.DBTableAdapters.tblOwnersTableAdapter();
            VELVATO.DB.tblOwnersDataTable dtOwner = new DB.tblOwnersDataTable();
            dtOwnerDB.Fill(dtOwner);

            DataRow[] foundRows = dtOwner.Select("RefNo='" + EscapeFilter(refNo) + "'");

            foreach (DataRow mainData in foundRows)
            {
                body = Regex.Replace(body, @"#e_date", DateTime.Now.ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_ref", mainData["RefNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_title", mainData["Title"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_firstname", mainData["FName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_surname", mainData["Surname"].ToString(), RegexOptions.IgnoreCase);
                // Same salutation rule as the holiday merge. The marker gives the first name;
                // otherwise it gives Title, a space and Surname.
                if (mainData["Salutation"].ToString() == "<FIRST NAME>")
                {
                    body = Regex.Replace(body, @"#o_sal", mainData["FName"].ToString(), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#o_sal", mainData["Title"].ToString() + " " + mainData["Surname"].ToString(), RegexOptions.IgnoreCase);
                }
                // This owner code takes the HouseName column.
                body = Regex.Replace(body, @"#o_propname", mainData["HouseName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_add1", mainData["AddressL1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_add2", mainData["AddressL2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_town", mainData["Town"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_county", mainData["County"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_pcode", mainData["Postcode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_country", mainData["Country"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_notes1", mainData["Notes1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_notes2", mainData["Notes2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_homephone", mainData["HomePhone"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_workphone", mainData["WorkPhone"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_mobile", mainData["MobTel"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_email1", mainData["Email1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_email2", mainData["Email2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_email3", mainData["Email3"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_accname", mainData["AccountName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_accno", mainData["AccountNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_bankref", mainData["BankReferenceNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_scode", mainData["SortCode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_bname", mainData["BankName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_bbranch", mainData["BankBranch"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_badd1", mainData["BankAddressL1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_badd2", mainData["BankAddressL2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_btown", mainData["BankTown"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_bcounty", mainData["BankCounty"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_bpcode", mainData["BankPostCode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_bcountry", mainData["BankCountry"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_oname", mainData["OverseasCorrespondenceName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_oadd1", mainData["OsCAddressL1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_oadd2", mainData["OsCAddressL2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_otown", mainData["OsCTown"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_ocounty", mainData["OsCCounty"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_opcode", mainData["OsCPostcode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_ocountry", mainData["OsCCountry"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_fico", mainData["FicoRef"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_main1", mainData["MaintenProvName1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_main2", mainData["MaintenProvName2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_main3", mainData["MaintenProvName3"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_main4", mainData["MaintenProvName4"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#o_main5", mainData["MaintenProvName5"].ToString(), RegexOptions.IgnoreCase);

                VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter dtAvaDB = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
                VELVATO.DB.tblAvailabilitiesDataTable dtAva = new DB.tblAvailabilitiesDataTable();
                dtAvaDB.Fill(dtAva);

                // Availability rows are matched on OwnerRefNo and on the availability RefNo passed
                // as OtherId. The property merge passes an empty OtherId, so from there only rows
                // with an empty RefNo qualify.
                DataRow[] filterRows = dtAva.Select("OwnerRefNo='" + EscapeFilter(refNo) + "'And RefNo='" + EscapeFilter(OtherId) + "'");

                foreach (DataRow mainFilterRows in filterRows)
                {
                    string ufrom = mainFilterRows["UnAvailableFrom"].ToString();
                    string uto = mainFilterRows["UnAvailableTo"].ToString();

                    if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableFrom"].ToString()))
                    {
                        body = Regex.Replace(body, @"#b_unavailablefromdate", Convert.ToDateTime(mainFilterRows["UnAvailableFrom"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        body = Regex.Replace(body, @"#b_unavailablefromdate", "", RegexOptions.IgnoreCase);
                    }

                    if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableTo"].ToString()))
                    {
                        body = Regex.Replace(body, @"#b_unavailabletodate", Convert.ToDateTime(mainFilterRows["UnAvailableTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        body = Regex.Replace(body, @"#b_unavailabletodate", "", RegexOptions.IgnoreCase);
                    }

                    body = Regex.Replace(body, @"#b_unavailablenights", mainFilterRows["TotalNights"].ToString(), RegexOptions.IgnoreCase);
                }
            }
            // The body is returned even when no owner row matched, with all the #o_ codes left in
            // place.
            return body;

        }

        /// <summary>
        /// ReplaceAllValuesCareTaker
        /// </summary>
        public static string ReplaceAllValuesCareTaker(string refNo, string BodyAndOthers, string OtherId)
        {
            // Replaces the #ca_ codes from the maintenance provider table, using contact fields
            // only and no bank codes. It then fills availability codes and applies the company and
            // user codes.
            string body = BodyAndOthers;
            VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter dtMaintenanceDB = new VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter();
            VELVATO.DB.tblMaintenanceProvidersDataTable dtMaintenance = new DB.tblMaintenanceProvidersDataTable();
            dtMaintenanceDB.Fill(dtMaintenance);

            DataRow[] foundRows = dtMaintenance.Select("RefNo='" + EscapeFilter(refNo) + "'");

            foreach (DataRow mainData in foundRows)
            {
                body = Regex.Replace(body, @"#e_date", DateTime.Now.ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_ref",  mainData["RefNo"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_coname",  mainData["CompanyName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_Contact",  mainData["ContactName"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_add1",  mainData["CompanyAddressL1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_add2",  mainData["CompanyAddressL2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_town",  mainData["Town"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_county",  mainData["County"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_pcode",  mainData["Postcode"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_country",  mainData["Country"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_notes",  mainData["Notes"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_mob",  mainData["MobileNumber1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_tel1",  mainData["ContactNumber1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_tel2",  mainData["ContactNumber2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_email1",  mainData["Email1"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_email2",  mainData["Email2"].ToString(), RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"#ca_email3",  mainData["Email3"].ToString(), RegexOptions.IgnoreCase);

                VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter dtAvaDB = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
                VELVATO.DB.tblAvailabilitiesDataTable dtAva = new DB.tblAvailabilitiesDataTable();
                dtAvaDB.Fill(dtAva);

                // The same MaintenRefNo and RefNo filter as the other provider merges, so a
                // caretaker's availability is found by its provider reference.
                DataRow[] filterRows = dtAva.Select("MaintenRefNo='" + EscapeFilter(refNo) + "'And RefNo='" + EscapeFilter(OtherId) + "'");

                foreach (DataRow mainFilterRows in filterRows)
                {
                    string ufrom = mainFilterRows["UnAvailableFrom"].ToString();
                    string uto = mainFilterRows["UnAvailableTo"].ToString();

                    if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableFrom"].ToString()))
                    {
                        body = Regex.Replace(body, @"#b_unavailablefromdate", Convert.ToDateTime(mainFilterRows["UnAvailableFrom"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        body = Regex.Replace(body, @"#b_unavailablefromdate", "", RegexOptions.IgnoreCase);
                    }

                    if (!String.IsNullOrEmpty(mainFilterRows["UnAvailableTo"].ToString()))
                    {
                        body = Regex.Replace(body, @"#b_unavailabletodate", Convert.ToDateTime(mainFilterRows["UnAvailableTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        body = Regex.Replace(body, @"#b_unavailabletodate", "", RegexOptions.IgnoreCase);
                    }

                    body = Regex.Replace(body, @"#b_unavailablenights", mainFilterRows["TotalNights"].ToString(), RegexOptions.IgnoreCase);
                }

                // The #c_ codes are applied once per matching row. A caretaker reference that
                // matches nothing leaves them for later merges.
                body = ReplaceAllValuesCompany(Common.UserID, body);
            }

            return body;

        }

        /// <summary>
        /// ReplaceAllValuesAvailability
        /// </summary>
        public static string ReplaceAllValuesAvailability(string refNo, string BodyAndOthers, string OtherId)
        {
            // Merges one availability record identified by refNo. It fills the three availability
            // codes, routes to the owner or role merge named by UnAvailableFor and OtherId, and
            // applies the company and user codes.
            string body = BodyAndOthers;
            VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter dtAvailabilRef = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
            VELVATO.DB.tblAvailabilitiesDataTable dtAvailabli = new DB.tblAvailabilitiesDataTable();
            dtAvailabilRef.Fill(dtAvailabli);

            // Here refNo is the availability record's own RefNo, not a property or provider
            // reference.
            DataRow[] foundRows = dtAvailabli.Select("RefNo='" + EscapeFilter(refNo) + "'");

            foreach (DataRow mainData in foundRows)
            {
                string ufrom = mainData["UnAvailableFrom"].ToString();
                string uto = mainData["UnAvailableTo"].ToString();
                string PropertyRefNo = mainData["PropertyRefNo"].ToString();
                // UnAvailableFor decides whether the record belongs to an owner or to a
                // maintenance role.
                string availabilFor = mainData["UnAvailableFor"].ToString();

                string name = "";

                if (!String.IsNullOrEmpty(mainData["UnAvailableFrom"].ToString()))
                {
                    // The from-date is parsed from its string form in the current culture. The
                    // to-date below converts the stored value directly.
                    body = Regex.Replace(body, @"#b_unavailablefromdate", Convert.ToDateTime(ufrom).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_unavailablefromdate", "", RegexOptions.IgnoreCase);
                }

                if (!String.IsNullOrEmpty(mainData["UnAvailableTo"].ToString()))
                {
                    body = Regex.Replace(body, @"#b_unavailabletodate", Convert.ToDateTime(mainData["UnAvailableTo"]).ToString("dd MMMM yyyy"), RegexOptions.IgnoreCase);
                }
                else
                {
                    body = Regex.Replace(body, @"#b_unavailabletodate", "", RegexOptions.IgnoreCase);
                }

                body = Regex.Replace(body, @"#b_unavailablenights", mainData["TotalNights"].ToString(), RegexOptions.IgnoreCase);

                // Any UnAvailableFor value starting with a capital O is routed to the owner merge
                // with OwnerRefNo. The test is case-sensitive, so a lower-case o falls through to
                // the role branch.
                if (availabilFor.StartsWith("O"))
                {
                    name = mainData["OwnerRefNo"].ToString();
                    // refNo is passed on as OtherId, so the owner merge's availability step
                    // selects this same record through its RefNo.
                    body = ReplaceAllValuesOwner(name, BodyAndOthers, refNo);
                }
                else
                {
                    name = mainData["MaintenRefNo"].ToString();
                    // For non-owner records, OtherId names the role, compared exactly. A value
                    // that matches none of the three names performs no role merge, and the company
                    // merge below still runs.
                    if (OtherId == "Maintenance Provider")
                    {
                        body = ReplaceAllValuesMain(name, BodyAndOthers, refNo);
                    }
                    else if (OtherId == "Maintenance Cleaner")
                    {
                        body = ReplaceAllValuesMainCleaner(name, BodyAndOthers, refNo);
                    }
                    else if (OtherId == "CareTaker")
                    {
                        body = ReplaceAllValuesCareTaker(name, BodyAndOthers, refNo);
                    }
                }

                // This runs for each matched availability record. A refNo that matches nothing
                // returns the body unchanged.
                body = ReplaceAllValuesCompany(Common.UserID, body);
            }

            return body;
        }
        /// <summary>
        /// Send SMS
        /// </summary>
        public static int SendSms(string provider, string message)
        {
            // Every lookup repeats FindByProviderName against the cached table. The provider name
            // must exist there; a missing name gives no row, and the indexer throws before any
            // branch runs or the cache is cleared.
            string username = AllProviders.FindByProviderName(provider)["UserName"].ToString();
            string password = AllProviders.FindByProviderName(provider)["Password"].ToString();
            string mobile = AllProviders.FindByProviderName(provider)["MobilePhone"].ToString();
            string fromAddress = AllProviders.FindByProviderName(provider)["FromAddress"].ToString();
            string domain = AllProviders.FindByProviderName(provider)["EmailDomain"].ToString();
            // Set only in the first provider branch and not read after sending.
            MailAddress to = null;
            

            //if provider is ICETRAK
            if (provider.ToUpper() == "ICETRAK")
            {
                // Both username and password must be non-empty for either provider. Otherwise the
                // method returns 0 without sending anything.
                if (!String.IsNullOrEmpty(username) && !String.IsNullOrEmpty(password))
                {
                    //try to send message
                    try
                    {
                        // The SMTP host is the provider's EmailDomain with mail. placed in front.
                        // A domain value of X gives the host mail.X, reached on port 25 without
                        // SSL.
                        string smtpServer = "mail." + domain;
                        int port = 25;
                        bool sslRequired = false;
                        NetworkCredential credentials = new NetworkCredential(username, password);

                        using (System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient(smtpServer, port))
                        {
                            smtpClient.UseDefaultCredentials = false;
                            smtpClient.Credentials = credentials;
                            smtpClient.EnableSsl = sslRequired;
                            // The timeout is in milliseconds: 600000 means ten minutes before a
                            // Send call gives up with an exception, which the catch turns into 0.
                            smtpClient.Timeout = 600000;

                            MailAddress from = new MailAddress(fromAddress);
                            to = new MailAddress("vdf@icetrak.com");
                            using (MailMessage email = new MailMessage(from, to))
                            {
                                // The whole message goes as a single plain-text alternate view,
                                // with no Subject set, from the provider's FromAddress to a fixed
                                // recipient.
                                AlternateView plainText = AlternateView.CreateAlternateViewFromString(message, null, @"text/plain");
                                email.AlternateViews.Add(plainText);
                                smtpClient.Send(email);
                            }
                        }
                        // The cache is cleared on success, on failure and on the
                        // missing-credentials path, so changed provider settings are picked up on
                        // the next send.
                        SmsProviders = null;
                        return 1;
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        SmsProviders = null;
                        return 0;
                    }
                }
                else
                {
                    SmsProviders = null;
                    return 0;
                }
            }

            //if provider is DYNMARK
            else if (provider.ToUpper() == "DYNMARK")
            {
                //Process Message
                if (!String.IsNullOrEmpty(username) && !String.IsNullOrEmpty(password))
                {

                    try
                    {
                        // The message is split on the literal <br/> separator, and empty pieces
                        // are dropped. Each remaining piece is sent as its own SMS.
                        string[] messageTextString = new string[1] { "<br/>" };


                        foreach (string item in message.Split(messageTextString, StringSplitOptions.RemoveEmptyEntries))
                        {
                            // Each entry must be a destination, a comma, and the text. Only the
                            // first comma splits them, so later commas stay in the text. An entry
                            // with no comma gives -1, Substring throws, and the catch returns 0
                            // after any earlier entries were already sent.
                            int pos = item.IndexOf(',');

                            string destination = item.Substring(0, pos);

                            string messageText = item.Substring(pos + 1);

                            string phoneNumber = "";
                            // Splitting on spaces and joining the parts removes every space from
                            // the destination number.
                            foreach (string mob in destination.Split(new char[] { ' ' }))
                            {
                                phoneNumber += mob;
                            }


                            // The leading digit is dropped and the next ten digits follow a 44
                            // prefix. For example, 01234 567890 becomes 01234567890, then
                            // 1234567890, then 441234567890. Fewer than eleven characters after
                            // removing spaces make Substring throw; characters beyond eleven are
                            // dropped.
                            string to2 = @"44" + phoneNumber.Substring(1, 10);

                            string sender = "";
                            foreach (string mob in mobile.Split(new char[] { ' ' }))
                            {
                                sender += mob;
                            }

                            // The sender is the provider's MobilePhone, given the same treatment:
                            // spaces removed, first digit dropped, ten digits kept and 44 placed
                            // in front.
                            string senderTo2 = @"44" + sender.Substring(1, 10);

                            VELVATO.Dynmark.MessagingServicesWS dynmarkWS = new Dynmark.MessagingServicesWS();

                            // A new web service proxy is created for each entry. The message id
                            // returned by SendMessage is passed at once to GetMessageReceipts with
                            // the same credentials.
                            int msgid = dynmarkWS.SendMessage(username, password, senderTo2, messageText, to2);

                            dynmarkWS.GetMessageReceipts(username, password, msgid);
                        }

                        // 1 is returned only after every entry has been sent without an exception.
                        SmsProviders = null;
                        return 1;
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        SmsProviders = null;
                        return 0;
                    }
                }
                else
                {
                    SmsProviders = null;
                    return 0;
                }
            }

            //if no provers selected
            SmsProviders = null;
            // A provider name matching neither branch, compared in upper case, clears the cache
            // and returns 0.
            return 0;

        }

        /// <summary>
        /// SaveSMS
        /// </summary>
        public static string SaveSMS(string to, string body, string size)
        {
            //Load Sme Report
            Microsoft.Reporting.WinForms.LocalReport report = null;
            // Report setup runs in its own try. If loading or setting parameters fails, report may
            // be null or lack its parameters, and the failure surfaces later at Render, where the
            // outer catch returns an empty string.
            try
            {
                report = new Microsoft.Reporting.WinForms.LocalReport();
                // The report definition is read from the Reports folder under the application's
                // base directory. It receives the recipient, body and size as its three
                // parameters.
                report.ReportPath = System.AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptSMS.rdlc";
                Microsoft.Reporting.WinForms.ReportParameter[] reportParameterCollection = new Microsoft.Reporting.WinForms.ReportParameter[]
				{
					new Microsoft.Reporting.WinForms.ReportParameter("To", to),
					new Microsoft.Reporting.WinForms.ReportParameter("Body", body),
					new Microsoft.Reporting.WinForms.ReportParameter("Size", size)
				};
                report.SetParameters(reportParameterCollection);
            }
            catch (Exception)
            {
            }
            // The stream is kept outside the try so the finally block can close it whether writing
            // succeeds or throws.
            System.IO.FileStream fstream = null;

            string sPath = Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            // The folder name is appended directly to the FILE_SERVER setting, so that setting
            // must end with a path separator. X:\Files\ gives X:\Files\SMS, while X:\Files would
            // give X:\FilesSMS.
            string mpath = sPath + "SMS";
            var dir = new System.IO.DirectoryInfo(mpath);
            // The folder is created on first use.
            if (!dir.Exists)
            {
                try
                {
                    dir.Create();
                }
                catch (Exception)
                {
                    // If the folder cannot be created, the method shows a message box naming the
                    // base folder and carries on. File.Create then throws, and the method returns
                    // an empty string.
                    System.Windows.Forms.MessageBox.Show("Unable to create folder at " + sPath, "Holiday Manager");
                }
            }
            
            //Generate Random File Name
            string guid = System.Guid.NewGuid().ToString();
            // A new GUID gives each PDF a unique file name, so repeated saves into the same folder
            // do not overwrite each other.
            string path = mpath + @"\" + guid + ".pdf";
            try
            {
                //Convert Sms Report to Pdf and then save
                Microsoft.Reporting.WinForms.Warning[] warnings;
                string[] streamids;
                string mimeType, encoding, filenameEx;
                byte[] bytes = null;

                // Rendering to PDF with no device info returns the whole document as a byte array.
                // The MIME type, encoding, extension, stream ids and warnings come back through
                // the out parameters.
                bytes = report.Render("PDF", null, out mimeType, out encoding, out filenameEx, out streamids, out warnings);

                // The file is created only when rendering produced bytes.
                if (bytes != null)
                {
                    fstream = System.IO.File.Create(path);
                    fstream.Write(bytes, 0, bytes.Length);
                }

            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                // The stream is closed in finally, so the file handle is released on success and
                // when Write throws.
                if (fstream != null)
                {
                    fstream.Close();
                }
            }

            // The path returned is relative to the FILE_SERVER folder and uses a backslash
            // separator. Callers can tell failure by the empty string returned from the catch.
            return "SMS" + @"\" + guid + ".pdf";
        }
    }



}
