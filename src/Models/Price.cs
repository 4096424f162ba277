/*
 * A price and its type as strings, plus a response carrying a status code and a message.
 */
namespace BrariVan.Models
{
    public class PriceArray
    {
        public string Price { get; set; }
        public string Type { get; set; }
    }

    public class Response
    {
        public int status { get; set; }
        public string message { get; set; }
    }

}
