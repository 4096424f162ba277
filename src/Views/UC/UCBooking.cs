/*
 * Lists one hotel's bookings by status, shows the chosen booking's amounts and room rows, and
 * moves bookings through check-in and check-out. Four radio buttons pick the status, and each of
 * their handlers clears the amount boxes, shows or hides the payment controls and action buttons,
 * and calls LoadBooking. LoadBooking fills TblBooking and ObjTblBooking from one query result, so
 * a row index means the same booking in both. Entering a grid cell stores SelectedBookingRow and
 * SelectedBookId, which ShowBooking, ShowBookingDetail, Checkin and Checkout all read, so a
 * booking must be entered before either button acts. After each status change the list is
 * reloaded, and the booking drops out of it.
 */
using BrariVan.Controller;
using static BrariVan.Models.HotelBookingModel;
using MongoDB.Bson;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BrariVan.Views.UC
{
    public partial class UCBooking : UserControl
    {
        public UCBooking()
        {
            InitializeComponent();
            // CheckedChanged is already wired by InitializeComponent, so this fires
            // rdoBooking_CheckedChanged, which sets the booking-mode controls and runs LoadBooking
            // before Load does.
            rdoBooking.Checked = true;
        }
        DbController db = new DbController();
        private DataTable TblBooking,TblBookingDetail;
        private List<TblBooking> ObjTblBooking;
        private List<TblBookingDetail> ObjTblBookingDetail;
        /// <summary>
        /// An index into both TblBooking.Rows and ObjTblBooking; it stays valid only until the next
        /// LoadBooking replaces them.
        /// </summary>
        private int SelectedBookingRow;
        private string SelectedBookId = "";
        private string SelectedStartDate = "";
        private string SelectedEndDate = "";
        private string SelectedRoomId = "";
        private string SelectedRoomName = "";
        private string SelectedRoomCount = "";
        private string SelectedTotalAmount = "";
        private string SelectedPayAmount = "";
        private string SelectedRemainAmount = "";
        /// <summary>
        /// RemainAmt from the check-in list, the amount still owed after the check-in payment;
        /// ShowBooking resets it to "0" for every other list.
        /// </summary>
        private string SelectedRemainAmt = "0";
        private void LoadBooking()
        {
            string statuscon = "select PinNo,StartDate,EndDate,Email, FirstName,Phone,Country,Days,Roomcount,TotalAmount,PayAmount,RemainAmount,GuestId,BookId  from TblBooking where HotelId='" + DbController.HotelId + "' and Status='book'" ;
            if(rdoCheckIn.Checked)
            {
                // ifnull turns a booking with no TblCheckIn row into RemainAmt 0.
                statuscon = "select PinNo,StartDate,EndDate,Email, FirstName,Phone,Country,Days,Roomcount,TotalAmount,PayAmount,RemainAmount,GuestId,BookId,ifnull((select Remain from TblCheckIn where HotelId='" + DbController.HotelId + "' and TblCheckIn.BookId=TblBooking.BookId),0) as 'RemainAmt' from TblBooking where HotelId='" + DbController.HotelId + "' and Status='checkin'";
            }
            if (rdoCheckout.Checked)
            {
                statuscon = "select  PinNo,StartDate,EndDate,Email, FirstName,Phone,Country,Days,Roomcount,TotalAmount,PayAmount,RemainAmount,GuestId,BookId,ifnull((select Remain from TblCheckIn where HotelId='" + DbController.HotelId + "' and TblCheckIn.BookId=TblBooking.BookId),0) as 'RemainAmt'  from TblBooking where HotelId='" + DbController.HotelId + "' and Status='checkout'";
            }
            if (rdoCancel.Checked)
            {
                statuscon = "select PinNo,StartDate,EndDate,Email,FirstName,Phone,Country,Days,Roomcount,TotalAmount,PayAmount,RemainAmount,GuestId,BookId  from TblBooking where HotelId='" + DbController.HotelId + "' and Status='cancel'";
            }
            TblBooking = db.ReturnDataTable(statuscon);
            ObjTblBooking = new List<TblBooking>();
            string remainamt = "0";
            foreach (DataRow item in TblBooking.Rows)
            {
                // Only the check-in list copies RemainAmt into the object; every other list stores
                // "0".
                if (rdoCheckIn.Checked) remainamt = item["RemainAmt"].ToString();
                else remainamt = "0";
                ObjTblBooking.Add(new TblBooking { BookId=item["BookId"].ToString(), StartDate=item["StartDate"].ToString(), EndDate=item["EndDate"].ToString(), Email=item["Email"].ToString(), Name=item["FirstName"].ToString(), Phone=item["Phone"].ToString(), Country=item["Country"].ToString(), GuestId=item["GuestId"].ToString(), Days=item["Days"].ToString(), Roomcount=item["Roomcount"].ToString(), TotalAmount=item["TotalAmount"].ToString(), PayAmount=item["PayAmount"].ToString(),RemainAmount= remainamt});
                
            }
            GridHotelBooking.DataSource = TblBooking;
            GridHotelBooking.Columns[12].Visible = GridHotelBooking.Columns[13].Visible = false;
            // The old detail rows belong to a booking that may no longer be listed, so they are
            // cleared until a row is entered again.
            GridBookingDetail.DataSource = null;
        }

        private void UCBooking_Load(object sender, EventArgs e)
        {
            // Runs before LoadBooking so that the first list shows whatever BookingAutoCancel
            // changed.
            db.BookingAutoCancel();
            LoadBooking();
        }
        private void ShowBookingDetail()
        {
            string statuscon = "select BookDetailId,HotelId,BookId,StartDate,EndDate,RoomId,RoomName,RoomCount,Status,ExtraBedAvaliable from TblBookingDetail where BookId='" + SelectedBookId+"'";
            TblBookingDetail = db.ReturnDataTable(statuscon);
            ObjTblBookingDetail = new List<TblBookingDetail>();
            foreach (DataRow item in TblBookingDetail.Rows)
            {
                ObjTblBookingDetail.Add(new TblBookingDetail
                {
                    BookDetailId=item["BookDetailId"].ToString(),
                    HotelId=item["HotelId"].ToString(),
                    BookId=item["BookId"].ToString(),
                    StartDate=item["StartDate"].ToString(),
                    EndDate = item["EndDate"].ToString(),
                    RoomId=item["RoomId"].ToString(),
                    RoomName=item["RoomName"].ToString(),
                    RoomCount=item["RoomCount"].ToString(),
                    Status=item["Status"].ToString(),
                    ExtraBedAvaliable=item["ExtraBedAvaliable"].ToString()
                });

            }
            GridBookingDetail.DataSource =TblBookingDetail;
            // Hides BookDetailId, HotelId, BookId and RoomId, columns 0, 1, 2 and 5 of the query.
            GridBookingDetail.Columns[0].Visible = GridBookingDetail.Columns[1].Visible= GridBookingDetail.Columns[2].Visible = GridBookingDetail.Columns[5].Visible = false;
        }

        private void ShowBooking()
        {
            SelectedTotalAmount = TblBooking.Rows[SelectedBookingRow]["TotalAmount"].ToString();
            SelectedPayAmount = TblBooking.Rows[SelectedBookingRow]["PayAmount"].ToString();
            SelectedRemainAmount= TblBooking.Rows[SelectedBookingRow]["RemainAmount"].ToString();           
            txtTotal.Text = SelectedTotalAmount;
            txtDeposit.Text = SelectedPayAmount;
            txtRemain.Text = SelectedRemainAmount;
            SelectedRemainAmt = "0";
            // In the check-in list the box shows RemainAmt instead of RemainAmount, and
            // btnCheckout_Click compares the payment with this value.
            if(rdoCheckIn.Checked)
            {
                SelectedRemainAmt= TblBooking.Rows[SelectedBookingRow]["RemainAmt"].ToString();
                txtRemain.Text = SelectedRemainAmt;
            }
        }

        private void GridHotelBooking_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            GridHotelBooking.CurrentRow.Selected = true;
            // The booking's row in TblBooking, which the grid's own order leaves once it is sorted.
            SelectedBookingRow = TblBooking.Rows.IndexOf(((DataRowView)GridHotelBooking.CurrentRow.DataBoundItem).Row);
            // Uses the TblBooking index on ObjTblBooking, which is valid because LoadBooking adds
            // objects in row order.
            SelectedBookId = ObjTblBooking[SelectedBookingRow].BookId.ToString();
            ShowBooking();
            ShowBookingDetail();
        }

        private void GridHotelBooking_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            Controlfun.DGVRowAutoNumberAndColSetUp(GridHotelBooking, 0);
        }

        private void GridBookingDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            Controlfun.DGVRowAutoNumberAndColSetUp(GridBookingDetail, 0);
        }

        private void rdoCheckout_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button being unchecked as well as on the one being
            // checked, so clear runs twice on a switch, but only the checked one reloads.
            clear();
            if(rdoCheckout.Checked)
            {
                lblPayamt.Visible =txtNowPay.Visible=btnCheckIn.Visible= btnCheckout.Visible= false;
                LoadBooking();
            }
        }

        private void rdoCancel_CheckedChanged(object sender, EventArgs e)
        {
            clear();
            if (rdoCancel.Checked)
            {              
                btnCheckIn.Visible= btnCheckout.Visible = false;
                lblPayamt.Visible =txtNowPay.Visible= false;
                LoadBooking();
            }
        }

        private void rdoCheckIn_CheckedChanged(object sender, EventArgs e)
        {
            clear();
            if(rdoCheckIn.Checked)
            {                
                lblPayamt.Visible = txtNowPay.Visible = true;
                // Hides both buttons and then shows only Check-Out, so the check-in list offers
                // check-out alone.
                btnCheckIn.Visible = btnCheckout.Visible= false;
                btnCheckout.Visible = true;
                LoadBooking();
            }
        }

        private void rdoBooking_CheckedChanged(object sender, EventArgs e)
        {
            clear();
            if (rdoBooking.Checked)
            {
                lblPayamt.Visible = txtNowPay.Visible = true;
                btnCheckIn.Visible = btnCheckout.Visible = false;
                // As in the check-in handler, only Check-In ends up visible for new bookings.
                btnCheckIn.Visible = true;
                LoadBooking();
            }
        }
        private void clear()
        {
            // Only the text boxes are reset; SelectedBookingRow and the Selected strings keep
            // their last values.
            txtTotal.Text = txtDeposit.Text= txtRemain.Text= txtNowPay.Text = "";
        }
        private void btnCheckout_Click(object sender, EventArgs e)
        {
            // An empty remainder means no booking is shown.
            if (txtRemain.Text == "" || Controlfun.ConvertToEN(txtRemain.Text) != Controlfun.ConvertToEN(txtNowPay.Text))
            {
                // Check-out needs the whole remainder paid at once: with 30000 remaining, a
                // payment of 30000 passes and 20000 is refused.
                MessageBox.Show("Invalid Amount");
                return;
            }
           
           
            // Status changes are written first; both fee amounts are then read back from
            // TblBooking and stored in one TblPriletorFeed row with an empty State.
            Checkout();
            // With TotalAmount 100000 and PriletorPercent minus GuestPercent equal to 0.1,
            // priletorfeed is 10000 and hotelfeed is 90000.
            double priletorfeed = FeedForPriletor();
            double hotelfeed = FeedForHotel();
            string insertquery = "INSERT INTO TblPriletorFeed(PriletorFeedId, HotelId, BookId, Date,TotalAmount, BookAmount, HotelAmount, PriletorAmount,State) values ('" + ObjectId.GenerateNewId()+
                "','"+DbController.HotelId+"','"+SelectedBookId+"','"+Controlfun.DateValue(DateTime.Now)+"','"+SelectedTotalAmount+"','"+SelectedPayAmount+"','"+hotelfeed+"','"+priletorfeed+"','');";
           db.ExecuteMySql(insertquery);
            clear();
            LoadBooking();
        }      
        private double RemainAmount(string s1,string s2)
        {
            double value = 0;
            value = Convert.ToDouble(Controlfun.ConvertToEN(s1)) - Convert.ToDouble(Controlfun.ConvertToEN(s2));
            return value;
        }
        private void Checkout()
        {
            // Booking, detail rows and check-in record are all set to 'checkout' in one command
            // string sent through one ExecuteMySql call.
            string upquery = "update TblBooking set Status='checkout' where HotelId='" + DbController.HotelId + "' and BookId='" + SelectedBookId + "';" +
                  "update  TblBookingDetail set Status='checkout' where HotelId='" + DbController.HotelId + "' and BookId='" + SelectedBookId + "';" +
                  "update  TblCheckIn set Status='checkout' where HotelId='" + DbController.HotelId + "' and BookId='" + SelectedBookId + "';";
            db.ExecuteMySql(upquery);

        }
        private double FeedForPriletor()
        {
            // Reads TotalAmount from the database for SelectedBookId instead of using
            // SelectedTotalAmount.
            string totalamount = db.ReturnString("select TotalAmount from TblBooking a where a.HotelId='" + DbController.HotelId + "' and a.BookId='" + SelectedBookId + "'" );
            double totalfee = RealPrice(totalamount);
            return totalfee;
        }
        private double FeedForHotel()
        {
            string totalamount = db.ReturnString("select TotalAmount from TblBooking a where a.HotelId='" + DbController.HotelId + "' and a.BookId='" + SelectedBookId + "'");
            double totalfee = RealPriceHotel(totalamount);
            return totalfee;
        }

        private double RealPriceHotel(string ipt)
        {
            double ipt_double = Convert.ToDouble(Controlfun.ConvertToEN(ipt));
            // The hotel gets the total minus the share that RealPrice computes, i.e. total times
            // one minus (PriletorPercent minus GuestPercent).
            ipt_double = ipt_double - (ipt_double * (DbController.PriletorPercent - DbController.GuestPercent));
            // Math.Round with no mode rounds to the nearest whole number and sends exact halves to
            // the even neighbour; RealPrice rounds the same way.
            ipt_double = Math.Round(ipt_double);
            return ipt_double;
        }
        private double RealPrice(string ipt)
        {
            
            double ipt_double = Convert.ToDouble(Controlfun.ConvertToEN(ipt));
            // The share is the total times the difference of the two percentages, so the
            // percentages are expected as fractions such as 0.1 rather than 10.
            ipt_double = ipt_double * (DbController.PriletorPercent- DbController.GuestPercent);
            ipt_double = Math.Round(ipt_double);
            return ipt_double;
        }
        private void Checkin()
        {
            string upquery = "update TblBooking set Status='checkin' where HotelId='" + DbController.HotelId + "' and BookId='" + SelectedBookId + "';" +
                  "update  TblBookingDetail set Status='checkin' where HotelId='" + DbController.HotelId + "' and BookId='" + SelectedBookId + "';";
        
            // The remainder after this payment, e.g. RemainAmount 50000 and payment 20000 give
            // 30000, which later shows as RemainAmt in the check-in list.
            var remain=RemainAmount(SelectedRemainAmount, txtNowPay.Text);       
            // ObjectId.GenerateNewId supplies a new CheckInNo on each call; the insert joins the
            // two status updates in one command.
            string insertquery = "INSERT INTO TblCheckIn(CheckInNo, BookId, Total, Deposit, PrvRemain, NowPay, Remain,Status,HotelId) values ('" + ObjectId.GenerateNewId()+"','"+
                SelectedBookId+"','"+SelectedTotalAmount+"','"+SelectedPayAmount+"','"+SelectedRemainAmount+"','"+Controlfun.ConvertToEN(txtNowPay.Text)+"','"+remain+"','checkin','"+DbController.HotelId+"');";
            upquery += insertquery;
            db.ExecuteMySql(upquery);
        }
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked here; the amount itself is converted inside Checkin via
            // RemainAmount.
            if (txtRemain.Text == "" || txtNowPay.Text == "")
            {
                MessageBox.Show("Invalid Amount");
                return;
            }
            Checkin();            
            clear();
            LoadBooking();
        }

        private void txtPin_TextChanged(object sender, EventArgs e)
        {
            // i follows the foreach so the matched row can be reached by index.
            int i = 0;
            foreach (DataGridViewRow dr in GridHotelBooking.Rows)
            {
                // The trimmed text must equal the PinNo cell exactly, and the loop stops at the
                // first match.
                if (dr.Cells["PinNo"].Value.ToString() == txtPin.Text.Trim())
                {

                    GridHotelBooking.Rows[0].Selected = false;
                    GridHotelBooking.FirstDisplayedScrollingRowIndex = i;

                    GridHotelBooking.Refresh();
                    // Moving CurrentCell to the match fires GridHotelBooking_CellEnter, which
                    // loads that booking's amounts and rooms as a click would.
                    this.GridHotelBooking.CurrentCell = this.GridHotelBooking.Rows[i].Cells[0];
                    this.GridHotelBooking.Rows[i].Selected = true;
                    break;
                }
                i++;
            }
        }
    }
}
