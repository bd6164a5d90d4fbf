/*
 * Drives the login screen through the Ui helper. A correct admin login must switch to the main
 * panel, show the user's name, ID and driver flags, and load three maps. A wrong password must
 * show exactly one message and keep the login panel up.
 */
using System.Windows.Forms;
using Xunit;

namespace SelsaRo.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginShowsTheMainWindowWithTheUsersData()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Login("Admin", "admin123");
                Assert.Empty(Ui.Messages);
                Assert.True(Ui.Find<Panel>(form, "panMain").Visible);
                Assert.Equal("Admin", Ui.Find<Label>(form, "lblName").Text);
                Assert.Equal("1", form.ActiveUserID);
                Assert.True(form.IsDriver && form.ExtendedLicense);
                Assert.Equal(3, form.MapList.Count);
                Assert.Equal("Talheim", GetMapName.GetMapNameString("2"));
            });
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheLoginStays()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Login("Admin", "falsch");
                Assert.Single(Ui.Messages);
                Assert.True(Ui.Find<Panel>(form, "panLogin").Visible);
                Assert.False(Ui.Find<Panel>(form, "panMain").Visible);
            });
        }
    }
}
