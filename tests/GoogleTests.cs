using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Util.Store;
using Newtonsoft.Json.Linq;
using Xunit;

/// <summary>
/// One instance is shared by every test in GoogleTests, so each test uses its own folder, contact
/// id or before-and-after count to stay independent of the others.
/// </summary>
public class GoogleStandIn : StandIn
{
    /// <summary>
    /// The random eight-character suffix gives each run its own key in the token store, so a token
    /// left by an earlier run is never read back.
    /// </summary>
    public static readonly string User = "tester-" + Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>
    /// A second user is kept for the revoke test, so revoking it never invalidates the token the
    /// other tests use.
    /// </summary>
    public GoogleStandIn() : base("GoogleStub.exe", "signin", User, User + "-revoke")
    {
        // Set in the fixture's constructor, which xUnit runs before any GoogleTests instance, and
        // so before its api field is created.
        Environment.SetEnvironmentVariable("DRABERO_GOOGLE_BASE_URI", Url + "/");
    }

    /// <summary>
    /// Reads the same token store under the user's key and gives null when no token is stored,
    /// which is what the revoke test checks.
    /// </summary>
    public static string Token(string user) =>
        new FileDataStore("DrabeRoGoogleAPI", false).GetAsync<TokenResponse>(user).Result?.AccessToken;

    /// <summary>A GET of the stand-in's REST API with the user's token, as a client would send it.</summary>
    public JObject Get(string pathAndQuery, string token)
    {
        // WebClient throws WebException on an error status, so a refused token surfaces as an
        // exception that carries the response.
        using (var client = new WebClient())
        {
            client.Headers["Authorization"] = "Bearer " + token;
            return JObject.Parse(client.DownloadString(Url + pathAndQuery));
        }
    }
}

public class GoogleTests : IClassFixture<GoogleStandIn>
{
    static readonly DateTime OleZero = new DateTime(1899, 12, 30);
    readonly GoogleStandIn stub;
    readonly DrabeRoGoogleAPI.DrabeRoGoogleAPI api = new DrabeRoGoogleAPI.DrabeRoGoogleAPI();
    public GoogleTests(GoogleStandIn stub) { this.stub = stub; }

    /// <summary>
    /// Only the folder, id, first name, street, city and birthday vary; the API returns "" on
    /// success and the error text otherwise.
    /// </summary>
    string Contact(string folder, string id, string firstname, string street, string city, DateTime birthday) =>
        api.CreateOrUpdateContact("client", "secret", 30, GoogleStandIn.User, folder, "Mrs", firstname, "Martin", "ACME", "Manager", "claire@example.org",
            "+33 6 00", "+33 3 88", "", id, street, "", "67000", city, "FR", "Quiet room", birthday);

    /// <summary>
    /// Single() requires exactly one contact carrying the id marker, so an update that created a
    /// second contact fails here.
    /// </summary>
    JObject Person(string id) => (JObject)stub.Get("/v1/people:searchContacts?readMask=names,birthdays,addresses,memberships&query=" + Uri.EscapeDataString("<DrabeRoID_" + id + ">"),
        GoogleStandIn.Token(GoogleStandIn.User))["results"].Single()["person"];

    string Draft(string to, string replyto, string attachments) =>
        api.CreateDraftGmail("client", "secret", 30, GoogleStandIn.User, "hotel@example.org", to, replyto, "Your stay", "<p>Welcome</p>", attachments, true, false);

    static string RawOfLastDraft(StandIn stub)
    {
        string raw = stub.Last("POST /gmail/v1/users/me/drafts 200").Split(new[] { "raw=" }, StringSplitOptions.None)[1];
        // Gmail's raw field is base64url; these two swaps turn it back into standard base64.
        raw = raw.Replace('-', '+').Replace('_', '/');
        // Pads to a multiple of four: a length of 10 gets (4 - 2) % 4 = 2 '=' signs, and a length
        // of 12 gets (4 - 0) % 4 = 0.
        return Encoding.UTF8.GetString(Convert.FromBase64String(raw.PadRight(raw.Length + (4 - raw.Length % 4) % 4, '=')));
    }

