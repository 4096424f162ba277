/*
 * Drives the hotel booking desk through the real main form against the test database. Each test
 * seeds TblBooking and TblBookingDetail rows, opens FrmMain, switches lists with the radio
 * buttons, and then checks both the grids and the rows the desk wrote. The Booking, Status and
 * Pins helpers share the per-instance HotelId, and DbController's static HotelId is set to it
 * before FrmMain opens, so only this hotel's bookings are listed. Every id is a fresh ObjectId, so
 * rows left by other tests never match the queries here.
 */
using BrariVan.Controller;
using BrariVan.Views;
using BrariVan.Views.UC;
using MongoDB.Bson;

namespace BrariVan.Tests
{
    public class BookingDeskTests
    {
        /// <summary>
        /// A fresh id per test: xUnit builds a new instance for every test, so each test seeds and
        /// reads its own hotel.
        /// </summary>
        string HotelId = ObjectId.GenerateNewId().ToString();

        /// <summary>
        /// Inserts a two-day booking starting startInDays from today, with RemainAmount = total −
        /// pay (30000 − 5000 = 25000 for pin 1000). Unless withRoom is false, it also adds one
        /// detail row with the same status, named "Room " + pin. Returns the new BookId.
        /// </summary>
        string Booking(string hotelId, string status, int startInDays, string pin, double total, double pay, bool withRoom = true)
        {
            string bookId = ObjectId.GenerateNewId().ToString();
            Sql.Insert("TblBooking", new { BookId = bookId, HotelId = hotelId, Status = status, PinNo = pin, FirstName = "Guest " + pin, Email = pin + "@example.com",
                StartDate = DateTime.Today.AddDays(startInDays), EndDate = DateTime.Today.AddDays(startInDays + 2), Days = 2, Roomcount = 1,
                TotalAmount = total, PayAmount = pay, RemainAmount = total - pay });
            if (withRoom) Sql.Insert("TblBookingDetail", new { BookDetailId = ObjectId.GenerateNewId().ToString(), HotelId = hotelId, BookId = bookId, RoomId = "R" + pin,
                RoomName = "Room " + pin, RoomCount = 1, Status = status, StartDate = DateTime.Today.AddDays(startInDays) });
            return bookId;
        }

        /// <summary>
        /// Gives the booking status, then the detail status, joined by a comma: "cancel,cancel"
        /// means both rows changed, while a booking made without a room gives a single value.
        /// </summary>
        string Status(string bookId) =>
            string.Join(",", Sql.Column($"select Status from TblBooking where BookId='{bookId}' union all select Status from TblBookingDetail where BookId='{bookId}'"));

