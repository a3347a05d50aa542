/*
 * Builds merge-code dictionaries that map placeholder tokens such as "#c_name" or "#b_fromdate" to
 * display text for one company user, property, owner, holiday maker, booking, maintenance provider
 * or availability record. Each public method loads rows through a generated table adapter, picks
 * the first matching row, and passes every column through FormatData, which turns ints, dates and
 * decimals into fixed text formats and turns any conversion failure into an empty string plus a
 * log entry. Most lookups fill the whole table and then filter in memory with a DataTable.Select
 * expression, using EscapeFilterValue to keep the key inside its quoted literal.
 * GetBookingDetailData instead returns tables of rows, each a header row followed by one row per
 * booking line. The methods share no state beyond the static logger and the system settings read
 * through Common.SystemSetups, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using VELVATO.DBProcTableAdapters;

namespace VELVATO
{
    public class MergeCodesV2
    {
        /// <summary>
        /// Static logger named after the declaring type, resolved by reflection once when the class
        /// is first used; FormatData writes each swallowed conversion exception here.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Merge 
        /// <summary>
        /// Returns company, bank and VAT settings plus the details of the user whose LoginName
        /// equals id, all keyed by "#c_" tokens. If no user matches, the dictionary comes back
        /// empty and none of the settings are read either, because every Add sits inside the match
        /// check.
        /// </summary>
        public static Dictionary<string, string> GetCompanyData(string id)
        {
            Dictionary<string, string> mcodes = new Dictionary<string, string>();
            // The adapter fills the full users table before any filtering, so the lookup cost
            // grows with the number of users rather than with the single row needed.
            DBTableAdapters.tblUsersTableAdapter da = new VELVATO.DBTableAdapters.tblUsersTableAdapter();
            DB.tblUsersDataTable tbl = new VELVATO.DB.tblUsersDataTable();
            da.Fill(tbl);
            // The login is escaped so a quote inside it cannot end the string literal of the
            // Select expression; a null id becomes an empty string and so only matches rows whose
            // LoginName is empty.
            DataRow[] drArray = tbl.Select("LoginName ='" + EscapeFilterValue(id) + "'");
            if (drArray.Length != 0)
            {
                // When several users share the login, only the first row returned by Select is
                // used.
                DataRow dr = drArray[0];
                // Each setting is fetched by key name and its SystemKeyValue column is formatted
                // as a string, so a DBNull value becomes an empty string without raising an error.
                mcodes.Add("#c_name", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_add1", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_ADDRESS_L1")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_add2", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_ADDRESS_L2")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_town", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_TOWN")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_county", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_COUNTY")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_pcode", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_POST_CODE")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_country", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_COUNTRY")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_phone", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_TELEPHONE")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_fax", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_FAX")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_email", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_EMAIL")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_web", FormatData(Common.SystemSetups.FindBySystemKeyName("COMPANY_WEB")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_accname", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_ACCOUNT_NAME")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_accno", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_ACCOUNT_NO")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_bankref", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_REF_NO")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_scode", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_SORT_CODE")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_bname", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_NAME")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_bbranch", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_BRANCH")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_badd1", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_ADDRESS_L1")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_badd2", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_ADDRESS_L2")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_btown", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_TOWN")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_bcounty", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_COUNTY")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_bpcode", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_POST_CODE")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_bcountry", FormatData(Common.SystemSetups.FindBySystemKeyName("BANK_COUNTRY")["SystemKeyValue"], typeof(string)));
                // The VAT rate goes through the string branch of FormatData, so it keeps whatever
                // text or number form the setting holds and is not rounded to two decimal places.
                mcodes.Add("#c_vatrate", FormatData(Common.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"], typeof(string)));
                mcodes.Add("#c_vat", FormatData(Common.SystemSetups.FindBySystemKeyName("VAT_NO")["SystemKeyValue"], typeof(string)));

                // From here the values come from the matched user row rather than from the system
                // settings.
                mcodes.Add("#c_utitle", FormatData(dr["Title"], typeof(string)));
                mcodes.Add("#c_user", FormatData(dr["FName"], typeof(string)));
                mcodes.Add("#c_surname", FormatData(dr["Surname"], typeof(string)));
                // Both "#c_Job" and "#c_job" are added with the same JobTitle value; the default
                // dictionary comparer is case-sensitive, so the two keys are distinct and Add does
                // not throw.
                mcodes.Add("#c_Job", FormatData(dr["JobTitle"], typeof(string)));
                mcodes.Add("#c_job", FormatData(dr["JobTitle"], typeof(string)));
                mcodes.Add("#c_uphone1", FormatData(dr["HomePhone"], typeof(string)));
                mcodes.Add("#c_uphone2", FormatData(dr["WorkPhone"], typeof(string)));
                mcodes.Add("#c_umobile", FormatData(dr["MobilePhone"], typeof(string)));
                mcodes.Add("#c_uemail", FormatData(dr["Email"], typeof(string)));
            }

            // Callers receive an empty dictionary rather than null when the login is not found.
            return mcodes;
        }

        /// <summary>
        /// Returns property details keyed by "#p_" tokens for the property selected by refNo, or an
        /// empty dictionary when the adapter returns no rows.
        /// </summary>
        public static Dictionary<string, string> GetPropertyData(string refNo)
        {
            Dictionary<string, string> mcodes = new Dictionary<string, string>();
            DBTableAdapters.tblPropertiesTableAdapter da = new VELVATO.DBTableAdapters.tblPropertiesTableAdapter();
            DB.tblPropertiesDataTable tbl = new VELVATO.DB.tblPropertiesDataTable();
            // Unlike the other lookups, the reference number is passed to the adapter's Fill, so
            // any filtering happens in the adapter's own query rather than in a Select expression.
            da.Fill(tbl,refNo);

            // Select with no filter returns every row that Fill loaded; the first one is treated
            // as the property.
            DataRow[] drArray = tbl.Select();

            if (drArray.Length != 0)
            {
                DataRow dr = drArray[0];
                mcodes.Add("#p_ref", FormatData(dr["RefNo"], typeof(string)));
                mcodes.Add("#p_title", FormatData(dr["PropName"], typeof(string)));
                mcodes.Add("#p_local", FormatData(dr["Locality"], typeof(string)));
                // "#p_no" is filled from PropName, the same column as "#p_title", so both tokens
                // produce identical text.
                mcodes.Add("#p_no", FormatData(dr["PropName"], typeof(string)));
                mcodes.Add("#p_add1", FormatData(dr["AddressL1"], typeof(string)));
                mcodes.Add("#p_add2", FormatData(dr["AddressL2"], typeof(string)));
                mcodes.Add("#p_town", FormatData(dr["Town"], typeof(string)));
                mcodes.Add("#p_county", FormatData(dr["County"], typeof(string)));
                mcodes.Add("#p_pcode", FormatData(dr["Postcode"], typeof(string)));
                mcodes.Add("#p_country", FormatData(dr["Country"], typeof(string)));
                // "#p_nt1" reads Note2 and "#p_nt2" reads Note3; the token numbers do not match
                // the column numbers.
                mcodes.Add("#p_nt1", FormatData(dr["Note2"], typeof(string)));
                mcodes.Add("#p_nt2", FormatData(dr["Note3"], typeof(string)));
                mcodes.Add("#p_direct", FormatData(dr["Directions"], typeof(string)));
                mcodes.Add("#p_comm", FormatData(dr["CommisionRate"], typeof(string)));
                mcodes.Add("#p_change", FormatData(dr["ChangeOverDay"], typeof(string)));
                mcodes.Add("#p_broref", FormatData(dr["BrocRef"], typeof(string)));
                mcodes.Add("#p_bropag", FormatData(dr["BrocPageNo"], typeof(string)));
                mcodes.Add("#p_addesc", FormatData(dr["AdDescription"], typeof(string)));
                mcodes.Add("#p_markdesc1", FormatData(dr["MktDescription1"], typeof(string)));
                mcodes.Add("#p_altmarkdesc", FormatData(dr["MktDescription2"], typeof(string)));
                // Each management date is rendered with the DATE_FORMAT setting, or dd/MM/yyyy
                // when that setting is empty; a DBNull date makes Convert.ToDateTime throw, so the
                // token becomes an empty string and an error is logged.
                mcodes.Add("#p_date1", FormatData(dr["ManagementDate1"], typeof(DateTime)));
                mcodes.Add("#p_date2", FormatData(dr["ManagementDate2"], typeof(DateTime)));
                mcodes.Add("#p_date3", FormatData(dr["ManagementDate3"], typeof(DateTime)));
                mcodes.Add("#p_date4", FormatData(dr["ManagementDate4"], typeof(DateTime)));
                mcodes.Add("#p_date5", FormatData(dr["ManagementDate5"], typeof(DateTime)));
                mcodes.Add("#p_date6", FormatData(dr["ManagementDate6"], typeof(DateTime)));
                mcodes.Add("#p_date7", FormatData(dr["ManagementDate7"], typeof(DateTime)));
                mcodes.Add("#p_date8", FormatData(dr["ManagementDate8"], typeof(DateTime)));
                mcodes.Add("#p_utility1", FormatData(dr["UtilityProvider1"], typeof(string)));
                mcodes.Add("#p_utility2", FormatData(dr["UtilityProvider2"], typeof(string)));
                mcodes.Add("#p_utility3", FormatData(dr["UtilityProvider3"], typeof(string)));
                mcodes.Add("#p_utility4", FormatData(dr["UtilityProvider4"], typeof(string)));
                mcodes.Add("#p_utility5", FormatData(dr["UtilityProvider5"], typeof(string)));
                mcodes.Add("#p_phone", FormatData(dr["Phone"], typeof(string)));
                mcodes.Add("#p_web", FormatData(dr["WebAddress"], typeof(string)));
                mcodes.Add("#p_propweb01", FormatData(dr["Web1"], typeof(string)));
                mcodes.Add("#p_propweb02", FormatData(dr["Web2"], typeof(string)));
                mcodes.Add("#p_propweb03", FormatData(dr["Web3"], typeof(string)));
                mcodes.Add("#p_propweb04", FormatData(dr["Web4"], typeof(string)));
                mcodes.Add("#p_propweb05", FormatData(dr["Web5"], typeof(string)));
                mcodes.Add("#p_propweb06", FormatData(dr["Web6"], typeof(string)));
                mcodes.Add("#p_propweb07", FormatData(dr["Web7"], typeof(string)));
                mcodes.Add("#p_propweb08", FormatData(dr["Web8"], typeof(string)));
                mcodes.Add("#p_propweb09", FormatData(dr["Web9"], typeof(string)));
                mcodes.Add("#p_propweb10", FormatData(dr["Web10"], typeof(string)));
                mcodes.Add("#p_addbookingnotes", FormatData(dr["AdditionalBookingNotes"], typeof(string)));
                mcodes.Add("#p_shortdesc", FormatData(dr["ShortDescription"], typeof(string)));
                mcodes.Add("#p_mainpropdesc", FormatData(dr["MainPropertyDescription"], typeof(string)));
                // Bathrooms is formatted as a string, so its value is taken as stored instead of
                // being converted to an int.
                mcodes.Add("#p_bathrooms", FormatData(dr["Bathrooms"], typeof(string)));
            }

            return mcodes;
        }

        /// <summary>
        /// Returns owner contact, bank, overseas correspondence and maintenance provider names
        /// keyed by "#o_" tokens, plus the current date, for the owner whose RefNo matches; empty
        /// when none match.
        /// </summary>
        public static Dictionary<string, string> GetOwnerData(string refNo)
        {
            Dictionary<string, string> mcodes = new Dictionary<string, string>();
            DBTableAdapters.tblOwnersTableAdapter da = new VELVATO.DBTableAdapters.tblOwnersTableAdapter();
            DB.tblOwnersDataTable tbl = new VELVATO.DB.tblOwnersDataTable();
            da.Fill(tbl);

            DataRow[] drArray = tbl.Select("RefNo='" + EscapeFilterValue(refNo) + "'");

            if (drArray.Length != 0)
            {
                DataRow dr = drArray[0];
                // "#e_date" is today's local date with full weekday and month names in the current
                // culture, for example "Tuesday 5 March" followed by the four-digit year;
                // GetHolidayMakerData, GetMainProviderData, GetMainCleanerData, GetCareTakerData
                // and GetAvailabilityData add the same key.
                mcodes.Add("#e_date", DateTime.Now.ToString("dddd d MMMM yyyy"));
                mcodes.Add("#o_ref", FormatData(dr["RefNo"], typeof(string)));
                mcodes.Add("#o_title", FormatData(dr["Title"], typeof(string)));
                mcodes.Add("#o_firstname", FormatData(dr["FName"], typeof(string)));
                mcodes.Add("#o_surname", FormatData(dr["Surname"], typeof(string)));
                // The Salutation column holds either the literal marker "<FIRST NAME>" or some
                // other value; only an exact, case-sensitive match with that marker selects the
                // first-name greeting.
                if (dr["Salutation"].ToString() == "<FIRST NAME>")
                {
                    mcodes.Add("#o_sal", FormatData(dr["FName"], typeof(string)));
                }
                else
                {
                    // Any other salutation value is ignored and replaced by title, a space and
                    // surname, so title "Mr" gives "Mr " followed by the surname, and an empty
                    // title leaves a leading space.
                    mcodes.Add("#o_sal", FormatData(dr["Title"].ToString() + " " + dr["Surname"], typeof(string)));
                }
                mcodes.Add("#o_propname", FormatData(dr["HouseName"], typeof(string)));
                mcodes.Add("#o_add1", FormatData(dr["AddressL1"], typeof(string)));
                mcodes.Add("#o_add2", FormatData(dr["AddressL2"], typeof(string)));
                mcodes.Add("#o_town", FormatData(dr["Town"], typeof(string)));
                mcodes.Add("#o_county", FormatData(dr["County"], typeof(string)));
                mcodes.Add("#o_pcode", FormatData(dr["Postcode"], typeof(string)));
                mcodes.Add("#o_country", FormatData(dr["Country"], typeof(string)));
                mcodes.Add("#o_notes1", FormatData(dr["Notes1"], typeof(string)));
                mcodes.Add("#o_notes2", FormatData(dr["Notes2"], typeof(string)));
                mcodes.Add("#o_homephone", FormatData(dr["HomePhone"], typeof(string)));
                mcodes.Add("#o_workphone", FormatData(dr["WorkPhone"], typeof(string)));
                // The mobile number comes from the MobTel column.
                mcodes.Add("#o_mobile", FormatData(dr["MobTel"], typeof(string)));
                mcodes.Add("#o_email1", FormatData(dr["Email1"], typeof(string)));
                mcodes.Add("#o_email2", FormatData(dr["Email2"], typeof(string)));
                mcodes.Add("#o_email3", FormatData(dr["Email3"], typeof(string)));
                mcodes.Add("#o_accname", FormatData(dr["AccountName"], typeof(string)));
                mcodes.Add("#o_accno", FormatData(dr["AccountNo"], typeof(string)));
                mcodes.Add("#o_bankref", FormatData(dr["BankReferenceNo"], typeof(string)));
                mcodes.Add("#o_scode", FormatData(dr["SortCode"], typeof(string)));
                mcodes.Add("#o_bname", FormatData(dr["BankName"], typeof(string)));
                mcodes.Add("#o_bbranch", FormatData(dr["BankBranch"], typeof(string)));
                mcodes.Add("#o_badd1", FormatData(dr["BankAddressL1"], typeof(string)));
                mcodes.Add("#o_badd2", FormatData(dr["BankAddressL2"], typeof(string)));
                mcodes.Add("#o_btown", FormatData(dr["BankTown"], typeof(string)));
                mcodes.Add("#o_bcounty", FormatData(dr["BankCounty"], typeof(string)));
                mcodes.Add("#o_bpcode", FormatData(dr["BankPostCode"], typeof(string)));
                mcodes.Add("#o_bcountry", FormatData(dr["BankCountry"], typeof(string)));
                mcodes.Add("#o_oname", FormatData(dr["OverseasCorrespondenceName"], typeof(string)));
                mcodes.Add("#o_oadd1", FormatData(dr["OsCAddressL1"], typeof(string)));
                mcodes.Add("#o_oadd2", FormatData(dr["OsCAddressL2"], typeof(string)));
                mcodes.Add("#o_otown", FormatData(dr["OsCTown"], typeof(string)));
                mcodes.Add("#o_ocounty", FormatData(dr["OsCCounty"], typeof(string)));
                mcodes.Add("#o_opcode", FormatData(dr["OsCPostcode"], typeof(string)));
                mcodes.Add("#o_ocountry", FormatData(dr["OsCCountry"], typeof(string)));
                mcodes.Add("#o_fico", FormatData(dr["FicoRef"], typeof(string)));
                mcodes.Add("#o_main1", FormatData(dr["MaintenProvName1"], typeof(string)));
                mcodes.Add("#o_main2", FormatData(dr["MaintenProvName2"], typeof(string)));
                mcodes.Add("#o_main3", FormatData(dr["MaintenProvName3"], typeof(string)));
                mcodes.Add("#o_main4", FormatData(dr["MaintenProvName4"], typeof(string)));
                mcodes.Add("#o_main5", FormatData(dr["MaintenProvName5"], typeof(string)));
            }

            // The dictionary holds no owner keys and no "#e_date" when the reference number has no
            // matching row.
            return mcodes;
        }
        
        /// <summary>
        /// Returns holiday maker details keyed by "#h_" tokens, plus the current date, for the
        /// holiday maker whose RefNo matches; empty when none match.
        /// </summary>
        public static Dictionary<string, string> GetHolidayMakerData(string refNo)
        {
            Dictionary<string, string> mcodes = new Dictionary<string, string>();
            DBTableAdapters.tblHolidayMakersTableAdapter da = new VELVATO.DBTableAdapters.tblHolidayMakersTableAdapter();
            DB.tblHolidayMakersDataTable tbl = new VELVATO.DB.tblHolidayMakersDataTable();
            da.Fill(tbl);

            DataRow[] drArray = tbl.Select("RefNo='" + EscapeFilterValue(refNo) + "'");

            if (drArray.Length != 0)
            {
                DataRow dr = drArray[0];
                mcodes.Add("#e_date", DateTime.Now.ToString("dddd d MMMM yyyy"));
                // Age is formatted as a string, so the stored value is used without integer
                // conversion.
                mcodes.Add("#h_age", FormatData(dr["Age"], typeof(string)));
                mcodes.Add("#h_ref", FormatData(dr["RefNo"], typeof(string)));
                mcodes.Add("#h_title", FormatData(dr["Title"], typeof(string)));
                mcodes.Add("#h_firstname", FormatData(dr["FName"], typeof(string)));
                mcodes.Add("#h_surname", FormatData(dr["Surname"], typeof(string)));
                // Same salutation rule as the owner lookup: the "<FIRST NAME>" marker selects the
                // first name, anything else builds title, space and surname.
                if (dr["Salutation"].ToString() == "<FIRST NAME>")
                {
                    mcodes.Add("#h_sal", FormatData(dr["FName"].ToString(), typeof(string)));
                }
                else
                {
                    mcodes.Add("#h_sal", FormatData(dr["Title"].ToString() + " " + dr["Surname"], typeof(string)));
                }                
                // Calling ToString before FormatData turns DBNull into an empty string first; for
                // the string branch the result is the same as passing the raw column value.
                mcodes.Add("#h_addname", FormatData(dr["HouseName"].ToString(), typeof(string)));
                mcodes.Add("#h_add1", FormatData(dr["AddressL1"].ToString(), typeof(string)));
                mcodes.Add("#h_add2", FormatData(dr["AddressL2"].ToString(), typeof(string)));
                mcodes.Add("#h_town", FormatData(dr["Town"].ToString(), typeof(string)));
                mcodes.Add("#h_county", FormatData(dr["County"].ToString(), typeof(string)));
                mcodes.Add("#h_pcode", FormatData(dr["Postcode"].ToString(), typeof(string)));
                mcodes.Add("#h_country", FormatData(dr["Country"].ToString(), typeof(string)));
                mcodes.Add("#h_notes1", FormatData(dr["Notes"].ToString(), typeof(string)));
                mcodes.Add("#h_telday", FormatData(dr["DayTel"].ToString(), typeof(string)));
                mcodes.Add("#h_televe", FormatData(dr["EveTel"].ToString(), typeof(string)));
                mcodes.Add("#h_mobile", FormatData(dr["MobTel"].ToString(), typeof(string)));
                mcodes.Add("#h_email1", FormatData(dr["Email1"].ToString(), typeof(string)));
                mcodes.Add("#h_email2", FormatData(dr["Email2"].ToString(), typeof(string)));
                mcodes.Add("#h_email3", FormatData(dr["Email3"].ToString(), typeof(string)));
                mcodes.Add("#h_companyname", FormatData(dr["CompanyName"].ToString(), typeof(string)));
                // EnquirySource is passed without ToString, which gives the same text since the
                // string branch uses Convert.ToString.
                mcodes.Add("#h_enquirysource", FormatData(dr["EnquirySource"], typeof(string)));
            }
            return mcodes;
        }
        
        /// <summary>
        /// Returns booking header values keyed by "#b_" tokens for one booking reference,
        /// formatting counts as ints, money as two-decimal amounts and dates with the configured
        /// date format.
        /// </summary>
        public static Dictionary<string, string> GetBookingData(string bookingRefNo)
        {
            Dictionary<string, string> mcodes = new Dictionary<string, string>();
            SearchBookingForEmailTableAdapter da = new VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter();
            DBProc.SearchBookingForEmailDataTable tbl = new VELVATO.DBProc.SearchBookingForEmailDataTable();
            // Only the booking reference is supplied; the adapter's six other parameters are
            // passed as null.
            da.Fill(tbl, bookingRefNo, null, null, null, null, null, null);
            // The unfiltered Select returns whatever rows the stored query produced, and the first
            // is treated as the booking.
            DataRow[] dr = tbl.Select();

            if (dr.Length != 0)
            {
                DataRow r = dr[0];

                mcodes.Add("#b_id", FormatData(r["RefNo"], typeof(string)));
                mcodes.Add("#b_status", FormatData(r["BookingStatus"], typeof(string)));
                // The int branch turns the value into a whole number string; a DBNull count makes
                // the conversion throw, so the token ends up empty and the error is logged.
                mcodes.Add("#b_nights", FormatData(r["TotalNight"], typeof(int)));
                // Booking dates use the DATE_FORMAT setting, falling back to dd/MM/yyyy when that
                // setting is empty.
                mcodes.Add("#b_fromdate", FormatData(r["BookingFrom"], typeof(DateTime)));
                mcodes.Add("#b_todate", FormatData(r["BookingTo"], typeof(DateTime)));
                mcodes.Add("#b_extra", FormatData(r["Extra"], typeof(string)));
                mcodes.Add("#b_paymentmethod", FormatData(r["PaymentMethod"], typeof(string)));
                // Money values are written with exactly two decimals, so 12.5 becomes "12.50" and
                // 3.456 becomes "3.46".
                mcodes.Add("#b_eamount", FormatData(r["ExtraAmount"], typeof(decimal)));
                mcodes.Add("#b_holidaycost", FormatData(r["HolidayCost"], typeof(decimal)));
                mcodes.Add("#b_discountcode", FormatData(r["DiscountCode"], typeof(string)));
                mcodes.Add("#b_depositof", FormatData(r["Depositof"], typeof(decimal)));
                mcodes.Add("#b_balanceof", FormatData(r["Balanceof"], typeof(decimal)));
                mcodes.Add("#b_depositduedate", FormatData(r["DepositofDueDate"], typeof(DateTime)));
                mcodes.Add("#b_balanceduedate", FormatData(r["BalanceofDueDate"], typeof(DateTime)));
                mcodes.Add("#b_totaldue", FormatData(r["TotalAmountDue"], typeof(decimal)));
                mcodes.Add("#b_balance", FormatData(r["BalanceOutstanding"], typeof(decimal)));
                mcodes.Add("#b_partytotal", FormatData(r["TotalInParty"], typeof(int)));
                mcodes.Add("#b_adults", FormatData(r["Adults"], typeof(int)));
                mcodes.Add("#b_children", FormatData(r["Childrens"], typeof(int)));
                mcodes.Add("#b_infants", FormatData(r["Infants"], typeof(int)));
                mcodes.Add("#b_bookingnote", FormatData(r["BookingNote"], typeof(string)));
                mcodes.Add("#b_guestnote", FormatData(r["GuestNotes"], typeof(string)));
                mcodes.Add("#b_ownernote", FormatData(r["OwnerNotes"], typeof(string)));
                mcodes.Add("#b_maintenancenote", FormatData(r["MaintenanceNotes"], typeof(string)));
                // A refund date that is DBNull cannot be converted and therefore produces an empty
                // string rather than a date.
                mcodes.Add("#b_depredate", FormatData(r["RefundedDate"], typeof(DateTime)));
                mcodes.Add("#b_deprenotes", FormatData(r["RefundedNotes"], typeof(string)));
                mcodes.Add("#b_surchargeamount", FormatData(r["Surcharge"], typeof(decimal)));
                mcodes.Add("#b_pets", FormatData(r["Pets"], typeof(int)));
                mcodes.Add("#b_propcleannotes", FormatData(r["PropCleanNotes"], typeof(string)));
                mcodes.Add("#b_propmainnotes", FormatData(r["PropMainNotes"], typeof(string)));
                mcodes.Add("#b_propcaretakernotes", FormatData(r["PropCaretakerNotes"], typeof(string)));
                mcodes.Add("#b_bookingenquirysource", FormatData(r["BookingSource"], typeof(string)));
            }

            // An unknown booking reference yields an empty dictionary.
            return mcodes;
        }

        /// <summary>
        /// Returns two tables of booking lines, each a jagged array whose first row is the column
        /// header and whose later rows hold description, unit price and quantity as strings;
        /// "#b_allbookingitems" lists every line and "#b_bookingextras" only visible extras.
        /// </summary>
        public static Dictionary<string, string[][]> GetBookingDetailData(string bookingRefNo)
        {
            Dictionary<string, string[][]> mcodes = new Dictionary<string, string[][]>();
            GetBookingDetailsTableAdapter da = new GetBookingDetailsTableAdapter();
            DBProc.GetBookingDetailsDataTable tbl = new DBProc.GetBookingDetailsDataTable();
            da.Fill(tbl, bookingRefNo);
            DataRow[] dr = tbl.Select();
            // One more slot than there are rows, because index 0 holds the header; two detail rows
            // give an array of length 3, and no rows give a header-only table.
            string[][] val = new string[dr.Length + 1][];
            val[0] = new string[3] { "Description", "Unit Price", "Quantity" };
            for (int i = 0; i < dr.Length; i++)
            {
                // The rows come from a typed table, so the cast to the typed row gives access to
                // the named columns.
                DBProc.GetBookingDetailsRow r = (DBProc.GetBookingDetailsRow)dr[i];
                val[i + 1] = new string[3];
                // Row i of the result lands at index i + 1, behind the header.
                val[i + 1][0] = FormatData(r.ItemDescription, typeof(string));
                val[i + 1][1] = FormatData(r.SellPricePrice, typeof(decimal));
                // Quantity is formatted through the decimal branch, so a quantity of 2 appears as
                // "2.00".
                val[i + 1][2] = FormatData(r.Quantity, typeof(decimal));
            }
            // The full line list is stored before the table is filtered again below.
            mcodes.Add("#b_allbookingitems", val);

            // BookingExtras
            dr = tbl.Select("LineType='Extra' AND HiddenExtra <> 'Y'");
            // The rows filtered to LineType 'Extra' with HiddenExtra not 'Y' get a fresh array
            // built the same way, with the same header at index 0.
            val = new string[dr.Length + 1][];
            val[0] = new string[3] { "Description", "Unit Price", "Quantity" };
            for (int i = 0; i < dr.Length; i++)
            {
                DBProc.GetBookingDetailsRow r = (DBProc.GetBookingDetailsRow)dr[i];
                val[i + 1] = new string[3];
                val[i + 1][0] = FormatData(r.ItemDescription, typeof(string));
                val[i + 1][1] = FormatData(r.SellPricePrice, typeof(decimal));
                val[i + 1][2] = FormatData(r.Quantity, typeof(decimal));
            }
            // Both keys are always present in the result, even when the booking has no lines.
            mcodes.Add("#b_bookingextras", val);

            // Unlike the other methods, this one never returns an empty dictionary.
            return mcodes;
        }

        /// <summary>
        /// Returns maintenance provider contact and bank details keyed by "#m_" tokens, plus the
        /// current date, for the provider whose RefNo matches; empty when none match.
        /// </summary>
        public static Dictionary<string, string> GetMainProviderData(string refNo)
        {
            Dictionary<string, string> mcodes = new Dictionary<string, string>();
            DBTableAdapters.tblMaintenanceProvidersTableAdapter da = new VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter();
            DB.tblMaintenanceProvidersDataTable tbl = new VELVATO.DB.tblMaintenanceProvidersDataTable();
            da.Fill(tbl);

            DataRow[] drArray = tbl.Select("RefNo='" + EscapeFilterValue(refNo) + "'");

            if (drArray.Length != 0)
            {
                DataRow dr = drArray[0];
                mcodes.Add("#e_date", DateTime.Now.ToString("dddd d MMMM yyyy"));
                mcodes.Add("#m_ref", FormatData(dr["RefNo"], typeof(string)));
                mcodes.Add("#m_coname", FormatData(dr["CompanyName"], typeof(string)));
                // The token "#m_Contact" uses a capital C, and since keys are case-sensitive a
                // lower-case "#m_contact" is not in the dictionary.
                mcodes.Add("#m_Contact", FormatData(dr["ContactName"], typeof(string)));
                mcodes.Add("#m_add1", FormatData(dr["CompanyAddressL1"], typeof(string)));
                mcodes.Add("#m_add2", FormatData(dr["CompanyAddressL2"], typeof(string)));
                mcodes.Add("#m_town", FormatData(dr["Town"], typeof(string)));
                mcodes.Add("#m_county", FormatData(dr["County"], typeof(string)));
                mcodes.Add("#m_pcode", FormatData(dr["Postcode"], typeof(string)));
                mcodes.Add("#m_country", FormatData(dr["Country"], typeof(string)));
                mcodes.Add("#m_notes", FormatData(dr["Notes"], typeof(string)));
                // The mobile number token reads only MobileNumber1.
                mcodes.Add("#m_mob", FormatData(dr["MobileNumber1"], typeof(string)));
                mcodes.Add("#m_tel1", FormatData(dr["ContactNumber1"], typeof(string)));
                mcodes.Add("#m_tel2", FormatData(dr["ContactNumber2"], typeof(string)));
                mcodes.Add("#m_email1", FormatData(dr["Email1"], typeof(string)));
                mcodes.Add("#m_email2", FormatData(dr["Email2"], typeof(string)));
                mcodes.Add("#m_email3", FormatData(dr["Email3"], typeof(string)));
                mcodes.Add("#m_accname", FormatData(dr["AccountName"], typeof(string)));
                mcodes.Add("#m_accno", FormatData(dr["AccountNumber"], typeof(string)));
                mcodes.Add("#m_bankref", FormatData(dr["BankReferenceNo"], typeof(string)));
                mcodes.Add("#m_scode", FormatData(dr["SortCode"], typeof(string)));
                mcodes.Add("#m_bname", FormatData(dr["BankName"], typeof(string)));
                mcodes.Add("#m_bbranch", FormatData(dr["BankBranch"], typeof(string)));
                mcodes.Add("#m_badd1", FormatData(dr["BankAddressL1"], typeof(string)));
                mcodes.Add("#m_badd2", FormatData(dr["BankAddressL2"], typeof(string)));
                mcodes.Add("#m_btown", FormatData(dr["BankTown"], typeof(string)));
                mcodes.Add("#m_bcounty", FormatData(dr["BankCounty"], typeof(string)));
                mcodes.Add("#m_bpcode", FormatData(dr["BankPostCode"], typeof(string)));
                mcodes.Add("#m_bcountry", FormatData(dr["BankCountry"], typeof(string)));
            }

            return mcodes;
        }

        /// <summary>
        /// Reads the same maintenance provider table and columns as GetMainProviderData but keys
        /// the values with "#mc_" tokens, so both sets can coexist without clashing.
        /// </summary>
        public static Dictionary<string, string> GetMainCleanerData(string refNo)
        {
            Dictionary<string, string> mcodes = new Dictionary<string, string>();
            DBTableAdapters.tblMaintenanceProvidersTableAdapter da = new VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter();
            DB.tblMaintenanceProvidersDataTable tbl = new VELVATO.DB.tblMaintenanceProvidersDataTable();
            da.Fill(tbl);

            DataRow[] drArray = tbl.Select("RefNo='" + EscapeFilterValue(refNo) + "'");

            if (drArray.Length != 0)
            {
                DataRow dr = drArray[0];
                mcodes.Add("#e_date", DateTime.Now.ToString("dddd d MMMM yyyy"));
                // ToString is applied before FormatData, which turns DBNull into an empty string
                // before formatting.
                mcodes.Add("#mc_ref", FormatData(dr["RefNo"].ToString(), typeof(string)));
                mcodes.Add("#mc_coname", FormatData(dr["CompanyName"].ToString(), typeof(string)));
                mcodes.Add("#mc_Contact", FormatData(dr["ContactName"].ToString(), typeof(string)));
                mcodes.Add("#mc_add1", FormatData(dr["CompanyAddressL1"].ToString(), typeof(string)));
                mcodes.Add("#mc_add2", FormatData(dr["CompanyAddressL2"].ToString(), typeof(string)));
                mcodes.Add("#mc_town", FormatData(dr["Town"].ToString(), typeof(string)));
                mcodes.Add("#mc_county", FormatData(dr["County"].ToString(), typeof(string)));
                mcodes.Add("#mc_pcode", FormatData(dr["Postcode"].ToString(), typeof(string)));
                mcodes.Add("#mc_country", FormatData(dr["Country"].ToString(), typeof(string)));
                mcodes.Add("#mc_notes", FormatData(dr["Notes"].ToString(), typeof(string)));
                mcodes.Add("#mc_mob", FormatData(dr["MobileNumber1"].ToString(), typeof(string)));
                mcodes.Add("#mc_tel1", FormatData(dr["ContactNumber1"].ToString(), typeof(string)));
                mcodes.Add("#mc_tel2", FormatData(dr["ContactNumber2"].ToString(), typeof(string)));
                mcodes.Add("#mc_email1", FormatData(dr["Email1"].ToString(), typeof(string)));
                mcodes.Add("#mc_email2", FormatData(dr["Email2"].ToString(), typeof(string)));
                mcodes.Add("#mc_email3", FormatData(dr["Email3"].ToString(), typeof(string)));
                mcodes.Add("#mc_accname", FormatData(dr["AccountName"].ToString(), typeof(string)));
                mcodes.Add("#mc_accno", FormatData(dr["AccountNumber"].ToString(), typeof(string)));
                mcodes.Add("#mc_bankref", FormatData(dr["BankReferenceNo"].ToString(), typeof(string)));
                mcodes.Add("#mc_scode", FormatData(dr["SortCode"].ToString(), typeof(string)));
                mcodes.Add("#mc_bname", FormatData(dr["BankName"].ToString(), typeof(string)));
                mcodes.Add("#mc_bbranch", FormatData(dr["BankBranch"].ToString(), typeof(string)));
                mcodes.Add("#mc_badd1", FormatData(dr["BankAddressL1"].ToString(), typeof(string)));
                mcodes.Add("#mc_badd2", FormatData(dr["BankAddressL2"].ToString(), typeof(string)));
                mcodes.Add("#mc_btown", FormatData(dr["BankTown"].ToString(), typeof(string)));
                mcodes.Add("#mc_bcounty", FormatData(dr["BankCounty"].ToString(), typeof(string)));
                mcodes.Add("#mc_bpcode", FormatData(dr["BankPostCode"].ToString(), typeof(string)));
                mcodes.Add("#mc_bcountry", FormatData(dr["BankCountry"].ToString(), typeof(string)));
            }

            return mcodes;
        }

        /// <summary>
        /// Reads the same maintenance provider table under "#ca_" tokens but stops after the email
        /// addresses, so no bank fields are included.
        /// </summary>
        public static Dictionary<string, string> GetCareTakerData(string refNo)
        {
            Dictionary<string, string> mcodes = new Dictionary<string, string>();
            DBTableAdapters.tblMaintenanceProvidersTableAdapter da = new VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter();
            DB.tblMaintenanceProvidersDataTable tbl = new VELVATO.DB.tblMaintenanceProvidersDataTable();
            da.Fill(tbl);

            DataRow[] drArray = tbl.Select("RefNo='" + EscapeFilterValue(refNo) + "'");

            if (drArray.Length != 0)
            {
                DataRow dr = drArray[0];
                mcodes.Add("#e_date", DateTime.Now.ToString("dddd d MMMM yyyy"));
                mcodes.Add("#ca_ref", FormatData(dr["RefNo"].ToString(), typeof(string)));
                mcodes.Add("#ca_coname", FormatData(dr["CompanyName"].ToString(), typeof(string)));
                mcodes.Add("#ca_Contact", FormatData(dr["ContactName"].ToString(), typeof(string)));
                mcodes.Add("#ca_add1", FormatData(dr["CompanyAddressL1"].ToString(), typeof(string)));
                mcodes.Add("#ca_add2", FormatData(dr["CompanyAddressL2"].ToString(), typeof(string)));
                mcodes.Add("#ca_town", FormatData(dr["Town"].ToString(), typeof(string)));
                mcodes.Add("#ca_county", FormatData(dr["County"].ToString(), typeof(string)));
                mcodes.Add("#ca_pcode", FormatData(dr["Postcode"].ToString(), typeof(string)));
                mcodes.Add("#ca_country", FormatData(dr["Country"].ToString(), typeof(string)));
                mcodes.Add("#ca_notes", FormatData(dr["Notes"].ToString(), typeof(string)));
                mcodes.Add("#ca_mob", FormatData(dr["MobileNumber1"].ToString(), typeof(string)));
                mcodes.Add("#ca_tel1", FormatData(dr["ContactNumber1"].ToString(), typeof(string)));
                mcodes.Add("#ca_tel2", FormatData(dr["ContactNumber2"].ToString(), typeof(string)));
                mcodes.Add("#ca_email1", FormatData(dr["Email1"].ToString(), typeof(string)));
                mcodes.Add("#ca_email2", FormatData(dr["Email2"].ToString(), typeof(string)));
                mcodes.Add("#ca_email3", FormatData(dr["Email3"].ToString(), typeof(string)));
            }

            return mcodes;
        }

        /// <summary>
        /// Returns the unavailable period of the availability record whose RefNo matches, under
        /// "#b_unavailable" tokens plus the current date; empty when none match.
        /// </summary>
        public static Dictionary<string, string> GetAvailabilityData(string refNo)
        {
            Dictionary<string, string> mcodes = new Dictionary<string, string>();
            DBTableAdapters.tblAvailabilitiesTableAdapter da = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
            DB.tblAvailabilitiesDataTable tbl = new VELVATO.DB.tblAvailabilitiesDataTable();
            da.Fill(tbl);

            DataRow[] drArray = tbl.Select("RefNo='" + EscapeFilterValue(refNo) + "'");

            if (drArray.Length != 0)
            {
                DataRow dr = drArray[0];
                mcodes.Add("#e_date", DateTime.Now.ToString("dddd d MMMM yyyy"));
                // Both dates use the configured date format, and a DBNull date yields an empty
                // string.
                mcodes.Add("#b_unavailablefromdate", FormatData(dr["UnAvailableFrom"], typeof(DateTime)));
                mcodes.Add("#b_unavailabletodate", FormatData(dr["UnAvailableTo"], typeof(DateTime)));
                // TotalNights is formatted as an int.
                mcodes.Add("#b_unavailablenights", FormatData(dr["TotalNights"], typeof(int)));
            }

            return mcodes;
        }
        #endregion

        /// <summary>
        /// Prepares a value for use inside a single-quoted DataTable.Select literal; null becomes
        /// an empty string and each quote is doubled, so ab'c becomes ab''c.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Formats the data to the requested data format type.
        /// Especially useful when used with the documents Mail Merge facility
        /// </summary>
        /// <param name="data">The value to format.</param>
        /// <param name="toType">The type to format the value as.</param>
        private static string FormatData(object data, Type toType)
        {
            // Any exception thrown while converting or formatting, including one from reading the
            // DATE_FORMAT setting, is caught below and turned into an empty string.
            try
            {
                // Convert.ToInt32 returns 0 for a null reference but throws for DBNull or text
                // that is not a number, which sends those cases to the catch block.
                if (toType == typeof(int))
                {
                    int newInt1 = Convert.ToInt32(data);
                    return newInt1.ToString();
                }
                if (toType == typeof(DateTime))
                {
                    // The DATE_FORMAT setting is looked up on every date value; an empty setting
                    // gives day and month with leading zeros and a four-digit year, separated by
                    // slashes, so day 5 of month 3 starts "05/03/".
                    if (string.IsNullOrEmpty(Common.SystemSetups.FindBySystemKeyName("DATE_FORMAT")["SystemKeyValue"].ToString()))
                        return Convert.ToDateTime(data).ToString("dd/MM/yyyy");
                    else
                        return Convert.ToDateTime(data).ToString(Common.SystemSetups.FindBySystemKeyName("DATE_FORMAT")["SystemKeyValue"].ToString());
                }
                // The "0.00" pattern always writes two decimals with no thousands separator, using
                // the current culture's decimal symbol.
                if (toType == typeof(decimal))
                {
                    return Convert.ToDecimal(data).ToString("0.00");
                }
                // Every other requested type, including string, goes through Convert.ToString,
                // which returns an empty string for DBNull and for null.
                return Convert.ToString(data);
            }
            catch (Exception ex)
            {
                // The full exception text is logged and the token gets an empty string, so a
                // single bad value never stops the rest of the dictionary from being built.
                Log.Error(ex.ToString());
                return "";
            }
        }
    }
}
