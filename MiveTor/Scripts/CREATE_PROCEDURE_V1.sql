-- Version 1 procedures: the result sets of VELVATO.DBProc and the scalar and action queries of its QueriesTableAdapter.
-- Batches are cut by the marker line that MiveTor splits on; each procedure is one statement. Text is joined by
-- filling a template with REPLACE ('{1} {2}' with the first and second value), which SQL Server and SQLite both run.
CREATE PROCEDURE ActivityHistory @DateFrom datetime, @DateTo datetime
AS
SELECT h.ID, h.HolidayMakerRefNo, h.OwnerRefNo, h.MaintenanceRefNo, h.PropertyRefNo,
    h.BookingRefNo, h.BookingRefNo AS JobRefNo, h.BookingRefNo AS UnavailableRefNo,
    h.RelatedRefNo1, h.RelatedRefNo2, h.EventType, h.Description, h.Subject, h.BodyText,
    h.LetterReceipient, h.LetterFileLink, h.EventBy, h.EventTime, h.EventLink
FROM tblHistories h
WHERE h.EventTime >= @DateFrom AND h.EventTime < @DateTo
ORDER BY h.EventTime DESC
GO /* Run upto this */
CREATE PROCEDURE AllProperties
AS
SELECT p.RefNo, p.PropName, p.PriceBand, pb.BandID, pb.BandName, p.Status
FROM tblProperties p LEFT JOIN tblPriceBands pb ON pb.BandID = p.PriceBand
ORDER BY p.RefNo
GO /* Run upto this */
CREATE PROCEDURE GetAvailability @PropertyRefNo varchar(50), @DateFrom datetime, @DateTo datetime
AS
SELECT b.RefNo, b.PropertyRefNo, b.BookingFrom AS DateFrom, b.BookingTo AS DateTo, b.TotalNights,
    b.BookingStatus AS IsBooking, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) AS RelatedRefName, b.HolidayMakerRefNo AS HolidaymakerRefNo,
    'Holiday Maker' AS UnAvailableFor, b.BookingStatus AS Status, b.Adults, b.Childrens, b.Infants, b.TotalInParty, b.Depositof,
    p.PriceBand AS Priceband, pb.IsDailyCharge, '' AS OwnerName, b.CreatedBy AS BookingCreatedBy, b.CreatedDate AS BookingCreatedDate,
    CASE WHEN b.BookingStatus = 'Cancelled' THEN 1 ELSE 0 END AS SortOrder
FROM tblBookings b
    LEFT JOIN tblHolidayMakers h ON h.RefNo = b.HolidayMakerRefNo
    LEFT JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
    LEFT JOIN tblPriceBands pb ON pb.BandID = p.PriceBand
WHERE b.PropertyRefNo = @PropertyRefNo AND b.BookingFrom < @DateTo AND b.BookingTo > @DateFrom
UNION ALL
SELECT a.RefNo, a.PropertyRefNo, a.UnAvailableFrom, a.UnAvailableTo, a.TotalNights,
    CASE WHEN UPPER(a.UnavailabilityStatus) = 'CANCELLED' THEN 'Cancelled' ELSE 'Unavailable' END,
    CASE WHEN a.UnAvailableFor = 'Owner' THEN NULL ELSE m.CompanyName END, NULL,
    a.UnAvailableFor, a.UnavailabilityStatus, NULL, NULL, NULL, NULL, NULL,
    p.PriceBand, pb.IsDailyCharge, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')), a.CreatedBy, a.CreatedDate,
    CASE WHEN UPPER(a.UnavailabilityStatus) = 'CANCELLED' THEN 1 ELSE 0 END
FROM tblAvailabilities a
    LEFT JOIN tblOwners o ON o.RefNo = a.OwnerRefNo
    LEFT JOIN tblMaintenanceProviders m ON m.RefNo = a.MaintenRefNo
    LEFT JOIN tblProperties p ON p.RefNo = a.PropertyRefNo
    LEFT JOIN tblPriceBands pb ON pb.BandID = p.PriceBand
WHERE a.PropertyRefNo = @PropertyRefNo AND a.UnAvailableFrom < @DateTo AND a.UnAvailableTo > @DateFrom
ORDER BY SortOrder, DateFrom
GO /* Run upto this */
CREATE PROCEDURE GetBooking @RefNo varchar(50), @HolidayMakerRefNo varchar(50), @DateFrom datetime, @DateTo datetime
AS
SELECT b.RefNo, b.PropertyRefNo, p.PropName, b.HolidayMakerRefNo, b.BookingFrom AS DateFrom, b.BookingTo AS DateTo,
    b.TotalNights, b.BookingStatus AS Status, b.CreatedDate AS BookingDate, b.TotalAmount AS TotalAmountDue
FROM tblBookings b LEFT JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
WHERE (@RefNo IS NULL OR b.RefNo = @RefNo) AND (@HolidayMakerRefNo IS NULL OR b.HolidayMakerRefNo = @HolidayMakerRefNo)
    AND (@DateFrom IS NULL OR b.BookingTo >= @DateFrom) AND (@DateTo IS NULL OR b.BookingFrom <= @DateTo)
    AND (b.BookingStatus IS NULL OR b.BookingStatus <> 'Cancelled')
ORDER BY b.BookingFrom DESC
GO /* Run upto this */
CREATE PROCEDURE GetCanceledBooking @RefNo varchar(50), @HolidayMakerRefNo varchar(50), @DateFrom datetime, @DateTo datetime
AS
SELECT b.RefNo, b.PropertyRefNo, p.PropName, b.HolidayMakerRefNo, b.BookingFrom AS DateFrom, b.BookingTo AS DateTo,
    b.TotalNights, b.BookingStatus AS Status, b.CancelledDate AS BookingDate, b.CancellationReason AS EventLink
FROM tblBookings b LEFT JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
WHERE (@RefNo IS NULL OR b.RefNo = @RefNo) AND (@HolidayMakerRefNo IS NULL OR b.HolidayMakerRefNo = @HolidayMakerRefNo)
    AND (@DateFrom IS NULL OR b.BookingTo >= @DateFrom) AND (@DateTo IS NULL OR b.BookingFrom <= @DateTo)
    AND b.BookingStatus = 'Cancelled'
ORDER BY b.BookingFrom DESC
GO /* Run upto this */
CREATE PROCEDURE GetBookingDetails @BookingRefNo varchar(50)
AS
SELECT d.BookingRefNo AS RefNo, d.LineType, d.ItemDescription, e.ExtraName, e.ExtraDesc, d.SellPricePrice, d.Quantity,
    d.SellPricePrice * d.Quantity AS Amount, d.Vat AS VAT, COALESCE(d.HiddenExtra, 'N') AS HiddenExtra, e.IsHolidayCost
FROM tblBookingDetails d LEFT JOIN tblExtras e ON e.ExtraName = d.ItemDescription
WHERE d.BookingRefNo = @BookingRefNo
ORDER BY d.LineItem
GO /* Run upto this */
CREATE PROCEDURE GetBookingExtras @BookingRefNo varchar(50), @PropertyRefNo varchar(50)
AS
SELECT e.ID, @BookingRefNo AS RefNo, e.ExtraName, e.ExtraDesc, e.ExtraName AS ItemDescription, e.DefaultQuantity,
    COALESCE(d.Quantity, 0) AS Quantity, COALESCE(d.Quantity, 0) AS BookingQty, e.SetAmountFee,
    COALESCE(d.SellPricePrice, e.SetAmountFee) AS SellPricePrice, COALESCE(d.Vat, 0) AS Vat, CASE WHEN d.IsSurcharge = 'Y' THEN d.SellPricePrice ELSE 0 END AS Surcharge,
    e.IsHolidayCost, e.IsSurcharge, COALESCE(d.HiddenExtra, 'N') AS HiddenExtra,
    CASE WHEN d.ID IS NULL THEN 0 ELSE 1 END AS Include, COALESCE(d.AdditionalDiscount, 0) AS AdditionalDiscount, e.IsVAT, e.IsDefault, e.PerNightFee, e.PerWeekFee,
    e.PercentOfHolidayFee, e.IsMoneyToHMakerDep, e.IsMoneyToOwnerComm, e.IsMoneyToOwnerNoComm, e.IsMoneyToMainProv, e.IsMoneyToAgent, e.MainProviderRefNo
FROM tblExtras e
    LEFT JOIN tblBookingDetails d ON d.BookingRefNo = @BookingRefNo AND d.LineType = 'Extra' AND d.ItemDescription = e.ExtraName
WHERE e.PropertyRefNo = @PropertyRefNo OR e.PropertyRefNo IS NULL OR e.PropertyRefNo = ''
ORDER BY e.ExtraName
GO /* Run upto this */
CREATE PROCEDURE GetCalendarNotes @PriceBand varchar(50), @DateFrom datetime, @DateTo datetime
AS
SELECT bp.BandID AS Priceband, bp.CalendarNotes, bp.PeriodNotes, bp.DateFrom, bp.DateTo
FROM tblBandPrices bp
WHERE bp.BandID = @PriceBand AND bp.DateFrom <= @DateFrom AND bp.DateTo >= @DateFrom
ORDER BY bp.DateFrom
GO /* Run upto this */
CREATE PROCEDURE GetNameNEmail @RefNo varchar(50)
AS
SELECT o.RefNo, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) AS Name, CASE o.DefaultEmail WHEN '1' THEN o.Email1 WHEN '2' THEN o.Email2 WHEN '3' THEN o.Email3 ELSE o.DefaultEmail END AS Email, o.DefaultEmail, o.MobTel, o.MobTel AS MobileNo,
    o.Notes1 AS Notes, o.Notes2 AS SpecialNotes, NULL AS Trade, o.RefNo AS OwnerRefNo, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) AS OwnerName,
    NULL AS HolidayMakerName, NULL AS MaintenRefNo
FROM tblOwners o WHERE o.RefNo = @RefNo
UNION ALL
SELECT h.RefNo, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')), CASE h.DefaultEmail WHEN '1' THEN h.Email1 WHEN '2' THEN h.Email2 WHEN '3' THEN h.Email3 ELSE h.DefaultEmail END, h.DefaultEmail, h.MobTel, h.MobTel, h.Notes, NULL, NULL, NULL, NULL,
    REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')), NULL
FROM tblHolidayMakers h WHERE h.RefNo = @RefNo
UNION ALL
SELECT m.RefNo, m.CompanyName, CASE m.DefaultEmail WHEN '1' THEN m.Email1 WHEN '2' THEN m.Email2 WHEN '3' THEN m.Email3 ELSE m.DefaultEmail END, m.DefaultEmail, m.MobileNumber1, m.MobileNumber1, m.Notes, NULL, m.TradeSpecialty, NULL, NULL,
    NULL, m.RefNo
FROM tblMaintenanceProviders m WHERE m.RefNo = @RefNo
UNION ALL
SELECT u.LoginName, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(u.FName, '')), '{2}', COALESCE(u.Surname, '')), u.Email, u.Email, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL
FROM tblUsers u WHERE u.LoginName = @RefNo
GO /* Run upto this */
CREATE PROCEDURE GetOwnerProperty @PropertyRefNo varchar(50)
AS
SELECT p.RefNo, p.PropName, b.IsOverride, po.OwnerRefNo, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) AS OwnerName, o.MobTel, CASE o.DefaultEmail WHEN '1' THEN o.Email1 WHEN '2' THEN o.Email2 WHEN '3' THEN o.Email3 ELSE o.DefaultEmail END AS DefaultEmail,
    po.PercentOwn, p.PropCareTaker, p.PropClean, p.PropMain, p.PriceBand
FROM tblProperties p
    LEFT JOIN tblPropertyOwnerships po ON po.PropertyRefNo = p.RefNo
    LEFT JOIN tblOwners o ON o.RefNo = po.OwnerRefNo
    LEFT JOIN (SELECT PropertyRefNo, MAX(IsOverride) AS IsOverride FROM tblBookings GROUP BY PropertyRefNo) b ON b.PropertyRefNo = p.RefNo
WHERE @PropertyRefNo IS NULL OR p.RefNo = @PropertyRefNo
ORDER BY p.RefNo, po.OwnerRefNo
GO /* Run upto this */
CREATE PROCEDURE GetRegisterProperty @RefNo varchar(50), @IsAllocate bit
AS
SELECT b.PropertyRefNo, MAX(p.PropName) AS PropertyName, @RefNo AS OwnerRefNo, MAX(REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, ''))) AS OwnerName
FROM tblRegister r
    JOIN tblBookings b ON b.RefNo = r.BookingRefNo
    JOIN tblPropertyOwnerships po ON po.PropertyRefNo = b.PropertyRefNo AND po.OwnerRefNo = @RefNo
    LEFT JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
    LEFT JOIN tblOwners o ON o.RefNo = po.OwnerRefNo
WHERE (CASE WHEN r.IsAllocate = 'Yes' THEN 1 ELSE 0 END) = (CASE WHEN @IsAllocate = 1 THEN 1 ELSE 0 END)
GROUP BY b.PropertyRefNo
ORDER BY b.PropertyRefNo
GO /* Run upto this */
CREATE PROCEDURE GetShortBreaks @PriceBand varchar(50), @DateFrom datetime, @DateTo datetime
AS
SELECT COUNT(*) AS TotalRows,
    MAX(bp.IsShortBreak) AS TotalShortBreak
