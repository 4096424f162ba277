namespace BrariVan.Views
{
    partial class frmBookedRoomsConfirm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSearchRoom = new System.Windows.Forms.Button();
            this.GridPriletorHotel = new System.Windows.Forms.DataGridView();
            this.btnCancelRoom = new System.Windows.Forms.Button();
            this.RdoNotconfirmRooms = new System.Windows.Forms.RadioButton();
            this.RdoConfirmRoom = new System.Windows.Forms.RadioButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.GridBookRooms = new System.Windows.Forms.DataGridView();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.txtPay = new System.Windows.Forms.TextBox();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBook = new System.Windows.Forms.Button();
            this.btnCheckin = new System.Windows.Forms.Button();
            this.rdoCheckout = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridPriletorHotel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBookRooms)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearchRoom
            // 
            this.btnSearchRoom.Location = new System.Drawing.Point(15, 607);
            this.btnSearchRoom.Name = "btnSearchRoom";
            this.btnSearchRoom.Size = new System.Drawing.Size(204, 39);
            this.btnSearchRoom.TabIndex = 55;
            this.btnSearchRoom.Text = "Search avaliable Rooms";
            this.btnSearchRoom.UseVisualStyleBackColor = true;
            this.btnSearchRoom.Click += new System.EventHandler(this.btnSearchRoom_Click);
            // 
            // GridPriletorHotel
            // 
            this.GridPriletorHotel.AllowUserToAddRows = false;
            this.GridPriletorHotel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridPriletorHotel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridPriletorHotel.Location = new System.Drawing.Point(12, 101);
            this.GridPriletorHotel.Name = "GridPriletorHotel";
            this.GridPriletorHotel.RowTemplate.Height = 25;
            this.GridPriletorHotel.Size = new System.Drawing.Size(1067, 257);
            this.GridPriletorHotel.TabIndex = 54;
            this.GridPriletorHotel.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridPriletorHotel_CellEnter);
            this.GridPriletorHotel.Enter += new System.EventHandler(this.GridPriletorHotel_Enter);
            this.GridPriletorHotel.Leave += new System.EventHandler(this.GridPriletorHotel_Leave);
            this.GridPriletorHotel.MouseEnter += new System.EventHandler(this.GridPriletorHotel_MouseEnter);
            this.GridPriletorHotel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridPriletorHotel_MouseEnter);
            // 
            // btnCancelRoom
            // 
            this.btnCancelRoom.Location = new System.Drawing.Point(719, 605);
            this.btnCancelRoom.Name = "btnCancelRoom";
            this.btnCancelRoom.Size = new System.Drawing.Size(183, 39);
            this.btnCancelRoom.TabIndex = 57;
            this.btnCancelRoom.Text = "Cancel booked Room";
            this.btnCancelRoom.UseVisualStyleBackColor = true;
            this.btnCancelRoom.Click += new System.EventHandler(this.btnCancelRoom_Click);
            // 
            // RdoNotconfirmRooms
            // 
            this.RdoNotconfirmRooms.AutoSize = true;
            this.RdoNotconfirmRooms.Location = new System.Drawing.Point(12, 35);
            this.RdoNotconfirmRooms.Name = "RdoNotconfirmRooms";
            this.RdoNotconfirmRooms.Size = new System.Drawing.Size(164, 31);
            this.RdoNotconfirmRooms.TabIndex = 58;
            this.RdoNotconfirmRooms.TabStop = true;
            this.RdoNotconfirmRooms.Text = "Not Confirm Rooms";
            this.RdoNotconfirmRooms.UseVisualStyleBackColor = true;
            this.RdoNotconfirmRooms.CheckedChanged += new System.EventHandler(this.RdoNotconfirmRooms_CheckedChanged);
            // 
            // RdoConfirmRoom
            // 
            this.RdoConfirmRoom.AutoSize = true;
            this.RdoConfirmRoom.Location = new System.Drawing.Point(198, 35);
            this.RdoConfirmRoom.Name = "RdoConfirmRoom";
            this.RdoConfirmRoom.Size = new System.Drawing.Size(136, 31);
            this.RdoConfirmRoom.TabIndex = 59;
            this.RdoConfirmRoom.TabStop = true;
            this.RdoConfirmRoom.Text = "Confirm Rooms";
            this.RdoConfirmRoom.UseVisualStyleBackColor = true;
            this.RdoConfirmRoom.CheckedChanged += new System.EventHandler(this.RdoConfirmRoom_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GridBookRooms
            // 
            this.GridBookRooms.AllowUserToAddRows = false;
            this.GridBookRooms.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridBookRooms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridBookRooms.Location = new System.Drawing.Point(15, 414);
            this.GridBookRooms.Name = "GridBookRooms";
            this.GridBookRooms.RowTemplate.Height = 25;
            this.GridBookRooms.Size = new System.Drawing.Size(1067, 183);
            this.GridBookRooms.TabIndex = 60;
            this.GridBookRooms.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridBookRooms_CellEnter);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(15, 378);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(1067, 39);
            this.button2.TabIndex = 61;
            this.button2.Text = "Booked Rooms";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(12, 69);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(1067, 39);
            this.button3.TabIndex = 62;
            this.button3.Text = "Customer Requests";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // txtPay
            // 
            this.txtPay.Location = new System.Drawing.Point(452, 607);
            this.txtPay.Name = "txtPay";
            this.txtPay.Size = new System.Drawing.Size(100, 35);
            this.txtPay.TabIndex = 63;
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(292, 608);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 35);
            this.txtTotal.TabIndex = 64;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 613);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 27);
            this.label1.TabIndex = 65;
            this.label1.Text = "Total =";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(398, 613);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 27);
            this.label2.TabIndex = 65;
            this.label2.Text = "Pay =";
            // 
            // btnBook
            // 
            this.btnBook.Location = new System.Drawing.Point(558, 604);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(155, 39);
            this.btnBook.TabIndex = 66;
            this.btnBook.Text = "Confirm Booking";
            this.btnBook.UseVisualStyleBackColor = true;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // 
            // btnCheckin
            // 
            this.btnCheckin.Location = new System.Drawing.Point(927, 603);
            this.btnCheckin.Name = "btnCheckin";
            this.btnCheckin.Size = new System.Drawing.Size(155, 39);
            this.btnCheckin.TabIndex = 79;
            this.btnCheckin.Text = "Check In";
            this.btnCheckin.UseVisualStyleBackColor = true;
            this.btnCheckin.Click += new System.EventHandler(this.btnCheckin_Click);
            // 
            // rdoCheckout
            // 
            this.rdoCheckout.AutoSize = true;
            this.rdoCheckout.Location = new System.Drawing.Point(350, 35);
            this.rdoCheckout.Name = "rdoCheckout";
            this.rdoCheckout.Size = new System.Drawing.Size(145, 31);
            this.rdoCheckout.TabIndex = 99;
            this.rdoCheckout.TabStop = true;
            this.rdoCheckout.Text = "Checkout Rooms";
            this.rdoCheckout.UseVisualStyleBackColor = true;
            this.rdoCheckout.CheckedChanged += new System.EventHandler(this.rdoCheckout_CheckedChanged);
            // 
            // frmBookedRoomsConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 646);
            this.Controls.Add(this.rdoCheckout);
            this.Controls.Add(this.btnCheckin);
            this.Controls.Add(this.btnBook);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtPay);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.GridBookRooms);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.RdoConfirmRoom);
            this.Controls.Add(this.RdoNotconfirmRooms);
            this.Controls.Add(this.btnCancelRoom);
            this.Controls.Add(this.btnSearchRoom);
            this.Controls.Add(this.GridPriletorHotel);
            this.Font = new System.Drawing.Font("Pyidaungsu", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "frmBookedRoomsConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBookedRoomsConfirm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridPriletorHotel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBookRooms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSearchRoom;
        private System.Windows.Forms.DataGridView GridPriletorHotel;
        private System.Windows.Forms.Button btnCancelRoom;
        private System.Windows.Forms.RadioButton RdoNotconfirmRooms;
        private System.Windows.Forms.RadioButton RdoConfirmRoom;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DataGridView GridBookRooms;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txtPay;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBook;
        private System.Windows.Forms.Button btnCheckin;
        private System.Windows.Forms.RadioButton rdoCheckout;
    }
}
