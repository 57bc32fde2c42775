using System;
using System.Linq;
using System.Xml.Linq;
using DrabeRoPeldevio;
using Xunit;

public class PeldevioStandIn : StandIn
{
    // Access tokens live 20 seconds, inside the proxy's 30-second margin, so every call after a login refreshes.
    public PeldevioStandIn() : base("PeldevioStub.exe", "reservations.json", "drabero", "secret", "20") { }
}

public class PeldevioTests : IClassFixture<PeldevioStandIn>
{
    readonly PeldevioStandIn stub;
    readonly DrabeRoPeldevioProxy proxy = new DrabeRoPeldevioProxy();
    public PeldevioTests(PeldevioStandIn stub) { this.stub = stub; }

    const string Auth = "<authentication login=\"drabero\" password=\"secret\" />";

    XElement GetBooking(string hotelId) =>
        XElement.Parse(proxy.GetBooking(stub.Url, "", 0, 30000, "<message>" + Auth + "<bookings hotelId=\"" + hotelId + "\" /></message>"));

    XElement Confirm(string hotelId, string uniqueId) =>
        XElement.Parse(proxy.ConfirmBooking(stub.Url, "", 0, 30000, "<message>" + Auth + "<bookingConfirmations hotelId=\"" + hotelId
            + "\"><bookingConfirmation uniqueId=\"" + uniqueId + "\" status=\"Create\" /></bookingConfirmations></message>"));

    XElement UpdateInventory(string roomId) =>
        XElement.Parse(proxy.UpdateInventory(stub.Url, "", 0, 30000, "<message>" + Auth + "<inventoryUpdate hotelId=\"501\"><room id=\"" + roomId
            + "\"><inventory><availability date=\"2026-12-21\" quantity=\"2\" /><availability date=\"2026-12-20\" quantity=\"3\" /></inventory></room></inventoryUpdate></message>"));

    static XElement Booking(XElement message, string id) => message.Descendants("booking").Single(b => (string)b.Attribute("id") == id);

    [Fact]
    public void UpdateInventoryAnswersFailuresPerUnknownRoomTypeAndDay()
    {
        // Room 11 answers no failure; room 99 answers one failure per day, ordered by date
        // although the request lists the 21st first.
        Assert.Empty(UpdateInventory("11").Elements("failure"));
        Assert.Equal(new[] { "99 - 2026-12-20 - Unknown room type", "99 - 2026-12-21 - Unknown room type" },
            UpdateInventory("99").Elements("failure").Select(f => (string)f.Attribute("message")));
    }

    [Fact]
    public void GetBookingReturnsTheBookingsOfAllPages()
    {
        var message = GetBooking("501");
        // The three bookings span more than one page; the last request asks for page 2, and
        // nothing is read after it.
        Assert.Equal(new[] { "PEL-9001", "PEL-9002", "PEL-9003" }, message.Descendants("booking").Select(b => (string)b.Attribute("id")));
        Assert.Equal("GET /reservations?hotelId=501&unconfirmed=true&page=2 200", stub.Last("GET"));
        Assert.Empty(message.Elements("failure"));
    }

    [Fact]
    public void ConfirmBookingLeavesTheBookingOutOfTheNextGetBooking()
    {
        // Hotel 502 keeps confirmations away from hotel 501, whose bookings the other tests on
        // this fixture still expect.
        Assert.Single(GetBooking("502").Descendants("booking"));
        Assert.Empty(Confirm("502", "9101").Elements("failure"));
        Assert.Empty(GetBooking("502").Descendants("booking"));
    }

    [Fact]
    public void EnsureLoginLogsInThenRefreshesTheAccessToken()
    {
        // Port 1 is unreachable; EnsureLogin throws, while the message calls answer a failure
        // element instead.
        Assert.ThrowsAny<Exception>(() => proxy.EnsureLogin("http://127.0.0.1:1", "drabero", "secret", "", 0, 5000));
        proxy.EnsureLogin(stub.Url, "drabero", "secret", "", 0, 30000);
        Assert.Equal("POST /auth/login 200", stub.Last("POST /auth"));
        // The 20-second token is already inside the margin, so the second call refreshes instead
        // of logging in again.
        proxy.EnsureLogin(stub.Url, "drabero", "secret", "", 0, 30000);
        Assert.Equal("POST /auth/refresh 200", stub.Last("POST /auth"));
        Assert.Single(GetBooking("501").Elements("bookings"));
        // The token of that login serves no other login: this one logs in itself, and is refused.
        var failure = XElement.Parse(proxy.GetBooking(stub.Url, "", 0, 30000, "<message><authentication login=\"intruder\" password=\"guess\" /><bookings hotelId=\"501\" /></message>")).Element("failure");
        Assert.Equal("POST /auth/login 401", stub.Last("POST /auth"));
        Assert.Contains("(401) Unauthorized", (string)failure.Attribute("message"));
    }