FROM tblBandPrices bp
WHERE bp.BandID = @PriceBand AND bp.DateFrom < @DateTo AND bp.DateTo > @DateFrom
GO /* Run upto this */
CREATE PROCEDURE RptTempInvoice @InvoiceNo varchar(50), @InvFor varchar(50)
AS
SELECT i.InvoiceNo, i.InvDate, i.DueDate, i.InvFor, i.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS OwnerName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS OwnerAddress,
    i.BookingRefNo, i.PropertyRefNo, p.PropName, d.InvDescription AS ItemDescription, d.Qty AS Quantity, d.Price AS Amount, d.Vat AS VAT,
    d.Total AS NetAmount, (SELECT SUM(x.Total) FROM tblTempInvoiceDetails x WHERE x.InvoiceNo = i.InvoiceNo) AS TotalAmount, i.InvNotes1 AS Notes
FROM tblTempInvoices i
    JOIN tblTempInvoiceDetails d ON d.InvoiceNo = i.InvoiceNo
    LEFT JOIN tblOwners o ON o.RefNo = i.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = i.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = i.RefNo
    LEFT JOIN tblProperties p ON p.RefNo = i.PropertyRefNo
WHERE i.InvoiceNo = @InvoiceNo AND (@InvFor IS NULL OR @InvFor = '' OR i.InvFor = @InvFor)
ORDER BY d.ID
GO /* Run upto this */
CREATE PROCEDURE RptTempInvoiceHolidayMaker @InvoiceNo varchar(50), @InvFor varchar(50)
AS
SELECT i.InvoiceNo, i.InvDate, i.DueDate, i.InvFor, i.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS OwnerName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS OwnerAddress,
    i.BookingRefNo, i.PropertyRefNo, p.PropName, d.InvDescription AS ItemDescription, d.Qty AS Quantity, d.Price AS Amount, d.Vat AS VAT,
    d.Total AS NetAmount, (SELECT SUM(x.Total) FROM tblTempInvoiceDetails x WHERE x.InvoiceNo = i.InvoiceNo) AS TotalAmount, i.InvNotes1 AS Notes
FROM tblTempInvoices i
    JOIN tblTempInvoiceDetails d ON d.InvoiceNo = i.InvoiceNo
    LEFT JOIN tblOwners o ON o.RefNo = i.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = i.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = i.RefNo
    LEFT JOIN tblProperties p ON p.RefNo = i.PropertyRefNo
WHERE i.InvoiceNo = @InvoiceNo AND (@InvFor IS NULL OR @InvFor = '' OR i.InvFor = @InvFor)
ORDER BY d.ID
GO /* Run upto this */
CREATE PROCEDURE RptTempReceipt @ReceiptNo varchar(50), @ReceivedFrom varchar(50)
AS
SELECT r.ReceiptNo, r.ReceiptDate, r.ReceivedFrom, r.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS ACName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS Address,
    d.InvNo AS InvoiceNo, d.ItemDescription, d.Amount AS InvoiceAmount, d.Received, d.Outstanding, d.VAT,
    (SELECT SUM(x.Received) FROM tblTempReceiveDetails x WHERE x.ReceiptNo = r.ReceiptNo) AS TotalReceived, r.PaymentMethod, r.ReceiptNotes AS Notes
FROM tblTempReceivePayment r
    JOIN tblTempReceiveDetails d ON d.ReceiptNo = r.ReceiptNo
    LEFT JOIN tblOwners o ON o.RefNo = r.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = r.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = r.RefNo
WHERE r.ReceiptNo = @ReceiptNo AND (@ReceivedFrom IS NULL OR @ReceivedFrom = '' OR r.ReceivedFrom = @ReceivedFrom)
ORDER BY d.InvNo, d.ItemDescription
GO /* Run upto this */
CREATE PROCEDURE RptTempReceiptHolidayMaker @ReceiptNo varchar(50), @ReceivedFrom varchar(50)
AS
SELECT r.ReceiptNo, r.ReceiptDate, r.ReceivedFrom, r.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS ACName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS Address,
    d.InvNo AS InvoiceNo, d.ItemDescription, d.Amount AS InvoiceAmount, d.Received, d.Outstanding, d.VAT,
    (SELECT SUM(x.Received) FROM tblTempReceiveDetails x WHERE x.ReceiptNo = r.ReceiptNo) AS TotalReceived, r.PaymentMethod, r.ReceiptNotes AS Notes
FROM tblTempReceivePayment r
    JOIN tblTempReceiveDetails d ON d.ReceiptNo = r.ReceiptNo
    LEFT JOIN tblOwners o ON o.RefNo = r.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = r.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = r.RefNo
WHERE r.ReceiptNo = @ReceiptNo AND (@ReceivedFrom IS NULL OR @ReceivedFrom = '' OR r.ReceivedFrom = @ReceivedFrom)
ORDER BY d.InvNo, d.ItemDescription
GO /* Run upto this */
CREATE PROCEDURE RptReceipt @ReceiptNo varchar(50), @ReceivedFrom varchar(50)
AS
SELECT r.ReceiptNo, r.ReceiptDate, r.ReceivedFrom, r.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS ACName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS Address,
    d.InvNo AS InvoiceNo, d.ItemDescription, d.Amount AS InvoiceAmount, d.Received, d.Outstanding, d.VAT,
    (SELECT SUM(x.Received) FROM tblReceiveDetails x WHERE x.ReceiptNo = r.ReceiptNo) AS TotalReceived, r.PaymentMethod, r.ReceiptNotes AS Notes
FROM tblReceivePayment r
    JOIN tblReceiveDetails d ON d.ReceiptNo = r.ReceiptNo
    LEFT JOIN tblOwners o ON o.RefNo = r.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = r.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = r.RefNo
WHERE r.ReceiptNo = @ReceiptNo AND (@ReceivedFrom IS NULL OR @ReceivedFrom = '' OR r.ReceivedFrom = @ReceivedFrom)
ORDER BY d.InvNo, d.ItemDescription
GO /* Run upto this */
CREATE PROCEDURE RptReceiptHolidayMaker @ReceiptNo varchar(50), @ReceivedFrom varchar(50)
AS
SELECT r.ReceiptNo, r.ReceiptDate, r.ReceivedFrom, r.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS ACName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS Address,
    d.InvNo AS InvoiceNo, d.ItemDescription, d.Amount AS InvoiceAmount, d.Received, d.Outstanding, d.VAT,
    (SELECT SUM(x.Received) FROM tblReceiveDetails x WHERE x.ReceiptNo = r.ReceiptNo) AS TotalReceived, r.PaymentMethod, r.ReceiptNotes AS Notes
FROM tblReceivePayment r
    JOIN tblReceiveDetails d ON d.ReceiptNo = r.ReceiptNo
    LEFT JOIN tblOwners o ON o.RefNo = r.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = r.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = r.RefNo
WHERE r.ReceiptNo = @ReceiptNo AND (@ReceivedFrom IS NULL OR @ReceivedFrom = '' OR r.ReceivedFrom = @ReceivedFrom)
ORDER BY d.InvNo, d.ItemDescription
GO /* Run upto this */
CREATE PROCEDURE RptTempPayment @StatementNo varchar(50), @PaymentTo varchar(50)
AS
SELECT s.StatementNo, s.StatementDate, s.PaymentTo, s.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS ACName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS Address,
    d.PropRefNo AS PropertyRefNo, d.PropName AS PropertyName,
    (SELECT MIN(i.BookingRefNo) FROM tblInvoices i WHERE i.InvoiceNo = d.InvoiceNo) AS BookingRefNo, d.StDescription AS Description, d.Debit, d.Credit,
    (SELECT SUM(COALESCE(x.Credit, 0) - COALESCE(x.Debit, 0)) FROM tblTempStatementDetails x WHERE x.StatementNo = s.StatementNo) AS Balance, s.StatementTotal
FROM tblTempPaymentStatements s
    JOIN tblTempStatementDetails d ON d.StatementNo = s.StatementNo
    LEFT JOIN tblOwners o ON o.RefNo = s.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = s.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = s.RefNo
WHERE s.StatementNo = @StatementNo AND (@PaymentTo IS NULL OR @PaymentTo = '' OR s.PaymentTo = @PaymentTo)
ORDER BY d.StDate, d.ID
GO /* Run upto this */
CREATE PROCEDURE RptTempPaymentHMaker @StatementNo varchar(50), @PaymentTo varchar(50)
AS
SELECT s.StatementNo, s.StatementDate, s.PaymentTo, s.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS ACName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS Address,
    d.PropRefNo AS PropertyRefNo, d.PropName AS PropertyName,
    (SELECT MIN(i.BookingRefNo) FROM tblInvoices i WHERE i.InvoiceNo = d.InvoiceNo) AS BookingRefNo, d.StDescription AS Description, d.Debit, d.Credit,
    (SELECT SUM(COALESCE(x.Credit, 0) - COALESCE(x.Debit, 0)) FROM tblTempStatementDetails x WHERE x.StatementNo = s.StatementNo) AS Balance, s.StatementTotal
FROM tblTempPaymentStatements s
    JOIN tblTempStatementDetails d ON d.StatementNo = s.StatementNo
    LEFT JOIN tblOwners o ON o.RefNo = s.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = s.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = s.RefNo
WHERE s.StatementNo = @StatementNo AND (@PaymentTo IS NULL OR @PaymentTo = '' OR s.PaymentTo = @PaymentTo)
ORDER BY d.StDate, d.ID
GO /* Run upto this */
CREATE PROCEDURE rptTempOwnerPayment @StatementNo varchar(50), @PaymentTo varchar(50)
AS
SELECT s.StatementNo, s.StatementDate, s.PaymentTo, s.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS ACName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS Address,
    d.PropRefNo AS PropertyRefNo, d.PropName AS PropertyName,
    (SELECT MIN(i.BookingRefNo) FROM tblInvoices i WHERE i.InvoiceNo = d.InvoiceNo) AS BookingRefNo, d.StDescription AS Description, d.Debit, d.Credit,
    (SELECT SUM(COALESCE(x.Credit, 0) - COALESCE(x.Debit, 0)) FROM tblTempStatementDetails x WHERE x.StatementNo = s.StatementNo) AS Balance, s.StatementTotal
FROM tblTempPaymentStatements s
    JOIN tblTempStatementDetails d ON d.StatementNo = s.StatementNo
    LEFT JOIN tblOwners o ON o.RefNo = s.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = s.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = s.RefNo
WHERE s.StatementNo = @StatementNo AND (@PaymentTo IS NULL OR @PaymentTo = '' OR s.PaymentTo = @PaymentTo)
ORDER BY d.StDate, d.ID
GO /* Run upto this */
CREATE PROCEDURE RptPayment @StatementNo varchar(50), @PaymentTo varchar(50)
AS
SELECT s.StatementNo, s.StatementDate, s.PaymentTo, s.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS ACName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS Address,
    d.PropRefNo AS PropertyRefNo, d.PropName AS PropertyName,
    (SELECT MIN(i.BookingRefNo) FROM tblInvoices i WHERE i.InvoiceNo = d.InvoiceNo) AS BookingRefNo, d.StDescription AS Description, d.Debit, d.Credit,
    (SELECT SUM(COALESCE(x.Credit, 0) - COALESCE(x.Debit, 0)) FROM tblStatementDetails x WHERE x.StatementNo = s.StatementNo) AS Balance, s.StatementTotal
FROM tblPaymentStatements s
    JOIN tblStatementDetails d ON d.StatementNo = s.StatementNo
    LEFT JOIN tblOwners o ON o.RefNo = s.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = s.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = s.RefNo
WHERE s.StatementNo = @StatementNo AND (@PaymentTo IS NULL OR @PaymentTo = '' OR s.PaymentTo = @PaymentTo)
ORDER BY d.StDate, d.ID
GO /* Run upto this */
CREATE PROCEDURE RptPaymentHMaker @StatementNo varchar(50), @PaymentTo varchar(50)
AS
SELECT s.StatementNo, s.StatementDate, s.PaymentTo, s.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS ACName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS Address,
    d.PropRefNo AS PropertyRefNo, d.PropName AS PropertyName,
    (SELECT MIN(i.BookingRefNo) FROM tblInvoices i WHERE i.InvoiceNo = d.InvoiceNo) AS BookingRefNo, d.StDescription AS Description, d.Debit, d.Credit,
    (SELECT SUM(COALESCE(x.Credit, 0) - COALESCE(x.Debit, 0)) FROM tblStatementDetails x WHERE x.StatementNo = s.StatementNo) AS Balance, s.StatementTotal
FROM tblPaymentStatements s
    JOIN tblStatementDetails d ON d.StatementNo = s.StatementNo
    LEFT JOIN tblOwners o ON o.RefNo = s.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = s.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = s.RefNo
WHERE s.StatementNo = @StatementNo AND (@PaymentTo IS NULL OR @PaymentTo = '' OR s.PaymentTo = @PaymentTo)
ORDER BY d.StDate, d.ID
GO /* Run upto this */
CREATE PROCEDURE rptOwnerPayment @StatementNo varchar(50), @PaymentTo varchar(50)
AS
SELECT s.StatementNo, s.StatementDate, s.PaymentTo, s.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS ACName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS Address,
    d.PropRefNo AS PropertyRefNo, d.PropName AS PropertyName,
    (SELECT MIN(i.BookingRefNo) FROM tblInvoices i WHERE i.InvoiceNo = d.InvoiceNo) AS BookingRefNo, d.StDescription AS Description, d.Debit, d.Credit,
    (SELECT SUM(COALESCE(x.Credit, 0) - COALESCE(x.Debit, 0)) FROM tblStatementDetails x WHERE x.StatementNo = s.StatementNo) AS Balance, s.StatementTotal
