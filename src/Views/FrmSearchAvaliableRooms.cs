/*
 * Lists the current hotel's rooms that are open for online booking and lets the user assign one to
 * the selected guest's request. Loading the form queries the rooms and binds them to the grid.
 * Entering a grid cell copies that row's room fields into member fields. The Choice Room button
 * then stores a BookConfirmRooms record built from those fields and the DbController booking
 * dates, sets the room's status to "confirm", adds one to the request's TakeRoomCount and closes
 * the form. DbController.HotelId, GuestLoginId and the booking dates must be set before this form
 * is used.
 */
using BrariVan.Controller;
using BrariVan.Models;
using MongoDB.Bson;
using MongoDB.Driver;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BrariVan.Views
{
    public partial class FrmSearchAvaliableRooms : Form
    {
        IMongoCollection<HotelBooking> HotelBookingCollection;
        IMongoCollection<OnlineBookingRooms> OnlineBookingRoomsCollection;
        IMongoCollection<BookConfirmRooms> BookConfirmRoomsCollection;
        IMongoCollection<BookedRooms> BookedRoomCollection;
        #region Member Variable
        private DbController db = new DbController();
        private ObjectId HotelId;
        /// <summary>
        /// These fields hold the last grid row entered; RId stays ObjectId.Empty until a cell has
        /// been entered.
        /// </summary>
        private ObjectId RId;
        private string RoomNo,RoomType;
        private double Price, Discount;
        #endregion
        public FrmSearchAvaliableRooms()
        {        
            InitializeComponent();
            // HotelId is read once here for the room query, while SelectedRequest reads
            // DbController.HotelId again on each use.
            HotelId = DbController.HotelId;  
        }
        private void LoadAvaliableRooms()
        {
            var roomCollection = db.GetConnection_OnlineBookingRooms();
            // A room is listed when its status is neither "checkin" nor "confirm", Booking_On
            // holds the string "true" and it belongs to this hotel, so a room chosen through
            // btnChoiceRoom no longer appears on the next load.
            var filter = Builders<OnlineBookingRooms>.Filter.Ne(a => a.Status, "checkin") & Builders<OnlineBookingRooms>.Filter.Ne(a => a.Status, "confirm")
                            & Builders<OnlineBookingRooms>.Filter.Eq(a => a.Booking_On, "true") & Builders<OnlineBookingRooms>.Filter.Eq(a => a.HotelId, HotelId);
            var roomList = roomCollection.Find(filter).ToList();
            if (roomList != null)
            {
                GridPriletorHotel.DataSource = roomList;
                for (int i = 0; i < GridPriletorHotel.Columns.Count; i++)
                {
                    // The grid generates its columns from the bound type, so indices 3 to 8 depend
                    // on the order of OnlineBookingRooms' properties.
                    if (i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 8)
                        GridPriletorHotel.Columns[i].Visible = true;
                    else
                        GridPriletorHotel.Columns[i].Visible = false;
                }
            }

        }
        private void FrmSearchAvaliableRooms_Load(object sender, EventArgs e)
        {
            LoadAvaliableRooms();
        }
        /// <summary>
        /// The request selected in frmBookedRoomsConfirm, still waiting for its rooms.
        /// </summary>
        private FilterDefinition<BookedRooms> SelectedRequest =>
            Builders<BookedRooms>.Filter.Eq(a => a.HotelId, DbController.HotelId) & Builders<BookedRooms>.Filter.Eq(a => a.GuestLoginId, ObjectId.Parse(DbController.GuestLoginId)) & Builders<BookedRooms>.Filter.Eq(a => a.State, "booked");

        /// <summary>
        /// Returns TakeRoomCount of the selected guest's request at this hotel, or 0 when there is none.
        /// </summary>
        public int GetTakeRoomCount()
        {
            var bookedRoomCollection = db.GetConnection_BookedRooms();
            int takeRoom = 0;
            var filter = SelectedRequest;
            var result = bookedRoomCollection.Find(filter).ToList();
            BookedRooms bookingRoom = new BookedRooms();
            // With several matching requests the first one returned is used; with none the count
            // stays 0.
            if (result.Count > 0)
            {
                bookingRoom = result[0];
                takeRoom = bookingRoom.TakeRoomCount;
            }
            return takeRoom;
        }

        private void btnChoiceRoom_Click(object sender, EventArgs e)
        {
            // No room has been chosen in the grid.
            if (RId == ObjectId.Empty)
                return;
            BookConfirmRoomsCollection = db.GetConnection_BookConfirmRooms();
            ObjectId objectId = ObjectId.GenerateNewId();
            var book = new BookConfirmRooms
            {
                _id = objectId,
                HotelId = DbController.HotelId,
                GuestLoginId = ObjectId.Parse(DbController.GuestLoginId),
                startdate = DbController.BookingStartDate,
                enddate = DbController.BookingEnddate,
                RoomId = RId,
                RoomNo = RoomNo,
                RoomType =RoomType ,
                Price = Price,
                Discount = Discount                
            };

            BookConfirmRoomsCollection.InsertOne(book);

            OnlineBookingRoomsCollection = db.GetConnection_OnlineBookingRooms();
            // UpdateOne changes at most one room document with this RoomId.
            var filter = Builders<OnlineBookingRooms>.Filter.Eq(a => a.RoomId, RId);
            var update = Builders<OnlineBookingRooms>.Update.Set(a => a.Status, "confirm");
            OnlineBookingRoomsCollection.UpdateOne(filter, update);

            BookedRoomCollection = db.GetConnection_BookedRooms();
            var filter2 = SelectedRequest;
            // The count is read first and then written back plus one, for example 2 becomes 3.
            var update2 = Builders<BookedRooms>.Update.Set(a => a.TakeRoomCount, GetTakeRoomCount() + 1);
            BookedRoomCollection.UpdateOne(filter2, update2);
            this.Close();
        }

        private void GridPriletorHotel_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            GridPriletorHotel.CurrentRow.Selected = true;
            int i = GridPriletorHotel.CurrentRow.Index;
            // The column names must match OnlineBookingRooms' property names, and the RoomId cell
            // must hold an ObjectId for this cast to succeed.
            RId = (ObjectId)GridPriletorHotel.Rows[i].Cells["RoomId"].Value;
            RoomNo= GridPriletorHotel.Rows[i].Cells["RoomNo"].Value.ToString();
            RoomType = GridPriletorHotel.Rows[i].Cells["RoomType"].Value.ToString();
            // Price and Discount go through their string form before conversion to double.
            Price = Convert.ToDouble(GridPriletorHotel.Rows[i].Cells["Price"].Value.ToString());
            Discount = Convert.ToDouble(GridPriletorHotel.Rows[i].Cells["Discount"].Value.ToString());
        }
    }
}
