// Stand-in for the pmsXchange SOAP service, which can't be had here. It serves on 127.0.0.1 the
// three OTA calls that TelvoLorProxy makes: it checks the WS-Security UsernameToken, keeps the
// availability it is sent, answers OTA_ReadRQ with the undelivered reservations of the data file,
// and OTA_NotifReportRQ marks the reported ones delivered. Errors come back as OTA Errors.
// Usage: mono PmsXchangeStub.exe PORT DATAFILE USERNAME PASSWORD
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace PmsXchangeStub
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ota = "http://www.opentravel.org/OTA/2003/05";
        static readonly HashSet<string> Delivered = new HashSet<string>();
        /// <summary>Availability kept from OTA_HotelAvailNotifRQ, by "hotel/room type/day".</summary>
        static readonly Dictionary<string, string> Availability = new Dictionary<string, string>();
        static XElement data;
        static string username, password;

        public static void Main(string[] args)
        {
            data = XElement.Load(args[1]);
            username = args[2];
            password = args[3];
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("pmsXchange stand-in on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                var context = listener.GetContext();
                int status = 200;
                XElement answer;
                try
                {
                    answer = Handle(XElement.Load(context.Request.InputStream));
                }
                catch (Exception ex)
                {
                    status = 500;
                    answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message));
                    Console.WriteLine("fault " + ex.Message);
                }
                var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer));
                byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static XElement Handle(XElement envelope)
        {
            XElement request = envelope.Element(Soap + "Body").Elements().First();
            var token = envelope.Descendants().FirstOrDefault(e => e.Name.LocalName == "UsernameToken");
            string user = token?.Elements().FirstOrDefault(e => e.Name.LocalName == "Username")?.Value;
            string pass = token?.Elements().FirstOrDefault(e => e.Name.LocalName == "Password")?.Value;
            var errors = new List<string>();
            string name = request.Name.LocalName;
            XElement answer = new XElement(Ota + (name == "OTA_ReadRQ" ? "OTA_ResRetrieveRS" : name.Replace("RQ", "RS")), new XAttribute("Version", "1.0"));
            if (user != username || pass != password)
            {
                Console.WriteLine(name + " refused");
                return Reply(answer, new[] { "Invalid username or password" });
            }
            if (name == "OTA_HotelAvailNotifRQ")
            {
                string hotel = request.Element(Ota + "AvailStatusMessages").Attribute("HotelCode").Value;
                var messages = request.Descendants(Ota + "AvailStatusMessage").ToList();
                foreach (var message in messages)
                {
                    var control = message.Element(Ota + "StatusApplicationControl");
                    string roomType = control.Attribute("InvTypeCode").Value;
                    if (!RoomTypes(hotel).Contains(roomType))
                    {
                        errors.Add("Unknown room type " + roomType + " for hotel " + hotel);
                        continue;
                    }
                    for (var day = DateTime.Parse(control.Attribute("Start").Value); day <= DateTime.Parse(control.Attribute("End").Value); day = day.AddDays(1))
                    {
                        Availability[hotel + "/" + roomType + "/" + day.ToString("yyyy-MM-dd")] = message.Attribute("BookingLimit").Value;
                    }
                }
                Console.WriteLine(name + " " + hotel + " " + messages.Count + " messages");
                return Reply(answer, errors);
            }
            if (name == "OTA_ReadRQ")
            {
                string hotel = request.Descendants(Ota + "HotelReadRequest").First().Attribute("HotelCode").Value;
                var reservations = Reservations(hotel).Where(r => !Delivered.Contains(Id(r))).ToList();
                Console.WriteLine(name + " " + hotel + " " + reservations.Count + " reservations");
                answer.Add(new XElement(Ota + "Success"), new XElement(Ota + "ReservationsList", reservations));
                return answer;
            }
            if (name == "OTA_NotifReportRQ")
            {
                var reported = new List<string>();
                foreach (var reservation in request.Descendants(Ota + "HotelReservation"))
                {
                    string id = Id(reservation);
                    reported.Add(id + ":" + reservation.Attribute("ResStatus")?.Value);
                    if (data.Descendants(Ota + "HotelReservation").Any(r => Id(r) == id))
                    {
                        Delivered.Add(id);
                    }
                    else
                    {
                        errors.Add("Unknown reservation " + id);
                    }
                }
                Console.WriteLine(name + " " + string.Join(" ", reported));
                return Reply(answer, errors);
            }
            throw new InvalidOperationException("Unknown request " + name);
        }

        static XElement Reply(XElement answer, IEnumerable<string> errors)
        {
            answer.Add(errors.Any()
                ? new XElement(Ota + "Errors", errors.Select(e => new XElement(Ota + "Error", new XAttribute("Type", "3"), e)))
                : new XElement(Ota + "Success"));
            return answer;
        }

        static IEnumerable<XElement> Reservations(string hotel)
        {
            return data.Elements(Ota + "Hotel").Where(h => h.Attribute("Code").Value == hotel).Elements(Ota + "HotelReservation");
        }

        static string[] RoomTypes(string hotel)
        {
            var h = data.Elements(Ota + "Hotel").FirstOrDefault(e => e.Attribute("Code").Value == hotel);
            return h == null ? new string[0] : h.Attribute("RoomTypes").Value.Split(' ');
        }

        static string Id(XElement reservation)
        {
            return reservation.Element(Ota + "UniqueID").Attribute("ID").Value;
        }
    }
}
