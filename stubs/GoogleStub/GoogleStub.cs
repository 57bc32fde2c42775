// Stand-in for Google's People and Gmail services and its token revocation, which can't be reached
// here. It serves on 127.0.0.1 what the replacement client libraries send: contact groups (list,
// create), people:searchContacts, people:batchCreateContacts and people:batchUpdateContacts, Gmail
// drafts create, and revoke; it keeps groups, contacts and drafts per signed-in user and refuses a
// bearer token it did not hand out or has revoked. Sign-in is not rebuilt: its plain sign-in writes
// a token for each named user into the store that FileDataStore("DrabeRoGoogleAPI") reads.
// Usage: mono GoogleStub.exe PORT [signin USER...]
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Util.Store;
using Newtonsoft.Json.Linq;

namespace GoogleStub
{
    public static class Program
    {
        class Account
        {
            public readonly List<JObject> Groups = new List<JObject>();
            public readonly List<JObject> Contacts = new List<JObject>();
            public readonly List<JObject> Drafts = new List<JObject>();
        }

        class Failure : Exception
        {
            public readonly int Code;
            public readonly string Status;
            public Failure(int code, string status, string message) : base(message) { Code = code; Status = status; }
        }

        static readonly Dictionary<string, Account> Tokens = new Dictionary<string, Account>();
        static readonly HashSet<string> Revoked = new HashSet<string>();
        static int counter;

