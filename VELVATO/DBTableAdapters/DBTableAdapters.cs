/*
 * The table adapters of VELVATO.DB: each fills its typed table and saves its changes through
 * TableAdapterBase; the queries a screen runs beyond that are in DBTableAdapters.Queries.cs.
 */
using System.Collections.Generic;

namespace VELVATO.DBTableAdapters {
    public partial class GetOldRentTableAdapter : TableAdapterBase<DB.GetOldRentDataTable> { }
    public partial class tblAccountCodesTableAdapter : TableAdapterBase<DB.tblAccountCodesDataTable> { }
    public partial class tblAccountsEmailTableAdapter : TableAdapterBase<DB.tblAccountsEmailDataTable> { }
    public partial class tblAdditionalPartyMemberTableAdapter : TableAdapterBase<DB.tblAdditionalPartyMemberDataTable> { }
    public partial class tblAppointmentTableAdapter : TableAdapterBase<DB.tblAppointmentDataTable> { }
    public partial class tblAutoLettersTableAdapter : TableAdapterBase<DB.tblAutoLettersDataTable> { }
    public partial class tblAutomatedLetterSetupTableAdapter : TableAdapterBase<DB.tblAutomatedLetterSetupDataTable> { }
    public partial class tblAvailabilitiesTableAdapter : TableAdapterBase<DB.tblAvailabilitiesDataTable> { }
    public partial class tblBandPricesTableAdapter : TableAdapterBase<DB.tblBandPricesDataTable> { }
    public partial class tblBookingDetailsTableAdapter : TableAdapterBase<DB.tblBookingDetailsDataTable> { }
    public partial class tblBookingFaultsTableAdapter : TableAdapterBase<DB.tblBookingFaultsDataTable> { }
    public partial class tblBookingGuestInfoTableAdapter : TableAdapterBase<DB.tblBookingGuestInfoDataTable> { }
    public partial class tblBookingInfoTableAdapter : TableAdapterBase<DB.tblBookingInfoDataTable> { }
    public partial class tblCardAuthorizationsTableAdapter : TableAdapterBase<DB.tblCardAuthorizationsDataTable> { }
    public partial class tblCardsTableAdapter : TableAdapterBase<DB.tblCardsDataTable> { }
    public partial class tblCoverageAreaTableAdapter : TableAdapterBase<DB.tblCoverageAreaDataTable> { }
    public partial class tblCreateLetterTableAdapter : TableAdapterBase<DB.tblCreateLetterDataTable> { }
    public partial class tblCreateSmsTableAdapter : TableAdapterBase<DB.tblCreateSmsDataTable> { }
    public partial class tblDailyEventsTableAdapter : TableAdapterBase<DB.tblDailyEventsDataTable> { }
    public partial class tblDiariesTableAdapter : TableAdapterBase<DB.tblDiariesDataTable> { }
    public partial class tblDiscountCodesTableAdapter : TableAdapterBase<DB.tblDiscountCodesDataTable> { }
    public partial class tblDocumentationsTableAdapter : TableAdapterBase<DB.tblDocumentationsDataTable> { }
    public partial class tblEnumBanksTableAdapter : TableAdapterBase<DB.tblEnumBanksDataTable> { }
    public partial class tblEnumBookingSourcesTableAdapter : TableAdapterBase<DB.tblEnumBookingSourcesDataTable> { }
    public partial class tblEnumCardTypesTableAdapter : TableAdapterBase<DB.tblEnumCardTypesDataTable> { }
    public partial class tblEnumEnquirySourcesTableAdapter : TableAdapterBase<DB.tblEnumEnquirySourcesDataTable> { }
    public partial class tblEnumHeatingTypesTableAdapter : TableAdapterBase<DB.tblEnumHeatingTypesDataTable> { }
    public partial class tblEnumInvoiceTypesTableAdapter : TableAdapterBase<DB.tblEnumInvoiceTypesDataTable> { }
    public partial class tblEnumMaintenanceProviderStatusTableAdapter : TableAdapterBase<DB.tblEnumMaintenanceProviderStatusDataTable> { }
    public partial class tblEnumPaymentFrequenciesTableAdapter : TableAdapterBase<DB.tblEnumPaymentFrequenciesDataTable> { }
    public partial class tblEnumPaymentTypesTableAdapter : TableAdapterBase<DB.tblEnumPaymentTypesDataTable> { }
    public partial class tblEnumPropertyTypesTableAdapter : TableAdapterBase<DB.tblEnumPropertyTypesDataTable> { }
    public partial class tblEnumSalutationsTableAdapter : TableAdapterBase<DB.tblEnumSalutationsDataTable> { }
    public partial class tblEnumTitlesTableAdapter : TableAdapterBase<DB.tblEnumTitlesDataTable> { }
    public partial class tblEventTypesTableAdapter : TableAdapterBase<DB.tblEventTypesDataTable> { }
    public partial class tblExtraSystemSettingsTableAdapter : TableAdapterBase<DB.tblExtraSystemSettingsDataTable> { }
    public partial class tblExtrasTableAdapter : TableAdapterBase<DB.tblExtrasDataTable> { }
    public partial class tblFeeTariffsTableAdapter : TableAdapterBase<DB.tblFeeTariffsDataTable> { }
    public partial class tblHistoriesTableAdapter : TableAdapterBase<DB.tblHistoriesDataTable> { }
    public partial class tblHolidayMakersTableAdapter : TableAdapterBase<DB.tblHolidayMakersDataTable> { }
    public partial class tblImageBodyTableAdapter : TableAdapterBase<DB.tblImageBodyDataTable> { }
    public partial class tblImageFooterTableAdapter : TableAdapterBase<DB.tblImageFooterDataTable> { }
    public partial class tblImageHeaderTableAdapter : TableAdapterBase<DB.tblImageHeaderDataTable> { }
    public partial class tblImagesTableAdapter : TableAdapterBase<DB.tblImagesDataTable> { }
    public partial class tblIncomeOrExpenditureTableAdapter : TableAdapterBase<DB.tblIncomeOrExpenditureDataTable> { }
    public partial class tblInventoriesTableAdapter : TableAdapterBase<DB.tblInventoriesDataTable> { }
    public partial class tblInvoiceDetailsTableAdapter : TableAdapterBase<DB.tblInvoiceDetailsDataTable> { }
    public partial class tblInvoicesTableAdapter : TableAdapterBase<DB.tblInvoicesDataTable> { }
    public partial class tblJobSheetsTableAdapter : TableAdapterBase<DB.tblJobSheetsDataTable> { }
    public partial class tblKeysTableAdapter : TableAdapterBase<DB.tblKeysDataTable> { }
    public partial class tblLetterSettingsTableAdapter : TableAdapterBase<DB.tblLetterSettingsDataTable> { }
    public partial class tblLettersTableAdapter : TableAdapterBase<DB.tblLettersDataTable> { }
    public partial class tblLinksTableAdapter : TableAdapterBase<DB.tblLinksDataTable> { }
    public partial class tblMaintenanceProvidersTableAdapter : TableAdapterBase<DB.tblMaintenanceProvidersDataTable> { }
    public partial class tblMaintenanceTasksTableAdapter : TableAdapterBase<DB.tblMaintenanceTasksDataTable> { }
    public partial class tblOwnerInvoiceDetailsTableAdapter : TableAdapterBase<DB.tblOwnerInvoiceDetailsDataTable> { }
    public partial class tblOwnerInvoicesTableAdapter : TableAdapterBase<DB.tblOwnerInvoicesDataTable> { }
    public partial class tblPaymentStatementsTableAdapter : TableAdapterBase<DB.tblPaymentStatementsDataTable> { }
    public partial class tblPendingLettersTableAdapter : TableAdapterBase<DB.tblPendingLettersDataTable> { }
    public partial class tblPriceBandsTableAdapter : TableAdapterBase<DB.tblPriceBandsDataTable> { }
    public partial class tblPropertiesEmailTableAdapter : TableAdapterBase<DB.tblPropertiesEmailDataTable> { }
    public partial class tblPropertyMaintenanceTableAdapter : TableAdapterBase<DB.tblPropertyMaintenanceDataTable> { }
    public partial class tblPropertyOwnershipsTableAdapter : TableAdapterBase<DB.tblPropertyOwnershipsDataTable> {
        /// <summary>
        /// Passes no extra concurrency columns, and int.MaxValue columns in place puts every UPDATE
        /// value parameter before the originals. PropName and OwnerName are read through correlated
        /// subqueries that ColumnList emits as (subquery) AS [name], matched through
        /// [tblPropertyOwnerships], so SourceName must stay that table. Being computed, they are
        /// left out of the INSERT and UPDATE column lists; with an identity column, the SELECT
        /// after each insert returns them. OwnerName puts FName and Surname into '{1} {2}', with
        /// NULL read as '': FName 'Ann' and Surname NULL gives 'Ann ', and no matching owner gives
        /// NULL.
        /// </summary>
        public tblPropertyOwnershipsTableAdapter() : base(new string[0], int.MaxValue, new Dictionary<string, string> {
            { "PropName", "SELECT p.[PropName] FROM [tblProperties] p WHERE p.[RefNo] = [tblPropertyOwnerships].[PropertyRefNo]" },
            { "OwnerName", "SELECT REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.[FName], '')), '{2}', COALESCE(o.[Surname], '')) FROM [tblOwners] o WHERE o.[RefNo] = [tblPropertyOwnerships].[OwnerRefNo]" },
        }) {
        }
    }
    public partial class tblReceiptsTableAdapter : TableAdapterBase<DB.tblReceiptsDataTable> { }
    public partial class tblReceiveDetailsTableAdapter : TableAdapterBase<DB.tblReceiveDetailsDataTable> { }
    public partial class tblReceivePaymentTableAdapter : TableAdapterBase<DB.tblReceivePaymentDataTable> { }
    public partial class tblReconcileBankAccountsTableAdapter : TableAdapterBase<DB.tblReconcileBankAccountsDataTable> { }
    public partial class tblReconcileBankDetailsTableAdapter : TableAdapterBase<DB.tblReconcileBankDetailsDataTable> { }
    public partial class tblRegisterTableAdapter : TableAdapterBase<DB.tblRegisterDataTable> { }
    public partial class tblReminderDatesTableAdapter : TableAdapterBase<DB.tblReminderDatesDataTable> { }
    public partial class tblReportLayoutTableAdapter : TableAdapterBase<DB.tblReportLayoutDataTable> { }
    public partial class tblReportModuleTableAdapter : TableAdapterBase<DB.tblReportModuleDataTable> { }
    public partial class tblSecondaryTradesTableAdapter : TableAdapterBase<DB.tblSecondaryTradesDataTable> { }
    public partial class tblShowInvoiceDetailsTableAdapter : TableAdapterBase<DB.tblShowInvoiceDetailsDataTable> { }
    public partial class tblShowReceiveInfoTableAdapter : TableAdapterBase<DB.tblShowReceiveInfoDataTable> { }
    public partial class tblSmsProviderTableAdapter : TableAdapterBase<DB.tblSmsProviderDataTable> { }
    public partial class tblStatementDetailsTableAdapter : TableAdapterBase<DB.tblStatementDetailsDataTable> { }
    public partial class tblSystemEventsTableAdapter : TableAdapterBase<DB.tblSystemEventsDataTable> { }
    public partial class tblSystemSetupsTableAdapter : TableAdapterBase<DB.tblSystemSetupsDataTable> { }
    public partial class tblTasksTableAdapter : TableAdapterBase<DB.tblTasksDataTable> { }
    public partial class tblTempBookingDetailsTableAdapter : TableAdapterBase<DB.tblTempBookingDetailsDataTable> { }
    public partial class tblTempBookingsTableAdapter : TableAdapterBase<DB.tblTempBookingsDataTable> { }
    public partial class tblTempInvoiceDetailsTableAdapter : TableAdapterBase<DB.tblTempInvoiceDetailsDataTable> { }
    public partial class tblTempInvoicesTableAdapter : TableAdapterBase<DB.tblTempInvoicesDataTable> { }
    public partial class tblTempPaymentStatementsTableAdapter : TableAdapterBase<DB.tblTempPaymentStatementsDataTable> { }
    public partial class tblTempReceiveDetailsTableAdapter : TableAdapterBase<DB.tblTempReceiveDetailsDataTable> { }
    public partial class tblTempReceivePaymentTableAdapter : TableAdapterBase<DB.tblTempReceivePaymentDataTable> { }
    public partial class tblTempStatementDetailsTableAdapter : TableAdapterBase<DB.tblTempStatementDetailsDataTable> { }
    public partial class tblTradesTableAdapter : TableAdapterBase<DB.tblTradesDataTable> { }
    public partial class tblTransactionsTableAdapter : TableAdapterBase<DB.tblTransactionsDataTable> { }
    public partial class tblUploadsTableAdapter : TableAdapterBase<DB.tblUploadsDataTable> { }
    public partial class tblUsersTableAdapter : TableAdapterBase<DB.tblUsersDataTable> { }
    public partial class tblUtilityProvidersTableAdapter : TableAdapterBase<DB.tblUtilityProvidersDataTable> { }
    public partial class vHistoriesTableAdapter : TableAdapterBase<DB.vHistoriesDataTable> { }
}