FROM tblPaymentStatements s
    JOIN tblStatementDetails d ON d.StatementNo = s.StatementNo
    LEFT JOIN tblOwners o ON o.RefNo = s.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = s.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = s.RefNo
WHERE s.StatementNo = @StatementNo AND (@PaymentTo IS NULL OR @PaymentTo = '' OR s.PaymentTo = @PaymentTo)
ORDER BY d.StDate, d.ID
GO /* Run upto this */
CREATE PROCEDURE RptInvoice @InvoiceNo varchar(50), @InvFor varchar(50)
AS
SELECT i.InvoiceNo, i.InvDate, i.DueDate, i.InvFor, i.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS OwnerName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS OwnerAddress,
    i.BookingRefNo, i.PropertyRefNo, p.PropName, d.InvDescription AS ItemDescription, d.Qty AS Quantity, d.Price AS Amount, d.Vat AS VAT,
    d.Total AS NetAmount, (SELECT SUM(x.Total) FROM tblInvoiceDetails x WHERE x.InvoiceNo = i.InvoiceNo) AS TotalAmount, i.InvNotes1 AS Notes
FROM tblInvoices i
    JOIN tblInvoiceDetails d ON d.InvoiceNo = i.InvoiceNo
    LEFT JOIN tblOwners o ON o.RefNo = i.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = i.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = i.RefNo
    LEFT JOIN tblProperties p ON p.RefNo = i.PropertyRefNo
WHERE i.InvoiceNo = @InvoiceNo AND (@InvFor IS NULL OR @InvFor = '' OR i.InvFor = @InvFor)
ORDER BY d.ID
GO /* Run upto this */
CREATE PROCEDURE GetHMakerInvOutstanding @RefNo varchar(50)
AS
SELECT @RefNo AS RefNo, COALESCE(SUM(COALESCE(i.NetAmount, 0) - COALESCE(i.Received, 0)), 0) AS Balance
FROM tblInvoices i
WHERE i.RefNo = @RefNo AND (i.IsUpdate IS NULL OR i.IsUpdate <> 'Cancelled')
GO /* Run upto this */
CREATE PROCEDURE OwnerOrAgencyIncome @BookingRefNo varchar(50), @PropertyRefNo varchar(50)
AS
SELECT @BookingRefNo AS BookingRefNo, @PropertyRefNo AS PropertyRefNo,
    COALESCE(SUM(CASE WHEN x.Kind = 'H' OR x.Kind = 'O' THEN x.Amount ELSE 0 END), 0)
        - COALESCE(SUM(CASE WHEN x.Kind = 'H' OR x.Kind = 'C' THEN x.Amount * x.Rate / 100 ELSE 0 END), 0) AS OwnerIncome,
    COALESCE(SUM(CASE WHEN x.Kind = 'H' OR x.Kind = 'C' THEN x.Amount * x.Rate / 100 ELSE 0 END), 0) AS AgentIncome,
    COALESCE(SUM(CASE WHEN x.Kind = 'A' THEN x.Amount ELSE 0 END), 0) AS AgentIncomeHoliday,
    COALESCE(SUM(CASE WHEN x.Kind = 'D' THEN x.Amount ELSE 0 END), 0) AS HmakerDeposit,
    COALESCE(SUM(CASE WHEN x.Kind = 'M' THEN x.Amount ELSE 0 END), 0) AS OtherExtra
FROM (
    SELECT COALESCE(d.SellPricePrice, 0) * COALESCE(d.Quantity, 0) - COALESCE(d.AdditionalDiscount, 0) AS Amount,
        COALESCE(p.CommisionRate, 0) AS Rate,
        CASE WHEN d.LineType <> 'Extra' THEN 'H'
            WHEN e.IsMoneyToOwnerComm IN ('Y', 'Yes') THEN 'C'
            WHEN e.IsMoneyToOwnerNoComm IN ('Y', 'Yes') THEN 'O'
            WHEN e.IsMoneyToHMakerDep IN ('Y', 'Yes') THEN 'D'
            WHEN e.IsMoneyToMainProv IN ('Y', 'Yes') THEN 'M'
            ELSE 'A' END AS Kind
    FROM tblBookingDetails d
        LEFT JOIN tblProperties p ON p.RefNo = @PropertyRefNo
        LEFT JOIN tblExtras e ON e.ID = (SELECT MIN(e2.ID) FROM tblExtras e2 WHERE e2.ExtraName = d.ItemDescription)
    WHERE d.BookingRefNo = @BookingRefNo) x
GO /* Run upto this */
CREATE PROCEDURE ReportModuleOwner
AS
SELECT o.RefNo, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) AS OwnerName FROM tblOwners o ORDER BY o.RefNo
GO /* Run upto this */
CREATE PROCEDURE ReportModuleCleaner
AS
SELECT m.RefNo, m.CompanyName FROM tblMaintenanceProviders m ORDER BY m.RefNo
GO /* Run upto this */
CREATE PROCEDURE RptBandPrices @BandName varchar(50), @IsDaily varchar(10), @Year int, @ChangeoverDay varchar(20)
AS
SELECT pb.BandID, pb.BandName, pb.BandID AS PriceBand, pb.BandYear AS Year, bp.DateFrom, bp.DateTo, bp.Price, pb.IsDailyCharge,
    pb.CurrentChangeoverDay AS ChangeoverDay
FROM tblPriceBands pb JOIN tblBandPrices bp ON bp.BandID = pb.BandID
WHERE (@BandName IS NULL OR @BandName = '' OR pb.BandName LIKE REPLACE('%{1}%', '{1}', COALESCE(@BandName, ''))) AND (@IsDaily IS NULL OR @IsDaily = '' OR pb.IsDailyCharge = @IsDaily)
    AND (@Year IS NULL OR pb.BandYear = @Year) AND (@ChangeoverDay IS NULL OR @ChangeoverDay = '' OR pb.CurrentChangeoverDay = @ChangeoverDay)
ORDER BY pb.BandID, bp.DateFrom
GO /* Run upto this */
CREATE PROCEDURE RptBookingPreviewR2 @RefNo varchar(50)
AS
SELECT b.RefNo, b.CreatedDate AS BookingDate, b.BookingStatus, b.PropertyRefNo, p.PropName, b.HolidayMakerRefNo,
    REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) AS HolidayMakerName, REPLACE(REPLACE(REPLACE('{1} {2}, {3}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')) AS Address, h.Postcode, CASE h.DefaultEmail WHEN '1' THEN h.Email1 WHEN '2' THEN h.Email2 WHEN '3' THEN h.Email3 ELSE h.DefaultEmail END AS DefaultEmail,
    b.BookingFrom, b.BookingTo, b.TotalNights, b.Adults, b.Childrens, b.Infants, b.TotalInParty,
    (SELECT SUM(x.SellPricePrice * x.Quantity) FROM tblTempBookingDetails x WHERE x.BookingRefNo = b.RefNo AND x.LineType <> 'Extra') AS HolidayCost,
    (SELECT SUM(x.SellPricePrice * x.Quantity) FROM tblTempBookingDetails x WHERE x.BookingRefNo = b.RefNo AND x.LineType = 'Extra') AS ExtraAmount,
    b.TotalAmount AS TotalAmountDue, b.Depositof, b.DepositofDueDate, b.Balanceof, b.BalanceofDueDate,
    COALESCE(b.TotalAmount, 0) - COALESCE(b.AmountPaid, 0) AS BalanceOutstanding,
    d.LineType, d.ItemDescription, d.Quantity, d.SellPricePrice * d.Quantity AS Amount
FROM tblTempBookings b
    LEFT JOIN tblTempBookingDetails d ON d.BookingRefNo = b.RefNo AND (d.HiddenExtra IS NULL OR d.HiddenExtra <> 'Y')
    LEFT JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
    LEFT JOIN tblHolidayMakers h ON h.RefNo = b.HolidayMakerRefNo
WHERE b.RefNo = @RefNo
ORDER BY d.ID
GO /* Run upto this */
CREATE PROCEDURE RptBookingPrintR2 @RefNo varchar(50)
AS
SELECT b.RefNo, b.CreatedDate AS BookingDate, b.BookingStatus, b.PropertyRefNo, p.PropName, b.HolidayMakerRefNo,
    REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) AS HolidayMakerName, REPLACE(REPLACE(REPLACE('{1} {2}, {3}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')) AS Address, h.Postcode, CASE h.DefaultEmail WHEN '1' THEN h.Email1 WHEN '2' THEN h.Email2 WHEN '3' THEN h.Email3 ELSE h.DefaultEmail END AS DefaultEmail,
    b.BookingFrom, b.BookingTo, b.TotalNights, b.Adults, b.Childrens, b.Infants, b.TotalInParty,
    (SELECT SUM(x.SellPricePrice * x.Quantity) FROM tblBookingDetails x WHERE x.BookingRefNo = b.RefNo AND x.LineType <> 'Extra') AS HolidayCost,
    (SELECT SUM(x.SellPricePrice * x.Quantity) FROM tblBookingDetails x WHERE x.BookingRefNo = b.RefNo AND x.LineType = 'Extra') AS ExtraAmount,
    b.TotalAmount AS TotalAmountDue, b.Depositof, b.DepositofDueDate, b.Balanceof, b.BalanceofDueDate,
    COALESCE(b.TotalAmount, 0) - COALESCE(b.AmountPaid, 0) AS BalanceOutstanding,
    d.LineType, d.ItemDescription, d.Quantity, d.SellPricePrice * d.Quantity AS Amount
FROM tblBookings b
    LEFT JOIN tblBookingDetails d ON d.BookingRefNo = b.RefNo AND (d.HiddenExtra IS NULL OR d.HiddenExtra <> 'Y')
    LEFT JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
    LEFT JOIN tblHolidayMakers h ON h.RefNo = b.HolidayMakerRefNo
WHERE b.RefNo = @RefNo
ORDER BY d.ID
GO /* Run upto this */
CREATE PROCEDURE rptJobsheets @JobTaskID varchar(50)
AS
SELECT t.JobTaskID, t.TaskTitle, t.Description, t.PropertyRefNo, p.PropName,
    REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(p.AddressL1, '')), '{2}', COALESCE(p.AddressL2, '')), '{3}', COALESCE(p.Town, '')), '{4}', COALESCE(p.Postcode, '')) AS PropertyAddress, po.OwnerRefNo,
    REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) AS OwnerName, t.MainRefNo, t.CompanyName, m.ContactName, t.Trade, t.StartDate, t.CompletedDate,
    t.Status, t.Priority, t.Notes, t.NetAmount AS InvoiceAmount
FROM tblMaintenanceTasks t
    LEFT JOIN tblProperties p ON p.RefNo = t.PropertyRefNo
    LEFT JOIN (SELECT PropertyRefNo, MIN(OwnerRefNo) AS OwnerRefNo FROM tblPropertyOwnerships GROUP BY PropertyRefNo) po ON po.PropertyRefNo = t.PropertyRefNo
    LEFT JOIN tblOwners o ON o.RefNo = po.OwnerRefNo
    LEFT JOIN tblMaintenanceProviders m ON m.RefNo = t.MainRefNo
WHERE t.JobTaskID = @JobTaskID
GO /* Run upto this */
CREATE PROCEDURE ScheduleProperty
AS
SELECT p.RefNo, p.PropName, p.RefNo AS PropertyRefNo, p.PropName AS PropertyName, p.PriceBand
FROM tblProperties p WHERE p.Status IS NULL OR p.Status = 'Active'
ORDER BY p.RefNo
GO /* Run upto this */
CREATE PROCEDURE SearchAvailabilities @RefNo varchar(50), @PropertyRefNo varchar(50), @OwnerRefNo varchar(50), @MaintenRefNo varchar(50),
    @UnAvailableFor varchar(50), @DateFrom datetime, @DateTo datetime
AS
SELECT a.RefNo, a.PropertyRefNo, a.OwnerRefNo, a.MaintenRefNo, a.UnAvailableFor, a.UnAvailableFrom, a.UnAvailableTo, a.TotalNights,
    a.Description, a.UnavailabilityStatus, p.PropCareTaker, p.PropClean, p.PropMain
FROM tblAvailabilities a LEFT JOIN tblProperties p ON p.RefNo = a.PropertyRefNo
WHERE (@RefNo IS NULL OR @RefNo = '' OR a.RefNo LIKE REPLACE('%{1}%', '{1}', COALESCE(@RefNo, ''))) AND (@PropertyRefNo IS NULL OR @PropertyRefNo = '' OR a.PropertyRefNo LIKE REPLACE('%{1}%', '{1}', COALESCE(@PropertyRefNo, ''))) AND (@OwnerRefNo IS NULL OR @OwnerRefNo = '' OR a.OwnerRefNo LIKE REPLACE('%{1}%', '{1}', COALESCE(@OwnerRefNo, '')))
    AND (@MaintenRefNo IS NULL OR @MaintenRefNo = '' OR a.MaintenRefNo LIKE REPLACE('%{1}%', '{1}', COALESCE(@MaintenRefNo, ''))) AND (@UnAvailableFor IS NULL OR @UnAvailableFor = '' OR a.UnAvailableFor = @UnAvailableFor)
    AND (@DateFrom IS NULL OR a.UnAvailableTo >= @DateFrom) AND (@DateTo IS NULL OR a.UnAvailableFrom <= @DateTo)
