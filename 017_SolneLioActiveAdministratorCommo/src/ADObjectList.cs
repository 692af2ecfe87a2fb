/*
 * A plain list of ADObject items, adding no members of its own.
 */
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Common
{
    public class ADObjectList : List<ADObject>
    {
    }

}
