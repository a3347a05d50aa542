namespace VELVATO.DBTableAdapters {
    public partial class TableAdapterManager : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.IDbConnection Connection {
            get {
                if ((this._connection != null)) {
                    return this._connection;
                }
                if (((this._tblAccountCodesTableAdapter != null) 
                            && (this._tblAccountCodesTableAdapter.Connection != null))) {
                    return this._tblAccountCodesTableAdapter.Connection;
                }
                if (((this._tblEnumBanksTableAdapter != null) 
                            && (this._tblEnumBanksTableAdapter.Connection != null))) {
                    return this._tblEnumBanksTableAdapter.Connection;
                }
                if (((this._tblEnumMaintenanceProviderStatusTableAdapter != null) 
                            && (this._tblEnumMaintenanceProviderStatusTableAdapter.Connection != null))) {
                    return this._tblEnumMaintenanceProviderStatusTableAdapter.Connection;
                }
                if (((this._tblEnumPaymentFrequenciesTableAdapter != null) 
                            && (this._tblEnumPaymentFrequenciesTableAdapter.Connection != null))) {
                    return this._tblEnumPaymentFrequenciesTableAdapter.Connection;
                }
                if (((this._tblEnumPaymentTypesTableAdapter != null) 
                            && (this._tblEnumPaymentTypesTableAdapter.Connection != null))) {
                    return this._tblEnumPaymentTypesTableAdapter.Connection;
                }
                if (((this._tblEnumPropertyTypesTableAdapter != null) 
                            && (this._tblEnumPropertyTypesTableAdapter.Connection != null))) {
                    return this._tblEnumPropertyTypesTableAdapter.Connection;
                }
                if (((this._tblEnumSalutationsTableAdapter != null) 
                            && (this._tblEnumSalutationsTableAdapter.Connection != null))) {
                    return this._tblEnumSalutationsTableAdapter.Connection;
                }
                if (((this._tblOwnerInvoiceDetailsTableAdapter != null) 
                            && (this._tblOwnerInvoiceDetailsTableAdapter.Connection != null))) {
                    return this._tblOwnerInvoiceDetailsTableAdapter.Connection;
                }
                if (((this._tblOwnerInvoicesTableAdapter != null) 
                            && (this._tblOwnerInvoicesTableAdapter.Connection != null))) {
                    return this._tblOwnerInvoicesTableAdapter.Connection;
                }
                if (((this._tblReceiptsTableAdapter != null) 
                            && (this._tblReceiptsTableAdapter.Connection != null))) {
                    return this._tblReceiptsTableAdapter.Connection;
                }
                if (((this._tblAutoLettersTableAdapter != null) 
                            && (this._tblAutoLettersTableAdapter.Connection != null))) {
                    return this._tblAutoLettersTableAdapter.Connection;
                }
                if (((this._tblBookingFaultsTableAdapter != null) 
                            && (this._tblBookingFaultsTableAdapter.Connection != null))) {
                    return this._tblBookingFaultsTableAdapter.Connection;
                }
                if (((this._tblCardAuthorizationsTableAdapter != null) 
                            && (this._tblCardAuthorizationsTableAdapter.Connection != null))) {
                    return this._tblCardAuthorizationsTableAdapter.Connection;
                }
                if (((this._tblDailyEventsTableAdapter != null) 
                            && (this._tblDailyEventsTableAdapter.Connection != null))) {
                    return this._tblDailyEventsTableAdapter.Connection;
                }
                if (((this._tblDiariesTableAdapter != null) 
                            && (this._tblDiariesTableAdapter.Connection != null))) {
                    return this._tblDiariesTableAdapter.Connection;
                }
                if (((this._tblFeeTariffsTableAdapter != null) 
                            && (this._tblFeeTariffsTableAdapter.Connection != null))) {
                    return this._tblFeeTariffsTableAdapter.Connection;
                }
                if (((this._tblInventoriesTableAdapter != null) 
                            && (this._tblInventoriesTableAdapter.Connection != null))) {
                    return this._tblInventoriesTableAdapter.Connection;
                }
                if (((this._tblLettersTableAdapter != null) 
                            && (this._tblLettersTableAdapter.Connection != null))) {
                    return this._tblLettersTableAdapter.Connection;
                }
                if (((this._tblLinksTableAdapter != null) 
                            && (this._tblLinksTableAdapter.Connection != null))) {
                    return this._tblLinksTableAdapter.Connection;
                }
                if (((this._tblLetterSettingsTableAdapter != null) 
                            && (this._tblLetterSettingsTableAdapter.Connection != null))) {
                    return this._tblLetterSettingsTableAdapter.Connection;
                }
                if (((this._tblMaintenanceProvidersTableAdapter != null) 
                            && (this._tblMaintenanceProvidersTableAdapter.Connection != null))) {
                    return this._tblMaintenanceProvidersTableAdapter.Connection;
                }
                if (((this._tblTradesTableAdapter != null) 
                            && (this._tblTradesTableAdapter.Connection != null))) {
                    return this._tblTradesTableAdapter.Connection;
                }
                if (((this._tblEnumHeatingTypesTableAdapter != null) 
                            && (this._tblEnumHeatingTypesTableAdapter.Connection != null))) {
                    return this._tblEnumHeatingTypesTableAdapter.Connection;
                }
                if (((this._tblEnumEnquirySourcesTableAdapter != null) 
                            && (this._tblEnumEnquirySourcesTableAdapter.Connection != null))) {
                    return this._tblEnumEnquirySourcesTableAdapter.Connection;
                }
                if (((this._tblEnumTitlesTableAdapter != null) 
                            && (this._tblEnumTitlesTableAdapter.Connection != null))) {
                    return this._tblEnumTitlesTableAdapter.Connection;
                }
                if (((this._tblTransactionsTableAdapter != null) 
                            && (this._tblTransactionsTableAdapter.Connection != null))) {
                    return this._tblTransactionsTableAdapter.Connection;
                }
                if (((this._tblDiscountCodesTableAdapter != null) 
                            && (this._tblDiscountCodesTableAdapter.Connection != null))) {
                    return this._tblDiscountCodesTableAdapter.Connection;
                }
                if (((this._tblAppointmentTableAdapter != null) 
                            && (this._tblAppointmentTableAdapter.Connection != null))) {
                    return this._tblAppointmentTableAdapter.Connection;
                }
                if (((this._tblJobSheetsTableAdapter != null) 
                            && (this._tblJobSheetsTableAdapter.Connection != null))) {
                    return this._tblJobSheetsTableAdapter.Connection;
                }
                if (((this._tblUsersTableAdapter != null) 
                            && (this._tblUsersTableAdapter.Connection != null))) {
                    return this._tblUsersTableAdapter.Connection;
                }
                if (((this._tblUtilityProvidersTableAdapter != null) 
                            && (this._tblUtilityProvidersTableAdapter.Connection != null))) {
                    return this._tblUtilityProvidersTableAdapter.Connection;
                }
                if (((this._tblImageFooterTableAdapter != null) 
                            && (this._tblImageFooterTableAdapter.Connection != null))) {
                    return this._tblImageFooterTableAdapter.Connection;
                }
                if (((this._tblImageHeaderTableAdapter != null) 
                            && (this._tblImageHeaderTableAdapter.Connection != null))) {
                    return this._tblImageHeaderTableAdapter.Connection;
                }
                if (((this._tblActivationsTableAdapter != null) 
                            && (this._tblActivationsTableAdapter.Connection != null))) {
                    return this._tblActivationsTableAdapter.Connection;
                }
                if (((this._tblEnumInvoiceTypesTableAdapter != null) 
                            && (this._tblEnumInvoiceTypesTableAdapter.Connection != null))) {
                    return this._tblEnumInvoiceTypesTableAdapter.Connection;
                }
                if (((this._tblAutomatedLetterSetupTableAdapter != null) 
                            && (this._tblAutomatedLetterSetupTableAdapter.Connection != null))) {
                    return this._tblAutomatedLetterSetupTableAdapter.Connection;
                }
                if (((this._tblEnumCardTypesTableAdapter != null) 
                            && (this._tblEnumCardTypesTableAdapter.Connection != null))) {
                    return this._tblEnumCardTypesTableAdapter.Connection;
                }
                if (((this._tblCardsTableAdapter != null) 
                            && (this._tblCardsTableAdapter.Connection != null))) {
                    return this._tblCardsTableAdapter.Connection;
                }
                if (((this._tblReportModuleTableAdapter != null) 
                            && (this._tblReportModuleTableAdapter.Connection != null))) {
                    return this._tblReportModuleTableAdapter.Connection;
                }
                if (((this._tblKeysTableAdapter != null) 
                            && (this._tblKeysTableAdapter.Connection != null))) {
                    return this._tblKeysTableAdapter.Connection;
                }
                if (((this._tblAdditionalPartyMemberTableAdapter != null) 
                            && (this._tblAdditionalPartyMemberTableAdapter.Connection != null))) {
                    return this._tblAdditionalPartyMemberTableAdapter.Connection;
                }
                if (((this._tblCreateSmsTableAdapter != null) 
                            && (this._tblCreateSmsTableAdapter.Connection != null))) {
                    return this._tblCreateSmsTableAdapter.Connection;
                }
                if (((this._tblSmsProviderTableAdapter != null) 
                            && (this._tblSmsProviderTableAdapter.Connection != null))) {
                    return this._tblSmsProviderTableAdapter.Connection;
                }
                if (((this._tblTasksTableAdapter != null) 
                            && (this._tblTasksTableAdapter.Connection != null))) {
                    return this._tblTasksTableAdapter.Connection;
                }
                if (((this._tblReconcileBankAccountsTableAdapter != null) 
                            && (this._tblReconcileBankAccountsTableAdapter.Connection != null))) {
                    return this._tblReconcileBankAccountsTableAdapter.Connection;
                }
                if (((this._tblReconcileBankDetailsTableAdapter != null) 
                            && (this._tblReconcileBankDetailsTableAdapter.Connection != null))) {
                    return this._tblReconcileBankDetailsTableAdapter.Connection;
                }
                if (((this._tblUploadsTableAdapter != null) 
                            && (this._tblUploadsTableAdapter.Connection != null))) {
                    return this._tblUploadsTableAdapter.Connection;
                }
                if (((this._tblSystemSetupsTableAdapter != null) 
                            && (this._tblSystemSetupsTableAdapter.Connection != null))) {
                    return this._tblSystemSetupsTableAdapter.Connection;
                }
                if (((this._tblPropertyOwnershipsTableAdapter != null) 
                            && (this._tblPropertyOwnershipsTableAdapter.Connection != null))) {
                    return this._tblPropertyOwnershipsTableAdapter.Connection;
                }
                if (((this._tblImageBodyTableAdapter != null) 
                            && (this._tblImageBodyTableAdapter.Connection != null))) {
                    return this._tblImageBodyTableAdapter.Connection;
                }
                if (((this._tblMaintenanceTasksTableAdapter != null) 
                            && (this._tblMaintenanceTasksTableAdapter.Connection != null))) {
                    return this._tblMaintenanceTasksTableAdapter.Connection;
                }
                if (((this._tblBookingInfoTableAdapter != null) 
                            && (this._tblBookingInfoTableAdapter.Connection != null))) {
                    return this._tblBookingInfoTableAdapter.Connection;
                }
                if (((this._tblEnumBookingSourcesTableAdapter != null) 
                            && (this._tblEnumBookingSourcesTableAdapter.Connection != null))) {
                    return this._tblEnumBookingSourcesTableAdapter.Connection;
                }
                if (((this._tblBookingGuestInfoTableAdapter != null) 
                            && (this._tblBookingGuestInfoTableAdapter.Connection != null))) {
                    return this._tblBookingGuestInfoTableAdapter.Connection;
                }
                if (((this._tblDocumentationsTableAdapter != null) 
                            && (this._tblDocumentationsTableAdapter.Connection != null))) {
                    return this._tblDocumentationsTableAdapter.Connection;
                }
                if (((this._tblEventTypesTableAdapter != null) 
                            && (this._tblEventTypesTableAdapter.Connection != null))) {
                    return this._tblEventTypesTableAdapter.Connection;
                }
                if (((this._tblSystemEventsTableAdapter != null) 
                            && (this._tblSystemEventsTableAdapter.Connection != null))) {
                    return this._tblSystemEventsTableAdapter.Connection;
                }
                if (((this._tblPropertyMaintenanceTableAdapter != null) 
                            && (this._tblPropertyMaintenanceTableAdapter.Connection != null))) {
                    return this._tblPropertyMaintenanceTableAdapter.Connection;
                }
                if (((this._tblOwnersTableAdapter != null) 
                            && (this._tblOwnersTableAdapter.Connection != null))) {
                    return this._tblOwnersTableAdapter.Connection;
                }
                if (((this._tblReportLayoutTableAdapter != null) 
                            && (this._tblReportLayoutTableAdapter.Connection != null))) {
                    return this._tblReportLayoutTableAdapter.Connection;
                }
                if (((this._tblExtraSystemSettingsTableAdapter != null) 
                            && (this._tblExtraSystemSettingsTableAdapter.Connection != null))) {
                    return this._tblExtraSystemSettingsTableAdapter.Connection;
                }
                if (((this._tblBandPricesTableAdapter != null) 
                            && (this._tblBandPricesTableAdapter.Connection != null))) {
                    return this._tblBandPricesTableAdapter.Connection;
                }
                if (((this._tblPriceBandsTableAdapter != null) 
                            && (this._tblPriceBandsTableAdapter.Connection != null))) {
                    return this._tblPriceBandsTableAdapter.Connection;
                }
                if (((this._tblBookingDetailsTableAdapter != null) 
                            && (this._tblBookingDetailsTableAdapter.Connection != null))) {
                    return this._tblBookingDetailsTableAdapter.Connection;
                }
                if (((this._tblTempBookingDetailsTableAdapter != null) 
                            && (this._tblTempBookingDetailsTableAdapter.Connection != null))) {
                    return this._tblTempBookingDetailsTableAdapter.Connection;
                }
                if (((this._tblHolidayMakersTableAdapter != null) 
                            && (this._tblHolidayMakersTableAdapter.Connection != null))) {
                    return this._tblHolidayMakersTableAdapter.Connection;
                }
                if (((this._tblCreateLetterTableAdapter != null) 
                            && (this._tblCreateLetterTableAdapter.Connection != null))) {
                    return this._tblCreateLetterTableAdapter.Connection;
                }
                if (((this._vHistoriesTableAdapter != null) 
                            && (this._vHistoriesTableAdapter.Connection != null))) {
                    return this._vHistoriesTableAdapter.Connection;
                }
                if (((this._tblPendingLettersTableAdapter != null) 
                            && (this._tblPendingLettersTableAdapter.Connection != null))) {
                    return this._tblPendingLettersTableAdapter.Connection;
                }
                if (((this._tblHistoriesTableAdapter != null) 
                            && (this._tblHistoriesTableAdapter.Connection != null))) {
                    return this._tblHistoriesTableAdapter.Connection;
                }
                if (((this._tblAccountsEmailTableAdapter != null) 
                            && (this._tblAccountsEmailTableAdapter.Connection != null))) {
                    return this._tblAccountsEmailTableAdapter.Connection;
                }
                if (((this._tblPropertiesEmailTableAdapter != null) 
                            && (this._tblPropertiesEmailTableAdapter.Connection != null))) {
                    return this._tblPropertiesEmailTableAdapter.Connection;
                }
                if (((this._tblCoverageAreaTableAdapter != null) 
                            && (this._tblCoverageAreaTableAdapter.Connection != null))) {
                    return this._tblCoverageAreaTableAdapter.Connection;
                }
                if (((this._tblSecondaryTradesTableAdapter != null) 
                            && (this._tblSecondaryTradesTableAdapter.Connection != null))) {
                    return this._tblSecondaryTradesTableAdapter.Connection;
                }
                if (((this._tblInvoicesTableAdapter != null) 
                            && (this._tblInvoicesTableAdapter.Connection != null))) {
                    return this._tblInvoicesTableAdapter.Connection;
                }
                if (((this._tblTempBookingsTableAdapter != null) 
                            && (this._tblTempBookingsTableAdapter.Connection != null))) {
                    return this._tblTempBookingsTableAdapter.Connection;
                }
                if (((this._tblImagesTableAdapter != null) 
                            && (this._tblImagesTableAdapter.Connection != null))) {
                    return this._tblImagesTableAdapter.Connection;
                }
                if (((this._tblPropertiesTableAdapter != null) 
                            && (this._tblPropertiesTableAdapter.Connection != null))) {
                    return this._tblPropertiesTableAdapter.Connection;
                }
                if (((this._tblBookingsTableAdapter != null) 
                            && (this._tblBookingsTableAdapter.Connection != null))) {
                    return this._tblBookingsTableAdapter.Connection;
                }
                if (((this._tblExtrasTableAdapter != null) 
                            && (this._tblExtrasTableAdapter.Connection != null))) {
                    return this._tblExtrasTableAdapter.Connection;
                }
                if (((this._tblInvoiceDetailsTableAdapter != null) 
                            && (this._tblInvoiceDetailsTableAdapter.Connection != null))) {
                    return this._tblInvoiceDetailsTableAdapter.Connection;
                }
                if (((this._tblReceivePaymentTableAdapter != null) 
                            && (this._tblReceivePaymentTableAdapter.Connection != null))) {
                    return this._tblReceivePaymentTableAdapter.Connection;
                }
                if (((this._tblTempInvoicesTableAdapter != null) 
                            && (this._tblTempInvoicesTableAdapter.Connection != null))) {
                    return this._tblTempInvoicesTableAdapter.Connection;
                }
                if (((this._tblTempReceivePaymentTableAdapter != null) 
                            && (this._tblTempReceivePaymentTableAdapter.Connection != null))) {
                    return this._tblTempReceivePaymentTableAdapter.Connection;
                }
                if (((this._tblTempInvoiceDetailsTableAdapter != null) 
                            && (this._tblTempInvoiceDetailsTableAdapter.Connection != null))) {
                    return this._tblTempInvoiceDetailsTableAdapter.Connection;
                }
                if (((this._tblTempReceiveDetailsTableAdapter != null) 
                            && (this._tblTempReceiveDetailsTableAdapter.Connection != null))) {
                    return this._tblTempReceiveDetailsTableAdapter.Connection;
                }
                if (((this._tblPaymentStatementsTableAdapter != null) 
                            && (this._tblPaymentStatementsTableAdapter.Connection != null))) {
                    return this._tblPaymentStatementsTableAdapter.Connection;
                }
                if (((this._tblTempPaymentStatementsTableAdapter != null) 
                            && (this._tblTempPaymentStatementsTableAdapter.Connection != null))) {
                    return this._tblTempPaymentStatementsTableAdapter.Connection;
                }
                if (((this._tblStatementDetailsTableAdapter != null) 
                            && (this._tblStatementDetailsTableAdapter.Connection != null))) {
                    return this._tblStatementDetailsTableAdapter.Connection;
                }
                if (((this._tblTempStatementDetailsTableAdapter != null) 
                            && (this._tblTempStatementDetailsTableAdapter.Connection != null))) {
                    return this._tblTempStatementDetailsTableAdapter.Connection;
                }
                if (((this._tblAvailabilitiesTableAdapter != null) 
                            && (this._tblAvailabilitiesTableAdapter.Connection != null))) {
                    return this._tblAvailabilitiesTableAdapter.Connection;
                }
                if (((this._tblReminderDatesTableAdapter != null) 
                            && (this._tblReminderDatesTableAdapter.Connection != null))) {
                    return this._tblReminderDatesTableAdapter.Connection;
                }
                if (((this._tblReceiveDetailsTableAdapter != null) 
                            && (this._tblReceiveDetailsTableAdapter.Connection != null))) {
                    return this._tblReceiveDetailsTableAdapter.Connection;
                }
                if (((this._tblRegisterTableAdapter != null) 
                            && (this._tblRegisterTableAdapter.Connection != null))) {
                    return this._tblRegisterTableAdapter.Connection;
                }
                return null;
            }
            set {
                this._connection = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public int TableAdapterInstanceCount {
            get {
                int count = 0;
                if ((this._tblAccountCodesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumBanksTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumMaintenanceProviderStatusTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumPaymentFrequenciesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumPaymentTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumPropertyTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumSalutationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblOwnerInvoiceDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblOwnerInvoicesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblReceiptsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblAutoLettersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblBookingFaultsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblCardAuthorizationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblDailyEventsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblDiariesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblFeeTariffsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblInventoriesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblLettersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblLinksTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblLetterSettingsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblMaintenanceProvidersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTradesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumHeatingTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumEnquirySourcesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumTitlesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTransactionsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblDiscountCodesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblAppointmentTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblJobSheetsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblUsersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblUtilityProvidersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblImageFooterTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblImageHeaderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblActivationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumInvoiceTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblAutomatedLetterSetupTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumCardTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblCardsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblReportModuleTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblKeysTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblAdditionalPartyMemberTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblCreateSmsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblSmsProviderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTasksTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblReconcileBankAccountsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblReconcileBankDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblUploadsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblSystemSetupsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblPropertyOwnershipsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblImageBodyTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblMaintenanceTasksTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblBookingInfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEnumBookingSourcesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblBookingGuestInfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblDocumentationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblEventTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblSystemEventsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblPropertyMaintenanceTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblOwnersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblReportLayoutTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblExtraSystemSettingsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblBandPricesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblPriceBandsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblBookingDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTempBookingDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblHolidayMakersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblCreateLetterTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._vHistoriesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblPendingLettersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblHistoriesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblAccountsEmailTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblPropertiesEmailTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblCoverageAreaTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblSecondaryTradesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblInvoicesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTempBookingsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblImagesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblPropertiesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblBookingsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblExtrasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblInvoiceDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblReceivePaymentTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTempInvoicesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTempReceivePaymentTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTempInvoiceDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTempReceiveDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblPaymentStatementsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTempPaymentStatementsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblStatementDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblTempStatementDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblAvailabilitiesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblReminderDatesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblReceiveDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tblRegisterTableAdapter != null)) {
                    count = (count + 1);
                }
                return count;
            }
        }
    }
}
#pragma warning restore 1591