        /// <summary>
        /// Pin numbers in the grid's displayed row order, which follows any sort applied to the
        /// grid.
        /// </summary>
        static List<string> Pins(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PinNo"].Value.ToString()).ToList();

        [Fact]
        public void TheDeskCancelsLateBookingsThenChecksInAndOut()
        {
            DbController.HotelId = ObjectId.Parse(HotelId);
            DbController.PriletorPercent = 0.15;
            DbController.GuestPercent = 0.05;
            // Start dates −1, 0 and +3 days, plus an overdue booking at another hotel, test which
            // overdue bookings the desk cancels when it opens.
            string late = Booking(HotelId, "book", -1, "1000", 30000, 5000);
            string today = Booking(HotelId, "book", 0, "1001", 40000, 10000);
            string later = Booking(HotelId, "book", 3, "1002", 60000, 20000);
            string otherHotel = Booking(ObjectId.GenerateNewId().ToString(), "book", -1, "1003", 10000, 0);

            FrmMain main = Ui.Open(new FrmMain());
            Ui.Click(main, "btnBooking");
            UCBooking desk = Ui.Get<Panel>(main, "pnlContent").Controls.OfType<UCBooking>().Single();
            var grid = Ui.Get<DataGridView>(desk, "GridHotelBooking");
            // Only today's and the later booking stay on the book list. The overdue one of this
            // hotel is already cancelled in both tables, and the overdue one of another hotel is
            // neither listed nor changed.
            Assert.Equal(new[] { "1001", "1002" }, Pins(grid));
            Assert.Equal(("cancel,cancel", "book,book", "book,book"), (Status(late), Status(today), Status(otherHotel)));
            Ui.Get<RadioButton>(desk, "rdoCancel").Checked = true;
            Ui.Pump();
            Assert.Equal(new[] { "1000" }, Pins(grid));

            // Sorted by its header, the grid no longer lists the bookings in the order they were read.
            Ui.Get<RadioButton>(desk, "rdoBooking").Checked = true;
            grid.Sort(grid.Columns["PinNo"], System.ComponentModel.ListSortDirection.Descending);
            // Sorted descending by pin, the rows read 1002, 1001, so finding pin 1002 must select
            // displayed row 0 and fill in that booking's 60000 total, 20000 deposit and 40000
            // remainder.
            Ui.Get<TextBox>(desk, "txtPin").Text = "1002";
            Ui.Pump();
            Assert.Equal(0, grid.CurrentRow.Index);
            Assert.Equal(new[] { "60000", "20000", "40000" }, new[] { "txtTotal", "txtDeposit", "txtRemain" }.Select(t => Ui.Get<TextBox>(desk, t).Text));
            Assert.Equal("Room 1002", Ui.Get<DataGridView>(desk, "GridBookingDetail").Rows.Cast<DataGridViewRow>().Single().Cells["RoomName"].Value);

            // Paying 15000 of the 40000 left checks the booking in and records Remain 40000 −
            // 15000 = 25000 in TblCheckIn; the booking then leaves the book list.
            Ui.Get<TextBox>(desk, "txtNowPay").Text = "15000";
            Ui.Click(desk, "btnCheckIn");
            Assert.Equal("checkin,checkin", Status(later));
            Assert.Equal(new[] { "15000|25000|checkin" }, Sql.Column($"select concat(NowPay,'|',Remain,'|',Status) from TblCheckIn where BookId='{later}'"));
            Assert.Equal(new[] { "1001" }, Pins(grid));
            // A second click, with the desk as the first check-in left it, is refused with Invalid
            // Amount and does not check in today's booking.
            Ui.WithDialogs(() => Ui.Click(desk, "btnCheckIn"));
            Assert.Equal(new[] { "Invalid Amount" }, Ui.Messages);
            Assert.Equal("book,book", Status(today));

            Ui.Get<RadioButton>(desk, "rdoCheckIn").Checked = true;
            Ui.Pump();
            Assert.Equal(new[] { "1002" }, Pins(grid));
            // The box is cleared first so that setting the same pin really changes the text; the
            // booking is then looked up on the check-in list, where its remainder is 25000.
            Ui.Get<TextBox>(desk, "txtPin").Text = "";
            Ui.Get<TextBox>(desk, "txtPin").Text = "1002";
            Ui.Pump();
            Assert.Equal("25000", Ui.Get<TextBox>(desk, "txtRemain").Text);

            // 20000 is below the 25000 remainder, so checkout is refused, and neither the statuses
            // nor TblPriletorFeed change.
            Ui.Get<TextBox>(desk, "txtNowPay").Text = "20000";
            Ui.WithDialogs(() => Ui.Click(desk, "btnCheckout"));
            Assert.Equal(new[] { "Invalid Amount" }, Ui.Messages);
            Assert.Equal("checkin,checkin", Status(later));
            Assert.Empty(Sql.Column($"select BookId from TblPriletorFeed where BookId='{later}'"));

            // The exact remainder checks out the booking, detail and TblCheckIn rows; a further
            // checkout with the list empty is refused.
            Ui.Get<TextBox>(desk, "txtNowPay").Text = "25000";
            Ui.WithDialogs(() => Ui.Click(desk, "btnCheckout"));
            Assert.Empty(Ui.Messages);
            Assert.Equal("checkout,checkout", Status(later));
            Assert.Equal(new[] { "checkout" }, Sql.Column($"select Status from TblCheckIn where BookId='{later}'"));
            Assert.Empty(Pins(grid));
            Ui.Get<TextBox>(desk, "txtNowPay").Text = "25000";
            Ui.WithDialogs(() => Ui.Click(desk, "btnCheckout"));
            Assert.Equal(new[] { "Invalid Amount" }, Ui.Messages);
            // The feed row holds the 60000 total and the 20000 deposit. The expected 6000 and
            // 54000 match 60000 × (0.15 − 0.05) and 60000 − 6000 for the percentages set at the
            // start.
            Assert.Equal(new[] { $"{HotelId}|60000|20000|54000|6000" },
                Sql.Column($"select concat(HotelId,'|',TotalAmount,'|',BookAmount,'|',HotelAmount,'|',PriletorAmount) from TblPriletorFeed where BookId='{later}'"));
            main.Close();
        }

        [Fact]
        public void TheDeskOpensEmptyListsAndABookingWithoutRooms()
        {
            DbController.HotelId = ObjectId.Parse(HotelId);
            FrmMain main = Ui.Open(new FrmMain());
            // Opened by a mouse click on the button; for a hotel with no bookings the list starts
            // empty.
            Ui.MouseClick(Ui.Get<Button>(main, "btnBooking"), new System.Drawing.Point(5, 5));
            Assert.Empty(Pins(Ui.Get<DataGridView>(Ui.Get<Panel>(main, "pnlContent").Controls.OfType<UCBooking>().Single(), "GridHotelBooking")));

            string booking = Booking(HotelId, "book", 1, "2000", 50000, 10000, withRoom: false);
            // Opening the booking view again after seeding leaves a single UCBooking in the panel,
            // now listing pin 2000.
            Ui.MouseClick(Ui.Get<Button>(main, "btnBooking"), new System.Drawing.Point(5, 5));
            UCBooking desk = Ui.Get<Panel>(main, "pnlContent").Controls.OfType<UCBooking>().Single();
            var grid = Ui.Get<DataGridView>(desk, "GridHotelBooking");
            Assert.Equal(new[] { "2000" }, Pins(grid));
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(1, 0, false);
            // A click at the centre of the cell in column 1 of row 0 selects the booking: 50000
            // total, 10000 deposit and 40000 remaining, no room rows, and check-in is refused.
            Ui.MouseClick(grid, new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            Assert.Equal(new[] { "50000", "10000", "40000" }, new[] { "txtTotal", "txtDeposit", "txtRemain" }.Select(t => Ui.Get<TextBox>(desk, t).Text));
            Assert.Empty(Ui.Get<DataGridView>(desk, "GridBookingDetail").Rows);
            Ui.WithDialogs(() => Ui.Click(desk, "btnCheckIn"));
            Assert.Equal(new[] { "Invalid Amount" }, Ui.Messages);

            Ui.MouseClick(Ui.Get<RadioButton>(desk, "rdoCheckIn"), new System.Drawing.Point(5, 5));
            Assert.True(Ui.Get<RadioButton>(desk, "rdoCheckIn").Checked);
            Assert.Empty(Pins(grid));
            // The booking picked on the other list is not checked out from this empty one.
            Ui.WithDialogs(() => Ui.Click(desk, "btnCheckout"));
            Assert.Equal(new[] { "Invalid Amount" }, Ui.Messages);
            // Only the TblBooking status is returned, since this booking has no detail row.
            Assert.Equal("book", Status(booking));
            main.Close();
        }
    }
}
