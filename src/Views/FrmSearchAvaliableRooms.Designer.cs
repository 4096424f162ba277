namespace BrariVan.Views
{
    partial class FrmSearchAvaliableRooms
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GridPriletorHotel = new System.Windows.Forms.DataGridView();
            this.btnBook = new System.Windows.Forms.Button();
            this.btnChoiceRoom = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GridPriletorHotel)).BeginInit();
            this.SuspendLayout();
            // 
            // GridPriletorHotel
            // 
            this.GridPriletorHotel.AllowUserToAddRows = false;
            this.GridPriletorHotel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridPriletorHotel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridPriletorHotel.Location = new System.Drawing.Point(6, 7);
            this.GridPriletorHotel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.GridPriletorHotel.Name = "GridPriletorHotel";
            this.GridPriletorHotel.RowTemplate.Height = 25;
            this.GridPriletorHotel.Size = new System.Drawing.Size(1017, 441);
            this.GridPriletorHotel.TabIndex = 53;
            this.GridPriletorHotel.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridPriletorHotel_CellEnter);
            // 
            // btnBook
            // 
            this.btnBook.Location = new System.Drawing.Point(336, 805);
            this.btnBook.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(337, 70);
            this.btnBook.TabIndex = 54;
            this.btnBook.Text = "Book Room";
            this.btnBook.UseVisualStyleBackColor = true;
            // 
            // btnChoiceRoom
            // 
            this.btnChoiceRoom.Location = new System.Drawing.Point(425, 455);
            this.btnChoiceRoom.Name = "btnChoiceRoom";
            this.btnChoiceRoom.Size = new System.Drawing.Size(187, 39);
            this.btnChoiceRoom.TabIndex = 55;
            this.btnChoiceRoom.Text = "Choice Room";
            this.btnChoiceRoom.UseVisualStyleBackColor = true;
            this.btnChoiceRoom.Click += new System.EventHandler(this.btnChoiceRoom_Click);
            // 
            // FrmSearchAvaliableRooms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 498);
            this.Controls.Add(this.btnChoiceRoom);
            this.Controls.Add(this.GridPriletorHotel);
            this.Controls.Add(this.btnBook);
            this.Font = new System.Drawing.Font("Pyidaungsu", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FrmSearchAvaliableRooms";
            this.Load += new System.EventHandler(this.FrmSearchAvaliableRooms_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridPriletorHotel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView GridPriletorHotel;
        private System.Windows.Forms.Button btnBook;
        private System.Windows.Forms.Button btnChoiceRoom;
    }
}
