using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using DrabeRoOpenPro;
using OpenPro;
using Xunit;

public class OpenProTests
{
    // The example's dossier, read as the host hands a class-typed parameter over: JSON through JavaScriptSerializer.
    static Dossier Dossier() => new JavaScriptSerializer().Deserialize<Dossier>(File.ReadAllText("dossier.json"));

    [Fact]
    public void ConvertMapsTheDossier()
    {
        // Paid equals the total of 335 here, so nothing is due.
        var booking = BookingMappingHelper.Convert(Dossier());
        Assert.Equal("4711", booking.id);
        Assert.Equal("OS-889", booking.distributorId);
        Assert.Equal(335m, booking.totalAmount);
        Assert.Equal(335m, booking.paidAmount);
        Assert.Equal(0m, booking.dueAmount);
        Assert.Equal("EUR", booking.currency.Single());
        Assert.Equal("Claire", booking.customer.firstName);
        // Carriage returns are stripped so the check holds whatever line ending the mapper writes.
        Assert.Equal("ACME\n3 rue Haute\n", booking.customer.contact.address.Value.Replace("\r", ""));
        // The transaction id goes ahead of the customer's own comment, on a line of its own.
        Assert.Equal("Transaction ID = TX-42\nLate arrival", booking.customer.comment.Replace("\r", ""));
        var room = booking.rooms.Single();
        Assert.Equal("3", room.id);
        Assert.Equal(3, booking.paxCount);
        Assert.Equal(new[] { "ADULT", "CHILD", "ADULT" }, room.guests.Select(g => g.ageRange.ToString()));
    }

    [Theory]
    [InlineData("shop-a.example.com", "shop.com")]
    [InlineData("hotel.example.com", "hotel.com")]
    [InlineData("localhost", "localhost")]
    public void OriginIsCutFromTheDistributorDomain(string domain, string origin)
    {
        var dossier = Dossier();
        // Origin is the domain's first label, cut at any '-', joined to its last label:
        // shop-a.example.com gives shop.com, and a single label stays as it is.
        dossier.transaction.transactionOpenSystem.distributeur.domaine = domain;
        Assert.Equal(origin, BookingMappingHelper.Convert(dossier).origin);
    }

    [Fact]
    public void OriginFollowsTheTransactionType()
    {
        var dossier = Dossier();
        // Without a distributor, an OpenSystem transaction falls back to the origin OpenSystem.
        dossier.transaction.transactionOpenSystem.distributeur = null;
        Assert.Equal("OpenSystem", BookingMappingHelper.Convert(dossier).origin);

        // A Booking transaction counts nothing as paid: paid is 0 and the whole 335 is due.
        dossier.transaction = new Transaction { type = "Booking", transactionBooking = new TransactionBooking { idReservation = "B1" } };
        var booking = BookingMappingHelper.Convert(dossier);
        Assert.Equal("Booking.com", booking.origin);
        Assert.Equal(0m, booking.paidAmount);
        Assert.Equal(335m, booking.dueAmount);

        // A Xotelia transaction takes its origin from the distributor's code.
        dossier.transaction = new Transaction { type = "Xotelia", transactionXotelia = new TransactionXotelia { idReservation = "X1", distributeur = new DistributeurXotelia { code = "EXP" } } };
        Assert.Equal("EXP", BookingMappingHelper.Convert(dossier).origin);
    }

    /// <summary>
    /// The two cases sit one second apart, on either side of where a modification stops counting as
    /// the creation; the room status follows the booking action.
    /// </summary>
    [Theory]
    [InlineData("2026-06-01T10:00:59", "Create")]
    [InlineData("2026-06-01T10:01:00", "Modify")]
    public void ActionComesFromTheTwoDates(string modification, string action)
    {
        var dossier = Dossier();
        dossier.dateModification = modification;
        var booking = BookingMappingHelper.Convert(dossier);
        Assert.Equal(action, booking.action.ToString());
        Assert.Equal(action, booking.rooms[0].status.ToString());
    }

    [Fact]
    public void DailyPricesAreMergedIntoStays()
    {
        var stays = BookingMappingHelper.Convert(Dossier()).rooms[0].stays;
        // Consecutive nights at one price merge into one stay that ends on the morning after its
        // last night: 1 and 2 July at 100 give 07-01>07-03.
        Assert.Equal(new[] { "2026-07-01>2026-07-03@100", "2026-07-03>2026-07-04@120" }, stays.Select(s => s.from + ">" + s.to + "@" + s.unitPrice));
        Assert.All(stays, s => Assert.Equal("5", s.rateCode));

        var dossier = Dossier();
        // With no tariff type, the rate code becomes Standard and all three nights come out as one
        // stay at 100.
        dossier.listeHebergement[0].tarif.typeTarif = null;
        var stay = BookingMappingHelper.Convert(dossier).rooms[0].stays.Single();
        Assert.Equal("2026-07-01>2026-07-04@100 Standard", stay.from + ">" + stay.to + "@" + stay.unitPrice + " " + stay.rateCode);

        // With no tariff at all, the nights still merge but the rate code is null.
        dossier.listeHebergement[0].tarif = null;
        stay = BookingMappingHelper.Convert(dossier).rooms[0].stays.Single();
        Assert.Equal("2026-07-01>2026-07-04@100", stay.from + ">" + stay.to + "@" + stay.unitPrice);
        Assert.Null(stay.rateCode);
    }

