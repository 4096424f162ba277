/*
 * Uploads two generated PNG files through FrmHotelInfo's open-file dialog. It then checks the
 * photo counter, the picture shown, the TblHotelPhotos rows, and the bytes served back from
 * DBServices.host plus the stored path. Because the counter changes only after the upload
 * completes, the test pumps messages until the label reads as expected rather than reading it at
 * once. Files go to the temp folder under fresh ObjectId names and are deleted at the end.
 */
using BrariVan.Controller;
using BrariVan.Views.WinForm;
using MongoDB.Bson;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;

namespace BrariVan.Tests
{
    public class HotelPhotosTests
    {
        /// <summary>
        /// Every control below parent, depth first, so buttons and boxes nested inside the dialog's
        /// panels are found.
        /// </summary>
        static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        // Chooses the file in Mono's open-file dialog as a user would: its name typed, then Open;
        // with no file, Cancel.
        static void Upload(FrmHotelInfo frm, string file)
        {
            Ui.WithDialogs(() => { Ui.Click(frm, "btnUpload"); Ui.Pump(1000); }, dialog =>
            {
                if (file == null)
                {
                    All(dialog).OfType<Button>().Single(b => b.Text == "Cancel").PerformClick();
                    return;
                }
                // The first editable combo box is taken as the file-name box.
                All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                All(dialog).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
        }

        [Fact]
        public void UploadedPhotosAreStoredServedAndBrowsed()
        {
            DbController.HotelId = ObjectId.GenerateNewId();
            // Installs the Windows Forms context, so continuations of awaited work are posted back
            // to this thread and run while the test pumps.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var files = new List<string>();
            foreach (var color in new[] { Color.Red, Color.Blue })
            {
                string file = Path.Combine(Path.GetTempPath(), ObjectId.GenerateNewId() + ".png");
                // A 40 by 20 bitmap cleared to one colour, red for the first file and blue for the
                // second, so a single pixel tells which photo is shown.
                using (var bitmap = new Bitmap(40, 20))
                {
                    using (var g = Graphics.FromImage(bitmap)) g.Clear(color);
                    bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                }
                files.Add(file);
            }
            var frm = Ui.Open(new FrmHotelInfo());
            var count = Ui.Get<Label>(frm, "lblCountImage");
            var picture = Ui.Get<PictureBox>(frm, "PicPlace");
            Assert.Equal("noimage", count.Text);

            Upload(frm, files[0]);
            Assert.True(Ui.PumpUntil(() => count.Text == "1/1"));
            Upload(frm, files[1]);
            Assert.True(Ui.PumpUntil(() => count.Text == "2/2"));
            // After the second upload the counter reads 2/2 and the blue photo is shown.
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)picture.Image).GetPixel(1, 1).ToArgb());

            var rows = Sql.Column($"select PicString from TblHotelPhotos where HotelId='{DbController.HotelId}'");
            Assert.Equal(2, rows.Count);
            // The first stored path, appended to DBServices.host, must return exactly the first
            // file's bytes.
            using (var client = new WebClient())
                Assert.Equal(File.ReadAllBytes(files[0]), client.DownloadData(DBServices.host + rows[0]));

            // Previous at the first photo and Next at the last leave the position unchanged, so
            // the counter stops at 1/2 and at 2/2.
            foreach (var (button, expected) in new[] { ("btnprevious", "1/2"), ("btnprevious", "1/2"), ("btnNext", "2/2"), ("btnNext", "2/2") })
            {
                Ui.Click(frm, button);
                Assert.Equal(expected, count.Text);
            }

            // A cancelled choice, or a file that is no image, sends nothing and keeps the photos.
            Upload(frm, null);
            Assert.Empty(Ui.Messages);
            // The first file is overwritten with text, so its upload fails with one message and
            // adds no row.
            File.WriteAllText(files[0], "not an image");
            Upload(frm, files[0]);
            Assert.Single(Ui.Messages);
            Assert.Equal("2/2", count.Text);
            Assert.Equal(2, Sql.Column($"select PicString from TblHotelPhotos where HotelId='{DbController.HotelId}'").Count);
            frm.Close();
            files.ForEach(File.Delete);
        }
    }
}
