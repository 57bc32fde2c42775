/*
 * Shapes the response envelope: an ok integer plus data. data can carry an erreur, warnings,
 * paging info, a list of dossier keys with dates, or one full Dossier. The Dossier tree
 * (transaction, contact, hebergements with per-day prices, supplements and payments) is what
 * BookingMappingHelper.Convert turns into a Booking.
 */
using System.Collections.Generic;

namespace OpenPro
{
    // Classes permettant de déserializer les messages JSON issus d'OpenPro. 
   
    public class Erreur
    {
        public string code { get; set; }
        public string detail { get; set; }
    }

    public class Data
    {
        public Erreur erreur { get; set; }
        public List<Warning> warnings { get; set; }
        public InfoPage infoPage { get; set; }
        public List<Liste> liste { get; set; }
        public Dossier dossier { get; set; }
    }

    public class Warning
    {
        public string code { get; set; }
        public string detail { get; set; }
    }

    public class RootObjectResponse
    {
        public int ok { get; set; }
        public Data data { get; set; }
    }


    public class InfoPage
    {
        public int index { get; set; }
        public int nbPage { get; set; }
        public int nbParPage { get; set; }
        public int nbTotal { get; set; }
    }

    public class CleDossier
    {
        public int idFournisseur { get; set; }
        public int idDossier { get; set; }
    }

    public class Liste
    {
        /// <summary>
        /// A Liste entry holds only a dossier key and its creation and modification dates, not the
        /// Dossier itself.
        /// </summary>
        public CleDossier cleDossier { get; set; }
        public string dateCreation { get; set; }
        public string dateModification { get; set; }
    }

    public class Distributeur
    {
        public string idRechCompte { get; set; }
        /// <summary>
        /// Convert cuts domaine to its first label plus its last-dot suffix to form Booking.origin.
        /// It reads domaine whenever distributeur is present.
        /// </summary>
        public string domaine { get; set; }
    }

    public class DistributeurXotelia
    {
        public string idReservation { get; set; }
        /// <summary>
        /// Copied as-is into Booking.origin for Xotelia bookings.
        /// </summary>
        public string code { get; set; }
    }

    public class TransactionOpenSystem
    {
        public string idReservation { get; set; }
        /// <summary>
        /// A non-empty idTransaction makes Convert treat the booking as fully paid and add a
        /// "Transaction ID" line to the customer comment.
        /// </summary>
        public string idTransaction { get; set; }
        public Distributeur distributeur { get; set; }
    }

    public class TransactionBooking
    {
        public string idReservation { get; set; }
        public decimal commission { get; set; }
    }

    public class TransactionXotelia
    {
        public string idReservation { get; set; }
        public string remarques { get; set; }
        public DistributeurXotelia distributeur { get; set; }
    }

    public class Contact
    {
        public string societe { get; set; }
        public string nom { get; set; }
        public string prenom { get; set; }
        public string adresse { get; set; }
        public string adresseComplement { get; set; }
        public string pays { get; set; }
        public string codePostal { get; set; }
        public string ville { get; set; }
        public string telephone1 { get; set; }
        public string telephone2 { get; set; }
        public string telephone3 { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        /// <summary>
        /// Convert appends remarques after any transaction comment and joins societe, adresse and
        /// adresseComplement into one address text.
        /// </summary>
        public string remarques { get; set; }
    }

    public class CleHebergement
    {
        public int idFournisseur { get; set; }
        public int idHebergement { get; set; }
    }

    public class Sejour
    {
        /// <summary>
        /// Copied unparsed into the single stay's from and to when there are no per-day prices.
        /// </summary>
        public string debut { get; set; }
        public string fin { get; set; }
    }

    public class ListeAge
    {
        /// <summary>
        /// Convert counts "Adulte" and "Personne" as adults and every other label as a child.
        /// </summary>
        public string intitule { get; set; }
        public int quantite { get; set; }
    }

    public class Pax
    {
        /// <summary>
        /// When nbPers exceeds the listeAge total, Convert fills the gap with adults.
        /// </summary>
        public int nbPers { get; set; }
        public List<ListeAge> listeAge { get; set; }
    }

    public class Tarif
    {
        public string intitule { get; set; }
        public string type { get; set; }
        public TypeTarif typeTarif { get; set; }
    }

    public class TypeTarif
    {
        public int idTypeTarif { get; set; }
        public string libelle { get; set; }
        public string description { get; set; }
        public DetailPrix detailPrix { get; set; }
    }   

    public class DetailPrix
    {
        public string type { get; set; }
        public PrixParJour prixParJour { get; set; }
    }

    public class PrixParJour
    {
        public List<PrixJour> jours { get; set; }
    }

    public class PrixJour
    {
        /// <summary>
        /// Parsed with the exact pattern yyyy-MM-dd. Consecutive entries with equal prix become one
        /// stay.
        /// </summary>
        public string jour { get; set; }
        public decimal prix { get; set; }
    }

    public class ListeHebergement
    {
        public string nom { get; set; }
        public CleHebergement cleHebergement { get; set; }
        public Sejour sejour { get; set; }
        public decimal montantUnitaire { get; set; }
        public int quantite { get; set; }
        /// <summary>
        /// montant feeds the dossier total. montantUnitaire is the stay price only when no per-day
        /// prices are given.
        /// </summary>
        public decimal montant { get; set; }
        public Pax pax { get; set; }
        public Tarif tarif { get; set; }
        public string remarques { get; set; }
        public List<DossierHebergementSupplement> listeSupplementHebergement { get; set; }
    }

    public class DossierHebergementSupplement
    {
        public string nom { get; set; }
        public decimal montantUnitaire { get; set; }
        public int quantite { get; set; }
        public decimal montant { get; set; }
    }

    public class ListeSupplementGlobal
    {
        public string nom { get; set; }
        public decimal montantUnitaire { get; set; }
        public int quantite { get; set; }
        public decimal montant { get; set; }
    }

    public class ListeReglement
    {
        public string date { get; set; }
        public decimal montant { get; set; }
    }

    public class Dossier
    {
        public CleDossier cleDossier { get; set; }
        /// <summary>
        /// Convert parses the first 19 characters of this and dateModification as
        /// yyyy-MM-ddTHH:mm:ss.
        /// </summary>
        public string dateCreation { get; set; }
        public string dateModification { get; set; }
        public string devise { get; set; }
        public Transaction transaction { get; set; }
        public Contact contact { get; set; }
        /// <summary>
        /// An empty or null list makes Convert emit a Cancel.
        /// </summary>
        public List<ListeHebergement> listeHebergement { get; set; }
        /// <summary>
        /// Summed into the total amount and added as extras on the first room.
        /// </summary>
        public List<ListeSupplementGlobal> listeSupplementGlobal { get; set; }
        public List<ListeReglement> listeReglement { get; set; }
    }
}
