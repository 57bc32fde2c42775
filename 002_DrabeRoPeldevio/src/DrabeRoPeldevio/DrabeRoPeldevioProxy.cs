/*
 * Takes an XML request string, calls a JSON web service under the given base url, and returns an
 * XML response string. Each public operation follows the same steps. It deserializes the request
 * and calls EnsureLogin with the request's login and password so that the shared static token is
 * current. It then sends one or more HTTP requests with a Bearer header and serializes a response
 * message. Errors do not escape as exceptions. They become entries in the response's failure
 * array, of type "PROXY", and are built from the service's JSON error body when there is one or
 * from the exception message otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml.Serialization;

namespace DrabeRoPeldevio
{
    using Peldevio;

    /// <summary>
    /// The fixed Guid gives COM clients a stable class id, and ClassInterfaceType.None exposes the
    /// members only through IDrabeRoPeldevioProxy.
    /// </summary>
    [Guid("03fa6c0a-c6a6-4e5c-a50c-3ead12983cbf")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DrabeRoPeldevioProxy : IDrabeRoPeldevioProxy
    {
        /// <summary>
        /// One cached token is shared by every instance and every call in the process. It is kept
        /// only for the url and login it was obtained with; another url or login logs in again.
        /// </summary>
        static LoginResponse s_loginResponse = null;
        /// <summary>
        /// Holds url and login joined by a newline. EnsureLogin compares it with the current call's
        /// pair to decide whether the cached token can be reused.
        /// </summary>
        static string s_loginKey = null;
        public DrabeRoPeldevioProxy()
	    {
            // This sets a process-wide setting, so every HttpWebRequest made afterwards in the
            // process, not only this instance's, is limited to TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        public String UpdateInventory(string url, string proxyServer, int proxyPort, int readTimeout, String xml)
        {
            // The response is created before the try so that every catch can fill in failure and
            // the serializer at the end always has something to write.
            var response = new B2011UpdateInventoryResponse.message() { };
            try
            {
                B2011UpdateInventoryRequest.message request = null;
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(B2011UpdateInventoryRequest.message));
                using (TextReader reader = new StringReader(xml))
                {
                    request = xmlSerializer.Deserialize(reader) as B2011UpdateInventoryRequest.message;
                }

                // Must run before s_loginResponse.accessToken is read below. A login HTTP error is
                // rethrown as the same WebException, so the filtered catch reports it from the
                // service's error body.
                EnsureLogin(url, request.authentication.login, request.authentication.password, proxyServer, proxyPort, readTimeout);

                var req = WebRequest.Create(url + "/calendar") as HttpWebRequest;
                // A proxy is set only when proxyServer is non-empty; otherwise the request keeps
                // the default proxy settings.
                if (!string.IsNullOrEmpty(proxyServer))
                {
                    req.Proxy = new WebProxy(proxyServer, proxyPort);
                }
                req.KeepAlive = false;
                // HttpWebRequest takes milliseconds. Timeout bounds getting the request stream and
                // the response, while ReadWriteTimeout bounds reading and writing those streams.
                req.Timeout = readTimeout;
                req.ReadWriteTimeout = readTimeout;
                req.Method = "POST";
                req.ContentType = "application/json";
                req.Headers["Authorization"] = String.Format("Bearer {0}", s_loginResponse.accessToken);

                var calendarRequest = new CalendarRequest();
                // A non-numeric hotelId throws FormatException here, before anything is sent, and
                // is returned as a single failure with the exception message.
                calendarRequest.hotelId = Int32.Parse(request.inventoryUpdate.hotelId);
                calendarRequest.calendarUpdates = new List<CalendarUpdate>();
                // Starting from the opposite extremes lets the first date replace both values.
                // With no availability entries, both values stay at the extremes and the period
                // runs from DateTime.MaxValue's day to DateTime.MinValue's day.
                var minDay = DateTime.MaxValue;
                var maxDay = DateTime.MinValue;

                // Room ids and dates are ordered as strings. For room ids "9" and "10", "10" comes
                // first. For yyyy-MM-dd dates, string order matches calendar order.
                foreach (var room in request.inventoryUpdate.room.OrderBy(r => r.id))
                {
                    foreach (var inventory in room.inventory.OrderBy(i => i.date))
                    {
                        var calendarUpdate = new CalendarUpdate();
                        calendarUpdate.day = inventory.date;
                        calendarUpdate.roomTypeId = Int32.Parse(room.id);
                        calendarUpdate.availability = inventory.quantity;

                        calendarRequest.calendarUpdates.Add(calendarUpdate);

                        // A date not in exactly yyyy-MM-dd form throws FormatException. All
                        // parsing finishes before the request stream is opened, so a bad entry
                        // means nothing at all is posted.
                        var day = DateTime.ParseExact(inventory.date, "yyyy-MM-dd", System.Threading.Thread.CurrentThread.CurrentCulture);
                        if (minDay > day)
                        {
                            minDay = day;
                        }
                        if (maxDay < day)
                        {
                            maxDay = day;
                        }
                    }
                }

                // The period spans the earliest to the latest date seen across all rooms. Entries
                // for the 3rd and the 5th of a month give a start of the 3rd and an end of the
                // 5th.
                calendarRequest.period = new Period()
                {
                    startDate = minDay.ToString("yyyy-MM-dd"),
                    endDate = maxDay.ToString("yyyy-MM-dd")
                };

                // Disposing the writer closes the request stream, which must happen before
                // GetResponse can send the body.
                using (StreamWriter writer = new StreamWriter(req.GetRequestStream()))
                {
                    string json = new JavaScriptSerializer().Serialize(calendarRequest);
                    writer.Write(json);
                }
                // A non-success HTTP status makes GetResponse throw a WebException that carries
                // the response, and the filtered catch handles it.
                var res = req.GetResponse() as HttpWebResponse;
                String responseString;

                using (StreamReader reader = new StreamReader(res.GetResponseStream()))
                {
                    responseString = reader.ReadToEnd();
                }
                res.Close();

                var calendarResponse = new JavaScriptSerializer().Deserialize<CalendarResponse>(responseString);
                // A successful HTTP reply can still list per-entry errors. Each one becomes a
                // failure formatted as "roomTypeId - day - error", and when there are none,
                // failure stays null.
                if (calendarResponse.errors?.Any() == true)
                {
                    response.failure = new B2011UpdateInventoryResponse.messageFailure[calendarResponse.errors.Count];
                    for (int i = 0; i < calendarResponse.errors.Count; i++)
                    {
                        response.failure[i] = new B2011UpdateInventoryResponse.messageFailure() { 
                            type = "PROXY", 
                            message = calendarResponse.errors[i].roomTypeId + " - " + 
                                      calendarResponse.errors[i].day + " - " + 
                                      calendarResponse.errors[i].error
                        }; 
                    }
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // The filter routes only failures that carry an HTTP response here. Timeouts and
                // connection errors have no Response and fall through to the general catch.
                using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                {
                    var responseString = reader.ReadToEnd();
                    var errorResponse = new JavaScriptSerializer().Deserialize<FailedError>(responseString);
                    response.failure = new B2011UpdateInventoryResponse.messageFailure[1];
                    response.failure[0] = new B2011UpdateInventoryResponse.messageFailure() { type = "PROXY", message = string.Format("{0} - {1} - {2}", errorResponse.code, errorResponse.error, errorResponse.message) }; 
                }
            }
            catch (Exception ex)
            {
                response.failure = new B2011UpdateInventoryResponse.messageFailure[1];
                response.failure[0] = new B2011UpdateInventoryResponse.messageFailure() { type = "PROXY", message = ex.Message };
            }
            // Serialization sits outside the try, so it runs for success and for every caught
            // failure alike.
            var serializer = new XmlSerializer(typeof(B2011UpdateInventoryResponse.message));
            using (TextWriter textWriter = new StringWriter())
            {
                serializer.Serialize(textWriter, response);
                return textWriter.ToString();
            }
        }

        /// <summary>
        /// This keeps the cached token usable for at least the next 30 seconds. It does a full
        /// login when there is no token for this url and login or the refresh token is about to
        /// expire. Otherwise it refreshes only the access token.
        /// </summary>
        public void EnsureLogin(string url, string login, string password, string proxyServer, int proxyPort, int readTimeout)
        {
            try
            {
                // A full login is needed when nothing is cached, when the url or login differs
                // from the cached pair, or when the refresh token expires within 30 seconds. For
                // example, a refreshExpiresAt 20 seconds from now forces a new login.
                if (s_loginResponse == null || s_loginKey != url + "\n" + login || s_loginResponse.refreshExpiresAt <= DateTime.UtcNow.AddSeconds(30))
                {
                    var req = WebRequest.Create(url + "/auth/login") as HttpWebRequest;
                    if (!string.IsNullOrEmpty(proxyServer))
                    {
                        req.Proxy = new WebProxy(proxyServer, proxyPort);
                    }
                    req.KeepAlive = false;
                    req.Timeout = readTimeout;
                    req.ReadWriteTimeout = readTimeout;
                    req.Method = "POST";
                    req.ContentType = "application/json";

                    var loginRequest = new LoginRequest();
                    loginRequest.uuid = login;
                    loginRequest.password = password;

                    using (StreamWriter writer = new StreamWriter(req.GetRequestStream()))
                    {
                        string json = new JavaScriptSerializer().Serialize(loginRequest);
                        writer.Write(json);
                    }

                    var res = req.GetResponse() as HttpWebResponse;
                    String responseString;

                    using (StreamReader reader = new StreamReader(res.GetResponseStream()))
                    {
                        responseString = reader.ReadToEnd();
                    }
                    res.Close();

                    s_loginResponse = new JavaScriptSerializer().Deserialize<LoginResponse>(responseString);
                    // The key is stored only after the response has deserialized, so a failed
                    // login never pairs an old token with a new url or login.
                    s_loginKey = url + "\n" + login;
                }
                else if (s_loginResponse.accessExpiresAt <= DateTime.UtcNow.AddSeconds(30))
                {
                    // This branch runs only when the cached pair matches and the refresh token has
                    // more than 30 seconds left, but the access token does not.
                    var req = WebRequest.Create(url + "/auth/refresh") as HttpWebRequest;
                    if (!string.IsNullOrEmpty(proxyServer))
                    {
                        req.Proxy = new WebProxy(proxyServer, proxyPort);
                    }
                    req.KeepAlive = false;
                    req.Timeout = readTimeout;
                    req.ReadWriteTimeout = readTimeout;
                    req.Method = "POST";
                    req.ContentType = "application/json";

                    var refreshRequest = new RefreshRequest();
                    refreshRequest.uuid = login;
                    refreshRequest.password = password;
                    // The refresh call sends the login, the password and the cached refresh token
                    // together.
                    refreshRequest.refreshToken = s_loginResponse.refreshToken;

                    using (StreamWriter writer = new StreamWriter(req.GetRequestStream()))
                    {
                        string json = new JavaScriptSerializer().Serialize(refreshRequest);
                        writer.Write(json);
                    }

                    var res = req.GetResponse() as HttpWebResponse;
                    String responseString;

                    using (StreamReader reader = new StreamReader(res.GetResponseStream()))
                    {
                        responseString = reader.ReadToEnd();
                    }
                    res.Close();
                    var refreshResponse = new JavaScriptSerializer().Deserialize<RefreshResponse>(responseString);
                    // Only the access token and its expiry are replaced. The refresh token and
                    // refreshExpiresAt keep their values from the last full login.
                    s_loginResponse.accessToken = refreshResponse.accessToken;
                    s_loginResponse.accessExpiresAt = refreshResponse.accessExpiresAt;
                }
            }
            catch (Exception ex)
            {
                // Clearing the cache forces a full login on the next call, and rethrowing lets the
                // calling operation report the error as a failure.
                s_loginResponse = null;
                throw ex;
            }
        }
        /// <summary>
        /// Reads every page of unconfirmed reservations for the hotel and maps each one with
        /// BookingMappingHelper.Convert. All of them are returned in a single Bookings element.
        /// </summary>
        public String GetBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml)
        {
            var response = new B2011GetBookingResponse.message() { };
            try
            {
                B2011GetBookingRequest.message request = null;
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(B2011GetBookingRequest.message));
                using (TextReader reader = new StringReader(xml))
                {
                    request = xmlSerializer.Deserialize(reader) as B2011GetBookingRequest.message;
                }

                EnsureLogin(url, request.authentication.login, request.authentication.password, proxyServer, proxyPort, readTimeout);

                int page = 1;
                // int.MaxValue makes the loop run at least once. After the first page, the
                // server's pageCount takes over. With pageCount 3, pages 1 to 3 are fetched and
                // page 4 ends the loop. With pageCount 0, only page 1 is read.
                int pageCount = int.MaxValue;
                var bookings = new List<B2011GetBookingResponse.Booking>();
                while (page <= pageCount)
                {
                    try
                    {
                        // The hotelId from the XML is placed into the query string as given.
                        var req = WebRequest.Create(url + $"/reservations?hotelId={request.bookings.hotelId}&unconfirmed=true&page=" + page) as HttpWebRequest;
                        if (!string.IsNullOrEmpty(proxyServer))
                        {
                            req.Proxy = new WebProxy(proxyServer, proxyPort);
                        }
                        req.KeepAlive = false;
                        req.Timeout = readTimeout;
                        req.ReadWriteTimeout = readTimeout;
                        req.Method = "GET";
                        req.ContentType = "application/json";
                        // EnsureLogin runs once before the loop, so every page uses the token
                        // obtained then.
                        req.Headers["Authorization"] = String.Format("Bearer {0}", s_loginResponse.accessToken);

                        var res = req.GetResponse() as HttpWebResponse;
                        String responseString;

                        using (StreamReader reader = new StreamReader(res.GetResponseStream()))
                        {
                            responseString = reader.ReadToEnd();
                        }
                        res.Close();

                        var reservationResponse = new JavaScriptSerializer().Deserialize<ReservationsResponse>(responseString);
                        // If pagination is missing, the resulting exception is not a WebException.
                        // It leaves the loop through the outer catch, and bookings gathered from
                        // earlier pages stay in the response next to the failure.
                        pageCount = reservationResponse.pagination.pageCount;
                        page++;

                        // A page with no reservations adds nothing and leaves any earlier bookings
                        // array as it was.
                        if (reservationResponse.reservations != null)
                        {
                            foreach (var r in reservationResponse.reservations)
                            {
                                var booking = BookingMappingHelper.Convert(r);
                                bookings.Add(booking);
                            }

                            if (bookings.Any())
                            {
                                // This array is rebuilt for each page that has reservations, from
                                // the bookings of all pages read so far.
                                response.bookings = new B2011GetBookingResponse.Bookings[] { new B2011GetBookingResponse.Bookings() };
                                response.bookings[0].booking = bookings.ToArray();
                            }
                        }
                    }
                    catch (WebException ex) when (ex.Response != null)
                    {
                        // An HTTP error on any page records one failure and stops paging. Bookings
                        // from pages already read are still returned.
                        using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                        {
                            var responseString = reader.ReadToEnd();
                            var errorResponse = new JavaScriptSerializer().Deserialize<FailedError>(responseString);
                            response.failure = new B2011GetBookingResponse.messageFailure[1];
                            response.failure[0] = new B2011GetBookingResponse.messageFailure()
                            {
                                type = "PROXY",
                                message = string.Format("{0} - {1} - {2}", errorResponse.code, errorResponse.error,
                                    errorResponse.message)
                            };
                            // The break leaves the while loop, so no later pages are requested.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                response.failure = new B2011GetBookingResponse.messageFailure[1];
                response.failure[0] = new B2011GetBookingResponse.messageFailure() { type = "PROXY", message = ex.Message };
            }
            var serializer = new XmlSerializer(typeof(B2011GetBookingResponse.message));
            using (TextWriter textWriter = new StringWriter())
            {
                serializer.Serialize(textWriter, response);
                return textWriter.ToString();
            }
        }

        /// <summary>
        /// Sends one confirm-reception POST per listed booking uniqueId, with the hotel id in the
        /// JSON body. The result uses the update-inventory response type, which carries only
        /// success, failure and warning.
        /// </summary>
        public String ConfirmBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml)
        {
            var response = new B2011UpdateInventoryResponse.message() { };
            try
            {
                B2011ConfirmBookingRequest.message request = null;
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(B2011ConfirmBookingRequest.message));
                using (TextReader reader = new StringReader(xml))
                {
                    request = xmlSerializer.Deserialize(reader) as B2011ConfirmBookingRequest.message;
                }

                EnsureLogin(url, request.authentication.login, request.authentication.password, proxyServer, proxyPort, readTimeout);

                foreach (var bookingConfirmation in request.bookingConfirmations.bookingConfirmation)
                {
                    try
                    {
                        var req = WebRequest.Create(url + $"/reservations/confirm-reception/{bookingConfirmation.uniqueId}") as HttpWebRequest;
                        if (!string.IsNullOrEmpty(proxyServer))
                        {
                            req.Proxy = new WebProxy(proxyServer, proxyPort);
                        }
                        req.KeepAlive = false;
                        req.Timeout = readTimeout;
                        req.ReadWriteTimeout = readTimeout;
                        req.Method = "POST";
                        req.ContentType = "application/json";
                        req.Headers["Authorization"] = String.Format("Bearer {0}", s_loginResponse.accessToken);

                        var confirmReceptionRequest = new ConfirmReceptionRequest();
                        // hotelId is parsed again for every confirmation. A FormatException is not
                        // a WebException, so it skips the inner catch and ends the loop through
                        // the outer one.
                        confirmReceptionRequest.hotelId = Int32.Parse(request.bookingConfirmations.hotelId);

                        using (StreamWriter writer = new StreamWriter(req.GetRequestStream()))
                        {
                            string json = new JavaScriptSerializer().Serialize(confirmReceptionRequest);
                            writer.Write(json);
                        }

                        var res = req.GetResponse() as HttpWebResponse;
                        String responseString;

                        // The body is read but not used. A confirmation counts as successful when
                        // no exception is thrown.
                        using (StreamReader reader = new StreamReader(res.GetResponseStream()))
                        {
                            responseString = reader.ReadToEnd();
                        }
                    }
                    catch (WebException ex) when (ex.Response != null)
                    {
                        // The first HTTP error ends the loop. Confirmations sent before it have
                        // already taken effect, later ones are not sent, and only this one failure
                        // is reported.
                        using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                        {
                            var responseString = reader.ReadToEnd();

                            var errorResponse = new JavaScriptSerializer().Deserialize<FailedError>(responseString);
                            response.failure = new B2011UpdateInventoryResponse.messageFailure[1];
                            response.failure[0] = new B2011UpdateInventoryResponse.messageFailure()
                            {
                                type = "PROXY",
                                message = string.Format("{0} - {1} - {2}", errorResponse.code, errorResponse.error,
                                    errorResponse.message)
                            };
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                response.failure = new B2011UpdateInventoryResponse.messageFailure[1];
                response.failure[0] = new B2011UpdateInventoryResponse.messageFailure() { type = "PROXY", message = ex.Message };
            }
            // As in the other operations, the response is serialized on every path, including
            // after a caught failure.
            var serializer = new XmlSerializer(typeof(B2011UpdateInventoryResponse.message));
            using (TextWriter textWriter = new StringWriter())
            {
                serializer.Serialize(textWriter, response);
                return textWriter.ToString();
            }
        }
    }
}
