namespace BrariVan.Views.UC
{
    partial class UCBooking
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
            this.GridHotelBooking = new System.Windows.Forms.DataGridView();
            this.btnCheckIn = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.rdoBooking = new System.Windows.Forms.RadioButton();
            this.rdoCheckIn = new System.Windows.Forms.RadioButton();
            this.rdoCancel = new System.Windows.Forms.RadioButton();
            this.rdoCheckout = new System.Windows.Forms.RadioButton();
            this.btnCheckout = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GridBookingDetail = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNowPay = new System.Windows.Forms.TextBox();
            this.lblPayamt = new System.Windows.Forms.Label();
            this.txtRemain = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDeposit = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.txtPin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRoombookconfirm = new CssWinForm.Controller.CustomButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridHotelBooking)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridBookingDetail)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridHotelBooking
            // 
            this.GridHotelBooking.AllowUserToAddRows = false;
            this.GridHotelBooking.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridHotelBooking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridHotelBooking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridHotelBooking.Location = new System.Drawing.Point(15, 114);
            this.GridHotelBooking.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.GridHotelBooking.Name = "GridHotelBooking";
            this.GridHotelBooking.RowHeadersWidth = 51;
            this.GridHotelBooking.RowTemplate.Height = 25;
            this.GridHotelBooking.Size = new System.Drawing.Size(1427, 378);
            this.GridHotelBooking.TabIndex = 103;
            this.GridHotelBooking.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridHotelBooking_CellEnter);
            this.GridHotelBooking.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.GridHotelBooking_DataBindingComplete);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckIn.Location = new System.Drawing.Point(217, 222);
            this.btnCheckIn.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.Size = new System.Drawing.Size(125, 41);
            this.btnCheckIn.TabIndex = 100;
            this.btnCheckIn.Text = "Check-In";
            this.btnCheckIn.UseVisualStyleBackColor = true;
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 35);
            this.label4.TabIndex = 97;
            this.label4.Text = "Booking Lists";
            // 
            // rdoBooking
            // 
            this.rdoBooking.AutoSize = true;
            this.rdoBooking.Location = new System.Drawing.Point(20, 12);
            this.rdoBooking.Name = "rdoBooking";
            this.rdoBooking.Size = new System.Drawing.Size(141, 39);
            this.rdoBooking.TabIndex = 113;
            this.rdoBooking.TabStop = true;
            this.rdoBooking.Text = "Booking List";
            this.rdoBooking.UseVisualStyleBackColor = true;
            this.rdoBooking.CheckedChanged += new System.EventHandler(this.rdoBooking_CheckedChanged);
            // 
            // rdoCheckIn
            // 
            this.rdoCheckIn.AutoSize = true;
            this.rdoCheckIn.Location = new System.Drawing.Point(167, 12);
            this.rdoCheckIn.Name = "rdoCheckIn";
            this.rdoCheckIn.Size = new System.Drawing.Size(144, 39);
            this.rdoCheckIn.TabIndex = 114;
            this.rdoCheckIn.TabStop = true;
            this.rdoCheckIn.Text = "Check-In List";
            this.rdoCheckIn.UseVisualStyleBackColor = true;
            this.rdoCheckIn.CheckedChanged += new System.EventHandler(this.rdoCheckIn_CheckedChanged);
            // 
            // rdoCancel
            // 
            this.rdoCancel.AutoSize = true;
            this.rdoCancel.Location = new System.Drawing.Point(484, 12);
            this.rdoCancel.Name = "rdoCancel";
            this.rdoCancel.Size = new System.Drawing.Size(127, 39);
            this.rdoCancel.TabIndex = 115;
            this.rdoCancel.TabStop = true;
            this.rdoCancel.Text = "Cancel List";
            this.rdoCancel.UseVisualStyleBackColor = true;
            this.rdoCancel.CheckedChanged += new System.EventHandler(this.rdoCancel_CheckedChanged);
            // 
            // rdoCheckout
            // 
            this.rdoCheckout.AutoSize = true;
            this.rdoCheckout.Location = new System.Drawing.Point(317, 12);
            this.rdoCheckout.Name = "rdoCheckout";
            this.rdoCheckout.Size = new System.Drawing.Size(159, 39);
            this.rdoCheckout.TabIndex = 116;
            this.rdoCheckout.TabStop = true;
            this.rdoCheckout.Text = "Check-Out List";
            this.rdoCheckout.UseVisualStyleBackColor = true;
            this.rdoCheckout.CheckedChanged += new System.EventHandler(this.rdoCheckout_CheckedChanged);
            // 
            // btnCheckout
            // 
            this.btnCheckout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(105)))), ((int)(((byte)(32)))));
            this.btnCheckout.Location = new System.Drawing.Point(217, 264);
            this.btnCheckout.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCheckout.Name = "btnCheckout";
            this.btnCheckout.Size = new System.Drawing.Size(217, 41);
            this.btnCheckout.TabIndex = 117;
            this.btnCheckout.Text = "Check-Out";
            this.btnCheckout.UseVisualStyleBackColor = false;
            this.btnCheckout.Click += new System.EventHandler(this.btnCheckout_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.GridBookingDetail);
            this.groupBox1.Location = new System.Drawing.Point(14, 494);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(985, 391);
            this.groupBox1.TabIndex = 118;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Booking Room";
            // 
            // GridBookingDetail
            // 
            this.GridBookingDetail.AllowUserToAddRows = false;
            this.GridBookingDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridBookingDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridBookingDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridBookingDetail.Location = new System.Drawing.Point(6, 29);
            this.GridBookingDetail.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.GridBookingDetail.Name = "GridBookingDetail";
            this.GridBookingDetail.RowHeadersWidth = 51;
            this.GridBookingDetail.RowTemplate.Height = 25;
            this.GridBookingDetail.Size = new System.Drawing.Size(972, 354);
            this.GridBookingDetail.TabIndex = 107;
            this.GridBookingDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.GridBookingDetail_DataBindingComplete);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtNowPay);
            this.groupBox2.Controls.Add(this.lblPayamt);
            this.groupBox2.Controls.Add(this.btnCheckout);
            this.groupBox2.Controls.Add(this.txtRemain);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtDeposit);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btnCheckIn);
            this.groupBox2.Controls.Add(this.txtTotal);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(1002, 509);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 376);
            this.groupBox2.TabIndex = 119;
            this.groupBox2.TabStop = false;
            // 
            // txtNowPay
            // 
            this.txtNowPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNowPay.Location = new System.Drawing.Point(217, 170);
            this.txtNowPay.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtNowPay.Name = "txtNowPay";
            this.txtNowPay.Size = new System.Drawing.Size(217, 42);
            this.txtNowPay.TabIndex = 120;
            // 
            // lblPayamt
            // 
            this.lblPayamt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPayamt.AutoSize = true;
            this.lblPayamt.Location = new System.Drawing.Point(5, 173);
            this.lblPayamt.Name = "lblPayamt";
            this.lblPayamt.Size = new System.Drawing.Size(217, 35);
            this.lblPayamt.TabIndex = 119;
            this.lblPayamt.Text = "Deposit Amount (Hotel)";
            // 
            // txtRemain
            // 
            this.txtRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemain.Location = new System.Drawing.Point(217, 126);
            this.txtRemain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.ReadOnly = true;
            this.txtRemain.Size = new System.Drawing.Size(217, 42);
            this.txtRemain.TabIndex = 118;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(153, 35);
            this.label9.TabIndex = 117;
            this.label9.Text = "Remain Amount";
            // 
            // txtDeposit
            // 
            this.txtDeposit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeposit.Location = new System.Drawing.Point(217, 84);
            this.txtDeposit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.ReadOnly = true;
            this.txtDeposit.Size = new System.Drawing.Size(217, 42);
            this.txtDeposit.TabIndex = 116;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(215, 35);
            this.label7.TabIndex = 115;
            this.label7.Text = "Deposit Amount (Book)";
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.Location = new System.Drawing.Point(217, 40);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(217, 42);
            this.txtTotal.TabIndex = 114;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 35);
            this.label1.TabIndex = 113;
            this.label1.Text = "Total Amount";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(627, 12);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(201, 39);
            this.radioButton1.TabIndex = 222;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Cancel Request List";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // txtPin
            // 
            this.txtPin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPin.Location = new System.Drawing.Point(998, 60);
            this.txtPin.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtPin.Multiline = true;
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(270, 44);
            this.txtPin.TabIndex = 224;
            this.txtPin.TextChanged += new System.EventHandler(this.txtPin_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(998, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 35);
            this.label2.TabIndex = 223;
            this.label2.Text = "Booking ID";
            // 
            // btnRoombookconfirm
            // 
            this.btnRoombookconfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRoombookconfirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(105)))), ((int)(((byte)(32)))));
            this.btnRoombookconfirm.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(105)))), ((int)(((byte)(32)))));
            this.btnRoombookconfirm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(105)))), ((int)(((byte)(32)))));
            this.btnRoombookconfirm.BorderRadius = 10;
            this.btnRoombookconfirm.BorderSize = 0;
            this.btnRoombookconfirm.FlatAppearance.BorderSize = 0;
            this.btnRoombookconfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRoombookconfirm.ForeColor = System.Drawing.Color.White;
            this.btnRoombookconfirm.Location = new System.Drawing.Point(1274, 60);
            this.btnRoombookconfirm.Name = "btnRoombookconfirm";
            this.btnRoombookconfirm.Size = new System.Drawing.Size(162, 44);
            this.btnRoombookconfirm.TabIndex = 225;
            this.btnRoombookconfirm.Text = "Search";
            this.btnRoombookconfirm.TextColor = System.Drawing.Color.White;
            this.btnRoombookconfirm.UseVisualStyleBackColor = false;
            // 
            // UCBooking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 35F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRoombookconfirm);
            this.Controls.Add(this.txtPin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rdoCheckout);
            this.Controls.Add(this.rdoCancel);
            this.Controls.Add(this.rdoCheckIn);
            this.Controls.Add(this.rdoBooking);
            this.Controls.Add(this.GridHotelBooking);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font("Pyidaungsu", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UCBooking";
            this.Size = new System.Drawing.Size(1460, 888);
            this.Load += new System.EventHandler(this.UCBooking_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridHotelBooking)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridBookingDetail)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView GridHotelBooking;
        private System.Windows.Forms.Button btnCheckIn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rdoBooking;
        private System.Windows.Forms.RadioButton rdoCheckIn;
        private System.Windows.Forms.RadioButton rdoCancel;
        private System.Windows.Forms.RadioButton rdoCheckout;
        private System.Windows.Forms.Button btnCheckout;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView GridBookingDetail;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtNowPay;
        private System.Windows.Forms.Label lblPayamt;
        private System.Windows.Forms.TextBox txtRemain;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDeposit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox txtPin;
        private System.Windows.Forms.Label label2;
        private CssWinForm.Controller.CustomButton btnRoombookconfirm;
    }
}
