using BrariVan.Models;
using MongoDB.Bson;
using MongoDB.Driver;
using MySql.Data.MySqlClient;
using System;
using System.Configuration;
using System.Data;

namespace BrariVan.Controller
{
    /// <summary>
    /// The program's one door to its data: the MySQL tables the screens query with their own SQL,
    /// the MongoDB collections of the online booking platform, and the signed-in user's state.
    /// </summary>
    public class DbController
    {
        public static ObjectId HotelId;
        public static string Email;
        public static string GuestLoginId;
        public static DateTime BookingStartDate;
        public static DateTime BookingEnddate;
        public static double PriletorPercent;
        public static double GuestPercent;

        static readonly string MySqlConnString = ConfigurationManager.ConnectionStrings["MySql"].ConnectionString;
        static readonly IMongoDatabase MongoDatabase = new MongoClient(ConfigurationManager.ConnectionStrings["MongoDB"].ConnectionString)
            .GetDatabase(ConfigurationManager.AppSettings["MongoDatabase"]);

        public DataTable ReturnDataTable(string sql)
        {
            DataTable dt = new DataTable();
            using (var conn = new MySqlConnection(MySqlConnString))
            using (var adapter = new MySqlDataAdapter(sql, conn))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Runs one statement or a ';'-separated batch and returns the rows affected.
        /// </summary>
        public int ExecuteMySql(string sql, params MySqlParameter[] parameters)
        {
            using (var conn = new MySqlConnection(MySqlConnString))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The first column of the first row as text, or "" when there is none.
        /// </summary>
        public string ReturnString(string sql)
        {
            using (var conn = new MySqlConnection(MySqlConnString))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Cancels this hotel's bookings still in 'book' whose start date has passed, with their
        /// detail rows.
        /// </summary>
        public void BookingAutoCancel()
        {
            ExecuteMySql("update TblBookingDetail set Status='cancel' where BookId in (select BookId from TblBooking where HotelId=@HotelId and Status='book' and StartDate<@Today);" +
                "update TblBooking set Status='cancel' where HotelId=@HotelId and Status='book' and StartDate<@Today;",
                new MySqlParameter("@HotelId", HotelId.ToString()), new MySqlParameter("@Today", DateTime.Today));
        }

        public IMongoCollection<Priletor> GetConnection()
        {
            return MongoDatabase.GetCollection<Priletor>("Priletor");
        }
        public IMongoCollection<OnlineBookingRooms> GetConnection_OnlineBookingRooms()
        {
            return MongoDatabase.GetCollection<OnlineBookingRooms>("OnlineBookingRooms");
        }
        public IMongoCollection<BookedRooms> GetConnection_BookedRooms()
        {
            return MongoDatabase.GetCollection<BookedRooms>("BookedRooms");
        }
        public IMongoCollection<BookConfirmRooms> GetConnection_BookConfirmRooms()
        {
            return MongoDatabase.GetCollection<BookConfirmRooms>("BookConfirmRooms");
        }
        public IMongoCollection<HotelBooking> GetConnection_HotelBooking()
        {
            return MongoDatabase.GetCollection<HotelBooking>("HotelBooking");
        }
        public IMongoCollection<GuestAccount> GetConnection_GuestAccount()
        {
            return MongoDatabase.GetCollection<GuestAccount>("GuestAccount");
        }
        public IMongoCollection<CheckInOut> GetConnection_CheckInOut()
        {
            return MongoDatabase.GetCollection<CheckInOut>("CheckInOut");
        }
    }
}
