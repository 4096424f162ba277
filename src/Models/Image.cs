/*
 * Image data holders: a place image with a count and a description, one-string and multi-string
 * image wrappers, and a hotel image list of path and description pairs.
 */
namespace BrariVan.Models
{
    public class PlaceImage
    {
        public int Count { get; set; }
        public string Imageid { get; set; }
        public string ImageString { get; set; }
        public string Description { get; set; }
        public string PlaceId { get; set; }
    }

    public class imge
    {
        public string image { get; set; }
    }

    public class imgg
    {
        public string[] image { get; set; }
    }

    public class HotelImage
    {
        public im[] images { get; set; }
    }

    public class im
    {
        public string pathimages { get; set; }
        public string description { get; set; }
    }


}
