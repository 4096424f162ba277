/*
 * Declares the data shapes for place listings, bookings, room check-in and check-out, accounts,
 * tour packages and API replies, and none of them runs any logic. Most classes map to MongoDB
 * documents through the C# driver's class maps, and several are embedded as arrays inside others,
 * such as Img inside Priletor, festival and TripPlan. Many shapes repeat one set of fields with
 * different types for ids, prices or percentages, so copying data between them needs explicit
 * conversion. The two lookup classes extend a room shape with a list that a join against place
 * documents fills.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.Data;

namespace BrariVan.Models
{
    /// <summary>
    /// Root place document. Only _id carries attributes, which store it as a BSON ObjectId; every
    /// other property maps to an element with exactly its own name.
    /// </summary>
    public class Priletor
    {
        [BsonId]
        [BsonElement("_id")]
        [BsonRepresentation(BsonType.ObjectId)]
        public ObjectId _id { get; set; }
        public String placeType { set; get; }
        public int placeId { set; get; }
        public localize localize { set; get; }
        /// <summary>
        /// Plain double array. Nothing here fixes its length or the order of its values, so writers
        /// and readers must agree on both. GeoLocale holds latitude and longitude as strings, so
        /// moving data between the two needs parsing.
        /// </summary>
        public Double[] geolocation { set; get; }
        public string PStar { set; get; }
        /// <summary>
        /// Prices are kept as text, so any arithmetic must parse each entry first. When the element
        /// is absent, the array stays null rather than empty.
        /// </summary>
        public string[] price { set; get; }
        /// <summary>
        /// favcount and rating are doubles here but strings in PriletorNormal, so the two types
        /// cannot be filled from each other without a conversion.
        /// </summary>
        public Double favcount { get; set; }
        public Double rating { get; set; }
        public string remark { get; set; }
        public string website { get; set; }
        public string email { get; set; }
        public string fax { get; set; }

        /// <summary>
        /// Festivals are embedded in the place document rather than referenced, so they are read
        /// and written together with it.
        /// </summary>
        public festival[] festival { get; set; }

        public Hospital hospital { set; get; }

        /// <summary>
        /// A single display image kept apart from the images array; nothing here requires it to be
        /// one of that array's entries.
        /// </summary>
        public Img DisplayImg { get; set; }
        public Img[] images { set; get; }

        public string[] contactnum { get; set; }
        public string VerifiedData { get; set; }
        public string IsContract { get; set; }


        /// <summary>
        /// These percentages are strings here, while HotelBooking keeps Percent_Priletor and
        /// Percent_Guest as doubles, so copying between the two needs parsing and formatting.
        /// </summary>
        public string Percent_Priletor { get; set; }
        public string Percent_Guest { get; set; }
        public string Percent_Cancel { get; set; }
        /// <summary>
        /// Uses the same BusinessAccount shape as HotelBooking.AccountData, with the accounts
        /// embedded in the place document.
        /// </summary>
        public BusinessAccount[] businessAccount { set; get; }

        /// <summary>
        /// A string, while rating is a double, so averaging or counting code must parse it.
        /// </summary>
        public String rating_count { set; get; }

        /// <summary>
        /// An int here, but ApiCallobj2 and ApiCallobj3 carry __v as a string.
        /// </summary>
        public int __v { set; get; }
    }
    /// <summary>
    /// Has no attribute that ignores extra elements, so deserializing a full place document into it
    /// fails. Queries that fill it must project only _id, IsContract and localize.
    /// </summary>
    public class SearchBookResult
    {
        public ObjectId _id { set; get; }
        public string IsContract { set; get; }

        public localize localize { set; get; }

    }
    /// <summary>
    /// The driver generates ids on insert only for root documents, so an Img nested in another
    /// document keeps whatever _id the caller set.
    /// </summary>
    public class Img
    {
        [BsonId]
        [BsonElement("_id")]
        [BsonRepresentation(BsonType.ObjectId)]
        public ObjectId _id { get; set; }
        public String pathimages { get; set; }
        public String description { set; get; }
    }
    public class imagearray
    {
        /// <summary>
        /// The whole image is held in memory and stored as BSON binary data inside the containing
        /// document.
        /// </summary>
        public byte[] image { set;get;}
    }
    public class festival
    {
        [BsonId]
        [BsonElement("_id")]
        [BsonRepresentation(BsonType.ObjectId)]
        public ObjectId _id { get; set; }
        /// <summary>
        /// Reuses the full localize shape, so a festival name carries every localize array, not
        /// only names.
        /// </summary>
        public localize name { set; get; }
        public string regOrSeason { set; get; }
        public Img[] fesimages { set; get; }
        /// <summary>
        /// The driver stores DateTime values as UTC and returns them with UTC kind, so local times
        /// read back shifted by the machine's offset.
        /// </summary>
        public DateTime startdate { get; set; }
        public DateTime enddate { get; set; }
        /// <summary>
        /// Stored independently of startdate and enddate; nothing here derives it from them or
        /// checks that they agree.
        /// </summary>
        public int period { get; set; }        
    }
    /// <summary>
    /// Every member is an array or a nested object. Nothing ties the array lengths together, so
    /// code that pairs name, company and address by index must check the lengths itself.
    /// </summary>
    public class localize
    {
        public string[] name { set; get; }
        public string[] company { set; get; }
        public Address[] address { set; get; }
        public Category catg { set; get; }
        public string[] description { set; get; }
        public Hashtag hashtag { set; get; }
    }
    public class Hashtag
    {
        /// <summary>
        /// Three separate arrays whose lengths are independent, the same layout Category uses.
        /// </summary>
        public string[] enhashtag { set; get; }
        public string[] mmhashtag { set; get; }
        public string[] ruhashtag { set; get; }
    }
    public class Category
    {
        public string[] encatg { set; get; }
        public string[] mmcatg { set; get; }
        public string[] rucatg { set; get; }
    }
    public class Hospital
    {            
        /// <summary>
        /// Bed count is text, so numeric comparison needs parsing.
        /// </summary>
        public string Bedcount { set; get; }
        public string HospitalType { set; get; }
        public string[] Specialize { set; get; }
    }
    //------------ for Localization Tools
    public class GeoLocale
    {
        /// <summary>
        /// Coordinates held as strings, unlike Priletor.geolocation.
        /// </summary>
        public String latitude { set; get; }
        public String longitude { set; get; }
    }
    public class Address
    {
        public String fulladdress { set; get; }
        public String town { set; get; }
        public String township { set; get; }
        public String stateanddiv { set; get; }

    }
    public class StateDivTownship
    {
        public int MyProperty { set; get; }
    }
    //------------ end Localization Tools
    public class Rooms
    {
        /// <summary>
        /// With no attributes, the driver's naming convention still treats _id as the id, but it is
        /// stored as a BSON string; _RoomId carries a separate ObjectId.
        /// </summary>
        public string _id { get; set; }
        public ObjectId _RoomId { get; set; }
        public string RoomNo { get; set; }
        public string RoomType { get; set; }
        public string Floor { get; set; }
        public string Building { get; set; }
        public string Property { get; set; }
        /// <summary>
        /// Price is a string in Rooms and OnlineBookingRooms but a double in BookConfirmRooms,
        /// CheckInOut and BookedRooms.
        /// </summary>
        public string Price { get; set; }
        public Double Discount { get; set; }
        public string Status { get; set; }
        public string Booking_On { get; set; }
        public DateTime BookStartDate { get; set; }
        public DateTime BookEndDate { get; set; }
    }
    public class Payamount
    {
        public ObjectId _id { get; set; }
        public ObjectId HotelId { get; set; }
        public ObjectId BookId { get; set; }
        public DateTime PayDate { get; set; }
        public Double Amount { get; set; }
    }
    public class OnlineBookingRooms
    {
        /// <summary>
        /// Repeats the Rooms fields, but uses ObjectId for the hotel and room references instead of
        /// a string id.
        /// </summary>
        public ObjectId _id { get; set; }
        public ObjectId HotelId { get; set; }
        public ObjectId RoomId { get; set; }
        public string RoomNo { get; set; }
        public string RoomType { get; set; }
        public string Floor { get; set; }
        public string Building { get; set; }
        public string Property { get; set; }
        public string Price { get; set; }
        public Double Discount { get; set; }
        public string Status { get; set; }
        public string Booking_On { get; set; }
        public DateTime BookStartDate { get; set; }
        public DateTime BookEndDate { get; set; }

    }
    public class Booking
    {
        [BsonId]
        [BsonElement("_id")]
        [BsonRepresentation(BsonType.ObjectId)]
        public ObjectId _id { get; set; }
        /// <summary>
        /// A string here, while other booking shapes use ObjectId, so a filter that compares this
        /// element against an ObjectId value matches nothing.
        /// </summary>
        public string HotelId { get; set; }
        public string BookNo { get; set; }
        public string Mode { get; set; }
        public string CheckInType { get; set; }
        public string GuestName { get; set; }
        public string ICPPNo { get; set; }
        public int NoOfGuest { get; set; }
        public DateTime DateOfArrival { get; set; }
        public DateTime DateOfDepature { get; set; }
        /// <summary>
        /// Stored beside the arrival and departure dates; nothing here computes it from them, so
        /// the caller must keep the three consistent.
        /// </summary>
        public int LengthOfStay { get; set; }
        public int NumberOfRoom { get; set; }
        public Double DiscountRate { get; set; }
        public DateTime Date { get; set; }
        public string Status { get; set; }
        public int EmployeeId { get; set; }
        /// <summary>
        /// Deposit is not linked to any payment record here; Payamount ties amounts to a booking
        /// through its own BookId.
        /// </summary>
        public Double Deposit { get; set; }

    }

    public class BookConfirmRooms
    {
        /// <summary>
        /// Ids are ObjectIds with no attributes, and the driver's convention maps _id as the id.
        /// </summary>
        public ObjectId _id { get; set; }
        public ObjectId HotelId { get; set; }
        public ObjectId GuestLoginId { get; set; }
        public ObjectId RoomId { get; set; }
        public ObjectId BookedId { get; set; }
        public string RoomType { get; set; }
        public string RoomNo { get; set; }
        public double Price { get; set; }
        public Double Discount { get; set; }
        public DateTime startdate { get; set; }
        public DateTime enddate { get; set; }
        public DateTime Date { get; set; }
        public string State { get; set; }
    }
    /// <summary>
    /// Differs from CheckinOut only in letter case. C# treats them as two types with different
    /// fields and id types, so the right one must be named.
    /// </summary>
    public class CheckInOut
    {
        public ObjectId _id { get; set; }
        public ObjectId HotelId { get; set; }
        public ObjectId BookId { get; set; }
        public ObjectId RoomId { get; set; }
        public string RoomType { get; set; }
        public string RoomNo { get; set; }
        public string State { get; set; }
        public double Price { get; set; }
        public Double Discount { get; set; }
        public string EmployeeId { get; set; }
        public string GuestId { get; set; }
        public ObjectId GuestLoginId { get; set; }
        public string GuestName { get; set; }
        public string GuestNrcorPassportNo { get; set; }
        public string GuestPhone { get; set; }
        public string GuestAddress { get; set; }
        public string LocalorForeigner { get; set; }
        public string ByEmployeeOrGuest { get; set; }
        public DateTime startdate { get; set; }
        public DateTime enddate { get; set; }
        public int RoomCount { get; set; }
        public int TakeRoomCount { get; set; }
        /// <summary>
        /// Total, Pay and Remain are three independent properties; nothing here keeps Remain in
        /// step with the other two.
        /// </summary>
        public Double Total { get; set; }
        public Double Pay { get; set; }
        public Double Remain { get; set; }
        public DateTime CheckInDate { get; set; }

    }
    public class BookedRooms
    {
        /// <summary>
        /// Carries the same guest and amount fields as CheckInOut but has no Discount or BookId,
        /// and it has a single Date in place of CheckInDate.
        /// </summary>
        public ObjectId _id { get; set; }
        public ObjectId HotelId { get; set; }
        public ObjectId RoomId { get; set; }
        public string RoomType { get; set; }
        public string RoomNo { get; set; }
        public string State { get; set; }
        public double Price { get; set; }
        public string EmployeeId { get; set; }
        public string GuestId { get; set; }
        public ObjectId GuestLoginId { get; set; }
        public string GuestName { get; set; }
        public string GuestNrcorPassportNo { get; set; }
        public string GuestPhone { get; set; }
        public string GuestAddress { get; set; }
        public string LocalorForeigner { get; set; }
        public string ByEmployeeOrGuest { get; set; }
        public DateTime startdate { get; set; }
        public DateTime enddate { get; set; }
        public int RoomCount { get; set; }
        public int TakeRoomCount { get; set; }
        public Double Total { get; set; }
        public Double Pay { get; set; }
        public Double Remain { get; set; }
        public DateTime Date { get; set; }
    }
    public class CheckinOut
    {
        [BsonId]
        [BsonElement("_id")]
        [BsonRepresentation(BsonType.ObjectId)]
        public ObjectId _id { get; set; }
        /// <summary>
        /// All references are strings, and CheckInDate is a string while CheckOutDate is a
        /// DateTime, so date comparisons need parsing first.
        /// </summary>
        public string HotelId { get; set; }
        public string BookId { get; set; }
        public string BookRoomId { get; set; }
        public string CheckInDate { get; set; }
        public string EmployeeId { get; set; }
        public Double Price { get; set; }
        public DateTime CheckOutDate { get; set; }
        public Double Amount { get; set; }
    }
    public class CheckOutDetail
    {
        /// <summary>
        /// Amount and Discount are separate values; nothing here applies the discount to the
        /// amount.
        /// </summary>
        public ObjectId _id { get; set; }
        public ObjectId HotelId { get; set; }
        public ObjectId BookId { get; set; }
        public ObjectId RoomId { get; set; }
        public string RoomType { get; set; }
        public string RoomNo { get; set; }
        public string EmployeeId { get; set; }
        public Double Amount { get; set; }
        public Double Discount { get; set; }
        public DateTime CheckInDate { get; set; }
        public DateTime CheckOutDate { get; set; }

    }

    /// <summary>
    /// Result shape for a lookup join from booking rooms to places; SelnevoList receives the
    /// matched Priletor documents.
    /// </summary>
    public class HotelbookingLookup : OnlineBookingRooms
    {
        /// <summary>
        /// A lookup stage always outputs an array, so this list is empty rather than null when no
        /// place matches, and it can hold more than one match.
        /// </summary>
        public List<Priletor> SelnevoList { get; set; }
    }

    public class BookedRoomsLookup : BookedRooms
    {
        /// <summary>
        /// Same join result as HotelbookingLookup, attached to the BookedRooms shape.
        /// </summary>
        public List<Priletor> SelnevoList { get; set; }
    }

    public class HotelBooking
    {
        [BsonId]
        [BsonElement("_id")]
        [BsonRepresentation(BsonType.ObjectId)]
        public ObjectId _id { get; set; }
        public ObjectId HotelId { get; set; }
        /// <summary>
        /// Rooms, accounts and the admin account are embedded, so the whole set loads and saves
        /// together with the booking.
        /// </summary>
        public Rooms[] RoomData { get; set; }

        public BusinessAccount[] AccountData { get; set; }
        public AdminAccount Adminaccount { get; set; }
        /// <summary>
        /// An independent counter; nothing here keeps it equal to the length of RoomData.
        /// </summary>
        public int BookingRoomcount { get; set; }
      
        public Double Percent_Priletor { get; set; }
        public Double Percent_Guest { get; set; }
    }
    public class AdminAccount
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// An int number kept beside the credentials; BusinessAccount has the same field.
        /// </summary>
        public int AutoNumber { get; set; }
    }
    public class PriletorAccount
    {
        /// <summary>
        /// Id mapped by convention as an ObjectId. Type and Permission are free text, so nothing
        /// here limits their values.
        /// </summary>
        public ObjectId _id { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Type { get; set; }
        public string[] Permission { get; set; }
    }
    public class BusinessAccount
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public int AutoNumber { get; set; }
        public string AccountType { get; set; }
        public string[] Permission { get; set; }
    }
    
    public class GuestAccount
    {
        public ObjectId _id { get; set; } //For BookConfirm's GuestLoginId
        public string GuestName { get; set; }
        public string GuesPhone { get; set; }
        public string GuestNrcorPassport { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Email { get; set; }
        public string Nationality { get; set; }
        /// <summary>
        /// Reuses the Img shape, so each photo has its own _id, path and description.
        /// </summary>
        public Img[] NrcPhoto { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string MemberLevel { get; set; }
        /// <summary>
        /// A double, which cannot represent many decimal amounts exactly, so repeated additions can
        /// drift by fractions.
        /// </summary>
        public Double Balance { get; set; }
    }
    public class TourPackage
    {
        [BsonId]
        [BsonElement("_id")]
        [BsonRepresentation(BsonType.ObjectId)]
        public ObjectId _id { get; set; }
        public string Plan { get; set; }
        public string Duration { get; set; }
        /// <summary>
        /// Packages are embedded, and each one holds only a name and two cost doubles.
        /// </summary>
        public Package[] Packages { get; set; }
        public String Highlights { get; set; }
        public String Overview { get; set; }
        public Img[] images { get; set; }
        /// <summary>
        /// TripPlan has its own id attributes, but inside this array it is stored as an embedded
        /// document, not in its own collection.
        /// </summary>
        public TripPlan[] TripPlans { get; set; }
    }
    public class Package
    {
        public string Name { get; set; }
        public double FCost { get; set; }
        public double LCost { get; set; }
    }
    public class TripPlan
    {
        [BsonId]
        [BsonElement("_id")]
        [BsonRepresentation(BsonType.ObjectId)]
        public ObjectId _id { get; set; }
        public string TripDay { get; set; }
        public string[] MorningTrip { get; set; }
        public String[] NoonTrip { get; set; }
        public String[] Overnight { get; set; }
        public String Highlights { get; set; }
        public String Overview { get; set; }
        public String Description { get; set; }
        public Img[] images { get; set; }

    }
    public class PriletorNormal
    {
        /// <summary>
        /// A string id copy of Priletor. It lacks PStar, DisplayImg, the percentage fields,
        /// rating_count and __v, so it is not a drop-in replacement.
        /// </summary>
        public string _id { get; set; }

        public String placeType { set; get; }
        public int placeId { set; get; }
        public localize localize { set; get; }
        public Double[] geolocation { set; get; }
        public string[] price { set; get; }
        public String favcount { get; set; }
        public String rating { get; set; }
        public string remark { get; set; }
        public string website { get; set; }
        public string email { get; set; }
        public string fax { get; set; }

        public festival[] festival { get; set; }

        public Hospital hospital { set; get; }

        public Img[] images { set; get; }

        public string[] contactnum { get; set; }
        public string VerifiedData { get; set; }
        public string IsContract { get; set; }
        public BusinessAccount[] businessAccount { set; get; }

    }
    public class Img1
    {
        /// <summary>
        /// Same fields as Img, but with a string id instead of an ObjectId.
        /// </summary>
        public string _id { get; set; }
        public String pathimages { get; set; }
        public String description { set; get; }
    }
    public class ApiCallobj
    {
        /// <summary>
        /// The only use of System.Data in this file. ApiCallobj1 keeps the same status and msg pair
        /// with a string result.
        /// </summary>
        public DataTable result { set; get; }
        public string status { set; get; }
        public string msg { set; get; }
    }
    public class ApiCallobj1
    {        
        public string result { set; get; }
        public string status { set; get; }
        public string msg { set; get; }
    }
    public class ApiCallobj2
    {
        /// <summary>
        /// Holds several image strings, while ApiCallobj3 holds one; otherwise the two shapes
        /// match.
        /// </summary>
        public string[] image { set; get; }
        public string _id { set; get; }
        public string __v { set; get; }
    }
    public class ApiCallobj3
    {
        public string image { set; get; }
        public string _id { set; get; }
        public string __v { set; get; }
    }
    public class CheckOutPayMent
    {
       public string No { set; get; }
       public Double Amount { set; get; }
       public string RoomNo { set; get; }
        /// <summary>
        /// BookId is an ObjectId while No and RoomNo are text, so matching a payment to a room goes
        /// through the room number string.
        /// </summary>
        public ObjectId BookId { set; get; }
    }
}
