/*
 * Sends one edited property record to the database by filling a prepared update command's
 * parameters by position and then running it once. The single Update method fills 127 new-value
 * slots (0 to 126), then two required original values (127 and 128), then 103 flag/value pairs
 * (129 to 334) built from the Original_ arguments. A null becomes DBNull.Value, except for four
 * required strings, which raise ArgumentNullException instead. The command, its parameter
 * collection and its connection are reached through the adapter instance and reused across calls,
 * so each call overwrites what the previous call left in the slots. The connection is opened only
 * if it is not already open, and it is closed afterwards only if it was closed at entry.
 */
namespace VELVATO.DBTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class tblPropertiesTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Writes one row update and returns the count that ExecuteNonQuery reports, which for an
        /// update statement is the number of rows affected; 0 means no row met the command's
        /// conditions. Arguments are bound by slot index, not by name: the n-th new-value argument
        /// lands in slot n - 1, and the Original_ arguments follow from slot 127. If the signature
        /// and the command's parameter collection are reordered independently, values silently
        /// shift into the wrong columns. The method is virtual, and its DataObjectMethod attribute
        /// marks it as the default update method for design-time data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string RefNo, string PropName, string StreetName, string Locality, string AddressL1, string AddressL2, string Town, string County, string Country, string Postcode, string PropertyType, global::System.Nullable<decimal> Sleeps, global::System.Nullable<decimal> Beds, string ChangeOverDay, string ShortBreaks, global::System.Nullable<decimal> MarketingOption1, global::System.Nullable<decimal> MarketingOption2, global::System.Nullable<decimal> MarketingOption3, global::System.Nullable<decimal> MarketingOption4, global::System.Nullable<decimal> MarketingOption5, global::System.Nullable<decimal> MarketingOption6, global::System.Nullable<decimal> MarketingOption7, global::System.Nullable<decimal> MarketingOption8, global::System.Nullable<decimal> MarketingOption9, global::System.Nullable<decimal> MarketingOption10, global::System.Nullable<decimal> MarketingOption11, global::System.Nullable<decimal> MarketingOption12, string Heating, string PriceBand, global::System.Nullable<decimal> Rating, string Status, string Note1, string Note2, string Note3, string AdDescription, string MktDescription1, string MktDescription2, string Directions, string BrocRef, string BrocPageNo, global::System.Nullable<decimal> CommisionRate, string Photo, string MaintenProv1, string MaintenProvNotes1, string UtilityProvider1, string UtilityProvider2, string UtilityProvider3, string UtilityProvider4, string UtilityProvider5, global::System.Nullable<System.DateTime> ManagementDate1, global::System.Nullable<System.DateTime> ManagementDate2, global::System.Nullable<System.DateTime> ManagementDate3, global::System.Nullable<System.DateTime> ManagementDate4, global::System.Nullable<System.DateTime> ManagementDate5, global::System.Nullable<System.DateTime> ManagementDate6, global::System.Nullable<System.DateTime> ManagementDate7, global::System.Nullable<System.DateTime> ManagementDate8, string CreatedBy, global::System.Nullable<System.DateTime> CreatedDate, string ModifiedBy, global::System.Nullable<System.DateTime> ModifiedDate, string MaintenProv6, string MaintenProv7, string MaintenProv8, string MaintenProv9, string MaintenProv10, global::System.Nullable<decimal> BookingCharge, global::System.Nullable<System.DateTime> ManagementDate9, global::System.Nullable<System.DateTime> ManagementDate10, global::System.Nullable<System.DateTime> ManagementDate11, global::System.Nullable<System.DateTime> ManagementDate12, string PropClean, string PropMain, string PropCareTaker, string Source, string Phone, string WebAddress, string Latitude, string Longitude, string IsUploadFinder, string MarketingCategory1, string MarketingCategory2, string MarketingCategory3, string MarketingCategory4, string MarketingCategory5, string MarketingCategory6, string MarketingCategory7, string AdditionalBookingNotes, string MarketingFeature1, string MarketingFeature2, string MarketingFeature3, string MarketingFeature4, string MarketingFeature5, string MarketingFeature6, string MarketingFeature7, string MarketingFeature8, string MarketingFeature9, string Web1, string Web2, string Web3, string Web4, string Web5, string Web6, string Web7, string Web8, string Web9, string Web10, string ShortDescription, string MainPropertyDescription, string PropertyVideoName1, string PropertyVideoName2, string PropertyVideoName3, string PropertyVideoUrl1, string PropertyVideoUrl2, string PropertyVideoUrl3, string IsHtml1, string IsHtml2, string IsHtml3, string IsHtml4, string IsHtml5, string IsHtml6, string IsHtml7, string IsHtml8, string IsHtml9, string IsHtml10, global::System.Nullable<decimal> Bathrooms, global::System.Nullable<decimal> MinimumFee, string Original_RefNo, string Original_PropName, string Original_StreetName, string Original_Locality, string Original_AddressL1, string Original_AddressL2, string Original_Town, string Original_County, string Original_Country, string Original_Postcode, string Original_PropertyType, global::System.Nullable<decimal> Original_Sleeps, global::System.Nullable<decimal> Original_Beds, string Original_ChangeOverDay, string Original_ShortBreaks, global::System.Nullable<decimal> Original_MarketingOption1, global::System.Nullable<decimal> Original_MarketingOption2, global::System.Nullable<decimal> Original_MarketingOption3, global::System.Nullable<decimal> Original_MarketingOption4, global::System.Nullable<decimal> Original_MarketingOption5, global::System.Nullable<decimal> Original_MarketingOption6, global::System.Nullable<decimal> Original_MarketingOption7, global::System.Nullable<decimal> Original_MarketingOption8, global::System.Nullable<decimal> Original_MarketingOption9, global::System.Nullable<decimal> Original_MarketingOption10, global::System.Nullable<decimal> Original_MarketingOption11, global::System.Nullable<decimal> Original_MarketingOption12, string Original_Heating, string Original_PriceBand, global::System.Nullable<decimal> Original_Rating, string Original_Status, string Original_BrocRef, string Original_BrocPageNo, global::System.Nullable<decimal> Original_CommisionRate, string Original_Photo, string Original_MaintenProv1, string Original_UtilityProvider1, string Original_UtilityProvider2, string Original_UtilityProvider3, string Original_UtilityProvider4, string Original_UtilityProvider5, global::System.Nullable<System.DateTime> Original_ManagementDate1, global::System.Nullable<System.DateTime> Original_ManagementDate2, global::System.Nullable<System.DateTime> Original_ManagementDate3, global::System.Nullable<System.DateTime> Original_ManagementDate4, global::System.Nullable<System.DateTime> Original_ManagementDate5, global::System.Nullable<System.DateTime> Original_ManagementDate6, global::System.Nullable<System.DateTime> Original_ManagementDate7, global::System.Nullable<System.DateTime> Original_ManagementDate8, string Original_CreatedBy, global::System.Nullable<System.DateTime> Original_CreatedDate, string Original_ModifiedBy, global::System.Nullable<System.DateTime> Original_ModifiedDate, string Original_MaintenProv6, string Original_MaintenProv7, string Original_MaintenProv8, string Original_MaintenProv9, string Original_MaintenProv10, global::System.Nullable<decimal> Original_BookingCharge, global::System.Nullable<System.DateTime> Original_ManagementDate9, global::System.Nullable<System.DateTime> Original_ManagementDate10, global::System.Nullable<System.DateTime> Original_ManagementDate11, global::System.Nullable<System.DateTime> Original_ManagementDate12, string Original_PropClean, string Original_PropMain, string Original_PropCareTaker, string Original_Source, string Original_Phone, string Original_Latitude, string Original_Longitude, string Original_IsUploadFinder, string Original_MarketingCategory1, string Original_MarketingCategory2, string Original_MarketingCategory3, string Original_MarketingCategory4, string Original_MarketingCategory5, string Original_MarketingCategory6, string Original_MarketingCategory7, string Original_MarketingFeature1, string Original_MarketingFeature2, string Original_MarketingFeature3, string Original_MarketingFeature4, string Original_MarketingFeature5, string Original_MarketingFeature6, string Original_MarketingFeature7, string Original_MarketingFeature8, string Original_MarketingFeature9, string Original_PropertyVideoName1, string Original_PropertyVideoName2, string Original_PropertyVideoName3, string Original_PropertyVideoUrl1, string Original_PropertyVideoUrl2, string Original_PropertyVideoUrl3, string Original_IsHtml1, string Original_IsHtml2, string Original_IsHtml3, string Original_IsHtml4, string Original_IsHtml5, string Original_IsHtml6, string Original_IsHtml7, string Original_IsHtml8, string Original_IsHtml9, string Original_IsHtml10, global::System.Nullable<decimal> Original_Bathrooms, global::System.Nullable<decimal> Original_MinimumFee) {
            // RefNo is one of the two new values that may not be null. The check runs before any
            // slot is written, so a null here leaves the command exactly as the previous call left
            // it, and nothing reaches the database. An empty string passes the check and is sent
            // as an empty string.
            if ((RefNo == null)) {
                throw new global::System.ArgumentNullException("RefNo");
            }
            else {
                // Slot 0 takes the first argument. From here on, each new-value slot index equals
                // the argument's position in the signature minus one; for example, PropName in
                // second place goes to slot 1, and MinimumFee in 127th place goes to slot 126.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(RefNo));
            }
            // A null PropName throws after slot 0 already holds this call's RefNo, so the
            // parameter collection is left partly refreshed. Nothing is executed in that case, and
            // the next call that passes all four required checks reassigns every slot from 0 to
            // 334.
            if ((PropName == null)) {
                throw new global::System.ArgumentNullException("PropName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(PropName));
            }
            // From StreetName onward, new strings are optional. A null is sent as DBNull.Value,
            // and any other value, including an empty string, is sent as it is. Passing null is
            // therefore not a way to keep a column's stored value: the slot is overwritten on
            // every call that reaches it, either with the text or with DBNull.Value.
            if ((StreetName == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(StreetName));
            }
            // Locality goes to slot 3 under the same null-to-DBNull rule. The address strings
            // AddressL1, AddressL2, Town, County, Country and Postcode follow in slots 4 to 9 in
            // signature order.
            if ((Locality == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(Locality));
            }
            if ((AddressL1 == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(AddressL1));
            }
            // AddressL2 is the sixth argument and takes slot 5. An empty second address line stays
            // an empty string, while null becomes DBNull.Value, so the two cases reach the
            // database differently.
            if ((AddressL2 == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(AddressL2));
            }
            if ((Town == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(Town));
            }
            // County, Country and Postcode take slots 7, 8 and 9. Nothing here checks their
            // format, so a postcode in any shape is passed through as given.
            if ((County == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(County));
            }
            if ((Country == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(Country));
            }
            if ((Postcode == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(Postcode));
            }
            // PropertyType fills slot 10, the last of the leading run of optional strings before
            // the first numeric value.
            if ((PropertyType == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(PropertyType));
            }
            // Nullable decimals test HasValue first, the reverse of the branch order used for
            // strings, but the mapping is the same: a present value is unwrapped and sent, and an
            // absent one becomes DBNull.Value. For example, Sleeps = 6 puts 6m in slot 11, and
            // Sleeps = null puts DBNull.Value there. A value of 0 is a real value and is sent as
            // 0, not as null.
            if ((Sleeps.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((decimal)(Sleeps.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // Beds is the second numeric value and goes to slot 12. Like Sleeps it is a decimal,
            // so a fractional count is passed through without rounding.
            if ((Beds.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((decimal)(Beds.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // ChangeOverDay and ShortBreaks go back to the string rule in slots 13 and 14. Any
            // text is accepted, because no day name or format is checked before sending.
            if ((ChangeOverDay == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(ChangeOverDay));
            }
            if ((ShortBreaks == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(ShortBreaks));
            }
            // The twelve MarketingOption values occupy slots 15 to 26, so option n lands in slot
            // 14 + n; option 7, for instance, goes to slot 21. Each slot is filled on its own, so
            // a null in one option does not affect the others.
            if ((MarketingOption1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(MarketingOption1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // MarketingOption2 takes slot 16, since 14 + 2 = 16, and a missing value becomes
            // DBNull.Value.
            if ((MarketingOption2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(MarketingOption2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((decimal)(MarketingOption3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(MarketingOption4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((decimal)(MarketingOption5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            // MarketingOption6 takes slot 20, since 14 + 6 = 20.
            if ((MarketingOption6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((decimal)(MarketingOption6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(MarketingOption7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((decimal)(MarketingOption8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((decimal)(MarketingOption9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((decimal)(MarketingOption10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // MarketingOption11 takes slot 25. Option 12, next, closes the run at slot 26.
            if ((MarketingOption11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((decimal)(MarketingOption11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((MarketingOption12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((decimal)(MarketingOption12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // Heating and PriceBand are strings in slots 27 and 28, between the marketing options
            // and the numeric Rating.
            if ((Heating == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(Heating));
            }
            if ((PriceBand == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(PriceBand));
            }
            // Rating is a nullable decimal in slot 29. No range is enforced here, so any decimal
            // the caller passes is sent, including negative ones.
            if ((Rating.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((decimal)(Rating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            // Status fills slot 30. It is the last column in this stretch that also has an
            // Original_ argument later in the list.
            if ((Status == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(Status));
            }
            // Note1, Note2 and Note3 (slots 31 to 33) have no Original_ counterpart in the
            // signature, so they play no part in the original-value slots from 127 onward. The
            // same holds for AdDescription, MktDescription1, MktDescription2, Directions,
            // MaintenProvNotes1, WebAddress, AdditionalBookingNotes, Web1 to Web10,
            // ShortDescription and MainPropertyDescription. That makes 22 new values in all, which
            // is why 127 new values are matched by only 105 originals.
            if ((Note1 == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(Note1));
            }
            // Note2 takes slot 32. Like Note1, it is written from the argument but has no
            // original-value slot.
            if ((Note2 == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(Note2));
            }
            if ((Note3 == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(Note3));
            }
            // AdDescription, MktDescription1, MktDescription2 and Directions fill slots 34 to 37
            // under the usual rule that null becomes DBNull.Value.
            if ((AdDescription == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(AdDescription));
            }
            if ((MktDescription1 == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(MktDescription1));
            }
            if ((MktDescription2 == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(MktDescription2));
            }
            // Directions in slot 37 is the last of the free-text fields before the brochure
            // values.
            if ((Directions == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(Directions));
            }
            // BrocRef and BrocPageNo, in slots 38 and 39, are both strings, so a page number is
            // passed as text exactly as given.
            if ((BrocRef == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(BrocRef));
            }
            if ((BrocPageNo == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(BrocPageNo));
            }
            // CommisionRate goes to slot 40 as a decimal and is not scaled, so a rate passed as
            // 12.5 is sent as 12.5m.
            if ((CommisionRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(CommisionRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // Photo, in slot 41, is a string, and whatever path or name the caller passes is sent
            // without checks.
            if ((Photo == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(Photo));
            }
            // MaintenProv1 and MaintenProvNotes1 take slots 42 and 43. Only MaintenProv1 has an
            // original value later, at slots 195 and 196.
            if ((MaintenProv1 == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(MaintenProv1));
            }
            if ((MaintenProvNotes1 == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(MaintenProvNotes1));
            }
            // The five UtilityProvider strings fill slots 44 to 48, with provider n at slot 43 +
            // n.
            if ((UtilityProvider1 == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(UtilityProvider1));
            }
            if ((UtilityProvider2 == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(UtilityProvider2));
            }
            if ((UtilityProvider3 == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(UtilityProvider3));
            }
            // UtilityProvider4 takes slot 47, since 43 + 4 = 47.
            if ((UtilityProvider4 == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(UtilityProvider4));
            }
            if ((UtilityProvider5 == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(UtilityProvider5));
            }
            // ManagementDate1 to ManagementDate8 are nullable DateTime values in slots 49 to 56,
            // with date n at slot 48 + n. Each date is sent as given, including its time part, and
            // no rounding or time-zone change is done here.
            if ((ManagementDate1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((System.DateTime)(ManagementDate1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((System.DateTime)(ManagementDate2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((System.DateTime)(ManagementDate3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((System.DateTime)(ManagementDate4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // ManagementDate5 takes slot 53, since 48 + 5 = 53.
            if ((ManagementDate5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((System.DateTime)(ManagementDate5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((System.DateTime)(ManagementDate6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((System.DateTime)(ManagementDate7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // ManagementDate8 in slot 56 ends the first run of dates. Dates 9 to 12 appear later,
            // at 67 to 70.
            if ((ManagementDate8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((System.DateTime)(ManagementDate8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // CreatedBy, CreatedDate, ModifiedBy and ModifiedDate (slots 57 to 60) are taken only
            // from the arguments. Nothing here stamps the current time or user, so a caller that
            // wants them changed must pass the new values itself, and a null sends DBNull.Value.
            if ((CreatedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(CreatedBy));
            }
            if ((CreatedDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((System.DateTime)(CreatedDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((ModifiedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(ModifiedBy));
            }
            // ModifiedDate lands in slot 60. A caller passing null here sends DBNull.Value in
            // place of a date, not the value already stored.
            if ((ModifiedDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((System.DateTime)(ModifiedDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // MaintenProv6 to MaintenProv10 follow in slots 61 to 65, with provider n at slot 55 +
            // n, so they sit apart from MaintenProv1 at slot 42.
            if ((MaintenProv6 == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(MaintenProv6));
            }
            if ((MaintenProv7 == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(MaintenProv7));
            }
            // MaintenProv8 takes slot 63, since 55 + 8 = 63.
            if ((MaintenProv8 == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(MaintenProv8));
            }
            if ((MaintenProv9 == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(MaintenProv9));
            }
            if ((MaintenProv10 == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(MaintenProv10));
            }
            // BookingCharge, in slot 66, is the only decimal between the two runs of management
            // dates.
            if ((BookingCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((decimal)(BookingCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // ManagementDate9 to ManagementDate12 take slots 67 to 70, apart from dates 1 to 8.
            // Date 9 goes to 67, not 57, because slots 57 to 66 are used by the audit fields,
            // MaintenProv6 to 10 and BookingCharge. Code that works out a slot from a date number
            // must treat the two runs separately.
            if ((ManagementDate9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((System.DateTime)(ManagementDate9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((System.DateTime)(ManagementDate10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((ManagementDate11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((System.DateTime)(ManagementDate11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            // ManagementDate12 takes slot 70, since 67 + 3 = 70 counting from date 9.
            if ((ManagementDate12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((System.DateTime)(ManagementDate12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            // PropClean, PropMain and PropCareTaker fill slots 71 to 73 as plain strings.
            if ((PropClean == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(PropClean));
            }
            if ((PropMain == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(PropMain));
            }
            if ((PropCareTaker == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(PropCareTaker));
            }
            // Source and Phone take slots 74 and 75, and no format check is done on the phone
            // text.
            if ((Source == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(Source));
            }
            if ((Phone == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(Phone));
            }
            // WebAddress, in slot 76, is written but has no original value in the signature. That
            // is why, among the originals, the pair for Phone at 259 and 260 is followed directly
            // by Latitude.
            if ((WebAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(WebAddress));
            }
            // Latitude and Longitude are strings in slots 77 and 78. They are sent as text, so no
            // numeric parsing or range check happens here.
            if ((Latitude == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(Latitude));
            }
            if ((Longitude == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Longitude));
            }
            // IsUploadFinder is a string in slot 79, not a bool, so whatever text the caller uses
            // as its marker is sent unchanged.
            if ((IsUploadFinder == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(IsUploadFinder));
            }
            // MarketingCategory1 to MarketingCategory7 take slots 80 to 86, with category n at
            // slot 79 + n.
            if ((MarketingCategory1 == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(MarketingCategory1));
            }
            if ((MarketingCategory2 == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(MarketingCategory2));
            }
            if ((MarketingCategory3 == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(MarketingCategory3));
            }
            if ((MarketingCategory4 == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((string)(MarketingCategory4));
            }
            if ((MarketingCategory5 == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(MarketingCategory5));
            }
            // MarketingCategory6 takes slot 85, since 79 + 6 = 85.
            if ((MarketingCategory6 == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(MarketingCategory6));
            }
            if ((MarketingCategory7 == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(MarketingCategory7));
            }
            // AdditionalBookingNotes, in slot 87, is another value with no original counterpart.
            if ((AdditionalBookingNotes == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(AdditionalBookingNotes));
            }
            // MarketingFeature1 to MarketingFeature9 use slots 88 to 96, with feature n at slot 87
            // + n; feature 9, for example, goes to 96.
            if ((MarketingFeature1 == null)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(MarketingFeature1));
            }
            if ((MarketingFeature2 == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((string)(MarketingFeature2));
            }
            if ((MarketingFeature3 == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(MarketingFeature3));
            }
            if ((MarketingFeature4 == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((string)(MarketingFeature4));
            }
            if ((MarketingFeature5 == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(MarketingFeature5));
            }
            if ((MarketingFeature6 == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((string)(MarketingFeature6));
            }
            // MarketingFeature7 takes slot 94, since 87 + 7 = 94.
            if ((MarketingFeature7 == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((string)(MarketingFeature7));
            }
            if ((MarketingFeature8 == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(MarketingFeature8));
            }
            if ((MarketingFeature9 == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(MarketingFeature9));
            }
            // Web1 to Web10 fill slots 97 to 106, with value n at slot 96 + n. None of them
            // appears in the original-value slots.
            if ((Web1 == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(Web1));
            }
            if ((Web2 == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(Web2));
            }
            if ((Web3 == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(Web3));
            }
            if ((Web4 == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(Web4));
            }
            if ((Web5 == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(Web5));
            }
            if ((Web6 == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(Web6));
            }
            if ((Web7 == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(Web7));
            }
            if ((Web8 == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(Web8));
            }
            // Web9 takes slot 105. Web10, next, ends the run at 106.
            if ((Web9 == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(Web9));
            }
            if ((Web10 == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(Web10));
            }
            // ShortDescription and MainPropertyDescription take slots 107 and 108. Like the other
            // description texts, they have no original counterpart.
            if ((ShortDescription == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((string)(ShortDescription));
            }
            if ((MainPropertyDescription == null)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(MainPropertyDescription));
            }
            // Video names use slots 109 to 111 and video URLs use slots 112 to 114, so each name
            // is three slots before its URL: name 2 is at 110 and URL 2 is at 113.
            if ((PropertyVideoName1 == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((string)(PropertyVideoName1));
            }
            if ((PropertyVideoName2 == null)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(PropertyVideoName2));
            }
            if ((PropertyVideoName3 == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((string)(PropertyVideoName3));
            }
            if ((PropertyVideoUrl1 == null)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(PropertyVideoUrl1));
            }
            // PropertyVideoUrl2 takes slot 113, three after PropertyVideoName2 in slot 110.
            if ((PropertyVideoUrl2 == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((string)(PropertyVideoUrl2));
            }
            if ((PropertyVideoUrl3 == null)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((string)(PropertyVideoUrl3));
            }
            // IsHtml1 to IsHtml10 are strings in slots 115 to 124, with flag n at slot 114 + n.
            // They are stored as text, so any marker the caller chooses is passed through.
            if ((IsHtml1 == null)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((string)(IsHtml1));
            }
            if ((IsHtml2 == null)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((string)(IsHtml2));
            }
            if ((IsHtml3 == null)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((string)(IsHtml3));
            }
            if ((IsHtml4 == null)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((string)(IsHtml4));
            }
            if ((IsHtml5 == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((string)(IsHtml5));
            }
            // IsHtml6 takes slot 120, since 114 + 6 = 120.
            if ((IsHtml6 == null)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(IsHtml6));
            }
            if ((IsHtml7 == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((string)(IsHtml7));
            }
            if ((IsHtml8 == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(IsHtml8));
            }
            if ((IsHtml9 == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((string)(IsHtml9));
            }
            if ((IsHtml10 == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(IsHtml10));
            }
            // Bathrooms is a nullable decimal in slot 125, placed after the IsHtml run rather than
            // next to Sleeps and Beds.
            if ((Bathrooms.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((decimal)(Bathrooms.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            // MinimumFee in slot 126 is the last new value. That makes 127 slots so far (0 to
            // 126), and the original values start at 127, so adding a column in the middle means
            // shifting every later index by hand.
            if ((MinimumFee.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((decimal)(MinimumFee.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            // Original_RefNo is required like RefNo, but this check runs after slots 0 to 126
            // already hold this call's new values. A null throws ArgumentNullException and the
            // command is not executed. The partly refreshed slots stay on the command until the
            // next call overwrites them.
            if ((Original_RefNo == null)) {
                throw new global::System.ArgumentNullException("Original_RefNo");
            }
            else {
                // The two required originals take single slots, 127 and 128, with no null flag,
                // because a null original never gets past these checks.
                this.Adapter.UpdateCommand.Parameters[127].Value = ((string)(Original_RefNo));
            }
            // Original_PropName is checked the same way, and a null here throws after slot 127 has
            // been set.
            if ((Original_PropName == null)) {
                throw new global::System.ArgumentNullException("Original_PropName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(Original_PropName));
            }
            // From here on, each nullable original uses two slots, a flag and a value. The flag is
            // 1 when the original is null and 0 when it has a value, and the value slot gets
            // DBNull.Value or the value. This lets the command text match a null original, which a
            // plain equality test cannot do. For the k-th such original, counting from 0, the flag
            // is at 129 + 2k and the value at 130 + 2k.
            if ((Original_StreetName == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                // An empty string is not null, so it gets flag 0 and is sent as the value, unlike
                // null, which gets flag 1.
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_StreetName));
            }
            // Original_Locality is the second pair, k = 1, so its flag is at 131 and its value at
            // 132.
            if ((Original_Locality == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(Original_Locality));
            }
            if ((Original_AddressL1 == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(Original_AddressL1));
            }
            // Original_AddressL2 is pair k = 3: flag 129 + 6 = 135, value 136.
            if ((Original_AddressL2 == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((string)(Original_AddressL2));
            }
            if ((Original_Town == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(Original_Town));
            }
            if ((Original_County == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(Original_County));
            }
            if ((Original_Country == null)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(Original_Country));
            }
            // Original_Postcode is pair k = 7: flag 129 + 14 = 143, value 144.
            if ((Original_Postcode == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(Original_Postcode));
            }
            // Original_PropertyType is pair k = 8, at 145 and 146, the last string before the
            // nullable-decimal originals begin.
            if ((Original_PropertyType == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(Original_PropertyType));
            }
            // For nullable originals the branches are reversed, but the outcome is the same.
            // Original_Sleeps = 4 gives flag slot 147 = 0 and value slot 148 = 4m, while
            // Original_Sleeps = null gives 147 = 1 and 148 = DBNull.Value. The flag is passed as a
            // boxed int, 0 or 1.
            if ((Original_Sleeps.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((decimal)(Original_Sleeps.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            // Original_Beds uses slots 149 and 150 under the same rule. An original of 0 counts as
            // a value, so it gets flag 0, not 1.
            if ((Original_Beds.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((decimal)(Original_Beds.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            // Original_ChangeOverDay and Original_ShortBreaks use pairs 151–152 and 153–154 with
            // the string rule, where null sets the flag to 1.
            if ((Original_ChangeOverDay == null)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((string)(Original_ChangeOverDay));
            }
            if ((Original_ShortBreaks == null)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((string)(Original_ShortBreaks));
            }
            // The twelve MarketingOption originals fill slots 155 to 178. Option n has its flag at
            // 153 + 2n and its value one above, so option 1 uses 155–156 and option 12 uses
            // 177–178.
            if ((Original_MarketingOption1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((decimal)(Original_MarketingOption1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((Original_MarketingOption2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((decimal)(Original_MarketingOption2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            if ((Original_MarketingOption3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((decimal)(Original_MarketingOption3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((Original_MarketingOption4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((decimal)(Original_MarketingOption4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((Original_MarketingOption5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((decimal)(Original_MarketingOption5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((Original_MarketingOption6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((decimal)(Original_MarketingOption6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            // Original_MarketingOption7 has its flag at 153 + 14 = 167 and its value at 168.
            if ((Original_MarketingOption7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((decimal)(Original_MarketingOption7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((Original_MarketingOption8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((decimal)(Original_MarketingOption8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((Original_MarketingOption9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((decimal)(Original_MarketingOption9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_MarketingOption10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((decimal)(Original_MarketingOption10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            if ((Original_MarketingOption11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((decimal)(Original_MarketingOption11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_MarketingOption12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((decimal)(Original_MarketingOption12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            // Original_Heating and Original_PriceBand use pairs 179–180 and 181–182.
            if ((Original_Heating == null)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((string)(Original_Heating));
            }
            if ((Original_PriceBand == null)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((string)(Original_PriceBand));
            }
            // Original_Rating takes 183–184. Rating's new value was in slot 29, so a column's new
            // and original slots are not a fixed distance apart.
            if ((Original_Rating.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((decimal)(Original_Rating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            // Original_Status uses 185–186. The next pair is Original_BrocRef at 187, because
            // Note1 to Note3, the descriptions and Directions have no originals; that gap is why
            // BrocRef, in new-value slot 38, maps to original pair 187–188.
            if ((Original_Status == null)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((string)(Original_Status));
            }
            if ((Original_BrocRef == null)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((string)(Original_BrocRef));
            }
            // Original_BrocPageNo, at 189–190, follows the string rule.
            if ((Original_BrocPageNo == null)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((string)(Original_BrocPageNo));
            }
            // Original_CommisionRate uses 191–192. A stored rate of 0 is sent as flag 0 with value
            // 0m, which is different from a missing rate, sent as flag 1.
            if ((Original_CommisionRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((decimal)(Original_CommisionRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            // Original_Photo uses 193–194.
            if ((Original_Photo == null)) {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[194].Value = ((string)(Original_Photo));
            }
            // Original_MaintenProv1 uses 195–196. With no original for MaintenProvNotes1, the
            // UtilityProvider originals begin right after, at 197.
            if ((Original_MaintenProv1 == null)) {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[196].Value = ((string)(Original_MaintenProv1));
            }
            // Original_UtilityProvider1 to 5 take slots 197 to 206, with provider n having its
            // flag at 195 + 2n.
            if ((Original_UtilityProvider1 == null)) {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[198].Value = ((string)(Original_UtilityProvider1));
            }
            if ((Original_UtilityProvider2 == null)) {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[200].Value = ((string)(Original_UtilityProvider2));
            }
            if ((Original_UtilityProvider3 == null)) {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[202].Value = ((string)(Original_UtilityProvider3));
            }
            if ((Original_UtilityProvider4 == null)) {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[204].Value = ((string)(Original_UtilityProvider4));
            }
            if ((Original_UtilityProvider5 == null)) {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[206].Value = ((string)(Original_UtilityProvider5));
            }
            // The ManagementDate1 to 8 originals fill 207 to 222, with date n having its flag at
            // 205 + 2n: date 1 is at 207–208 and date 8 at 221–222.
            if ((Original_ManagementDate1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[208].Value = ((System.DateTime)(Original_ManagementDate1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            if ((Original_ManagementDate2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[210].Value = ((System.DateTime)(Original_ManagementDate2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            if ((Original_ManagementDate3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[212].Value = ((System.DateTime)(Original_ManagementDate3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            if ((Original_ManagementDate4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[214].Value = ((System.DateTime)(Original_ManagementDate4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            // Original_ManagementDate5 has its flag at 205 + 10 = 215 and its value at 216.
            if ((Original_ManagementDate5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[216].Value = ((System.DateTime)(Original_ManagementDate5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            if ((Original_ManagementDate6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[218].Value = ((System.DateTime)(Original_ManagementDate6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            if ((Original_ManagementDate7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[220].Value = ((System.DateTime)(Original_ManagementDate7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            if ((Original_ManagementDate8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[222].Value = ((System.DateTime)(Original_ManagementDate8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            // The four audit originals follow: CreatedBy at 223–224, CreatedDate at 225–226,
            // ModifiedBy at 227–228 and ModifiedDate at 229–230. They are separate from the new
            // audit values in slots 57 to 60, so the two sets can differ in one call.
            if ((Original_CreatedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[224].Value = ((string)(Original_CreatedBy));
            }
            if ((Original_CreatedDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[226].Value = ((System.DateTime)(Original_CreatedDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            if ((Original_ModifiedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[228].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[228].Value = ((string)(Original_ModifiedBy));
            }
            // Original_ModifiedDate uses 229–230 and is sent with whatever time part the caller
            // supplies; nothing here truncates it.
            if ((Original_ModifiedDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[230].Value = ((System.DateTime)(Original_ModifiedDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[230].Value = global::System.DBNull.Value;
            }
            // Original_MaintenProv6 to 10 take 231 to 240, with provider n having its flag at 219
            // + 2n.
            if ((Original_MaintenProv6 == null)) {
                this.Adapter.UpdateCommand.Parameters[231].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[231].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[232].Value = ((string)(Original_MaintenProv6));
            }
            if ((Original_MaintenProv7 == null)) {
                this.Adapter.UpdateCommand.Parameters[233].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[234].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[233].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[234].Value = ((string)(Original_MaintenProv7));
            }
            if ((Original_MaintenProv8 == null)) {
                this.Adapter.UpdateCommand.Parameters[235].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[236].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[235].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[236].Value = ((string)(Original_MaintenProv8));
            }
            if ((Original_MaintenProv9 == null)) {
                this.Adapter.UpdateCommand.Parameters[237].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[237].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[238].Value = ((string)(Original_MaintenProv9));
            }
            if ((Original_MaintenProv10 == null)) {
                this.Adapter.UpdateCommand.Parameters[239].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[239].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[240].Value = ((string)(Original_MaintenProv10));
            }
            // Original_BookingCharge uses 241–242.
            if ((Original_BookingCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[241].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[242].Value = ((decimal)(Original_BookingCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[241].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[242].Value = global::System.DBNull.Value;
            }
            // The ManagementDate9 to 12 originals take 243 to 250, with date n having its flag at
            // 225 + 2n, so date 9 is at 243–244 and date 12 at 249–250. As with the new values,
            // this run cannot be worked out from the formula for dates 1 to 8.
            if ((Original_ManagementDate9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[243].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[244].Value = ((System.DateTime)(Original_ManagementDate9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[243].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[244].Value = global::System.DBNull.Value;
            }
            if ((Original_ManagementDate10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[245].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[246].Value = ((System.DateTime)(Original_ManagementDate10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[245].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[246].Value = global::System.DBNull.Value;
            }
            if ((Original_ManagementDate11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[247].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[248].Value = ((System.DateTime)(Original_ManagementDate11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[247].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[248].Value = global::System.DBNull.Value;
            }
            if ((Original_ManagementDate12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[249].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[250].Value = ((System.DateTime)(Original_ManagementDate12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[249].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[250].Value = global::System.DBNull.Value;
            }
            // Original_PropClean, Original_PropMain and Original_PropCareTaker use 251–252,
            // 253–254 and 255–256.
            if ((Original_PropClean == null)) {
                this.Adapter.UpdateCommand.Parameters[251].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[252].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[251].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[252].Value = ((string)(Original_PropClean));
            }
            if ((Original_PropMain == null)) {
                this.Adapter.UpdateCommand.Parameters[253].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[254].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[253].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[254].Value = ((string)(Original_PropMain));
            }
            if ((Original_PropCareTaker == null)) {
                this.Adapter.UpdateCommand.Parameters[255].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[256].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[255].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[256].Value = ((string)(Original_PropCareTaker));
            }
            // Original_Source uses 257–258.
            if ((Original_Source == null)) {
                this.Adapter.UpdateCommand.Parameters[257].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[258].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[257].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[258].Value = ((string)(Original_Source));
            }
            // Original_Phone uses 259–260. Latitude follows at 261, with no pair for WebAddress in
            // between.
            if ((Original_Phone == null)) {
                this.Adapter.UpdateCommand.Parameters[259].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[260].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[259].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[260].Value = ((string)(Original_Phone));
            }
            // Original_Latitude and Original_Longitude are strings at 261–262 and 263–264, so the
            // value sent is the exact text passed, not a parsed number.
            if ((Original_Latitude == null)) {
                this.Adapter.UpdateCommand.Parameters[261].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[262].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[261].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[262].Value = ((string)(Original_Latitude));
            }
            if ((Original_Longitude == null)) {
                this.Adapter.UpdateCommand.Parameters[263].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[264].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[263].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[264].Value = ((string)(Original_Longitude));
            }
            // Original_IsUploadFinder uses 265–266.
            if ((Original_IsUploadFinder == null)) {
                this.Adapter.UpdateCommand.Parameters[265].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[266].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[265].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[266].Value = ((string)(Original_IsUploadFinder));
            }
            // The MarketingCategory1 to 7 originals fill 267 to 280, with category n having its
            // flag at 265 + 2n.
            if ((Original_MarketingCategory1 == null)) {
                this.Adapter.UpdateCommand.Parameters[267].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[268].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[267].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[268].Value = ((string)(Original_MarketingCategory1));
            }
            if ((Original_MarketingCategory2 == null)) {
                this.Adapter.UpdateCommand.Parameters[269].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[270].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[269].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[270].Value = ((string)(Original_MarketingCategory2));
            }
            if ((Original_MarketingCategory3 == null)) {
                this.Adapter.UpdateCommand.Parameters[271].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[272].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[271].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[272].Value = ((string)(Original_MarketingCategory3));
            }
            if ((Original_MarketingCategory4 == null)) {
                this.Adapter.UpdateCommand.Parameters[273].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[274].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[273].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[274].Value = ((string)(Original_MarketingCategory4));
            }
            if ((Original_MarketingCategory5 == null)) {
                this.Adapter.UpdateCommand.Parameters[275].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[276].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[275].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[276].Value = ((string)(Original_MarketingCategory5));
            }
            if ((Original_MarketingCategory6 == null)) {
                this.Adapter.UpdateCommand.Parameters[277].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[278].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[277].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[278].Value = ((string)(Original_MarketingCategory6));
            }
            // Original_MarketingCategory7 has its flag at 265 + 14 = 279 and its value at 280.
            if ((Original_MarketingCategory7 == null)) {
                this.Adapter.UpdateCommand.Parameters[279].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[280].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[279].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[280].Value = ((string)(Original_MarketingCategory7));
            }
            // The MarketingFeature1 to 9 originals fill 281 to 298, with feature n having its flag
            // at 279 + 2n.
            if ((Original_MarketingFeature1 == null)) {
                this.Adapter.UpdateCommand.Parameters[281].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[282].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[281].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[282].Value = ((string)(Original_MarketingFeature1));
            }
            if ((Original_MarketingFeature2 == null)) {
                this.Adapter.UpdateCommand.Parameters[283].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[284].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[283].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[284].Value = ((string)(Original_MarketingFeature2));
            }
            if ((Original_MarketingFeature3 == null)) {
                this.Adapter.UpdateCommand.Parameters[285].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[286].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[285].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[286].Value = ((string)(Original_MarketingFeature3));
            }
            if ((Original_MarketingFeature4 == null)) {
                this.Adapter.UpdateCommand.Parameters[287].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[288].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[287].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[288].Value = ((string)(Original_MarketingFeature4));
            }
            if ((Original_MarketingFeature5 == null)) {
                this.Adapter.UpdateCommand.Parameters[289].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[290].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[289].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[290].Value = ((string)(Original_MarketingFeature5));
            }
            if ((Original_MarketingFeature6 == null)) {
                this.Adapter.UpdateCommand.Parameters[291].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[292].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[291].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[292].Value = ((string)(Original_MarketingFeature6));
            }
            if ((Original_MarketingFeature7 == null)) {
                this.Adapter.UpdateCommand.Parameters[293].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[294].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[293].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[294].Value = ((string)(Original_MarketingFeature7));
            }
            if ((Original_MarketingFeature8 == null)) {
                this.Adapter.UpdateCommand.Parameters[295].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[296].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[295].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[296].Value = ((string)(Original_MarketingFeature8));
            }
            // Original_MarketingFeature9 has its flag at 279 + 18 = 297 and its value at 298.
            if ((Original_MarketingFeature9 == null)) {
                this.Adapter.UpdateCommand.Parameters[297].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[298].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[297].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[298].Value = ((string)(Original_MarketingFeature9));
            }
            // The original video names use 299 to 304 and the original URLs use 305 to 310. Name n
            // has its flag at 297 + 2n, and URL n has its flag at 303 + 2n.
            if ((Original_PropertyVideoName1 == null)) {
                this.Adapter.UpdateCommand.Parameters[299].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[300].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[299].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[300].Value = ((string)(Original_PropertyVideoName1));
            }
            if ((Original_PropertyVideoName2 == null)) {
                this.Adapter.UpdateCommand.Parameters[301].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[302].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[301].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[302].Value = ((string)(Original_PropertyVideoName2));
            }
            if ((Original_PropertyVideoName3 == null)) {
                this.Adapter.UpdateCommand.Parameters[303].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[304].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[303].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[304].Value = ((string)(Original_PropertyVideoName3));
            }
            if ((Original_PropertyVideoUrl1 == null)) {
                this.Adapter.UpdateCommand.Parameters[305].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[306].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[305].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[306].Value = ((string)(Original_PropertyVideoUrl1));
            }
            // Original_PropertyVideoUrl2 has its flag at 303 + 4 = 307 and its value at 308.
            if ((Original_PropertyVideoUrl2 == null)) {
                this.Adapter.UpdateCommand.Parameters[307].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[308].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[307].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[308].Value = ((string)(Original_PropertyVideoUrl2));
            }
            if ((Original_PropertyVideoUrl3 == null)) {
                this.Adapter.UpdateCommand.Parameters[309].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[310].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[309].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[310].Value = ((string)(Original_PropertyVideoUrl3));
            }
            // The IsHtml1 to 10 originals fill 311 to 330, with flag n at 309 + 2n, so IsHtml10
            // uses 329–330.
            if ((Original_IsHtml1 == null)) {
                this.Adapter.UpdateCommand.Parameters[311].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[312].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[311].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[312].Value = ((string)(Original_IsHtml1));
            }
            if ((Original_IsHtml2 == null)) {
                this.Adapter.UpdateCommand.Parameters[313].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[314].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[313].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[314].Value = ((string)(Original_IsHtml2));
            }
            if ((Original_IsHtml3 == null)) {
                this.Adapter.UpdateCommand.Parameters[315].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[316].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[315].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[316].Value = ((string)(Original_IsHtml3));
            }
            if ((Original_IsHtml4 == null)) {
                this.Adapter.UpdateCommand.Parameters[317].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[318].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[317].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[318].Value = ((string)(Original_IsHtml4));
            }
            if ((Original_IsHtml5 == null)) {
                this.Adapter.UpdateCommand.Parameters[319].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[320].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[319].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[320].Value = ((string)(Original_IsHtml5));
            }
            if ((Original_IsHtml6 == null)) {
                this.Adapter.UpdateCommand.Parameters[321].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[322].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[321].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[322].Value = ((string)(Original_IsHtml6));
            }
            if ((Original_IsHtml7 == null)) {
                this.Adapter.UpdateCommand.Parameters[323].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[324].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[323].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[324].Value = ((string)(Original_IsHtml7));
            }
            if ((Original_IsHtml8 == null)) {
                this.Adapter.UpdateCommand.Parameters[325].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[326].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[325].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[326].Value = ((string)(Original_IsHtml8));
            }
            if ((Original_IsHtml9 == null)) {
                this.Adapter.UpdateCommand.Parameters[327].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[328].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[327].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[328].Value = ((string)(Original_IsHtml9));
            }
            if ((Original_IsHtml10 == null)) {
                this.Adapter.UpdateCommand.Parameters[329].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[330].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[329].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[330].Value = ((string)(Original_IsHtml10));
            }
            // Original_Bathrooms uses 331–332.
            if ((Original_Bathrooms.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[331].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[332].Value = ((decimal)(Original_Bathrooms.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[331].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[332].Value = global::System.DBNull.Value;
            }
            // Original_MinimumFee uses 333–334, the last slot, so the command needs at least 335
            // parameters for every index used here to be valid.
            if ((Original_MinimumFee.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[333].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[334].Value = ((decimal)(Original_MinimumFee.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[333].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[334].Value = global::System.DBNull.Value;
            }
            // The state is saved before anything changes it, so the finally block can tell whether
            // this method opened the connection. A connection the caller had already opened, for
            // example to run several commands together, is left open afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enumeration, so the test masks out the Open bit instead
            // of comparing for equality. A state that has Open together with another flag still
            // counts as open and is not opened again.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening happens before the try block, so if Open throws, the finally block never
                // runs and there is nothing to close.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                // ExecuteNonQuery runs the update with the slots filled above and returns the
                // affected-row count. If the command throws, the exception passes to the caller
                // after the finally block has run.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                // The count is returned unchanged. A result of 0 raises no error here, so it is up
                // to the caller to treat it as no row having matched.
                return returnValue;
            }
            finally {
                // Only a connection that was Closed at entry is closed here. The saved state is
                // used rather than the current one, because the current state is Open by now in
                // every case that reaches this point.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // This close also runs when ExecuteNonQuery throws, so a failed update does
                    // not leave open a connection that this method opened.
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
