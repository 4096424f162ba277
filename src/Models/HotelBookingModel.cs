/*
 * Plain data-holder classes for hotel rooms, search results, bookings, amenity and facility
 * listings, nested inside one outer class so they are named as HotelBookingModel.X. None of them
 * has logic, validation attributes or constructors with arguments. Each property is a settable
 * auto-property that starts as null, or as zero for the doubles. Most values, including counts,
 * prices and dates, are strings, so any arithmetic or comparison needs parsing first. Records
 * relate to each other only through string keys such as HotelId, RoomId and BookId, and nothing
 * here checks those keys.
 */
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    public class HotelBookingModel
    {
        /// <summary>
        /// Does nothing. The outer class declares no fields or properties of its own, so its
        /// instances carry no data and the nested types can be used without one.
        /// </summary>
        public HotelBookingModel()
        {
        }

        /// <summary>
        /// One room type of a hotel, with capacity, bed, size, pricing and extra-bed settings. The
        /// counts TotalRooms, BookedRooms, CheckinRooms, CheckoutRooms and FreeRoomCount are
        /// separate strings, and this class keeps no rule between them. Whatever fills them decides
        /// how they relate.
        /// </summary>
        public class TblHotelRooms
        {
            public string RoomId { get; set; }
            public string Roomtype { get; set; }
            public string Roomname { get; set; }
            public string NumberofRooms { get; set; }
            public string Smokingpolicy { get; set; }
            public string FloorLevel { get; set; }
            public string Totalfloors { get; set; }
            public string kindofbeds { get; set; }
            /// <summary>
            /// This is the only numeric property in the class, a double, so it defaults to 0 while
            /// the string counts default to null.
            /// </summary>
            public double Numberofbeds { get; set; }
            public string Maxguests { get; set; }
            public string Maxadults { get; set; }
            public string Maxchildren { get; set; }
            public string TotalRooms { get; set; }
            public string CheckoutRooms { get; set; }
            public string BookedRooms { get; set; }
            public string CheckinRooms { get; set; }
            public string SquareMeterorFeet { get; set; }
            public string SizeofRoom { get; set; }
            public string HotelId { get; set; }
            /// <summary>
            /// The four price strings and the two deposit strings sit side by side with no
            /// conversion between them. Each must be parsed on its own, and decimal.Parse throws on
            /// a null or non-numeric value.
            /// </summary>
            public string MMPrice { get; set; }
            public string MMPriceWeb { get; set; }
            public string USPrice { get; set; }
            public string USPriceWeb { get; set; }
            public string FreeRoomCount { get; set; }
            public string ExtraBedAvaliable { get; set; }
            public string ExtraBedPrice { get; set; }
            public string ExtraBedPriceUS { get; set; }
            public string PicString { get; set; }
            public string MMPriceDeposit { get; set; }
            public string USPriceWebDeposit { get; set; }
        }
        /// <summary>
        /// A named amenity with a type and a status, all free text. It has no HotelId, so the hotel
        /// it belongs to must come from the surrounding context.
        /// </summary>
        public class Amenities
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Status { get; set; }
        }
        /// <summary>
        /// Carries the id, name, price and extra-bed fields also found in TblHotelRooms, plus
        /// guest, child and room counts and a Deposit. The values are held as separate strings, so
        /// nothing links an instance back to a room record once it is filled.
        /// </summary>
        public class SeletedRooms
        {
            public string HotelId { get; set; }

            public string RoomId { get; set; }
            public string Roomtype { get; set; }

            public string Roomname { get; set; }
      
            public string USPrice { get; set; }
            public string USPriceWeb { get; set; }
            public string MMPrice { get; set; }
            public string MMPriceWeb { get; set; }
            public string GuestCount { get; set; }
            public string ChildCount { get; set; }
            public string RoomCount { get; set; }
            public string ExtraBedPrice { get; set; }
            public string ExtraBedPriceUS { get; set; }
            public string Deposit { get; set; }
            public string MMPriceDeposit { get; set; }
            public string USPriceWebDeposit { get; set; }
            public string ExtraBedAvaliable { get; set; }
        }
        /// <summary>
        /// One hotel row in a search result: identity, address, photo, price summary, rating and
        /// one string per facility flag. MinPrice, OriginalMinPrice and DisCount are independent
        /// strings, so no discount is computed from the two prices here.
        /// </summary>
        public class SearchedHOtels
        {
            public string HotelId { get; set; }
            public string name { get; set; }
            public string address { get; set; }
            public string Percent_Priletor { get; set; }
            public string Percent_Guest { get; set; }
            public string HotelPhoto { get; set; }
            public string MinPrice { get; set; }
            public string OriginalMinPrice { get; set; }
            public string DisCount { get; set; }
            public string RoomName { get; set; }
            public string Totalbeds { get; set; }
            public string TotalAdults { get; set; }
            public string SwimmingPools { get; set; }
            public string Roomservice { get; set; }
            public string hourfrontdesk { get; set; }
            public string Fitnesscenter { get; set; }
            public string Garden { get; set; }
            public string Nonsmokingrooms { get; set; }
            public string Airportshuttle { get; set; }
            public string Airportdropoff { get; set; }
            public string Familyrooms { get; set; }
            public string Spa { get; set; }
            public string Hottub { get; set; }
            public string Airconditioning { get; set; }
            public string Kidsclub { get; set; }
            public string Waterpark { get; set; }
            public string Breakfast { get; set; }
            public string Lunch { get; set; }
            public string Dinner { get; set; }
            public string rating { get; set; }
            public string rating_count { get; set; }
            public string email { get; set; }
            /// <summary>
            /// A double array with no fixed length or coordinate order declared here. Readers must
            /// agree with the writer on which index holds which value, and must check the length
            /// before indexing.
            /// </summary>
            public double[] Geolocation { get; set; }
            /// <summary>
            /// A string array kept beside the single email string. This class does not keep the two
            /// in step.
            /// </summary>
            public string[] emailemail { get; set; }
        }
        /// <summary>
        /// Pairs a facility and a sub-facility with a HotelId, so a search can carry many rows per
        /// hotel and group them by that key.
        /// </summary>
        public class SearchedHOtelFacilities
        {
            public string HotelId { get; set; }
            public string FacilitieName { get; set; }
            public string SubFacilitie { get; set; }
        }
        /// <summary>
        /// This class and the nine that follow, through TblTopAmenities, share the same three
        /// properties: HotelId, Amenitie and IconChar. They are still distinct types, so a list of
        /// one cannot be assigned to a list of another without mapping each item.
        /// </summary>
        public class TblBathroomAmenities
        {
            public string HotelId { get; set; }
            public string Amenitie { get; set; }
            /// <summary>
            /// A string, so it is not limited to a single character.
            /// </summary>
            public string IconChar { get; set; }
        }
        public class TbEnFamilyServicesAmenities
        {
            public string HotelId { get; set; }
            public string Amenitie { get; set; }
            public string IconChar { get; set; }
        }
        public class TblAccessibilityAmenities
        {
            public string HotelId { get; set; }
            public string Amenitie { get; set; }
            public string IconChar { get; set; }
        }
        public class TblFoodDrinkAmenities
        {
            public string HotelId { get; set; }
            public string Amenitie { get; set; }
            public string IconChar { get; set; }
        }
        public class TblMediaTechnologyAmenities
        {
            public string HotelId { get; set; }
            public string Amenitie { get; set; }
            public string IconChar { get; set; }
        }
        public class TblOutdoorViewAmenities
        {
            public string HotelId { get; set; }
            public string Amenitie { get; set; }
            public string IconChar { get; set; }
        }
        public class TblRoomAmenities
        {
            public string HotelId { get; set; }
            public string Amenitie { get; set; }
            public string IconChar { get; set; }
        }
        public class TblSafetysecurityAmenities
        {
            public string HotelId { get; set; }
            public string Amenitie { get; set; }
            public string IconChar { get; set; }
        }
        public class TblServicesExtrasAmenities
        {
            public string HotelId { get; set; }
            public string Amenitie { get; set; }
            public string IconChar { get; set; }
        }
        public class TblTopAmenities
        {
            public string HotelId { get; set; }
            public string Amenitie { get; set; }
            public string IconChar { get; set; }
        }
        /// <summary>
        /// One booking header keyed by BookId, with guest contact data, dates, counts and money
        /// amounts, all as strings. TotalAmount, PayAmount and RemainAmount are not tied together
        /// here. Any rule between them, such as the remainder equalling total minus paid, must be
        /// kept by the code that fills them.
        /// </summary>
        public class TblBooking
        {
            public string HotelId { get; set; }
            public string BookId { get; set; }
            /// <summary>
            /// StartDate and EndDate are plain strings with no format fixed by the type. Days is
            /// stored separately and is not derived from the two dates. Comparing the date strings
            /// directly orders them as text, not by date.
            /// </summary>
            public string StartDate { get; set; }
            public string EndDate { get; set; }
            public string Email { get; set; }
            public string Name { get; set; }
            public string Phone { get; set; }
            public string Country { get; set; }
            public string Township { get; set; }
            public string GuestId { get; set; }
            public string Days { get; set; }
            public string Roomcount { get; set; }
            public string AdultCount { get; set; }
            public string ChildCount { get; set; }
            public string TotalAmount { get; set; }
            public string PayAmount { get; set; }
            public string RemainAmount { get; set; }
            /// <summary>
            /// A second remainder property beside RemainAmount. The two are independent, so either
            /// may be null while the other is set.
            /// </summary>
            public string RemainAmt { get; set; }
        }
        /// <summary>
        /// This class and the other classes with AmenitieName and CheckState each describe one
        /// amenity and whether it is ticked. CheckState is a string, so its true and false values
        /// are whatever callers write and compare.
        /// </summary>
        public class RoomAmenities
        {
            public string AmenitieName { get; set; }
            public string CheckState { get; set; }

        }
        public class BathroomAmenities
        {
            public string AmenitieName { get; set; }
            public string CheckState { get; set; }

        }
        public class MediaTechnologyAmenitiesAmenities
        {
            public string AmenitieName { get; set; }
            public string CheckState { get; set; }

        }
        public class FoodDrinkAmenities
        {
            public string AmenitieName { get; set; }
            public string CheckState { get; set; }

        }
        /// <summary>
        /// This class and the category classes from TopFacilities through Sustainabilityinitiatives
        /// share six string properties: Name, Type, Paid, Description, Action and HotelId. They are
        /// separate types, so code that handles them generically needs mapping or reflection.
        /// </summary>
        public class Facilities
        {
            public string Name { get; set; }
            public string Type { get; set; }
            /// <summary>
            /// Held as text rather than bool, so any paid-or-free test depends on the exact string
            /// stored.
            /// </summary>
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class ServicesExtrasAmenities
        {
            public string AmenitieName { get; set; }
            public string CheckState { get; set; }

        }
        public class OutdoorViewAmenities
        {
            public string AmenitieName { get; set; }
            public string CheckState { get; set; }

        }
        public class AccessibilityAmenities
        {
            public string AmenitieName { get; set; }
            public string CheckState { get; set; }

        }
        public class EnFamilyServicesAmenities
        {
            public string AmenitieName { get; set; }
            public string CheckState { get; set; }

        }

        public class SafetysecurityAmenities
        {
            public string AmenitieName { get; set; }
            public string CheckState { get; set; }

        }
        public class TopAmenities
        {
            public string AmenitieName { get; set; }
            public string CheckState { get; set; }

        }

        public class TopFacilities
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }

        public class PriceforMeals
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class LanguagesSpoken
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Buildinginfo
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Safetyfeatures
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Physicaldistancing
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Cleanlinessdisinfection
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Fooddrinksafety
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Selfcheckin
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }

        public class Activities
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class FoodDrink
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class PoolandSpa
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Transportation
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class CommonAreas
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class FamilyServices
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class CleaningServices
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Shops
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Miscellaneous
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Safetysecurity
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }
        public class Sustainabilityinitiatives
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public string Paid { get; set; }
            public string Description { get; set; }
            public string Action { get; set; }
            public string HotelId { get; set; }
        }

        /// <summary>
        /// One room line within a booking, carrying BookId and RoomId as strings. Nothing here
        /// enforces that they match a TblBooking or TblHotelRooms record, and its own StartDate and
        /// EndDate can differ from the booking's dates.
        /// </summary>
        public class TblBookingDetail
        {
            public string BookDetailId { get; set; }
            public string BookId { get; set; }
            public string RoomId { get; set; }
            public string RoomName { get; set; }
            public string StartDate { get; set; }
            public string EndDate { get; set; }
            public string RoomCount { get; set; }
            /// <summary>
            /// Free text, with no fixed set of status values declared here.
            /// </summary>
            public string Status { get; set; }
            public string HotelId { get; set; }
            public string ExtraBedPriceUS { get; set; }
            public string ExtraBedAvaliable { get; set; }
        }
    }
}
