namespace BrariVan.Views.WinForm
{
    partial class FrmGuestBookingRecords
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdoCheckout = new System.Windows.Forms.RadioButton();
            this.rdoCancel = new System.Windows.Forms.RadioButton();
            this.rdoCheckIn = new System.Windows.Forms.RadioButton();
            this.rdoBooking = new System.Windows.Forms.RadioButton();
            this.GridHotelBooking = new System.Windows.Forms.DataGridView();
            this.btnBookCancel = new System.Windows.Forms.Button();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GridHotelBooking)).BeginInit();
            this.SuspendLayout();
            // 
            // rdoCheckout
            // 
            this.rdoCheckout.AutoSize = true;
            this.rdoCheckout.Location = new System.Drawing.Point(251, 44);
            this.rdoCheckout.Name = "rdoCheckout";
            this.rdoCheckout.Size = new System.Drawing.Size(104, 19);
            this.rdoCheckout.TabIndex = 120;
            this.rdoCheckout.TabStop = true;
            this.rdoCheckout.Text = "Check-Out List";
            this.rdoCheckout.UseVisualStyleBackColor = true;
            this.rdoCheckout.CheckedChanged += new System.EventHandler(this.rdoCheckout_CheckedChanged);
            // 
            // rdoCancel
            // 
            this.rdoCancel.AutoSize = true;
            this.rdoCancel.Location = new System.Drawing.Point(385, 44);
            this.rdoCancel.Name = "rdoCancel";
            this.rdoCancel.Size = new System.Drawing.Size(129, 19);
            this.rdoCancel.TabIndex = 119;
            this.rdoCancel.TabStop = true;
            this.rdoCancel.Text = "Booking Cancel List";
            this.rdoCancel.UseVisualStyleBackColor = true;
            this.rdoCancel.CheckedChanged += new System.EventHandler(this.rdoCancel_CheckedChanged);
            // 
            // rdoCheckIn
            // 
            this.rdoCheckIn.AutoSize = true;
            this.rdoCheckIn.Location = new System.Drawing.Point(136, 44);
            this.rdoCheckIn.Name = "rdoCheckIn";
            this.rdoCheckIn.Size = new System.Drawing.Size(94, 19);
            this.rdoCheckIn.TabIndex = 118;
            this.rdoCheckIn.TabStop = true;
            this.rdoCheckIn.Text = "Check-In List";
            this.rdoCheckIn.UseVisualStyleBackColor = true;
            this.rdoCheckIn.CheckedChanged += new System.EventHandler(this.rdoCheckIn_CheckedChanged);
            // 
            // rdoBooking
            // 
            this.rdoBooking.AutoSize = true;
            this.rdoBooking.Location = new System.Drawing.Point(16, 44);
            this.rdoBooking.Name = "rdoBooking";
            this.rdoBooking.Size = new System.Drawing.Size(90, 19);
            this.rdoBooking.TabIndex = 117;
            this.rdoBooking.TabStop = true;
            this.rdoBooking.Text = "Booking List";
            this.rdoBooking.UseVisualStyleBackColor = true;
            this.rdoBooking.CheckedChanged += new System.EventHandler(this.rdoBooking_CheckedChanged);
            // 
            // GridHotelBooking
            // 
            this.GridHotelBooking.AllowUserToAddRows = false;
            this.GridHotelBooking.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridHotelBooking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridHotelBooking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridHotelBooking.Location = new System.Drawing.Point(12, 71);
            this.GridHotelBooking.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.GridHotelBooking.Name = "GridHotelBooking";
            this.GridHotelBooking.RowHeadersWidth = 51;
            this.GridHotelBooking.RowTemplate.Height = 25;
            this.GridHotelBooking.Size = new System.Drawing.Size(776, 320);
            this.GridHotelBooking.TabIndex = 121;
            this.GridHotelBooking.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridHotelBooking_CellEnter);
            // 
            // btnBookCancel
            // 
            this.btnBookCancel.Location = new System.Drawing.Point(12, 401);
            this.btnBookCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnBookCancel.Name = "btnBookCancel";
            this.btnBookCancel.Size = new System.Drawing.Size(125, 41);
            this.btnBookCancel.TabIndex = 122;
            this.btnBookCancel.Text = "Booking Cancel";
            this.btnBookCancel.UseVisualStyleBackColor = true;
            this.btnBookCancel.Click += new System.EventHandler(this.btnBookCancel_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(154, 419);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(294, 23);
            this.txtRemark.TabIndex = 123;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(251, 401);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 15);
            this.label4.TabIndex = 124;
            this.label4.Text = "Cancel Remark";
            // 
            // FrmGuestBookingRecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnBookCancel);
            this.Controls.Add(this.GridHotelBooking);
            this.Controls.Add(this.rdoCheckout);
            this.Controls.Add(this.rdoCancel);
            this.Controls.Add(this.rdoCheckIn);
            this.Controls.Add(this.rdoBooking);
            this.Name = "FrmGuestBookingRecords";
            this.Text = "FrmGuestBookingRecords";
            this.Load += new System.EventHandler(this.FrmGuestBookingRecords_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridHotelBooking)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rdoCheckout;
        private System.Windows.Forms.RadioButton rdoCancel;
        private System.Windows.Forms.RadioButton rdoCheckIn;
        private System.Windows.Forms.RadioButton rdoBooking;
        private System.Windows.Forms.DataGridView GridHotelBooking;
        private System.Windows.Forms.Button btnBookCancel;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label4;
    }
}