ORDER BY a.UnAvailableFrom DESC
GO /* Run upto this */
CREATE PROCEDURE SearchBookingForEmail @RefNo varchar(50), @PropertyRefNo varchar(50), @HolidayMakerRefNo varchar(50), @OwnerRefNo varchar(50),
    @BookingStatus varchar(50), @DateFrom datetime, @DateTo datetime
AS
SELECT b.RefNo, b.PropertyRefNo, b.HolidayMakerRefNo, h.FName, CASE h.DefaultEmail WHEN '1' THEN h.Email1 WHEN '2' THEN h.Email2 WHEN '3' THEN h.Email3 ELSE h.DefaultEmail END AS HEmail, po.OwnerRefNo,
    REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) AS OwnerName, CASE o.DefaultEmail WHEN '1' THEN o.Email1 WHEN '2' THEN o.Email2 WHEN '3' THEN o.Email3 ELSE o.DefaultEmail END AS OEmail, p.PropCareTaker, p.PropClean, p.PropMain,
    b.BookingFrom, b.BookingTo, b.TotalNights AS TotalNight, b.Adults, b.Childrens, b.Infants, b.TotalInParty, b.BookingStatus,
    b.DiscountCode, b.PaymentMethod,
    (SELECT SUM(x.SellPricePrice * x.Quantity) FROM tblBookingDetails x WHERE x.BookingRefNo = b.RefNo AND x.LineType <> 'Extra') AS HolidayCost,
    (SELECT SUM(x.SellPricePrice * x.Quantity) FROM tblBookingDetails x WHERE x.BookingRefNo = b.RefNo AND x.LineType = 'Extra') AS Extra,
    (SELECT SUM(x.SellPricePrice * x.Quantity) FROM tblBookingDetails x WHERE x.BookingRefNo = b.RefNo AND x.LineType = 'Extra') AS ExtraAmount,
    b.TotalAmount AS TotalAmountDue, b.Depositof, b.DepositofDueDate, b.Balanceof, b.BalanceofDueDate,
    COALESCE(b.TotalAmount, 0) - COALESCE(b.AmountPaid, 0) AS BalanceOutstanding, b.BookingNote, b.BookingSource, b.GuestNotes, b.MaintenanceNotes, b.OwnerNotes, b.Pets,
    b.PropCaretakerNotes, b.PropCleanNotes, b.PropMainNotes, b.RefundedDate, b.RefundedNotes,
    (SELECT SUM(x.SellPricePrice * x.Quantity) FROM tblBookingDetails x WHERE x.BookingRefNo = b.RefNo AND x.IsSurcharge = 'Y') AS Surcharge
FROM tblBookings b
    LEFT JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
    LEFT JOIN tblHolidayMakers h ON h.RefNo = b.HolidayMakerRefNo
    LEFT JOIN (SELECT PropertyRefNo, MIN(OwnerRefNo) AS OwnerRefNo FROM tblPropertyOwnerships GROUP BY PropertyRefNo) po ON po.PropertyRefNo = b.PropertyRefNo
    LEFT JOIN tblOwners o ON o.RefNo = po.OwnerRefNo
WHERE (@RefNo IS NULL OR @RefNo = '' OR b.RefNo = @RefNo) AND (@PropertyRefNo IS NULL OR @PropertyRefNo = '' OR b.PropertyRefNo = @PropertyRefNo) AND (@HolidayMakerRefNo IS NULL OR @HolidayMakerRefNo = '' OR b.HolidayMakerRefNo = @HolidayMakerRefNo)
    AND (@OwnerRefNo IS NULL OR @OwnerRefNo = '' OR po.OwnerRefNo = @OwnerRefNo) AND (@BookingStatus IS NULL OR @BookingStatus = '' OR b.BookingStatus = @BookingStatus)
    AND (@DateFrom IS NULL OR b.BookingTo >= @DateFrom) AND (@DateTo IS NULL OR b.BookingFrom <= @DateTo)
ORDER BY b.BookingFrom
GO /* Run upto this */
CREATE PROCEDURE SearchExtra @ExtraName varchar(100), @ExtraDesc varchar(255), @SetAmountFee varchar(50), @PerNightFee varchar(50)
AS
SELECT e.ID, e.ExtraName, e.ExtraDesc, e.SetAmountFee, e.PerNightFee, e.PerWeekFee, e.PercentOfHolidayFee, e.VAT, e.IsDefault, e.IsHolidayCost,
    e.IsSurcharge, e.IsMoneyToAgent, e.IsMoneyToHMakerDep, e.IsMoneyToMainProv, e.IsMoneyToOwnerComm, e.IsMoneyToOwnerNoComm,
    e.MainProviderRefNo, m.CompanyName AS MainProvName, e.MoneyNotes
FROM tblExtraSystemSettings e LEFT JOIN tblMaintenanceProviders m ON m.RefNo = e.MainProviderRefNo
WHERE (@ExtraName IS NULL OR @ExtraName = '' OR e.ExtraName LIKE REPLACE('%{1}%', '{1}', COALESCE(@ExtraName, ''))) AND (@ExtraDesc IS NULL OR @ExtraDesc = '' OR e.ExtraDesc LIKE REPLACE('%{1}%', '{1}', COALESCE(@ExtraDesc, '')))
    AND (CASE WHEN @SetAmountFee IS NULL OR @SetAmountFee = '' THEN 1 WHEN e.SetAmountFee = @SetAmountFee THEN 1 ELSE 0 END) = 1
    AND (CASE WHEN @PerNightFee IS NULL OR @PerNightFee = '' THEN 1 WHEN e.PerNightFee = @PerNightFee THEN 1 ELSE 0 END) = 1
ORDER BY e.ExtraName
GO /* Run upto this */
CREATE PROCEDURE SearchHolidayMakerForEmail @RefNo varchar(50), @FName varchar(50), @Surname varchar(50), @Town varchar(50), @Postcode varchar(20)
AS
SELECT h.RefNo, h.FName, h.Surname, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) AS HolidayMakerName, CASE h.DefaultEmail WHEN '1' THEN h.Email1 WHEN '2' THEN h.Email2 WHEN '3' THEN h.Email3 ELSE h.DefaultEmail END AS DefaultEmail, h.MobTel, h.Town, h.Postcode
FROM tblHolidayMakers h
WHERE (@RefNo IS NULL OR @RefNo = '' OR h.RefNo = @RefNo) AND (@FName IS NULL OR @FName = '' OR h.FName LIKE REPLACE('%{1}%', '{1}', COALESCE(@FName, ''))) AND (@Surname IS NULL OR @Surname = '' OR h.Surname LIKE REPLACE('%{1}%', '{1}', COALESCE(@Surname, ''))) AND (@Town IS NULL OR @Town = '' OR h.Town LIKE REPLACE('%{1}%', '{1}', COALESCE(@Town, ''))) AND (@Postcode IS NULL OR @Postcode = '' OR h.Postcode LIKE REPLACE('%{1}%', '{1}', COALESCE(@Postcode, '')))
ORDER BY h.RefNo
GO /* Run upto this */
CREATE PROCEDURE SearchOwnerForEmail @RefNo varchar(50), @FName varchar(50), @Surname varchar(50), @Town varchar(50), @Postcode varchar(20)
AS
SELECT o.RefNo, o.FName, o.Surname, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) AS OwnerName, CASE o.DefaultEmail WHEN '1' THEN o.Email1 WHEN '2' THEN o.Email2 WHEN '3' THEN o.Email3 ELSE o.DefaultEmail END AS DefaultEmail, o.MobTel, o.Town, o.Postcode
FROM tblOwners o
WHERE (@RefNo IS NULL OR @RefNo = '' OR o.RefNo = @RefNo) AND (@FName IS NULL OR @FName = '' OR o.FName LIKE REPLACE('%{1}%', '{1}', COALESCE(@FName, ''))) AND (@Surname IS NULL OR @Surname = '' OR o.Surname LIKE REPLACE('%{1}%', '{1}', COALESCE(@Surname, ''))) AND (@Town IS NULL OR @Town = '' OR o.Town LIKE REPLACE('%{1}%', '{1}', COALESCE(@Town, ''))) AND (@Postcode IS NULL OR @Postcode = '' OR o.Postcode LIKE REPLACE('%{1}%', '{1}', COALESCE(@Postcode, '')))
ORDER BY o.RefNo
GO /* Run upto this */
CREATE PROCEDURE SearchMaintenanceProviderForEmail @RefNo varchar(50), @CompanyName varchar(100), @ContactName varchar(100), @Town varchar(50),
    @Postcode varchar(20)
AS
SELECT m.RefNo, m.CompanyName, m.ContactName, CASE m.DefaultEmail WHEN '1' THEN m.Email1 WHEN '2' THEN m.Email2 WHEN '3' THEN m.Email3 ELSE m.DefaultEmail END AS DefaultEmail, m.MobileNumber1 AS MobTel, m.Town, m.PostCode AS Postcode
FROM tblMaintenanceProviders m
WHERE (@RefNo IS NULL OR @RefNo = '' OR m.RefNo = @RefNo) AND (@CompanyName IS NULL OR @CompanyName = '' OR m.CompanyName LIKE REPLACE('%{1}%', '{1}', COALESCE(@CompanyName, ''))) AND (@ContactName IS NULL OR @ContactName = '' OR m.ContactName LIKE REPLACE('%{1}%', '{1}', COALESCE(@ContactName, ''))) AND (@Town IS NULL OR @Town = '' OR m.Town LIKE REPLACE('%{1}%', '{1}', COALESCE(@Town, '')))
    AND (@Postcode IS NULL OR @Postcode = '' OR m.PostCode LIKE REPLACE('%{1}%', '{1}', COALESCE(@Postcode, '')))
ORDER BY m.RefNo
GO /* Run upto this */
CREATE PROCEDURE SearchUsersForEmail @ID varchar(50), @LoginName varchar(50), @FName varchar(50), @Surname varchar(50), @Email varchar(100)
AS
SELECT u.ID, u.LoginName, u.FName, u.Surname, u.Email
FROM tblUsers u
WHERE (@ID IS NULL OR @ID = '' OR u.ID = @ID) AND (@LoginName IS NULL OR @LoginName = '' OR u.LoginName LIKE REPLACE('%{1}%', '{1}', COALESCE(@LoginName, ''))) AND (@FName IS NULL OR @FName = '' OR u.FName LIKE REPLACE('%{1}%', '{1}', COALESCE(@FName, ''))) AND (@Surname IS NULL OR @Surname = '' OR u.Surname LIKE REPLACE('%{1}%', '{1}', COALESCE(@Surname, '')))
    AND (@Email IS NULL OR @Email = '' OR u.Email LIKE REPLACE('%{1}%', '{1}', COALESCE(@Email, '')))
ORDER BY u.ID
GO /* Run upto this */
CREATE PROCEDURE SearchInvoice @InvoiceNo varchar(50), @InvFor varchar(50), @InvDateFrom datetime, @InvDateTo datetime, @DueDateFrom datetime,
    @DueDateTo datetime, @IsUpdate varchar(20)
AS
SELECT i.InvoiceNo, i.InvDate, i.DueDate, i.InvFor, i.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS OwnerName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS OwnerAddress,
    i.BookingRefNo, i.NetAmount, i.Received, i.IsUpdate, 'Invoice' AS AccountsType
FROM tblInvoices i LEFT JOIN tblOwners o ON o.RefNo = i.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = i.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = i.RefNo
WHERE (@InvoiceNo IS NULL OR @InvoiceNo = '' OR i.InvoiceNo LIKE REPLACE('%{1}%', '{1}', COALESCE(@InvoiceNo, ''))) AND (@InvFor IS NULL OR @InvFor = '' OR i.InvFor = @InvFor) AND (@InvDateFrom IS NULL OR i.InvDate >= @InvDateFrom)
    AND (@InvDateTo IS NULL OR i.InvDate <= @InvDateTo) AND (@DueDateFrom IS NULL OR i.DueDate >= @DueDateFrom)
    AND (@DueDateTo IS NULL OR i.DueDate <= @DueDateTo) AND (@IsUpdate IS NULL OR @IsUpdate = '' OR i.IsUpdate = @IsUpdate)
ORDER BY i.InvDate DESC, i.InvoiceNo
GO /* Run upto this */
CREATE PROCEDURE SearchOwner @RefNo varchar(50), @FName varchar(50), @Surname varchar(50), @Town varchar(50), @Postcode varchar(20),
    @Status varchar(20)
AS
SELECT o.RefNo, o.FName, o.Surname, o.Town, o.Postcode, o.Status,
    o.MaintenProv1 AS mainProvRef1, m1.CompanyName AS mainProvName1, o.MaintenProvNotes1,
    o.MaintenProv2 AS mainProvRef2, m2.CompanyName AS mainProvName2, o.MaintenProvNotes2,
    o.MaintenProv3 AS mainProvRef3, m3.CompanyName AS mainProvName3, o.MaintenProvNotes3,
    o.MaintenProv4 AS MainProvRef4, m4.CompanyName AS MainProvName4, o.MaintenProvNotes4,
    o.MaintenProv5 AS MainProvRef5, m5.CompanyName AS MainProvName5, o.MaintenProvNotes5
