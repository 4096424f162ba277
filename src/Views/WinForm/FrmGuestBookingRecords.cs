/*
 * Lists the signed-in guest's bookings from TblBooking, filtered by status through four radio
 * buttons, and lets the guest cancel one. Each radio button's CheckedChanged handler calls
 * LoadBooking only when its own button becomes checked, so switching lists reloads once and not
 * also for the button losing its check. LoadBooking fills both the DataTable bound to the grid and
 * a list of TblBooking objects in the same order, and CellEnter maps the current grid row back
 * into that list to record SelectedBookId. The cancel button does nothing until a row has been
 * entered; BookCancel then marks the booking cancelled and reloads the list.
 */
using BrariVan.Controller;
using static BrariVan.Models.HotelBookingModel;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BrariVan.Views.WinForm
{
    public partial class FrmGuestBookingRecords : Form
    {
        DbController db = new DbController();
        DataTable TblBooking;
        List<TblBooking> ObjTblBooking;
        int SelectedBookingRow;
        string SelectedBookId = "";
        public FrmGuestBookingRecords()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null value gives an empty string; any other value is turned to text and escaped with
        /// MySqlHelper.EscapeString so it can sit inside the single quotes of the query strings
        /// below.
        /// </summary>
        static string SqlText(object value)
        {
            return value == null ? "" : MySqlHelper.EscapeString(value.ToString());
        }

        void LoadBooking()
        {

            // Status 'book' is the default; each later line replaces the whole query when its
            // radio button is checked, so the checked button decides the status.
            string qry = "select * from TblBooking where Email='" + SqlText(DbController.Email) + "' and Status='book'";
            if (rdoCheckIn.Checked) qry = "select * from TblBooking where  Email='" + SqlText(DbController.Email) + "' and Status='checkin'";
            if (rdoCheckout.Checked) qry = "select * from TblBooking where  Email='" + SqlText(DbController.Email) + "' and Status='checkout'";
            if (rdoCancel.Checked) qry = "select * from TblBooking where  Email='" + SqlText(DbController.Email) + "' and Status='cancel'";



            TblBooking = db.ReturnDataTable(qry);
            // Built in the same row order as TblBooking, so a row index of TblBooking is also an
            // index into this list.
            ObjTblBooking = new List<TblBooking>();
            foreach (DataRow r in TblBooking.Rows)
            {
                ObjTblBooking.Add(new TblBooking
                {
                    HotelId = r["HotelId"].ToString(),
                    BookId = r["BookId"].ToString(),
                    StartDate = r["StartDate"].ToString(),
                    EndDate = r["EndDate"].ToString(),
                    Email = r["Email"].ToString(),
                    Name = r["Name"].ToString(),
                    Phone = r["Phone"].ToString(),
                    Country = r["Country"].ToString(),
                    Township = r["Township"].ToString(),
                    GuestId = r["GuestId"].ToString(),
                    Days = r["Days"].ToString(),
                    Roomcount = r["Roomcount"].ToString(),
                    ChildCount = r["ChildCount"].ToString(),
                    TotalAmount = r["TotalAmount"].ToString(),
                    PayAmount = r["PayAmount"].ToString(),
                    RemainAmount = r["RemainAmount"].ToString(),


                });
            }


            // A booking picked on the list before is not kept; a row of this list sets it again.
            SelectedBookId = "";
            GridHotelBooking.DataSource = TblBooking;
            for (int col = 0; col < GridHotelBooking.Columns.Count; col++)
            {
                // Only columns at indexes 5 through 16 (twelve columns) of the select * result
                // stay visible, so the index range depends on the column order of TblBooking.
                if (col >= 5 && col <= 16) GridHotelBooking.Columns[col].Visible = true;
                else GridHotelBooking.Columns[col].Visible = false;

            }
        }



        /// <summary>
        /// Nothing is loaded here, so the grid stays empty until one of the radio buttons is
        /// checked.
        /// </summary>
        private void FrmGuestBookingRecords_Load(object sender, EventArgs e)
        {

        }

        private void rdoBooking_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoBooking.Checked)
            {
                LoadBooking();
            }
        }

        private void rdoCheckIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCheckIn.Checked)
            {
                LoadBooking();
            }
        }

        private void rdoCheckout_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCheckout.Checked)
            {
                LoadBooking();
            }
        }

        private void rdoCancel_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCancel.Checked)
            {
                LoadBooking();
            }
        }

        private void GridHotelBooking_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Marks the whole current row as selected, not just the entered cell.
            GridHotelBooking.CurrentRow.Selected = true;
            // The booking's row in TblBooking, which the grid's own order leaves once it is sorted.
            SelectedBookingRow = TblBooking.Rows.IndexOf(((DataRowView)GridHotelBooking.CurrentRow.DataBoundItem).Row);
            // Kept for BookCancel.
            SelectedBookId = ObjTblBooking[SelectedBookingRow].BookId.ToString();
        }

        void BookCancel()
        {
            // Both updates go in one string, separated by the semicolon, and are sent in a single
            // ExecuteMySql call, each keyed on the same BookId.
            string qry = "update TblBooking set Status='cancel' where BookId='" + SqlText(SelectedBookId) + "';";
            qry += "update TblBookingDetail set Status='cancel' where BookId='" + SqlText(SelectedBookId) + "';";
            db.ExecuteMySql(qry);
            // The reload clears SelectedBookId, so another cancel needs a row to be entered again.
            LoadBooking();
            MessageBox.Show("Booking Cancel Success!");
        }

        private void btnBookCancel_Click(object sender, EventArgs e)
        {
            // An empty id means no row has been entered since the last LoadBooking.
            if (SelectedBookId == "")
                return;
            BookCancel();

        }
    }
}
