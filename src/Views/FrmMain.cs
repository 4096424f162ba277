using BrariVan.Views.UC;
using BrariVan.Views.WinForm;
using System;
using System.Windows.Forms;

namespace BrariVan.Views
{
    /// <summary>
    /// The hotel's main window: the bookings desk and the rooms calendar show inside it, the
    /// photos and the online booking requests open as their own forms.
    /// </summary>
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
        }

        private void ShowControl(UserControl uc)
        {
            pnlContent.Controls.Clear();
            uc.Dock = DockStyle.Fill;
            pnlContent.Controls.Add(uc);
        }

        private void btnBooking_Click(object sender, EventArgs e)
        {
            ShowControl(new UCBooking());
        }

        private void btnRoomsCalender_Click(object sender, EventArgs e)
        {
            ShowControl(new UCRoomsCloseByCalender());
        }

        private void btnHotelPhotos_Click(object sender, EventArgs e)
        {
            FrmHotelInfo frm = new FrmHotelInfo();
            frm.ShowDialog();
        }

        private void btnOnlineBooking_Click(object sender, EventArgs e)
        {
            frmBookedRoomsConfirm frm = new frmBookedRoomsConfirm();
            frm.ShowDialog();
        }
    }
}
