/*
 * Converts XML request strings into calls on a SOAP hotel-exchange service and turns the replies
 * back into XML strings. Each public method deserializes its input into a request object and
 * builds a WS-Security UsernameToken header from the login and password inside it. It then sends
 * one or more OTA messages through a client made by GetServiceProxy and serializes the collected
 * warnings, failures or bookings into a response string. UpdateInventory folds per-day room
 * quantities into date-range availability messages, optionally over several calls; GetBooking
 * reads undelivered reservations; ConfirmBooking reports booking statuses back. An exception
 * inside a method's try block becomes a single failure of type PROXY in the returned XML instead
 * of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Threading;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace TelvoLor
{
    /// <summary>
    /// Exposed to COM under a fixed GUID with no generated class interface, so COM clients reach
    /// these methods only through ITelvoLorProxy; the class has no fields, so calls share no state.
    /// </summary>
    [System.Runtime.InteropServices.Guid("BD3CAAD4-B612-42AC-AB32-20467E18581E")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class TelvoLorProxy : ITelvoLorProxy
    {
        /// <summary>
        /// Each public method calls this once to get a fresh client, so binding settings changed
        /// here affect every operation.
        /// </summary>
        private PmsXchangeService.PmsXchangeServiceClient GetServiceProxy(string url, string proxyServer, int proxyPort, int readTimeout)
        {
            EndpointAddress endpoint = new EndpointAddress(url);
            BasicHttpBinding binding = new BasicHttpBinding();
            // Raising this quota and MaxReceivedMessageSize to Int32.MaxValue keeps large booking
            // or acknowledgement replies from being rejected by the binding's default limits.
            binding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            // Without a proxy server name the binding keeps its default proxy behaviour, and
            // proxyPort is ignored.
            if (!string.IsNullOrEmpty(proxyServer))
            {
                if (proxyPort > 0)
                {
                    binding.ProxyAddress = new Uri(string.Format("http://{0}:{1}", proxyServer, proxyPort));
                }
                else
                {
                    binding.ProxyAddress = new Uri(string.Format("http://{0}", proxyServer));
                }
                // WCF uses ProxyAddress only when UseDefaultWebProxy is false, and with
                // BypassProxyOnLocal off, local endpoints are also routed through the configured
                // proxy.
                binding.BypassProxyOnLocal = false;
                binding.UseDefaultWebProxy = false;
            }
            // The scheme check is case-insensitive; BasicHttpBinding's default security mode only
            // accepts http addresses, so an https URL needs Transport mode or client creation
            // fails.
            if(url.ToUpper().StartsWith("HTTPS"))
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            // The TimeSpan parameters are days, hours, minutes, seconds, milliseconds, so
            // readTimeout is in milliseconds: 30000 gives thirty seconds for both receive and
            // send.
            binding.ReceiveTimeout = new TimeSpan(0, 0, 0, 0 , readTimeout);
            binding.SendTimeout = new TimeSpan(0, 0, 0, 0, readTimeout);
            binding.MaxReceivedMessageSize = Int32.MaxValue;
            return new PmsXchangeService.PmsXchangeServiceClient(binding, endpoint);
        }

        /// <summary>
        /// Sorts the input by room and date, merges runs of consecutive days with equal quantity
        /// into one availability message, and sends them in one call or, when maxUpdatePerRequest
        /// is positive, in several calls.
        /// </summary>
        public string UpdateInventory(string url, string proxyServer, int proxyPort, int readTimeout, string xml, string mode, int maxUpdatePerRequest)
        {
            B2011UpdateInventoryResponse.message response = new B2011UpdateInventoryResponse.message();
            try
            {
                PmsXchangeService.PmsXchangeServiceClient proxy = GetServiceProxy(url, proxyServer, proxyPort, readTimeout);
                B2011UpdateInventoryRequest.message request = null;
                // A malformed document makes Deserialize throw, and the catch below turns that
                // into the PROXY failure; a well-formed document of another root type leaves
                // request null, so the later field access throws instead.
                XmlSerializer ser = new XmlSerializer(typeof(B2011UpdateInventoryRequest.message));
                using (TextReader reader = new StringReader(xml))
                {
                    request = ser.Deserialize(reader) as B2011UpdateInventoryRequest.message;
                }

                PmsXchangeService.SecurityHeaderType header = new PmsXchangeService.SecurityHeaderType();
                XmlElement[] any = new XmlElement[1];
                XmlDocument doc = new XmlDocument();
                // The same UsernameToken element is built in all three public methods; the
                // header's Any array carries it as raw XML.
                any[0] = doc.CreateElement("UsernameToken");
                // Declaring the h prefix on the element lets the h:Username and h:Password names
                // in the InnerXml below resolve when that markup is parsed.
                any[0].SetAttribute("xmlns:h", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
                // Escape replaces XML special characters, so a password containing < or & stays
                // text instead of breaking the inner markup.
                any[0].InnerXml = string.Format(
                    "<h:Username>{0}</h:Username><h:Password Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\">{1}</h:Password>",
                    System.Security.SecurityElement.Escape(request.authentication.login),
                    System.Security.SecurityElement.Escape(request.authentication.password));
                header.Any = any;

                // This rq object is reused for every batch; only its AvailStatusMessages content,
                // EchoToken and TimeStamp change between sends.
                PmsXchangeService.OTA_HotelAvailNotifRQ rq = new PmsXchangeService.OTA_HotelAvailNotifRQ();
                PmsXchangeService.SourceType pos = new PmsXchangeService.SourceType()
                {
                    RequestorID = new PmsXchangeService.SourceTypeRequestorID()
                    {
                        Type = "22",
                        ID = "DRABERO"
                    }
                };
                rq.POS = new PmsXchangeService.SourceType[] { pos };
                // A new GUID per send lets each request be told apart in the service's replies.
                rq.EchoToken = System.Guid.NewGuid().ToString();
                rq.Version = 1.0M;
                rq.TimeStamp = DateTime.Now;
                rq.TimeStampSpecified = true;

                PmsXchangeService.OTA_HotelAvailNotifRQAvailStatusMessages availStatusMessages = new PmsXchangeService.OTA_HotelAvailNotifRQAvailStatusMessages();
                availStatusMessages.HotelCode = request.inventoryUpdate.hotelId;
                rq.AvailStatusMessages = availStatusMessages;

                // statusMessage is the run still being extended; the previous* values hold the
                // room, quantity and date of the last day seen so the next day can be tested for
                // continuation.
                List<PmsXchangeService.AvailStatusMessageType> statusMessages = new List<PmsXchangeService.AvailStatusMessageType>();
                PmsXchangeService.AvailStatusMessageType statusMessage = null;
                int? previousQuantity = null;
                DateTime? previousDate = null;
                string previousRoomType = null;
                int batch = 0;
                int requestCount = 0;

                List<B2011UpdateInventoryResponse.messageWarning> warnings = new List<B2011UpdateInventoryResponse.messageWarning>();
                List<B2011UpdateInventoryResponse.messageFailure> failures = new List<B2011UpdateInventoryResponse.messageFailure>();

                // Ordering by room id keeps all days of one room together, which the run merging
                // relies on.
                foreach (B2011UpdateInventoryRequest.messageInventoryUpdateRoom room in request.inventoryUpdate.room.OrderBy(r => r.id))
                {
                    // Dates are strings in yyyy-MM-dd form, so ordering them as strings also
                    // orders them chronologically.
                    foreach (B2011UpdateInventoryRequest.messageInventoryUpdateRoomAvailability availability in room.inventory.OrderBy(i => i.date))
                    {
                        // A day extends the current run only when it has the same room and
                        // quantity and falls exactly one day after the previous one; because the
                        // && chain stops at the first false condition, the date is parsed here
                        // only when the earlier tests pass.
                        if (statusMessage != null && previousRoomType == room.id
                            && previousQuantity.HasValue && previousQuantity == availability.quantity
                            && previousDate.HasValue && previousDate.Value.AddDays(1).Date == DateTime.ParseExact(availability.date, "yyyy-MM-dd", System.Threading.Thread.CurrentThread.CurrentCulture).Date)
                        {
                            // Example: room R with quantity 5 on days 1, 2 and 3 and 4 on day 4
                            // gives one message from day 1 to day 3 and a new one for day 4.
                            statusMessage.StatusApplicationControl.End = availability.date;
                        }
                        else
                        {
                            // The finished run is stored before a new one starts, so no run is
                            // lost when the room, quantity or date sequence breaks.
                            if (statusMessage != null)
                            {
                                statusMessages.Add(statusMessage);
                                statusMessage = null;
                            }
                            statusMessage = new PmsXchangeService.AvailStatusMessageType();
                            // The quantity is sent as a string BookingLimit, and a new run starts
                            // and ends on the same day until later days extend it.
                            statusMessage.BookingLimit = availability.quantity.ToString();
                            statusMessage.StatusApplicationControl = new PmsXchangeService.StatusApplicationControlType();
                            statusMessage.StatusApplicationControl.Start = availability.date;
                            statusMessage.StatusApplicationControl.End = availability.date;
                            statusMessage.StatusApplicationControl.InvTypeCode = room.id;
                        }
                        previousRoomType = room.id;
                        previousQuantity = availability.quantity;
                        // ParseExact throws FormatException for a date not in yyyy-MM-dd form,
                        // which aborts the whole update through the outer catch.
                        previousDate = DateTime.ParseExact(availability.date, "yyyy-MM-dd", System.Threading.Thread.CurrentThread.CurrentCulture);
                        // batch counts input days, not merged messages, so a limit of 100 flushes
                        // after every 100 days even if they form only a few ranges.
                        if (maxUpdatePerRequest > 0)
                        {
                            batch++;
                            if (batch >= maxUpdatePerRequest)
                            {
                                if (statusMessage != null)
                                {
                                    statusMessages.Add(statusMessage);
                                    statusMessage = null;
                                }
                                // The open run is closed first so the days already counted toward
                                // this batch are all in the array being sent.
                                availStatusMessages.AvailStatusMessage = statusMessages.ToArray();
                                PmsXchangeService.MessageAcknowledgementType acknowledgement = proxy.HotelAvailNotifRQ(header, rq);
                                // Warnings and errors from every acknowledgement are collected, so
                                // the final response combines the results of all batches.
                                foreach (object item in acknowledgement.Items)
                                {
                                    if (item is PmsXchangeService.WarningsType)
                                    {
                                        foreach (PmsXchangeService.WarningType warning in (item as PmsXchangeService.WarningsType).Warning)
                                        {
                                            warnings.Add(new B2011UpdateInventoryResponse.messageWarning() { message = warning.Value });
                                        }
                                    }
                                    if (item is PmsXchangeService.ErrorsType)
                                    {
                                        foreach (PmsXchangeService.ErrorType error in (item as PmsXchangeService.ErrorsType).Error)
                                        {
                                            failures.Add(new B2011UpdateInventoryResponse.messageFailure() { message = error.Value });
                                        }
                                    }
                                }
                                // Clearing the run state makes the next day start a new message
                                // even if it continues the same range, because the previous range
                                // has already been sent.
                                statusMessage = null;
                                previousQuantity = null;
                                previousDate = null;
                                previousRoomType = null;
                                batch = 0;
                                statusMessages.Clear();
                                // The reused rq gets a fresh EchoToken and TimeStamp for the next
                                // send; statusMessages was cleared above, so each batch carries
                                // only its own messages.
                                rq.EchoToken = System.Guid.NewGuid().ToString();
                                rq.TimeStamp = DateTime.Now;
                                requestCount++;
                            }
                        }
                    }
                }
                // Ending the loops leaves the last run open, so it is added here before the final
                // send.
                if (statusMessage != null)
                {
                    statusMessages.Add(statusMessage);
                    statusMessage = null;
                }
                // When the day count was an exact multiple of the limit, the loop already sent
                // everything and nothing is left, so no empty request goes out; with no input days
                // at all no request is sent either.
                if (statusMessages.Any())
                {
                    availStatusMessages.AvailStatusMessage = statusMessages.ToArray();
                    PmsXchangeService.MessageAcknowledgementType acknowledgement = proxy.HotelAvailNotifRQ(header, rq);
                    requestCount++;
                    foreach (object item in acknowledgement.Items)
                    {
                        if (item is PmsXchangeService.WarningsType)
                        {
                            foreach (PmsXchangeService.WarningType warning in (item as PmsXchangeService.WarningsType).Warning)
                            {
                                warnings.Add(new B2011UpdateInventoryResponse.messageWarning() { message = warning.Value });
                            }
                        }
                        if (item is PmsXchangeService.ErrorsType)
                        {
                            foreach (PmsXchangeService.ErrorType error in (item as PmsXchangeService.ErrorsType).Error)
                            {
                                failures.Add(new B2011UpdateInventoryResponse.messageFailure() { message = error.Value });
                            }
                        }
                    }
                }
                // requestCount counts the sends made inside the loop and the final one. Example:
                // 250 days with a limit of 100 gives two sends in the loop and one at the end, and
                // the warning reports 3.
                if (requestCount > 1)
                {
                    warnings.Add(new B2011UpdateInventoryResponse.messageWarning() { message = string.Format("availabilities updated in {0} requests", requestCount) });
                }
                // Warnings and failures are assigned only on success; if a later batch throws, the
                // catch sets the single PROXY failure and warnings gathered from earlier,
                // already-sent batches are not returned.
                response.warning = warnings.ToArray();
                response.failure = failures.ToArray();
            }
            catch (Exception ex)
            {
                // Every exception, from deserialization, client setup, date parsing or the service
                // call, ends here with its Message text.
                response.failure = new B2011UpdateInventoryResponse.messageFailure[1];
                response.failure[0] = new B2011UpdateInventoryResponse.messageFailure()
                {
                    type = "PROXY",
                    message = ex.Message
                };
            }

            // Serialization runs after the try/catch, so the caller receives response XML both for
            // a success and for a caught failure.
            XmlSerializer serOut = new XmlSerializer(typeof(B2011UpdateInventoryResponse.message));
            using (TextWriter writer = new StringWriter())
            {
                serOut.Serialize(writer, response);
                return writer.ToString();
            }

        }

        /// <summary>
        /// Asks the service for undelivered reservations of one hotel and returns them, together
        /// with warnings and failures, as one Bookings group.
        /// </summary>
        public string GetBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml, string mode)
        {
            B2011GetBookingResponse.message response = new B2011GetBookingResponse.message();
            try
            {
                PmsXchangeService.PmsXchangeServiceClient proxy = GetServiceProxy(url, proxyServer, proxyPort, readTimeout);
                B2011GetBookingRequest.message request = null;
                XmlSerializer ser = new XmlSerializer(typeof(B2011GetBookingRequest.message));
                using (TextReader reader = new StringReader(xml))
                {
                    request = ser.Deserialize(reader) as B2011GetBookingRequest.message;
                }

                PmsXchangeService.SecurityHeaderType header = new PmsXchangeService.SecurityHeaderType();
                XmlElement[] any = new XmlElement[1];
                XmlDocument doc = new XmlDocument();
                any[0] = doc.CreateElement("UsernameToken");
                any[0].SetAttribute("xmlns:h", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
                any[0].InnerXml = string.Format(
                    "<h:Username>{0}</h:Username><h:Password Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\">{1}</h:Password>",
                    System.Security.SecurityElement.Escape(request.authentication.login),
                    System.Security.SecurityElement.Escape(request.authentication.password));
                header.Any = any;

                // The POS entry is built with the same requestor values as in UpdateInventory.
                PmsXchangeService.OTA_ReadRQ rq = new PmsXchangeService.OTA_ReadRQ();
                PmsXchangeService.SourceType pos = new PmsXchangeService.SourceType()
                {
                    RequestorID = new PmsXchangeService.SourceTypeRequestorID()
                    {
                        Type = "22",
                        ID = "DRABERO"
                    }
                };
                rq.POS = new PmsXchangeService.SourceType[] { pos };
                rq.EchoToken = System.Guid.NewGuid().ToString();
                rq.Version = 1.0M;
                rq.TimeStamp = DateTime.Now;
                rq.TimeStampSpecified = true;

                rq.ReadRequests = new PmsXchangeService.OTA_ReadRQReadRequests();
                PmsXchangeService.OTA_ReadRQReadRequestsHotelReadRequest readRequest = new PmsXchangeService.OTA_ReadRQReadRequestsHotelReadRequest();
                readRequest.HotelCode = request.bookings.hotelId;
                // Only the Undelivered selection is requested; SelectionTypeSpecified must be true
                // or the serializer omits the enum value from the request.
                readRequest.SelectionCriteria = new PmsXchangeService.OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteria()
                {
                    SelectionType = PmsXchangeService.OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteriaSelectionType.Undelivered,
                    SelectionTypeSpecified = true
                };
                rq.ReadRequests.Items = new object[] { readRequest };

                // The reply is not null-checked inside the call, so the null test below handles an
                // empty response separately from exceptions.
                PmsXchangeService.OTA_ResRetrieveRS rs = proxy.ReadRQ(header, rq);

                // A null reply gets a fixed PROXY failure text pointing at credentials, and no
                // warnings or bookings are set.
                if (rs == null)
                {
                    response.failure = new B2011GetBookingResponse.messageFailure[1];
                    response.failure[0] = new B2011GetBookingResponse.messageFailure()
                    {
                        type = "PROXY",
                        message = "Unable to read server response. Please check credentials."
                    };
                }
                else
                {
                    List<B2011GetBookingResponse.messageWarning> warnings = new List<B2011GetBookingResponse.messageWarning>();
                    List<B2011GetBookingResponse.messageFailure> failures = new List<B2011GetBookingResponse.messageFailure>();
                    List<B2011GetBookingResponse.Booking> bookings = new List<B2011GetBookingResponse.Booking>();
                    // Items can mix reservation lists, warnings and errors, so each entry is
                    // checked for each type independently.
                    foreach (object item in rs.Items)
                    {
                        // A reservation list with null Items is skipped rather than enumerated.
                        if (item is PmsXchangeService.OTA_ResRetrieveRSReservationsList && (item as PmsXchangeService.OTA_ResRetrieveRSReservationsList).Items != null)
                        {
                            // The Where filter drops list entries of any other type, so the cast
                            // in the foreach never meets a non-reservation item.
                            foreach (PmsXchangeService.HotelReservationType hotelReservation in (item as PmsXchangeService.OTA_ResRetrieveRSReservationsList).Items.Where(res => res is PmsXchangeService.HotelReservationType))
                            {
                                // The mode argument is passed on unchanged to the conversion of
                                // each reservation.
                                B2011GetBookingResponse.Booking booking = BookingMappingHelper.Convert(hotelReservation, mode);
                                bookings.Add(booking);
                            }
                        }
                        if (item is PmsXchangeService.WarningsType)
                        {
                            foreach (PmsXchangeService.WarningType warning in (item as PmsXchangeService.WarningsType).Warning)
                            {
                                warnings.Add(new B2011GetBookingResponse.messageWarning() { message = warning.Value });
                            }
                        }
                        if (item is PmsXchangeService.ErrorsType)
                        {
                            foreach (PmsXchangeService.ErrorType error in (item as PmsXchangeService.ErrorsType).Error)
                            {
                                failures.Add(new B2011GetBookingResponse.messageFailure() { message = error.Value });
                            }
                        }
                    }
                    response.warning = warnings.ToArray();
                    response.failure = failures.ToArray();
                    // The bookings element is added only when at least one reservation was
                    // converted, so an empty result carries no bookings element at all.
                    if (bookings.Any())
                    {
                        response.bookings = new B2011GetBookingResponse.Bookings[1];
                        response.bookings[0] = new B2011GetBookingResponse.Bookings();
                        // The hotelId is echoed from the request, not read from the reservations
                        // in the reply.
                        response.bookings[0].hotelId = request.bookings.hotelId;
                        response.bookings[0].booking = bookings.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                response.failure = new B2011GetBookingResponse.messageFailure[1];
                response.failure[0] = new B2011GetBookingResponse.messageFailure()
                {
                    type = "PROXY",
                    message = ex.Message
                };
            }

            // As in UpdateInventory, the response is serialized after the catch, so failures are
            // returned as XML too.
            XmlSerializer serOut = new XmlSerializer(typeof(B2011GetBookingResponse.message));
            using (TextWriter writer = new StringWriter())
            {
                serOut.Serialize(writer, response);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Sends one report that tells the service which reservations were booked, modified or
        /// cancelled, and returns the acknowledgement's warnings and errors in the inventory
        /// response format.
        /// </summary>
        public string ConfirmBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml, string mode)
        {
            // The reply reuses the UpdateInventory response type, since it carries only warnings
            // and failures.
            B2011UpdateInventoryResponse.message response = new B2011UpdateInventoryResponse.message();
            try
            {
                PmsXchangeService.PmsXchangeServiceClient proxy = GetServiceProxy(url, proxyServer, proxyPort, readTimeout);
                B2011ConfirmBookingRequest.message request = null;
                XmlSerializer ser = new XmlSerializer(typeof(B2011ConfirmBookingRequest.message));
                using (TextReader reader = new StringReader(xml))
                {
                    request = ser.Deserialize(reader) as B2011ConfirmBookingRequest.message;
                }

                PmsXchangeService.SecurityHeaderType header = new PmsXchangeService.SecurityHeaderType();
                XmlElement[] any = new XmlElement[1];
                XmlDocument doc = new XmlDocument();
                any[0] = doc.CreateElement("UsernameToken");
                any[0].SetAttribute("xmlns:h", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
                any[0].InnerXml = string.Format(
                    "<h:Username>{0}</h:Username><h:Password Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\">{1}</h:Password>",
                    System.Security.SecurityElement.Escape(request.authentication.login),
                    System.Security.SecurityElement.Escape(request.authentication.password));
                header.Any = any;

                PmsXchangeService.OTA_NotifReportRQ rq = new PmsXchangeService.OTA_NotifReportRQ();
                rq.EchoToken = System.Guid.NewGuid().ToString();
                rq.Version = 1.0M;
                rq.TimeStamp = DateTime.Now;
                rq.TimeStampSpecified = true;
                rq.NotifDetails = new PmsXchangeService.OTA_NotifReportRQNotifDetails();
                rq.NotifDetails.HotelNotifReport = new PmsXchangeService.OTA_NotifReportRQNotifDetailsHotelNotifReport();
                PmsXchangeService.OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservations reservations = new PmsXchangeService.OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservations();
                rq.NotifDetails.HotelNotifReport.Item = reservations;

                // A request without any bookingConfirmation throws, which the catch turns into a
                // PROXY failure with this message.
                if (request.bookingConfirmations.bookingConfirmation == null)
                {
                    throw new Exception("No bookingConfirmation found.");
                }
                List<PmsXchangeService.OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservationsHotelReservation> hotelReservations = new List<PmsXchangeService.OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservationsHotelReservation>();
                foreach (B2011ConfirmBookingRequest.messageBookingConfirmationsBookingConfirmation confirmation in request.bookingConfirmations.bookingConfirmation)
                {
                    // Only the first confirmation for each uniqueId is kept: input u1 Create, u1
                    // Cancel, u2 Modify gives two reservations, u1 as Book and u2 as Modify.
                    if (!hotelReservations.Any(c => c.UniqueID.Any() && c.UniqueID[0].ID == confirmation.uniqueId))
                    {
                        PmsXchangeService.OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservationsHotelReservation reservation = new PmsXchangeService.OTA_NotifReportRQNotifDetailsHotelNotifReportHotelReservationsHotelReservation();
                        // Create sets CreateDateTime with status Book, Modify sets
                        // LastModifyDateTime with status Modify, and every other status value, not
                        // only an explicit cancel, falls through to Cancel.
                        if (confirmation.status == B2011ConfirmBookingRequest.ActionList.Create)
                        {
                            reservation.CreateDateTime = DateTime.Now;
                            reservation.ResStatus = "Book";
                        }
                        else if (confirmation.status == B2011ConfirmBookingRequest.ActionList.Modify)
                        {
                            reservation.LastModifyDateTime = DateTime.Now;
                            reservation.ResStatus = "Modify";
                        }
                        else
                        {
                            reservation.LastModifyDateTime = DateTime.Now;
                            reservation.ResStatus = "Cancel";
                        }
                        // Each reservation carries exactly one UniqueID, which is what the
                        // duplicate test above reads through UniqueID[0].
                        reservation.UniqueID = new PmsXchangeService.UniqueID_Type[1]{ 
                            new PmsXchangeService.UniqueID_Type()
                            {
                                ID = confirmation.uniqueId,
                                Type = "16"
                            }
                        };
                        // The provider's own booking identifier travels separately from uniqueId,
                        // in the reservation's global info.
                        reservation.ResGlobalInfo = new PmsXchangeService.ResGlobalInfoType();
                        reservation.ResGlobalInfo.HotelReservationIDs = new PmsXchangeService.HotelReservationIDsTypeHotelReservationID[1]
                        {
                            new PmsXchangeService.HotelReservationIDsTypeHotelReservationID()
                            {
                                ResID_Value = confirmation.providerId,
                                ResID_Type = "14"
                            }
                        };
                        hotelReservations.Add(reservation);
                    }
                }
                reservations.HotelReservation = hotelReservations.ToArray();
                // The report itself is marked with a SuccessType item.
                rq.Items = new object[] { new PmsXchangeService.SuccessType() };
                // All confirmations go out in one call; there is no batching here, unlike
                // UpdateInventory.
                PmsXchangeService.MessageAcknowledgementType acknowledgement = proxy.NotifReportRQ(header, rq);

                List<B2011UpdateInventoryResponse.messageWarning> warnings = new List<B2011UpdateInventoryResponse.messageWarning>();
                List<B2011UpdateInventoryResponse.messageFailure> failures = new List<B2011UpdateInventoryResponse.messageFailure>();
                // Warnings and errors in the acknowledgement are copied one for one into the
                // response lists, in the order they arrive.
                foreach (object item in acknowledgement.Items)
                {
                    if (item is PmsXchangeService.WarningsType)
                    {
                        foreach (PmsXchangeService.WarningType warning in (item as PmsXchangeService.WarningsType).Warning)
                        {
                            warnings.Add(new B2011UpdateInventoryResponse.messageWarning() { message = warning.Value });
                        }
                    }
                    if (item is PmsXchangeService.ErrorsType)
                    {
                        foreach (PmsXchangeService.ErrorType error in (item as PmsXchangeService.ErrorsType).Error)
                        {
                            failures.Add(new B2011UpdateInventoryResponse.messageFailure() { message = error.Value });
                        }
                    }
                }
                response.warning = warnings.ToArray();
                response.failure = failures.ToArray();
            }
            catch (Exception ex)
            {
                // Any failure, including the missing-confirmation case above, replaces the failure
                // list with this single entry.
                response.failure = new B2011UpdateInventoryResponse.messageFailure[1];
                response.failure[0] = new B2011UpdateInventoryResponse.messageFailure()
                {
                    type = "PROXY",
                    message = ex.Message
                };
            }

            XmlSerializer serOut = new XmlSerializer(typeof(B2011UpdateInventoryResponse.message));
            using (TextWriter writer = new StringWriter())
            {
                serOut.Serialize(writer, response);
                return writer.ToString();
            }
        }
    }
}