FROM tblOwners o
    LEFT JOIN tblMaintenanceProviders m1 ON m1.RefNo = o.MaintenProv1 LEFT JOIN tblMaintenanceProviders m2 ON m2.RefNo = o.MaintenProv2
    LEFT JOIN tblMaintenanceProviders m3 ON m3.RefNo = o.MaintenProv3 LEFT JOIN tblMaintenanceProviders m4 ON m4.RefNo = o.MaintenProv4
    LEFT JOIN tblMaintenanceProviders m5 ON m5.RefNo = o.MaintenProv5
WHERE (@RefNo IS NULL OR @RefNo = '' OR o.RefNo LIKE REPLACE('%{1}%', '{1}', COALESCE(@RefNo, ''))) AND (@FName IS NULL OR @FName = '' OR o.FName LIKE REPLACE('%{1}%', '{1}', COALESCE(@FName, ''))) AND (@Surname IS NULL OR @Surname = '' OR o.Surname LIKE REPLACE('%{1}%', '{1}', COALESCE(@Surname, ''))) AND (@Town IS NULL OR @Town = '' OR o.Town LIKE REPLACE('%{1}%', '{1}', COALESCE(@Town, ''))) AND (@Postcode IS NULL OR @Postcode = '' OR o.Postcode LIKE REPLACE('%{1}%', '{1}', COALESCE(@Postcode, '')))
    AND (@Status IS NULL OR @Status = '' OR o.Status = @Status)
ORDER BY o.RefNo
GO /* Run upto this */
CREATE PROCEDURE SearchPayments @StatementNo varchar(50), @RefNo varchar(50), @PaymentTo varchar(50), @DateFrom datetime, @DateTo datetime,
    @IsUpdate varchar(20)
AS
SELECT s.StatementNo, s.StatementNo AS StNo, s.StatementDate, s.PaymentTo, s.RefNo, CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')) ELSE m.CompanyName END AS OwnerName,
    CASE WHEN o.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) WHEN h.RefNo IS NOT NULL THEN REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')) ELSE REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')) END AS OwnerAddress,
    (SELECT MIN(d.PropRefNo) FROM tblStatementDetails d WHERE d.StatementNo = s.StatementNo) AS PropertyRefNo, s.StatementTotal, s.IsUpdate
FROM tblPaymentStatements s LEFT JOIN tblOwners o ON o.RefNo = s.RefNo LEFT JOIN tblHolidayMakers h ON h.RefNo = s.RefNo LEFT JOIN tblMaintenanceProviders m ON m.RefNo = s.RefNo
WHERE (@StatementNo IS NULL OR @StatementNo = '' OR s.StatementNo LIKE REPLACE('%{1}%', '{1}', COALESCE(@StatementNo, ''))) AND (@RefNo IS NULL OR @RefNo = '' OR s.RefNo LIKE REPLACE('%{1}%', '{1}', COALESCE(@RefNo, ''))) AND (@PaymentTo IS NULL OR @PaymentTo = '' OR s.PaymentTo = @PaymentTo)
    AND (@DateFrom IS NULL OR s.StatementDate >= @DateFrom) AND (@DateTo IS NULL OR s.StatementDate <= @DateTo) AND (@IsUpdate IS NULL OR @IsUpdate = '' OR s.IsUpdate = @IsUpdate)
ORDER BY s.StatementDate DESC, s.StatementNo
GO /* Run upto this */
CREATE PROCEDURE SearchProperty @RefNo varchar(50), @PropName varchar(100), @StreetName varchar(100), @Locality varchar(100), @Town varchar(50),
    @Postcode varchar(20), @PropertyType varchar(50), @SleepsFrom int, @SleepsTo int, @BedsFrom int, @BedsTo int, @PriceBand varchar(50),
    @Heating varchar(50), @BrocRef varchar(50), @Status varchar(20)
AS
SELECT p.RefNo, p.PropName, p.StreetName, p.Locality, p.Town, p.Postcode, p.PropertyType, p.Sleeps, p.Beds, p.PriceBand, p.Heating, p.BrocRef,
    p.Status, p.PropCareTaker, p.PropClean, p.PropMain
FROM tblProperties p
WHERE (@RefNo IS NULL OR @RefNo = '' OR p.RefNo LIKE REPLACE('%{1}%', '{1}', COALESCE(@RefNo, ''))) AND (@PropName IS NULL OR @PropName = '' OR p.PropName LIKE REPLACE('%{1}%', '{1}', COALESCE(@PropName, ''))) AND (@StreetName IS NULL OR @StreetName = '' OR p.StreetName LIKE REPLACE('%{1}%', '{1}', COALESCE(@StreetName, ''))) AND (@Locality IS NULL OR @Locality = '' OR p.Locality LIKE REPLACE('%{1}%', '{1}', COALESCE(@Locality, '')))
    AND (@Town IS NULL OR @Town = '' OR p.Town LIKE REPLACE('%{1}%', '{1}', COALESCE(@Town, ''))) AND (@Postcode IS NULL OR @Postcode = '' OR p.Postcode LIKE REPLACE('%{1}%', '{1}', COALESCE(@Postcode, ''))) AND (@PropertyType IS NULL OR @PropertyType = '' OR p.PropertyType LIKE REPLACE('%{1}%', '{1}', COALESCE(@PropertyType, '')))
    AND (@SleepsFrom IS NULL OR p.Sleeps >= @SleepsFrom) AND (@SleepsTo IS NULL OR p.Sleeps <= @SleepsTo)
    AND (@BedsFrom IS NULL OR p.Beds >= @BedsFrom) AND (@BedsTo IS NULL OR p.Beds <= @BedsTo)
    AND (@PriceBand IS NULL OR @PriceBand = '' OR p.PriceBand = @PriceBand) AND (@Heating IS NULL OR @Heating = '' OR p.Heating LIKE REPLACE('%{1}%', '{1}', COALESCE(@Heating, ''))) AND (@BrocRef IS NULL OR @BrocRef = '' OR p.BrocRef LIKE REPLACE('%{1}%', '{1}', COALESCE(@BrocRef, ''))) AND (@Status IS NULL OR @Status = '' OR p.Status = @Status)
ORDER BY p.RefNo
GO /* Run upto this */
CREATE PROCEDURE SearchPropertyBookingAvailabilityR2 @RefNo varchar(50), @PropName varchar(100), @Locality varchar(100), @Town varchar(50),
    @Postcode varchar(20), @PropertyType varchar(50), @SleepsFrom int, @SleepsTo int, @BedsFrom int, @BedsTo int, @BathroomsFrom int,
    @BathroomsTo int, @PriceBand varchar(50), @ChangeoverDay varchar(20), @ShortBreaks varchar(10), @BrocRef varchar(50), @DateFrom datetime,
    @DateTo datetime, @TotalNights int, @MarketingOption1 varchar(10), @MarketingOption2 varchar(10), @MarketingOption3 varchar(10),
    @MarketingOption4 varchar(10), @Status varchar(20)
AS
SELECT p.RefNo, p.PropName, p.Locality, p.Town, p.Sleeps, p.Beds, p.Bathrooms, pb.BandName, p.BrocRef, pb.CurrentChangeoverDay, p.ShortBreaks,
    p.WebAddress, (SELECT MIN(i.ImageLink) FROM tblImages i WHERE i.PropertyRefNo = p.RefNo) AS ImageLink,
    p.MarketingOption1, p.MarketingOption2, p.MarketingOption3, p.MarketingOption4,
    (SELECT MIN(s.SystemKeyValue) FROM tblSystemSetups s WHERE s.SystemKeyName = 'PROPERTY_MARK_LABEL1') AS MarketingOptionLabel1, (SELECT MIN(s.SystemKeyValue) FROM tblSystemSetups s WHERE s.SystemKeyName = 'PROPERTY_MARK_LABEL2') AS MarketingOptionLabel2,
    (SELECT MIN(s.SystemKeyValue) FROM tblSystemSetups s WHERE s.SystemKeyName = 'PROPERTY_MARK_LABEL3') AS MarketingOptionLabel3, (SELECT MIN(s.SystemKeyValue) FROM tblSystemSetups s WHERE s.SystemKeyName = 'PROPERTY_MARK_LABEL4') AS MarketingOptionLabel4
FROM tblProperties p LEFT JOIN tblPriceBands pb ON pb.BandID = p.PriceBand
WHERE (@RefNo IS NULL OR @RefNo = '' OR p.RefNo = @RefNo) AND (@PropName IS NULL OR @PropName = '' OR p.PropName LIKE REPLACE('%{1}%', '{1}', COALESCE(@PropName, ''))) AND (@Locality IS NULL OR @Locality = '' OR p.Locality LIKE REPLACE('%{1}%', '{1}', COALESCE(@Locality, ''))) AND (@Town IS NULL OR @Town = '' OR p.Town LIKE REPLACE('%{1}%', '{1}', COALESCE(@Town, ''))) AND (@Postcode IS NULL OR @Postcode = '' OR p.Postcode LIKE REPLACE('%{1}%', '{1}', COALESCE(@Postcode, '')))
    AND (@PropertyType IS NULL OR @PropertyType = '' OR p.PropertyType = @PropertyType) AND (@SleepsFrom IS NULL OR p.Sleeps >= @SleepsFrom) AND (@SleepsTo IS NULL OR p.Sleeps <= @SleepsTo)
    AND (@BedsFrom IS NULL OR p.Beds >= @BedsFrom) AND (@BedsTo IS NULL OR p.Beds <= @BedsTo)
    AND (@BathroomsFrom IS NULL OR p.Bathrooms >= @BathroomsFrom) AND (@BathroomsTo IS NULL OR p.Bathrooms <= @BathroomsTo)
    AND (@PriceBand IS NULL OR @PriceBand = '' OR p.PriceBand = @PriceBand) AND (@ChangeoverDay IS NULL OR @ChangeoverDay = '' OR pb.CurrentChangeoverDay = @ChangeoverDay) AND (@ShortBreaks IS NULL OR @ShortBreaks = '' OR p.ShortBreaks = @ShortBreaks) AND (@BrocRef IS NULL OR @BrocRef = '' OR p.BrocRef LIKE REPLACE('%{1}%', '{1}', COALESCE(@BrocRef, '')))
    AND (@MarketingOption1 IS NULL OR @MarketingOption1 = '' OR p.MarketingOption1 = @MarketingOption1) AND (@MarketingOption2 IS NULL OR @MarketingOption2 = '' OR p.MarketingOption2 = @MarketingOption2)
    AND (@MarketingOption3 IS NULL OR @MarketingOption3 = '' OR p.MarketingOption3 = @MarketingOption3) AND (@MarketingOption4 IS NULL OR @MarketingOption4 = '' OR p.MarketingOption4 = @MarketingOption4) AND (@Status IS NULL OR @Status = '' OR p.Status = @Status)
    AND (@DateFrom IS NULL OR @DateTo IS NULL OR NOT EXISTS (SELECT 1 FROM tblBookings b WHERE b.PropertyRefNo = p.RefNo
        AND (b.BookingStatus IS NULL OR b.BookingStatus <> 'Cancelled') AND b.BookingFrom < @DateTo AND b.BookingTo > @DateFrom))
    AND (@DateFrom IS NULL OR @DateTo IS NULL OR NOT EXISTS (SELECT 1 FROM tblAvailabilities a WHERE a.PropertyRefNo = p.RefNo
        AND (a.UnavailabilityStatus IS NULL OR a.UnavailabilityStatus <> 'Cancelled') AND a.UnAvailableFrom < @DateTo AND a.UnAvailableTo > @DateFrom))
ORDER BY p.RefNo
GO /* Run upto this */
CREATE PROCEDURE ShowAllOwnerTransactions @DateFrom datetime, @DateTo datetime
AS
SELECT s.RefNo AS OwnerRefNo, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) AS OwnerName, d.PropRefNo AS PropertyRefNo, s.StatementDate AS TransactionDate,
    s.StatementNo AS TransactionReference, d.InvoiceNo, d.StDescription AS Description, d.Debit, d.Credit,
    (SELECT SUM(COALESCE(x.Credit, 0) - COALESCE(x.Debit, 0)) FROM tblStatementDetails x JOIN tblPaymentStatements y ON y.StatementNo = x.StatementNo
        WHERE y.RefNo = s.RefNo AND y.StatementDate >= @DateFrom AND y.StatementDate <= @DateTo) AS Balance
FROM tblPaymentStatements s
    JOIN tblStatementDetails d ON d.StatementNo = s.StatementNo
    JOIN tblOwners o ON o.RefNo = s.RefNo
WHERE s.StatementDate >= @DateFrom AND s.StatementDate <= @DateTo
ORDER BY s.RefNo, s.StatementDate, d.StDate
GO /* Run upto this */
CREATE PROCEDURE ShowAvailability @PropertyRefNo varchar(50), @DateFrom datetime, @DateTo datetime
AS
SELECT b.RefNo, b.PropertyRefNo, CASE WHEN b.BookingFrom < @DateFrom THEN @DateFrom ELSE b.BookingFrom END AS DateFrom,
    CASE WHEN b.BookingTo > @DateTo THEN @DateTo ELSE b.BookingTo END AS DateTo, CAST(b.TotalNights AS INT) AS TotalNights,
    b.BookingStatus AS IsBooking, b.BookingStatus AS Status
