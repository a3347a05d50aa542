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
-- Each party's account for the payment statements: the paid lines of holiday makers' invoices are income of whom they
-- are due to (rent: the property's owner; card surcharge: SURCHARGE; extras: their recipient, else the agent '1'), and
-- the agent's commission on paid rent (ID = -register ID) and the lines of invoices raised to a party are its expenditure.
-- ID is the tblRegister row that a statement marks allocated; allocated rows leave the account. A commission row has no
-- BookingRefNo: the payment screen cancels the invoices of an expense's BookingRefNo.
CREATE VIEW [tblIncomeOrExpenditure] AS
SELECT x.ID * s.k AS ID, x.BookingDate, x.InvoiceDate, x.ReceiveDate, x.ClearanceDate, x.BookingFrom, x.BookingTo,
    CASE WHEN s.k = -1 THEN NULL ELSE x.BookingRefNo END AS BookingRefNo,
    CASE WHEN s.k = -1 THEN x.OwnerRefNo ELSE x.RefNo END AS RefNo, x.PropertyName,
    CASE WHEN s.k = -1 THEN REPLACE('Management fee from {1}', '{1}', COALESCE(x.ItemDescription, '')) ELSE x.ItemDescription END AS ItemDescription,
    x.PropertyRefNo, CASE WHEN s.k = -1 THEN 0 ELSE x.Amount END AS CrAccount, CASE WHEN s.k = -1 THEN 0 ELSE x.VAT END AS VAT,
    'False' AS IsAllocate, x.IsIncludeExtra, CASE WHEN s.k = -1 THEN 'Agent' ELSE x.Recipient END AS Recipient,
    CASE WHEN s.k = -1 THEN '1' ELSE x.RefNo END AS RecipientID, x.InvoiceNo, x.ReceiveNo, x.IsNegativeAmount,
    CASE WHEN s.k = -1 AND x.LineType = 'Rent' THEN ROUND(x.Amount * x.CommisionRate / 100, 2) ELSE 0 END AS DrAccount
FROM (SELECT r.ID, b.CreatedDate AS BookingDate, i.InvDate AS InvoiceDate, r.ReceiveDate, rc.ClearanceDate, b.BookingFrom, b.BookingTo,
        r.BookingRefNo, o.OwnerRefNo, p.PropName AS PropertyName, r.ItemDescription, p.RefNo AS PropertyRefNo, r.NetAmount AS Amount,
        CASE WHEN r.IsNegativeAmount = 'Yes' THEN -d.Vat ELSE d.Vat END AS VAT, d.HiddenExtra AS IsIncludeExtra, r.InvoiceNo,
        rc.ReceiptNo AS ReceiveNo, CASE WHEN r.IsNegativeAmount = 'Yes' THEN 'Yes' ELSE '' END AS IsNegativeAmount, d.LineType, p.CommisionRate,
        CASE WHEN d.LineType = 'Rent' OR d.PaymentTo = 'Owner' THEN o.OwnerRefNo WHEN d.LineType = 'Surcharge' THEN 'SURCHARGE' ELSE COALESCE(d.ExtraRecipientID, '1') END AS RefNo,
        CASE WHEN d.LineType = 'Rent' OR d.PaymentTo = 'Owner' THEN 'Owner' WHEN d.LineType = 'Surcharge' THEN 'Surcharge' ELSE COALESCE(d.ExtraRecipient, 'Agent') END AS Recipient
    FROM tblRegister r
        JOIN tblInvoices i ON i.InvoiceNo = r.InvoiceNo AND i.InvFor = 'Holiday Maker'
        LEFT JOIN tblInvoiceDetails d ON d.InvoiceNo = r.InvoiceNo AND d.InvDescription = r.ItemDescription
        LEFT JOIN tblBookings b ON b.RefNo = r.BookingRefNo
        LEFT JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
        LEFT JOIN (SELECT PropertyRefNo, MIN(OwnerRefNo) AS OwnerRefNo FROM tblPropertyOwnerships GROUP BY PropertyRefNo) o ON o.PropertyRefNo = b.PropertyRefNo
        LEFT JOIN (SELECT t.InvNo, t.ItemDescription, MAX(t.ReceiptNo) AS ReceiptNo, MAX(rp.ClearanceDate) AS ClearanceDate
            FROM tblReceiveDetails t JOIN tblReceivePayment rp ON rp.ReceiptNo = t.ReceiptNo GROUP BY t.InvNo, t.ItemDescription) rc
            ON rc.InvNo = r.InvoiceNo AND rc.ItemDescription = r.ItemDescription
    WHERE r.IsPaid = 'Yes' AND COALESCE(r.IsAllocate, 'No') = 'No') x
    JOIN (SELECT 1 AS k UNION ALL SELECT -1) s ON 1 = 1
UNION ALL
SELECT r.ID, NULL, i.InvDate, r.ReceiveDate, NULL, NULL, NULL, r.BookingRefNo, i.RefNo, p.PropName, r.ItemDescription, p.RefNo, 0, d.Vat, 'False',
    d.HiddenExtra, d.PaymentTo, d.RecipientID, r.InvoiceNo, NULL, CASE WHEN r.IsNegativeAmount = 'Yes' THEN 'Yes' ELSE '' END, r.NetAmount
FROM tblRegister r
    JOIN tblInvoices i ON i.InvoiceNo = r.InvoiceNo AND i.InvFor <> 'Holiday Maker'
    LEFT JOIN tblInvoiceDetails d ON d.InvoiceNo = r.InvoiceNo AND d.InvDescription = r.ItemDescription
    LEFT JOIN tblProperties p ON p.RefNo = i.PropertyRefNo
WHERE COALESCE(r.IsAllocate, 'No') = 'No'
GO /* Run upto this */
