/*
 * Loads one guest's confirmed request from BookedRooms and the rooms held for it from
 * BookConfirmRooms, then lets staff check them in or out. Load fills the fields both buttons rely
 * on: BookedRoom gives the request id and money, BookedRoomList the rooms, and BookedRoomFilter
 * the rows to delete.
 */
using BrariVan.Controller;
using BrariVan.Models;
using MongoDB.Bson;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrariVan.Views
{
    /// <summary>
    /// Checks in and out the confirmed request of the guest selected in frmBookedRoomsConfirm
    /// (DbController.GuestLoginId) with the rooms held for it.
    /// </summary>
    public partial class FrmCheckInOut : Form
    {
        DbController db = new DbController();
        BookedRooms BookedRoom;
        List<BookConfirmRooms> BookedRoomList;
        /// <summary>
        /// Kept from Load so check out deletes the same hotel-and-guest rows the grid was filled
        /// from; it does not filter on state.
        /// </summary>
        FilterDefinition<BookConfirmRooms> BookedRoomFilter;
        public FrmCheckInOut()
        {
            InitializeComponent();
        }

        private void FrmCheckInOut_Load(object sender, EventArgs e)
        {
            // GuestLoginId is held as text in DbController, so it is parsed back to the ObjectId
            // the documents store.
            ObjectId guestLoginId = ObjectId.Parse(DbController.GuestLoginId);
            // Only the first confirmed request for this hotel and guest is used, so its id and
            // money stand for the whole stay.
            BookedRoom = db.GetConnection_BookedRooms().Find(a => a.HotelId == DbController.HotelId && a.GuestLoginId == guestLoginId && a.State == "confirm").FirstOrDefault();
            BookedRoomFilter = Builders<BookConfirmRooms>.Filter.Eq(a => a.HotelId, DbController.HotelId) & Builders<BookConfirmRooms>.Filter.Eq(a => a.GuestLoginId, guestLoginId);
            BookedRoomList = db.GetConnection_BookConfirmRooms().Find(BookedRoomFilter).ToList();
            txtGuestName.Text = BookedRoom.GuestName;
            txtStartDate.Text = BookedRoom.startdate.ToShortDateString();
            txtEndDate.Text = BookedRoom.enddate.ToShortDateString();
            txtTotal.Text = BookedRoom.Total.ToString();
            txtPay.Text = BookedRoom.Pay.ToString();
            txtRemain.Text = BookedRoom.Remain.ToString();
            GridRooms.DataSource = BookedRoomList;
            // Columns are picked by position: only indexes 5 to 8 (the sixth to ninth columns)
            // stay visible, so reordering BookConfirmRooms' properties changes what the grid
            // shows.
            for (int i = 0; i < GridRooms.Columns.Count; i++)
                GridRooms.Columns[i].Visible = i >= 5 && i <= 8;
        }

        private void SetRoomState(ObjectId roomId, string state)
        {
            // UpdateOne changes only the first OnlineBookingRooms document with this RoomId.
            db.GetConnection_OnlineBookingRooms().UpdateOne(Builders<OnlineBookingRooms>.Filter.Eq(a => a.RoomId, roomId), Builders<OnlineBookingRooms>.Update.Set(a => a.Status, state));
        }

        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            foreach (BookConfirmRooms room in BookedRoomList)
            {
                // Each room gets its own record, but the request's dates, Total, Pay and Remain
                // are copied into every one, and BookId ties them back to the request for check
                // out.
                db.GetConnection_CheckInOut().InsertOne(new CheckInOut
                {
                    _id = ObjectId.GenerateNewId(),
                    HotelId = room.HotelId,
                    BookId = BookedRoom._id,
                    RoomId = room.RoomId,
                    RoomType = room.RoomType,
                    RoomNo = room.RoomNo,
                    State = "checkin",
                    Price = room.Price,
                    Discount = room.Discount,
                    GuestLoginId = BookedRoom.GuestLoginId,
                    GuestName = BookedRoom.GuestName,
                    GuestPhone = BookedRoom.GuestPhone,
                    GuestAddress = BookedRoom.GuestAddress,
                    startdate = BookedRoom.startdate,
                    enddate = BookedRoom.enddate,
                    Total = BookedRoom.Total,
                    Pay = BookedRoom.Pay,
                    Remain = BookedRoom.Remain,
                    CheckInDate = DateTime.Now
                });
                SetRoomState(room.RoomId, "checkin");
            }
        }

        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            // Both texts pass through ConvertToEN so Myanmar digits match plain ones; for example,
            // a remainder of 5000 and a typed ၅၀၀၀ both become 5000. The comparison is of text, so
            // 5000.0 against 5000 is refused.
            if (Controlfun.ConvertToEN(txtRemain.Text) != Controlfun.ConvertToEN(txtNowPay.Text))
            {
                MessageBox.Show("Invalid Amount");
                return;
            }
            // Pay becomes Total and Remain 0, because the amount paid now was just checked to
            // equal the remainder.
            db.GetConnection_BookedRooms().UpdateOne(Builders<BookedRooms>.Filter.Eq(a => a._id, BookedRoom._id),
                Builders<BookedRooms>.Update.Set(a => a.State, "checkout").Set(a => a.Pay, BookedRoom.Total).Set(a => a.Remain, 0));
            db.GetConnection_CheckInOut().UpdateMany(Builders<CheckInOut>.Filter.Eq(a => a.BookId, BookedRoom._id), Builders<CheckInOut>.Update.Set(a => a.State, "checkout"));
            foreach (BookConfirmRooms room in BookedRoomList)
                SetRoomState(room.RoomId, "checkout");
            // Uses the filter saved in Load, so every row for this hotel and guest is removed,
            // whatever its state.
            db.GetConnection_BookConfirmRooms().DeleteMany(BookedRoomFilter);
            Close();
        }
    }
}
