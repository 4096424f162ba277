/*
 * Lists a hotel's room booking requests, lets staff attach rooms to a request, and then confirms,
 * cancels or checks them in. GridPriletorHotel shows the requests in the state picked by the three
 * radio buttons ("booked", "confirm" or "checkout"). Entering one of its cells stores the
 * request's ids in fields and in DbController, and fills GridBookRooms with the rooms held for
 * that guest. The button handlers then update or delete documents through those stored ids.
 * CreateDatatables must run before any load, and the 3000 ms timer keeps reloading the "booked"
 * view while it is selected.
 */
using BrariVan.Controller;
using BrariVan.Models;
using MongoDB.Bson;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrariVan.Views
{
    public partial class frmBookedRoomsConfirm : Form
    {
        /// <summary>
        /// Source of the MongoDB collections used below; each method fetches a fresh collection
        /// handle from it.
        /// </summary>
        DbController db = new DbController();
        /// <summary>
        /// Set from the selected request in GridPriletorHotel_CellEnter and used as the filter in
        /// UpdateBookRoomsState.
        /// </summary>
        ObjectId BookId;
        /// <summary>
        /// RoomId and BookConfirmId come from the selected held room in GridBookRooms_CellEnter and
        /// are used by DeleteBookRooms.
        /// </summary>
        ObjectId RoomId;
        ObjectId BookConfirmId;
        ObjectId GuestLoginId;
        IMongoCollection<OnlineBookingRooms> OnlineBookingRoomsCollection;
        IMongoCollection<BookedRooms> BookedRoomCollection;
        IMongoCollection<BookConfirmRooms> BookConfirmRoomsCollection;
        bool IsManageRooms = false;
        /// <summary>
        /// State of the selected request, used to turn check-in off for checked-out requests.
        /// </summary>
        string BookedRoomState = "";
        /// <summary>
        /// The one table behind GridPriletorHotel: its columns are built once, and its rows are
        /// cleared and refilled on every load.
        /// </summary>
        DataTable TempTable =new DataTable();
        public frmBookedRoomsConfirm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matches BookedRooms documents with this hotel's HotelId and the given state, and looks
        /// up the documents of db.GetConnection whose _id equals HotelId. It then flattens the
        /// result to one row per booking and looked-up document, so a booking whose lookup finds
        /// nothing gives no row.
        /// </summary>
        private void loadCustomerbookedRooms(string state)
        {
            // Empties the held-rooms grid, so it does not show rooms of the previous selection
            // until a request is entered again.
            GridBookRooms.DataSource = null;
            var bookedroomCollection = db.GetConnection_BookedRooms();
            var priletorCollection = db.GetConnection();
            // Re-enabled only by RdoConfirmRoom_CheckedChanged or by entering a confirmed request.
            btnCheckin.Enabled = false;
            var filter = Builders<BookedRooms>.Filter.Where(doc => doc.HotelId == DbController.HotelId) & Builders<BookedRooms>.Filter.Where(doc => doc.State == state);
            
            var BookedList = bookedroomCollection.Aggregate().Match(filter).Lookup(priletorCollection,
            a => a.HotelId, a => a._id, (BookedRoomsLookup a) => a.SelnevoList).ToEnumerable().SelectMany(a => a.SelnevoList.Select(b => new
            {
                RoomNo = a.RoomNo,
                RoomType=a.RoomType,
                Price=a.Price,
                _id=a._id,
                RoomId=a.RoomId,
                HotelId=a.HotelId,
                IsContract =b.IsContract,
                localize=b.localize,
                contactnum=b.contactnum,
                GuestName=a.GuestName,
                GuestPhone=a.GuestPhone,
                GuestAddress=a.GuestAddress,
                startdate=a.startdate,
                enddate=a.enddate,
                RoomCount=a.RoomCount,
                GuestLoginId=a.GuestLoginId,
                State=a.State,
                TakeRoomCount = a.TakeRoomCount,
                Remain = a.Remain,
                Pay=a.Pay,
                Total=a.Total
            })).ToList();
            
            TempTable.Rows.Clear();
            foreach (var a in BookedList)
            {
                // Values are added by position and must keep the column order of CreateDatatables,
                // e.g. the sixth value, a._id, lands in column 5 "BookId". The "No." column counts
                // 1, 2, 3 in list order.
                TempTable.Rows.Add(TempTable.Rows.Count + 1, a.GuestName.ToString(), a.GuestAddress.ToString(), a.GuestPhone.ToString(), a.RoomCount, a._id, a.HotelId,a.GuestLoginId, a.TakeRoomCount, a.startdate.ToShortDateString(), a.enddate.ToShortDateString(), a.State, a.Total, a.Pay, a.Remain);
            }
            
            if (BookedList != null)
            {
                GridPriletorHotel.DataSource = TempTable;
            }

            // Columns 5 to 7 (BookId, HotelId, GuestLoginId) are hidden but must stay in the
            // table, because GridPriletorHotel_CellEnter reads BookId and GuestLoginId from them
            // by name.
            GridPriletorHotel.Columns[5].Visible=false;
            GridPriletorHotel.Columns[6].Visible = false;
            GridPriletorHotel.Columns[7].Visible = false;
            
            // Columns 8 and 12 to 14 are Take Rooms, Total, Pay and Remain. UpdateBookRoomsState
            // writes Total, Pay and Remain on confirmation, so they are shown only outside the
            // not-confirmed view.
            if (RdoNotconfirmRooms.Checked)
            {
                GridPriletorHotel.Columns[8].Visible = false;
                GridPriletorHotel.Columns[12].Visible = false;
                GridPriletorHotel.Columns[13].Visible = false;
                GridPriletorHotel.Columns[14].Visible = false;
            }
            else
            {
                GridPriletorHotel.Columns[8].Visible = true;
                GridPriletorHotel.Columns[12].Visible = true;
                GridPriletorHotel.Columns[13].Visible = true;
                GridPriletorHotel.Columns[14].Visible = true;
            }
            
            // Puts the selection back on the row captured in GridPriletorHotel_MouseEnter, so a
            // reload of the booked list keeps the guest in view, while EnterRow is still a row.
            if (state == "booked" && GridPriletorHotel.Rows.Count>EnterRow)
            {
                GridPriletorHotel.ClearSelection();
                GridPriletorHotel.Rows[0].Selected= false;
                GridPriletorHotel.Rows[EnterRow].Selected=true;
                GridPriletorHotel.FirstDisplayedScrollingRowIndex = EnterRow;
                GridPriletorHotel.CurrentCell = GridPriletorHotel.Rows[EnterRow].Cells[0];
            }
        }

        /// <summary>
        /// Finds the BookConfirmRooms documents that match DbController.HotelId and
        /// DbController.GuestLoginId. That guest id is set in GridPriletorHotel_CellEnter, and
        /// ObjectId.Parse throws if it is not a valid id string.
        /// </summary>
        private void ShowBookedRooms()
        {
            var bookConfirmRoomsCollection = db.GetConnection_BookConfirmRooms();
            var filter = Builders<BookConfirmRooms>.Filter.Eq(a => a.HotelId, DbController.HotelId) & Builders<BookConfirmRooms>.Filter.Eq(a => a.GuestLoginId, ObjectId.Parse(DbController.GuestLoginId));
            var BookedRoomList = bookConfirmRoomsCollection.Find(filter).ToList();
            GridBookRooms.DataSource = BookedRoomList;
            // The columns are generated from the BookConfirmRooms properties, so indexes 5 to 8
            // depend on the property order of that model.
            for (int i = 0; i < GridBookRooms.Columns.Count; i++)
            {
                if (i == 8 || i == 7 || i == 5 || i == 6)
                    GridBookRooms.Columns[i].Visible = true;
                else
                    GridBookRooms.Columns[i].Visible = false;
            }
            double total = 0;
            foreach (DataGridViewRow row in GridBookRooms.Rows)
            {
                total += Convert.ToDouble(Controlfun.ConvertToEN(row.Cells["Price"].Value.ToString()));
            }
            txtTotal.Text = total.ToString();
        }

        /// <summary>
        /// The column count check keeps the columns from being added twice, which would throw
        /// DuplicateNameException for the repeated names.
        /// </summary>
        private void CreateDatatables()
        {
            if(TempTable.Columns.Count == 0)
            {
                TempTable.Columns.AddRange(
                    new DataColumn[]
                    {
                        new DataColumn("No.",typeof(int)),
                        new DataColumn("Guest Name",typeof(string)),
                        new DataColumn("Address",typeof(string)),
                        new DataColumn("PhNo", typeof(string)),
                        new DataColumn("Order Rooms", typeof(string)),
                        new DataColumn("BookId", typeof(ObjectId)),
                        new DataColumn("HotelId", typeof(ObjectId)),
                        new DataColumn("GuestLoginId", typeof(ObjectId)),
                        new DataColumn("Take Rooms", typeof(string)),
                        new DataColumn("Start Date", typeof(string)),
                        new DataColumn("End Date", typeof(string)),
                        new DataColumn("State", typeof(string)),
                        new DataColumn("Total", typeof(string)),
                        new DataColumn("Pay", typeof(string)),
                        new DataColumn("Remain", typeof(string)),
                    }
                    );
            }
            TempTable.Rows.Clear();
        }
        private void frmBookedRoomsConfirm_Load(object sender, EventArgs e)
        {
            // Read-only because ShowBookedRooms computes the total.
            txtTotal.ReadOnly=true;
            CreateDatatables();
            // Setting Checked raises RdoNotconfirmRooms_CheckedChanged, which loads the "booked"
            // list. CreateDatatables must therefore run before this line.
            RdoNotconfirmRooms.Checked = true;
            // Every tick reloads the "booked" list while that view is chosen.
            timer1.Start();
        }

        /// <summary>
        /// Runs both when the button is checked and when it is unchecked, so it acts only when it
        /// is checked. It clears the amount paid and allows searching, booking and pay entry.
        /// </summary>
        private void RdoNotconfirmRooms_CheckedChanged(object sender, EventArgs e)
        {
            if (RdoNotconfirmRooms.Checked)
            {
                txtPay.Text = "";
                loadCustomerbookedRooms("booked");
                btnSearchRoom.Enabled = btnBook.Enabled = true;
                txtPay.ReadOnly = false;
            }
            
        }

        private void RdoConfirmRoom_CheckedChanged(object sender, EventArgs e)
        {
            // The confirmed view is read-only for payment. Check-in is offered only when held
            // rooms are listed.
            if (RdoConfirmRoom.Checked)
            {
                loadCustomerbookedRooms("confirm");
                btnSearchRoom.Enabled = btnBook.Enabled = false;
                txtPay.ReadOnly = true;
                if (GridBookRooms.Rows.Count > 0)
                    btnCheckin.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the row through CurrentRow rather than e.RowIndex, so it reflects whatever row the
        /// grid treats as current.
        /// </summary>
        private void GridPriletorHotel_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            
            // Records the selected booking and copies GuestLoginId and its dates to DbController
            // before reloading the held rooms.
            BookedRoomState = GridPriletorHotel.Rows[GridPriletorHotel.CurrentRow.Index].Cells["State"].Value.ToString();
            BookId = (ObjectId)GridPriletorHotel.Rows[GridPriletorHotel.CurrentRow.Index].Cells["BookId"].Value;
            GuestLoginId = (ObjectId)GridPriletorHotel.Rows[GridPriletorHotel.CurrentRow.Index].Cells["GuestLoginId"].Value;
            DbController.GuestLoginId = GuestLoginId.ToString();
            // Parses the short date strings that loadCustomerbookedRooms wrote with
            // ToShortDateString, in the current culture.
            DbController.BookingStartDate = Convert.ToDateTime(GridPriletorHotel.Rows[GridPriletorHotel.CurrentRow.Index].Cells["Start Date"].Value);
            DbController.BookingEnddate = Convert.ToDateTime(GridPriletorHotel.Rows[GridPriletorHotel.CurrentRow.Index].Cells["End Date"].Value);
            ShowBookedRooms();
            // Confirmed requests are painted green and show their stored payment, which pairs with
            // the Total computed by ShowBookedRooms.
            if (GridPriletorHotel.Rows[GridPriletorHotel.CurrentRow.Index].Cells["State"].Value.ToString() == "confirm")
            {
                GridPriletorHotel.CurrentRow.DefaultCellStyle.BackColor = Color.Green;
                txtPay.Text = GridPriletorHotel.Rows[GridPriletorHotel.CurrentRow.Index].Cells["Pay"].Value.ToString();
                btnCheckin.Enabled = GridBookRooms.Rows.Count > 0;
            }
            if(BookedRoomState =="checkout")
                btnCheckin.Enabled = false;
        }

        /// <summary>
        /// Sets State to "confirm" unless the Confirm view is checked, in which case it sets
        /// "booked". A confirmation also stores Total, Pay and Remain, e.g. total 350 and pay 100
        /// give remain 250. Non-numeric text in either box throws before anything is written. Only
        /// the document whose _id is BookId is changed.
        /// </summary>
        public void UpdateBookRoomsState()      //book room state change if booked to confirm (and add total and valid number fileds)
        {
            if (GridPriletorHotel.Rows.Count>0)
            {
                string state = "confirm";
                if (RdoConfirmRoom.Checked)
                    state = "booked";
                BookedRoomCollection = db.GetConnection_BookedRooms();
                var filter = Builders<BookedRooms>.Filter.Eq(a => a._id, BookId);
                var update = Builders<BookedRooms>.Update.Set(a => a.State, state);
                if (state == "confirm")          // change booked state to confirm rooms
                {
                    double Pay = Convert.ToDouble(Controlfun.ConvertToEN(txtPay.Text));
                    double total = Convert.ToDouble(Controlfun.ConvertToEN(txtTotal.Text));
                    double remain = total - Pay;
                    // Total, Pay and Remain are set by field name through nameof, so they follow
                    // renames of the model properties.
                    update = Builders<BookedRooms>.Update.Set(a => a.State, state).Set(nameof(Models.BookedRooms.Total), total).Set(nameof(Models.BookedRooms.Pay), Pay).Set(nameof(Models.BookedRooms.Remain), remain);
                }
                BookedRoomCollection.UpdateOne(filter, update);
                // Reloads the list of confirmed requests after the write.
                loadCustomerbookedRooms("confirm");
            }
        }
        /// <summary>
        /// The search dialog is modal, and the held rooms are reloaded after it closes, so changes
        /// made while it was open show up.
        /// </summary>
        private void btnSearchRoom_Click(object sender, EventArgs e)
        {
            FrmSearchAvaliableRooms frm = new FrmSearchAvaliableRooms();
            frm.ShowDialog();
            ShowBookedRooms();
        }

        private void btnCancelRoom_Click(object sender, EventArgs e)
        {
            // Needs a held room of the selected request.
            if (GridBookRooms.Rows.Count > 0)
                DeleteBookRooms();
        }

        private void GridPriletorHotel_Enter(object sender, EventArgs e)
        {

        }
        private void GridPriletorHotel_Leave(object sender, EventArgs e)
        {
        }
        public void ConfirmBooking()
        {
         }

        private void btnBook_Click(object sender, EventArgs e)
        {
            // Needs a selected request, at least one held room and the amount paid.
            if (GridPriletorHotel.Rows.Count > 0 && GridBookRooms.Rows.Count > 0 && txtPay.Text != "")
            {
                UpdateBookRoomsState();
            }
        }
        /// <summary>
        /// Deletes the held room BookConfirmId chosen in GridBookRooms. It then sets Status to
        /// "checkout" on the first OnlineBookingRooms document whose RoomId matches, and refreshes
        /// the held rooms and total.
        /// </summary>
        private void DeleteBookRooms()
        {
            BookConfirmRoomsCollection = db.GetConnection_BookConfirmRooms();
            var filter = Builders<BookConfirmRooms>.Filter.Eq(a => a._id, BookConfirmId);
            BookConfirmRoomsCollection.DeleteOne(filter);
            OnlineBookingRoomsCollection = db.GetConnection_OnlineBookingRooms();
            var filter2 = Builders<OnlineBookingRooms>.Filter.Eq(a => a.RoomId, RoomId);
            var update2 = Builders<OnlineBookingRooms>.Update.Set(a => a.Status,"checkout");
            OnlineBookingRoomsCollection.UpdateOne(filter2, update2);
            ShowBookedRooms();
        }

        /// <summary>
        /// Opens the check-in form modally; this form is not refreshed afterwards.
        /// </summary>
        private void btnCheckin_Click(object sender, EventArgs e)
        {
            FrmCheckInOut frm = new FrmCheckInOut();
            frm.ShowDialog();
        }

        /// <summary>
        /// The checkout view only displays requests: search, booking, payment and check-in are all
        /// turned off.
        /// </summary>
        private void rdoCheckout_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCheckout.Checked)
            {
                loadCustomerbookedRooms("checkout");
                btnSearchRoom.Enabled = btnBook.Enabled = false;
                txtPay.ReadOnly = true;
                btnCheckin.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the cells by the names "RoomId" and "_id", which are generated from
        /// BookConfirmRooms properties, so renaming those properties breaks this handler.
        /// </summary>
        private void GridBookRooms_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            GridBookRooms.CurrentRow.Selected = true;
            RoomId = (ObjectId)GridBookRooms.Rows[GridBookRooms.CurrentRow.Index].Cells["RoomId"].Value;
            BookConfirmId = (ObjectId)GridBookRooms.Rows[GridBookRooms.CurrentRow.Index].Cells["_id"].Value;
        }
        /// <summary>
        /// Row to reselect after a reload; it starts at 0, the first row.
        /// </summary>
        int EnterRow;
        /// <summary>
        /// Remembers the current row, when the mouse enters the grid and after a click in it, so
        /// loadCustomerbookedRooms can reselect it after a refresh.
        /// </summary>
        private void GridPriletorHotel_MouseEnter(object sender, EventArgs e)
        {
            if (GridPriletorHotel.CurrentRow != null)
                EnterRow= GridPriletorHotel.CurrentRow.Index;
        }

        /// <summary>
        /// Reloads only the "booked" view, and the reload reselects EnterRow so the list does not
        /// jump back to the top.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if(RdoNotconfirmRooms.Checked)
                loadCustomerbookedRooms("booked");
        }
    }
}