        public static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            foreach (string user in args.Skip(2))
            {
                string token = "stub-" + Guid.NewGuid().ToString("N");
                Tokens[token] = new Account();
                new FileDataStore("DrabeRoGoogleAPI", false).StoreAsync(user, new TokenResponse
                {
                    AccessToken = token,
                    TokenType = "Bearer",
                    ExpiresInSeconds = 3599,
                    IssuedUtc = DateTime.UtcNow,
                    Scope = "https://www.googleapis.com/auth/contacts https://www.googleapis.com/auth/gmail.compose"
                }).Wait();
                Console.WriteLine("signed in " + user);
            }
            Console.WriteLine("Google stand-in on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                var context = listener.GetContext();
                var request = context.Request;
                int status = 200;
                JToken answer;
                string note = "";
                try
                {
                    Stream input = request.Headers["Content-Encoding"] == "gzip" ? new GZipStream(request.InputStream, CompressionMode.Decompress) : request.InputStream;
                    string text = new StreamReader(input).ReadToEnd();
                    answer = Handle(request, text == "" ? new JObject() : JObject.Parse(text), ref note);
                }
                catch (Exception exception)
                {
                    var failure = exception as Failure ?? new Failure(400, "INVALID_ARGUMENT", exception.Message);
                    status = failure.Code;
                    answer = request.Url.AbsolutePath == "/revoke"
                        ? new JObject { ["error"] = "invalid_token", ["error_description"] = failure.Message }
                        : new JObject { ["error"] = new JObject { ["code"] = failure.Code, ["message"] = failure.Message, ["status"] = failure.Status } };
                }
                Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath + " " + status + note);
                byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString());
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static JToken Handle(HttpListenerRequest request, JObject body, ref string note)
        {
            string path = request.Url.AbsolutePath, method = request.HttpMethod;
            if (path == "/revoke")
            {
                string revoked = request.QueryString["token"] ?? (string)body["token"];
                if (revoked == null || !Tokens.ContainsKey(revoked) || !Revoked.Add(revoked))
                {
                    throw new Failure(400, "", "Token expired or revoked");
                }
                return new JObject();
            }
            string authorization = request.Headers["Authorization"] ?? "";
            string token = authorization.StartsWith("Bearer ") ? authorization.Substring(7) : null;
            // Tokens never expire in this stub, although the stored response says 3599 seconds.
            // Google refuses an access token once that time has passed.
            if (token == null || !Tokens.ContainsKey(token) || Revoked.Contains(token))
            {
                throw new Failure(401, "UNAUTHENTICATED", "Request had invalid authentication credentials.");
            }
            Account account = Tokens[token];
            if (path == "/v1/contactGroups" && method == "GET")
            {
                // Google also lists system groups such as myContacts and pages at 30 groups by
                // default. This stub returns only groups created here, all in one answer.
                return new JObject { ["contactGroups"] = new JArray(account.Groups), ["totalItems"] = account.Groups.Count };
            }
            if (path == "/v1/contactGroups" && method == "POST")
            {
                string name = (string)body.SelectToken("contactGroup.name");
                if (string.IsNullOrEmpty(name))
                {
                    throw new Failure(400, "INVALID_ARGUMENT", "contactGroup.name is required");
                }
                if (account.Groups.Any(g => (string)g["name"] == name))
                {
                    throw new Failure(409, "ALREADY_EXISTS", "Contact group name already exists");
                }
                var group = new JObject { ["resourceName"] = "contactGroups/" + (++counter).ToString("x8"), ["etag"] = NewEtag(), ["name"] = name, ["formattedName"] = name, ["groupType"] = "USER_CONTACT_GROUP" };
                account.Groups.Add(group);
                return group;
            }
            if (path == "/v1/people:searchContacts" && method == "GET")
            {
                string query = request.QueryString["query"] ?? "";
                string[] mask = Mask(request.QueryString["readMask"], "readMask");
                if (query == "")
                {
                    return new JObject();
                }
                var found = account.Contacts.Where(c => c.SelectTokens("names[*].displayName").Concat(c.SelectTokens("names[*].givenName"))
                    .Concat(c.SelectTokens("names[*].familyName")).Concat(c.SelectTokens("nicknames[*].value")).Concat(c.SelectTokens("emailAddresses[*].value"))
                    .Select(v => (string)v).Where(v => v != null)
                    .Any(v => v.Split(' ').Concat(new[] { v }).Any(w => w.StartsWith(query, StringComparison.OrdinalIgnoreCase))));
                // Google caps results at 30 (10 by default), and its search can lag behind recent
                // changes. This stub returns every match at once and sees new contacts
                // immediately.
                return new JObject { ["results"] = new JArray(found.Select(c => new JObject { ["person"] = Masked(c, mask) })) };
            }
            if (path == "/v1/people:batchCreateContacts" && method == "POST")
            {
                var created = new JArray();
                // Google requires readMask and takes at most 200 contacts per call. This stub
                // ignores readMask, sets no limit and returns each whole person.
                foreach (JObject person in body["contacts"]?.Select(c => c["contactPerson"]).OfType<JObject>() ?? new JObject[0])
                {
                    person["resourceName"] = "people/c" + (++counter);
                    person["etag"] = NewEtag();
                    account.Contacts.Add(person);
                    created.Add(new JObject { ["requestedResourceName"] = person["resourceName"], ["httpStatusCode"] = 200, ["person"] = person });
                }
                note = " (" + account.Contacts.Count + " contacts held)";
                return new JObject { ["createdPeople"] = created };
            }
            if (path == "/v1/people:batchUpdateContacts" && method == "POST")
            {
                string[] mask = Mask((string)body["updateMask"], "updateMask");
                var results = new JObject();
                foreach (var entry in (JObject)body["contacts"] ?? new JObject())
                {
                    JObject stored = account.Contacts.FirstOrDefault(c => (string)c["resourceName"] == entry.Key);
                    if (stored == null)
                    {
                        throw new Failure(404, "NOT_FOUND", "Requested entity was not found: " + entry.Key);
                    }
                    if (entry.Value["etag"] != null && (string)entry.Value["etag"] != (string)stored["etag"])
                    {
                        throw new Failure(400, "FAILED_PRECONDITION", "Request person.etag is different than the current person.etag. Clear local cache and get the latest person.");
                    }
                    foreach (string field in mask)
                    {
                        stored.Remove(field);
                        if (entry.Value[field] != null) stored[field] = entry.Value[field];
                    }
                    stored["etag"] = NewEtag();
                    results[entry.Key] = new JObject { ["httpStatusCode"] = 200, ["person"] = stored };
                }
                note = " (" + account.Contacts.Count + " contacts held)";
                return new JObject { ["updateResult"] = results };
            }
            if (path == "/gmail/v1/users/me/drafts" && method == "POST")
            {
                string raw = (string)body.SelectToken("message.raw");
                if (string.IsNullOrEmpty(raw))
                {
                    throw new Failure(400, "INVALID_ARGUMENT", "Missing draft message");
                }
                int n = ++counter;
                var draft = new JObject { ["id"] = "r" + n, ["message"] = new JObject { ["id"] = "m" + n, ["threadId"] = "t" + n, ["labelIds"] = new JArray("DRAFT") } };
                account.Drafts.Add(draft);
                note = " draft " + draft["id"] + " raw=" + raw;
                return draft;
            }
            throw new Failure(404, "NOT_FOUND", method + " " + path + " is not served");
        }

        static string[] Mask(string mask, string name)
        {
            if (string.IsNullOrEmpty(mask))
            {
                throw new Failure(400, "INVALID_ARGUMENT", name + " is required");
            }
            return mask.Split(',');
        }

        static JObject Masked(JObject person, string[] mask)
        {
            var result = new JObject { ["resourceName"] = person["resourceName"], ["etag"] = person["etag"] };
            foreach (string field in mask.Where(f => person[f] != null))
            {
                result[field] = person[field].DeepClone();
            }
            return result;
        }

        static string NewEtag()
        {
            return "%" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }
    }
}
