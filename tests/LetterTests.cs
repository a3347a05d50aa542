/*
 * Drives the letter features end to end and checks the text that comes out. Each test seeds a
 * fresh database, builds or picks a template, lets the application's editor and forms replace the
 * #-prefixed merge codes, and reads the saved document back through Text, which exports it to HTML
 * for the asserts. Launch and CloseAll wrap the letters launcher and close the windows it leaves
 * open. The e-mail and SMS tests start a local Python server on a free port and point the
 * application's settings at it. They stop it in a finally block, so a failed assert does not leave
 * it running.
 */
extern alias velvato;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using velvato::Lorrizo.Utility;
using velvato::VELVATO;
using Xunit;

/// <summary>Letters through the office editor on its stand-in: merge codes filled from rows the test wrote, saved and read back;
/// the templates a fresh database has, and a letter e-mailed from the letters launcher.</summary>
public class LetterTests
{
    /// <summary>
    /// Empty name and path pair, passed for each image slot a letter does not use.
    /// PrepareFinalDocument takes six such pairs here, and only the printed-letter test fills the
    /// first one.
    /// </summary>
    static readonly KeyValuePair<string, string> None = new KeyValuePair<string, string>("", "");

    /// <summary>
    /// Reads a saved letter back by opening it, writing an HTML copy beside it (the file name plus
    /// .html), closing the document and returning that HTML. Asserts can then check merged wording
    /// and table markup alike.
    /// </summary>
    static string Text(string file)
    {
        var editor = new OOEditor();
        editor.LoadDocumentFromFile(file, true, true);
        string html = file + ".html";
        // The export result is asserted so that a failed save stops here, before the read below.
        Assert.True(editor.SaveAsHTML(html));
        editor.CloseDocument();
        return File.ReadAllText(html);
    }

    [Fact]
    public void LetterForOwnerHasMergeCodesFilledAndIsSavedAndReopened()
    {
        TestDb.Fresh();
        // The parameters bind in order to @p0 to @p6; the ref O9001 is what the letter's recipient
        // entry points at.
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, FName, Surname, Salutation, MobTel, CreatedDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
            "O9001", "Mrs", "Ann", "Smith", "Ann", "07700900123", DateTime.Now);
        string file = Path.Combine(TestKit.Folder("velvato-letters"), "Welcome.doc");
        var editor = new OOEditor();
        // The template mixes lower-case owner codes with an upper-case #O_REF, so the test checks
        // that codes are matched whatever their case. The last assert checks that no #o_ code is
        // left in any case.
        editor.CreateDocumentFromHtml("<p>Dear #o_title #o_firstname #o_surname,</p><p>Your reference is #O_REF.</p>", true);

        // The array starts with the recipient kind and ref, then contact details. The flag after
        // the file name is false here and true in the printed-letter test, so this call saves the
        // letter rather than printing it.
        FormLetter.PrepareFinalDocument(new KeyValuePair<string, string[]>("k", new[] { "Owner", "O9001", "ann@example.com", "Ann", "Smith", "Ann Smith" }),
            "Owner", editor, file, false, None, None, None, None, None, None, false);

