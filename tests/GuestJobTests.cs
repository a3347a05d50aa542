extern alias velvato;
using System;
using System.Linq;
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
        DateTime born = DateTime.Today.AddYears(-30).AddDays(1); // her 30th birthday is tomorrow
        foreach (string name in new[] { "Ada Hill", "Bea Hill" })
        {
            Screens.Find<TextBox>(view, "nameTextBox").Text = name;
            var dob = Screens.Find<DateTimePicker>(view, "dtpDOB");
            dob.Checked = name == "Ada Hill";
            if (dob.Checked) dob.Value = born;
            Screens.Click(view, "btnAdd");
        }
        Screens.Click(view, "btnSave");
        view.Dispose();
        Assert.Equal(new[] { "Holiday maker information saved successfully." }, Screens.Messages);
        Assert.Equal("Ada Hill,Bea Hill", TestDb.Scalar("SELECT GROUP_CONCAT(Name) FROM (SELECT Name FROM tblAdditionalPartyMember WHERE RefNo = 'H1' ORDER BY Name)"));
        // the booking's guest screens show her age as 29, in the list and for a birth date picked
        foreach (Form guests in new Form[] { new FormAdditionalGuestInfoNew("H1", "Auto"), new FormAdditionalGuestInfoView("H1", "Auto") })
        {
            Screens.Open(guests);
            Assert.Equal("29", Screens.Find<DataGridView>(guests, "tblAdditionalPartyMemberDataGridView").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["AgeTextBox"].Value != null).Cells["AgeTextBox"].Value.ToString());
            var dob = Screens.Find<DateTimePicker>(guests, "dtpDOB");
            dob.Checked = true;
            dob.Value = born;
            Assert.Equal("29", Screens.Find<TextBox>(guests, "txtAge").Text);
            guests.Dispose();
        }
    }
}
