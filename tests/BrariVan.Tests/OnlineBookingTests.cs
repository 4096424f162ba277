/*
 * Exercises frmBookedRoomsConfirm against the MongoDB collections reached through DbController.
 * The constructor seeds a contracted hotel and three open rooms: 101, 102 and 103, at 25000, 30000
 * and 40000. Each test adds guest requests, drives the form and its room and check-in dialogs,
 * then reads back the stored documents. xUnit runs the constructor before every test, so each test
 * starts with its own hotel and rooms. ClickRow raises the mouse events a real click would, and
 * ChooseRoom reports which rooms the room dialog offered.
 */
using BrariVan.Controller;
using BrariVan.Models;
using BrariVan.Views;
using MongoDB.Bson;
using MongoDB.Driver;
using System.Reflection;

namespace BrariVan.Tests
{
    public class OnlineBookingTests
    {
        DbController db = new DbController();
        ObjectId HotelId = ObjectId.GenerateNewId();
        /// <summary>
        /// Maps each room number to its RoomId, so a room's status can be looked up by number.
        /// </summary>
        Dictionary<string, ObjectId> RoomIds = new Dictionary<string, ObjectId>();

        public OnlineBookingTests()
        {
            DbController.HotelId = HotelId;
            db.GetConnection().InsertOne(new Priletor { _id = HotelId, placeType = "hotel", IsContract = "true" });
            foreach (var (no, price) in new[] { ("101", "25000"), ("102", "30000"), ("103", "40000") })
            {
                RoomIds[no] = ObjectId.GenerateNewId();
                db.GetConnection_OnlineBookingRooms().InsertOne(new OnlineBookingRooms { _id = ObjectId.GenerateNewId(), HotelId = HotelId, RoomId = RoomIds[no],
                    RoomNo = no, RoomType = "Double", Price = price, Status = "", Booking_On = "true" });
            }
        }

        /// <summary>
        /// Inserts a request for two rooms from 10 to 12 January 2027, with Remain = total − pay,
        /// and returns it; Stored reads back the saved copy by its _id.
        /// </summary>
        BookedRooms Request(string guest, string state, double total = 0, double pay = 0)
        {
            var request = new BookedRooms { _id = ObjectId.GenerateNewId(), HotelId = HotelId, GuestLoginId = ObjectId.GenerateNewId(), GuestName = guest,
                GuestAddress = "Yangon", GuestPhone = "09", State = state, RoomCount = 2, startdate = new DateTime(2027, 1, 10), enddate = new DateTime(2027, 1, 12),
                Total = total, Pay = pay, Remain = total - pay };
            db.GetConnection_BookedRooms().InsertOne(request);
            return request;
        }

        BookedRooms Stored(BookedRooms request) => db.GetConnection_BookedRooms().Find(a => a._id == request._id).Single();

        string RoomStatus(string roomNo) => db.GetConnection_OnlineBookingRooms().Find(a => a.RoomId == RoomIds[roomNo]).Single().Status;

        // The mouse comes into the grid, then a click on the row.
        static void ClickRow(DataGridView grid, int row)
        {
            // OnMouseEnter and OnMouseUp are protected, so they are invoked by reflection around
            // setting the current cell.
            typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
            // The first visible cell is used, because WinForms refuses an invisible cell as the
            // current cell.
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Ui.Pump();
        }

        static int RowOf(DataGridView grid, string column, string value) =>
            grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[column].Value.ToString() == value).Index;