FROM tblBookings b
WHERE b.PropertyRefNo = @PropertyRefNo AND (b.BookingStatus IS NULL OR b.BookingStatus <> 'Cancelled')
    AND b.BookingFrom <= @DateTo AND b.BookingTo >= @DateFrom
UNION ALL
SELECT a.RefNo, a.PropertyRefNo, CASE WHEN a.UnAvailableFrom < @DateFrom THEN @DateFrom ELSE a.UnAvailableFrom END,
    CASE WHEN a.UnAvailableTo > @DateTo THEN @DateTo ELSE a.UnAvailableTo END, CAST(a.TotalNights AS INT), 'Unavailable', a.UnavailabilityStatus
FROM tblAvailabilities a
WHERE a.PropertyRefNo = @PropertyRefNo AND (a.UnavailabilityStatus IS NULL OR a.UnavailabilityStatus <> 'Cancelled')
    AND a.UnAvailableFrom <= @DateTo AND a.UnAvailableTo >= @DateFrom
ORDER BY DateFrom
GO /* Run upto this */
CREATE PROCEDURE ShowBookingTransaction
AS
SELECT i.RefNo, i.BookingRefNo, i.InvDate AS TransactionDate, REPLACE('Invoice {1}', '{1}', COALESCE(i.InvoiceNo, '')) AS TransactionReference, i.InvoiceNo,
    i.NetAmount AS Debit, 0 AS Credit, i.CreatedBy AS EventBy, i.JobsheeteRefNo, i.RefNo AS JobReceipientId, i.PropertyRefNo
FROM tblInvoices i
WHERE i.IsUpdate IS NULL OR i.IsUpdate <> 'Cancelled'
UNION ALL
SELECT r.RefNo, i.BookingRefNo, r.ReceiptDate, REPLACE('Receipt {1}', '{1}', COALESCE(r.ReceiptNo, '')), d.InvNo, 0, d.Received, r.ModifiedBy, i.JobsheeteRefNo, r.RefNo, COALESCE(i.PropertyRefNo, r.PropertyRefNo)
FROM tblReceivePayment r
    JOIN tblReceiveDetails d ON d.ReceiptNo = r.ReceiptNo
    LEFT JOIN tblInvoices i ON i.InvoiceNo = d.InvNo
ORDER BY TransactionDate
GO /* Run upto this */
CREATE PROCEDURE ShowPerPaymentInfo @AcFor varchar(50), @RefNo varchar(50)
AS
SELECT a.RefNo, a.ACName, a.AcFor, a.Address AS OwnerAddress, po.PropertyRefNo, p.PropName AS PropertyName,
    COALESCE((SELECT SUM(COALESCE(i.NetAmount, 0) - COALESCE(i.Received, 0)) FROM tblInvoices i
        WHERE i.RefNo = a.RefNo AND (i.IsUpdate IS NULL OR i.IsUpdate <> 'Cancelled')), 0) AS Balance, a.Status
FROM (SELECT o.RefNo, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, '')) AS ACName, 'Owner' AS AcFor,
        REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(o.AddressL1, '')), '{2}', COALESCE(o.AddressL2, '')), '{3}', COALESCE(o.Town, '')), '{4}', COALESCE(o.Postcode, '')) AS Address, o.Status FROM tblOwners o
    UNION ALL
    SELECT h.RefNo, REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(h.FName, '')), '{2}', COALESCE(h.Surname, '')), 'Holiday Maker', REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(h.AddressL1, '')), '{2}', COALESCE(h.AddressL2, '')), '{3}', COALESCE(h.Town, '')), '{4}', COALESCE(h.Postcode, '')), h.Status
    FROM tblHolidayMakers h
    UNION ALL
    SELECT m.RefNo, m.CompanyName, 'Maintenance Provider', REPLACE(REPLACE(REPLACE(REPLACE('{1} {2}, {3} {4}', '{1}', COALESCE(m.CompanyAddressL1, '')), '{2}', COALESCE(m.CompanyAddressL2, '')), '{3}', COALESCE(m.Town, '')), '{4}', COALESCE(m.PostCode, '')),
        m.Status FROM tblMaintenanceProviders m) a
    LEFT JOIN (SELECT OwnerRefNo, MIN(PropertyRefNo) AS PropertyRefNo FROM tblPropertyOwnerships GROUP BY OwnerRefNo) po ON po.OwnerRefNo = a.RefNo
    LEFT JOIN tblProperties p ON p.RefNo = po.PropertyRefNo
WHERE a.AcFor = @AcFor AND a.RefNo = @RefNo
GO /* Run upto this */
CREATE PROCEDURE ShowPropertyBookingAvailability @PropertyRefNo varchar(50), @DateFrom datetime, @DateTo datetime
AS
SELECT b.RefNo, p.PropName, b.BookingFrom AS DateFrom, b.BookingTo AS DateTo, b.BookingStatus AS IsBooking
FROM tblBookings b JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
WHERE (@PropertyRefNo IS NULL OR b.PropertyRefNo = @PropertyRefNo) AND b.BookingFrom < @DateTo AND b.BookingTo > @DateFrom
ORDER BY b.BookingFrom
GO /* Run upto this */
CREATE PROCEDURE GetNextAvailableID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.RefNo, @Prefix, '') AS INT)), 0) + 1 FROM tblAvailabilities x WHERE x.RefNo LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextBookingID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.RefNo, @Prefix, '') AS INT)), 0) + 1 FROM tblBookings x WHERE x.RefNo LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextEmailID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.EmailID, @Prefix, '') AS INT)), 0) + 1 FROM tblAccountsEmail x WHERE x.EmailID LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextInvoiceNo @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.InvoiceNo, @Prefix, '') AS INT)), 0) + 1 FROM tblInvoices x WHERE x.InvoiceNo LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextJobSheetID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.JobTaskID, @Prefix, '') AS INT)), 0) + 1 FROM tblMaintenanceTasks x WHERE x.JobTaskID LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextMaintenanceProviderID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.RefNo, @Prefix, '') AS INT)), 0) + 1 FROM tblMaintenanceProviders x WHERE x.RefNo LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextPendingLetterID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.PendingLetterID, @Prefix, '') AS INT)), 0) + 1 FROM tblPendingLetters x WHERE x.PendingLetterID LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextPropEmailID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.EmailID, @Prefix, '') AS INT)), 0) + 1 FROM tblPropertiesEmail x WHERE x.EmailID LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextPropertyID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.RefNo, @Prefix, '') AS INT)), 0) + 1 FROM tblProperties x WHERE x.RefNo LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextReceiptNo @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.ReceiptNo, @Prefix, '') AS INT)), 0) + 1 FROM tblReceivePayment x WHERE x.ReceiptNo LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextStatementNo @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.StatementNo, @Prefix, '') AS INT)), 0) + 1 FROM tblPaymentStatements x WHERE x.StatementNo LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextTaskID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.TaskID, @Prefix, '') AS INT)), 0) + 1 FROM tblTasks x WHERE x.TaskID LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextTransactionID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.RefNo, @Prefix, '') AS INT)), 0) + 1 FROM tblTransactions x WHERE x.RefNo LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetBookingFee @PropertyRefNo varchar(50), @DateFrom datetime, @DateTo datetime
AS
SELECT COALESCE(SUM(bp.Price), 0) FROM tblProperties p JOIN tblBandPrices bp ON bp.BandID = p.PriceBand
WHERE p.RefNo = @PropertyRefNo AND bp.DateFrom >= @DateFrom AND bp.DateFrom < @DateTo
GO /* Run upto this */
CREATE PROCEDURE GetBookingTotalPrice @BookingRefNo varchar(50)
AS
SELECT COALESCE(SUM(d.SellPricePrice * d.Quantity), 0) FROM tblBookingDetails d WHERE d.BookingRefNo = @BookingRefNo
GO /* Run upto this */
CREATE PROCEDURE GetReceiptNo @InvoiceNo varchar(50)
AS
SELECT MAX(d.ReceiptNo) FROM tblReceiveDetails d WHERE d.InvNo = @InvoiceNo AND d.ReceiptNo <> 'Auto' AND d.Amount > d.Received
GO /* Run upto this */
CREATE PROCEDURE GetOwnerOrMainName @RefNo varchar(50), @Type varchar(50)
AS
SELECT CASE WHEN @Type = 'Owner' THEN (SELECT MIN(REPLACE(REPLACE('{1} {2}', '{1}', COALESCE(o.FName, '')), '{2}', COALESCE(o.Surname, ''))) FROM tblOwners o WHERE o.RefNo = @RefNo)
    ELSE (SELECT MIN(m.CompanyName) FROM tblMaintenanceProviders m WHERE m.RefNo = @RefNo) END
GO /* Run upto this */
CREATE PROCEDURE GetOwnerRefNo @PropertyRefNo varchar(50)
AS
SELECT MIN(po.OwnerRefNo) FROM tblPropertyOwnerships po WHERE po.PropertyRefNo = @PropertyRefNo
GO /* Run upto this */
CREATE PROCEDURE GetPropertyNameJobSheet @PropertyRefNo varchar(50)
AS
SELECT MIN(p.PropName) FROM tblProperties p WHERE p.RefNo = @PropertyRefNo
GO /* Run upto this */
CREATE PROCEDURE GetPropertyNote1 @PropertyRefNo varchar(50)
AS
SELECT COALESCE(MIN(p.Note1), '') FROM tblProperties p WHERE p.RefNo = @PropertyRefNo
GO /* Run upto this */
CREATE PROCEDURE CheckBookingEvents
AS
SELECT COUNT(*) FROM tblSystemEvents e WHERE e.SystemEvent LIKE '%Booking%'
GO /* Run upto this */
CREATE PROCEDURE CheckSystemEvent @EventName varchar(100)
AS
SELECT COUNT(*) FROM tblSystemEvents e WHERE e.SystemEvent = @EventName
GO /* Run upto this */
CREATE PROCEDURE CountStatement @RefNo varchar(50)
AS
SELECT COUNT(*) FROM tblPaymentStatements s WHERE s.RefNo = @RefNo
GO /* Run upto this */
CREATE PROCEDURE GetMaintenaceInfo @RefNo varchar(50)
AS
UPDATE tblProperties SET
    PropClean = (SELECT MIN(pm.MainProvRefNo) FROM tblPropertyMaintenance pm WHERE pm.PropertyRefNo = tblProperties.RefNo AND pm.PropClean = 'Yes'),
    PropMain = (SELECT MIN(pm.MainProvRefNo) FROM tblPropertyMaintenance pm WHERE pm.PropertyRefNo = tblProperties.RefNo AND pm.PropMain = 'Yes'),
    PropCareTaker = (SELECT MIN(pm.MainProvRefNo) FROM tblPropertyMaintenance pm WHERE pm.PropertyRefNo = tblProperties.RefNo AND pm.PropCareTaker = 'Yes')
WHERE RefNo = @RefNo
GO /* Run upto this */
CREATE PROCEDURE EmailHistoryR2 @HolidayMakerRefNo varchar(50), @OwnerRefNo varchar(50), @MaintenanceRefNo varchar(50), @PropertyRefNo varchar(50),
    @BookingRefNo varchar(50), @RelatedRefNo1 varchar(255), @EventType varchar(255), @Description varchar(max), @RelatedRefNo2 varchar(255),
    @EventBy varchar(50), @EventTime datetime, @EventLink varchar(max)
AS
INSERT INTO tblHistories (HolidayMakerRefNo, OwnerRefNo, MaintenanceRefNo, PropertyRefNo, BookingRefNo, RelatedRefNo1, EventType, Description,
    RelatedRefNo2, EventBy, EventTime, EventLink)
VALUES (@HolidayMakerRefNo, @OwnerRefNo, @MaintenanceRefNo, @PropertyRefNo, @BookingRefNo, @RelatedRefNo1, @EventType, @Description,
    @RelatedRefNo2, @EventBy, @EventTime, @EventLink)
GO /* Run upto this */
CREATE PROCEDURE AutoTaskNewEvent @TaskID varchar(50), @AssignedTo varchar(50), @TaskTitle varchar(255), @Priority varchar(50),
    @PropertyRefNo varchar(50), @HolidayMaker varchar(100), @HolidayMakerRefNo varchar(50), @Owner varchar(100), @OwnerRefNo varchar(50),
    @MaintenanceProvider varchar(100), @MaintenanceRefNo varchar(50), @AutoSendLetter varchar(10), @LetterID varchar(50), @BookingRefNo varchar(50),
    @ReminderDate datetime, @DefaultEmail varchar(100)
AS
INSERT INTO tblTasks (TaskID, AssignedTo, Title, Priority, PropertyRefNo, HolidayMaker, HolidayMakerRefNo, Owner, OwnerRefNo, MaintenancePro,
    MaintenanceRefNo, Letter, LetterID, BookingRefNo, DueDate, Description, Status, Completed, CreatedDate)
VALUES (@TaskID, @AssignedTo, @TaskTitle, @Priority, @PropertyRefNo, @HolidayMaker, @HolidayMakerRefNo, @Owner, @OwnerRefNo, @MaintenanceProvider,
    @MaintenanceRefNo, @AutoSendLetter, @LetterID, @BookingRefNo, @ReminderDate, @DefaultEmail, 'Open', 'No', GETDATE())
