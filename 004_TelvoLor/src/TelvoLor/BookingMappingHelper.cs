using System;
using System.Collections.Generic;
using System.Linq;
using TelvoLor.PmsXchangeService;

namespace TelvoLor
{
    public static class BookingMappingHelper
    {
        /// <summary>
        /// Maps one OTA reservation to a Booking. mode is the amount basis: "BeforeTax" reads
        /// AmountBeforeTax, any other value AmountAfterTax.
        /// </summary>
        public static B2011GetBookingResponse.Booking Convert(HotelReservationType reservation, string mode)
        {
            B2011GetBookingResponse.Booking booking = new B2011GetBookingResponse.Booking();
            // The UniqueID is the id that ConfirmBooking sends back.
            string uniqueId = reservation.UniqueID?.FirstOrDefault()?.ID;
            // This is null when UniqueID is absent, and the same value is reused as every room's
            // uniqueId.
            booking.id = uniqueId;
            // Mapped back the same way by ConfirmBooking: Book/Commit, Modify, Cancel.
            switch (reservation.ResStatus)
            {
                // Matching is case-sensitive, and null or any other status becomes Create.
                case "Modify":
                    booking.action = B2011GetBookingResponse.ActionList.Modify;
                    break;
                case "Cancel":
                    booking.action = B2011GetBookingResponse.ActionList.Cancel;
                    break;
                default:
                    booking.action = B2011GetBookingResponse.ActionList.Create;
                    break;
            }
            // MinValue means the attribute was absent, so the date is left unset instead of being
            // written as year 1.
            if (reservation.CreateDateTime != DateTime.MinValue) booking.date = reservation.CreateDateTime.ToString("yyyy-MM-ddTHH:mm:ss");
            if (reservation.LastModifyDateTime != DateTime.MinValue) booking.lastModificationDate = reservation.LastModifyDateTime.ToString("yyyy-MM-ddTHH:mm:ss");

            // A missing ResGlobalInfo is treated as empty, which leaves ids, currency, total and
            // comments unset.
            ResGlobalInfoType info = reservation.ResGlobalInfo ?? new ResGlobalInfoType();
            // Only the first reservation id is read.
            HotelReservationIDsTypeHotelReservationID reservationId = info.HotelReservationIDs?.FirstOrDefault();
            if (reservationId != null)
            {
                booking.distributorId = reservationId.ResID_Value;
                booking.origin = reservationId.ResID_Source;
            }
            if (info.Total != null)
            {
                booking.currency = new[] { info.Total.CurrencyCode };
                booking.totalAmount = Amount(info.Total, mode);
            }
            // paidAmount is not set in this method, so this is the total less whatever the Booking
            // already holds.
            booking.dueAmount = booking.totalAmount - booking.paidAmount;

            // Customer, contact and address are always created, even when the reservation has no
            // guest profile.
            booking.customer = new B2011GetBookingResponse.BookingCustomer();
            booking.customer.contact = new B2011GetBookingResponse.BookingCustomerContact();
            booking.customer.contact.address = new B2011GetBookingResponse.BookingCustomerContactAddress();
            // Only the first guest's first profile supplies customer data.
            CustomerType customer = reservation.ResGuests?.FirstOrDefault()?.Profiles?.FirstOrDefault()?.Profile?.Customer;
            if (customer != null)
            {
                if (customer.PersonName != null)
                {
                    booking.customer.title = customer.PersonName.NamePrefix?.FirstOrDefault();
                    booking.customer.firstName = customer.PersonName.GivenName?.FirstOrDefault();
                    booking.customer.lastName = customer.PersonName.Surname;
                }
                booking.customer.contact.email = customer.Email?.FirstOrDefault();
                booking.customer.contact.phone = customer.Telephone?.FirstOrDefault()?.PhoneNumber;
                CustomerTypeAddress address = customer.Address?.FirstOrDefault();
                if (address != null)
                {
                    // Null or empty address lines are dropped before joining, and no lines at all
                    // give an empty string.
                    booking.customer.contact.address.Value = String.Join(Environment.NewLine, (address.AddressLine ?? new string[0]).Where(s => !string.IsNullOrEmpty(s)));
                    booking.customer.contact.address.city = address.CityName;
                    booking.customer.contact.address.postalCode = address.PostalCode;
                    booking.customer.contact.address.country = address.CountryName?.Code;
                }
            }
            if (info.Comments != null)
            {
                // Every Text of every comment goes on its own line, and comments without Text are
                // skipped.
                booking.customer.comment = String.Join(Environment.NewLine, info.Comments.Where(c => c.Text != null).SelectMany(c => c.Text));
            }

            List<B2011GetBookingResponse.BookingRoom> rooms = new List<B2011GetBookingResponse.BookingRoom>();
            foreach (RoomStayType roomStay in reservation.RoomStays ?? new RoomStayType[0])
            {
                B2011GetBookingResponse.BookingRoom room = new B2011GetBookingResponse.BookingRoom();
                room.status = booking.action;
                room.uniqueId = uniqueId;
                // Only the first RoomRate's room type names the room, even if later rates differ.
                room.id = roomStay.RoomRates?.FirstOrDefault()?.RoomTypeCode;

                // One stay per rate period, with its rate plan and nightly amount.
                List<B2011GetBookingResponse.BookingRoomStay> stays = new List<B2011GetBookingResponse.BookingRoomStay>();
                foreach (RoomRateType roomRate in roomStay.RoomRates ?? new RoomRateType[0])
                {
                    foreach (AmountType rate in roomRate.Rates ?? new AmountType[0])
                    {
                        // Each rate period becomes one stay of quantity 1, so two room rates with
                        // two periods each give four stays.
                        stays.Add(new B2011GetBookingResponse.BookingRoomStay()
                        {
                            from = rate.EffectiveDate.ToString("yyyy-MM-dd"),
                            to = rate.ExpireDate.ToString("yyyy-MM-dd"),
                            rateCode = roomRate.RatePlanCode,
                            quantity = 1,
                            unitPrice = Amount(rate.Base, mode)
                        });
                    }
                }
                room.stays = stays.ToArray();

                // Age qualifying codes: 10 adult, 8 child, 7 infant.
                List<B2011GetBookingResponse.BookingRoomGuest> guests = new List<B2011GetBookingResponse.BookingRoomGuest>();
                foreach (GuestCountTypeGuestCount guestCount in roomStay.GuestCounts ?? new GuestCountTypeGuestCount[0])
                {
                    // A Count of 0 or below adds no guest. A Count of 2 with code 8 adds two CHILD
                    // guests.
                    for (int i = 0; i < guestCount.Count; i++)
                    {
                        B2011GetBookingResponse.BookingRoomGuest guest = new B2011GetBookingResponse.BookingRoomGuest();
                        // Any other code, including null, counts as ADULT.
                        guest.ageRange = guestCount.AgeQualifyingCode == "8" ? B2011GetBookingResponse.BookingRoomGuestAgeRange.CHILD
                            : guestCount.AgeQualifyingCode == "7" ? B2011GetBookingResponse.BookingRoomGuestAgeRange.INFANT
                            : B2011GetBookingResponse.BookingRoomGuestAgeRange.ADULT;
                        guests.Add(guest);
                    }
                }
                room.guests = guests.ToArray();
                // This accumulates across rooms: stays with 2 and 3 guests give paxCount 5.
                booking.paxCount = booking.paxCount + guests.Count;
                rooms.Add(room);
            }

            // Services belong to the reservation; like the other parts, they go into the first room,
            // as a booking holds no extras of its own.
            if (reservation.Services != null && reservation.Services.Any() && rooms.Any())
            {
                // Services attach only when at least one room stay exists. A reservation with
                // services but no room stays loses them.
                rooms.First().extras = reservation.Services.Select(service => new B2011GetBookingResponse.BookingRoomExtra()
                {
                    extraCode = service.ServiceInventoryCode,
                    quantity = service.Quantity,
                    unitPrice = Amount(service.Price?.FirstOrDefault()?.Base, mode),
                    inclusive = service.Inclusive ? 1 : 0,
                    pricingType = B2011GetBookingResponse.PricingType.PerStay,
                    from = service.Price?.FirstOrDefault()?.EffectiveDateSpecified == true ? service.Price[0].EffectiveDate.ToString("yyyy-MM-dd") : null
                }).ToArray();
            }

            // A cancellation without room stays still carries one room with the reservation id.
            if (!rooms.Any() && booking.action == B2011GetBookingResponse.ActionList.Cancel)
            {
                // This is added after the services step, which needs a room, so this placeholder
                // room never carries extras.
                rooms.Add(new B2011GetBookingResponse.BookingRoom() { status = booking.action, uniqueId = uniqueId });
            }
            booking.rooms = rooms.ToArray();
            return booking;
        }

        /// <summary>
        /// A missing total or price counts as 0. mode is compared case-sensitively, so "beforetax"
        /// reads AmountAfterTax.
        /// </summary>
        private static decimal Amount(TotalType total, string mode)
        {
            if (total == null)
            {
                return 0;
            }
            return mode == "BeforeTax" ? total.AmountBeforeTax : total.AmountAfterTax;
        }
    }
}
