-- The views the table adapters read, at the current schema version (32).
CREATE VIEW [vHistories] AS
SELECT [RelatedRefNo2], [EventType], [EventBy], [EventTime], [Description], [EventLink], [OwnerRefNo], [PropertyRefNo], [RelatedRefNo1], [BookingRefNo], [BodyText], [LetterReceipient], [LetterFileLink], [HolidayMakerRefNo], [MaintenanceRefNo], [Subject], [ID]
FROM [tblHistories]
GO /* Run upto this */
CREATE VIEW [tblShowReceiveInfo] AS
SELECT [ClearanceDays], [ClearanceDate], [PropertyName], [InvoiceNo], [Balance], [RefNo], [Outstanding], [Apportioned], [ReceivedOnAcc], [TotalReceived], [PaymentMethod], [PaymentRefNo], [ReceiptNo], [ReceiptNotes], [PaymentType], [ReceivedFrom], [ReversedID], [BokingNo], [ReceiptDate], [PropertyRefNo], [CreatedDate], [CreatedBy], [IsUpdate], [LineItem], [DepositOf], [ModifiedDate], [ModifiedBy], [IsPaid], [IsAllocate]
FROM [tblReceivePayment]
GO /* Run upto this */
CREATE VIEW [tblShowInvoiceDetails] AS
SELECT [InvoiceNo], [Recipient], [InvDescription], [Qty], [Price], [Discount], [Total], [Vat], [NetAmount], [CreatedBy], [CreatedDate], [HiddenExtra], [LineType], [ExtraRecipient], [ExtraRecipientID], [IsSurcharge], [PaymentTo], [RecipientID], [ModifiedBy], [ModifiedDate], [ID]
FROM [tblInvoiceDetails]
GO /* Run upto this */
