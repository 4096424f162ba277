namespace BrariVan.Views
{
    partial class FrmMain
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
            this.btnBooking = new System.Windows.Forms.Button();
            this.btnRoomsCalender = new System.Windows.Forms.Button();
            this.btnHotelPhotos = new System.Windows.Forms.Button();
            this.btnOnlineBooking = new System.Windows.Forms.Button();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnBooking
            // 
            this.btnBooking.Location = new System.Drawing.Point(12, 12);
            this.btnBooking.Name = "btnBooking";
            this.btnBooking.Size = new System.Drawing.Size(200, 39);
            this.btnBooking.TabIndex = 0;
            this.btnBooking.Text = "Bookings";
            this.btnBooking.UseVisualStyleBackColor = true;
            this.btnBooking.Click += new System.EventHandler(this.btnBooking_Click);
            // 
            // btnRoomsCalender
            // 
            this.btnRoomsCalender.Location = new System.Drawing.Point(218, 12);
            this.btnRoomsCalender.Name = "btnRoomsCalender";
            this.btnRoomsCalender.Size = new System.Drawing.Size(200, 39);
            this.btnRoomsCalender.TabIndex = 1;
            this.btnRoomsCalender.Text = "Rooms Calender";
            this.btnRoomsCalender.UseVisualStyleBackColor = true;
            this.btnRoomsCalender.Click += new System.EventHandler(this.btnRoomsCalender_Click);
            // 
            // btnHotelPhotos
            // 
            this.btnHotelPhotos.Location = new System.Drawing.Point(424, 12);
            this.btnHotelPhotos.Name = "btnHotelPhotos";
            this.btnHotelPhotos.Size = new System.Drawing.Size(200, 39);
            this.btnHotelPhotos.TabIndex = 2;
            this.btnHotelPhotos.Text = "Hotel Photos";
            this.btnHotelPhotos.UseVisualStyleBackColor = true;
            this.btnHotelPhotos.Click += new System.EventHandler(this.btnHotelPhotos_Click);
            // 
            // btnOnlineBooking
            // 
            this.btnOnlineBooking.Location = new System.Drawing.Point(630, 12);
            this.btnOnlineBooking.Name = "btnOnlineBooking";
            this.btnOnlineBooking.Size = new System.Drawing.Size(250, 39);
            this.btnOnlineBooking.TabIndex = 3;
            this.btnOnlineBooking.Text = "Online Booking Requests";
            this.btnOnlineBooking.UseVisualStyleBackColor = true;
            this.btnOnlineBooking.Click += new System.EventHandler(this.btnOnlineBooking_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.Location = new System.Drawing.Point(0, 60);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1480, 900);
            this.pnlContent.TabIndex = 4;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1480, 960);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.btnOnlineBooking);
            this.Controls.Add(this.btnHotelPhotos);
            this.Controls.Add(this.btnRoomsCalender);
            this.Controls.Add(this.btnBooking);
            this.Font = new System.Drawing.Font("Pyidaungsu", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Name = "FrmMain";
            this.Text = "Hotel Booking";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnBooking;
        private System.Windows.Forms.Button btnRoomsCalender;
        private System.Windows.Forms.Button btnHotelPhotos;
        private System.Windows.Forms.Button btnOnlineBooking;
        private System.Windows.Forms.Panel pnlContent;
    }
}
