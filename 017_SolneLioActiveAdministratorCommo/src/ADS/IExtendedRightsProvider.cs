/*
 * Declares listing extended rights and mapping an extended right's GUID to its display name.
 */
using System;
using System.Collections.ObjectModel;

namespace SolneLio.Active_Administrator.Common.ADS
{
    public interface IExtendedRightsProvider
    {
        ReadOnlyCollection<ExtendedRight> GetExtendedRights();
        string MapGuidToDisplayName(Guid extendedRightId);
    }
}