    [Fact]
    public void CreateOrUpdateContactCreatesTheContactInANewGroup()
    {
        // Counted before and compared after, because other tests on the same fixture may also
        // create groups.
        int created = stub.Count("POST /v1/contactGroups 200");
        Assert.Equal("", Contact("Guests A", "100", "Claire", "3 rue Haute", "Strasbourg", new DateTime(1980, 5, 17)));
        Assert.Equal("", Contact("Guests A", "101", "Paul", "", "Colmar", OleZero));
        Assert.Equal(created + 1, stub.Count("POST /v1/contactGroups 200"));
        var group = stub.Get("/v1/contactGroups", GoogleStandIn.Token(GoogleStandIn.User))["contactGroups"].Single(g => (string)g["name"] == "Guests A");
        var person = Person("100");
        Assert.Equal("Claire Martin", (string)person.SelectToken("names[0].displayName"));
        Assert.Equal((string)group["resourceName"], (string)person.SelectToken("memberships[0].contactGroupMembership.contactGroupResourceName"));
        // Year, month and day come out as JSON numbers, so the expected text has no leading zeros.
        Assert.Equal("1980-5-17", string.Join("-", new[] { "year", "month", "day" }.Select(p => person.SelectToken("birthdays[0].date." + p))));
    }

    [Fact]
    public void ASecondCallWithTheSameIdUpdatesTheSameContact()
    {
        Assert.Equal("", Contact("Guests B", "200", "Claire", "3 rue Haute", "Strasbourg", new DateTime(1980, 5, 17)));
        string held = stub.Last("POST /v1/people:batchCreateContacts 200");
        Assert.Equal("", Contact("Guests B", "200", "Claire-Anne", "", "Colmar", OleZero));
        // The update's log line must end with what followed '(' in the create's, so the second
        // call reused the contact it had created.
        Assert.EndsWith(held.Substring(held.IndexOf('(')), stub.Last("POST /v1/people:batchUpdateContacts 200"));
        var person = Person("200");
        Assert.Equal("Claire-Anne Martin", (string)person.SelectToken("names[0].displayName"));
        // The OLE zero date leaves the birthday alone; address parts are overwritten together.
        Assert.Equal(17, (int)person.SelectToken("birthdays[0].date.day"));
        Assert.Equal("Colmar", (string)person.SelectToken("addresses[0].city"));
        // An absent street and an empty one both pass.
        Assert.Equal("", (string)person.SelectToken("addresses[0].streetAddress") ?? "");
    }

    [Fact]
    public void CreateDraftGmailLeavesADraftWithRecipientsReplyToSubjectAndAttachments()
    {
        string attachment = Path.GetTempFileName();
        File.WriteAllText(attachment, "booking confirmation");
        // Recipients separated by ';' become one comma-separated To header, and an empty reply-to
        // falls back to the sender.
        Assert.Equal("", Draft("anna@example.org;luc@example.org", "", attachment));
        string raw = RawOfLastDraft(stub);
        Assert.Contains("To: anna@example.org, luc@example.org", raw);
        Assert.Contains("Reply-To: hotel@example.org", raw);
        Assert.Contains("Subject: Your stay", raw);
        Assert.Contains("Content-Disposition: attachment", raw);
        Assert.Contains("name=" + Path.GetFileName(attachment), raw);

        Assert.Equal("", Draft("anna@example.org", "desk@example.org", ""));
        Assert.Contains("Reply-To: desk@example.org", RawOfLastDraft(stub));
    }

    [Fact]
    public void BadAddressesAndMissingAttachmentsComeBackAsMessages()
    {
        int drafts = stub.Count("POST /gmail/v1/users/me/drafts");
        Assert.Contains("addresses", Draft("anna@example.org;", "", ""));
        Assert.Contains("nope.pdf", Draft("anna@example.org", "", "/tmp/nope.pdf"));
        // Neither call may post a draft; the count ignores the status, so even a failed post would
        // show up.
        Assert.Equal(drafts, stub.Count("POST /gmail/v1/users/me/drafts"));
    }

    [Fact]
    public void AnErrorStatusFromTheServerComesBackAsTheMessage()
    {
        // An empty folder name makes the server refuse, and its error text is returned instead of
        // thrown.
        Assert.Contains("contactGroup.name is required", Contact("", "300", "Claire", "", "", OleZero));
    }

    [Fact]
    public void RevokeTokenErasesTheStoredTokenAndTheServerRefusesIt()
    {
        string user = GoogleStandIn.User + "-revoke";
        string token = GoogleStandIn.Token(user);
        Assert.NotNull(stub.Get("/v1/contactGroups", token));
        Assert.Equal("", api.RevokeToken("client", "secret", user));
        Assert.Null(GoogleStandIn.Token(user));
        // The old token must be refused with 401 by the server, not only erased from the store.
        var refused = Assert.Throws<WebException>(() => stub.Get("/v1/contactGroups", token));
        Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
    }
}
