/*
 * Request body for a rates update: UpdateTarif periods with opening, stay-length and
 * arrival/departure settings plus per-occupancy prices. Both constructors create the nested
 * objects, so PricesStr works on a fresh UpdateTarif and gives an empty string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
namespace OpenPro
{

    public class RootObjectUpdateRatesRequest
    {
        public List<UpdateTarif> tarifs { get; set; }
    }


    public class UpdateTarif
    {
        public UpdateTarif()
        {
            tarifPax = new TarifPax();
        }
        public string idTypeTarif { get; set; }
        public string debut { get; set; }
        public string fin { get; set; }
        public bool ouvert { get; set; }
        public int dureeMin { get; set; }
        public int dureeMax { get; set; }
        public bool arriveeAutorisee { get; set; }
        public bool departAutorise { get; set; }
        public TarifPax tarifPax { get; set; }


        /// <summary>
        /// ScriptIgnore keeps this computed text out of JavaScriptSerializer output.
        /// </summary>
        [ScriptIgnore]
        public string PricesStr
        {
            get
            {
                // SelectMany splits each "prix#nbPers|" string into characters, and Join puts them
                // back together. Example: 80 for 2 and 100 for 3 gives "80#2|100#3|". prix is
                // formatted with the current culture.
                return string.Join("", tarifPax.listeTarifPaxOccupation.SelectMany(s => s.prix.ToString() + "#" + s.nbPers.ToString() + "|"));
            }
        }
    }

    public class TarifPax
    {
        public TarifPax()
        {
            listeTarifPaxOccupation = new List<ListeTarifPaxOccupation>();
        }
        public List<ListeTarifPaxOccupation> listeTarifPaxOccupation { get; set; }
    }

    public class ListeTarifPaxOccupation
    {
        public string type { get; set; }
        public decimal prix { get; set; }
        public int nbPers { get; set; }
    }
}