    [Fact]
    public void GlobalSupplementsGoToTheFirstRoomOnly()
    {
        var dossier = Dossier();
        // Read again rather than reused, so the second room is a separate object and changing its
        // id leaves the first room alone.
        var second = new JavaScriptSerializer().Deserialize<Dossier>(File.ReadAllText("dossier.json")).listeHebergement[0];
        second.cleHebergement.idHebergement = 9;
        second.listeSupplementHebergement = new List<DossierHebergementSupplement>();
        dossier.listeHebergement.Add(second);
        var booking = BookingMappingHelper.Convert(dossier);
        Assert.Equal(new[] { "Breakfast", "Parking" }, booking.rooms[0].extras.Select(e => e.extraCode));
        Assert.Empty(booking.rooms[1].extras);
        // paxCount is 3 per room, 6 in all.
        Assert.Equal(655m, booking.totalAmount);
        Assert.Equal(6, booking.paxCount);

        dossier.listeSupplementGlobal = null;
        dossier.listeHebergement[0].listeSupplementHebergement = null;
        booking = BookingMappingHelper.Convert(dossier);
        Assert.Empty(booking.rooms[0].extras);
        // 655 - 640 = 15 is what the global list and the first room's own supplements added; null
        // lists count as empty.
        Assert.Equal(640m, booking.totalAmount);
    }

    [Fact]
    public void GuestsComeFromTheAgeListPaddedToNbPers()
    {
        var dossier = Dossier();
        // Two "Personne" entries outweigh nbPers 1: the age list wins when it names more people
        // than nbPers.
        dossier.listeHebergement[0].pax = new Pax { nbPers = 1, listeAge = new List<ListeAge> { new ListeAge { intitule = "Personne", quantite = 2 } } };
        Assert.Equal(2, BookingMappingHelper.Convert(dossier).rooms[0].guests.Count(g => g.ageRange.ToString() == "ADULT"));

        dossier.listeHebergement[0].pax = null;
        var booking = BookingMappingHelper.Convert(dossier);
        // With no pax, guests stays null rather than empty, and paxCount is 0.
        Assert.Null(booking.rooms[0].guests);
        Assert.Equal(0, booking.paxCount);
    }

    [Fact]
    public void ADossierWithoutRoomsIsACancellation()
    {
        var dossier = Dossier();
        dossier.listeHebergement.Clear();
        // An empty room list still yields one room, with no id and status Cancel.
        var booking = BookingMappingHelper.Convert(dossier);
        Assert.Equal("Cancel", booking.action.ToString());
        Assert.Equal("Cancel", booking.rooms.Single().status.ToString());
        Assert.Null(booking.rooms[0].id);
    }

    [Fact]
    public void JsonClassesReadAndWriteWithJavaScriptSerializer()
    {
        var response = new JavaScriptSerializer().Deserialize<RootObjectResponse>(
            "{\"ok\":1,\"data\":{\"infoPage\":{\"index\":1,\"nbPage\":2},\"liste\":[{\"cleDossier\":{\"idFournisseur\":1,\"idDossier\":7},\"dateCreation\":\"2026-01-01T00:00:00\"}],\"warnings\":[{\"code\":\"W\",\"detail\":\"d\"}]}}");
        Assert.Equal(2, response.data.infoPage.nbPage);
        Assert.Equal(7, response.data.liste[0].cleDossier.idDossier);

        // tarifPax and its occupation list already exist on a new UpdateTarif; Add is called
        // without creating them.
        var tarif = new UpdateTarif { idTypeTarif = "5" };
        tarif.tarifPax.listeTarifPaxOccupation.Add(new ListeTarifPaxOccupation { prix = 80, nbPers = 1 });
        tarif.tarifPax.listeTarifPaxOccupation.Add(new ListeTarifPaxOccupation { prix = 95, nbPers = 2 });
        // Each occupation writes prix#nbPers followed by '|', the last one included.
        Assert.Equal("80#1|95#2|", tarif.PricesStr);
        string json = new JavaScriptSerializer().Serialize(new RootObjectUpdateRatesRequest { tarifs = new List<UpdateTarif> { tarif } });
        // PricesStr is left out of the JSON, while null members such as type are written.
        Assert.DoesNotContain("PricesStr", json);
        Assert.Contains("\"listeTarifPaxOccupation\":[{\"type\":null,\"prix\":80,\"nbPers\":1}", json);
        Assert.Equal("{\"listeStock\":[{\"date\":\"2026-07-01\",\"stock\":2}]}", new JavaScriptSerializer().Serialize(
            new RootObjectUpdateInventoryRequest { listeStock = new List<ListeStock> { new ListeStock { date = "2026-07-01", stock = 2 } } }));
    }
}
