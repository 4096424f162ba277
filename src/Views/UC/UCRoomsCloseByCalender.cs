/*
 * Shows a month grid of hotel rooms against days and lets the user mark single room-days closed or
 * open again. Choosing a year or month rebuilds the grid from the room list and the cached
 * TblCloseRooms rows, drawing a red cross on each closed day. Entering a cell records the room and
 * day; the context menu then inserts or deletes a TblCloseRooms row, reloads the cache and
 * rebuilds the grid. LoadCloseRooms must have run before loadCalender, because IsCloseDay reads
 * the cached table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrariVan.Controller;
using MongoDB.Bson;

namespace BrariVan.Views.UC
{
    public class UCRoomsCloseByCalender : UserControl
    {
        /// <summary>
        /// Grid source rebuilt on every loadCalender: five fixed columns (No., type, name, total,
        /// hidden RoomId) followed by one column per day of the month.
        /// </summary>
        DataTable moretable;
        DataTable TblRooms;
        DataTable TblCloseRooms;
        /// <summary>
        /// Year and month last drawn; IsCloseDay matches closed rows against these, not against the
        /// combo boxes.
        /// </summary>
        int SelectedYear;
        int SelectedMonth;
        int CurrentRow;
        int CurrentCell;
        /// <summary>
        /// Day of month for the entered cell, equal to its column index minus 4, so any fixed
        /// column gives a value below 1.
        /// </summary>
        int ChoiceDay;
        private DataGridView GridClander;
        private ComboBox cboYear;
        private ComboBox cboMonth;
        private Label label1;
        private Label label2;
        private ContextMenuStrip GridControlMenu;
        private ToolStripMenuItem makeUnavailableToolStripMenuItem;
        private ToolStripMenuItem makeAvailableToolStripMenuItem;
        DbController db = new DbController();
        /// <summary>
        /// RoomId of the row last entered; the open and close actions act on this room.
        /// </summary>
        string RoomId = "";
        private IContainer components = null;

        public UCRoomsCloseByCalender()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads only the rooms of the hotel in DbController.HotelId.
        /// </summary>
        void LoadRooms()
        {
            TblRooms = db.ReturnDataTable("select * from TblHotelRooms where HotelId='"+DbController.HotelId.ToString()+"'");
        }
        /// <summary>
        /// Rebuilds the whole grid from scratch, so cell styles and values set earlier are lost on
        /// each call.
        /// </summary>
        void loadCalender()
        {
            // Does nothing until both a year and a month are selected, which is the case while the
            // control first loads.
            if (cboYear.SelectedIndex > -1 && cboMonth.SelectedIndex > -1)
            {
                LoadRooms();
                int year = Convert.ToInt32(Controlfun.ConvertToEN(cboYear.Text));
                SelectedYear = year;
                int month = cboMonth.SelectedIndex + 1;
                SelectedMonth = month;
                if (year == 0 || month == 0)
                    return;
                int days;
                days = DateTime.DaysInMonth(year, month);

                DateTime ffd = new DateTime(year, month, 1);

                // Day names are indexed in DayOfWeek order, Sunday being 0.
                string[] days_list = new string[7];
                string[] days_col = new string[31];

                for (int i = 0; i < 7; i++)
                {
                    if (i == 0)
                        days_list[i] = "Sun";
                    if (i == 1)
                        days_list[i] = "Mon";
                    if (i == 2)
                        days_list[i] = "Tue";
                    if (i == 3)
                        days_list[i] = "Wed";
                    if (i == 4)
                        days_list[i] = "Thu";
                    if (i == 5)
                        days_list[i] = "Fri";
                    if (i == 6)
                        days_list[i] = "Sat";
                }

                // Walks the weekdays from the first of the month, wrapping after Saturday. For
                // February 2024 the first is a Thursday (4), so day 1 gets Thu, day 4 gets Sun and
                // day 29 gets Thu again.
                int first_day = Convert.ToInt16(ffd.DayOfWeek);
                for (int i = 0; i < days; i++)
                {
                    days_col[i] = days_list[first_day];
                    first_day = first_day + 1;
                    if (first_day == 7)
                        first_day = 0;
                }
                // The header text puts the date and the weekday on two lines; the header style
                // wraps text so both show.
                moretable = new DataTable("datachauk");
                moretable.Columns.Add("No.");
                moretable.Columns.Add("Room Type");
                moretable.Columns.Add("Room Name");
                moretable.Columns.Add("TotalRooms");
                moretable.Columns.Add("RoomId");
                moretable.Columns.Add("1\n"+days_col[0]);
                moretable.Columns.Add("2\n" + days_col[1]);
                moretable.Columns.Add("3\n" + days_col[2]);
                moretable.Columns.Add("4\n" + days_col[3]);
                moretable.Columns.Add("5\n" + days_col[4]);
                moretable.Columns.Add("6\n" + days_col[5]);
                moretable.Columns.Add("7\n" + days_col[6]);
                moretable.Columns.Add("8\n" + days_col[7]);
                moretable.Columns.Add("9\n" + days_col[8]);
                moretable.Columns.Add("10\n" + days_col[9]);
                moretable.Columns.Add("11\n" + days_col[10]);
                moretable.Columns.Add("12\n" + days_col[11]);
                moretable.Columns.Add("13\n" + days_col[12]);
                moretable.Columns.Add("14\n" + days_col[13]);
                moretable.Columns.Add("15\n" + days_col[14]);
                moretable.Columns.Add("16\n" + days_col[15]);
                moretable.Columns.Add("17\n" + days_col[16]);
                moretable.Columns.Add("18\n" + days_col[17]);
                moretable.Columns.Add("19\n" + days_col[18]);
                moretable.Columns.Add("20\n" + days_col[19]);
                moretable.Columns.Add("21\n" + days_col[20]);
                moretable.Columns.Add("22\n" + days_col[21]);
                moretable.Columns.Add("23\n" + days_col[22]);
                moretable.Columns.Add("24\n" + days_col[23]);
                moretable.Columns.Add("25\n" + days_col[24]);
                moretable.Columns.Add("26\n" + days_col[25]);
                moretable.Columns.Add("27\n" + days_col[26]);
                moretable.Columns.Add("28\n" + days_col[27]);
                // Columns for days 29 to 31 are added only when the month has them, so the column
                // count is 33 to 36.
                if (days > 28)
                    moretable.Columns.Add("29\n" + days_col[28]);
                if (days > 29)
                    moretable.Columns.Add("30\n" + days_col[29]);
                if (days > 30)
                    moretable.Columns.Add("31\n" + days_col[30]);


                // Day cells are left empty here and filled in the next loop.
                for (int i = 0; i < TblRooms.Rows.Count; i++)
                {
                    moretable.Rows.Add((i + 1).ToString(), TblRooms.Rows[i]["Roomtype"].ToString(), TblRooms.Rows[i]["Roomname"].ToString(), TblRooms.Rows[i]["NumberofRooms"].ToString(), TblRooms.Rows[i]["RoomId"].ToString());
                }
                GridClander.DataSource = moretable;
                GridClander.ReadOnly = true;

                // Grid rows are read by the same index as TblRooms, which holds because user-added
                // rows are switched off and rows follow the table order.
                for (int r = 0; r < TblRooms.Rows.Count; r++)
                {
                    string RId = GridClander.Rows[r].Cells["RoomId"].Value.ToString();
                    for (int c = 5; c < GridClander.Columns.Count; c++)
                    {
                        // Column c stands for day c - 4, so column 5 is day 1. The day is passed
                        // as text to match the stored Day values.
                        if (IsCloseDay(RId, (c - 4).ToString()))
                        {
                            GridClander.Rows[r].Cells[c].Value = "❌";
                            GridClander.Rows[r].Cells[c].Style.ForeColor = Color.Red;
                            GridClander.Columns[0].Frozen = true;
                            GridClander.Columns[1].Frozen = true;
                            GridClander.Columns[2].Frozen = true;
                        }
                    }
                }

                // Day columns get a fixed narrow width to fit the cross or empty cell.
                for (int c = 5; c < GridClander.Columns.Count; c++)
                {
                    GridClander.Columns[c].Width = 40;
                }


                if (GridClander.Rows.Count > 0)
                {

                    //set size no. column
                    GridClander.Columns[0].Width = 35;
                    GridClander.Columns[1].Width = 135;
                    //set size for RoomName column
                    GridClander.Columns[2].Width = 135;
                    // TotalRooms and RoomId stay in the table for lookups but are hidden from
                    // view.
                    GridClander.Columns[3].Visible = false;
                    GridClander.Columns[4].Visible = false;
                }
            }
        }
        /// <summary>
        /// Linear scan of the cached closures for one room on one day of the selected month; all
        /// values are compared as strings, in the same form btnClose_Click writes them.
        /// </summary>
        bool IsCloseDay(string RId, string day)
        {
            bool flag = false;
            foreach (DataRow dr in TblCloseRooms.Rows)
            {
                if (dr["RoomId"].ToString() == RId && dr["Year"].ToString() == SelectedYear.ToString() && dr["Month"].ToString() == SelectedMonth.ToString() && dr["Day"].ToString() == day)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }
        /// <summary>
        /// Fills the year list from 2023 to 2049.
        /// </summary>
        void LoadYears()
        {
            for (int i = 2023; i < 2050; i++)
            {
                cboYear.Items.Add(i.ToString());
            }
        }
        void LoadMonths()
        {
            // Clearing first stops the month names set at start-up from being listed twice.
            cboMonth.Items.Clear();
            string[] Months = new string[] { "January", "February", "March", "April", "May", "June","July", "August", "September", "October", "November","December"};

            for (int i = 0; i < 12; i++)
            {
                cboMonth.Items.Add(Months[i]);
                // Setting the index raises cboMonth_SelectedIndexChanged, so loadCalender is tried
                // on each pass.
                cboMonth.SelectedIndex = 0;
            }



        }
        /// <summary>
        /// Each selection change redraws the grid for the new year or month.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadCalender();
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadCalender();
        }
        /// <summary>
        /// Deletes the closure by its date value and room, while the grid finds closures by Year,
        /// Month and Day; btnClose_Click writes all of these together.
        /// </summary>
        void OpenRoom()
        {
            int year = Convert.ToInt32(Controlfun.ConvertToEN(cboYear.Text));
            int month = cboMonth.SelectedIndex + 1;
            string dateval = Controlfun.DateValue(year, month, ChoiceDay);
            string sql = "delete from TblCloseRooms where CloseDate='" + dateval + "' and RoomId='" + RoomId + "'";
            db.ExecuteMySql(sql);
        }
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The chosen cell is no day of the month.
            if (ChoiceDay < 1)
                return;
            // Reloads the cache before redrawing so the removed closure no longer shows.
            OpenRoom();
            LoadCloseRooms();
            loadCalender();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The chosen cell is no day of the month.
            if (ChoiceDay < 1)
                return;
            int year = Convert.ToInt32(Controlfun.ConvertToEN(cboYear.Text));
            int month = cboMonth.SelectedIndex + 1;
            string dateval = Controlfun.DateValue(year, month, ChoiceDay);
            // A new ObjectId string is the row key. Year, month and day are stored as plain
            // numbers in text, which is the form IsCloseDay compares against.
            string sql = "insert into TblCloseRooms (CloseRoomId,RoomId,CloseDate,Year,Month,Day) VALUES('" + ObjectId.GenerateNewId().ToString() + "','" + RoomId + "','" + dateval + "','" + year.ToString() + "','" + month.ToString() + "','" + ChoiceDay.ToString() + "')";
            
            db.ExecuteMySql(sql);
            
            // Same refresh order as opening: cache first, then the grid.
            LoadCloseRooms();
            loadCalender();
        }

        /// <summary>
        /// Tracks the entered cell for the menu actions and marks the room type cell of the current
        /// row in orange. The bound check guards a stale CurrentRow after a rebuild with fewer
        /// rows.
        /// </summary>
        private void GridClander_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only the current row keeps the highlight.
            if (CurrentRow < GridClander.Rows.Count)
                GridClander.Rows[CurrentRow].Cells[1].Style = null;
            CurrentRow = e.RowIndex;
            CurrentCell = e.ColumnIndex;
            // For example column 7 gives day 3, while entering the name column 2 gives -2, which
            // the menu actions reject.
            ChoiceDay = CurrentCell - 4;
            // The hidden RoomId column is still readable by name, which is how the room is known.
            RoomId = GridClander.Rows[CurrentRow].Cells["RoomId"].Value.ToString();
            GridClander.Rows[GridClander.CurrentRow.Index].Cells[1].Style.BackColor = Color.FromArgb(221, 99, 34);
            GridClander.Rows[GridClander.CurrentRow.Index].Cells[1].Style.ForeColor = Color.White;
            // Widens the room name from the 135 set in loadCalender once any cell is entered.
            GridClander.Columns[2].Width = 250;
            VisualDesigner.DGVDesigner(GridClander);
        }
        /// <summary>
        /// Caches closures for every room and date; IsCloseDay filters them in memory.
        /// </summary>
        void LoadCloseRooms()
        {
            string str = "select * from TblCloseRooms";
            TblCloseRooms = db.ReturnDataTable(str);
        }

        /// <summary>
        /// The first loadCalender returns early because the combo boxes are still empty; the grid
        /// is drawn once selections change.
        /// </summary>
        private void UCRoomsCloseByCalender_Load(object sender, EventArgs e)
        {
            LoadCloseRooms();
            loadCalender();
            LoadYears();
            LoadMonths();
            // Preselects the current year in the year box.
            cboYear.Text = DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// Disposes the container that holds the context menu along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the combo boxes and the context menu. The two menu items are wired to
        /// btnClose_Click and btnOpen_Click, and CellEnter feeds them the chosen room and day.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.GridClander = new DataGridView();
            this.GridControlMenu = new ContextMenuStrip(this.components);
            this.makeUnavailableToolStripMenuItem = new ToolStripMenuItem();
            this.makeAvailableToolStripMenuItem = new ToolStripMenuItem();
            this.cboYear = new ComboBox();
            this.cboMonth = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize)(this.GridClander)).BeginInit();
            this.GridControlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridClander
            // 
            this.GridClander.AllowUserToAddRows = false;
            this.GridClander.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.GridClander.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Pyidaungsu", 9F, FontStyle.Regular, GraphicsUnit.Point);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.GridClander.ColumnHeadersDefaultCellStyle = headerStyle;
            this.GridClander.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridClander.ContextMenuStrip = this.GridControlMenu;
            this.GridClander.Location = new Point(2, 58);
            this.GridClander.Name = "GridClander";
            this.GridClander.RowHeadersVisible = false;
            this.GridClander.RowHeadersWidth = 51;
            this.GridClander.RowTemplate.Height = 25;
            this.GridClander.Size = new Size(1560, 797);
            this.GridClander.TabIndex = 0;
            this.GridClander.CellEnter += new DataGridViewCellEventHandler(this.GridClander_CellEnter);
            // 
            // GridControlMenu
            // 
            this.GridControlMenu.ImageScalingSize = new Size(20, 20);
            this.GridControlMenu.Items.AddRange(new ToolStripItem[] {
            this.makeUnavailableToolStripMenuItem,
            this.makeAvailableToolStripMenuItem});
            this.GridControlMenu.Name = "GridControlMenu";
            this.GridControlMenu.Size = new Size(189, 52);
            // 
            // makeUnavailableToolStripMenuItem
            // 
            this.makeUnavailableToolStripMenuItem.Name = "makeUnavailableToolStripMenuItem";
            this.makeUnavailableToolStripMenuItem.Size = new Size(188, 24);
            this.makeUnavailableToolStripMenuItem.Text = "Make Unvailable";
            this.makeUnavailableToolStripMenuItem.Click += new EventHandler(this.btnClose_Click);
            // 
            // makeAvailableToolStripMenuItem
            // 
            this.makeAvailableToolStripMenuItem.Name = "makeAvailableToolStripMenuItem";
            this.makeAvailableToolStripMenuItem.Size = new Size(188, 24);
            this.makeAvailableToolStripMenuItem.Text = "Make Available";
            this.makeAvailableToolStripMenuItem.Click += new EventHandler(this.btnOpen_Click);
            // 
            // cboYear
            // 
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new Point(76, 13);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(239, 39);
            this.cboYear.TabIndex = 1;
            this.cboYear.SelectedIndexChanged += new EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // cboMonth
            // 
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cboMonth.Location = new Point(411, 13);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new Size(274, 39);
            this.cboMonth.TabIndex = 2;
            this.cboMonth.SelectedIndexChanged += new EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(19, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 31);
            this.label1.TabIndex = 3;
            this.label1.Text = "Year";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(321, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 31);
            this.label2.TabIndex = 3;
            this.label2.Text = "Month";
            // 
            // UCRoomsCloseByCalender
            // 
            this.AutoScaleDimensions = new SizeF(10F, 31F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.GridClander);
            this.Font = new Font("Pyidaungsu", 12F, FontStyle.Regular, GraphicsUnit.Point);
            this.Margin = new Padding(3, 5, 3, 5);
            this.Name = "UCRoomsCloseByCalender";
            this.Size = new Size(1566, 871);
            this.Load += new EventHandler(this.UCRoomsCloseByCalender_Load);
            ((ISupportInitialize)(this.GridClander)).EndInit();
            this.GridControlMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
