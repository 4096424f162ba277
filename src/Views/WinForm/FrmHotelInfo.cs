/*
 * Manages the photos of the hotel in DbController.HotelId: on load it reads its rows of
 * TblHotelPhotos into placeImg, and the next and previous buttons page through them in PicPlace.
 * Upload calls getpic to choose a local image, show it and convert it into _photostring;
 * btnUpload_Click then sends that string to the "image" API through dbs.insert2 and, when the
 * response carries an id, adds the photo to placeImg and writes a row to TblHotelPhotos.
 * Photo_place is the zero-based position shown, while PlaceImage.Count is one-based, so
 * DisplayPhotos looks up Count == Photo_place + 1.
 */
using BrariVan.Controller;
using BrariVan.Models;
using MongoDB.Bson;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BrariVan.Views.WinForm
{
    public partial class FrmHotelInfo : Form
    {
        DbController db = new DbController();
        ApiCallobj2 apiCallobj2 = new ApiCallobj2();
        DBServices dbs = new DBServices();
        /// <summary>
        /// Photos in display order, with Count numbered from 1 upward.
        /// </summary>
        List<PlaceImage> placeImg = new List<PlaceImage>();
        private string _file1;
        private string ImageName;
        private string _photostring;
        private string imgID;
        /// <summary>
        /// Zero-based position in placeImg of the photo on screen; the next and previous buttons
        /// keep it between 0 and placeImg.Count - 1.
        /// </summary>
        int Photo_place = 0;
        int count;
        public FrmHotelInfo()
        {
            InitializeComponent();
        }

        static string SqlText(object value)
        {
            return value == null ? "" : MySqlHelper.EscapeString(value.ToString());
        }

        /// <summary>
        /// Contains no await, so it finishes before returning to the caller; btnUpload_Click reads
        /// _photostring right after. A cancelled dialog or a file that is no image leaves it as it was.
        /// </summary>
        private async void getpic(PictureBox PicItem)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Title = "ဓာတ်ပုံရွေးပါ"
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    _file1 = ofd.FileName;
                    // Substring keeps the leading separator, which the next line removes:
                    // "/pics/lobby.jpg" gives "/lobby.jpg", then "lobby.jpg".
                    ImageName = _file1.Substring(_file1.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    ImageName = ImageName.Remove(0, 1);

                    // Only the lower-case endings ".png" and ".jpg" are cut: "lobby.jpg" becomes
                    // "lobby", while "lobby.JPG" keeps its ending.
                    if (ImageName.Contains(".png"))
                    {
                        ImageName = ImageName.Remove(ImageName.LastIndexOf(".png"));
                    }
                    if (ImageName.Contains(".jpg"))
                    {
                        ImageName = ImageName.Remove(ImageName.LastIndexOf(".jpg"));
                    }

                    // The image is loaded before the conversion, so a file that fails to load goes
                    // to the catch and leaves _photostring unset.
                    PicItem.Image = System.Drawing.Image.FromFile(ofd.FileName);
                    _photostring = Controlfun.Convert64bitstring(_file1);
                    // The file name is used as the description only when the box is empty, so
                    // typed text is kept.
                    if (string.IsNullOrEmpty(txtImageDescription.Text) || txtImageDescription.Text == "")
                    {
                        txtImageDescription.Text = ImageName;
                    }
         

                }
                catch (Exception ex)
                {

                    Console.WriteLine(ex);
                    MessageBox.Show(ex.Message, "Error");
                }
            }

        }
        private async void btnUpload_Click(object sender, EventArgs e)
        {
            // Reset so that a cancelled dialog or a failed load shows up as null on the next
            // check.
            _photostring = null;
            getpic(PicPlace);
            if (_photostring == null)
                return;
            if (placeImg.Count > 0)
            {
                // Number of photos before this upload; the new photo gets Count = count + 1, so
                // with 3 photos it becomes number 4 and Photo_place becomes 3.
                count = placeImg.Count;
            }
            else
            {
                count = 0;
            }

            var img = new imgg();
            img.image = new string[] { _photostring };

          

            string api = "image";

            // Awaited, so the form stays responsive while the request runs.
            ApiCallobj2 ApiObj2 = await dbs.insert2(img, api);

            if (ApiObj2 != null && ApiObj2._id != null)
            {

                apiCallobj2 = ApiObj2;

                // The string stored in the list and the table is the one built from the API
                // response, not the one read from the local file.
                _photostring = Controlfun.ConvertArrayToString(apiCallobj2.image);
                imgID = ApiObj2._id;
                placeImg.Add(new PlaceImage
                {
                    Count = count + 1,
                    Imageid = imgID,
                    ImageString = _photostring,
                    Description = txtImageDescription.Text
                });
                // The description written is whatever txtImageDescription holds at this moment,
                // before DisplayPhotos replaces it with the shown photo's description.
                InsertPhotos(_photostring, imgID);
                // Shows the new photo, the last one.
                Photo_place = count++;
                DisplayPhotos();
            }
            else
            {
                MessageBox.Show("ကွန်နက်ရှင်မကောင်းပါသဖြင့် ပုံထည့်မရပါ။", "Error");
            }

        }


        private void FrmHotelInfo_Load(object sender, EventArgs e)
        {
         

            LoadPhotos();
        }
        private void btnNext_Click(object sender, EventArgs e)
        {

            if (Photo_place < placeImg.Count - 1)
            {
                Photo_place++;
                DisplayPhotos();
            }
        }

        private void btnprevious_Click(object sender, EventArgs e)
        {
            if (Photo_place > 0)
            {
                Photo_place--;
                DisplayPhotos();
            }
        }
        private int InsertPhotos(string picstring, string imgID)
        {
            // Each row gets a new _Id from ObjectId.GenerateNewId next to the Imageid returned by
            // the API; the result of ExecuteMySql is passed back to the caller.
            string qry = "insert into TblHotelPhotos (PicString,HotelId,Description,_Id,Imageid) values ('" + SqlText(picstring) + "','" + DbController.HotelId + "','" + SqlText(txtImageDescription.Text) + "','" + ObjectId.GenerateNewId().ToString() + "','" + SqlText(imgID) + "');";
            return db.ExecuteMySql(qry);
        }

        void LoadPhotos()
        {
            // Replaces the list; Photo_place is not reset here, so it keeps its field value of 0
            // on first load.
            placeImg = new List<PlaceImage>();
            string qry = "select PicString,HotelId,Description,_Id,Imageid from TblHotelPhotos where HotelId='" + DbController.HotelId.ToString() + "'";
            DataTable dt = db.ReturnDataTable(qry);
            int count = 0;
            foreach (DataRow row in dt.Rows)
            {
                placeImg.Add(new PlaceImage
                {
                    Count = count + 1,
                    Imageid = row["Imageid"].ToString(),
                    ImageString = row["PicString"].ToString(),
                    Description = row["Description"].ToString()
                });
                count++;
            }

            DisplayPhotos();

        }
        void DisplayPhotos()
        {
            try
            {
                // With no photos nothing changes, and lblCountImage keeps its designer text.
                if (placeImg.Count > 0 && placeImg != null)
                {
                    foreach (var selectedPlace in placeImg)
                    {

                        if (Photo_place == -1) Photo_place = 0;
                        count = 0;
                        // Matches on the one-based Count: Photo_place 2 finds the photo with Count
                        // 3.
                        var item = placeImg.Find(item => item.Count == Photo_place + 1);

                        if (!string.IsNullOrEmpty(item.ImageString) && item != null)
                        {
                            string picstring = item.ImageString;
                            PicPlace.Image = Controlfun.GetImageOnline(picstring);
                        }
                        // For example, the first of 3 photos shows "1/3".
                        lblCountImage.Text = (Photo_place + 1).ToString() + "/" + placeImg.Count.ToString();
                        txtImageDescription.Text = item.Description;
                    }



                }
            }
            catch(Exception ex)
            {
                // Any exception raised while showing a photo is reported with its full text
                // instead of ending the handler that called this method.
                MessageBox.Show(ex.ToString(), "Error");
            }


        }

    }
}
