/*
 * A plain list of Ace objects, filled by NativePermissions.GetDisplayAceList.
 */
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Security
{
    public class AceList :List<Ace>
    {
        public AceList()
        {

        }
    }
}
