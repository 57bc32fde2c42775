/*
 * Maps one OpenPro Dossier into a Booking. Distributor id, origin and customer comment come from
 * whichever transaction sub-object matches transaction.type; totals come from room and supplement
 * amounts; Create or Modify comes from the gap between the creation and modification times. Each
 * hebergement becomes a room with stays, extras and guests, and global supplements are added to
 * the first room. A dossier with no hebergement becomes a Cancel with one bare room. The
 * transaction block runs before the contact block, so contact remarks land after any transaction
 * comment.
 */
using B2011GetBookingResponse;
using OpenPro;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DrabeRoOpenPro
{
    public static class BookingMappingHelper
    {
        /// <summary>
        /// dossier.transaction and both date strings must be present. Each date needs a
        /// 19-character yyyy-MM-ddTHH:mm:ss prefix, or Substring or ParseExact throws.
        /// </summary>
        public static Booking Convert(Dossier dossier)
        {
            Booking result = new Booking();
            result.customer = new BookingCustomer();

            result.id = dossier.cleDossier.idDossier.ToString();

            // Caractère autorisés dans le code distributeur: A-Z, 0-9, "." et "-"
            if (dossier.transaction.type == "OpenSystem" && dossier.transaction.transactionOpenSystem != null)
            {
                result.distributorId = dossier.transaction.transactionOpenSystem.idReservation;

                if (dossier.transaction.transactionOpenSystem.distributeur != null)
                {
                    var origin = dossier.transaction.transactionOpenSystem.distributeur.domaine;

                    // Keeps the domain up to whichever comes first, the first dot or the first
                    // dash. Example: "abc-def.xyz.fr" has its dot at 7 and its dash at 3, so the
                    // cut is at 3 and gives "abc".
                    var firstSeparator = origin.IndexOf(".");
                    var firstDash = origin.IndexOf("-");

                    if (firstDash != -1 && firstDash < firstSeparator)
                    {
                        firstSeparator = firstDash;
                    }

                    if (firstSeparator != -1)
                    {
                        origin = origin.Substring(0, firstSeparator);
                    }

                    var lastDot = dossier.transaction.transactionOpenSystem.distributeur.domaine.LastIndexOf(".");
                    // The suffix from the last dot is re-added only when that dot lies past the
                    // cut. "abc-def.xyz.fr" has its last dot at 11, which is past 3, so the result
                    // is "abc.fr". "abc.fr" cuts at 3 and its last dot is also 3, so it stays
                    // "abc".
                    if (lastDot != -1 && lastDot > firstSeparator)
                    {
                        origin += dossier.transaction.transactionOpenSystem.distributeur.domaine.Substring(lastDot);
                    }

                    result.origin = origin;

                    if (!String.IsNullOrEmpty(dossier.transaction.transactionOpenSystem.idTransaction))
                    {
                        // Set before the contact block, which appends the contact remarques after
                        // this line with a newline.
                        result.customer.comment = String.Format("Transaction ID = {0}", dossier.transaction.transactionOpenSystem.idTransaction);
                    }                               
                }
                else
                {
                    // Without a distributeur, distributorId is still kept, but origin falls back
                    // to the type string itself.
                    result.origin = dossier.transaction.type;
                }
            }
            
            // The type checks exclude each other, so at most one block assigns these fields. A
            // type that none of them handles leaves origin and distributorId unassigned.
            if (dossier.transaction.type == "ResaLocale")
            {
                result.origin = dossier.transaction.type;
            }

            if (dossier.transaction.type == "Booking" && dossier.transaction.transactionBooking != null)
            {
                result.distributorId = dossier.transaction.transactionBooking.idReservation;
                result.origin = "Booking.com";
            }

            if (dossier.transaction.type == "Xotelia" && dossier.transaction.transactionXotelia != null)
            {
                result.distributorId = dossier.transaction.transactionXotelia.idReservation;
                result.customer.comment = dossier.transaction.transactionXotelia.remarques;

                if (dossier.transaction.transactionXotelia.distributeur != null)
                {
                    result.origin = dossier.transaction.transactionXotelia.distributeur.code;
                }
                else
                {
                    result.origin = dossier.transaction.type;
                }
            }

            // Code technique de l'agence source de la commande.
            result.originId = 0;

            // currency is an array, filled with the dossier's single devise.
            result.currency = new string[] { dossier.devise };

            // A missing listeSupplementHebergement or listeSupplementGlobal adds nothing. Example:
            // a room at 200 with a 10 supplement, plus a 5 global extra, gives 215.
            result.totalAmount = dossier.listeHebergement.Sum(s =>
                 s.montant + (s.listeSupplementHebergement?.Sum(t => t.montant) ?? 0))
                + (dossier.listeSupplementGlobal?.Sum(s => s.montant) ?? 0);

            // Booking via Open System avec carte de crédit
            if (dossier.transaction.type == "OpenSystem" && dossier.transaction.transactionOpenSystem != null
                && !String.IsNullOrEmpty(dossier.transaction.transactionOpenSystem.idTransaction))
            {
                // An Open System booking with a transaction id counts as fully paid, so dueAmount
                // becomes 0. For any other dossier, paidAmount keeps the value new Booking() gave
                // it.
                result.paidAmount = result.totalAmount;
            }

            result.dueAmount = result.totalAmount - result.paidAmount;

            // Only the first 19 characters are parsed, so any fraction or offset after the seconds
            // is ignored in the comparison.
            var dateCreation = DateTime.ParseExact(dossier.dateCreation.Substring(0, 19), "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            var dateMod = DateTime.ParseExact(dossier.dateModification.Substring(0, 19), "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

            // Under a minute apart counts as new. Example: created at 10:00:00 and modified at
            // 10:00:45 gives 45 s, so Create. Modified at 10:01:30 gives 90 s, so Modify. The
            // empty-hebergement branch below later replaces either with Cancel.
            if ((dateMod - dateCreation).TotalSeconds < 60)
            {
                result.action = ActionList.Create;
            }
            else
            {
                result.action = ActionList.Modify;
            }

            result.lastModificationDate = dossier.dateModification.Substring(0, 19);
            // Contact and address objects are created even when dossier.contact is null, so they
            // exist with unset fields.
            result.customer.contact = new BookingCustomerContact();
            result.customer.contact.address = new BookingCustomerContactAddress();

            if (dossier.contact != null)
            {
                result.customer.firstName = dossier.contact.prenom;
                result.customer.lastName = dossier.contact.nom;

                if (String.IsNullOrEmpty(result.customer.comment))
                {
                    result.customer.comment = dossier.contact.remarques;
                }
                else
                {
                    result.customer.comment = result.customer.comment + Environment.NewLine + dossier.contact.remarques;
                }

                result.customer.contact.address.country = dossier.contact.pays;
                result.customer.contact.address.postalCode = dossier.contact.codePostal;
                // The address text is societe, adresse and adresseComplement joined by newlines;
                // each step starts fresh while the text so far is empty. Example: no societe,
                // adresse "1 rue X" and complement "Bât B" give "1 rue X", a newline, then "Bât
                // B".
                result.customer.contact.address.Value = dossier.contact.societe;

                if (String.IsNullOrEmpty(result.customer.contact.address.Value))
                {
                    result.customer.contact.address.Value = dossier.contact.adresse;
                }
                else
                {
                    result.customer.contact.address.Value = result.customer.contact.address.Value + Environment.NewLine + dossier.contact.adresse;
                }

                if (String.IsNullOrEmpty(result.customer.contact.address.Value))
                {
                    result.customer.contact.address.Value = dossier.contact.adresseComplement;
                }
                else
                {
                    result.customer.contact.address.Value = result.customer.contact.address.Value + Environment.NewLine + dossier.contact.adresseComplement;
                }

                result.customer.contact.address.city = dossier.contact.ville;
                result.customer.contact.phone = dossier.contact.telephone1;
                result.customer.contact.email = dossier.contact.email;
                result.customer.contact.fax = dossier.contact.fax;
            }

            var rooms = new List<BookingRoom>();

            // Any hebergement keeps the Create or Modify action. An empty or null list takes the
            // Cancel branch at the end.
            if (dossier.listeHebergement != null && dossier.listeHebergement.Any())
            {
                foreach (var hebergement in dossier.listeHebergement)
                {
                    BookingRoom room = new BookingRoom();

                    // L'état de la réservation est la même que celle de la chambre
                    room.status = result.action;

                    room.id = hebergement.cleHebergement.idHebergement.ToString();

                    var stayList = new List<BookingRoomStay>();

                    // Prefers per-day prices when present. Otherwise a single stay covers the
                    // whole sejour at montantUnitaire, also when hebergement.tarif is missing.
                    if (hebergement.tarif?.typeTarif != null && hebergement.tarif.typeTarif.detailPrix != null
                        && hebergement.tarif.typeTarif.detailPrix.prixParJour != null && hebergement.tarif.typeTarif.detailPrix.prixParJour.jours != null
                        && hebergement.tarif.typeTarif.detailPrix.prixParJour.jours.Any())
                    {
                        // Consecutive entries with the same price merge into one stay by moving
                        // its exclusive to date. A price change opens a new stay. Example: D1 at
                        // 100, D2 at 100 and D3 at 120 give D1 to D3 at 100 and D3 to D4 at 120.
                        // Only the price is compared, not whether the day follows the previous
                        // one.
                        foreach (var jour in hebergement.tarif.typeTarif.detailPrix.prixParJour.jours)
                        { 
                            // jour must match yyyy-MM-dd exactly, or ParseExact throws.
                            var currentDate = DateTime.ParseExact(jour.jour, "yyyy-MM-dd", CultureInfo.InvariantCulture);

                            if (!stayList.Any() || stayList.Last().unitPrice != jour.prix)
                            {
                                stayList.Add(new BookingRoomStay() { from = currentDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                                    to = currentDate.AddDays(1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                                    quantity = hebergement.quantite,
                                    unitPrice = jour.prix,
                                    rateCode = hebergement.tarif.typeTarif.idTypeTarif.ToString()
                                });
                            }
                            else
                            {
                                stayList.Last().to = currentDate.AddDays(1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                            }
                        }
                    }
                    else
                    {
                        var stay = new BookingRoomStay();
                        // debut and fin are copied unparsed, in whatever form the dossier holds
                        // them.
                        stay.from = hebergement.sejour.debut;
                        stay.to = hebergement.sejour.fin;
                        stay.quantity = hebergement.quantite;
                        // The single stay is priced at montantUnitaire and takes the tarif
                        // intitule as its rate code. Per-day stays use idTypeTarif as their rate
                        // code.
                        stay.unitPrice = hebergement.montantUnitaire;

                        if (hebergement.tarif != null)
                        {
                            stay.rateCode = hebergement.tarif.intitule;
                        }

                        stayList.Add(stay);
                    }
                                     
                    room.stays = stayList.ToArray();
                    room.comment = hebergement.remarques;

                    var roomExtras = new List<BookingRoomExtra>();
                    if (hebergement.listeSupplementHebergement != null)
                    {
                        foreach (var supplementHebergement in hebergement.listeSupplementHebergement)
                        {
                            // Each supplement becomes an extra with its quantite and
                            // montantUnitaire, inclusive 0 and per stay. Global supplements below
                            // use the same shape.
                            var extra = new BookingRoomExtra();
                            extra.extraCode = supplementHebergement.nom;
                            extra.quantity = supplementHebergement.quantite;
                            extra.unitPrice = supplementHebergement.montantUnitaire;
                            extra.inclusive = 0;
                            extra.pricingType = PricingType.PerStay;
                            roomExtras.Add(extra);
                        }
                    }
                    room.extras = roomExtras.ToArray();

                    var paxes = new List<BookingRoomGuest>();
                    if (hebergement.pax != null) // La plupart des backends sendent les infos des paxes uniquement pour des réservations de dernière minute
                    {                       
                        // Each age band adds quantite guests, and then adults are added until
                        // nbPers is reached. Example: nbPers 4 with Adulte 2 and Enfant 1 gives 2
                        // ADULT, 1 CHILD and 1 added ADULT. Bands that already reach nbPers get
                        // nothing added and nothing removed.
                        foreach (ListeAge age in hebergement.pax.listeAge) {
                            for (int i = 0; i < age.quantite; i++) {
                                BookingRoomGuest paxInfo = new BookingRoomGuest();

                                // Only "Adulte" and "Personne" count as ADULT (0); any other age
                                // label counts as CHILD (1).
                                if (age.intitule == "Adulte" || age.intitule == "Personne") {
                                    paxInfo.ageRange = BookingRoomGuestAgeRange.ADULT;                                
                                } else {
                                    paxInfo.ageRange = BookingRoomGuestAgeRange.CHILD;
                                }
                                paxes.Add(paxInfo);
                            }                         
                        }

                        for (int i = paxes.Count; i < hebergement.pax.nbPers; i++) {
                            BookingRoomGuest paxInfo = new BookingRoomGuest();
                            paxInfo.ageRange = BookingRoomGuestAgeRange.ADULT;
                            paxes.Add(paxInfo);
                        }

                        room.guests = paxes.ToArray();
                    }
                    
                    // paxCount sums guests over all rooms. A room without pax leaves guests unset
                    // and adds 0.
                    result.paxCount = result.paxCount + paxes.Count;

                    rooms.Add(room);
                }
            
                if (dossier.listeSupplementGlobal != null) {
                    var globalExtras = new List<BookingRoomExtra>();
                    foreach (var supplementGlobal in dossier.listeSupplementGlobal) {
                        var extra = new BookingRoomExtra();
                        extra.extraCode = supplementGlobal.nom;
                        extra.quantity = supplementGlobal.quantite;
                        extra.unitPrice = supplementGlobal.montantUnitaire;
                        extra.inclusive = 0;
                        extra.pricingType = PricingType.PerStay;
                        globalExtras.Add(extra);
                    }
                    if (globalExtras.Any())
                    {
                        // Attention: on les met dans le premier room parce qu'on ne peut pas les mettre au niveau du booking.
                        var firstRoom = rooms.First();
                        // rooms has at least one room here, because listeHebergement had an entry.
                        // The global extras follow that room's own extras.
                        firstRoom.extras = firstRoom.extras.Union(globalExtras).ToArray();
                    }
                }
            }
            else  // Réservation sans chambre = annulée
            {
                // The cancel room carries only its status, with no id, stays, extras or guests.
                result.action = ActionList.Cancel;
                BookingRoom room = new BookingRoom();
                room.status = result.action;
                rooms.Add(room);
            }

            result.rooms = rooms.ToArray();
            return result;
        }

    }
}
