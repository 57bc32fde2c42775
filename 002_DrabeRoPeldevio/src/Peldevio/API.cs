/*
 * Plain data classes for the Peldevio API's requests and responses. They cover login and token
 * refresh, calendar availability updates with their per-day results and errors, and paged
 * reservation listings. The classes hold no logic. BookingMappingHelper reads Reservation and its
 * nested rooms, days, extras, notes and transactions to build booking responses. No property
 * carries a renaming attribute, so a serializer that matches by name needs each name spelled
 * exactly as written here, including lowercase letters and underscores.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio
{
    public class UpdateAvailResponse
    {
        public string response { get; set; }
        public string message { get; set; }
        public string detail { get; set; }
    }

    public class LoginRequest
    {
        public string uuid { get; set; }
        public string password { get; set; }
    }

    /// <summary>
    /// Login returns both tokens, each with its own expiry time.
    /// </summary>
    public class LoginResponse
    {
        public string accessToken { get; set; }
        public string refreshToken { get; set; }
        public DateTime accessExpiresAt { get; set; }
        public DateTime refreshExpiresAt { get; set; }
    }

    /// <summary>
    /// A refresh sends the refresh token together with the same uuid and password used for login.
    /// </summary>
    public class RefreshRequest
    {
        public string uuid { get; set; }
        public string password { get; set; }
        public string refreshToken { get; set; }
    }

    /// <summary>
    /// A refresh returns only a new access token and its expiry; no new refresh token is part of
    /// the response.
    /// </summary>
    public class RefreshResponse
    {
        public string accessToken { get; set; }
        public DateTime accessExpiresAt { get; set; }
    }

    public class ConfirmReceptionRequest
    {
        public int hotelId { get; set; }
    }

    /// <summary>
    /// The dates in Period and in CalendarUpdate.day are strings, so their format is up to the
    /// caller.
    /// </summary>
    public class CalendarRequest
    {
        public int hotelId { get; set; }
        public Period period { get; set; }
        public List<CalendarUpdate> calendarUpdates { get; set; }
    }

    public class Period
    {
        public string startDate { get; set; }
        public string endDate { get; set; }
    }

    /// <summary>
    /// Each entry sets the availability of one room type on one day.
    /// </summary>
    public class CalendarUpdate
    {
        public int roomTypeId { get; set; }
        public string day { get; set; }
        public int availability { get; set; }
    }

    /// <summary>
    /// summary counts the updates, and errors lists each failed update by room type and day.
    /// </summary>
    public class CalendarResponse
    {
        public CalendarSummary summary { get; set; }
        public List<CalendarError> errors { get; set; }
    }

    public class CalendarSummary
    {
        public int total { get; set; }
        public int successful { get; set; }
        public int failed { get; set; }
    }

    public class CalendarError
    {
        public int roomTypeId { get; set; }
        public string day { get; set; }
        public string error { get; set; }
    }

    public class FailedError
    {
        public string code { get; set; }
        public string error { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// pageCount gives the number of pages in the listing.
    /// </summary>
    public class ReservationsResponse
    {
        public List<Reservation> reservations { get; set; }
        public Pagination pagination { get; set; }
    }

    public class RatePlan
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class ExtraProduct
    {
        public string name { get; set; }
        public string id_external { get; set; }
        public DateTime day { get; set; }
        public int quantity { get; set; }
        public decimal priceTotal { get; set; }
        /// <summary>
        /// Nullable; the mapper counts the product as included only when this is true.
        /// </summary>
        public bool? included { get; set; }
    }

    public class RoomDay
    {
        /// <summary>
        /// The price of one night. The mapper compares these values to split a room into stays.
        /// </summary>
        public DateTime date { get; set; }
        public decimal price { get; set; }
    }

    public class Transaction
    {
        public DateTime referenceTime { get; set; }
        /// <summary>
        /// The mapper adds up amount over all transactions to get the paid amount, and takes the
        /// first non-empty token as the card token.
        /// </summary>
        public decimal amount { get; set; }
        public string status { get; set; }
        public string type { get; set; }
        public string notes { get; set; }
        public string token { get; set; }
    }

    public class Notes
    {
        public string client { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword internal be used as the property name.
        /// </summary>
        public string @internal { get; set; }
        public string billing { get; set; }
    }

    public class Pagination
    {
        public int pageCount { get; set; }
    }

    public class Reservation
    {
        public int id { get; set; }
        public string reference { get; set; }
        public string channel { get; set; }
        public string ota_reference { get; set; }
        /// <summary>
        /// The mapper turns CONFIRMED, MODIFIED and CANCELLED into the create, modify and cancel
        /// actions.
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// The mapper reads DateTime.MinValue here and in updatedAt as unset.
        /// </summary>
        public DateTime createdAt { get; set; }
        public DateTime updatedAt { get; set; }
        public string currency { get; set; }
        public decimal price { get; set; }
        public int adults { get; set; }
        public int children { get; set; }
        public string arrivalTime { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        public string telephone { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string city { get; set; }
        public string zipCode { get; set; }
        public string country { get; set; }
        public Notes notes { get; set; }
        public List<Transaction> transactions { get; set; }
        /// <summary>
        /// If this is null on a cancelled reservation, the mapper emits a placeholder room that
        /// holds id.
        /// </summary>
        public List<ReservationRoom> rooms { get; set; }
    }

    public class ReservationRoom
    {
        public int id { get; set; }
        /// <summary>
        /// When the mapper builds the guest list, the named guest counts toward adults.
        /// </summary>
        public RoomGuest guest { get; set; }
        public int adults { get; set; }
        public int children { get; set; }
        /// <summary>
        /// Infants are counted only per room, not in the reservation totals.
        /// </summary>
        public int infants { get; set; }
        public DateTime checkin { get; set; }
        public DateTime checkout { get; set; }
        public RatePlan ratePlan { get; set; }
        /// <summary>
        /// The total price for the whole stay; the mapper divides it by the number of nights.
        /// </summary>
        public decimal price { get; set; }
        public List<RoomDay> days { get; set; }
        public List<ExtraProduct> extraproducts { get; set; }
    }

    public class RoomGuest
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
    }
}
