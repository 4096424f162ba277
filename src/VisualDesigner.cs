/*
 * Applies one fixed look to a DataGridView: orange headers with white text, grey alternating rows,
 * centered cells, 35-pixel rows and red text from the fourth column on.
 */
using System;
using System.Windows.Forms;

namespace BrariVan
{
    public class VisualDesigner
    {
        public static void DGVDesigner(DataGridView dgv)
        {
            dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            dgv.ForeColor = System.Drawing.SystemColors.WindowText;
            dgv.ColumnHeadersVisible = true;
            // Without this, visual styles would override the header BackColor and ForeColor set
            // below.
            dgv.EnableHeadersVisualStyles = false;

            dgv.ColumnHeadersDefaultCellStyle.BackColor
                = System.Drawing.Color.FromArgb(239, 105, 32);

            dgv.ColumnHeadersDefaultCellStyle.ForeColor
                = System.Drawing.Color.White;

            dgv.AlternatingRowsDefaultCellStyle.BackColor =
              System.Drawing.Color.FromArgb(232, 226, 226);
            dgv.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            dgv.RowTemplate.Height = 35;

            // Only columns present now get colored, so call this after columns exist.
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Index > 2)
                {
                    col.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                }
            }
        }
    }
}
