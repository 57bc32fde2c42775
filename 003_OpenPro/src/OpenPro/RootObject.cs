/*
 * Request body listing a stock count per date string for an inventory update.
 */
using System.Collections.Generic;

namespace OpenPro
{
    public class ListeStock
    {
        public string date { get; set; }
        public int stock { get; set; }
    }

    public class RootObjectUpdateInventoryRequest
    {
        public List<ListeStock> listeStock { get; set; }
    }
}
