namespace SolneLio.Support.Diagnostics.Common.DataViews
{
    /// <summary>
    /// Lists SldServiceDescription items by display name, with the selected service's details.
    /// </summary>
    public class SldServiceView : SldDataListView
    {
        protected override string GetListItemText( object item )
        {
            return ( (SldServiceDescription)item ).DisplayName;
        }
    }
}
