using System.Linq;
using System.Xml.Linq;
using TelvoLor;
using Xunit;

public class PmsXchangeStandIn : StandIn
{
    public PmsXchangeStandIn() : base("PmsXchangeStub.exe", "reservations.xml", "drabero", "secret") { }
}

public class TelvoLorTests : IClassFixture<PmsXchangeStandIn>
{
    readonly PmsXchangeStandIn stub;
    readonly TelvoLorProxy proxy = new TelvoLorProxy();
    public TelvoLorTests(PmsXchangeStandIn stub) { this.stub = stub; }

    static string Auth(string password = "secret") => "<authentication login=\"drabero\" password=\"" + password + "\" />";

    // DBL at 4, 4, 3 and SGL at 2, 2 on consecutive days, in shuffled order: three runs.
    static readonly string Inventory = "<message>" + Auth() + "<inventoryUpdate hotelId=\"TL1\">"
        + "<room id=\"SGL\"><inventory><availability date=\"2026-12-21\" quantity=\"2\" /><availability date=\"2026-12-20\" quantity=\"2\" /></inventory></room>"
        + "<room id=\"DBL\"><inventory><availability date=\"2026-12-22\" quantity=\"3\" /><availability date=\"2026-12-20\" quantity=\"4\" /><availability date=\"2026-12-21\" quantity=\"4\" /></inventory></room>"
        + "</inventoryUpdate></message>";

    /// <summary>
    /// A maxUpdatePerRequest of 0 sends every run in one request.
    /// </summary>
    XElement UpdateInventory(string xml, int maxUpdatePerRequest) =>
        XElement.Parse(proxy.UpdateInventory(stub.Url + "/", "", 0, 30000, xml, "AfterTax", maxUpdatePerRequest));

    XElement GetBooking(string hotelId, string mode, string password = "secret") =>
        XElement.Parse(proxy.GetBooking(stub.Url + "/", "", 0, 30000, "<message>" + Auth(password) + "<bookings hotelId=\"" + hotelId + "\" /></message>", mode));

    XElement Confirm(string confirmations) =>
        XElement.Parse(proxy.ConfirmBooking(stub.Url + "/", "", 0, 30000, "<message>" + Auth() + "<bookingConfirmations hotelId=\"TL2\">" + confirmations + "</bookingConfirmations></message>", ""));

    static XElement Booking(XElement message, string id) => message.Descendants("booking").Single(b => (string)b.Attribute("id") == id);
    static string Stays(XElement room) => string.Join(" ", room.Descendants("stay").Select(s => s.Attribute("from").Value + ">" + s.Attribute("to").Value + "@" + s.Attribute("unitPrice").Value + "/" + s.Attribute("rateCode").Value));

    [Fact]
    public void UpdateInventorySendsTheRunsMergedInOneRequest()
    {
        // With no limit, the three runs go in one request and no warning is given.
        var message = UpdateInventory(Inventory, 0);
        Assert.Empty(message.Elements("failure"));
        Assert.Empty(message.Elements("warning"));
        Assert.Equal("OTA_HotelAvailNotifRQ TL1 3 messages", stub.Last("OTA_HotelAvailNotifRQ"));
    }

    /// <summary>
    /// Five day-values in all (DBL 3, SGL 2): 2 per request gives ceil(5/2) = 3 requests, and 4 per
    /// request gives ceil(5/4) = 2.
    /// </summary>
    [Theory]
    [InlineData(2, 3)]
    [InlineData(4, 2)]
    public void UpdateInventorySendsBatchesOfMaxUpdatePerRequestDaysAndCountsThem(int max, int requests)
    {
        var message = UpdateInventory(Inventory, max);
        Assert.Equal("availabilities updated in " + requests + " requests", (string)message.Element("warning").Attribute("message"));
    }

    [Fact]
    public void GetBookingMapsTheUndeliveredReservations()
    {
        var message = GetBooking("TL1", "AfterTax");
        Assert.Equal(new[] { "R-100", "R-101", "R-102" }, message.Descendants("booking").Select(b => (string)b.Attribute("id")));
        var booking = Booking(message, "R-100");
        Assert.Equal("Booking.com BDC-555 EUR 556.6 2026-11-10T08:00:00", string.Join(" ", new[] { "origin", "distributorId", "currency", "totalAmount", "date" }.Select(a => (string)booking.Attribute(a))));
        var customer = booking.Element("customer");
        Assert.Equal("Mrs Eva Lind", customer.Attribute("title").Value + " " + customer.Attribute("firstName").Value + " " + customer.Attribute("lastName").Value);
        // Address lines keep their order; the city, postal code and country follow as attributes.
        Assert.Equal("Storgatan 5\nLgh 1102 Stockholm 11122 SE", customer.Descendants("address").Single().Value.Replace("\r", "") + " " + string.Join(" ", customer.Descendants("address").Attributes().Select(a => a.Value)));
        Assert.Equal("Late arrival\nCot needed", customer.Element("comment").Value.Replace("\r", ""));
    }