GO /* Run upto this */
CREATE PROCEDURE DeleteAppointment @BookingRefNo varchar(50)
AS
DELETE FROM tblAppointment WHERE BookingRefNo = @BookingRefNo
GO /* Run upto this */
CREATE PROCEDURE DeleteTasks @BookingRefNo varchar(50)
AS
DELETE FROM tblTasks WHERE BookingRefNo = @BookingRefNo AND (Completed IS NULL OR Completed <> 'Yes')
GO /* Run upto this */
CREATE PROCEDURE Duplicate_BandPrice @BandID varchar(50), @NewBandID varchar(50)
AS
INSERT INTO tblBandPrices (BandID, DateFrom, DateTo, Price, IsShortBreak, MinShortBrCharge, CalendarNotes, PeriodNotes, FirstNightCharge,
    SecondNightCharge, ThirdNightCharge, FourthNightCharge, FifthNightCharge, SixthNightCharge, IsActive, Year, SerialNumber)
SELECT @NewBandID, DateFrom, DateTo, Price, IsShortBreak, MinShortBrCharge, CalendarNotes, PeriodNotes, FirstNightCharge, SecondNightCharge,
    ThirdNightCharge, FourthNightCharge, FifthNightCharge, SixthNightCharge, IsActive, Year, SerialNumber
FROM tblBandPrices WHERE BandID = @BandID
GO /* Run upto this */
CREATE PROCEDURE InsertSurCharge @BookingRefNo varchar(50), @ReceiptNo varchar(50), @InvoiceNo varchar(50), @Surcharge money,
    @CardType varchar(50)
AS
INSERT INTO tblBookingDetails (BookingRefNo, LineItem, ItemDescription, SellPricePrice, Quantity, LineType, IsSurcharge, HiddenExtra, CreatedDate)
VALUES (@BookingRefNo, 'SURCHARGE', REPLACE('Card Surcharge ({1})', '{1}', COALESCE(@CardType, '')), @Surcharge, 1, 'Extra', 'Y', 'N', GETDATE())
GO /* Run upto this */
CREATE PROCEDURE SaveBookingFee @BookingRefNo varchar(50)
AS
INSERT INTO tblBookingDetails (BookingRefNo, LineItem, ItemDescription, SellPricePrice, Quantity, LineType, LineUOM, Vat, HiddenExtra, Status, CreatedDate)
SELECT b.RefNo, '1', 'Rent', COALESCE((SELECT SUM(bp.Price) FROM tblProperties p JOIN tblBandPrices bp ON bp.BandID = p.PriceBand WHERE p.RefNo = b.PropertyRefNo AND bp.DateFrom >= b.BookingFrom AND bp.DateFrom < b.BookingTo), 0), 1, 'RENT', 'All', 0, '', 'Active', GETDATE()
FROM tblBookings b WHERE b.RefNo = @BookingRefNo
GO /* Run upto this */
CREATE PROCEDURE SaveTempBookingFee @BookingRefNo varchar(50)
AS
INSERT INTO tblTempBookingDetails (BookingRefNo, LineItem, ItemDescription, SellPricePrice, Quantity, LineType, LineUOM, Vat, HiddenExtra, CreatedDate)
SELECT b.RefNo, '1', 'Rent', COALESCE((SELECT SUM(bp.Price) FROM tblProperties p JOIN tblBandPrices bp ON bp.BandID = p.PriceBand WHERE p.RefNo = b.PropertyRefNo AND bp.DateFrom >= b.BookingFrom AND bp.DateFrom < b.BookingTo), 0), 1, 'RENT', 'All', 0, '', GETDATE()
FROM tblTempBookings b WHERE b.RefNo = @BookingRefNo
GO /* Run upto this */
CREATE PROCEDURE RecalculateBookingFee @BookingRefNo varchar(50)
AS
UPDATE tblBookingDetails SET SellPricePrice = COALESCE((SELECT SUM(bp.Price) FROM tblBookings b JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
        JOIN tblBandPrices bp ON bp.BandID = p.PriceBand
    WHERE b.RefNo = tblBookingDetails.BookingRefNo AND bp.DateFrom >= b.BookingFrom AND bp.DateFrom < b.BookingTo), 0)
WHERE BookingRefNo = @BookingRefNo AND LineType = 'RENT'
GO /* Run upto this */
CREATE PROCEDURE UpdateBookingFee @BookingRefNo varchar(50)
AS
UPDATE tblBookingDetails SET SellPricePrice = COALESCE((SELECT SUM(bp.Price) FROM tblBookings b JOIN tblProperties p ON p.RefNo = b.PropertyRefNo
        JOIN tblBandPrices bp ON bp.BandID = p.PriceBand
    WHERE b.RefNo = tblBookingDetails.BookingRefNo AND bp.DateFrom >= b.BookingFrom AND bp.DateFrom < b.BookingTo), 0)
WHERE BookingRefNo = @BookingRefNo AND LineType = 'RENT'
GO /* Run upto this */
CREATE PROCEDURE SaveBookingFeeTotal @BookingRefNo varchar(50)
AS
UPDATE tblBookings SET TotalAmount = (SELECT COALESCE(SUM(d.SellPricePrice * d.Quantity), 0) FROM tblBookingDetails d
    WHERE d.BookingRefNo = tblBookings.RefNo AND COALESCE(d.Status, '') <> 'Inactive')
WHERE RefNo = @BookingRefNo
GO /* Run upto this */
CREATE PROCEDURE SaveBookingCancellation @BookingRefNo varchar(50)
AS
UPDATE tblBookings SET BookingStatus = 'Cancelled', CancelledDate = GETDATE() WHERE RefNo = @BookingRefNo
GO /* Run upto this */
CREATE PROCEDURE SaveBookingCancellationFee @BookingRefNo varchar(50), @CancellationFee money
AS
INSERT INTO tblBookingDetails (BookingRefNo, LineItem, ItemDescription, SellPricePrice, Quantity, LineType, HiddenExtra, CreatedDate)
VALUES (@BookingRefNo, 'CANCELLATION', 'Cancellation Fee', @CancellationFee, 1, 'CANCELLATION', '', GETDATE())
GO /* Run upto this */
CREATE PROCEDURE UpdateBookingDepositStatus @BookingRefNo varchar(50), @InvoiceNo varchar(50), @Received money,
    @InvoiceAmount money, @Line varchar(50)
AS
UPDATE tblBookings SET BookingStatus = 'Deposit Received', AmountPaid = @Received
WHERE RefNo = @BookingRefNo AND @Line = 'Deposit' AND @Received >= @InvoiceAmount AND DepositInvRefNo = @InvoiceNo
GO /* Run upto this */
CREATE PROCEDURE Cancel_Invoices @RefNo varchar(50)
AS
UPDATE tblInvoices SET IsUpdate = 'Cancelled' WHERE (BookingRefNo = @RefNo OR InvoiceNo = @RefNo) AND (LineItem IS NULL OR LineItem <> 'Cancel')
GO /* Run upto this */
CREATE PROCEDURE CalculateExtraForManualInvoice @InvoiceNo varchar(50)
AS
UPDATE tblInvoices SET NetAmount = (SELECT COALESCE(SUM(d.Total), 0) FROM tblInvoiceDetails d WHERE d.InvoiceNo = tblInvoices.InvoiceNo)
WHERE InvoiceNo = @InvoiceNo
GO /* Run upto this */
CREATE PROCEDURE Register_Invoice @InvoiceNo varchar(50), @ItemDescription varchar(255)
AS
INSERT INTO tblRegister (InvoiceNo, BookingRefNo, RefNo, LineItem, ItemDescription, NetAmount, IsPaid, IsAllocate, IsNegativeAmount, AcFor, CrAccount, DrAccount)
SELECT i.InvoiceNo, i.BookingRefNo, i.RefNo, i.LineItem, d.InvDescription, d.Total, 'No', 'No', 'No', i.InvFor,
    CASE WHEN i.InvFor = 'Holiday Maker' THEN d.Total ELSE 0 END, CASE WHEN i.InvFor = 'Holiday Maker' THEN 0 ELSE d.Total END
FROM tblInvoices i JOIN tblInvoiceDetails d ON d.InvoiceNo = i.InvoiceNo
WHERE i.InvoiceNo = @InvoiceNo AND (@ItemDescription IS NULL OR d.InvDescription = @ItemDescription)
    AND NOT EXISTS (SELECT 1 FROM tblRegister r WHERE r.InvoiceNo = i.InvoiceNo AND r.ItemDescription = d.InvDescription);
INSERT INTO tblReceiveDetails (ReceiptNo, [Date], InvNo, ItemDescription, PropName, Amount, VAT, Received, Outstanding, HiddenExtra, LineType, IsSurcharge, SellPricePrice, NetAmount)
SELECT 'Auto', i.InvDate, i.InvoiceNo, d.InvDescription, p.PropName, d.Total, d.Vat, 0, d.NetAmount, d.HiddenExtra, d.LineType, d.IsSurcharge, d.Price, d.NetAmount
FROM tblInvoices i JOIN tblInvoiceDetails d ON d.InvoiceNo = i.InvoiceNo LEFT JOIN tblProperties p ON p.RefNo = i.PropertyRefNo
WHERE i.InvoiceNo = @InvoiceNo AND (@ItemDescription IS NULL OR d.InvDescription = @ItemDescription)
    AND NOT EXISTS (SELECT 1 FROM tblReceiveDetails x WHERE x.ReceiptNo = 'Auto' AND x.InvNo = i.InvoiceNo AND x.ItemDescription = d.InvDescription)
GO /* Run upto this */
CREATE PROCEDURE Register_Surcharge @InvoiceNo varchar(50), @ItemDescription varchar(255), @Amount money
AS
INSERT INTO tblRegister (InvoiceNo, BookingRefNo, RefNo, LineItem, ItemDescription, NetAmount, IsPaid, IsAllocate, IsNegativeAmount, AcFor, CrAccount, DrAccount)
SELECT i.InvoiceNo, i.BookingRefNo, i.RefNo, i.LineItem, @ItemDescription, @Amount, 'No', 'No', 'No', i.InvFor,
    CASE WHEN i.InvFor = 'Holiday Maker' THEN @Amount ELSE 0 END, CASE WHEN i.InvFor = 'Holiday Maker' THEN 0 ELSE @Amount END
FROM tblInvoices i WHERE i.InvoiceNo = @InvoiceNo
GO /* Run upto this */
CREATE PROCEDURE Register_FullPaidInvoice @InvoiceNo varchar(50), @ItemDescription varchar(255)
AS
UPDATE tblRegister SET IsPaid = 'Yes', Received = NetAmount, ReceiveDate = GETDATE() WHERE InvoiceNo = @InvoiceNo AND ItemDescription = @ItemDescription
GO /* Run upto this */
CREATE PROCEDURE Register_Cancel @BookingRefNo varchar(50), @InvoiceNo varchar(50)
AS
INSERT INTO tblRegister (InvoiceNo, BookingRefNo, RefNo, LineItem, ItemDescription, NetAmount, IsPaid, IsAllocate, IsNegativeAmount, AcFor, CrAccount, DrAccount)
SELECT r.InvoiceNo, r.BookingRefNo, r.RefNo, r.LineItem, r.ItemDescription, -r.NetAmount, r.IsPaid, 'No', 'Yes', r.AcFor, -r.CrAccount, -r.DrAccount
FROM tblRegister r
WHERE r.BookingRefNo = @BookingRefNo AND r.InvoiceNo = @InvoiceNo AND (r.IsNegativeAmount IS NULL OR r.IsNegativeAmount <> 'Yes')
GO /* Run upto this */
CREATE PROCEDURE UpdateRegister_Cancel @BookingRefNo varchar(50), @InvoiceNo varchar(50)
AS
UPDATE tblRegister SET IsAllocate = 'Cancelled'
WHERE BookingRefNo = @BookingRefNo AND InvoiceNo = @InvoiceNo AND (IsAllocate IS NULL OR IsAllocate <> 'Yes')
GO /* Run upto this */
CREATE PROCEDURE DeleteRegister @BookingRefNo varchar(50), @InvoiceNo varchar(50)
AS
DELETE FROM tblRegister WHERE BookingRefNo = @BookingRefNo AND InvoiceNo = @InvoiceNo
GO /* Run upto this */
CREATE PROCEDURE UpdateInActiveExtraRegister @HolidayMakerRefNo varchar(50), @BookingRefNo varchar(50), @InvoiceNo varchar(50),
    @ItemDescription varchar(255), @Amount money, @VAT money
AS
INSERT INTO tblRegister (InvoiceNo, BookingRefNo, RefNo, LineItem, ItemDescription, NetAmount, IsPaid, IsAllocate, IsNegativeAmount, AcFor, CrAccount, DrAccount)
VALUES (@InvoiceNo, @BookingRefNo, @HolidayMakerRefNo, 'Extra', @ItemDescription, -(COALESCE(@Amount, 0) + COALESCE(@VAT, 0)), 'No', 'No', 'Yes', 'Holiday Maker',
    -(COALESCE(@Amount, 0) + COALESCE(@VAT, 0)), 0)