    [Fact]
    public void ARoomHoldsItsAdultsWithTheNamedGuestAmongThem()
    {
        var rooms = Booking(GetBooking("501"), "PEL-9001").Descendants("room").ToList();
        // The named guest comes first among the adults; the other two adults carry no name.
        Assert.Equal(new[] { "Anna", null, null }, rooms[0].Descendants("guest").Where(g => (string)g.Attribute("ageRange") == "ADULT").Select(g => (string)g.Attribute("firstName")));
        // Adults are listed before the child and the infant.
        Assert.Equal(new[] { "ADULT", "ADULT", "ADULT", "CHILD", "INFANT" }, rooms[0].Descendants("guest").Select(g => (string)g.Attribute("ageRange")));
        Assert.Single(rooms[1].Descendants("guest"));
        // paxCount is 4 although the two rooms hold six guests.
        Assert.Equal("4", (string)Booking(GetBooking("501"), "PEL-9001").Attribute("paxCount"));
    }

    [Fact]
    public void StaysAreCutWhereTheNightlyPriceChangesAndExtrasArePriced()
    {
        var message = GetBooking("501");
        var room = Booking(message, "PEL-9001").Descendants("room").First();
        // 20 and 21 December at 90 merge into one stay ending on the 22nd; the change to 110
        // starts a new one.
        Assert.Equal(new[] { "2026-12-20>2026-12-22@90", "2026-12-22>2026-12-23@110" },
            room.Descendants("stay").Select(s => s.Attribute("from").Value + ">" + s.Attribute("to").Value + "@" + s.Attribute("unitPrice").Value));
        // The third stay belongs to the second room: two nights at 45.
        Assert.Equal("2026-12-20>2026-12-22@45", Booking(message, "PEL-9001").Descendants("stay").Skip(2).Select(s => s.Attribute("from").Value + ">" + s.Attribute("to").Value + "@" + s.Attribute("unitPrice").Value).Single());
        var extra = room.Descendants("extra").Single();
        // inclusive is 0 for the separately priced breakfast and 1 for the parking below.
        Assert.Equal("BRK 15 0 2026-12-21", extra.Attribute("extraCode").Value + " " + extra.Attribute("unitPrice").Value + " " + extra.Attribute("inclusive").Value + " " + extra.Attribute("from").Value);
        var parking = Booking(message, "PEL-9002").Descendants("extra").Single();
        Assert.Equal("Parking 10 1", parking.Attribute("extraCode").Value + " " + parking.Attribute("unitPrice").Value + " " + parking.Attribute("inclusive").Value);
        Assert.Equal("150", Booking(message, "PEL-9001").Attribute("paidAmount").Value);
        Assert.Equal("tok_visa_1", Booking(message, "PEL-9001").Descendants("creditCard").Single().Attribute("token").Value);
    }

    [Fact]
    public void ACancelledReservationWithoutRoomsKeepsItsId()
    {
        var booking = Booking(GetBooking("501"), "PEL-9003");
        Assert.Equal("Cancel", (string)booking.Attribute("action"));
        // A cancelled reservation without rooms still yields one room, whose uniqueId is the
        // number without the PEL- prefix.
        Assert.Equal("9003", (string)booking.Descendants("room").Single().Attribute("uniqueId"));
    }

    [Fact]
    public void ErrorsAreAnsweredAsFailureElements()
    {
        // A server error reads "status - reason - server text".
        Assert.Equal("404 - Not Found - Reservation 42 not found for hotel 502", (string)Confirm("502", "42").Element("failure").Attribute("message"));
        // Unclosed XML is answered as a PROXY failure rather than thrown.
        var failure = XElement.Parse(proxy.GetBooking(stub.Url, "", 0, 30000, "<message><bookings")).Element("failure");
        Assert.Equal("PROXY", (string)failure.Attribute("type"));
        Assert.Contains("XML", (string)failure.Attribute("message"));
    }
}
