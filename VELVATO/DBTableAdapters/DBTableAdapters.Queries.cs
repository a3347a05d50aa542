/*
 * The queries of VELVATO.DB's adapters beyond Fill/GetData/Update: inserts the screens make with
 * loose values, and the fills narrowed by a reference number.
 */
using System;
using System.ComponentModel;

namespace VELVATO.DBTableAdapters {
    public partial class tblEnumBanksTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(string SortCode, string BankName, string BankBranch, string BankAddressL1, string BankAddressL2, string BankTown, string BankCounty, string BankPostcode, string BankCountry) {
            return InsertRow(SortCode, BankName, BankBranch, BankAddressL1, BankAddressL2, BankTown, BankCounty, BankPostcode, BankCountry);
        }
    }

    public partial class tblEnumEnquirySourcesTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(string Description, string CreatedBy, DateTime? CreatedDate, string ModifiedBy, DateTime? ModifiedDate) {
            return InsertRow(Description, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate);
        }
    }

    public partial class tblPropertiesTableAdapter {
        /// <summary>Fills the table with one property, or with all of them when no reference number is given.</summary>
        public virtual int Fill(DB.tblPropertiesDataTable dataTable, string RefNo) {
            return core.FillBy(dataTable, "WHERE (ISNULL(@RefNo, '') = '' OR [RefNo] = @RefNo)", RefNo);
        }
    }

    public partial class vHistoriesTableAdapter {
        /// <summary>Fills the table with the history of one holiday maker, oldest first.</summary>
        public virtual int Fill(DB.vHistoriesDataTable dataTable, string HolidayMakerRefNo) {
            return FillBy(dataTable, "WHERE [HolidayMakerRefNo] = @HolidayMakerRefNo ORDER BY [EventTime]", HolidayMakerRefNo);
        }
    }

    public partial class GetOldRentTableAdapter {
        protected override string SourceName {
            get { return "tblBookingDetails"; }
        }

        /// <summary>
        /// Fills the table with the booking's rent lines as they stood before the current one: the
        /// lines an adjustment made inactive, or, without an adjustment, the active ones.
        /// </summary>
        public virtual int Fill(DB.GetOldRentDataTable dataTable, string BookingRefNo, bool? IsAdjust) {
            return FillBy(dataTable, "WHERE [BookingRefNo] = @BookingRefNo AND [LineType] = 'RENT' AND [Status] = CASE WHEN @IsAdjust = 1 THEN 'Inactive' ELSE 'Active' END ORDER BY [ID]", BookingRefNo, IsAdjust);
        }
    }
}
