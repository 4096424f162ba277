/*
 * Signs a user in by matching the typed name and password, first against hotel staff accounts and
 * then against guest accounts. Who signed in is stored in DbController's static fields for the
 * later screens, and either the hotel's main window or the guest's records are shown.
 */
using BrariVan.Controller;
using BrariVan.Models;
using BrariVan.Views.WinForm;
using MongoDB.Driver;
using System;
using System.Windows.Forms;

namespace BrariVan.Views
{
    public partial class FrmLoginNew : Form
    {
        DbController db = new DbController();
        public FrmLoginNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hotel staff are looked up in the hotels' accounts first, then guests in their own
        /// accounts; the form opened for the user closes the program when it closes.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string userName = txtUserName.Text.Trim();
            string password = txtPassword.Text;
            // ElemMatch needs one element of AccountData to hold both the name and the password.
            // The name is trimmed and the password is not.
            var hotel = db.GetConnection_HotelBooking().Find(Builders<HotelBooking>.Filter.ElemMatch(a => a.AccountData, b => b.UserName == userName && b.Password == password)).FirstOrDefault();
            if (hotel != null)
            {
                DbController.HotelId = hotel.HotelId;
                DbController.PriletorPercent = hotel.Percent_Priletor;
                DbController.GuestPercent = hotel.Percent_Guest;
                OpenForm(new FrmMain());
                return;
            }
            var guest = db.GetConnection_GuestAccount().Find(a => a.UserName == userName && a.Password == password).FirstOrDefault();
            if (guest != null)
            {
                DbController.Email = guest.Email;
                // Kept as text; FrmCheckInOut parses it back to an ObjectId.
                DbController.GuestLoginId = guest._id.ToString();
                OpenForm(new FrmGuestBookingRecords());
                return;
            }
            MessageBox.Show("Invalid User Name or Password");
        }

        private void OpenForm(Form frm)
        {
            // Subscribed before Show, so closing the opened form also closes this hidden login
            // form.
            frm.FormClosed += (s, a) => Close();
            frm.Show();
            Hide();
        }
    }
}
