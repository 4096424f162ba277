/*
 * Exercises the sign-in form against a live database. Each test inserts a uniquely named account,
 * drives FrmLoginNew through the Ui helper, then checks which window opened and what the static
 * DbController fields hold. SignIn fills both text boxes and clicks the login button inside
 * Ui.WithDialogs, so shown messages are collected in Ui.Messages for the assertions. Opened forms
 * are closed and Ui.Pump is called so each Single() lookup finds only the window its own test
 * opened.
 */
using BrariVan.Controller;
using BrariVan.Models;
using BrariVan.Views;
using BrariVan.Views.WinForm;
using MongoDB.Bson;

namespace BrariVan.Tests
{
    public class SignInTests
    {
        DbController db = new DbController();

        FrmLoginNew SignIn(string userName, string password)
        {
            FrmLoginNew login = Ui.Open(new FrmLoginNew());
            Ui.Get<TextBox>(login, "txtUserName").Text = userName;
            Ui.Get<TextBox>(login, "txtPassword").Text = password;
            Ui.WithDialogs(() => Ui.Click(login, "btnLogin"));
            return login;
        }

        [Fact]
        public void HotelStaffOpenTheMainWindowWithTheirHotel()
        {
            // Appending a new ObjectId makes the user name unique on every run, so rows left by
            // earlier runs cannot match it.
            string user = "staff" + ObjectId.GenerateNewId();
            ObjectId hotelId = ObjectId.GenerateNewId();
            // The account under test sits second in AccountData, so sign-in must search the whole
            // array and not only its first entry.
            db.GetConnection_HotelBooking().InsertOne(new HotelBooking { _id = ObjectId.GenerateNewId(), HotelId = hotelId, Percent_Priletor = 0.2, Percent_Guest = 0.05,
                AccountData = new[] { new BusinessAccount { UserName = "other", Password = "x" }, new BusinessAccount { UserName = user, Password = "secret" } } });

            FrmLoginNew login = SignIn(user, "secret");

            FrmMain main = Application.OpenForms.OfType<FrmMain>().Single();
            Assert.False(login.Visible);
            Assert.Equal(hotelId, DbController.HotelId);
            Assert.Equal(0.2, DbController.PriletorPercent);
            Assert.Equal(0.05, DbController.GuestPercent);
            main.Close();
            Ui.Pump();
            // Closing the main window is expected to dispose the hidden login form as well, and
            // Ui.Pump lets that close be processed first.
            Assert.True(login.IsDisposed);
        }

        [Fact]
        public void WrongOrEmptyInputKeepsTheSignIn()
        {
            string user = "staff" + ObjectId.GenerateNewId();
            db.GetConnection_HotelBooking().InsertOne(new HotelBooking { _id = ObjectId.GenerateNewId(), HotelId = ObjectId.GenerateNewId(),
                AccountData = new[] { new BusinessAccount { UserName = user, Password = "secret" } } });

            // A wrong password for a real user and completely empty fields must both produce the
            // same single message.
            foreach (var (name, password) in new[] { (user, "wrong"), ("", "") })
            {
                FrmLoginNew login = SignIn(name, password);
                Assert.Equal(new[] { "Invalid User Name or Password" }, Ui.Messages);
                Assert.True(login.Visible);
                login.Close();
            }
        }

        [Fact]
        public void AGuestSeesTheirBookingRecords()
        {
            string user = "guest" + ObjectId.GenerateNewId();
            var guest = new GuestAccount { _id = ObjectId.GenerateNewId(), UserName = user, Password = "pw", Email = user + "@example.com" };
            db.GetConnection_GuestAccount().InsertOne(guest);

            FrmLoginNew login = SignIn(user, "pw");

            // Single() fails if a guest records window left open by another test is still present.
            FrmGuestBookingRecords records = Application.OpenForms.OfType<FrmGuestBookingRecords>().Single();
            Assert.Equal(guest.Email, DbController.Email);
            Assert.Equal(guest._id.ToString(), DbController.GuestLoginId);
            records.Close();
            Ui.Pump();
        }
    }
}
