/*
 * Compares org units by ID alone, so two instances with the same ID count as one in sets,
 * dictionaries and Distinct.
 */
using System.Collections.Generic;

namespace Core.ViewModel.DataService
{    
    public class OrgUnitComparer : IEqualityComparer<OrgUnit>
    {        
        public bool Equals(OrgUnit x, OrgUnit y)
        {
            return x.ID == y.ID;
        }
        public int GetHashCode(OrgUnit o)
        {
            return o.ID;
        }
    }

}
