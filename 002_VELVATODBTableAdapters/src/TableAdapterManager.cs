/*
 * The adapters TableAdapterManager holds (its other members are in TableAdapterManager.Designer.cs
 * and Database1.Designer_19.cs): each is set through its property; Connection, when not set, is the first held adapter's.
 */
namespace VELVATO.DBTableAdapters {
    public partial class TableAdapterManager {
        private global::System.Data.IDbConnection _connection;
        private tblAccountCodesTableAdapter _tblAccountCodesTableAdapter;
        private tblEnumBanksTableAdapter _tblEnumBanksTableAdapter;
        private tblEnumMaintenanceProviderStatusTableAdapter _tblEnumMaintenanceProviderStatusTableAdapter;
        private tblEnumPaymentFrequenciesTableAdapter _tblEnumPaymentFrequenciesTableAdapter;
        private tblEnumPaymentTypesTableAdapter _tblEnumPaymentTypesTableAdapter;
        private tblEnumPropertyTypesTableAdapter _tblEnumPropertyTypesTableAdapter;
        private tblEnumSalutationsTableAdapter _tblEnumSalutationsTableAdapter;
        private tblOwnerInvoiceDetailsTableAdapter _tblOwnerInvoiceDetailsTableAdapter;
        private tblOwnerInvoicesTableAdapter _tblOwnerInvoicesTableAdapter;
        private tblReceiptsTableAdapter _tblReceiptsTableAdapter;
        private tblAutoLettersTableAdapter _tblAutoLettersTableAdapter;
        private tblBookingFaultsTableAdapter _tblBookingFaultsTableAdapter;
        private tblCardAuthorizationsTableAdapter _tblCardAuthorizationsTableAdapter;
        private tblDailyEventsTableAdapter _tblDailyEventsTableAdapter;
        private tblDiariesTableAdapter _tblDiariesTableAdapter;
        private tblFeeTariffsTableAdapter _tblFeeTariffsTableAdapter;
        private tblInventoriesTableAdapter _tblInventoriesTableAdapter;
        private tblLettersTableAdapter _tblLettersTableAdapter;
        private tblLinksTableAdapter _tblLinksTableAdapter;
        private tblLetterSettingsTableAdapter _tblLetterSettingsTableAdapter;
        private tblMaintenanceProvidersTableAdapter _tblMaintenanceProvidersTableAdapter;
        private tblTradesTableAdapter _tblTradesTableAdapter;
        private tblEnumHeatingTypesTableAdapter _tblEnumHeatingTypesTableAdapter;
        private tblEnumEnquirySourcesTableAdapter _tblEnumEnquirySourcesTableAdapter;
        private tblEnumTitlesTableAdapter _tblEnumTitlesTableAdapter;
        private tblTransactionsTableAdapter _tblTransactionsTableAdapter;
        private tblDiscountCodesTableAdapter _tblDiscountCodesTableAdapter;
        private tblAppointmentTableAdapter _tblAppointmentTableAdapter;
        private tblJobSheetsTableAdapter _tblJobSheetsTableAdapter;
        private tblUsersTableAdapter _tblUsersTableAdapter;
        private tblUtilityProvidersTableAdapter _tblUtilityProvidersTableAdapter;
        private tblImageFooterTableAdapter _tblImageFooterTableAdapter;
        private tblImageHeaderTableAdapter _tblImageHeaderTableAdapter;
        private tblActivationsTableAdapter _tblActivationsTableAdapter;
        private tblEnumInvoiceTypesTableAdapter _tblEnumInvoiceTypesTableAdapter;
        private tblAutomatedLetterSetupTableAdapter _tblAutomatedLetterSetupTableAdapter;
        private tblEnumCardTypesTableAdapter _tblEnumCardTypesTableAdapter;
        private tblCardsTableAdapter _tblCardsTableAdapter;
        private tblReportModuleTableAdapter _tblReportModuleTableAdapter;
        private tblKeysTableAdapter _tblKeysTableAdapter;
        private tblAdditionalPartyMemberTableAdapter _tblAdditionalPartyMemberTableAdapter;
        private tblCreateSmsTableAdapter _tblCreateSmsTableAdapter;
        private tblSmsProviderTableAdapter _tblSmsProviderTableAdapter;
        private tblTasksTableAdapter _tblTasksTableAdapter;
        private tblReconcileBankAccountsTableAdapter _tblReconcileBankAccountsTableAdapter;
        private tblReconcileBankDetailsTableAdapter _tblReconcileBankDetailsTableAdapter;
        private tblUploadsTableAdapter _tblUploadsTableAdapter;
        private tblSystemSetupsTableAdapter _tblSystemSetupsTableAdapter;
        private tblPropertyOwnershipsTableAdapter _tblPropertyOwnershipsTableAdapter;
        private tblImageBodyTableAdapter _tblImageBodyTableAdapter;
        private tblMaintenanceTasksTableAdapter _tblMaintenanceTasksTableAdapter;
        private tblBookingInfoTableAdapter _tblBookingInfoTableAdapter;
        private tblEnumBookingSourcesTableAdapter _tblEnumBookingSourcesTableAdapter;
        private tblBookingGuestInfoTableAdapter _tblBookingGuestInfoTableAdapter;
        private tblDocumentationsTableAdapter _tblDocumentationsTableAdapter;
        private tblEventTypesTableAdapter _tblEventTypesTableAdapter;
        private tblSystemEventsTableAdapter _tblSystemEventsTableAdapter;
        private tblPropertyMaintenanceTableAdapter _tblPropertyMaintenanceTableAdapter;
        private tblOwnersTableAdapter _tblOwnersTableAdapter;
        private tblReportLayoutTableAdapter _tblReportLayoutTableAdapter;
        private tblExtraSystemSettingsTableAdapter _tblExtraSystemSettingsTableAdapter;
        private tblBandPricesTableAdapter _tblBandPricesTableAdapter;
        private tblPriceBandsTableAdapter _tblPriceBandsTableAdapter;
        private tblBookingDetailsTableAdapter _tblBookingDetailsTableAdapter;
        private tblTempBookingDetailsTableAdapter _tblTempBookingDetailsTableAdapter;
        private tblHolidayMakersTableAdapter _tblHolidayMakersTableAdapter;
        private tblCreateLetterTableAdapter _tblCreateLetterTableAdapter;
        private vHistoriesTableAdapter _vHistoriesTableAdapter;
        private tblPendingLettersTableAdapter _tblPendingLettersTableAdapter;
        private tblHistoriesTableAdapter _tblHistoriesTableAdapter;
        private tblAccountsEmailTableAdapter _tblAccountsEmailTableAdapter;
        private tblPropertiesEmailTableAdapter _tblPropertiesEmailTableAdapter;
        private tblCoverageAreaTableAdapter _tblCoverageAreaTableAdapter;
        private tblSecondaryTradesTableAdapter _tblSecondaryTradesTableAdapter;
        private tblInvoicesTableAdapter _tblInvoicesTableAdapter;
        private tblTempBookingsTableAdapter _tblTempBookingsTableAdapter;
        private tblImagesTableAdapter _tblImagesTableAdapter;
        private tblPropertiesTableAdapter _tblPropertiesTableAdapter;
        private tblBookingsTableAdapter _tblBookingsTableAdapter;
        private tblExtrasTableAdapter _tblExtrasTableAdapter;
        private tblInvoiceDetailsTableAdapter _tblInvoiceDetailsTableAdapter;
        private tblReceivePaymentTableAdapter _tblReceivePaymentTableAdapter;
        private tblTempInvoicesTableAdapter _tblTempInvoicesTableAdapter;
        private tblTempReceivePaymentTableAdapter _tblTempReceivePaymentTableAdapter;
        private tblTempInvoiceDetailsTableAdapter _tblTempInvoiceDetailsTableAdapter;
        private tblTempReceiveDetailsTableAdapter _tblTempReceiveDetailsTableAdapter;
        private tblPaymentStatementsTableAdapter _tblPaymentStatementsTableAdapter;
        private tblTempPaymentStatementsTableAdapter _tblTempPaymentStatementsTableAdapter;
        private tblStatementDetailsTableAdapter _tblStatementDetailsTableAdapter;
        private tblTempStatementDetailsTableAdapter _tblTempStatementDetailsTableAdapter;
        private tblAvailabilitiesTableAdapter _tblAvailabilitiesTableAdapter;
        private tblReminderDatesTableAdapter _tblReminderDatesTableAdapter;
        private tblReceiveDetailsTableAdapter _tblReceiveDetailsTableAdapter;
        private tblRegisterTableAdapter _tblRegisterTableAdapter;
        public tblAccountCodesTableAdapter tblAccountCodesTableAdapter { get { return _tblAccountCodesTableAdapter; } set { _tblAccountCodesTableAdapter = value; } }
        public tblEnumBanksTableAdapter tblEnumBanksTableAdapter { get { return _tblEnumBanksTableAdapter; } set { _tblEnumBanksTableAdapter = value; } }
        public tblEnumMaintenanceProviderStatusTableAdapter tblEnumMaintenanceProviderStatusTableAdapter { get { return _tblEnumMaintenanceProviderStatusTableAdapter; } set { _tblEnumMaintenanceProviderStatusTableAdapter = value; } }
        public tblEnumPaymentFrequenciesTableAdapter tblEnumPaymentFrequenciesTableAdapter { get { return _tblEnumPaymentFrequenciesTableAdapter; } set { _tblEnumPaymentFrequenciesTableAdapter = value; } }
        public tblEnumPaymentTypesTableAdapter tblEnumPaymentTypesTableAdapter { get { return _tblEnumPaymentTypesTableAdapter; } set { _tblEnumPaymentTypesTableAdapter = value; } }
        public tblEnumPropertyTypesTableAdapter tblEnumPropertyTypesTableAdapter { get { return _tblEnumPropertyTypesTableAdapter; } set { _tblEnumPropertyTypesTableAdapter = value; } }
        public tblEnumSalutationsTableAdapter tblEnumSalutationsTableAdapter { get { return _tblEnumSalutationsTableAdapter; } set { _tblEnumSalutationsTableAdapter = value; } }
        public tblOwnerInvoiceDetailsTableAdapter tblOwnerInvoiceDetailsTableAdapter { get { return _tblOwnerInvoiceDetailsTableAdapter; } set { _tblOwnerInvoiceDetailsTableAdapter = value; } }
        public tblOwnerInvoicesTableAdapter tblOwnerInvoicesTableAdapter { get { return _tblOwnerInvoicesTableAdapter; } set { _tblOwnerInvoicesTableAdapter = value; } }
        public tblReceiptsTableAdapter tblReceiptsTableAdapter { get { return _tblReceiptsTableAdapter; } set { _tblReceiptsTableAdapter = value; } }
        public tblAutoLettersTableAdapter tblAutoLettersTableAdapter { get { return _tblAutoLettersTableAdapter; } set { _tblAutoLettersTableAdapter = value; } }
        public tblBookingFaultsTableAdapter tblBookingFaultsTableAdapter { get { return _tblBookingFaultsTableAdapter; } set { _tblBookingFaultsTableAdapter = value; } }
        public tblCardAuthorizationsTableAdapter tblCardAuthorizationsTableAdapter { get { return _tblCardAuthorizationsTableAdapter; } set { _tblCardAuthorizationsTableAdapter = value; } }
        public tblDailyEventsTableAdapter tblDailyEventsTableAdapter { get { return _tblDailyEventsTableAdapter; } set { _tblDailyEventsTableAdapter = value; } }
        public tblDiariesTableAdapter tblDiariesTableAdapter { get { return _tblDiariesTableAdapter; } set { _tblDiariesTableAdapter = value; } }
        public tblFeeTariffsTableAdapter tblFeeTariffsTableAdapter { get { return _tblFeeTariffsTableAdapter; } set { _tblFeeTariffsTableAdapter = value; } }
        public tblInventoriesTableAdapter tblInventoriesTableAdapter { get { return _tblInventoriesTableAdapter; } set { _tblInventoriesTableAdapter = value; } }
        public tblLettersTableAdapter tblLettersTableAdapter { get { return _tblLettersTableAdapter; } set { _tblLettersTableAdapter = value; } }
        public tblLinksTableAdapter tblLinksTableAdapter { get { return _tblLinksTableAdapter; } set { _tblLinksTableAdapter = value; } }
        public tblLetterSettingsTableAdapter tblLetterSettingsTableAdapter { get { return _tblLetterSettingsTableAdapter; } set { _tblLetterSettingsTableAdapter = value; } }
        public tblMaintenanceProvidersTableAdapter tblMaintenanceProvidersTableAdapter { get { return _tblMaintenanceProvidersTableAdapter; } set { _tblMaintenanceProvidersTableAdapter = value; } }
        public tblTradesTableAdapter tblTradesTableAdapter { get { return _tblTradesTableAdapter; } set { _tblTradesTableAdapter = value; } }
        public tblEnumHeatingTypesTableAdapter tblEnumHeatingTypesTableAdapter { get { return _tblEnumHeatingTypesTableAdapter; } set { _tblEnumHeatingTypesTableAdapter = value; } }
        public tblEnumEnquirySourcesTableAdapter tblEnumEnquirySourcesTableAdapter { get { return _tblEnumEnquirySourcesTableAdapter; } set { _tblEnumEnquirySourcesTableAdapter = value; } }
        public tblEnumTitlesTableAdapter tblEnumTitlesTableAdapter { get { return _tblEnumTitlesTableAdapter; } set { _tblEnumTitlesTableAdapter = value; } }
        public tblTransactionsTableAdapter tblTransactionsTableAdapter { get { return _tblTransactionsTableAdapter; } set { _tblTransactionsTableAdapter = value; } }
        public tblDiscountCodesTableAdapter tblDiscountCodesTableAdapter { get { return _tblDiscountCodesTableAdapter; } set { _tblDiscountCodesTableAdapter = value; } }
        public tblAppointmentTableAdapter tblAppointmentTableAdapter { get { return _tblAppointmentTableAdapter; } set { _tblAppointmentTableAdapter = value; } }
        public tblJobSheetsTableAdapter tblJobSheetsTableAdapter { get { return _tblJobSheetsTableAdapter; } set { _tblJobSheetsTableAdapter = value; } }
        public tblUsersTableAdapter tblUsersTableAdapter { get { return _tblUsersTableAdapter; } set { _tblUsersTableAdapter = value; } }
        public tblUtilityProvidersTableAdapter tblUtilityProvidersTableAdapter { get { return _tblUtilityProvidersTableAdapter; } set { _tblUtilityProvidersTableAdapter = value; } }
        public tblImageFooterTableAdapter tblImageFooterTableAdapter { get { return _tblImageFooterTableAdapter; } set { _tblImageFooterTableAdapter = value; } }
        public tblImageHeaderTableAdapter tblImageHeaderTableAdapter { get { return _tblImageHeaderTableAdapter; } set { _tblImageHeaderTableAdapter = value; } }
        public tblActivationsTableAdapter tblActivationsTableAdapter { get { return _tblActivationsTableAdapter; } set { _tblActivationsTableAdapter = value; } }
        public tblEnumInvoiceTypesTableAdapter tblEnumInvoiceTypesTableAdapter { get { return _tblEnumInvoiceTypesTableAdapter; } set { _tblEnumInvoiceTypesTableAdapter = value; } }
        public tblAutomatedLetterSetupTableAdapter tblAutomatedLetterSetupTableAdapter { get { return _tblAutomatedLetterSetupTableAdapter; } set { _tblAutomatedLetterSetupTableAdapter = value; } }
        public tblEnumCardTypesTableAdapter tblEnumCardTypesTableAdapter { get { return _tblEnumCardTypesTableAdapter; } set { _tblEnumCardTypesTableAdapter = value; } }
        public tblCardsTableAdapter tblCardsTableAdapter { get { return _tblCardsTableAdapter; } set { _tblCardsTableAdapter = value; } }
        public tblReportModuleTableAdapter tblReportModuleTableAdapter { get { return _tblReportModuleTableAdapter; } set { _tblReportModuleTableAdapter = value; } }
        public tblKeysTableAdapter tblKeysTableAdapter { get { return _tblKeysTableAdapter; } set { _tblKeysTableAdapter = value; } }
        public tblAdditionalPartyMemberTableAdapter tblAdditionalPartyMemberTableAdapter { get { return _tblAdditionalPartyMemberTableAdapter; } set { _tblAdditionalPartyMemberTableAdapter = value; } }
        public tblCreateSmsTableAdapter tblCreateSmsTableAdapter { get { return _tblCreateSmsTableAdapter; } set { _tblCreateSmsTableAdapter = value; } }
        public tblSmsProviderTableAdapter tblSmsProviderTableAdapter { get { return _tblSmsProviderTableAdapter; } set { _tblSmsProviderTableAdapter = value; } }
        public tblTasksTableAdapter tblTasksTableAdapter { get { return _tblTasksTableAdapter; } set { _tblTasksTableAdapter = value; } }
        public tblReconcileBankAccountsTableAdapter tblReconcileBankAccountsTableAdapter { get { return _tblReconcileBankAccountsTableAdapter; } set { _tblReconcileBankAccountsTableAdapter = value; } }
        public tblReconcileBankDetailsTableAdapter tblReconcileBankDetailsTableAdapter { get { return _tblReconcileBankDetailsTableAdapter; } set { _tblReconcileBankDetailsTableAdapter = value; } }
        public tblUploadsTableAdapter tblUploadsTableAdapter { get { return _tblUploadsTableAdapter; } set { _tblUploadsTableAdapter = value; } }
        public tblSystemSetupsTableAdapter tblSystemSetupsTableAdapter { get { return _tblSystemSetupsTableAdapter; } set { _tblSystemSetupsTableAdapter = value; } }
        public tblPropertyOwnershipsTableAdapter tblPropertyOwnershipsTableAdapter { get { return _tblPropertyOwnershipsTableAdapter; } set { _tblPropertyOwnershipsTableAdapter = value; } }
        public tblImageBodyTableAdapter tblImageBodyTableAdapter { get { return _tblImageBodyTableAdapter; } set { _tblImageBodyTableAdapter = value; } }
        public tblMaintenanceTasksTableAdapter tblMaintenanceTasksTableAdapter { get { return _tblMaintenanceTasksTableAdapter; } set { _tblMaintenanceTasksTableAdapter = value; } }
        public tblBookingInfoTableAdapter tblBookingInfoTableAdapter { get { return _tblBookingInfoTableAdapter; } set { _tblBookingInfoTableAdapter = value; } }
        public tblEnumBookingSourcesTableAdapter tblEnumBookingSourcesTableAdapter { get { return _tblEnumBookingSourcesTableAdapter; } set { _tblEnumBookingSourcesTableAdapter = value; } }
        public tblBookingGuestInfoTableAdapter tblBookingGuestInfoTableAdapter { get { return _tblBookingGuestInfoTableAdapter; } set { _tblBookingGuestInfoTableAdapter = value; } }
        public tblDocumentationsTableAdapter tblDocumentationsTableAdapter { get { return _tblDocumentationsTableAdapter; } set { _tblDocumentationsTableAdapter = value; } }
        public tblEventTypesTableAdapter tblEventTypesTableAdapter { get { return _tblEventTypesTableAdapter; } set { _tblEventTypesTableAdapter = value; } }
        public tblSystemEventsTableAdapter tblSystemEventsTableAdapter { get { return _tblSystemEventsTableAdapter; } set { _tblSystemEventsTableAdapter = value; } }
        public tblPropertyMaintenanceTableAdapter tblPropertyMaintenanceTableAdapter { get { return _tblPropertyMaintenanceTableAdapter; } set { _tblPropertyMaintenanceTableAdapter = value; } }
        public tblOwnersTableAdapter tblOwnersTableAdapter { get { return _tblOwnersTableAdapter; } set { _tblOwnersTableAdapter = value; } }
        public tblReportLayoutTableAdapter tblReportLayoutTableAdapter { get { return _tblReportLayoutTableAdapter; } set { _tblReportLayoutTableAdapter = value; } }
        public tblExtraSystemSettingsTableAdapter tblExtraSystemSettingsTableAdapter { get { return _tblExtraSystemSettingsTableAdapter; } set { _tblExtraSystemSettingsTableAdapter = value; } }
        public tblBandPricesTableAdapter tblBandPricesTableAdapter { get { return _tblBandPricesTableAdapter; } set { _tblBandPricesTableAdapter = value; } }
        public tblPriceBandsTableAdapter tblPriceBandsTableAdapter { get { return _tblPriceBandsTableAdapter; } set { _tblPriceBandsTableAdapter = value; } }
        public tblBookingDetailsTableAdapter tblBookingDetailsTableAdapter { get { return _tblBookingDetailsTableAdapter; } set { _tblBookingDetailsTableAdapter = value; } }
        public tblTempBookingDetailsTableAdapter tblTempBookingDetailsTableAdapter { get { return _tblTempBookingDetailsTableAdapter; } set { _tblTempBookingDetailsTableAdapter = value; } }
        public tblHolidayMakersTableAdapter tblHolidayMakersTableAdapter { get { return _tblHolidayMakersTableAdapter; } set { _tblHolidayMakersTableAdapter = value; } }
        public tblCreateLetterTableAdapter tblCreateLetterTableAdapter { get { return _tblCreateLetterTableAdapter; } set { _tblCreateLetterTableAdapter = value; } }
        public vHistoriesTableAdapter vHistoriesTableAdapter { get { return _vHistoriesTableAdapter; } set { _vHistoriesTableAdapter = value; } }
        public tblPendingLettersTableAdapter tblPendingLettersTableAdapter { get { return _tblPendingLettersTableAdapter; } set { _tblPendingLettersTableAdapter = value; } }
        public tblHistoriesTableAdapter tblHistoriesTableAdapter { get { return _tblHistoriesTableAdapter; } set { _tblHistoriesTableAdapter = value; } }
        public tblAccountsEmailTableAdapter tblAccountsEmailTableAdapter { get { return _tblAccountsEmailTableAdapter; } set { _tblAccountsEmailTableAdapter = value; } }
        public tblPropertiesEmailTableAdapter tblPropertiesEmailTableAdapter { get { return _tblPropertiesEmailTableAdapter; } set { _tblPropertiesEmailTableAdapter = value; } }
        public tblCoverageAreaTableAdapter tblCoverageAreaTableAdapter { get { return _tblCoverageAreaTableAdapter; } set { _tblCoverageAreaTableAdapter = value; } }
        public tblSecondaryTradesTableAdapter tblSecondaryTradesTableAdapter { get { return _tblSecondaryTradesTableAdapter; } set { _tblSecondaryTradesTableAdapter = value; } }
        public tblInvoicesTableAdapter tblInvoicesTableAdapter { get { return _tblInvoicesTableAdapter; } set { _tblInvoicesTableAdapter = value; } }
        public tblTempBookingsTableAdapter tblTempBookingsTableAdapter { get { return _tblTempBookingsTableAdapter; } set { _tblTempBookingsTableAdapter = value; } }
        public tblImagesTableAdapter tblImagesTableAdapter { get { return _tblImagesTableAdapter; } set { _tblImagesTableAdapter = value; } }
        public tblPropertiesTableAdapter tblPropertiesTableAdapter { get { return _tblPropertiesTableAdapter; } set { _tblPropertiesTableAdapter = value; } }
        public tblBookingsTableAdapter tblBookingsTableAdapter { get { return _tblBookingsTableAdapter; } set { _tblBookingsTableAdapter = value; } }
        public tblExtrasTableAdapter tblExtrasTableAdapter { get { return _tblExtrasTableAdapter; } set { _tblExtrasTableAdapter = value; } }
        public tblInvoiceDetailsTableAdapter tblInvoiceDetailsTableAdapter { get { return _tblInvoiceDetailsTableAdapter; } set { _tblInvoiceDetailsTableAdapter = value; } }
        public tblReceivePaymentTableAdapter tblReceivePaymentTableAdapter { get { return _tblReceivePaymentTableAdapter; } set { _tblReceivePaymentTableAdapter = value; } }
        public tblTempInvoicesTableAdapter tblTempInvoicesTableAdapter { get { return _tblTempInvoicesTableAdapter; } set { _tblTempInvoicesTableAdapter = value; } }
        public tblTempReceivePaymentTableAdapter tblTempReceivePaymentTableAdapter { get { return _tblTempReceivePaymentTableAdapter; } set { _tblTempReceivePaymentTableAdapter = value; } }
        public tblTempInvoiceDetailsTableAdapter tblTempInvoiceDetailsTableAdapter { get { return _tblTempInvoiceDetailsTableAdapter; } set { _tblTempInvoiceDetailsTableAdapter = value; } }
        public tblTempReceiveDetailsTableAdapter tblTempReceiveDetailsTableAdapter { get { return _tblTempReceiveDetailsTableAdapter; } set { _tblTempReceiveDetailsTableAdapter = value; } }
        public tblPaymentStatementsTableAdapter tblPaymentStatementsTableAdapter { get { return _tblPaymentStatementsTableAdapter; } set { _tblPaymentStatementsTableAdapter = value; } }
        public tblTempPaymentStatementsTableAdapter tblTempPaymentStatementsTableAdapter { get { return _tblTempPaymentStatementsTableAdapter; } set { _tblTempPaymentStatementsTableAdapter = value; } }
        public tblStatementDetailsTableAdapter tblStatementDetailsTableAdapter { get { return _tblStatementDetailsTableAdapter; } set { _tblStatementDetailsTableAdapter = value; } }
        public tblTempStatementDetailsTableAdapter tblTempStatementDetailsTableAdapter { get { return _tblTempStatementDetailsTableAdapter; } set { _tblTempStatementDetailsTableAdapter = value; } }
        public tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter { get { return _tblAvailabilitiesTableAdapter; } set { _tblAvailabilitiesTableAdapter = value; } }
        public tblReminderDatesTableAdapter tblReminderDatesTableAdapter { get { return _tblReminderDatesTableAdapter; } set { _tblReminderDatesTableAdapter = value; } }
        public tblReceiveDetailsTableAdapter tblReceiveDetailsTableAdapter { get { return _tblReceiveDetailsTableAdapter; } set { _tblReceiveDetailsTableAdapter = value; } }
        public tblRegisterTableAdapter tblRegisterTableAdapter { get { return _tblRegisterTableAdapter; } set { _tblRegisterTableAdapter = value; } }
    }
}
