/*
 * Sends the newly added rows of the DB dataset to the database, one table at a time, through the
 * manager's per-table adapter fields. For each table whose adapter field is set, it selects the
 * rows in the Added state and passes them to that adapter's Update. It adds the count Update
 * returns to a running total and appends the same rows to a list the caller supplies. Tables are
 * visited in one fixed sequence, so inserts for earlier tables reach the database before those of
 * later ones. The caller owns the list and reads it afterwards to learn which rows this pass sent.
 * The method itself returns only the summed count.
 */
namespace VELVATO.DBTableAdapters {
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Preconditions: allAddedRows must not be null once any table has added rows, since
        /// AddRange is then called on it. dataSet is read only inside a block whose adapter is set,
        /// so with every adapter field null the method returns 0 without touching either argument.
        /// Worked example: two added tblOwners rows, three added tblProperties rows, nothing else
        /// pending, and those Update calls report 2 and 3. The result is 5, and the list gains the
        /// two owner rows followed by the three property rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private int UpdateInsertedRows(DB dataSet, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            // Running total of the counts returned by each adapter's Update. It starts at zero, so
            // a call with nothing pending, or with no adapters assigned, returns 0. It is a plain
            // int, summed without a checked context.
            int result = 0;
            // A null adapter field means this manager holds no adapter for the table. That table's
            // added rows are then neither sent nor listed, and they keep their Added state after
            // the method returns. The same rule holds for every block below.
            if ((this._tblMaintenanceProvidersTableAdapter != null)) {
                // Select with no filter and no sort, limited to DataViewRowState.Added, returns
                // the rows currently marked as newly added. A row that is added and then edited
                // before saving still counts as Added, so it is inserted here. A row that is added
                // and then deleted is removed from the table instead and never appears.
                global::System.Data.DataRow[] updatedRows = dataSet.tblMaintenanceProviders.Select(null, null, global::System.Data.DataViewRowState.Added);
                // DataTable.Select returns an empty array, not null, when nothing matches, so the
                // length test is what skips a table with no new rows. Skipping means Update is
                // never called with nothing to send.
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    // The adapter's return value is added as it stands, so the total reflects what
                    // each adapter reports rather than how many rows were selected. If this Update
                    // throws, the exception leaves the method at once. Blocks before it have
                    // already written their rows and appended them to allAddedRows. This table's
                    // rows, and those of every later table, are neither counted nor listed.
                    result = (result + this._tblMaintenanceProvidersTableAdapter.Update(updatedRows));
                    // Rows are recorded only after Update returns, so the list holds nothing from
                    // a table whose update failed. Recording them here matters because, under the
                    // DataAdapter default of accepting changes during update, inserted rows leave
                    // the Added state. A later Select for Added rows would then no longer find
                    // them.
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblHolidayMakers rows are sent after tblMaintenanceProviders and before
            // tblPriceBands. Moving any block changes when its inserts reach the database relative
            // to every other table.
            if ((this._tblHolidayMakersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblHolidayMakers.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblHolidayMakersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblPriceBands is inserted third, well before tblBandPrices, which is handled after
            // the booking tables.
            if ((this._tblPriceBandsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblPriceBands.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblPriceBandsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblOwners rows go out ahead of tblOwnerInvoices, tblProperties and
            // tblPropertyOwnerships in this sequence.
            if ((this._tblOwnersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblOwners.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblOwnersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblAccountCodes is processed before all of the statement, invoice and payment tables
            // that follow in this method.
            if ((this._tblAccountCodesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblAccountCodes.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblAccountCodesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblReconcileBankAccounts is handled here, long before tblReconcileBankDetails, which
            // sits near the end of the sequence.
            if ((this._tblReconcileBankAccountsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblReconcileBankAccounts.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblReconcileBankAccountsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // The temporary payment statement table is written immediately before
            // tblPaymentStatements. Their relative order depends only on the position of these two
            // blocks.
            if ((this._tblTempPaymentStatementsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempPaymentStatements.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTempPaymentStatementsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblPaymentStatements follows its temporary counterpart and precedes the statement
            // detail tables, which come much later.
            if ((this._tblPaymentStatementsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblPaymentStatements.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblPaymentStatementsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblOwnerInvoices is written after tblOwners but before tblProperties.
            // tblOwnerInvoiceDetails is handled far below.
            if ((this._tblOwnerInvoicesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblOwnerInvoices.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblOwnerInvoicesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblProperties is inserted after tblOwners and tblPriceBands, and before tblBookings,
            // tblPropertyMaintenance and tblPropertyOwnerships.
            if ((this._tblPropertiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblProperties.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblPropertiesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblBookings rows are sent after tblProperties and tblHolidayMakers, and before
            // tblBookingDetails, tblBookingGuestInfo and tblBookingInfo.
            if ((this._tblBookingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblBookings.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblBookingsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblTempBookingDetails is processed here, ahead of tblTempBookings, which appears
            // much later. Only the block positions decide this order.
            if ((this._tblTempBookingDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempBookingDetails.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTempBookingDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblBookingDetails directly follows the temporary booking details and comes after
            // tblBookings.
            if ((this._tblBookingDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblBookingDetails.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblBookingDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblBandPrices is inserted after tblPriceBands, which was handled third.
            if ((this._tblBandPricesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblBandPrices.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblBandPricesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblExtraSystemSettings is handled in the middle of the sequence, while
            // tblSystemSetups is the final block of the method.
            if ((this._tblExtraSystemSettingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblExtraSystemSettings.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblExtraSystemSettingsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblReportLayout is written here, well ahead of tblReportModule, which appears near
            // the end.
            if ((this._tblReportLayoutTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblReportLayout.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblReportLayoutTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblSystemEvents is processed before tblEventTypes, which follows two blocks later.
            // Reversing their order means swapping the blocks.
            if ((this._tblSystemEventsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblSystemEvents.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblSystemEventsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblCreateLetter rows are inserted well before tblPendingLetters, tblLetterSettings
            // and tblLetters.
            if ((this._tblCreateLetterTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblCreateLetter.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblCreateLetterTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblEventTypes comes after tblSystemEvents in this pass, so both tables' new rows are
            // sent in that order.
            if ((this._tblEventTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEventTypes.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEventTypesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblDocumentationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblDocumentations.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblDocumentationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblBookingGuestInfo comes ten blocks after tblBookings, so every table handled in
            // between has its inserts sent first.
            if ((this._tblBookingGuestInfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblBookingGuestInfo.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblBookingGuestInfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblEnumBookingSources is inserted after tblBookings and before tblBookingInfo. New
            // booking source rows therefore reach the database only after this pass has already
            // sent new bookings.
            if ((this._tblEnumBookingSourcesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumBookingSources.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumBookingSourcesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblBookingInfo is the last booking table in this part of the sequence.
            // tblTempBookings and tblBookingFaults come much later.
            if ((this._tblBookingInfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblBookingInfo.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblBookingInfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblMaintenanceTasks precedes tblPropertyMaintenance and follows
            // tblMaintenanceProviders, the first block.
            if ((this._tblMaintenanceTasksTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblMaintenanceTasks.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblMaintenanceTasksTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblImageBody is written here, while tblImages, tblImageHeader and tblImageFooter are
            // handled later in the method.
            if ((this._tblImageBodyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblImageBody.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblImageBodyTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblPropertyMaintenance follows both tblProperties and tblMaintenanceTasks in this
            // sequence.
            if ((this._tblPropertyMaintenanceTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblPropertyMaintenance.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblPropertyMaintenanceTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // vHistories goes through the same pattern as the tables around it: its added rows go
            // to its own adapter's Update. It runs two blocks before tblHistories.
            if ((this._vHistoriesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.vHistories.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._vHistoriesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblAccountsEmail sits between vHistories and tblHistories. tblPropertiesEmail is
            // handled much later.
            if ((this._tblAccountsEmailTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblAccountsEmail.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblAccountsEmailTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblHistories comes after vHistories, so rows added to both in the same dataset are
            // sent in that order.
            if ((this._tblHistoriesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblHistories.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblHistoriesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblReceiveDetails is inserted before tblTempReceiveDetails and tblReceivePayment,
            // which both follow later.
            if ((this._tblReceiveDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblReceiveDetails.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblReceiveDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblReminderDates is processed directly before tblAvailabilities.
            if ((this._tblReminderDatesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblReminderDates.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblReminderDatesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblAvailabilities comes after tblProperties and tblBookings, both of which were sent
            // earlier in this pass.
            if ((this._tblAvailabilitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblAvailabilities.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblAvailabilitiesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblTempStatementDetails is written directly before tblStatementDetails.
            if ((this._tblTempStatementDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempStatementDetails.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTempStatementDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblStatementDetails follows tblPaymentStatements, which was handled near the start.
            if ((this._tblStatementDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblStatementDetails.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblStatementDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // The temporary receive, invoice and payment tables run as a group from here, each
            // before its non-temporary counterpart. The exception is tblReceiveDetails, which was
            // handled earlier.
            if ((this._tblTempReceiveDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempReceiveDetails.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTempReceiveDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblTempInvoiceDetails is sent two blocks before tblTempInvoices.
            if ((this._tblTempInvoiceDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempInvoiceDetails.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTempInvoiceDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblTempReceivePayment is written before tblReceivePayment, two blocks later.
            if ((this._tblTempReceivePaymentTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempReceivePayment.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTempReceivePaymentTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblTempInvoices follows tblTempInvoiceDetails and precedes tblInvoices.
            if ((this._tblTempInvoicesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempInvoices.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTempInvoicesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblReceivePayment comes after tblReceiveDetails and tblTempReceivePayment, both
            // handled earlier.
            if ((this._tblReceivePaymentTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblReceivePayment.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblReceivePaymentTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblInvoiceDetails is inserted before tblInvoices, which appears four blocks later.
            if ((this._tblInvoiceDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblInvoiceDetails.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblInvoiceDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblExtras is processed after tblExtraSystemSettings and after the main booking
            // tables.
            if ((this._tblExtrasTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblExtras.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblExtrasTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblImages follows tblImageBody. tblImageHeader and tblImageFooter come later still.
            if ((this._tblImagesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblImages.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblImagesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblTempBookings is written after tblTempBookingDetails and tblBookings, both handled
            // well before it.
            if ((this._tblTempBookingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTempBookings.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTempBookingsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblInvoices follows tblInvoiceDetails and tblTempInvoices.
            if ((this._tblInvoicesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblInvoices.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblInvoicesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblSecondaryTrades is processed before tblTrades, which appears eight blocks later.
            if ((this._tblSecondaryTradesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblSecondaryTrades.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblSecondaryTradesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblCoverageArea is handled directly before tblPropertiesEmail.
            if ((this._tblCoverageAreaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblCoverageArea.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblCoverageAreaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblPropertiesEmail is written after tblProperties and tblAccountsEmail.
            if ((this._tblPropertiesEmailTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblPropertiesEmail.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblPropertiesEmailTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblPendingLetters is sent before tblLetterSettings and tblLetters.
            if ((this._tblPendingLettersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblPendingLetters.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblPendingLettersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblPropertyOwnerships follows both tblOwners and tblProperties.
            if ((this._tblPropertyOwnershipsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblPropertyOwnerships.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblPropertyOwnershipsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblUploadsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblUploads.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblUploadsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblRegisterTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblRegister.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblRegisterTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Tables named tblEnum are not grouped. tblEnumBookingSources came earlier, this one
            // follows, and the rest are spread through the later blocks.
            if ((this._tblEnumHeatingTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumHeatingTypes.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumHeatingTypesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblTrades follows tblSecondaryTrades.
            if ((this._tblTradesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTrades.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTradesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblLetterSettings is processed after tblPendingLetters and two blocks before
            // tblLetters.
            if ((this._tblLetterSettingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblLetterSettings.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblLetterSettingsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblLinksTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblLinks.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblLinksTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblLetters follows tblCreateLetter, tblPendingLetters and tblLetterSettings.
            if ((this._tblLettersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblLetters.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblLettersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblInventoriesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblInventories.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblInventoriesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblFeeTariffsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblFeeTariffs.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblFeeTariffsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblDiaries is handled directly before tblDailyEvents.
            if ((this._tblDiariesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblDiaries.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblDiariesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblDailyEventsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblDailyEvents.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblDailyEventsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblEnumEnquirySources is handled after tblBookings and tblTempBookings.
            if ((this._tblEnumEnquirySourcesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumEnquirySources.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumEnquirySourcesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblCardAuthorizations is written before tblCards and tblEnumCardTypes, which come
            // near the end.
            if ((this._tblCardAuthorizationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblCardAuthorizations.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblCardAuthorizationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblAutoLetters precedes tblAutomatedLetterSetup, which is handled much later.
            if ((this._tblAutoLettersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblAutoLetters.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblAutoLettersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblReceipts is processed after tblReceivePayment and tblTempReceivePayment.
            if ((this._tblReceiptsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblReceipts.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblReceiptsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblOwnerInvoiceDetails follows tblOwnerInvoices, which was handled near the start of
            // the method.
            if ((this._tblOwnerInvoiceDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblOwnerInvoiceDetails.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblOwnerInvoiceDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblEnumSalutations, like tblEnumTitles below, is sent after tblHolidayMakers and
            // tblOwners.
            if ((this._tblEnumSalutationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumSalutations.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumSalutationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblEnumPropertyTypes is written after tblProperties.
            if ((this._tblEnumPropertyTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumPropertyTypes.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumPropertyTypesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblEnumPaymentTypes and tblEnumPaymentFrequencies come after every payment, receipt
            // and statement table handled above.
            if ((this._tblEnumPaymentTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumPaymentTypes.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumPaymentTypesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEnumPaymentFrequenciesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumPaymentFrequencies.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumPaymentFrequenciesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblEnumMaintenanceProviderStatus follows tblMaintenanceProviders, the first block.
            if ((this._tblEnumMaintenanceProviderStatusTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumMaintenanceProviderStatus.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumMaintenanceProviderStatusTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblEnumBanks comes after tblReconcileBankAccounts and before
            // tblReconcileBankDetails.
            if ((this._tblEnumBanksTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumBanks.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumBanksTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblBookingFaults is the last booking table in the sequence.
            if ((this._tblBookingFaultsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblBookingFaults.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblBookingFaultsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEnumTitlesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumTitles.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumTitlesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblTransactions is processed near the end, after the invoice, receipt and payment
            // tables.
            if ((this._tblTransactionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTransactions.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTransactionsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblDiscountCodes is written after tblBookings and tblTempBookings.
            if ((this._tblDiscountCodesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblDiscountCodes.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblDiscountCodesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblReconcileBankDetails follows tblReconcileBankAccounts and tblEnumBanks.
            if ((this._tblReconcileBankDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblReconcileBankDetails.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblReconcileBankDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblTasksTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblTasks.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblTasksTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblSmsProvider is written directly before tblCreateSms.
            if ((this._tblSmsProviderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblSmsProvider.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblSmsProviderTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblCreateSmsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblCreateSms.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblCreateSmsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblAdditionalPartyMember follows tblBookings and tblHolidayMakers.
            if ((this._tblAdditionalPartyMemberTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblAdditionalPartyMember.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblAdditionalPartyMemberTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblKeysTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblKeys.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblKeysTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblReportModule follows tblReportLayout.
            if ((this._tblReportModuleTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblReportModule.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblReportModuleTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblCards precedes tblEnumCardTypes, the next block. tblCardAuthorizations was
            // handled earlier.
            if ((this._tblCardsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblCards.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblCardsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblEnumCardTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumCardTypes.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumCardTypesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblAutomatedLetterSetup comes after tblAutoLetters and tblLetters.
            if ((this._tblAutomatedLetterSetupTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblAutomatedLetterSetup.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblAutomatedLetterSetupTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblEnumInvoiceTypes is written after every invoice table above it.
            if ((this._tblEnumInvoiceTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblEnumInvoiceTypes.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblEnumInvoiceTypesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblActivationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblActivations.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblActivationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblImageHeader and the following tblImageFooter are the last image tables, after
            // tblImageBody and tblImages.
            if ((this._tblImageHeaderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblImageHeader.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblImageHeaderTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblImageFooterTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblImageFooter.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblImageFooterTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblUtilityProviders follows tblProperties.
            if ((this._tblUtilityProvidersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblUtilityProviders.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblUtilityProvidersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblUsers is among the final blocks, so added user rows are sent after those of every
            // table except the three that follow.
            if ((this._tblUsersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblUsers.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblUsersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblJobSheets follows tblMaintenanceTasks and tblPropertyMaintenance.
            if ((this._tblJobSheetsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblJobSheets.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblJobSheetsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tblAppointmentTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblAppointment.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblAppointmentTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // tblSystemSetups is the final table. Once its block finishes, allAddedRows holds
            // every row sent in this pass, in table order.
            if ((this._tblSystemSetupsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.tblSystemSetups.Select(null, null, global::System.Data.DataViewRowState.Added);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._tblSystemSetupsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // The return value counts what the adapters reported; callers that need the rows use
            // allAddedRows. This method only appends to that list and never clears it, so rows
            // already in it before the call stay at its front.
            return result;
        }
    }
}
#pragma warning restore 1591
