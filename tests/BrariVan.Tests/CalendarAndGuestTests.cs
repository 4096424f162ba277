/*
 * Checks two views against seeded rows. The first is the room-closing calendar in FrmMain, read
 * and changed through its grid and context-menu items; the second is the guest's booking records
 * form, filtered by DbController.Email. Each test uses fresh ObjectIds for its hotel, rooms and
 * guest address, and sets the matching DbController static before the form opens, so only its own
 * rows show. Sql.Column queries then confirm what each UI action wrote to TblCloseRooms,
 * TblBooking and TblBookingDetail.
 */
using BrariVan.Controller;
using BrariVan.Views;
using BrariVan.Views.UC;
using BrariVan.Views.WinForm;
using MongoDB.Bson;

namespace BrariVan.Tests
{
    public class CalendarAndGuestTests
    {
        [Fact]
        public void TheCalendarShowsAndChangesClosedDays()
        {
            string hotelId = ObjectId.GenerateNewId().ToString();
            DbController.HotelId = ObjectId.Parse(hotelId);
            string single = ObjectId.GenerateNewId().ToString(), twin = ObjectId.GenerateNewId().ToString();
            // Two rooms in insertion order, Garden then Sea, and one closed day for Garden on 5
            // February 2027.
            Sql.Insert("TblHotelRooms", new { RoomId = single, HotelId = hotelId, Roomtype = "Single", Roomname = "Garden", NumberofRooms = 3 });
            Sql.Insert("TblHotelRooms", new { RoomId = twin, HotelId = hotelId, Roomtype = "Twin", Roomname = "Sea", NumberofRooms = 2 });
            Sql.Insert("TblCloseRooms", new { CloseRoomId = ObjectId.GenerateNewId().ToString(), RoomId = single, CloseDate = new DateTime(2027, 2, 5), Year = 2027, Month = 2, Day = 5 });

            FrmMain main = Ui.Open(new FrmMain());
            Ui.Click(main, "btnRoomsCalender");
            var calendar = Ui.Get<Panel>(main, "pnlContent").Controls.OfType<UCRoomsCloseByCalender>().Single();
            // Year 2027 and month index 1, which the expected 28 day columns show to be February.
            Ui.Get<ComboBox>(calendar, "cboYear").SelectedItem = "2027";
            Ui.Get<ComboBox>(calendar, "cboMonth").SelectedIndex = 1;
            Ui.Pump();
            var grid = Ui.Get<DataGridView>(calendar, "GridClander");
            // Five leading columns, then one per day, so day d sits in column 4 + d; column 9 is
            // day 5, a Friday in 2027.
            Assert.Equal(5 + 28, grid.Columns.Count);
            Assert.Equal("5\nFri", grid.Columns[9].HeaderText);
            Assert.Equal(new[] { "Garden", "Sea" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Room Name"].Value.ToString()));
            // Lists the days 1 to 28 whose cell in the given row shows the cross mark, joined by
            // commas; an empty string means no closed day.
            string Closed(int row) => string.Join(",", Enumerable.Range(1, 28).Where(d => grid.Rows[row].Cells[4 + d].Value.ToString() == "❌"));
            Assert.Equal(("5", ""), (Closed(0), Closed(1)));

            // Column 2 is not a day column, so making it unavailable and then available must leave
            // only the single seeded close row.
            grid.CurrentCell = grid.Rows[1].Cells[2];
            Ui.Get<ToolStripMenuItem>(calendar, "makeUnavailableToolStripMenuItem").PerformClick();
            Ui.Get<ToolStripMenuItem>(calendar, "makeAvailableToolStripMenuItem").PerformClick();
            Assert.Single(Sql.Column($"select Day from TblCloseRooms where RoomId in ('{single}','{twin}')"));

            // Sea, day 10: a close row for 2027-02-10 is stored, and the refreshed grid marks it.
            grid.CurrentCell = grid.Rows[1].Cells[4 + 10];
            Ui.Get<ToolStripMenuItem>(calendar, "makeUnavailableToolStripMenuItem").PerformClick();
            Ui.Pump();
            Assert.Equal(new[] { "2027-02-10" }, Sql.Column($"select date_format(CloseDate,'%Y-%m-%d') from TblCloseRooms where RoomId='{twin}'"));
            Assert.Equal(("5", "10"), (Closed(0), Closed(1)));

            // Garden, day 5: making it available deletes the seeded row and clears its mark.
            grid.CurrentCell = grid.Rows[0].Cells[4 + 5];
            Ui.Get<ToolStripMenuItem>(calendar, "makeAvailableToolStripMenuItem").PerformClick();
            Ui.Pump();
            Assert.Empty(Sql.Column($"select Day from TblCloseRooms where RoomId='{single}'"));
            Assert.Equal(("", "10"), (Closed(0), Closed(1)));
            main.Close();
        }

        [Fact]
        public void AGuestSeesAndCancelsOnlyTheirOwnBookings()
        {
            // A unique address, so only this test's bookings belong to the guest; the one for
            // someone else must never show.
            string email = ObjectId.GenerateNewId() + "@example.com";
            DbController.Email = email;
            // Inserts a booking starting 1 January 2027 and a detail row with the same status, and
            // returns its BookId.
            string Add(string mail, string status, string name)
            {
                string bookId = ObjectId.GenerateNewId().ToString();
                Sql.Insert("TblBooking", new { BookId = bookId, HotelId = "H", Email = mail, Status = status, Name = name, StartDate = new DateTime(2027, 1, 1) });
                Sql.Insert("TblBookingDetail", new { BookDetailId = ObjectId.GenerateNewId().ToString(), BookId = bookId, Status = status });
                return bookId;
            }
            string booked = Add(email, "book", "Mine booked");
            Add(email, "book", "Mine too");
            Add(email, "checkin", "Mine in");
            Add("someone@example.com", "book", "Not mine");

            var frm = Ui.Open(new FrmGuestBookingRecords());
            var grid = Ui.Get<DataGridView>(frm, "GridHotelBooking");
            List<string> Names() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).ToList();
            Ui.Get<RadioButton>(frm, "rdoBooking").Checked = true;
            Ui.Pump();
            // The book list shows both booked ones in insertion order, and the check-in list shows
            // only the checked-in one.
            Assert.Equal(new[] { "Mine booked", "Mine too" }, Names());
            Ui.Get<RadioButton>(frm, "rdoCheckIn").Checked = true;
            Ui.Pump();
            Assert.Equal(new[] { "Mine in" }, Names());

            Ui.Get<RadioButton>(frm, "rdoBooking").Checked = true;
            Ui.Pump();
            // Sorted by its header, the grid lists the one picked second.
            grid.Sort(grid.Columns["Name"], System.ComponentModel.ListSortDirection.Descending);
            // Sorted descending by name, the rows read Mine too, then Mine booked, so row 1 is
            // Mine booked. Cancelling must act on that displayed row and mark both its booking and
            // detail rows cancel.
            grid.CurrentCell = grid.Rows[1].Cells["Name"];
            Ui.WithDialogs(() => Ui.Click(frm, "btnBookCancel"));
            Assert.Equal(new[] { "Booking Cancel Success!" }, Ui.Messages);
            Assert.Equal(new[] { "Mine too" }, Names());
            Assert.Equal(new[] { "cancel", "cancel" }, Sql.Column($"select Status from TblBooking where BookId='{booked}' union all select Status from TblBookingDetail where BookId='{booked}'"));
            // The booking picked on the other list is not cancelled from this empty one.
            grid.CurrentCell = grid.Rows[0].Cells["Name"];
            // The checkout list holds none of the guest's bookings, so the cancel button shows no
            // message; the cancel list afterwards still shows only Mine booked.
            Ui.Get<RadioButton>(frm, "rdoCheckout").Checked = true;
            Ui.Pump();
            Ui.WithDialogs(() => Ui.Click(frm, "btnBookCancel"));
            Assert.Empty(Ui.Messages);
            Ui.Get<RadioButton>(frm, "rdoCancel").Checked = true;
            Ui.Pump();
            Assert.Equal(new[] { "Mine booked" }, Names());
            frm.Close();
        }
    }
}