        string text = Text(file);
        Assert.Contains("Dear Mrs Ann Smith,", text);
        Assert.Contains("Your reference is O9001.", text);
        Assert.DoesNotContain("#o_", text, StringComparison.OrdinalIgnoreCase);
    }

    [Fact]
    public void PrintedLetterGetsPageLayoutAndImagesAndIsRecordedAsPrinted()
    {
        TestDb.Fresh();
        string dir = TestKit.Folder("velvato-letters");
        string header = Path.Combine(dir, "header.png");
        // Three bytes are enough, because the test checks only that an image object lands in the
        // page header, not what it shows.
        File.WriteAllBytes(header, new byte[] { 1, 2, 3 });
        string file = Path.Combine(dir, "Print.doc");
        var editor = new OOEditor();
        editor.CreateDocumentFromHtml("<p>Printed on #e_date for #o_firstname</p>", true);
        // Printed is a shared list of printed documents. Counting it before the call lets the
        // asserts find the one entry this call added, at index printed.
        int printed = velvato::OfficeStandIn.Office.Context.Printed.Count;

        // The ref nobody matches no owner row, so this call is checked for layout and printing
        // only. The first image pair names header.png and its path on disk.
        FormLetter.PrepareFinalDocument(new KeyValuePair<string, string[]>("k", new[] { "Owner", "nobody", "", "", "", "" }), "Owner", editor, file, true,
            new KeyValuePair<string, string>("header.png", header), None, None, None, None, None, false);

        Assert.Equal(printed + 1, velvato::OfficeStandIn.Office.Context.Printed.Count);
        velvato::OfficeStandIn.TextDocument doc = velvato::OfficeStandIn.Office.Context.Printed[printed].Key;
        Assert.Equal(21000, doc.PageStyles["Default"].Values["Width"]);
        Assert.Single(doc.PageStyles["Default"].HeaderText.Objects);
        // Closed shows the document was released after it was sent to print.
        Assert.True(doc.Closed);
    }

    [Fact]
    public void HolidayMakersLetterAboutAPropertyGetsBothRecordsValues()
    {
        TestDb.Fresh();
        TestKit.Exec("INSERT INTO tblHolidayMakers (RefNo, Title, FName, Surname) VALUES ('H9001', 'Mr', 'Tom', @p0)", "Hardy");
        TestKit.Exec("INSERT INTO tblProperties (RefNo, PropName, Town) VALUES ('P0001', @p0, 'Whitby')", "Sea View");
        string file = Path.Combine(TestKit.Folder("velvato-letters"), "Property.doc");
        var editor = new OOEditor();
        editor.CreateDocumentFromHtml("<p>Dear #h_firstname #h_surname, #p_title in #p_town (#p_ref) is ready.</p>", true);

        // The recipient kind is Holiday with ref H9001, and the eighth array entry, P0001, names
        // the property. One letter can therefore draw #h_ codes from the holiday maker and #p_
        // codes from the property.
        FormLetter.PrepareFinalDocument(new KeyValuePair<string, string[]>("k", new[] { "Holiday", "H9001", "", "", "", "", "", "P0001" }),
            "Holiday Maker", editor, file, false, None, None, None, None, None, None, false);

        Assert.Contains("Dear Tom Hardy, Sea View in Whitby (P0001) is ready.", Text(file));
    }

    [Fact]
    public void BookingLetterFromTheBookingScreenHasEveryBookingCodeFilled()
    {
        TestDb.Fresh();
        string files = TestKit.Folder("velvato-letters");
        // FILE_SERVER is the folder prefix the letter forms save under, given with a trailing
        // slash. The test later looks for the letter in a Letters folder beneath it.
        TestKit.Setting("FILE_SERVER", files + "/");
        // Merged dates come out day/month/year, which the expected strings below rely on.
        TestKit.Setting("DATE_FORMAT", "dd/MM/yyyy");
        TestKit.Exec("INSERT INTO tblHolidayMakers (RefNo, Title, FName, Surname, Email1, DefaultEmail) VALUES ('H9001', 'Mr', 'Tom', 'Hardy', @p0, '1')", "tom@example.com");
        TestKit.Exec("INSERT INTO tblProperties (RefNo, PropName) VALUES ('P0001', @p0)", "Sea View");
        TestKit.Exec("INSERT INTO tblPropertyOwnerships (PropertyRefNo, OwnerRefNo, PercentOwn) VALUES ('P0001', 'O9001', @p0)", 100m);
        // These values feed the expected lines: 7 nights, a party of 4 (2 adults, 1 child, 1
        // infant), a total of 760 with a 200 deposit and a 560 balance, and pets '1'.
        TestKit.Exec("INSERT INTO tblBookings (RefNo, PropertyRefNo, HolidayMakerRefNo, BookingFrom, BookingTo, BookingStatus, TotalNights, TotalInParty, Adults, Childrens, Infants, " +
            "PaymentMethod, DiscountCode, TotalAmount, AmountPaid, Depositof, Balanceof, DepositofDueDate, BalanceofDueDate, BookingNote, BookingSource, GuestNotes, OwnerNotes, " +
            "MaintenanceNotes, RefundedNotes, RefundedDate, Pets, PropCleanNotes, PropMainNotes, PropCaretakerNotes) VALUES ('B0001', 'P0001', 'H9001', @p0, @p1, 'Confirmed', 7, " +
            "'4', '2', '1', '1', 'Card', 'SPRING', 760, 200, 200, 560, @p2, @p3, 'Late arrival', 'Website', 'Cot wanted', 'Keys in safe', 'Boiler check', 'Deposit back', @p4, '1', " +
            "'Deep clean', 'Mow lawn', 'Meet at six')",
            new DateTime(2027, 2, 1), new DateTime(2027, 2, 8), new DateTime(2026, 12, 20), new DateTime(2027, 1, 4), new DateTime(2027, 2, 10));
        // The three lines are rent 700, cleaning 45 and a 15 surcharge flagged IsSurcharge 'Y'.
        // The letter shows holiday cost 700.00, extras 60.00 (45 + 15), total due 760.00, and the
        // surcharge alone as 15.00. The cleaning line also appears as a table row from
        // #b_allbookingitems.
        TestKit.Exec("INSERT INTO tblBookingDetails (BookingRefNo, LineItem, ItemDescription, SellPricePrice, Quantity, LineType, HiddenExtra, IsSurcharge, Vat, AdditionalDiscount) VALUES ('B0001', '1', " +
            "'Rent', 700, 1, 'Rent', 'N', 'N', 0, 0), ('B0001', '2', @p0, 45, 1, 'Extra', 'N', 'N', 0, 0), ('B0001', '3', 'Card Surcharge', 15, 1, 'Extra', 'N', 'Y', 0, 0)", "Cleaning");
        // The template uses every booking code under test, grouped into the paragraphs asserted
        // below. The bars keep neighbouring notes apart, so a note filled into the wrong code
        // shows up as a mismatch.
        TestKit.Exec("INSERT INTO tblCreateLetter (CreateLetterID, Subject, RecipientAdd, Pages, LetterBody) VALUES ('CL0001', 'Confirmation', 'Holidaymaker', 'Page 1', @p0)",
            "<p>#b_id #b_status #b_nights #b_fromdate #b_todate #b_paymentmethod #b_discountcode #b_holidaycost #b_eamount #b_totaldue #b_balance</p>" +
            "<p>#b_depositof #b_depositduedate #b_balanceof #b_balanceduedate #b_partytotal #b_adults #b_children #b_infants #b_pets #b_surchargeamount</p>" +
            "<p>#b_bookingnote|#b_guestnote|#b_ownernote|#b_maintenancenote|#b_depredate|#b_deprenotes|#b_propcleannotes|#b_propmainnotes|#b_propcaretakernotes|#b_bookingenquirysource</p>" +
            "<p>Dear #h_firstname, #p_title</p><p>#b_allbookingitems</p>");
        var booking = Screens.Open(new FormBookingViewEdit("B0001"));

        // Send Letter opens the letter search, and choosing the template there opens the letter
        // form with the booking's holiday maker as the recipient.
        Screens.Click(booking, "btnSendLetter");
        Form search = Application.OpenForms.OfType<FormSearchLetter>().Single();
        Screens.Click(search, "btnSelect");
        Form letter = Application.OpenForms.OfType<FormLetter>().Single();
        // The recipient entry is the ref, the first name and the default e-mail (Email1, since
        // DefaultEmail is '1'), joined by two spaces.
        Assert.Equal("H9001  Tom  <tom@example.com>", Screens.Find<ListBox>(letter, "lstRecipients").Items[0]);
        Screens.Click(letter, "btnPreview");

        // Preview saves the merged letter, named after the template's subject, somewhere under the
        // Letters folder. Searching all subfolders finds it without knowing which one, and Single
        // fails if more than one letter was written.
        string text = Text(Directory.GetFiles(Path.Combine(files, "Letters"), "Confirmation.doc", SearchOption.AllDirectories).Single());
        Assert.Contains("B0001 Confirmed 7 01/02/2027 08/02/2027 Card SPRING 700.00 60.00 760.00 560.00", text);
        Assert.Contains("200.00 20/12/2026 560.00 04/01/2027 4 2 1 1 1 15.00", text);
        Assert.Contains("Late arrival|Cot wanted|Keys in safe|Boiler check|10/02/2027|Deposit back|Deep clean|Mow lawn|Meet at six|Website", text);
        Assert.Contains("Dear Tom, Sea View", text);
        Assert.Contains("<td>Cleaning</td><td>45.00</td>", text);
        // No # left in the output means every code in the template was replaced.
        Assert.DoesNotContain("#", text);
        // The preview, letter and booking windows stay open after preview. They are disposed here
        // so later tests that query Application.OpenForms see only their own windows.
        foreach (Form f in Application.OpenForms.OfType<Form>().Where(f => f is FormDocumentPreview || f is FormLetter || f is FormBookingViewEdit).ToList()) f.Dispose();
    }

    /// <summary>Runs one of the letters launcher's buttons, answering the search it opens.</summary>
    static void Launch(Form launcher, string button, Action<Form> search)
    {
        // Screens.Dialog answers the search window the button opens. It is reset in finally so
        // that a failing click does not leave this handler answering dialogs in later tests.
        Screens.Dialog = search;
        // Launcher buttons are found by caption, so the text must match exactly one button.
        try { Screens.Run(() => launcher.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick()); }
        finally { Screens.Dialog = null; }
    }

    static void CloseAll()
    {
        // Disposes every open form from the application's assembly, found through Common's type.
        // ToList copies the set first, because disposing a form changes OpenForms.
        foreach (Form f in Application.OpenForms.OfType<Form>().Where(f => f.GetType().Assembly == typeof(Common).Assembly).ToList()) f.Dispose();
    }

    [Fact]
    public void FreshDatabaseOffersALetterForEachRecipientKindAndTheOwnersIsFilledForTheOwner()
    {
        TestDb.Fresh();
        // The letter screens run as this user.
        Common.UserID = "admin";
        string files = TestKit.Folder("velvato-letters");
        TestKit.Setting("FILE_SERVER", files + "/");
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, FName, Surname, Salutation, Status, CreatedDate) VALUES ('O9001', 'Mrs', 'Ann', 'Smith', 'Ann', 'Active', @p0)", DateTime.Now);
        Launch(Screens.Open(new FormSelectLetter()), "Letter to Owner", search =>
        {
            Screens.Click(search, "btnSearch");
            // The owner grid's cell handler is private, so it is invoked by reflection with column
            // 0, row 0 to choose the first owner the search lists.
            search.GetType().GetMethod("dgvSearchOwner_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(search, new object[] { Screens.Find<DataGridView>(search, "dgvSearchOwner"), new DataGridViewCellEventArgs(0, 0) });
        });
        Form letters = Application.OpenForms.OfType<FormSearchLetter>().Single();
        // A fresh database has one template per recipient kind; the third column lists them in
        // this order.
        Assert.Equal(new[] { "Holidaymaker", "Maintenance Provider", "Owner" },
            Screens.Find<DataGridView>(letters, "grdLetters").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
        Screens.Find<TextBox>(letters, "txtSearch").Text = "Owner";
        Screens.Click(letters, "btnSelect");
        Screens.Click(Application.OpenForms.OfType<FormLetter>().Single(), "btnPreview");

        // The file is named after the owner template's subject, and the greeting and agency
        // wording come from that template filled for the inserted owner.
        string text = Text(Directory.GetFiles(Path.Combine(files, "Letters"), "Letter to Owner.doc", SearchOption.AllDirectories).Single());
        Assert.Contains("Dear Ann Smith,", text);
        Assert.Contains("Holiday Lettings", text);
        CloseAll();
    }

    [Fact]
    public void TemplateWithAccentedAndNonLatinLettersKeepsThemInTheLetter()
    {
        TestDb.Fresh();
        Common.UserID = "admin";
        string files = TestKit.Folder("velvato-letters");
        TestKit.Setting("FILE_SERVER", files + "/");
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, FName, Surname, Salutation, Status, CreatedDate) VALUES ('O9001', 'Mrs', 'Ann', 'Smith', 'Ann', 'Active', @p0)", DateTime.Now);
        // The template mixes accented Latin letters, a pound sign, an en dash and CJK characters,
        // so any step that loses non-ASCII text would change the letter.
        TestKit.Exec("INSERT INTO tblCreateLetter (CreateLetterID, Subject, RecipientAdd, Pages, LetterBody) VALUES ('CL0001', 'Bienvenue', 'Owner', 'Page 1', @p0)",
            "<p>Chère #o_firstname, Château Zoë à Zürich costs £100 – 東京</p>");
        try
        {
            Launch(Screens.Open(new FormSelectLetter()), "Letter to Owner", search =>
            {
                Screens.Click(search, "btnSearch");
                search.GetType().GetMethod("dgvSearchOwner_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(search, new object[] { Screens.Find<DataGridView>(search, "dgvSearchOwner"), new DataGridViewCellEventArgs(0, 0) });
            });
            Form letters = Application.OpenForms.OfType<FormSearchLetter>().Single();
            Screens.Find<TextBox>(letters, "txtSearch").Text = "Bienvenue";
            Screens.Click(letters, "btnSelect");
            Screens.Click(Application.OpenForms.OfType<FormLetter>().Single(), "btnPreview");

            // The HTML export may write such characters as entities, so the text is decoded before
            // it is compared.
            string text = System.Net.WebUtility.HtmlDecode(Text(Directory.GetFiles(Path.Combine(files, "Letters"), "Bienvenue.doc", SearchOption.AllDirectories).Single()));
            Assert.Contains("Chère Ann, Château Zoë à Zürich costs £100 – 東京", text);
        }
        finally { CloseAll(); }
    }

    [Fact]
    public void LetterSavedOverExistingFilesIsWrittenEachTimeAndKeepsItsOwnLocation()
    {
        string dir = TestKit.Folder("velvato-letters");
        var editor = new OOEditor();
        editor.CreateDocumentFromHtml("<p>Dear Ann</p>", true);
        // The last component is the document the editor has just created; its URL is checked after
        // the saves.
        var doc = velvato::OfficeStandIn.Office.Context.Components.Last();
        string pdf = Path.Combine(dir, "Letter.pdf"), copy = Path.Combine(dir, "Letter.doc");

        // Each file is saved twice, before and after an edit, to show that a second save over an
        // existing file writes the new content.
        Assert.True(editor.SaveAsPDF(pdf));
        Assert.True(editor.SaveAsDoc(copy));
        editor.InsertText(" and Tom");
        Assert.True(editor.SaveAsPDF(pdf));
        Assert.True(editor.SaveAsDoc(copy));

        // An empty URL with IsModified still true means the PDF and Doc saves wrote copies and did
        // not bind the document to either file.
        Assert.Equal("", doc.getURL());
        Assert.True(editor.IsModified);
        Assert.Contains("Dear Ann and Tom", Text(pdf));
        Assert.Contains("Dear Ann and Tom", Text(copy));
        editor.CloseDocument();
    }

    [Fact]
    public void DocumentEmailFromTheLauncherSendsTheChosenLetterToTheTickedHolidayMaker()
    {
        TestDb.Fresh();
        Common.UserID = "admin";
        Screens.Messages.Clear();
        string files = TestKit.Folder("velvato-letters"), mailbox = Path.Combine(files, "mailbox");
        int port = TestKit.FreePort(short.MaxValue);
        var server = TestKit.Start(TestKit.Python, "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox \"" + mailbox + "\"", port);
        try
        {
            TestKit.Setting("FILE_SERVER", files + "/");
            TestKit.Setting("EMAIL_SMTP_SERVER", "127.0.0.1");
            TestKit.Setting("EMAIL_SMTP_PORT", port.ToString());
            TestKit.Exec("INSERT INTO tblHolidayMakers (RefNo, FName, Surname, Email1, DefaultEmail) VALUES ('H9001', 'Tom', 'Hardy', @p0, '1')", "tom@example.com");
            Launch(Screens.Open(new FormSelectLetter()), "Document E-mail", search =>
            {
                // Ticking the first recipient row and selecting hands that holiday maker to the
                // letters search that opens next.
                Screens.Find<DataGridView>(search, "grdRecipients").Rows[0].Cells[0].Value = true;
                Screens.Click(search, "btnSelect");
            });
            Form letters = Application.OpenForms.OfType<FormSearchLetter>().Single();
            Screens.Find<TextBox>(letters, "txtSearch").Text = "Holiday";
            Screens.Click(letters, "btnSelect");
            Screens.Click(Application.OpenForms.OfType<FormLetter>().Single(), "btnPreview");
            // No message before sending means the preview step showed no error.
            Assert.Empty(Screens.Messages);
            Screens.Click(Application.OpenForms.OfType<FormDocumentPreview>().Single(), "btnSend");
            Form email = Application.OpenForms.OfType<FormDocumentEmail>().Single();
            Assert.Equal("Tom Hardy", Screens.Find<TextBox>(email, "txtName").Text);
            Screens.Find<TextBox>(email, "txtSubject").Text = "Your letter";
            Screens.Click(email, "btnSend");

            Assert.Equal("1 out of 1 email(s) are sent.", Screens.Messages.Last());
            // Single asserts that exactly one message arrived.
            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(mailbox, "new")).Single());
            Assert.Contains("To: tom@example.com", mail);
            Assert.Contains("Subject: Your letter", mail);
            // The letter is attached as a PDF named after the holiday maker template.
            Assert.Contains("Letter to Holiday Maker.pdf", mail);
        }
        finally
        {
            TestKit.Stop(server);
            CloseAll();
        }
    }

    [Fact]
    public void FreshDatabasesSmsTemplateIsSentFilledForTheHolidayMaker()
    {
        TestDb.Fresh();
        Common.UserID = "admin";
        Screens.Messages.Clear();
        TestKit.Setting("FILE_SERVER", TestKit.Folder("velvato-sms") + "/");
        int port = TestKit.FreePort();
        // The SMS service script from the test stubs listens on the free port and records what it
        // receives.
        var service = TestKit.Start(TestKit.Python, "\"" + TestKit.Stubs + "/SmsService/sms_service.py\" --port " + port, port);
        try
        {
            string url = "http://localhost:" + port + "/MessagingServicesWS.asmx";
            ((System.Configuration.ApplicationSettingsBase)typeof(MergeCodes).Assembly.GetType("VELVATO.Properties.Settings").GetProperty("Default").GetValue(null))["VELVATO_Dynmark_MessagingServicesWS"] = url;
            TestKit.Exec("INSERT INTO tblSmsProvider (ProviderName, IsDefaultProvider, UserName, Password, MobilePhone) VALUES ('DYNMARK', 1, @p0, 'secret', '07700 900001')", "agency");
            TestKit.Exec("INSERT INTO tblHolidayMakers (RefNo, FName, Surname, MobTel) VALUES ('H9001', 'Tom', 'Hardy', @p0)", "07700 900555");
            var form = Screens.Open(new FormSMSSend("H9001"));
            Screens.Find<ComboBox>(form, "cboTemplate").SelectedItem = "Booking Thanks";
            Screens.Click(form, "btnSend");

            Assert.Equal(new[] { "SMS sent successfully." }, Screens.Messages);
            // The service's /messages listing shows the template's first name and agency codes
            // filled for the holiday maker.
            Assert.Contains("\"Text\": \"Dear Tom, thank you for booking with Holiday Lettings.\"", new System.Net.WebClient().DownloadString(url + "/messages"));
        }
        finally { TestKit.Stop(service); }
    }

    [Fact]
    public void LetterWithMissingTemplateFileIsRefused()
    {
        var editor = new OOEditor();
        // A missing template file fails with the same message as a corrupt or locked one.
        Exception e = Assert.Throws<Exception>(() => editor.LoadDocumentFromFile(Path.Combine(TestKit.Folder("velvato-letters"), "missing.doc"), true, false));
        Assert.Equal("The file is either corrupted or in use.", e.Message);
    }
}
