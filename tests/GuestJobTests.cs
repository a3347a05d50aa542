extern alias velvato;
using System.Windows.Forms;
using velvato::VELVATO;
using Xunit;

/// <summary>A holiday maker's additional guests, added on the holiday maker's screen.</summary>
public class GuestJobTests
{
    /// <summary>Two guests added on one visit, then saved with the holiday maker.</summary>
    [Fact]
    public void TwoGuestsAddedAndSaved()
    {
        OwnerJobTests.Fresh();
        OwnerJobTests.Sql("INSERT INTO tblHolidayMakers (RefNo, Title, FName, Surname, Town, Status) VALUES ('H1', 'Mr', 'Hugo', 'Hill', 'Fowey', 'Active')");
        var view = Screens.Open(new FormHolidayMakerViewEdit("H1"));
        Screens.Run(() => OwnerJobTests.Tab(view, "flatTabHolydayMakerViewEdit", "tabPageAdditionalPartyMembers"));
        foreach (string name in new[] { "Ada Hill", "Bea Hill" })
        {
            Screens.Find<TextBox>(view, "nameTextBox").Text = name;
            Screens.Click(view, "btnAdd");
        }
        Screens.Click(view, "btnSave");
        view.Dispose();
        Assert.Equal(new[] { "Holiday maker information saved successfully." }, Screens.Messages);
        Assert.Equal("Ada Hill,Bea Hill", TestDb.Scalar("SELECT GROUP_CONCAT(Name) FROM (SELECT Name FROM tblAdditionalPartyMember WHERE RefNo = 'H1' ORDER BY Name)"));
    }
}