GO /* Run upto this */
CREATE PROCEDURE UpdateRegisterFromInvoiceDetails @InvoiceNo varchar(50), @ItemDescription varchar(255), @VAT money, @Amount money
AS
UPDATE tblRegister SET NetAmount = @Amount WHERE InvoiceNo = @InvoiceNo AND ItemDescription = @ItemDescription
GO /* Run upto this */
CREATE PROCEDURE SaveVAT @BookingRefNo varchar(50), @InvoiceNo varchar(50), @VAT money, @ItemDescription varchar(255)
AS
UPDATE tblInvoiceDetails SET Vat = @VAT WHERE InvoiceNo = @InvoiceNo AND InvDescription = @ItemDescription
GO /* Run upto this */
CREATE PROCEDURE UpdateSaveVAT @BookingRefNo varchar(50), @ReceiptNo varchar(50), @InvoiceNo varchar(50), @VAT money,
    @ItemDescription varchar(255)
AS
UPDATE tblInvoiceDetails SET Vat = @VAT WHERE InvoiceNo = @InvoiceNo AND InvDescription = @ItemDescription
GO /* Run upto this */
CREATE PROCEDURE CalculateExtraR2 @BookingRefNo varchar(50), @ReceiptNo varchar(50), @Item varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsPaid = 'Yes', Received = NetAmount
WHERE BookingRefNo = @BookingRefNo AND ItemDescription = @Item
GO /* Run upto this */
CREATE PROCEDURE UpdateCalculateExtraR2 @BookingRefNo varchar(50), @ReceiptNo varchar(50), @Item varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsAllocate = 'No'
WHERE BookingRefNo = @BookingRefNo AND ItemDescription = @Item AND IsPaid = 'Yes'
GO /* Run upto this */
CREATE PROCEDURE CalculateExtraR2ForNewInvoice @ReceiptNo varchar(50), @Item varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsPaid = 'Yes', Received = NetAmount
WHERE ItemDescription = @Item AND InvoiceNo IN (SELECT d.InvNo FROM tblReceiveDetails d WHERE d.ReceiptNo = @ReceiptNo)
GO /* Run upto this */
CREATE PROCEDURE UpdateCalculateExtraR2ForNewInvoice @ReceiptNo varchar(50), @Item varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsAllocate = 'No'
WHERE ItemDescription = @Item AND IsPaid = 'Yes' AND InvoiceNo IN (SELECT d.InvNo FROM tblReceiveDetails d WHERE d.ReceiptNo = @ReceiptNo)
GO /* Run upto this */
CREATE PROCEDURE CalculateExtraR2ForOutStanding @BookingRefNo varchar(50), @ReceiptNo varchar(50), @Item varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsPaid = 'Yes', Received = NetAmount
WHERE BookingRefNo = @BookingRefNo AND ItemDescription = @Item AND (IsPaid IS NULL OR IsPaid <> 'Yes')
GO /* Run upto this */
CREATE PROCEDURE UpdateCalculateExtraR2ForOutStanding @BookingRefNo varchar(50), @ReceiptNo varchar(50), @Item varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsAllocate = 'No'
WHERE BookingRefNo = @BookingRefNo AND ItemDescription = @Item AND (IsPaid IS NULL OR IsPaid <> 'Yes')
GO /* Run upto this */
CREATE PROCEDURE CalculateOwnerAmount @BookingRefNo varchar(50), @ReceiptNo varchar(50), @Item varchar(255), @HolidayCost varchar(50)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsPaid = 'Yes', Received = NetAmount
WHERE BookingRefNo = @BookingRefNo AND ItemDescription = @Item AND (@HolidayCost = '' OR InvoiceNo IN (SELECT i.InvoiceNo FROM tblInvoices i WHERE i.InvFor IN ('Owner', 'Holiday Maker')))
GO /* Run upto this */
CREATE PROCEDURE UpdateCalculateOwnerAmount @BookingRefNo varchar(50), @ReceiptNo varchar(50), @Item varchar(255), @HolidayCost varchar(50)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsAllocate = 'No'
WHERE BookingRefNo = @BookingRefNo AND ItemDescription = @Item AND IsPaid = 'Yes'
GO /* Run upto this */
CREATE PROCEDURE CalculateSurcharge @BookingRefNo varchar(50), @ReceiptNo varchar(50), @Item varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsPaid = 'Yes', Received = NetAmount
WHERE BookingRefNo = @BookingRefNo AND ItemDescription = @Item
GO /* Run upto this */
CREATE PROCEDURE UpdateCalculateSurcharge @BookingRefNo varchar(50), @ReceiptNo varchar(50), @Item varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsAllocate = 'No'
WHERE BookingRefNo = @BookingRefNo AND ItemDescription = @Item AND IsPaid = 'Yes'
GO /* Run upto this */
CREATE PROCEDURE Register_Receive @ReceiptNo varchar(50), @ReceivedFrom varchar(50)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsPaid = 'Yes', Received = NetAmount
WHERE (@ReceivedFrom = '' OR InvoiceNo IN (SELECT i.InvoiceNo FROM tblInvoices i WHERE i.InvFor = @ReceivedFrom)) AND InvoiceNo IN (SELECT d.InvNo FROM tblReceiveDetails d WHERE d.ReceiptNo = @ReceiptNo)
GO /* Run upto this */
CREATE PROCEDURE Register_ReceiveItem @ReceiptNo varchar(50), @ReceivedFrom varchar(50), @ItemDescription varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsPaid = 'Yes', Received = NetAmount
WHERE ItemDescription = @ItemDescription AND (@ReceivedFrom = '' OR InvoiceNo IN (SELECT i.InvoiceNo FROM tblInvoices i WHERE i.InvFor = @ReceivedFrom)) AND InvoiceNo IN (SELECT d.InvNo FROM tblReceiveDetails d WHERE d.ReceiptNo = @ReceiptNo)
GO /* Run upto this */
CREATE PROCEDURE UpdateRegister_Receive @ReceiptNo varchar(50), @ReceivedFrom varchar(50), @ItemDescription varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsAllocate = 'No'
WHERE ItemDescription = @ItemDescription AND IsPaid = 'Yes' AND InvoiceNo IN (SELECT d.InvNo FROM tblReceiveDetails d WHERE d.ReceiptNo = @ReceiptNo)
GO /* Run upto this */
CREATE PROCEDURE Register_JobReceive @ReceiptNo varchar(50)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsPaid = 'Yes', Received = NetAmount
WHERE BookingRefNo IS NULL AND InvoiceNo IN (SELECT d.InvNo FROM tblReceiveDetails d WHERE d.ReceiptNo = @ReceiptNo)
GO /* Run upto this */
CREATE PROCEDURE UpdateRegister_JobReceive @ReceiptNo varchar(50), @ItemDescription varchar(255)
AS
UPDATE tblRegister SET ReceiveDate = GETDATE(), IsAllocate = 'No'
WHERE ItemDescription = @ItemDescription AND BookingRefNo IS NULL AND InvoiceNo IN (SELECT d.InvNo FROM tblReceiveDetails d WHERE d.ReceiptNo = @ReceiptNo)
GO /* Run upto this */
CREATE PROCEDURE Register_ManualReceive @InvoiceNo varchar(50), @VAT money
AS
UPDATE tblRegister SET IsPaid = 'Yes', Received = NetAmount, ReceiveDate = GETDATE() WHERE InvoiceNo = @InvoiceNo
GO /* Run upto this */
CREATE PROCEDURE CalculateReversedReceived @ReceiptNo varchar(50), @ReceiveID varchar(50)
AS
UPDATE tblRegister SET IsPaid = 'No', Received = 0, IsReversedByAnother = 'Yes'
WHERE InvoiceNo IN (SELECT d.InvNo FROM tblReceiveDetails d WHERE d.ReceiptNo = @ReceiptNo) AND (IsAllocate IS NULL OR IsAllocate <> 'Yes')
GO /* Run upto this */
CREATE PROCEDURE ReversedReceiptDetails @ReceiptNo varchar(50), @ReceiveID varchar(50), @Narration varchar(255), @Amount money
AS
INSERT INTO tblReceiveDetails (ReceiptNo, [Date], InvNo, ItemDescription, PropName, Amount, VAT, Received, Outstanding)
SELECT @ReceiveID, GETDATE(), d.InvNo, @Narration, d.PropName, d.Amount, d.VAT, -@Amount, COALESCE(d.Outstanding, 0) + @Amount
FROM tblReceiveDetails d WHERE d.ReceiptNo = @ReceiptNo AND d.ItemDescription = @Narration
GO /* Run upto this */
CREATE PROCEDURE ReversedReceiptPayments @ReceiptNo varchar(50), @ReceiveID varchar(50), @TotalAmount money
AS
INSERT INTO tblReceivePayment (ReceiptNo, RefNo, ReceivedFrom, InvoiceNo, PropertyName, PaymentMethod, PaymentType, TotalReceived, Outstanding,
    ReceiptDate, ReceiptNotes)
SELECT @ReceiveID, r.RefNo, r.ReceivedFrom, r.InvoiceNo, r.PropertyName, r.PaymentMethod, r.PaymentType, -@TotalAmount,
    COALESCE(r.Outstanding, 0) + @TotalAmount, GETDATE(), REPLACE('Reversal of {1}', '{1}', COALESCE(@ReceiptNo, ''))
FROM tblReceivePayment r WHERE r.ReceiptNo = @ReceiptNo
GO /* Run upto this */
CREATE PROCEDURE UpdateReceiveDetails @ReceiptNo varchar(50), @InvoiceNo varchar(50), @ItemDescription varchar(255), @Received money,
    @Outstanding money, @Balance money, @ReceiptDate datetime, @UserID varchar(50)
AS
UPDATE tblReceiveDetails SET Received = @Received, Outstanding = @Outstanding, Apportion = @Balance, [Date] = @ReceiptDate
WHERE ReceiptNo = @ReceiptNo AND InvNo = @InvoiceNo AND ItemDescription = @ItemDescription;
INSERT INTO tblReceiveDetails (ReceiptNo, [Date], InvNo, ItemDescription, PropName, Amount, VAT, Received, Outstanding, Apportion, HiddenExtra, LineType, IsSurcharge, SellPricePrice, NetAmount)
SELECT @ReceiptNo, @ReceiptDate, a.InvNo, a.ItemDescription, a.PropName, a.Amount, a.VAT, @Received, @Outstanding, @Balance, a.HiddenExtra, a.LineType, a.IsSurcharge, a.SellPricePrice, a.NetAmount
FROM tblReceiveDetails a WHERE a.ReceiptNo = 'Auto' AND a.InvNo = @InvoiceNo AND a.ItemDescription = @ItemDescription
    AND NOT EXISTS (SELECT 1 FROM tblReceiveDetails x WHERE x.ReceiptNo = @ReceiptNo AND x.InvNo = @InvoiceNo AND x.ItemDescription = @ItemDescription);
UPDATE tblReceiveDetails SET Received = @Received, Outstanding = @Outstanding
WHERE ReceiptNo = 'Auto' AND InvNo = @InvoiceNo AND ItemDescription = @ItemDescription
GO /* Run upto this */
CREATE PROCEDURE UpdateReceivePayment @ReceiptNo varchar(50), @TotalReceived money, @Outstanding money, @NetAmount money,
    @ClearanceDays varchar(10), @ClearanceDate datetime, @UpdateDate datetime, @UpdateBy varchar(50), @IsUpdate varchar(10)
AS
UPDATE tblReceivePayment SET TotalReceived = @TotalReceived, Outstanding = @Outstanding, Balance = @NetAmount, ClearanceDays = @ClearanceDays,
    ClearanceDate = @ClearanceDate
WHERE ReceiptNo = @ReceiptNo
GO /* Run upto this */
CREATE PROCEDURE Register_Payment @StatementNo varchar(50), @PropertyName varchar(100), @PropertyRefNo varchar(50), @BookingRefNo varchar(50)
AS
UPDATE tblRegister SET IsAllocate = 'Yes'
WHERE BookingRefNo IN (SELECT b.RefNo FROM tblBookings b WHERE b.PropertyRefNo = @PropertyRefNo) AND (@BookingRefNo IS NULL OR @BookingRefNo = '' OR BookingRefNo = @BookingRefNo) AND IsPaid = 'Yes'
    AND (IsAllocate IS NULL OR IsAllocate = 'No')
GO /* Run upto this */
CREATE PROCEDURE UpdateStatementNo @OldStatementNo varchar(50), @StatementNo varchar(50)
AS
UPDATE tblPaymentStatements SET StatementNo = @StatementNo WHERE StatementNo = @OldStatementNo;
UPDATE tblStatementDetails SET StatementNo = @StatementNo WHERE StatementNo = @OldStatementNo
GO /* Run upto this */
CREATE PROCEDURE Calculate_WitheldMoney @StatementNo varchar(50)
AS
UPDATE tblPaymentStatements SET TotalPayment = COALESCE(StatementTotal, 0) - COALESCE(WithheldMonies, 0) WHERE StatementNo = @StatementNo
GO /* Run upto this */
CREATE PROCEDURE GetNextHolidayMakerID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.RefNo, @Prefix, '') AS INT)), 0) + 1 FROM tblHolidayMakers x WHERE x.RefNo LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
CREATE PROCEDURE GetNextOwnerID @Prefix varchar(50)
AS
SELECT COALESCE(MAX(CAST(REPLACE(x.RefNo, @Prefix, '') AS INT)), 0) + 1 FROM tblOwners x WHERE x.RefNo LIKE REPLACE('{1}%', '{1}', COALESCE(@Prefix, ''))
GO /* Run upto this */