        static List<string> Column(DataGridView grid, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToList();

        void ChooseRoom(frmBookedRoomsConfirm frm, string roomNo, List<string> available)
        {
            // Opens the room dialog, copies the room numbers it lists into available, clicks the
            // wanted room and chooses it.
            Ui.WithDialogs(() => Ui.Click(frm, "btnSearchRoom"), form =>
            {
                var grid = Ui.Get<DataGridView>(form, "GridPriletorHotel");
                available.Clear();
                available.AddRange(Column(grid, "RoomNo"));
                ClickRow(grid, RowOf(grid, "RoomNo", roomNo));
                Ui.Click(form, "btnChoiceRoom");
            });
        }

        [Fact]
        public void RoomsAreHeldForTheSelectedRequestAndItIsConfirmed()
        {
            var first = Request("Aye Aye", "booked");
            var second = Request("Mg Mg", "booked");
            var frm = Ui.Open(new frmBookedRoomsConfirm());
            var requests = Ui.Get<DataGridView>(frm, "GridPriletorHotel");
            var held = Ui.Get<DataGridView>(frm, "GridBookRooms");
            Assert.Equal(new[] { "Aye Aye", "Mg Mg" }, Column(requests, "Guest Name"));

            // Selecting the second request publishes its guest login id and start date through
            // DbController statics.
            ClickRow(requests, 1);
            Assert.Equal(second.GuestLoginId.ToString(), DbController.GuestLoginId);
            Assert.Equal(new DateTime(2027, 1, 10), DbController.BookingStartDate);
            var available = new List<string>();
            ChooseRoom(frm, "101", available);
            Assert.Equal(new[] { "101", "102", "103" }, available);
            // Once held, room 101 is no longer offered. The held grid and total follow it (25000 +
            // 30000 = 55000), and TakeRoomCount is set only on the selected request.
            ChooseRoom(frm, "102", available);
            Assert.Equal(new[] { "102", "103" }, available);
            Assert.Equal(new[] { "101", "102" }, Column(held, "RoomNo"));
            Assert.Equal("55000", Ui.Get<TextBox>(frm, "txtTotal").Text);
            Assert.Equal(2, Stored(second).TakeRoomCount);
            Assert.Equal(0, Stored(first).TakeRoomCount);
            // MongoDB returns the stored start date in UTC, hence ToLocalTime before comparing.
            Assert.Equal(new DateTime(2027, 1, 10), db.GetConnection_BookConfirmRooms().Find(a => a.GuestLoginId == second.GuestLoginId).First().startdate.ToLocalTime());

            // The other request holds nothing, and cancels none of the held rooms picked before; the
            // refresh every 3 s shows a new request and keeps the selected one.
            held.CurrentCell = held.Rows[0].Cells["RoomNo"];
            ClickRow(requests, 0);
            Assert.Equal(0, held.Rows.Count);
            Ui.Click(frm, "btnCancelRoom");
            // Both rooms held for the second request keep the status confirm.
            Assert.Equal(new[] { "confirm", "confirm" }, new[] { RoomStatus("101"), RoomStatus("102") });
            // With no room open, Choice Room holds nothing.
            db.GetConnection_OnlineBookingRooms().UpdateOne(a => a.RoomId == RoomIds["103"], Builders<OnlineBookingRooms>.Update.Set(a => a.Status, "checkin"));
            // With 103 in use and 101 and 102 held, the dialog lists nothing.
            Ui.WithDialogs(() => Ui.Click(frm, "btnSearchRoom"), form =>
            {
                Assert.Empty(Ui.Get<DataGridView>(form, "GridPriletorHotel").Rows);
                Ui.Click(form, "btnChoiceRoom");
                form.Close();
            });
            Assert.Equal(0, held.Rows.Count);
            Assert.Equal(0, Stored(first).TakeRoomCount);
            ClickRow(requests, 1);
            var third = Request("Ko Ko", "booked");
            // 3.5 s covers one 3 s refresh: the new request appears, and row 1 stays selected with
            // its two held rooms.
            Ui.Pump(3500);
            Assert.Equal(new[] { "Aye Aye", "Mg Mg", "Ko Ko" }, Column(requests, "Guest Name"));
            Assert.Equal(1, requests.CurrentRow.Index);
            Assert.Equal(2, held.Rows.Count);

            held.CurrentCell = held.Rows[RowOf(held, "RoomNo", "101")].Cells["RoomNo"];
            // Cancelling 101 sets its status to checkout and drops the total to 30000.
            Ui.Click(frm, "btnCancelRoom");
            Assert.Equal(new[] { "102" }, Column(held, "RoomNo"));
            Assert.Equal("30000", Ui.Get<TextBox>(frm, "txtTotal").Text);
            Assert.Equal("checkout", RoomStatus("101"));
            Assert.Equal("confirm", RoomStatus("102"));

            // Booking with nothing paid leaves the state booked. With 10000 paid it confirms with
            // Remain 30000 − 10000 = 20000, and the first request is untouched.
            Ui.Click(frm, "btnBook");
            Assert.Equal("booked", Stored(second).State);
            Ui.Get<TextBox>(frm, "txtPay").Text = "10000";
            Ui.Click(frm, "btnBook");
            var confirmed = Stored(second);
            Assert.Equal(("confirm", 30000.0, 10000.0, 20000.0), (confirmed.State, confirmed.Total, confirmed.Pay, confirmed.Remain));
            Assert.Equal("booked", Stored(first).State);
            // The refresh after a request leaves the list, now shorter than the selected row.
            db.GetConnection_BookedRooms().DeleteOne(a => a._id == third._id);
            // Once the third request is deleted and the second confirmed, only the first is still
            // booked; the confirm list then shows the second with its stored amounts.
            Ui.Pump(3500);
            Assert.Equal(new[] { "Aye Aye" }, Column(requests, "Guest Name"));
            Ui.Get<RadioButton>(frm, "RdoConfirmRoom").Checked = true;
            Ui.Pump();
            Assert.Equal(new[] { "Mg Mg" }, Column(requests, "Guest Name"));
            Assert.Equal(new[] { "30000", "10000", "20000" }, new[] { "Total", "Pay", "Remain" }.Select(c => requests.Rows[0].Cells[c].Value.ToString()));
            frm.Close();
        }

        [Fact]
        public void AConfirmedRequestChecksInAndOutForItsRemainder()
        {
            // 55000 total less 15000 paid leaves 40000, which the check-in dialog shows; both
            // rooms are already confirmed for this guest.
            var request = Request("Su Su", "confirm", total: 55000, pay: 15000);
            foreach (var no in new[] { "101", "102" })
                db.GetConnection_BookConfirmRooms().InsertOne(new BookConfirmRooms { _id = ObjectId.GenerateNewId(), HotelId = HotelId, GuestLoginId = request.GuestLoginId,
                    RoomId = RoomIds[no], RoomNo = no, RoomType = "Double", Price = no == "101" ? 25000 : 30000 });
            var frm = Ui.Open(new frmBookedRoomsConfirm());
            Ui.Get<RadioButton>(frm, "RdoConfirmRoom").Checked = true;
            Ui.Pump();
            ClickRow(Ui.Get<DataGridView>(frm, "GridPriletorHotel"), 0);
            Assert.True(Ui.Get<Button>(frm, "btnCheckin").Enabled);
            var records = db.GetConnection_CheckInOut();

            Ui.WithDialogs(() => Ui.Click(frm, "btnCheckin"), form =>
            {
                Assert.Equal("Su Su", Ui.Get<TextBox>(form, "txtGuestName").Text);
                Assert.Equal("40000", Ui.Get<TextBox>(form, "txtRemain").Text);
                Assert.Equal(2, Ui.Get<DataGridView>(form, "GridRooms").Rows.Count);
                Ui.Click(form, "btnCheckIn");
                // Check-in writes one CheckInOut record per room, dated now, and marks only those
                // rooms checkin.
                var checkedIn = records.Find(a => a.BookId == request._id).ToList();
                Assert.Equal(new[] { "101", "102" }, checkedIn.Select(a => a.RoomNo).OrderBy(a => a));
                Assert.All(checkedIn, a => Assert.Equal("checkin", a.State));
                Assert.All(checkedIn, a => Assert.True(DateTime.Now - a.CheckInDate < TimeSpan.FromMinutes(1)));
                Assert.Equal(new[] { "checkin", "checkin", "" }, new[] { RoomStatus("101"), RoomStatus("102"), RoomStatus("103") });

                // 30000 is short of the 40000 left, so the dialog stays open and the request stays
                // confirm; its Invalid Amount is the single message collected.
                Ui.Get<TextBox>(form, "txtNowPay").Text = "30000";
                Ui.Click(form, "btnCheckOut");
                Assert.False(form.IsDisposed);
                Assert.Equal("confirm", Stored(request).State);
                Ui.Get<TextBox>(form, "txtNowPay").Text = "40000";
                // Paying the exact 40000 checks out. Pay becomes 15000 + 40000 = 55000 and Remain
                // 0, the records and rooms turn checkout, and the held rooms are deleted.
                Ui.Click(form, "btnCheckOut");
            });
            Assert.Equal(new[] { "Invalid Amount" }, Ui.Messages);

            var done = Stored(request);
            Assert.Equal(("checkout", 55000.0, 0.0), (done.State, done.Pay, done.Remain));
            Assert.All(records.Find(a => a.BookId == request._id).ToList(), a => Assert.Equal("checkout", a.State));
            Assert.Equal(new[] { "checkout", "checkout" }, new[] { RoomStatus("101"), RoomStatus("102") });
            Assert.Empty(db.GetConnection_BookConfirmRooms().Find(a => a.GuestLoginId == request.GuestLoginId).ToList());
            Ui.Get<RadioButton>(frm, "rdoCheckout").Checked = true;
            Ui.Pump();
            // The checked-out request then shows on the checkout list.
            Assert.Equal(new[] { "Su Su" }, Column(Ui.Get<DataGridView>(frm, "GridPriletorHotel"), "Guest Name"));
            frm.Close();
        }
    }
}
