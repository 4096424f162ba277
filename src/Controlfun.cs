using BrariVan.Controller;
using System;
using System.IO;
using System.Net;

namespace BrariVan
{
    /// <summary>
    /// Small helpers the screens share.
    /// </summary>
    public static class Controlfun
    {
        /// <summary>
        /// Turns Myanmar digits (၀ to ၉) into 0 to 9 and leaves every other character as it is.
        /// </summary>
        public static string ConvertToEN(string text)
        {
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] >= '\u1040' && chars[i] <= '\u1049')
                    chars[i] = (char)('0' + (chars[i] - '\u1040'));
            }
            return new string(chars);
        }

        /// <summary>
        /// A date as MySQL writes it, such as "2026-12-14".
        /// </summary>
        public static string DateValue(DateTime date)
        {
            return date.ToString("yyyy-MM-dd");
        }

        public static string DateValue(int year, int month, int day)
        {
            return DateValue(new DateTime(year, month, day));
        }

        /// <summary>
        /// Numbers the rows in their headers from startNumber + 1 and widens the header column to
        /// fit the numbers. An empty grid is left as it is: Mono can't size a header column with no rows.
        /// </summary>
        public static void DGVRowAutoNumberAndColSetUp(DataGridView dgv, int startNumber)
        {
            if (dgv.Rows.Count == 0) return;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                row.HeaderCell.Value = (startNumber + row.Index + 1).ToString();
            }
            dgv.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        }

        /// <summary>
        /// A file's bytes as base64 text.
        /// </summary>
        public static string Convert64bitstring(string fileName)
        {
            return Convert.ToBase64String(File.ReadAllBytes(fileName));
        }

        public static string ConvertArrayToString(string[] items)
        {
            return string.Join(",", items);
        }

        /// <summary>
        /// Downloads the image stored at DBServices.host + path.
        /// </summary>
        public static Image GetImageOnline(string path)
        {
            using (WebClient client = new WebClient())
            {
                return Image.FromStream(new MemoryStream(client.DownloadData(DBServices.host + path)));
            }
        }
    }
}
