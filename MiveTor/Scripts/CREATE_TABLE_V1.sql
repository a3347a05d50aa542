-- Every table, at the current schema version (32).
CREATE TABLE [tblAccountCodes] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblAccountsEmail] (
    [RecipientRefNo] NVARCHAR(MAX) NULL,
    [LetterRefNo] NVARCHAR(MAX) NULL,
    [EmailID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [Subject] NVARCHAR(MAX) NULL,
    [CarbonCopy] NVARCHAR(MAX) NULL,
    [Attachment] NVARCHAR(MAX) NULL,
    [FooterImage] NVARCHAR(MAX) NULL,
    [ReceiveCopy] NVARCHAR(MAX) NULL,
    [RecipientEmail] NVARCHAR(MAX) NULL,
    [BodyText] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblActivations] (
    [SerialNumber] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [ActivationCode] NVARCHAR(MAX) NULL,
    [WorkstationName] NVARCHAR(MAX) NULL,
    [ActivationDate] DATETIME NULL,
    [LicenseData1] NVARCHAR(MAX) NULL,
    [LicenseData2] NVARCHAR(MAX) NULL,
    [LicenseData3] NVARCHAR(MAX) NULL,
    [LicenseData4] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblAdditionalPartyMember] (
    [ID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [RefNo] NVARCHAR(MAX) NULL,
    [Name] NVARCHAR(MAX) NULL,
    [AddressL1] NVARCHAR(MAX) NULL,
    [AddressL2] NVARCHAR(MAX) NULL,
    [Town] NVARCHAR(MAX) NULL,
    [County] NVARCHAR(MAX) NULL,
    [PostCode] NVARCHAR(MAX) NULL,
    [Country] NVARCHAR(MAX) NULL,
    [Email] NVARCHAR(MAX) NULL,
    [MobTel] NVARCHAR(MAX) NULL,
    [CarReg] NVARCHAR(MAX) NULL,
    [ConstantMarketing] NVARCHAR(MAX) NULL,
    [SendBrochure] NVARCHAR(MAX) NULL,
    [EmailList] NVARCHAR(MAX) NULL,
    [DOB] DATETIME NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblAppointment] (
    [RefNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [BookingRefNo] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [AppointmentDate] DATETIME NULL,
    [Subject] NVARCHAR(MAX) NULL,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblAutoLetters] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblAutomatedLetterSetup] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblAvailabilities] (
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [MaintenRefNo] NVARCHAR(MAX) NULL,
    [OwnerRefNo] NVARCHAR(MAX) NULL,
    [RefNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [LoginName] NVARCHAR(MAX) NULL,
    [CompanyName] NVARCHAR(MAX) NULL,
    [ContactName] NVARCHAR(MAX) NULL,
    [CompanyAddressL1] NVARCHAR(MAX) NULL,
    [CompanyAddressL2] NVARCHAR(MAX) NULL,
    [Town] NVARCHAR(MAX) NULL,
    [County] NVARCHAR(MAX) NULL,
    [Postcode] NVARCHAR(MAX) NULL,
    [Country] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [MobileNumber1] NVARCHAR(MAX) NULL,
    [ContactNumber1] NVARCHAR(MAX) NULL,
    [ContactNumber2] NVARCHAR(MAX) NULL,
    [Email1] NVARCHAR(MAX) NULL,
    [Email2] NVARCHAR(MAX) NULL,
    [Email3] NVARCHAR(MAX) NULL,
    [AccountName] NVARCHAR(MAX) NULL,
    [AccountNumber] NVARCHAR(MAX) NULL,
    [BankReferenceNo] NVARCHAR(MAX) NULL,
    [SortCode] NVARCHAR(MAX) NULL,
    [BankName] NVARCHAR(MAX) NULL,
    [BankBranch] NVARCHAR(MAX) NULL,
    [BankAddressL1] NVARCHAR(MAX) NULL,
    [BankAddressL2] NVARCHAR(MAX) NULL,
    [BankTown] NVARCHAR(MAX) NULL,
    [BankCounty] NVARCHAR(MAX) NULL,
    [BankPostCode] NVARCHAR(MAX) NULL,
    [BankCountry] NVARCHAR(MAX) NULL,
    [LineType] NVARCHAR(MAX) NULL,
    [HiddenExtra] NVARCHAR(MAX) NULL,
    [UnAvailableFrom] DATETIME NULL,
    [UnAvailableTo] DATETIME NULL,
    [UnAvailableFor] NVARCHAR(MAX) NULL,
    [Description] NVARCHAR(MAX) NULL,
    [UnavailabilityStatus] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [TotalNights] INT NULL DEFAULT 0,
    [HolidaymakerRefNo] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblBandPrices] (
    [BandID] NVARCHAR(MAX) NULL,
    [IsActive] NVARCHAR(MAX) NULL,
    [IsShortBreak] NVARCHAR(MAX) NULL,
    [MinShortBrCharge] DECIMAL(18, 2) NULL DEFAULT 0,
    [CalendarNotes] NVARCHAR(MAX) NULL,
    [FirstNightCharge] DECIMAL(18, 2) NULL DEFAULT 0,
    [SecondNightCharge] DECIMAL(18, 2) NULL DEFAULT 0,
    [ThirdNightCharge] DECIMAL(18, 2) NULL DEFAULT 0,
    [FourthNightCharge] DECIMAL(18, 2) NULL DEFAULT 0,
    [FifthNightCharge] DECIMAL(18, 2) NULL DEFAULT 0,
    [SixthNightCharge] DECIMAL(18, 2) NULL DEFAULT 0,
    [PeriodNotes] NVARCHAR(MAX) NULL,
    [Year] NVARCHAR(MAX) NULL,
    [DateFrom] DATETIME NULL,
    [DateTo] DATETIME NULL,
    [Price] DECIMAL(18, 2) NULL DEFAULT 0,
    [SerialNumber] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblBookingDetails] (
    [BookingRefNo] NVARCHAR(MAX) NULL,
    [LineItem] NVARCHAR(MAX) NULL,
    [ItemDescription] NVARCHAR(MAX) NULL,
    [SellPricePrice] DECIMAL(18, 2) NULL DEFAULT 0,
    [Quantity] DECIMAL(18, 2) NULL DEFAULT 0,
    [Vat] DECIMAL(18, 2) NULL DEFAULT 0,
    [IsSurcharge] NVARCHAR(MAX) NULL,
    [HiddenExtra] NVARCHAR(MAX) NULL,
    [IsMoneyToOwnerCom] NVARCHAR(MAX) NULL,
    [IsMoneyToOwnerNoCom] NVARCHAR(MAX) NULL,
    [IsMoneyToAgents] NVARCHAR(MAX) NULL,
    [IsMoneyToMainProvs] NVARCHAR(MAX) NULL,
    [IsMoneyToHMakerDeposit] NVARCHAR(MAX) NULL,
    [MainProvidersRefNo] NVARCHAR(MAX) NULL,
    [LineType] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [AdditionalDiscount] DECIMAL(18, 2) NULL DEFAULT 0,
    [IsDeposit] NVARCHAR(MAX) NULL,
    [Status] NVARCHAR(MAX) NULL,
    [LineUOM] NVARCHAR(MAX) NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [EventBy] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblBookingFaults] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblBookingGuestInfo] (
    [BookingID] NVARCHAR(MAX) NULL,
    [HolidayMakerID] NVARCHAR(MAX) NULL,
    [GuestID] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblBookingInfo] (
    [BookingRefNo] NVARCHAR(MAX) NULL,
    [Surcharge] DECIMAL(18, 2) NULL,
    [LineItem] NVARCHAR(MAX) NULL,
    [Wording] NVARCHAR(MAX) NULL,
    [Price] DECIMAL(18, 2) NULL DEFAULT 0,
    [Extra] NVARCHAR(MAX) NULL,
    [VAT] DECIMAL(18, 2) NULL DEFAULT 0,
    [Total] DECIMAL(18, 2) NULL DEFAULT 0,
    [InvoiceDate] DATETIME NULL,
    [IsOverride] BIT NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblBookings] (
    [RefNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [PropertyRefNo] NVARCHAR(MAX) NOT NULL,
    [HolidayMakerRefNo] NVARCHAR(MAX) NOT NULL,
    [InvDate] DATETIME NULL,
    [BookingFrom] DATETIME NULL,
    [BookingTo] DATETIME NULL,
    [DiscountCode] NVARCHAR(MAX) NULL,
    [Description] NVARCHAR(MAX) NULL,
    [BookingStatus] NVARCHAR(MAX) NULL,
    [CancelledBy] NVARCHAR(MAX) NULL,
    [CancelledDate] DATETIME NULL,
    [CancellationReason] NVARCHAR(MAX) NULL,
    [TotalAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [AmountPaid] DECIMAL(18, 2) NULL DEFAULT 0,
    [TotalReceivable] DECIMAL(18, 2) NULL DEFAULT 0,
    [VATPayable] DECIMAL(18, 2) NULL DEFAULT 0,
    [OwnerPayable] DECIMAL(18, 2) NULL DEFAULT 0,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [PaymentMethod] NVARCHAR(MAX) NULL,
    [Depositof] DECIMAL(18, 2) NULL,
    [Balanceof] DECIMAL(18, 2) NULL,
    [DepositofDueDate] DATETIME NULL,
    [BalanceofDueDate] DATETIME NULL,
    [BookingNote] NVARCHAR(MAX) NULL,
    [IsOverride] NVARCHAR(MAX) NULL,
    [IsOverrideDiscount] NVARCHAR(MAX) NULL,
    [DepositInvRefNo] NVARCHAR(MAX) NULL,
    [BalanceInvRefNo] NVARCHAR(MAX) NULL,
    [TotalNights] INT NULL DEFAULT 0,
    [CardNo] NVARCHAR(MAX) NULL,
    [VatRate] DECIMAL(18, 2) NULL DEFAULT 0,
    [ApplyVat] NVARCHAR(MAX) NULL,
    [TotalInParty] NVARCHAR(MAX) NULL,
    [Adults] NVARCHAR(MAX) NULL,
    [Childrens] NVARCHAR(MAX) NULL,
    [Infants] NVARCHAR(MAX) NULL,
    [BookingSource] NVARCHAR(MAX) NULL,
    [ExtraInvoice] NVARCHAR(MAX) NULL,
    [GuestNotes] NVARCHAR(MAX) NULL,
    [OwnerNotes] NVARCHAR(MAX) NULL,
    [MaintenanceNotes] NVARCHAR(MAX) NULL,
    [RefundedNotes] NVARCHAR(MAX) NULL,
    [RefundedDate] DATETIME NULL,
    [Pets] NVARCHAR(MAX) NULL,
    [PropClean] NVARCHAR(MAX) NULL,
    [PropMain] NVARCHAR(MAX) NULL,
    [PropCaretaker] NVARCHAR(MAX) NULL,
    [PropCleanName] NVARCHAR(MAX) NULL,
    [PropMainName] NVARCHAR(MAX) NULL,
    [PropCaretakerName] NVARCHAR(MAX) NULL,
    [PropCleanNotes] NVARCHAR(MAX) NULL,
    [PropMainNotes] NVARCHAR(MAX) NULL,
    [PropCaretakerNotes] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblCardAuthorizations] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblCards] (
    [SecurityCode] NVARCHAR(MAX) NULL,
    [CardValidTo] DATETIME NULL,
    [HolidayMakersRefNo] NVARCHAR(MAX) NULL,
    [DefaultCard] NVARCHAR(MAX) NULL,
    [IssuingBank] NVARCHAR(MAX) NULL,
    [CardIssueNo] NVARCHAR(MAX) NULL,
    [CardValidFrom] DATETIME NULL,
    [NameOnCard] NVARCHAR(MAX) NULL,
    [CardType] NVARCHAR(MAX) NULL,
    [CardNo] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblCoverageArea] (
    [ID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [CoverageArea] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblCreateLetter] (
    [CreateLetterID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [Subject] NVARCHAR(MAX) NULL,
    [RecipientAdd] NVARCHAR(MAX) NULL,
    [Pages] NVARCHAR(MAX) NULL,
    [RefNo] NVARCHAR(MAX) NULL,
    [HeaderImageName] NVARCHAR(MAX) NULL,
    [HeaderImageLink] NVARCHAR(MAX) NULL,
    [FooterImageName] NVARCHAR(MAX) NULL,
    [FooterImageLink] NVARCHAR(MAX) NULL,
    [BodyImageName] NVARCHAR(MAX) NULL,
    [BodyImageLink] NVARCHAR(MAX) NULL,
    [LetterBody] NVARCHAR(MAX) NULL,
    [LetterFileLink] NVARCHAR(MAX) NULL,
    [LetterName] NVARCHAR(MAX) NULL,
    [LetterID] NVARCHAR(MAX) NULL,
    [HeaderImageNameFirst] NVARCHAR(MAX) NULL,
    [HeaderImageLinkFirst] NVARCHAR(MAX) NULL,
    [FooterImageNameFirst] NVARCHAR(MAX) NULL,
    [FooterImageLinkFirst] NVARCHAR(MAX) NULL,
    [BodyImageNameFirst] NVARCHAR(MAX) NULL,
    [BodyImageLinkFirst] NVARCHAR(MAX) NULL,
    [DifferentFirstPage] NVARCHAR(MAX) NULL,
    [SpecialNotes] NVARCHAR(MAX) NULL,
    [OwnerRefNo] NVARCHAR(MAX) NULL,
    [PropClean] NVARCHAR(MAX) NULL,
    [PropMain] NVARCHAR(MAX) NULL,
    [PropCareTaker] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [To] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblCreateSms] (
    [Recipient] NVARCHAR(MAX) NULL,
    [Message] NVARCHAR(MAX) NULL,
    [MsgSize] NVARCHAR(MAX) NULL,
    [TemplateName] NVARCHAR(MAX) NULL,
    [CreateSmsID] NVARCHAR(50) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblDailyEvents] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblDiaries] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblDiscountCodes] (
    [DiscountCode] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [DiscountRate] DECIMAL(18, 2) NULL DEFAULT 0,
    [FixedAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [Description] NVARCHAR(MAX) NULL,
    [ValidFrom] DATETIME NULL,
    [ValidTo] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblDocumentations] (
    [Pages] NVARCHAR(MAX) NULL,
    [ImageName] NVARCHAR(MAX) NULL,
    [ImageLink] NVARCHAR(MAX) NULL,
    [HeaderLink] NVARCHAR(MAX) NULL,
    [FooterLink] NVARCHAR(MAX) NULL,
    [AccountsType] NVARCHAR(MAX) NULL,
    [Layout] NVARCHAR(MAX) NULL,
    [HeaderLogo] NVARCHAR(MAX) NULL,
    [FooterLogo] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumBanks] (
    [SortCode] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [BankName] NVARCHAR(MAX) NULL,
    [BankBranch] NVARCHAR(MAX) NULL,
    [BankTown] NVARCHAR(MAX) NULL,
    [BankPostcode] NVARCHAR(MAX) NULL,
    [BankAddressL1] NVARCHAR(MAX) NULL,
    [BankAddressL2] NVARCHAR(MAX) NULL,
    [BankCounty] NVARCHAR(MAX) NULL,
    [BankCountry] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumBookingSources] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumCardTypes] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [PerSurcharge] DECIMAL(18, 2) NULL DEFAULT 0,
    [FixedAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumEnquirySources] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumHeatingTypes] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumInvoiceTypes] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumMaintenanceProviderStatus] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumPaymentFrequencies] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumPaymentTypes] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumPropertyTypes] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumSalutations] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEnumTitles] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [RefNo] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblEventTypes] (
    [EventName] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EventCategory] NVARCHAR(MAX) NULL,
    [EventTag] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblExtraSystemSettings] (
    [IsMoneyToOwnerComm] NVARCHAR(MAX) NULL,
    [ID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ExtraName] NVARCHAR(MAX) NULL,
    [ExtraDesc] NVARCHAR(MAX) NULL,
    [IsHolidayCost] NVARCHAR(MAX) NULL,
    [SetAmountFee] DECIMAL(18, 2) NULL DEFAULT 0,
    [PerNightFee] DECIMAL(18, 2) NULL DEFAULT 0,
    [PerWeekFee] DECIMAL(18, 2) NULL DEFAULT 0,
    [PercentOfHolidayFee] DECIMAL(18, 2) NULL DEFAULT 0,
    [IsSurcharge] NVARCHAR(MAX) NULL,
    [IsDefault] NVARCHAR(MAX) NULL,
    [VAT] NVARCHAR(MAX) NULL,
    [DefaultQuantity] DECIMAL(18, 2) NULL DEFAULT 0,
    [IsMoneyToOwnerNoComm] NVARCHAR(MAX) NULL,
    [IsMoneyToMainProv] NVARCHAR(MAX) NULL,
    [IsMoneyToHMakerDep] NVARCHAR(MAX) NULL,
    [IsMoneyToAgent] NVARCHAR(MAX) NULL,
    [MainProviderRefNo] NVARCHAR(MAX) NULL,
    [MoneyNotes] NVARCHAR(MAX) NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblExtras] (
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [ID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [ExtraName] NVARCHAR(MAX) NULL,
    [ExtraDesc] NVARCHAR(MAX) NULL,
    [PricePerItem] DECIMAL(18, 2) NULL DEFAULT 0,
    [IsHolidayCost] NVARCHAR(MAX) NULL,
    [ExtraOption] NVARCHAR(MAX) NULL,
    [IsDefault] NVARCHAR(MAX) NULL,
    [VAT] NVARCHAR(MAX) NULL,
    [SetAmountFee] DECIMAL(18, 2) NULL DEFAULT 0,
    [PerNightFee] DECIMAL(18, 2) NULL DEFAULT 0,
    [PerWeekFee] DECIMAL(18, 2) NULL DEFAULT 0,
    [PercentOfHolidayFee] DECIMAL(18, 2) NULL DEFAULT 0,
    [IsMoneyToHMakerDep] NVARCHAR(MAX) NULL,
    [IsSurcharge] NVARCHAR(MAX) NULL,
    [IsMoneyToOwnerComm] NVARCHAR(MAX) NULL,
    [IsMoneyToOwnerNoComm] NVARCHAR(MAX) NULL,
    [IsMoneyToAgent] NVARCHAR(MAX) NULL,
    [IsMoneyToMainProv] NVARCHAR(MAX) NULL,
    [MainProviderRefNo] NVARCHAR(MAX) NULL,
    [DefaultQuantity] DECIMAL(18, 2) NULL DEFAULT 0,
    [MoneyNotes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [IsVAT] NVARCHAR(MAX) NULL,
    [Quantity] DECIMAL(18, 2) NULL DEFAULT 0
)
GO /* Run upto this */
CREATE TABLE [tblFeeTariffs] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblHistories] (
    [RelatedRefNo2] NVARCHAR(MAX) NULL,
    [EventType] NVARCHAR(MAX) NULL,
    [EventBy] NVARCHAR(MAX) NULL,
    [EventTime] DATETIME NULL,
    [Description] NVARCHAR(MAX) NULL,
    [EventLink] NVARCHAR(MAX) NULL,
    [OwnerRefNo] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [RelatedRefNo1] NVARCHAR(MAX) NULL,
    [BookingRefNo] NVARCHAR(MAX) NULL,
    [BodyText] NVARCHAR(MAX) NULL,
    [LetterReceipient] NVARCHAR(MAX) NULL,
    [LetterFileLink] NVARCHAR(MAX) NULL,
    [HolidayMakerRefNo] NVARCHAR(MAX) NULL,
    [MaintenanceRefNo] NVARCHAR(MAX) NULL,
    [Subject] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblHolidayMakers] (
    [RefNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [CreatedDate] DATETIME NULL,
    [CompanyName] NVARCHAR(MAX) NULL,
    [CarReg] NVARCHAR(MAX) NULL,
    [Age] NVARCHAR(MAX) NULL,
    [DOB] DATETIME NULL,
    [MobTel2] NVARCHAR(MAX) NULL,
    [SendBrochure] NVARCHAR(MAX) NULL,
    [DefaultEmail] NVARCHAR(MAX) NULL,
    [County] NVARCHAR(MAX) NULL,
    [EmailList] NVARCHAR(MAX) NULL,
    [ConsentMarketing] NVARCHAR(MAX) NULL,
    [EnquirySource] NVARCHAR(MAX) NULL,
    [Rating] NVARCHAR(MAX) NULL,
    [Children] NVARCHAR(MAX) NULL,
    [Pets] NVARCHAR(MAX) NULL,
    [NoInParty] NVARCHAR(MAX) NULL,
    [Salutation] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [Title] NVARCHAR(MAX) NULL,
    [AddressL1] NVARCHAR(MAX) NULL,
    [Postcode] NVARCHAR(MAX) NULL,
    [Country] NVARCHAR(MAX) NULL,
    [FName] NVARCHAR(MAX) NULL,
    [Town] NVARCHAR(MAX) NULL,
    [EveTel] NVARCHAR(MAX) NULL,
    [DayTel] NVARCHAR(MAX) NULL,
    [AddressL2] NVARCHAR(MAX) NULL,
    [Surname] NVARCHAR(MAX) NULL,
    [MobTel] NVARCHAR(MAX) NULL,
    [Email1] NVARCHAR(MAX) NULL,
    [Email3] NVARCHAR(MAX) NULL,
    [HouseName] NVARCHAR(MAX) NULL,
    [Email2] NVARCHAR(MAX) NULL,
    [Status] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [CardNo] NVARCHAR(MAX) NULL,
    [SecurityCode] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblImageBody] (
    [ImageName] NVARCHAR(MAX) NULL,
    [ImageLink] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Layout] NVARCHAR(MAX) NULL,
    [Pages] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblImageFooter] (
    [ImageName] NVARCHAR(MAX) NULL,
    [ImageLink] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FooterLogo] NVARCHAR(MAX) NULL,
    [FooterLink] NVARCHAR(MAX) NULL,
    [Layout] NVARCHAR(MAX) NULL,
    [Pages] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblImageHeader] (
    [ImageName] NVARCHAR(MAX) NULL,
    [ImageLink] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [HeaderLogo] NVARCHAR(MAX) NULL,
    [HeaderLink] NVARCHAR(MAX) NULL,
    [Layout] NVARCHAR(MAX) NULL,
    [Pages] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblImages] (
    [ID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [ImageName] NVARCHAR(MAX) NULL,
    [ImageLink] NVARCHAR(MAX) NULL,
    [IsMarketing] NVARCHAR(MAX) NULL,
    [DefaultMarketing] NVARCHAR(MAX) NULL,
    [PropertyImage] NVARCHAR(MAX) NULL,
    [IsSynced] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [ImageNotes] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblInventories] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblInvoiceDetails] (
    [InvoiceNo] NVARCHAR(MAX) NULL,
    [Recipient] NVARCHAR(MAX) NULL,
    [InvDescription] NVARCHAR(MAX) NULL,
    [Qty] DECIMAL(18, 2) NULL DEFAULT 0,
    [Price] DECIMAL(18, 2) NULL DEFAULT 0,
    [Discount] DECIMAL(18, 2) NULL DEFAULT 0,
    [Total] DECIMAL(18, 2) NULL DEFAULT 0,
    [Vat] DECIMAL(18, 2) NULL DEFAULT 0,
    [NetAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [HiddenExtra] NVARCHAR(MAX) NULL,
    [LineType] NVARCHAR(MAX) NULL,
    [ExtraRecipient] NVARCHAR(MAX) NULL,
    [ExtraRecipientID] NVARCHAR(MAX) NULL,
    [IsSurcharge] NVARCHAR(MAX) NULL,
    [PaymentTo] NVARCHAR(MAX) NULL,
    [RecipientID] NVARCHAR(MAX) NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblInvoices] (
    [NetAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [Received] DECIMAL(18, 2) NULL DEFAULT 0,
    [LineItem] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [PaymentMethod] NVARCHAR(MAX) NULL,
    [PaymentType] NVARCHAR(MAX) NULL,
    [InvoiceNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [InvFor] NVARCHAR(MAX) NULL,
    [RefNo] NVARCHAR(MAX) NULL,
    [BookingRefNo] NVARCHAR(MAX) NULL,
    [InvDate] DATETIME NULL,
    [DueDate] DATETIME NULL,
    [IsUpdate] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ReceiptNo] NVARCHAR(MAX) NULL,
    [Date] DATETIME NULL,
    [InvNo] NVARCHAR(MAX) NULL,
    [ItemDescription] NVARCHAR(MAX) NULL,
    [TotalAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [TotalReceivable] DECIMAL(18, 2) NULL DEFAULT 0,
    [Depositof] DECIMAL(18, 2) NULL,
    [Balanceof] DECIMAL(18, 2) NULL,
    [Total] DECIMAL(18, 2) NULL DEFAULT 0,
    [Surcharge] DECIMAL(18, 2) NULL,
    [InvNotes1] NVARCHAR(MAX) NULL,
    [JobsheeteRefNo] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblJobSheets] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblKeys] (
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [SmsID] NVARCHAR(MAX) NULL,
    [ID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [KeyName] NVARCHAR(MAX) NULL,
    [KeyHolder] NVARCHAR(MAX) NULL,
    [KeyNotes] NVARCHAR(MAX) NULL,
    [KeyNumber] NVARCHAR(MAX) NULL,
    [Description] NVARCHAR(MAX) NULL,
    [Location] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [Status] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblLetterSettings] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblLetters] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblLinks] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblMaintenanceProviders] (
    [RefNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [CreatedDate] DATETIME NULL,
    [SecondaryTrade] NVARCHAR(MAX) NULL,
    [TradeSpecialty] NVARCHAR(MAX) NULL,
    [DefaultEmail] NVARCHAR(MAX) NULL,
    [Email3] NVARCHAR(MAX) NULL,
    [Email2] NVARCHAR(MAX) NULL,
    [Email1] NVARCHAR(MAX) NULL,
    [County] NVARCHAR(MAX) NULL,
    [CommissionRate] DECIMAL(18, 2) NULL DEFAULT 0,
    [Notes] NVARCHAR(MAX) NULL,
    [Town] NVARCHAR(MAX) NULL,
    [PostCode] NVARCHAR(MAX) NULL,
    [CompanyName] NVARCHAR(MAX) NULL,
    [MobileNumber1] NVARCHAR(MAX) NULL,
    [Country] NVARCHAR(MAX) NULL,
    [ContactName] NVARCHAR(MAX) NULL,
    [CompanyAddressL1] NVARCHAR(MAX) NULL,
    [ContactNumber1] NVARCHAR(MAX) NULL,
    [CompanyAddressL2] NVARCHAR(MAX) NULL,
    [ContactNumber2] NVARCHAR(MAX) NULL,
    [BankCounty] NVARCHAR(MAX) NULL,
    [BankReferenceNo] NVARCHAR(MAX) NULL,
    [BankBranch] NVARCHAR(MAX) NULL,
    [AccountName] NVARCHAR(MAX) NULL,
    [SortCode] NVARCHAR(MAX) NULL,
    [BankAddressL1] NVARCHAR(MAX) NULL,
    [BankName] NVARCHAR(MAX) NULL,
    [BankAddressL2] NVARCHAR(MAX) NULL,
    [BankTown] NVARCHAR(MAX) NULL,
    [BankPostCode] NVARCHAR(MAX) NULL,
    [BankCountry] NVARCHAR(MAX) NULL,
    [AccountNumber] NVARCHAR(MAX) NULL,
    [Status] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CoverageArea1] NVARCHAR(MAX) NULL,
    [CoverageArea2] NVARCHAR(MAX) NULL,
    [CoverageArea3] NVARCHAR(MAX) NULL,
    [CoverageArea4] NVARCHAR(MAX) NULL,
    [CoverageArea5] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblMaintenanceTasks] (
    [Notes] NVARCHAR(MAX) NULL,
    [CompanyName] NVARCHAR(MAX) NULL,
    [Trade] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [MainRefNo] NVARCHAR(MAX) NULL,
    [StartDate] DATETIME NULL,
    [AssignedTo] NVARCHAR(MAX) NULL,
    [JobTaskID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [AccessDetails] NVARCHAR(MAX) NULL,
    [Description] NVARCHAR(MAX) NULL,
    [TaskTitle] NVARCHAR(MAX) NULL,
    [Priority] NVARCHAR(MAX) NULL,
    [InvoiceID] NVARCHAR(50) NULL,
    [InvDescription] NVARCHAR(MAX) NULL,
    [InvoiceFor] NVARCHAR(MAX) NULL,
    [NetAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [NatureOfJob] NVARCHAR(MAX) NULL,
    [CompletedDate] DATETIME NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [IsInvoice] NVARCHAR(MAX) NULL,
    [Status] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblOwnerInvoiceDetails] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblOwnerInvoices] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblOwners] (
    [RefNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [Title] NVARCHAR(MAX) NOT NULL,
    [FName] NVARCHAR(MAX) NOT NULL,
    [Surname] NVARCHAR(MAX) NOT NULL,
    [Salutation] NVARCHAR(MAX) NOT NULL,
    [HouseName] NVARCHAR(MAX) NULL,
    [AddressL1] NVARCHAR(MAX) NULL,
    [AddressL2] NVARCHAR(MAX) NULL,
    [Town] NVARCHAR(MAX) NULL,
    [County] NVARCHAR(MAX) NULL,
    [Country] NVARCHAR(MAX) NULL,
    [Postcode] NVARCHAR(MAX) NULL,
    [MobTel] NVARCHAR(MAX) NULL,
    [ContactNumber] NVARCHAR(MAX) NULL,
    [HomePhone] NVARCHAR(MAX) NULL,
    [WorkPhone] NVARCHAR(MAX) NULL,
    [Email1] NVARCHAR(MAX) NULL,
    [Email2] NVARCHAR(MAX) NULL,
    [Email3] NVARCHAR(MAX) NULL,
    [DefaultEmail] NVARCHAR(MAX) NULL,
    [Status] NVARCHAR(MAX) NULL,
    [Notes1] NVARCHAR(MAX) NULL,
    [Notes2] NVARCHAR(MAX) NULL,
    [IsOverseas] NVARCHAR(MAX) NULL,
    [OverseasCorrespondenceName] NVARCHAR(MAX) NULL,
    [OsCAddressL1] NVARCHAR(MAX) NULL,
    [OsCAddressL2] NVARCHAR(MAX) NULL,
    [OsCTown] NVARCHAR(MAX) NULL,
    [OsCCounty] NVARCHAR(MAX) NULL,
    [OsCCountry] NVARCHAR(MAX) NULL,
    [OsCPostcode] NVARCHAR(MAX) NULL,
    [PaymentType] NVARCHAR(MAX) NULL,
    [VAT] DECIMAL(18, 2) NULL DEFAULT 0,
    [OverseasTax] DECIMAL(18, 2) NULL DEFAULT 0,
    [OverseasTaxPercentage] DECIMAL(18, 2) NULL DEFAULT 0,
    [LastPayment] DATETIME NULL,
    [OpeningBalance] DECIMAL(18, 2) NULL DEFAULT 0,
    [ClosingBalance] DECIMAL(18, 2) NULL DEFAULT 0,
    [BankReferenceNo] NVARCHAR(MAX) NULL,
    [BankName] NVARCHAR(MAX) NULL,
    [BankBranch] NVARCHAR(MAX) NULL,
    [BankAddressL1] NVARCHAR(MAX) NULL,
    [BankAddressL2] NVARCHAR(MAX) NULL,
    [BankTown] NVARCHAR(MAX) NULL,
    [BankCounty] NVARCHAR(MAX) NULL,
    [BankCountry] NVARCHAR(MAX) NULL,
    [BankPostCode] NVARCHAR(MAX) NULL,
    [SortCode] NVARCHAR(MAX) NULL,
    [AccountNo] NVARCHAR(MAX) NULL,
    [AccountName] NVARCHAR(MAX) NULL,
    [FicoRef] NVARCHAR(MAX) NULL,
    [MaintenProv1] NVARCHAR(MAX) NULL,
    [MaintenProvNotes1] NVARCHAR(MAX) NULL,
    [MaintenProv2] NVARCHAR(MAX) NULL,
    [MaintenProvNotes2] NVARCHAR(MAX) NULL,
    [MaintenProv3] NVARCHAR(MAX) NULL,
    [MaintenProvNotes3] NVARCHAR(MAX) NULL,
    [MaintenProv4] NVARCHAR(MAX) NULL,
    [MaintenProvNotes4] NVARCHAR(MAX) NULL,
    [MaintenProv5] NVARCHAR(MAX) NULL,
    [MaintenProvNotes5] NVARCHAR(MAX) NULL,
    [Information1] NVARCHAR(MAX) NULL,
    [Information2] NVARCHAR(MAX) NULL,
    [Information3] NVARCHAR(MAX) NULL,
    [Information4] NVARCHAR(MAX) NULL,
    [Information5] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NOT NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [UTR] NVARCHAR(MAX) NULL,
    [NINumber] NVARCHAR(MAX) NULL,
    [Source] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblPaymentStatements] (
    [PaymentType] NVARCHAR(MAX) NULL,
    [PropertyName] NVARCHAR(MAX) NULL,
    [StatementNotes] NVARCHAR(MAX) NULL,
    [StatementDate] DATETIME NULL,
    [PaymentRefNo] NVARCHAR(MAX) NULL,
    [TotalPayment] DECIMAL(18, 2) NULL DEFAULT 0,
    [WithheldMonies] DECIMAL(18, 2) NULL DEFAULT 0,
    [StatementTotal] DECIMAL(18, 2) NULL DEFAULT 0,
    [RefNo] NVARCHAR(MAX) NULL,
    [StatementNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [PaymentTo] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [IsUpdate] NVARCHAR(MAX) NULL,
    [InvoiceNo] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [Include] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [Recipient] NVARCHAR(MAX) NULL,
    [RecipientID] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblPendingLetters] (
    [PendingLetterID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [HeaderImageName] NVARCHAR(MAX) NULL,
    [HeaderImageLink] NVARCHAR(MAX) NULL,
    [FooterImageName] NVARCHAR(MAX) NULL,
    [FooterImageLink] NVARCHAR(MAX) NULL,
    [BodyImageName] NVARCHAR(MAX) NULL,
    [BodyImageLink] NVARCHAR(MAX) NULL,
    [HeaderImageNameFirst] NVARCHAR(MAX) NULL,
    [HeaderImageLinkFirst] NVARCHAR(MAX) NULL,
    [FooterImageNameFirst] NVARCHAR(MAX) NULL,
    [FooterImageLinkFirst] NVARCHAR(MAX) NULL,
    [BodyImageNameFirst] NVARCHAR(MAX) NULL,
    [BodyImageLinkFirst] NVARCHAR(MAX) NULL,
    [DifferentFirstPage] NVARCHAR(MAX) NULL,
    [LetterID] NVARCHAR(MAX) NULL,
    [LetterName] NVARCHAR(MAX) NULL,
    [DateAdd] DATETIME NULL,
    [OwnerID] NVARCHAR(MAX) NULL,
    [PropertyID] NVARCHAR(MAX) NULL,
    [HolidayMakerID] NVARCHAR(MAX) NULL,
    [MainCleanerID] NVARCHAR(MAX) NULL,
    [CareTakerID] NVARCHAR(MAX) NULL,
    [MaintenanceProviderID] NVARCHAR(MAX) NULL,
    [OtherID] NVARCHAR(MAX) NULL,
    [To] NVARCHAR(MAX) NULL,
    [LetterFileLink] NVARCHAR(MAX) NULL,
    [LetterSub] NVARCHAR(MAX) NULL,
    [Salutation] NVARCHAR(MAX) NULL,
    [RecipientAdd] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [IsPending] NVARCHAR(MAX) NULL,
    [LetterBody] NVARCHAR(MAX) NULL,
    [Complements] NVARCHAR(MAX) NULL,
    [Closing] NVARCHAR(MAX) NULL,
    [SpecialNotes] NVARCHAR(MAX) NULL,
    [AgentAdd] NVARCHAR(MAX) NULL,
    [Pages] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblPriceBands] (
    [BandName] NVARCHAR(MAX) NULL,
    [BandID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [BandYear] NVARCHAR(MAX) NULL,
    [CurrentChangeoverDay] NVARCHAR(MAX) NULL,
    [IsDailyCharge] NVARCHAR(MAX) NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblProperties] (
    [RefNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [PropName] NVARCHAR(MAX) NOT NULL,
    [StreetName] NVARCHAR(MAX) NULL,
    [Locality] NVARCHAR(MAX) NULL,
    [AddressL1] NVARCHAR(MAX) NULL,
    [AddressL2] NVARCHAR(MAX) NULL,
    [Town] NVARCHAR(MAX) NULL,
    [County] NVARCHAR(MAX) NULL,
    [Country] NVARCHAR(MAX) NULL,
    [Postcode] NVARCHAR(MAX) NULL,
    [PropertyType] NVARCHAR(MAX) NULL,
    [Sleeps] DECIMAL(18, 2) NULL DEFAULT 0,
    [Beds] DECIMAL(18, 2) NULL DEFAULT 0,
    [ChangeOverDay] NVARCHAR(MAX) NULL,
    [ShortBreaks] NVARCHAR(MAX) NULL,
    [MarketingOption1] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption2] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption3] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption4] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption5] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption6] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption7] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption8] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption9] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption10] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption11] DECIMAL(18, 2) NULL DEFAULT 0,
    [MarketingOption12] DECIMAL(18, 2) NULL DEFAULT 0,
    [Heating] NVARCHAR(MAX) NULL,
    [PriceBand] NVARCHAR(MAX) NULL,
    [Rating] DECIMAL(18, 2) NULL DEFAULT 0,
    [Status] NVARCHAR(MAX) NULL,
    [Note1] NVARCHAR(MAX) NULL,
    [Note2] NVARCHAR(MAX) NULL,
    [Note3] NVARCHAR(MAX) NULL,
    [AdDescription] NVARCHAR(MAX) NULL,
    [MktDescription1] NVARCHAR(MAX) NULL,
    [MktDescription2] NVARCHAR(MAX) NULL,
    [Directions] NVARCHAR(MAX) NULL,
    [BrocRef] NVARCHAR(MAX) NULL,
    [BrocPageNo] NVARCHAR(MAX) NULL,
    [CommisionRate] DECIMAL(18, 2) NULL DEFAULT 0,
    [Photo] NVARCHAR(MAX) NULL,
    [MaintenProv1] NVARCHAR(MAX) NULL,
    [MaintenProvNotes1] NVARCHAR(MAX) NULL,
    [UtilityProvider1] NVARCHAR(MAX) NULL,
    [UtilityProvider2] NVARCHAR(MAX) NULL,
    [UtilityProvider3] NVARCHAR(MAX) NULL,
    [UtilityProvider4] NVARCHAR(MAX) NULL,
    [UtilityProvider5] NVARCHAR(MAX) NULL,
    [ManagementDate1] DATETIME NULL,
    [ManagementDate2] DATETIME NULL,
    [ManagementDate3] DATETIME NULL,
    [ManagementDate4] DATETIME NULL,
    [ManagementDate5] DATETIME NULL,
    [ManagementDate6] DATETIME NULL,
    [ManagementDate7] DATETIME NULL,
    [ManagementDate8] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [MaintenProv6] NVARCHAR(MAX) NULL,
    [MaintenProv7] NVARCHAR(MAX) NULL,
    [MaintenProv8] NVARCHAR(MAX) NULL,
    [MaintenProv9] NVARCHAR(MAX) NULL,
    [MaintenProv10] NVARCHAR(MAX) NULL,
    [BookingCharge] DECIMAL(18, 2) NULL DEFAULT 0,
    [ManagementDate9] DATETIME NULL,
    [ManagementDate10] DATETIME NULL,
    [ManagementDate11] DATETIME NULL,
    [ManagementDate12] DATETIME NULL,
    [PropClean] NVARCHAR(MAX) NULL,
    [PropMain] NVARCHAR(MAX) NULL,
    [PropCareTaker] NVARCHAR(MAX) NULL,
    [Source] NVARCHAR(MAX) NULL,
    [Phone] NVARCHAR(MAX) NULL,
    [WebAddress] NVARCHAR(MAX) NULL,
    [Latitude] NVARCHAR(MAX) NULL,
    [Longitude] NVARCHAR(MAX) NULL,
    [IsUploadFinder] NVARCHAR(MAX) NULL,
    [MarketingCategory1] NVARCHAR(MAX) NULL,
    [MarketingCategory2] NVARCHAR(MAX) NULL,
    [MarketingCategory3] NVARCHAR(MAX) NULL,
    [MarketingCategory4] NVARCHAR(MAX) NULL,
    [MarketingCategory5] NVARCHAR(MAX) NULL,
    [MarketingCategory6] NVARCHAR(MAX) NULL,
    [MarketingCategory7] NVARCHAR(MAX) NULL,
    [AdditionalBookingNotes] NVARCHAR(MAX) NULL,
    [MarketingFeature1] NVARCHAR(MAX) NULL,
    [MarketingFeature2] NVARCHAR(MAX) NULL,
    [MarketingFeature3] NVARCHAR(MAX) NULL,
    [MarketingFeature4] NVARCHAR(MAX) NULL,
    [MarketingFeature5] NVARCHAR(MAX) NULL,
    [MarketingFeature6] NVARCHAR(MAX) NULL,
    [MarketingFeature7] NVARCHAR(MAX) NULL,
    [MarketingFeature8] NVARCHAR(MAX) NULL,
    [MarketingFeature9] NVARCHAR(MAX) NULL,
    [Web1] NVARCHAR(MAX) NULL,
    [Web2] NVARCHAR(MAX) NULL,
    [Web3] NVARCHAR(MAX) NULL,
    [Web4] NVARCHAR(MAX) NULL,
    [Web5] NVARCHAR(MAX) NULL,
    [Web6] NVARCHAR(MAX) NULL,
    [Web7] NVARCHAR(MAX) NULL,
    [Web8] NVARCHAR(MAX) NULL,
    [Web9] NVARCHAR(MAX) NULL,
    [Web10] NVARCHAR(MAX) NULL,
    [ShortDescription] NVARCHAR(MAX) NULL,
    [MainPropertyDescription] NVARCHAR(MAX) NULL,
    [PropertyVideoName1] NVARCHAR(MAX) NULL,
    [PropertyVideoName2] NVARCHAR(MAX) NULL,
    [PropertyVideoName3] NVARCHAR(MAX) NULL,
    [PropertyVideoUrl1] NVARCHAR(MAX) NULL,
    [PropertyVideoUrl2] NVARCHAR(MAX) NULL,
    [PropertyVideoUrl3] NVARCHAR(MAX) NULL,
    [IsHtml1] NVARCHAR(MAX) NULL,
    [IsHtml2] NVARCHAR(MAX) NULL,
    [IsHtml3] NVARCHAR(MAX) NULL,
    [IsHtml4] NVARCHAR(MAX) NULL,
    [IsHtml5] NVARCHAR(MAX) NULL,
    [IsHtml6] NVARCHAR(MAX) NULL,
    [IsHtml7] NVARCHAR(MAX) NULL,
    [IsHtml8] NVARCHAR(MAX) NULL,
    [IsHtml9] NVARCHAR(MAX) NULL,
    [IsHtml10] NVARCHAR(MAX) NULL,
    [Bathrooms] DECIMAL(18, 2) NULL DEFAULT 0,
    [MinimumFee] DECIMAL(18, 2) NULL DEFAULT 0,
    [UtilityProviderName2] NVARCHAR(MAX) NULL,
    [UtilityProviderName5] NVARCHAR(MAX) NULL,
    [UtilityProviderName4] NVARCHAR(MAX) NULL,
    [UtilityProviderName3] NVARCHAR(MAX) NULL,
    [UtilityProviderName1] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblPropertiesEmail] (
    [EmailID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [RecipientRefNo] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [RecipientEmail] NVARCHAR(MAX) NULL,
    [CarbonCopy] NVARCHAR(MAX) NULL,
    [BodyText] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [Subject] NVARCHAR(MAX) NULL,
    [FooterImage] NVARCHAR(MAX) NULL,
    [ReceiveCopy] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblPropertyMaintenance] (
    [ID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [MainProvRefNo] NVARCHAR(MAX) NULL,
    [OwnerRefNo] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [CompanyName] NVARCHAR(MAX) NULL,
    [Trade] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [PropClean] NVARCHAR(MAX) NULL,
    [PropMain] NVARCHAR(MAX) NULL,
    [PropCareTaker] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [SmsID] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblPropertyOwnerships] (
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [OwnerRefNo] NVARCHAR(MAX) NULL,
    [PercentOwn] DECIMAL(18, 2) NULL DEFAULT 0,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblReceipts] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblReceiveDetails] (
    [ReceiptNo] NVARCHAR(MAX) NULL,
    [Date] DATETIME NULL,
    [InvNo] NVARCHAR(MAX) NULL,
    [ItemDescription] NVARCHAR(MAX) NULL,
    [PropName] NVARCHAR(MAX) NULL,
    [Amount] DECIMAL(18, 2) NULL DEFAULT 0,
    [VAT] DECIMAL(18, 2) NULL DEFAULT 0,
    [Received] DECIMAL(18, 2) NULL DEFAULT 0,
    [Outstanding] DECIMAL(18, 2) NULL DEFAULT 0,
    [Apportion] DECIMAL(18, 2) NULL DEFAULT 0,
    [AllAmount] BIT NULL DEFAULT 0,
    [Deposit] BIT NULL DEFAULT 0,
    [HiddenExtra] NVARCHAR(MAX) NULL,
    [LineType] NVARCHAR(MAX) NULL,
    [DepositAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [IsSurcharge] NVARCHAR(MAX) NULL,
    [SellPricePrice] DECIMAL(18, 2) NULL DEFAULT 0,
    [NetAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [PaymentMethod] NVARCHAR(MAX) NULL,
    [PaymentType] NVARCHAR(MAX) NULL,
    [TotalAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [TotalReceivable] DECIMAL(18, 2) NULL DEFAULT 0,
    [Depositof] DECIMAL(18, 2) NULL,
    [Balanceof] DECIMAL(18, 2) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblReceivePayment] (
    [ClearanceDays] INT NULL DEFAULT 0,
    [ClearanceDate] DATETIME NULL,
    [PropertyName] NVARCHAR(MAX) NULL,
    [InvoiceNo] NVARCHAR(MAX) NULL,
    [Balance] DECIMAL(18, 2) NULL DEFAULT 0,
    [RefNo] NVARCHAR(MAX) NULL,
    [Outstanding] DECIMAL(18, 2) NULL DEFAULT 0,
    [Apportioned] DECIMAL(18, 2) NULL DEFAULT 0,
    [ReceivedOnAcc] DECIMAL(18, 2) NULL DEFAULT 0,
    [TotalReceived] DECIMAL(18, 2) NULL DEFAULT 0,
    [PaymentMethod] NVARCHAR(MAX) NULL,
    [PaymentRefNo] NVARCHAR(MAX) NULL,
    [ReceiptNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [ReceiptNotes] NVARCHAR(MAX) NULL,
    [PaymentType] NVARCHAR(MAX) NULL,
    [ReceivedFrom] NVARCHAR(MAX) NULL,
    [ReversedID] NVARCHAR(MAX) NULL,
    [BokingNo] NVARCHAR(MAX) NULL,
    [ReceiptDate] DATETIME NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [IsUpdate] NVARCHAR(MAX) NULL,
    [LineItem] NVARCHAR(MAX) NULL,
    [DepositOf] DECIMAL(18, 2) NULL DEFAULT 0,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [IsPaid] NVARCHAR(MAX) NULL,
    [IsAllocate] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblReconcileBankAccounts] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblReconcileBankDetails] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblRegister] (
    [ReceiveDate] DATETIME NULL,
    [IsAllocate] NVARCHAR(MAX) NULL,
    [IsPaid] NVARCHAR(MAX) NULL,
    [IsNegativeAmount] NVARCHAR(MAX) NULL,
    [InvoiceNo] NVARCHAR(MAX) NULL,
    [DepositInvRefNo] NVARCHAR(MAX) NULL,
    [BalanceInvRefNo] NVARCHAR(MAX) NULL,
    [RefNo] NVARCHAR(MAX) NULL,
    [BookingStatus] NVARCHAR(MAX) NULL,
    [Received] DECIMAL(18, 2) NULL DEFAULT 0,
    [LineItem] NVARCHAR(MAX) NULL,
    [NetAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [BookingRefNo] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [IsReversedByAnother] NVARCHAR(MAX) NULL,
    [ItemDescription] NVARCHAR(MAX) NULL,
    [ReceiptNo] NVARCHAR(MAX) NULL,
    [AcFor] NVARCHAR(MAX) NULL,
    [CrAccount] DECIMAL(18, 2) NULL DEFAULT 0,
    [DrAccount] DECIMAL(18, 2) NULL DEFAULT 0,
    [History] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblReminderDates] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblReportLayout] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblReportModule] (
    [ReportName] NVARCHAR(MAX) NULL,
    [ReportDes] NVARCHAR(MAX) NULL,
    [ReportType] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblSecondaryTrades] (
    [ID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [SecondaryTradeName] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblSmsProvider] (
    [ProviderName] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [IsDefaultProvider] BIT NULL DEFAULT 0,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [UserName] NVARCHAR(MAX) NULL,
    [Password] NVARCHAR(MAX) NULL,
    [SenderName] NVARCHAR(MAX) NULL,
    [ServiceUrl] NVARCHAR(MAX) NULL,
    [MobilePhone] NVARCHAR(MAX) NULL,
    [FromAddress] NVARCHAR(MAX) NULL,
    [EmailDomain] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblStatementDetails] (
    [StatementNo] NVARCHAR(MAX) NULL,
    [StDate] DATETIME NULL,
    [IncomeRefNo] NVARCHAR(MAX) NULL,
    [PropRefNo] NVARCHAR(MAX) NULL,
    [PropName] NVARCHAR(MAX) NULL,
    [StDescription] NVARCHAR(MAX) NULL,
    [Credit] DECIMAL(18, 2) NULL DEFAULT 0,
    [Debit] DECIMAL(18, 2) NULL DEFAULT 0,
    [VAT] DECIMAL(18, 2) NULL DEFAULT 0,
    [HiddenExtra] NVARCHAR(MAX) NULL,
    [Recipient] NVARCHAR(MAX) NULL,
    [RecipientID] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [InvoiceNo] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TotalIncludeExtra] DECIMAL(18, 2) NULL DEFAULT 0,
    [LineType] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblSystemEvents] (
    [SmsID] NVARCHAR(MAX) NULL,
    [SystemEvent] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [EventCategory] NVARCHAR(MAX) NULL,
    [EventTag] NVARCHAR(MAX) NULL,
    [LetterID] NVARCHAR(MAX) NULL,
    [SendLetter] NVARCHAR(MAX) NULL,
    [Reminder] NVARCHAR(MAX) NULL,
    [Assignedto] NVARCHAR(MAX) NULL,
    [TaskTittle] NVARCHAR(MAX) NULL,
    [Priority] NVARCHAR(MAX) NULL,
    [SendSms] NVARCHAR(MAX) NULL,
    [TurnOnOff] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblSystemSetups] (
    [SystemKeyName] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [SystemKeyValue] NVARCHAR(MAX) NULL,
    [Description] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblTasks] (
    [TaskID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [Title] NVARCHAR(MAX) NULL,
    [AssignedTo] NVARCHAR(MAX) NULL,
    [DueDate] DATETIME NULL,
    [Description] NVARCHAR(MAX) NULL,
    [Priority] NVARCHAR(MAX) NULL,
    [Status] NVARCHAR(MAX) NULL,
    [Completed] NVARCHAR(MAX) NULL,
    [HolidayMaker] NVARCHAR(MAX) NULL,
    [HolidayMakerRefNo] NVARCHAR(MAX) NULL,
    [MaintenancePro] NVARCHAR(MAX) NULL,
    [MaintenanceRefNo] NVARCHAR(MAX) NULL,
    [Owner] NVARCHAR(MAX) NULL,
    [OwnerRefNo] NVARCHAR(MAX) NULL,
    [Property] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [BookingRefNo] NVARCHAR(MAX) NULL,
    [InvoiceNo] NVARCHAR(MAX) NULL,
    [Letter] NVARCHAR(MAX) NULL,
    [LetterID] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblTempBookingDetails] (
    [BookingRefNo] NVARCHAR(MAX) NULL,
    [LineItem] NVARCHAR(MAX) NULL,
    [ItemDescription] NVARCHAR(MAX) NULL,
    [SellPricePrice] DECIMAL(18, 2) NULL DEFAULT 0,
    [Quantity] DECIMAL(18, 2) NULL DEFAULT 0,
    [Vat] DECIMAL(18, 2) NULL DEFAULT 0,
    [IsSurcharge] NVARCHAR(MAX) NULL,
    [HiddenExtra] NVARCHAR(MAX) NULL,
    [IsMoneyToOwnerCom] NVARCHAR(MAX) NULL,
    [IsMoneyToOwnerNoCom] NVARCHAR(MAX) NULL,
    [IsMoneyToAgents] NVARCHAR(MAX) NULL,
    [IsMoneyToMainProvs] NVARCHAR(MAX) NULL,
    [IsMoneyToHMakerDeposit] NVARCHAR(MAX) NULL,
    [MainProvidersRefNo] NVARCHAR(MAX) NULL,
    [LineType] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [AdditionalDiscount] DECIMAL(18, 2) NULL DEFAULT 0,
    [IsDeposit] NVARCHAR(MAX) NULL,
    [Status] NVARCHAR(MAX) NULL,
    [LineUOM] NVARCHAR(MAX) NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [EventBy] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblTempBookings] (
    [RefNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [PropertyRefNo] NVARCHAR(MAX) NOT NULL,
    [HolidayMakerRefNo] NVARCHAR(MAX) NOT NULL,
    [InvDate] DATETIME NULL,
    [BookingFrom] DATETIME NULL,
    [BookingTo] DATETIME NULL,
    [DiscountCode] NVARCHAR(MAX) NULL,
    [Description] NVARCHAR(MAX) NULL,
    [BookingStatus] NVARCHAR(MAX) NULL,
    [CancelledBy] NVARCHAR(MAX) NULL,
    [CancelledDate] DATETIME NULL,
    [CancellationReason] NVARCHAR(MAX) NULL,
    [TotalAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [AmountPaid] DECIMAL(18, 2) NULL DEFAULT 0,
    [TotalReceivable] DECIMAL(18, 2) NULL DEFAULT 0,
    [VATPayable] DECIMAL(18, 2) NULL DEFAULT 0,
    [OwnerPayable] DECIMAL(18, 2) NULL DEFAULT 0,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [PaymentMethod] NVARCHAR(MAX) NULL,
    [Depositof] DECIMAL(18, 2) NULL,
    [Balanceof] DECIMAL(18, 2) NULL,
    [DepositofDueDate] DATETIME NULL,
    [BalanceofDueDate] DATETIME NULL,
    [BookingNote] NVARCHAR(MAX) NULL,
    [IsOverride] NVARCHAR(MAX) NULL,
    [IsOverrideDiscount] NVARCHAR(MAX) NULL,
    [DepositInvRefNo] NVARCHAR(MAX) NULL,
    [BalanceInvRefNo] NVARCHAR(MAX) NULL,
    [TotalNights] INT NULL DEFAULT 0,
    [CardNo] NVARCHAR(MAX) NULL,
    [VatRate] DECIMAL(18, 2) NULL DEFAULT 0,
    [ApplyVat] NVARCHAR(MAX) NULL,
    [TotalInParty] NVARCHAR(MAX) NULL,
    [Adults] NVARCHAR(MAX) NULL,
    [Childrens] NVARCHAR(MAX) NULL,
    [Infants] NVARCHAR(MAX) NULL,
    [BookingSource] NVARCHAR(MAX) NULL,
    [ExtraInvoice] NVARCHAR(MAX) NULL,
    [GuestNotes] NVARCHAR(MAX) NULL,
    [OwnerNotes] NVARCHAR(MAX) NULL,
    [MaintenanceNotes] NVARCHAR(MAX) NULL,
    [RefundedNotes] NVARCHAR(MAX) NULL,
    [RefundedDate] DATETIME NULL,
    [Pets] NVARCHAR(MAX) NULL,
    [PropClean] NVARCHAR(MAX) NULL,
    [PropMain] NVARCHAR(MAX) NULL,
    [PropCaretaker] NVARCHAR(MAX) NULL,
    [PropCleanName] NVARCHAR(MAX) NULL,
    [PropMainName] NVARCHAR(MAX) NULL,
    [PropCaretakerName] NVARCHAR(MAX) NULL,
    [PropCleanNotes] NVARCHAR(MAX) NULL,
    [PropMainNotes] NVARCHAR(MAX) NULL,
    [PropCaretakerNotes] NVARCHAR(MAX) NULL,
    [BookinRefNo] NVARCHAR(MAX) NULL,
    [PreviewStatus] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblTempInvoiceDetails] (
    [InvoiceNo] NVARCHAR(MAX) NULL,
    [Recipient] NVARCHAR(MAX) NULL,
    [InvDescription] NVARCHAR(MAX) NULL,
    [Qty] DECIMAL(18, 2) NULL DEFAULT 0,
    [Price] DECIMAL(18, 2) NULL DEFAULT 0,
    [Discount] DECIMAL(18, 2) NULL DEFAULT 0,
    [Total] DECIMAL(18, 2) NULL DEFAULT 0,
    [Vat] DECIMAL(18, 2) NULL DEFAULT 0,
    [NetAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [HiddenExtra] NVARCHAR(MAX) NULL,
    [LineType] NVARCHAR(MAX) NULL,
    [ExtraRecipient] NVARCHAR(MAX) NULL,
    [ExtraRecipientID] NVARCHAR(MAX) NULL,
    [IsSurcharge] NVARCHAR(MAX) NULL,
    [PaymentTo] NVARCHAR(MAX) NULL,
    [RecipientID] NVARCHAR(MAX) NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblTempInvoices] (
    [NetAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [Received] DECIMAL(18, 2) NULL DEFAULT 0,
    [LineItem] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [PaymentMethod] NVARCHAR(MAX) NULL,
    [PaymentType] NVARCHAR(MAX) NULL,
    [InvoiceNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [InvFor] NVARCHAR(MAX) NULL,
    [RefNo] NVARCHAR(MAX) NULL,
    [BookingRefNo] NVARCHAR(MAX) NULL,
    [InvDate] DATETIME NULL,
    [DueDate] DATETIME NULL,
    [IsUpdate] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ReceiptNo] NVARCHAR(MAX) NULL,
    [Date] DATETIME NULL,
    [InvNo] NVARCHAR(MAX) NULL,
    [ItemDescription] NVARCHAR(MAX) NULL,
    [TotalAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [TotalReceivable] DECIMAL(18, 2) NULL DEFAULT 0,
    [Depositof] DECIMAL(18, 2) NULL,
    [Balanceof] DECIMAL(18, 2) NULL,
    [Total] DECIMAL(18, 2) NULL DEFAULT 0,
    [Surcharge] DECIMAL(18, 2) NULL,
    [InvNotes1] NVARCHAR(MAX) NULL,
    [JobsheeteRefNo] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblTempPaymentStatements] (
    [PaymentType] NVARCHAR(MAX) NULL,
    [PropertyName] NVARCHAR(MAX) NULL,
    [StatementNotes] NVARCHAR(MAX) NULL,
    [StatementDate] DATETIME NULL,
    [PaymentRefNo] NVARCHAR(MAX) NULL,
    [TotalPayment] DECIMAL(18, 2) NULL DEFAULT 0,
    [WithheldMonies] DECIMAL(18, 2) NULL DEFAULT 0,
    [StatementTotal] DECIMAL(18, 2) NULL DEFAULT 0,
    [RefNo] NVARCHAR(MAX) NULL,
    [StatementNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [PaymentTo] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [IsUpdate] NVARCHAR(MAX) NULL,
    [InvoiceNo] NVARCHAR(MAX) NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [Include] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblTempReceiveDetails] (
    [ReceiptNo] NVARCHAR(MAX) NULL,
    [Date] DATETIME NULL,
    [InvNo] NVARCHAR(MAX) NULL,
    [ItemDescription] NVARCHAR(MAX) NULL,
    [PropName] NVARCHAR(MAX) NULL,
    [Amount] DECIMAL(18, 2) NULL DEFAULT 0,
    [VAT] DECIMAL(18, 2) NULL DEFAULT 0,
    [Received] DECIMAL(18, 2) NULL DEFAULT 0,
    [Outstanding] DECIMAL(18, 2) NULL DEFAULT 0,
    [Apportion] DECIMAL(18, 2) NULL DEFAULT 0,
    [AllAmount] BIT NULL DEFAULT 0,
    [Deposit] BIT NULL DEFAULT 0,
    [HiddenExtra] NVARCHAR(MAX) NULL,
    [LineType] NVARCHAR(MAX) NULL,
    [DepositAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [IsSurcharge] NVARCHAR(MAX) NULL,
    [SellPricePrice] DECIMAL(18, 2) NULL DEFAULT 0,
    [NetAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [PaymentMethod] NVARCHAR(MAX) NULL,
    [PaymentType] NVARCHAR(MAX) NULL,
    [TotalAmount] DECIMAL(18, 2) NULL DEFAULT 0,
    [TotalReceivable] DECIMAL(18, 2) NULL DEFAULT 0,
    [Depositof] DECIMAL(18, 2) NULL,
    [Balanceof] DECIMAL(18, 2) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO /* Run upto this */
CREATE TABLE [tblTempReceivePayment] (
    [ClearanceDays] INT NULL DEFAULT 0,
    [ClearanceDate] DATETIME NULL,
    [PropertyName] NVARCHAR(MAX) NULL,
    [InvoiceNo] NVARCHAR(MAX) NULL,
    [Balance] DECIMAL(18, 2) NULL DEFAULT 0,
    [RefNo] NVARCHAR(MAX) NULL,
    [Outstanding] DECIMAL(18, 2) NULL DEFAULT 0,
    [Apportioned] DECIMAL(18, 2) NULL DEFAULT 0,
    [ReceivedOnAcc] DECIMAL(18, 2) NULL DEFAULT 0,
    [TotalReceived] DECIMAL(18, 2) NULL DEFAULT 0,
    [PaymentMethod] NVARCHAR(MAX) NULL,
    [PaymentRefNo] NVARCHAR(MAX) NULL,
    [ReceiptNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [ReceiptNotes] NVARCHAR(MAX) NULL,
    [PaymentType] NVARCHAR(MAX) NULL,
    [ReceivedFrom] NVARCHAR(MAX) NULL,
    [ReversedID] NVARCHAR(MAX) NULL,
    [BokingNo] NVARCHAR(MAX) NULL,
    [ReceiptDate] DATETIME NULL,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [IsUpdate] NVARCHAR(MAX) NULL,
    [LineItem] NVARCHAR(MAX) NULL,
    [DepositOf] DECIMAL(18, 2) NULL DEFAULT 0,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [IsPaid] NVARCHAR(MAX) NULL,
    [IsAllocate] NVARCHAR(MAX) NULL,
    [CardType] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblTempStatementDetails] (
    [StatementNo] NVARCHAR(MAX) NULL,
    [StDate] DATETIME NULL,
    [IncomeRefNo] NVARCHAR(MAX) NULL,
    [PropRefNo] NVARCHAR(MAX) NULL,
    [PropName] NVARCHAR(MAX) NULL,
    [StDescription] NVARCHAR(MAX) NULL,
    [Credit] DECIMAL(18, 2) NULL DEFAULT 0,
    [Debit] DECIMAL(18, 2) NULL DEFAULT 0,
    [VAT] DECIMAL(18, 2) NULL DEFAULT 0,
    [HiddenExtra] NVARCHAR(MAX) NULL,
    [Recipient] NVARCHAR(MAX) NULL,
    [RecipientID] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [InvoiceNo] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TotalIncludeExtra] DECIMAL(18, 2) NULL DEFAULT 0,
    [LineType] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblTrades] (
    [ID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [TradeName] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblTransactions] (
    [RefNo] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [Amount] DECIMAL(18, 2) NULL DEFAULT 0,
    [JobRefNo] NVARCHAR(MAX) NULL,
    [MainProviderRefNo] NVARCHAR(MAX) NULL,
    [CardType] NVARCHAR(MAX) NULL,
    [IssuingBank] NVARCHAR(MAX) NULL,
    [CardIssueNo] NVARCHAR(MAX) NULL,
    [CardValidTo] DATETIME NULL,
    [CardValidFrom] DATETIME NULL,
    [NameOnCard] NVARCHAR(MAX) NULL,
    [CardNo] NVARCHAR(MAX) NULL,
    [CardAuthorizationNo] NVARCHAR(MAX) NULL,
    [ChequeBank] NVARCHAR(MAX) NULL,
    [ChequeAccountCode] NVARCHAR(MAX) NULL,
    [ChequeNumber] NVARCHAR(MAX) NULL,
    [PaymentMethod] NVARCHAR(MAX) NULL,
    [PaymentType] NVARCHAR(50) NULL,
    [CreatedBy] NVARCHAR(50) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
CREATE TABLE [tblUploads] (
    [ID] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [PropertyRefNo] NVARCHAR(MAX) NULL,
    [UploadName] NVARCHAR(MAX) NULL,
    [UploadLink] NVARCHAR(MAX) NULL,
    [DocNotes] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [MainProviderRefNo] NVARCHAR(MAX) NULL,
    [HolidayMakerRefNo] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [OwnerRefNo] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblUsers] (
    [LoginName] NVARCHAR(MAX) NOT NULL,
    [Email] NVARCHAR(MAX) NULL,
    [Password] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] NVARCHAR(MAX) NULL,
    [ModifiedDate] DATETIME NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserType] NVARCHAR(MAX) NULL,
    [Status] NVARCHAR(MAX) NULL,
    [FName] NVARCHAR(MAX) NULL,
    [Surname] NVARCHAR(MAX) NULL,
    [Title] NVARCHAR(MAX) NULL,
    [JobTitle] NVARCHAR(MAX) NULL,
    [HomePhone] NVARCHAR(MAX) NULL,
    [WorkPhone] NVARCHAR(MAX) NULL,
    [MobilePhone] NVARCHAR(MAX) NULL
)
GO /* Run upto this */
CREATE TABLE [tblUtilityProviders] (
    [Description] NVARCHAR(MAX) NULL,
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProviderName] NVARCHAR(MAX) NULL,
    [UtilityType] NVARCHAR(MAX) NULL,
    [ContactNumber] NVARCHAR(MAX) NULL,
    [Notes] NVARCHAR(MAX) NULL,
    [CreatedBy] NVARCHAR(MAX) NULL,
    [CreatedDate] DATETIME NULL
)
GO /* Run upto this */
