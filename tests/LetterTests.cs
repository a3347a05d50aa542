extern alias velvato;
using System;
using System.Collections.Generic;
using System.IO;
using velvato::Lorrizo.Utility;
using velvato::VELVATO;
using Xunit;

/// <summary>Letters through the office editor on its stand-in: merge codes filled from rows the test wrote, saved and read back.</summary>
public class LetterTests
{
    static readonly KeyValuePair<string, string> None = new KeyValuePair<string, string>("", "");

    static string Text(string file)
    {
        var editor = new OOEditor();
        editor.LoadDocumentFromFile(file, true, true);
        string html = file + ".html";
        Assert.True(editor.SaveAsHTML(html));
        editor.CloseDocument();
        return File.ReadAllText(html);
    }

    [Fact]
    public void LetterForOwnerHasMergeCodesFilledAndIsSavedAndReopened()
    {
        TestDb.Fresh();
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, FName, Surname, Salutation, MobTel, CreatedDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
            "O9001", "Mrs", "Ann", "Smith", "Ann", "07700900123", DateTime.Now);
        string file = Path.Combine(TestKit.Folder("velvato-letters"), "Welcome.doc");
        var editor = new OOEditor();
        editor.CreateDocumentFromHtml("<p>Dear #o_title #o_firstname #o_surname,</p><p>Your reference is #O_REF.</p>", true);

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
        File.WriteAllBytes(header, new byte[] { 1, 2, 3 });
        string file = Path.Combine(dir, "Print.doc");
        var editor = new OOEditor();
        editor.CreateDocumentFromHtml("<p>Printed on #e_date for #o_firstname</p>", true);
        int printed = velvato::OfficeStandIn.Office.Context.Printed.Count;

        FormLetter.PrepareFinalDocument(new KeyValuePair<string, string[]>("k", new[] { "Owner", "nobody", "", "", "", "" }), "Owner", editor, file, true,
            new KeyValuePair<string, string>("header.png", header), None, None, None, None, None, false);

        Assert.Equal(printed + 1, velvato::OfficeStandIn.Office.Context.Printed.Count);
        velvato::OfficeStandIn.TextDocument doc = velvato::OfficeStandIn.Office.Context.Printed[printed].Key;
        Assert.Equal(21000, doc.PageStyles["Default"].Values["Width"]);
        Assert.Single(doc.PageStyles["Default"].HeaderText.Objects);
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

        FormLetter.PrepareFinalDocument(new KeyValuePair<string, string[]>("k", new[] { "Holiday", "H9001", "", "", "", "", "", "P0001" }),
            "Holiday Maker", editor, file, false, None, None, None, None, None, None, false);

        Assert.Contains("Dear Tom Hardy, Sea View in Whitby (P0001) is ready.", Text(file));
    }

    [Fact]
    public void LetterWithMissingTemplateFileIsRefused()
    {
        var editor = new OOEditor();
        Exception e = Assert.Throws<Exception>(() => editor.LoadDocumentFromFile(Path.Combine(TestKit.Folder("velvato-letters"), "missing.doc"), true, false));
        Assert.Equal("The file is either corrupted or in use.", e.Message);
    }
}
