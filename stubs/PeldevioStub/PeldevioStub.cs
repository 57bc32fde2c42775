// Stand-in for the Peldevio REST API, which can't be had here. It serves on 127.0.0.1 what
// DrabeRoPeldevioProxy calls, on the data file it is given: login and refresh with expiring tokens,
// the availability calendar, unconfirmed reservations by page, and confirmation of reception.
// Usage: mono PeldevioStub.exe PORT DATAFILE UUID PASSWORD [ACCESS_SECONDS [REFRESH_SECONDS]]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace PeldevioStub
{
    public static class Program
    {
        const int PageSize = 2;
        static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        static readonly Dictionary<string, DateTime> AccessTokens = new Dictionary<string, DateTime>();
        static readonly Dictionary<string, DateTime> RefreshTokens = new Dictionary<string, DateTime>();
        static readonly HashSet<string> Confirmed = new HashSet<string>();
        /// <summary>Availability kept from /calendar, by "hotelId/roomTypeId/day".</summary>
        public static readonly Dictionary<string, int> Availability = new Dictionary<string, int>();
        static Dictionary<string, object> data;
        static string uuid, password;
        static int accessSeconds = 3600, refreshSeconds = 86400;

        public static void Main(string[] args)
        {
            data = (Dictionary<string, object>)Json.DeserializeObject(File.ReadAllText(args[1]));
            uuid = args[2];
            password = args[3];
            if (args.Length > 4) accessSeconds = int.Parse(args[4]);
            if (args.Length > 5) refreshSeconds = int.Parse(args[5]);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Peldevio stand-in on http://127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                int status = 200;
                object body;
                try
                {
                    string text = new StreamReader(context.Request.InputStream).ReadToEnd();
                    body = Handle(context.Request, text == "" ? new Dictionary<string, object>() : (Dictionary<string, object>)Json.DeserializeObject(text), ref status);
                }
                catch (Exception ex)
                {
                    status = 400;
                    body = Error(status, "Bad Request", ex.Message);
                }
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + status);
                byte[] bytes = Encoding.UTF8.GetBytes(Json.Serialize(body));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static object Handle(HttpListenerRequest request, Dictionary<string, object> body, ref int status)
        {
            string path = request.Url.AbsolutePath;
            if (path == "/auth/login" || path == "/auth/refresh")
            {
                bool refresh = path == "/auth/refresh";
                if (!Equals(body["uuid"], uuid) || !Equals(body["password"], password)
                    || (refresh && !Valid(RefreshTokens, body["refreshToken"] as string)))
                {
                    status = 401;
                    return Error(status, "Unauthorized", refresh ? "Invalid refresh token" : "Invalid credentials");
                }
                var answer = new Dictionary<string, object>();
                answer["accessToken"] = NewToken(AccessTokens, accessSeconds, answer, "accessExpiresAt");
                if (!refresh) answer["refreshToken"] = NewToken(RefreshTokens, refreshSeconds, answer, "refreshExpiresAt");
                return answer;
            }
            string authorization = request.Headers["Authorization"] ?? "";
            if (!authorization.StartsWith("Bearer ") || !Valid(AccessTokens, authorization.Substring(7)))
            {
                status = 401;
                return Error(status, "Unauthorized", "Invalid or expired access token");
            }
            var reservations = ((object[])data["reservations"]).Cast<Dictionary<string, object>>();
            if (path == "/calendar" && request.HttpMethod == "POST")
            {
                string hotelId = body["hotelId"].ToString();
                var roomTypes = (Dictionary<string, object>)data["roomTypes"];
                var known = roomTypes.ContainsKey(hotelId) ? ((object[])roomTypes[hotelId]).Select(r => r.ToString()).ToList() : new List<string>();
                var errors = new List<object>();
                var updates = (object[])body["calendarUpdates"];
                foreach (Dictionary<string, object> update in updates)
                {
                    string roomType = update["roomTypeId"].ToString();
                    if (known.Contains(roomType))
                    {
                        Availability[hotelId + "/" + roomType + "/" + update["day"]] = Convert.ToInt32(update["availability"]);
                    }
                    else
                    {
                        errors.Add(new { roomTypeId = update["roomTypeId"], day = update["day"], error = "Unknown room type" });
                    }
                }
                return new { summary = new { total = updates.Length, successful = updates.Length - errors.Count, failed = errors.Count }, errors };
            }
            if (path == "/reservations" && request.HttpMethod == "GET")
            {
                string hotelId = request.QueryString["hotelId"];
                bool unconfirmed = request.QueryString["unconfirmed"] == "true";
                int page = int.Parse(request.QueryString["page"] ?? "1");
                var list = reservations.Where(r => r["hotelId"].ToString() == hotelId && !(unconfirmed && Confirmed.Contains(r["id"].ToString()))).ToList();
                int pageCount = (list.Count + PageSize - 1) / PageSize;
                return new
                {
                    reservations = list.Skip((page - 1) * PageSize).Take(PageSize),
                    pagination = new { page, pageSize = PageSize, pageCount, total = list.Count }
                };
            }
            const string confirm = "/reservations/confirm-reception/";
            if (path.StartsWith(confirm) && request.HttpMethod == "POST")
            {
                string id = path.Substring(confirm.Length);
                if (!reservations.Any(r => r["id"].ToString() == id && r["hotelId"].ToString() == body["hotelId"].ToString()))
                {
                    status = 404;
                    return Error(status, "Not Found", "Reservation " + id + " not found for hotel " + body["hotelId"]);
                }
                Confirmed.Add(id);
                return new { id, confirmed = true };
            }
            status = 404;
            return Error(status, "Not Found", request.HttpMethod + " " + path);
        }

        static string NewToken(Dictionary<string, DateTime> tokens, int seconds, Dictionary<string, object> answer, string expiryName)
        {
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = DateTime.UtcNow.AddSeconds(seconds);
            answer[expiryName] = tokens[token].ToString("yyyy-MM-ddTHH:mm:ssZ");
            return token;
        }

        static bool Valid(Dictionary<string, DateTime> tokens, string token)
        {
            return token != null && tokens.ContainsKey(token) && tokens[token] > DateTime.UtcNow;
        }

        static object Error(int code, string error, string message)
        {
            return new { code = code.ToString(), error, message };
        }
    }
}
