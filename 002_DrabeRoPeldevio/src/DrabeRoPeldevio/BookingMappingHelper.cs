/*
 * Converts one Peldevio Reservation into the B2011 booking response. It builds the booking header,
 * then the customer with contact details, notes and card token, then one room entry per
 * reservation room. Each room gets a guest list, a run of stays that splits the period wherever
 * the nightly price changes, and optional extras. The reservation-level action taken from the
 * status is copied onto every room, so it has to be set before the room loop runs. When a
 * cancelled reservation has no rooms, a placeholder room holds the reservation id instead.
 */
using Peldevio;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DrabeRoPeldevio
{
    public static class BookingMappingHelper
    {
        /// <summary>
        /// Returns a new booking built from res and does not change res. res must not be null; only
        /// some nested values such as transactions, notes, rooms, guest, ratePlan, days and
        /// extraproducts are checked for null.
        /// </summary>
        public static B2011GetBookingResponse.Booking Convert(Reservation res)
        {
            B2011GetBookingResponse.Booking booking = new B2011GetBookingResponse.Booking();
            booking.id = res.reference;
            booking.origin = res.channel;
            booking.distributorId = res.ota_reference;
            // The one currency code is wrapped in a one-element array.
            booking.currency = new[] { res.currency };
            booking.totalAmount = res.price;
            // Infants are not part of this reservation-level count. Infants per room are only
            // added as guests further down.
            booking.paxCount = res.adults + res.children;
            // Adds up the amount of every transaction, whatever its status or type.
            if (res.transactions != null) booking.paidAmount = res.transactions.Sum(t => t.amount);
            else booking.paidAmount = 0;
            booking.arrivalTime = res.arrivalTime;
            // The three checks are separate. Any other status leaves action at its default value,
            // and that value is then copied into every room status.
            if (res.status == "CONFIRMED")
            {
                booking.action = B2011GetBookingResponse.ActionList.Create;
            }
            if (res.status == "MODIFIED")
            {
                booking.action = B2011GetBookingResponse.ActionList.Modify;
            }
            if (res.status == "CANCELLED")
            {
                booking.action = B2011GetBookingResponse.ActionList.Cancel;
            }
            // DateTime.MinValue, the value of an unset DateTime, is treated as absent and leaves
            // the field null.
            if (res.createdAt != DateTime.MinValue) booking.date = res.createdAt.ToString("yyyy-MM-ddTHH:mm:ss");
            if (res.updatedAt != DateTime.MinValue) booking.lastModificationDate = res.updatedAt.ToString("yyyy-MM-ddTHH:mm:ss");
            booking.customer = new B2011GetBookingResponse.BookingCustomer();
            booking.customer.lastName = res.lastName;
            booking.customer.firstName = res.firstName;
            booking.customer.contact = new B2011GetBookingResponse.BookingCustomerContact();
            booking.customer.contact.email = res.email;
            booking.customer.contact.phone = res.telephone;
            booking.customer.contact.address = new B2011GetBookingResponse.BookingCustomerContactAddress();
            // Empty address lines are dropped before joining. A lone address2 therefore has no
            // leading newline, and two empty lines give an empty string.
            booking.customer.contact.address.Value = String.Join(Environment.NewLine, new[] { res.address1, res.address2 }.Where(s => !string.IsNullOrEmpty(s)));
            booking.customer.contact.address.city = res.city;
            booking.customer.contact.address.postalCode = res.zipCode;
            booking.customer.contact.address.country = res.country;
            if (res.notes != null)
            {
                booking.customer.commentIntern = res.notes.@internal;
                // When both the client and billing notes are present they are joined on two lines.
                // Otherwise the client note is used, or failing that the billing note as it is,
                // which may itself be null or empty.
                if (!string.IsNullOrEmpty(res.notes.client) && !string.IsNullOrEmpty(res.notes.billing)) booking.customer.comment = String.Join(Environment.NewLine, new[] { res.notes.client, res.notes.billing });
                else if (!string.IsNullOrEmpty(res.notes.client)) booking.customer.comment = res.notes.client;
                else booking.customer.comment = res.notes.billing;
            }
            if (res.transactions != null)
            {
                // The card object is created whenever transactions exist, even when no token is
                // found; in that case token stays null.
                booking.customer.creditCard = new B2011GetBookingResponse.BookingCustomerCreditCard();
                // Takes the token of the first transaction that has a non-empty one.
                booking.customer.creditCard.token = res.transactions.FirstOrDefault(s => !string.IsNullOrEmpty(s.token))?.token;
            }
            List<B2011GetBookingResponse.BookingRoom> bookingRooms = new List<B2011GetBookingResponse.BookingRoom>();
            if (res.rooms != null)
            {
                foreach (var room in res.rooms)
                {
                    B2011GetBookingResponse.BookingRoom bookingRoom = new B2011GetBookingResponse.BookingRoom();
                    bookingRooms.Add(bookingRoom);
                    bookingRoom.status = booking.action;
                    // Only the first room gets the reservation id as uniqueId. ReservationRoom
                    // defines no equality of its own, so this check matches the first list element
                    // by reference.
                    if (room == res.rooms.First()) bookingRoom.uniqueId = res.id.ToString();
                    bookingRoom.id = room.id.ToString();
                    var bookingGuests = new List<B2011GetBookingResponse.BookingRoomGuest>();
                    // A named guest, when present, is always listed first and counted as an adult.
                    if (room.guest != null)
                    {
                        B2011GetBookingResponse.BookingRoomGuest bookingGuest = new B2011GetBookingResponse.BookingRoomGuest();
                        bookingGuest.firstName = room.guest.firstName;
                        bookingGuest.lastName = room.guest.lastName;
                        bookingGuest.ageRange = B2011GetBookingResponse.BookingRoomGuestAgeRange.ADULT;
                        bookingGuests.Add(bookingGuest);
                    }
                    // The named guest counts as one adult, so only the remaining adults are added
                    // without names: with 3 adults and a named guest the room holds 3 adults.
                    // When adults is zero or less, no unnamed adults are added.
                    for (int i = bookingGuests.Count; i < room.adults; i++)
                    {
                        B2011GetBookingResponse.BookingRoomGuest bookingGuest = new B2011GetBookingResponse.BookingRoomGuest();
                        bookingGuest.ageRange = B2011GetBookingResponse.BookingRoomGuestAgeRange.ADULT;
                        bookingGuests.Add(bookingGuest);
                    }
                    for (int i = 0; i < room.children; i++)
                    {
                        B2011GetBookingResponse.BookingRoomGuest bookingGuest = new B2011GetBookingResponse.BookingRoomGuest();
                        bookingGuest.ageRange = B2011GetBookingResponse.BookingRoomGuestAgeRange.CHILD;
                        bookingGuests.Add(bookingGuest);
                    }
                    // The guest order is named guest, unnamed adults, children, then infants.
                    for (int i = 0; i < room.infants; i++)
                    {
                        B2011GetBookingResponse.BookingRoomGuest bookingGuest = new B2011GetBookingResponse.BookingRoomGuest();
                        bookingGuest.ageRange = B2011GetBookingResponse.BookingRoomGuestAgeRange.INFANT;
                        bookingGuests.Add(bookingGuest);
                    }
                    bookingRoom.guests = bookingGuests.ToArray();
                    List<B2011GetBookingResponse.BookingRoomStay> bookingStays = new List<B2011GetBookingResponse.BookingRoomStay>();
                    B2011GetBookingResponse.BookingRoomStay bookingStay = new B2011GetBookingResponse.BookingRoomStay();
                    bookingStay.from = room.checkin.ToString("yyyy-MM-dd");
                    bookingStay.to = room.checkout.ToString("yyyy-MM-dd");
                    bookingStay.rateCode = room.ratePlan?.id.ToString();
                    bookingStay.quantity = 1;
                    // Starts with one stay covering the whole period at the average nightly price.
                    // For example, a price of 300 from the 1st to the 4th gives 3 nights at 100
                    // each. This division needs checkout to be later than checkin.
                    bookingStay.unitPrice = (room.price / (decimal)((room.checkout - room.checkin).TotalDays));
                    bookingStays.Add(bookingStay);
                    // Per-day prices, read in list order, replace the average and split the stay.
                    // For example, with checkout on the 4th, days priced 1st at 100, 2nd at 100
                    // and 3rd at 120 give a stay from the 1st to the 3rd at 100 and a stay from
                    // the 3rd to the 4th at 120.
                    if (room.days != null && room.days.Any())
                    {
                        foreach (var day in room.days)
                        {
                            // The checkin night sets the price of the first stay instead of
                            // opening a new stay.
                            if (room.checkin == day.date)
                            {
                                bookingStay.unitPrice = day.price;
                            }
                            else if (bookingStay.unitPrice != day.price)
                            {
                                // The closed stay ends on the day the new price starts, so each
                                // stay's to date equals the next stay's from date, the way a
                                // checkout date does.
                                bookingStay.to = day.date.ToString("yyyy-MM-dd");
                                bookingStay = new B2011GetBookingResponse.BookingRoomStay();
                                // The new stay is added before its fields are filled. Because the
                                // list holds the same object, the values set afterwards still
                                // appear in it.
                                bookingStays.Add(bookingStay);
                                bookingStay.from = day.date.ToString("yyyy-MM-dd");
                                bookingStay.to = room.checkout.ToString("yyyy-MM-dd");
                                bookingStay.rateCode = room.ratePlan?.id.ToString();
                                bookingStay.quantity = 1;
                                bookingStay.unitPrice = day.price;
                            }
                        }
                    }
                    bookingRoom.stays = bookingStays.ToArray();
                    if (room.extraproducts != null && room.extraproducts.Any())
                    {
                        var extras = new List<B2011GetBookingResponse.BookingRoomExtra>();
                        foreach (var extra in room.extraproducts)
                        {
                            B2011GetBookingResponse.BookingRoomExtra bookingExtra = new B2011GetBookingResponse.BookingRoomExtra();
                            // priceTotal is split evenly across the units: a total of 30 with
                            // quantity 3 gives 10 per unit. quantity must not be zero.
                            bookingExtra.unitPrice = extra.priceTotal / extra.quantity;
                            bookingExtra.quantity = extra.quantity;
                            // The nullable included counts as inclusive only when it is true; both
                            // null and false give 0.
                            bookingExtra.inclusive = (extra.included == true ? 1 : 0);
                            // The external id is used when present; otherwise the product name
                            // becomes the code.
                            bookingExtra.extraCode = string.IsNullOrEmpty(extra.id_external) ? extra.name : extra.id_external;
                            bookingExtra.pricingType = B2011GetBookingResponse.PricingType.PerStay;
                            bookingExtra.from = extra.day.ToString("yyyy-MM-dd");
                            extras.Add(bookingExtra);
                        }
                        bookingRoom.extras = extras.ToArray();
                    }
                }
            }
            else
            {
                // With no rooms, only a cancellation gets a room entry, holding just the
                // reservation id as uniqueId. Any other action produces an empty rooms array.
                if (booking.action == B2011GetBookingResponse.ActionList.Cancel)
                {
                    B2011GetBookingResponse.BookingRoom bookingRoom = new B2011GetBookingResponse.BookingRoom();
                    bookingRoom.uniqueId = res.id.ToString();
                    bookingRooms.Add(bookingRoom);
                }
            }
            booking.rooms = bookingRooms.ToArray();
            return booking;
        }
    }
}
