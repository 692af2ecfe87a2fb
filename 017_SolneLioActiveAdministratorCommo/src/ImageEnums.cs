/*
 * Numeric image offsets for icons across the tabs, running 0 through 50 without gaps; placeholder
 * entries keep their slots so later numbers stay put, and the alias block at the end adds no new
 * offsets.
 */
namespace SolneLio.Active_Administrator.Common
{
	public enum ImageEnums : int
	{
		GpoItemEnabled_Deprecated = 0,
		GpoItemDisabled_Deprecated = 1,
		GpoItemWarning_Deprecated = 2,
		/// <summary>
		/// Placeholders hold offsets 3 to 7 so ComputerGPO stays at 8.
		/// </summary>
		Unused1 = 3,
		Unused2 = 4,
		Unused3 = 5,
		Unused4 = 6,
		Unused5 = 7,
		ComputerGPO = 8,
		UserGPO = 9,
		Domain = 10,
		OrganizationalUnit = 11,
		Site = 12,
		Unused10 = 13,
		Machine = 14,
		Unused12 = 15,
		Unused13 = 16,
		TrafficLightGreen = 17,
		TrafficLightRed = 18,
		DeltaMinus = 19,
		DeltaAdd = 20,
		Unused18 = 21,
		Unused19 = 22,
		Unused20 = 23,
		Unused21 = 24,
		User = 25,
		Group = 26,
		GpoHistoryItem = 27,
		ADRestoreFiles = 28,
		GpoRepositoryItem = 29,
		GpoRepositoryItemCheckedOut = 30,
        /// <summary>
        /// The new-style user, group and traffic-light entries are their own offsets, 31 to 34, not
        /// aliases of the older ones.
        /// </summary>
        User_NewStyle        = 31,
        Group_NewStyle       = 32,
        TrafficLightGreen_New = 33,
        TrafficLightRed_New = 34,
		ActiveTemplate = 35,
		// Image offsets for the security tab.
		Allow = 36,
		Deny = 37,
		ActiveTemplateAce = 38,
		InheritedAce = 39,
		DefaultAce = 40,
		ExplicitAce = 41,
		// Image offsets for auditing tabs.
		Error = 42,
		Information = 43,
		Warning = 44,
		Shield_Green = 45,
		Shield_Red = 46,
        // Image offsets for GPO tab.
        Gpo      = 47,
        GpoError = 48,
        GpoWarning = 49,
        ReadOnlyDomainController = 50,

        // Names other parts use for the images above.
        GpoBothEnabled = GpoItemEnabled_Deprecated,
        GpoBothDisabled = GpoItemDisabled_Deprecated,
        GpoOneDisabled = GpoItemWarning_Deprecated,
        GreenStar = GpoRepositoryItem,
        YellowStar = GpoRepositoryItemCheckedOut,
        GreenCheck = Allow,
        RedDiagonal = Deny,
        NoActiveTemplates = Information,
        ClockOf02 = GpoHistoryItem,
        Computer = Machine,
        OuObject = OrganizationalUnit,
        ListView = Gpo,
        AFTER_DATE = ADRestoreFiles
        
	}
}