    [Fact]
    public void ConfirmBookingLeavesTheBookingOutOfTheNextGetBooking()
    {
        // TL2 is used only for confirmations, so TL1's reservations stay undelivered for the other
        // tests.
        Assert.Single(GetBooking("TL2", "AfterTax").Descendants("booking"));
        Assert.Empty(Confirm("<bookingConfirmation uniqueId=\"R-200\" providerId=\"P-200\" status=\"Create\" />").Elements("failure"));
        Assert.Empty(GetBooking("TL2", "AfterTax").Descendants("booking"));
    }

    [Fact]
    public void StatusesMapBothWays()
    {
        var message = GetBooking("TL1", "AfterTax");
        // The three reservation statuses read as Create, Modify and Cancel; the cancelled one's
        // only room carries the reservation id as uniqueId.
        Assert.Equal(new[] { "Create", "Modify", "Cancel" }, message.Descendants("booking").Select(b => (string)b.Attribute("action")));
        Assert.Equal("R-102", (string)Booking(message, "R-102").Descendants("room").Single().Attribute("uniqueId"));

        // Create is sent back as Book; the second confirmation for X-1 is dropped, because only
        // the first per uniqueId is sent.
        Confirm("<bookingConfirmation uniqueId=\"X-1\" status=\"Create\" /><bookingConfirmation uniqueId=\"X-2\" status=\"Modify\" />"
            + "<bookingConfirmation uniqueId=\"X-3\" status=\"Cancel\" /><bookingConfirmation uniqueId=\"X-1\" status=\"Cancel\" />");
        Assert.Equal("OTA_NotifReportRQ X-1:Book X-2:Modify X-3:Cancel", stub.Last("OTA_NotifReportRQ"));
    }

    [Fact]
    public void RoomsGetStaysPerRatePeriodGuestsAndTheServices()
    {
        var booking = Booking(GetBooking("TL1", "AfterTax"), "R-100");
        var rooms = booking.Descendants("room").ToList();
        Assert.Equal(new[] { "DBL", "SGL" }, rooms.Select(r => (string)r.Attribute("id")));
        // Every room of a reservation carries the reservation id as its uniqueId.
        Assert.All(rooms, r => Assert.Equal("R-100", (string)r.Attribute("uniqueId")));
        // 20 and 21 December at 99 merge into one stay; 121 from the 22nd starts a new stay, both
        // under rate BAR.
        Assert.Equal("2026-12-20>2026-12-22@99/BAR 2026-12-22>2026-12-23@121/BAR", Stays(rooms[0]));
        Assert.Equal(new[] { "ADULT", "ADULT", "CHILD", "INFANT" }, rooms[0].Descendants("guest").Select(g => (string)g.Attribute("ageRange")));
        // paxCount 5 counts both rooms, while the first room alone lists four guests.
        Assert.Equal("5", (string)booking.Attribute("paxCount"));
        // pricingType is left out; the remaining attributes are compared in document order.
        Assert.Equal("BRK 3 13.2 0 2026-12-21", string.Join(" ", rooms[0].Descendants("extra").Single().Attributes().Where(a => a.Name != "pricingType").Select(a => a.Value)));
        Assert.Empty(rooms[1].Descendants("extra"));
    }

    [Fact]
    public void BeforeTaxModeReadsTheAmountsBeforeTax()
    {
        // Before tax, every amount is the after-tax one divided by 1.1: 556.6 gives 506, 99 gives
        // 90, 121 gives 110 and 13.2 gives 12.
        var booking = Booking(GetBooking("TL1", "BeforeTax"), "R-100");
        Assert.Equal("506", (string)booking.Attribute("totalAmount"));
        Assert.Equal("2026-12-20>2026-12-22@90/BAR 2026-12-22>2026-12-23@110/BAR", Stays(booking.Descendants("room").First()));
        Assert.Equal("12", (string)booking.Descendants("extra").Single().Attribute("unitPrice"));
    }

    [Fact]
    public void OtaErrorsAndWrongCredentialsComeBackAsFailures()
    {
        // The server's own text comes back as the failure message, and the stub logs the read as
        // refused.
        Assert.Equal("Invalid username or password", (string)GetBooking("TL1", "AfterTax", "wrong").Element("failure").Attribute("message"));
        Assert.Equal("OTA_ReadRQ refused", stub.Last("OTA_ReadRQ"));
        Assert.Equal("Unknown room type XXL for hotel TL1", (string)UpdateInventory(Inventory.Replace("SGL", "XXL"), 0).Element("failure").Attribute("message"));
        Assert.Equal("Unknown reservation X-9", (string)Confirm("<bookingConfirmation uniqueId=\"X-9\" status=\"Create\" />").Element("failure").Attribute("message"));
        // Port 1 is unreachable; the error comes back as a PROXY failure instead of an exception.
        var failure = XElement.Parse(proxy.GetBooking("http://127.0.0.1:1/", "", 0, 5000, "<message>" + Auth() + "<bookings hotelId=\"TL1\" /></message>", "")).Element("failure");
        Assert.Equal("PROXY", (string)failure.Attribute("type"));
    }
}
