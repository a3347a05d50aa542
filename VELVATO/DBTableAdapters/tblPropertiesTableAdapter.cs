/*
 * Writes one new property row through the adapter's insert command. Each argument is copied, in a
 * fixed order, into the matching positional parameter slot of Adapter.InsertCommand, and null
 * strings or empty nullable values become DBNull. The command then runs once. RefNo and PropName
 * are required and throw ArgumentNullException when null; every other argument may be absent. The
 * connection is opened only if it is not already open, and closed afterwards only if it started
 * closed, so a caller can keep one connection open across several calls.
 */
namespace VELVATO.DBTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class tblPropertiesTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Inserts one row from loose values rather than from a typed row object. DataObjectMethod
        /// marks this as the default Insert method for design-time data-source tools such as
        /// ObjectDataSource, and DebuggerNonUserCode makes the debugger step over the body by
        /// default. The Adapter property must supply an InsertCommand that already has a connection
        /// and a parameter at every index from 0 to 126, or the indexer fails partway through.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string RefNo, string PropName, string StreetName, string Locality, string AddressL1, string AddressL2, string Town, string County, string Country, string Postcode, string PropertyType, global::System.Nullable<decimal> Sleeps, global::System.Nullable<decimal> Beds, string ChangeOverDay, string ShortBreaks, global::System.Nullable<decimal> MarketingOption1, global::System.Nullable<decimal> MarketingOption2, global::System.Nullable<decimal> MarketingOption3, global::System.Nullable<decimal> MarketingOption4, global::System.Nullable<decimal> MarketingOption5, global::System.Nullable<decimal> MarketingOption6, global::System.Nullable<decimal> MarketingOption7, global::System.Nullable<decimal> MarketingOption8, global::System.Nullable<decimal> MarketingOption9, global::System.Nullable<decimal> MarketingOption10, global::System.Nullable<decimal> MarketingOption11, global::System.Nullable<decimal> MarketingOption12, string Heating, string PriceBand, global::System.Nullable<decimal> Rating, string Status, string Note1, string Note2, string Note3, string AdDescription, string MktDescription1, string MktDescription2, string Directions, string BrocRef, string BrocPageNo, global::System.Nullable<decimal> CommisionRate, string Photo, string MaintenProv1, string MaintenProvNotes1, string UtilityProvider1, string UtilityProvider2, string UtilityProvider3, string UtilityProvider4, string UtilityProvider5, global::System.Nullable<System.DateTime> ManagementDate1, global::System.Nullable<System.DateTime> ManagementDate2, global::System.Nullable<System.DateTime> ManagementDate3, global::System.Nullable<System.DateTime> ManagementDate4, global::System.Nullable<System.DateTime> ManagementDate5, global::System.Nullable<System.DateTime> ManagementDate6, global::System.Nullable<System.DateTime> ManagementDate7, global::System.Nullable<System.DateTime> ManagementDate8, string CreatedBy, global::System.Nullable<System.DateTime> CreatedDate, string ModifiedBy, global::System.Nullable<System.DateTime> ModifiedDate, string MaintenProv6, string MaintenProv7, string MaintenProv8, string MaintenProv9, string MaintenProv10, global::System.Nullable<decimal> BookingCharge, global::System.Nullable<System.DateTime> ManagementDate9, global::System.Nullable<System.DateTime> ManagementDate10, global::System.Nullable<System.DateTime> ManagementDate11, global::System.Nullable<System.DateTime> ManagementDate12, string PropClean, string PropMain, string PropCareTaker, string Source, string Phone, string WebAddress, string Latitude, string Longitude, string IsUploadFinder, string MarketingCategory1, string MarketingCategory2, string MarketingCategory3, string MarketingCategory4, string MarketingCategory5, string MarketingCategory6, string MarketingCategory7, string AdditionalBookingNotes, string MarketingFeature1, string MarketingFeature2, string MarketingFeature3, string MarketingFeature4, string MarketingFeature5, string MarketingFeature6, string MarketingFeature7, string MarketingFeature8, string MarketingFeature9, string Web1, string Web2, string Web3, string Web4, string Web5, string Web6, string Web7, string Web8, string Web9, string Web10, string ShortDescription, string MainPropertyDescription, string PropertyVideoName1, string PropertyVideoName2, string PropertyVideoName3, string PropertyVideoUrl1, string PropertyVideoUrl2, string PropertyVideoUrl3, string IsHtml1, string IsHtml2, string IsHtml3, string IsHtml4, string IsHtml5, string IsHtml6, string IsHtml7, string IsHtml8, string IsHtml9, string IsHtml10, global::System.Nullable<decimal> Bathrooms, global::System.Nullable<decimal> MinimumFee) {
            // RefNo is checked first, so a null here throws before any parameter slot has been
            // touched. Unlike the optional fields, it is never sent as DBNull.
            if ((RefNo == null)) {
                throw new global::System.ArgumentNullException("RefNo");
            }
            else {
                // Only a null reference is tested. An empty string therefore passes through as an
                // empty value, not as DBNull, and the cast has no effect on a value already typed
                // as string.
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(RefNo));
            }
            // PropName is the second required value. If it is null, slot 0 already holds this
            // call's RefNo when the exception is thrown, and nothing is executed. That leftover
            // stays on the shared command until the next call writes slot 0 again.
            if ((PropName == null)) {
                throw new global::System.ArgumentNullException("PropName");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(PropName));
            }
            // From here on, a null string becomes DBNull.Value, the marker ADO.NET parameters use
            // for a database NULL, while any non-null string is sent as given.
            if ((StreetName == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(StreetName));
            }
            // Locality through PropertyType (slots 3 to 10) follow the same string rule. Null
            // becomes DBNull; anything else, including whitespace, is sent unchanged, with no
            // trimming or length check in this method.
            if ((Locality == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(Locality));
            }
            if ((AddressL1 == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(AddressL1));
            }
            if ((AddressL2 == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(AddressL2));
            }
            if ((Town == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(Town));
            }
            if ((County == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(County));
            }
            if ((Country == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(Country));
            }
            if ((Postcode == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(Postcode));
            }
            if ((PropertyType == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(PropertyType));
            }
            // Numeric fields take Nullable<decimal>, and HasValue chooses between the unwrapped
            // decimal and DBNull. A Sleeps of 0 has a value and is stored as 0; only a null Sleeps
            // becomes NULL in the row.
            if ((Sleeps.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(Sleeps.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // Beds uses the same test. For example, Beds = 3 writes the decimal 3 into slot 12,
            // while Beds = null writes DBNull.
            if ((Beds.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(Beds.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // ChangeOverDay and ShortBreaks are plain strings here, so any text is accepted. This
            // method does no parsing of day names or flag values.
            if ((ChangeOverDay == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(ChangeOverDay));
            }
            if ((ShortBreaks == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(ShortBreaks));
            }
            // The twelve MarketingOption values fill the contiguous slots 15 to 26 in numeric
            // order. The slot is always the option number plus 14: MarketingOption1 goes to 15,
            // MarketingOption12 to 26.
            if ((MarketingOption1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(MarketingOption1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(MarketingOption2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(MarketingOption3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(MarketingOption4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(MarketingOption5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(MarketingOption6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(MarketingOption7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(MarketingOption8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(MarketingOption9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(MarketingOption10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(MarketingOption11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // MarketingOption12 closes the option run at slot 26, and Heating, which follows,
            // starts at 27. Inserting a thirteenth option would mean shifting every slot after it
            // by one.
            if ((MarketingOption12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(MarketingOption12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // Heating and PriceBand return to the string rule. Rating in slot 29 then uses the
            // decimal rule, so a fractional rating such as 4.5 is passed as the exact decimal 4.5
            // with no rounding here.
            if ((Heating == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(Heating));
            }
            if ((PriceBand == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(PriceBand));
            }
            if ((Rating.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(Rating.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            // Status is sent as whatever text the caller gives. This method enforces no set of
            // allowed values.
            if ((Status == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(Status));
            }
            // The three note fields occupy slots 31 to 33. Like the description fields after them,
            // they have no size limit applied here, so any length problem can surface only when
            // the command runs.
            if ((Note1 == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(Note1));
            }
            if ((Note2 == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(Note2));
            }
            if ((Note3 == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(Note3));
            }
            // AdDescription, MktDescription1, MktDescription2 and Directions (slots 34 to 37) are
            // free text passed through unchanged.
            if ((AdDescription == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(AdDescription));
            }
            if ((MktDescription1 == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(MktDescription1));
            }
            if ((MktDescription2 == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(MktDescription2));
            }
            if ((Directions == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(Directions));
            }
            // BrocRef and BrocPageNo are strings, so a page number such as "12" is sent as text
            // and never converted to a number.
            if ((BrocRef == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(BrocRef));
            }
            if ((BrocPageNo == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(BrocPageNo));
            }
            // CommisionRate, spelled as the argument is named, goes to slot 40 as a decimal. A
            // rate of 0 is a real value and is not turned into NULL.
            if ((CommisionRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(CommisionRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // Photo is a string argument, so whatever text the caller holds is stored as is, and
            // no binary conversion happens in this method.
            if ((Photo == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(Photo));
            }
            // Only MaintenProv1 and its notes take slots 42 and 43 here. Providers 6 to 10 appear
            // much later, at slots 61 to 65, so provider numbers do not map to consecutive slots;
            // check each index against the argument list when editing.
            if ((MaintenProv1 == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(MaintenProv1));
            }
            if ((MaintenProvNotes1 == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(MaintenProvNotes1));
            }
            // The five utility providers run in order through slots 44 to 48, with
            // UtilityProviderN in slot 43 + N.
            if ((UtilityProvider1 == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(UtilityProvider1));
            }
            if ((UtilityProvider2 == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(UtilityProvider2));
            }
            if ((UtilityProvider3 == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(UtilityProvider3));
            }
            if ((UtilityProvider4 == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(UtilityProvider4));
            }
            if ((UtilityProvider5 == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(UtilityProvider5));
            }
            // DateTime? arguments use the same HasValue test as the decimals. The first eight
            // management dates fill slots 49 to 56, with ManagementDateN in slot 48 + N. Each
            // DateTime is passed with whatever Kind and time of day it carries; nothing here
            // converts time zones or strips the time.
            if ((ManagementDate1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((System.DateTime)(ManagementDate1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((System.DateTime)(ManagementDate2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((System.DateTime)(ManagementDate3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((System.DateTime)(ManagementDate4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((System.DateTime)(ManagementDate5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((System.DateTime)(ManagementDate6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((System.DateTime)(ManagementDate7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((System.DateTime)(ManagementDate8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // The audit fields are not filled in automatically. CreatedBy, CreatedDate, ModifiedBy
            // and ModifiedDate (slots 57 to 60) are stored only as the caller passes them, so a
            // null CreatedDate is written as NULL rather than as the current time.
            if ((CreatedBy == null)) {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = ((string)(CreatedBy));
            }
            if ((CreatedDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((System.DateTime)(CreatedDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((ModifiedBy == null)) {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = ((string)(ModifiedBy));
            }
            if ((ModifiedDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((System.DateTime)(ModifiedDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // MaintenProv6 to MaintenProv10 follow the ordinary string rule in slots 61 to 65,
            // with MaintenProvN in slot 55 + N.
            if ((MaintenProv6 == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(MaintenProv6));
            }
            if ((MaintenProv7 == null)) {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = ((string)(MaintenProv7));
            }
            if ((MaintenProv8 == null)) {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(MaintenProv8));
            }
            if ((MaintenProv9 == null)) {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(MaintenProv9));
            }
            if ((MaintenProv10 == null)) {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(MaintenProv10));
            }
            // BookingCharge sits at slot 66, between the maintenance providers and the later
            // management dates. A charge of 0 is stored as 0; a missing one is stored as NULL.
            if ((BookingCharge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((decimal)(BookingCharge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // ManagementDate9 to 12 resume the date series at slots 67 to 70. Here ManagementDateN
            // is in slot 58 + N, not 48 + N as for dates 1 to 8, so the two runs need separate
            // index checks.
            if ((ManagementDate9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((System.DateTime)(ManagementDate9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((System.DateTime)(ManagementDate10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((System.DateTime)(ManagementDate11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((System.DateTime)(ManagementDate12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            // PropClean, PropMain and PropCareTaker (slots 71 to 73) are strings. This method does
            // not check that they refer to any existing record.
            if ((PropClean == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(PropClean));
            }
            if ((PropMain == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(PropMain));
            }
            if ((PropCareTaker == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(PropCareTaker));
            }
            if ((Source == null)) {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(Source));
            }
            // Phone and WebAddress are stored as plain text in slots 75 and 76 with no format
            // check. A phone value such as "0123" keeps its leading zero because it never passes
            // through a number.
            if ((Phone == null)) {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = ((string)(Phone));
            }
            if ((WebAddress == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(WebAddress));
            }
            // Latitude and Longitude are strings, so no numeric parsing or range check happens
            // here. A value such as "51.5" is sent as text, and an empty string is stored as
            // empty, not NULL.
            if ((Latitude == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(Latitude));
            }
            if ((Longitude == null)) {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = ((string)(Longitude));
            }
            // IsUploadFinder, like the later IsHtml fields, is a string rather than a bool.
            // Whatever text the caller uses as a flag is stored exactly as given.
            if ((IsUploadFinder == null)) {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = ((string)(IsUploadFinder));
            }
            // MarketingCategory1 to 7 fill slots 80 to 86, with MarketingCategoryN in slot 79 + N.
            // AdditionalBookingNotes follows at 87.
            if ((MarketingCategory1 == null)) {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = ((string)(MarketingCategory1));
            }
            if ((MarketingCategory2 == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(MarketingCategory2));
            }
            if ((MarketingCategory3 == null)) {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = ((string)(MarketingCategory3));
            }
            if ((MarketingCategory4 == null)) {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = ((string)(MarketingCategory4));
            }
            if ((MarketingCategory5 == null)) {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = ((string)(MarketingCategory5));
            }
            if ((MarketingCategory6 == null)) {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = ((string)(MarketingCategory6));
            }
            if ((MarketingCategory7 == null)) {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = ((string)(MarketingCategory7));
            }
            if ((AdditionalBookingNotes == null)) {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = ((string)(AdditionalBookingNotes));
            }
            // MarketingFeature1 to 9 fill slots 88 to 96, with MarketingFeatureN in slot 87 + N.
            if ((MarketingFeature1 == null)) {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = ((string)(MarketingFeature1));
            }
            if ((MarketingFeature2 == null)) {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = ((string)(MarketingFeature2));
            }
            if ((MarketingFeature3 == null)) {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = ((string)(MarketingFeature3));
            }
            if ((MarketingFeature4 == null)) {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = ((string)(MarketingFeature4));
            }
            if ((MarketingFeature5 == null)) {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = ((string)(MarketingFeature5));
            }
            if ((MarketingFeature6 == null)) {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = ((string)(MarketingFeature6));
            }
            if ((MarketingFeature7 == null)) {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = ((string)(MarketingFeature7));
            }
            if ((MarketingFeature8 == null)) {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = ((string)(MarketingFeature8));
            }
            if ((MarketingFeature9 == null)) {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = ((string)(MarketingFeature9));
            }
            // Web1 to Web10 fill slots 97 to 106, with WebN in slot 96 + N. Web4 is the first at
            // slot 100.
            if ((Web1 == null)) {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = ((string)(Web1));
            }
            if ((Web2 == null)) {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = ((string)(Web2));
            }
            if ((Web3 == null)) {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = ((string)(Web3));
            }
            if ((Web4 == null)) {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = ((string)(Web4));
            }
            if ((Web5 == null)) {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = ((string)(Web5));
            }
            if ((Web6 == null)) {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = ((string)(Web6));
            }
            if ((Web7 == null)) {
                this.Adapter.InsertCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[103].Value = ((string)(Web7));
            }
            if ((Web8 == null)) {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = ((string)(Web8));
            }
            if ((Web9 == null)) {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = ((string)(Web9));
            }
            if ((Web10 == null)) {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = ((string)(Web10));
            }
            // ShortDescription and MainPropertyDescription (slots 107 and 108) are free text sent
            // unchanged.
            if ((ShortDescription == null)) {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = ((string)(ShortDescription));
            }
            if ((MainPropertyDescription == null)) {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = ((string)(MainPropertyDescription));
            }
            // Video names take slots 109 to 111 and video URLs take 112 to 114. PropertyVideoName1
            // pairs with PropertyVideoUrl1 only by number, three slots apart, and the URL text is
            // not validated here.
            if ((PropertyVideoName1 == null)) {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = ((string)(PropertyVideoName1));
            }
            if ((PropertyVideoName2 == null)) {
                this.Adapter.InsertCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[110].Value = ((string)(PropertyVideoName2));
            }
            if ((PropertyVideoName3 == null)) {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = ((string)(PropertyVideoName3));
            }
            if ((PropertyVideoUrl1 == null)) {
                this.Adapter.InsertCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[112].Value = ((string)(PropertyVideoUrl1));
            }
            if ((PropertyVideoUrl2 == null)) {
                this.Adapter.InsertCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[113].Value = ((string)(PropertyVideoUrl2));
            }
            if ((PropertyVideoUrl3 == null)) {
                this.Adapter.InsertCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[114].Value = ((string)(PropertyVideoUrl3));
            }
            // IsHtml1 to IsHtml10 fill slots 115 to 124, with IsHtmlN in slot 114 + N.
            if ((IsHtml1 == null)) {
                this.Adapter.InsertCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[115].Value = ((string)(IsHtml1));
            }
            if ((IsHtml2 == null)) {
                this.Adapter.InsertCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[116].Value = ((string)(IsHtml2));
            }
            if ((IsHtml3 == null)) {
                this.Adapter.InsertCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[117].Value = ((string)(IsHtml3));
            }
            if ((IsHtml4 == null)) {
                this.Adapter.InsertCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[118].Value = ((string)(IsHtml4));
            }
            if ((IsHtml5 == null)) {
                this.Adapter.InsertCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[119].Value = ((string)(IsHtml5));
            }
            if ((IsHtml6 == null)) {
                this.Adapter.InsertCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[120].Value = ((string)(IsHtml6));
            }
            if ((IsHtml7 == null)) {
                this.Adapter.InsertCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[121].Value = ((string)(IsHtml7));
            }
            if ((IsHtml8 == null)) {
                this.Adapter.InsertCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[122].Value = ((string)(IsHtml8));
            }
            if ((IsHtml9 == null)) {
                this.Adapter.InsertCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[123].Value = ((string)(IsHtml9));
            }
            if ((IsHtml10 == null)) {
                this.Adapter.InsertCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[124].Value = ((string)(IsHtml10));
            }
            // Bathrooms and MinimumFee, the last two arguments, go to slots 125 and 126 under the
            // decimal rule. This completes slots 0 to 126. Each slot is written once on every pass
            // that gets this far, so no value from an earlier call survives into this insert.
            if ((Bathrooms.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[125].Value = ((decimal)(Bathrooms.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            if ((MinimumFee.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[126].Value = ((decimal)(MinimumFee.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            // The connection state is captured before any change so the finally block can restore
            // it. A connection the caller already opened stays open; one that was closed is closed
            // again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // State is a flags enum, so the test masks for the Open bit instead of comparing for
            // equality. A combined state such as Open plus Executing still counts as open and is
            // left alone.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening happens outside the try block. If Open throws, the finally block does
                // not run, and the exception reaches the caller before any insert is attempted.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery runs the command once and returns the number of rows affected,
                // so a single-row insert normally yields 1. The exact count depends on the command
                // text and the server.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Closing only when the starting state was Closed means a call made while the
                // caller holds an open connection does not end it. Because this check sits in
                // finally, the close also runs when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The row count is returned as is. This method does not treat 0 as an error, so a
            // caller that needs the row to exist must check the result.
            return returnValue;
        }
    }
}
