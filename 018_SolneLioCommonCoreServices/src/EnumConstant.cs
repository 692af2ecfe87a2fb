///-------------------------------------------------------------------------------------------------
/// <summary>	Enumeration of aces flags. </summary>
///-------------------------------------------------------------------------------------------------
using System;
using System.Linq;

namespace SolneLio.Common.CoreServices
{
    // ENUMS ARE USED WHEREVER POSSIBLE

    #region ACETypeEnum / ACEFlagsEnum

    public enum ACLTypeEnum
    {
        /// <summary>
        /// No underlying type is given, so these are int values 0 and 1 that choose between the
        /// discretionary list (DACL) and the system audit list (SACL).
        /// </summary>
        DACL = 0x00,
        SACL = 0x01
    }

    /// <summary>
    /// Single-bit ACE header flags that can be combined. For example, ObjectInheritAce |
    /// ContainerInheritAce = 0x03 marks an entry that both child objects and containers inherit.
    /// Bit 0x20 has no name here.
    /// </summary>
    [Flags]
    public enum ACEFlagsEnum : uint
    {
        NotDefined = 0x00,
        ObjectInheritAce = 0x01,
        ContainerInheritAce = 0x02,
        NoPropagateInheritAce = 0x04,
        InheritOnlyAce = 0x08,
        InheritedAce = 0x10,
        /// <summary>
        /// The two high bits apply to audit entries and choose whether successful or failed access
        /// attempts are logged.
        /// </summary>
        SuccessfulAccessAceFlag = 0x40,
        FailedAccessAceFlag = 0x80
    }

    /// <summary>
    /// Members are whole ACE type codes rather than single bits; for example, SystemAuditAce is 2
    /// and AccessDeniedCallbackAce is 0x0a. NotDefined and AccessAllowedAce share 0, so the two
    /// names stand for the same value.
    /// </summary>
    [Flags]
    public enum ACETypeEnum : uint   // from winnt.h
    {
        NotDefined = 0x00,
        AccessAllowedAce = 0x00,
        AccessDeniedAce = 0x01,
        SystemAuditAce = 0x02,
        SystemAlarmAce = 0x03,
        AccessAllowedCallbackAce = 0x09,
        AccessDeniedCallbackAce = 0x0a,
        AccessAllowedCallbackObjectAce = 0x0b,
        AccessDeniedCallbackObjectAce = 0x0c,
        /// <summary>
        /// Declared out of numeric order: the object types 0x05 to 0x08 sit between the callback
        /// codes 0x09 to 0x0c and 0x0d to 0x10.
        /// </summary>
        AccessAllowedObjectAce = 0x05,
        AccessDeniedObjectAce = 0x06,
        SystemAuditObjectAce = 0x07,
        SystemAlarmObjectAce = 0x08,
        SystemAuditCallbackAce = 0xd,
        SystemAlarmCallbackAce = 0xe,
        SystemAuditCallbackObjectAce = 0xf,
        SystemAlarmCallbackObjectAce = 0x10
    }
    #endregion

    #region APIErrorModeEnum

    /// <summary>
    /// Bits for an error mode value. Default 0 sets none of them, and FailCriticalErrors |
    /// NoOpenFileErrorBox gives 0x8001.
    /// </summary>
    [Flags]
    public enum APIErrorModeEnum : uint
    {
        Default = 0x0000,
        FailCriticalErrors = 0x0001,
        NoGPFaultErrorBox = 0x0002,
        NoAlignmentFaultException = 0x0004,
        NoOpenFileErrorBox = 0x8000
    }
    #endregion

    #region AccessMaskEnum

    /// <summary>
    /// Standard rights in bits 16 to 20 of an access mask. The same bits appear under other names
    /// in FileAccessEnum, FolderAccessEnum and StandardRightsMaskEnum; for example, ReadControl
    /// 0x20000 equals ReadPermissions.
    /// </summary>
    [Flags]
    public enum AccessMaskEnum: uint
    {
        Delete = 0x00010000,
        ReadControl = 0x00020000,
        WriteDAC = 0x00040000,
        WriteOwner = 0x00080000,
        Synchronize = 0x00100000,
    }
    #endregion

    #region AccountFilterEnum

    // used by
    // http://msdn.microsoft.com/en-us/library/aa371338(VS.85).aspx (NetUserEnum)
    [Flags]
    public enum AccountFilterEnum: uint
    {
        /// <summary>
        /// Account filter bits in which 0x0004 is unused. Combining TempDuplicateAccount with
        /// NormalAccount gives 0x0003.
        /// </summary>
        TempDuplicateAccount = 0x0001,
        NormalAccount = 0x0002,
        InterDomainTrustAccount = 0x0008,
        WorkstationTrustAccount = 0x0010,
        ServerTrustAccount = 0x0020,
    }
    #endregion

    #region DfsStorageStateEnum

    // http://msdn.microsoft.com/en-us/library/aa385389(VS.85).aspx
    [Flags]
    public enum DfsStorageStateEnum: uint
    {
        /// <summary>
        /// Storage state bits that can be set together, for example Online | Active = 0x6.
        /// </summary>
        Offline = 0x1,
        Online = 0x2,
        Active = 0x4
    }
    #endregion

    #region DfsVolumeFlavorEnum

    /// <summary>
    /// Flavor values occupy bits 8 and 9, with ADBlob (0x200) declared before Standalone (0x100);
    /// NotDefined 0 sets neither.
    /// </summary>
    [Flags]
    public enum DfsVolumeFlavorEnum: uint
    {
        NotDefined = 0x0,
        ADBlob = 0x200,
        Standalone = 0x100
    }
    #endregion

    #region DfsVolumeStateEnum

    // used by http://msdn.microsoft.com/en-us/library/aa385336(VS.85).aspx
    public enum DfsVolumeStateEnum: uint
    {
        /// <summary>
        /// Plain codes 1 to 4 with no [Flags] attribute, so each value names one state.
        /// </summary>
        Ok = 1,
        Inconsistent = 2,
        Offline = 3,
        Online = 4
    }
    #endregion

    #region DriveTypeEnum

    /// <summary>
    /// Consecutive codes 0 to 6 rather than separate bits. Fixed (3) carries the bits of NoRootDir
    /// (1) and Removable (2) together, so a bit test for Removable also matches Fixed and RamDisk
    /// (6).
    /// </summary>
    [Flags]
    public enum DriveTypeEnum: uint
    {
        Unknown = 0,
        NoRootDir = 1,
        Removable = 2,
        Fixed = 3,
        Remote = 4,
        CDRom = 5,
        RamDisk = 6
    }
    #endregion

    #region FileAccessEnum

    // Ntddk.h
    [Flags]
    public enum FileAccessEnum: uint
    {
        /// <summary>
        /// Bits 0 to 8 are object-specific rights and bits 16 to 20 are the standard rights from
        /// AccessMaskEnum. The Generic and FullControl members below are unions of these bits.
        /// </summary>
        ReadData = 0x000001, // file & pipe
        WriteData = 0x000002, // file & pipe
        AppendData = 0x000004, // file
        ReadExtAttributes = 0x000008, // file
        WriteExtAttributes = 0x000010, // file
        ExecuteFile = 0x000020, // file
        DeleteChildObjects = 0x000040, // file
        ReadAttributes = 0x000080, // all
        WriteAttributes = 0x000100, // all
        Delete = 0x010000,
        ReadPermissions = 0x020000,
        ChangePermissions = 0x040000,
        TakeOwnership = 0x080000,
        Synchronize = 0x100000,
        /// <summary>
        /// 0x120089 = Synchronize 0x100000 | ReadPermissions 0x20000 | ReadAttributes 0x80 |
        /// ReadExtAttributes 0x8 | ReadData 0x1.
        /// </summary>
        GenericRead = 0x120089,
        /// <summary>
        /// 0x120116 = Synchronize | ReadPermissions (0x120000) | WriteAttributes 0x100 |
        /// WriteExtAttributes 0x10 | AppendData 0x4 | WriteData 0x2.
        /// </summary>
        GenericWrite = 0x120116,
        /// <summary>
        /// 0x1200A0 = Synchronize | ReadPermissions (0x120000) | ReadAttributes 0x80 | ExecuteFile
        /// 0x20.
        /// </summary>
        GenericExecute = 0x1200A0,
        /// <summary>
        /// Sets every bit used by any member above: the five standard rights make 0x1F0000 and the
        /// nine low rights 0x1 to 0x100 make 0x1FF.
        /// </summary>
        FullControl = 0x1F01FF,
    }
    #endregion

    #region FileSystemFlagsEnum

    /// <summary>
    /// Volume capability bits, listed out of numeric order; for example, VolumeIsCompressed 0x8000
    /// comes after FileEncryption 0x20000. Bit 0x40 has no name here.
    /// </summary>
    [Flags]
    public enum FileSystemFlagsEnum: uint
    {
        Unknown = 0,
        CaseSensitive = 0x00000001,
        CaseIsPreserved = 0x00000002, // Winbase.h (FS_CASE_IS_PRESERVED)
        UnicodeStoredOnDisk = 0x00000004,
        PersistentACLs = 0x00000008, // Winbase.h (FILE_PERSISTENT_ACLS)
        FileCompression = 0x00000010, // Winbase.h (FILE_FILE_COMPRESSION)
        VolumeQuotas = 0x00000020, // Winbase.h
        SupportsReparsePoints = 0x00000080,
        FileEncryption = 0x00020000,
        VolumeIsCompressed = 0x00008000,
        SupportsObjectIDs = 0x00010000,
        ReadOnlyVolume = 0x00080000,
        NamedStreams = 0x00040000
    }
    #endregion

    #region FolderAccessEnum

    [Flags]
    public enum FolderAccessEnum: uint
    {
        /// <summary>
        /// Uses the same numbers as FileAccessEnum under directory names. ListFolder shares 0x1
        /// with ReadData, CreateFiles 0x2 with WriteData, CreateFolders 0x4 with AppendData, and
        /// TraverseFolder 0x20 with ExecuteFile.
        /// </summary>
        ListFolder = 0x000001, // directory
        CreateFiles = 0x000002, // directory
        CreateFolders = 0x000004, // directory
        ReadExtAttributes = 0x000008, // all
        WriteExtAttributes = 0x000010, // all
        TraverseFolder = 0x000020, // directory
        DeleteChildObjects = 0x000040, // directory
        ReadAttributes = 0x000080, // all
        WriteAttributes = 0x000100, // all
        Delete = 0x010000,
        ReadPermissions = 0x020000,
        ChangePermissions = 0x040000,
        TakeOwnership = 0x080000,
        Synchronize = 0x100000,
        /// <summary>
        /// These composites match FileAccessEnum exactly, so GenericRead (0x120089) includes
        /// ListFolder and GenericExecute (0x1200A0) includes TraverseFolder.
        /// </summary>
        GenericRead = 0x120089,
        GenericWrite = 0x120116,
        GenericExecute = 0x1200A0,
        FullControl = 0x1F01FF,
    }
    #endregion

    #region GenericRightsEnum

    // WinNT.h
    [Flags]
    public enum GenericRightsEnum: uint
    {
        /// <summary>
        /// Generic rights take the top four bits of an access mask, from Read at 0x80000000 down to
        /// All at 0x10000000. They sit above every standard and specific right.
        /// </summary>
        Read = 0x80000000,
        Write = 0x40000000,
        Execute = 0x20000000,
        All = 0x10000000
    }
    #endregion

    #region GroupTypeEnum

    /// <summary>
    /// Plain codes 0 to 4 without [Flags]. Unknown 0 is the value an unset field of this type
    /// holds.
    /// </summary>
    public enum GroupTypeEnum: uint
    {
        Unknown = 0,
        Local = 0x1,
        Domain = 0x2,
        WellKnown = 0x3,
        DomainLocal = 0x4,
    }
    #endregion

    #region LogonProviderEnum

    // WinBase.h
    public enum LogonProviderEnum: uint
    {
        /// <summary>
        /// Codes 0 to 3 without [Flags], each naming one logon provider; Default is 0.
        /// </summary>
        Default = 0,
        WinNT35 = 1,
        WinNT40 = 2,
        WinNT50 = 3
    }
    #endregion

    #region LogonTypeEnum

    // WinBase.h
    public enum LogonTypeEnum: uint
    {
        /// <summary>
        /// Only Interactive and Unlock have explicit values, and the rest count up from them. That
        /// gives Network 3, Batch 4, Service 5, NetworkClearText 8 and NewCredentials 9, with 6
        /// left unnamed.
        /// </summary>
        Interactive = 2,
        Network,
        Batch,
        Service,
        Unlock = 7,
        NetworkClearText,
        NewCredentials,
    }
    #endregion

    #region NetworkTypeEnum
    // WinNetWk.h
    [Flags]
    public enum NetworkTypeEnum: uint
    {
        /// <summary>
        /// Each value keeps its low 16 bits zero and carries a number in the high word. For
        /// example, LanMan 0x20000 is 2 &lt;&lt; 16 and Yahoo 0x2C0000 is 44 &lt;&lt; 16.
        /// </summary>
        AS400 = 0xB0000,
        Appletalk = 0x130000,
        Avid = 0x1A0000,
        Bmc = 0x180000,
        Bwnfs = 0x100000,
        Clearcase = 0x160000,
        Cogent = 0x110000,
        Csc = 0x260000,
        Dav = 0x2E0000,
        Dce = 0x190000,
        Debcorb = 0x200000,
        Distinct = 0x230000,
        DocuSpace = 0x1B0000,
        Exifs = 0x2D0000,
        ExtendNet = 0x290000,
        Farallon = 0x120000,
        FjRedir = 0x220000,
        Foxbat = 0x2B0000,
        Frontier = 0x170000,
        FtpNfs = 0xC0000,
        HobNfs = 0x320000,
        Ibmal = 0x340000,
        Intergraph = 0x140000,
        Knoware = 0x2F0000,
        LanMan = 0x20000,
        LanStep = 0x80000,
        Lantastic = 0xA0000,
        Lifenet = 0xE0000,
        Lock = 0x350000,
        Locus = 0x60000,
        MasFax = 0x310000,
        ManGoSoft = 0x1C0000,
        MsNet = 0x10000,
        NetWare = 0x30000,
        NineTiles = 0x90000,
        ObjectDire = 0x300000,
        Pathworks = 0xD0000,
        Powerlan = 0x0F0000,
        Protstor = 0x210000,
        RiverFront1 = 0x1E0000,
        RiverFront2 = 0x1F0000,
        Rdr2Sample = 0x250000,
        Sernet = 0x1D0000,
        Shiva = 0x330000,
        Srt = 0x370000,
        Stac = 0x2A0000,
        SunPcNfs = 0x70000,
        Symfonet = 0x150000,
        TenNet = 0x50000,
        TermSrv = 0x360000,
        Twins = 0x240000,
        ThreeInOne = 0x270000,
        Vines = 0x40000,
        Yahoo = 0x2C0000
    }
    #endregion

    #region OpenADUserBrowserDownlevelFilterEnum

    // only used by
    // http://msdn.microsoft.com/en-us/library/ms675430(VS.85).aspx (DSOP_SCOPE_INIT_INFO)
    [Flags]
    public enum OpenADUserBrowserDownlevelFilterEnum: uint
    {
        /// <summary>
        /// Every member carries the 0x80000000 bit, so combining members keeps it; Users |
        /// LocalGroups gives 0x80000003. Only the low 31 bits tell members apart.
        /// </summary>
        LocalService = 0x80040000,
        NetworkService = 0x80080000,
        RemoteLogon = 0x80100000,
        System = 0x80004000,
        Users = 0x80000001,
        LocalGroups = 0x80000002,
        GlobalGroups = 0x80000004,
        Computers = 0x80000008,
        World = 0x80000010,
        AuthenticatedUser = 0x80000020,
        Anonymous = 0x80000040,
        Batch = 0x80000080,
        CreatorOwner = 0x80000100,
        CreatorGroup = 0x80000200,
        Interactive = 0x80000800,
        Dialup = 0x80000400,
        Network = 0x80001000,
        Service = 0x80002000,
        BuiltinGroups = 0x80008000,
        AllWellKnownSids = 0x80020000,
        TerminalServer = 0x80010000
    }
    #endregion

    #region OpenADUserBrowserFilterEnum

    // used by
    //	http://msdn.microsoft.com/en-us/library/ms675430(VS.85).aspx (DSOP_SCOPE_INIT_INFO)
    // http://msdn.microsoft.com/en-us/library/ms675459(VS.85).aspx (DSOP_FILTER_FLAGS)
    [Flags]
    public enum OpenADUserBrowserFilterEnum: uint
    {
        /// <summary>
        /// Single-bit filter values. IncludeAdvancedView is 0x1 and is declared last, below Users
        /// at 0x2.
        /// </summary>
        Users = 0x2,
        BuiltinGroups = 0x4,
        WellKnownPrincipals = 0x8,
        UniversalGroupsDL = 0x10,
        UniversalGroupsSE = 0x20,
        GlobalGroupsDL = 0x40,
        GlobalGroupsSE = 0x80,
        DomainLocalGroupsDL = 0x100,
        DomainLocalGroupsSE = 0x200,
        Contacts = 0x400,
        Computers = 0x800,
        IncludeAdvancedView = 0x1,
    }
    #endregion

    #region OpenADUserBrowserFlagEum

    // used by
    // http://msdn.microsoft.com/en-us/library/bb773330(VS.85).aspx (DsObjectPicker)
    [Flags]
    public enum OpenADUserBrowserFlagEum: uint
    {
        /// <summary>
        /// Two option bits that combine to 0x3 when both are wanted.
        /// </summary>
        MultiSelect = 0x1,
        SkipTargetComputerDCCheck = 0x2,
    }
    #endregion

    #region OpenADUserBrowserScopeFlagEnum

    // used by
    //	http://msdn.microsoft.com/en-us/library/ms675430(VS.85).aspx (DSOP_SCOPE_INIT_INFO)
    [Flags]
    public enum OpenADUserBrowserScopeFlagEnum: uint
    {
        StartingScope = 0x1, // must be set
        /// <summary>
        /// The WantProvider bits 0x2 to 0x8 and the DefaultFilter bits 0x40 to 0x200 are ORed onto
        /// StartingScope. For example, StartingScope | WantProviderLDAP = 0x5.
        /// </summary>
        WantProviderWINNT = 0x2,
        WantProviderLDAP = 0x4,
        WantProviderGC = 0x8,
        WantSidPath = 0x10,
        WantDownlevelBuiltinPath = 0x20,
        DefaultFilterUsers = 0x40,
        DefaultFilterGroups = 0x80,
        DefaultFilterComputers = 0x100,
        DefaultFilterContacts = 0x200
    }
    #endregion

    #region OpenADUserBrowserScopeTypeEnum

    // used by
    //	http://msdn.microsoft.com/en-us/library/ms675430(VS.85).aspx (DSOP_SCOPE_INIT_INFO)
    [Flags]
    public enum OpenADUserBrowserScopeTypeEnum: uint
    {
        /// <summary>
        /// One scope type per bit from 0x1 to 0x200, so several types fit in one value; for
        /// example, TargetComputer | UplevelJoinedDomain = 0x3.
        /// </summary>
        TargetComputer = 0x1,
        UplevelJoinedDomain = 0x2,
        DownlevelJoinedDomain = 0x4,
        EnterpriseDomain = 0x8,
        GlobalCatalog = 0x10,
        ExternalUplevelDomain = 0x20,
        ExternalDownlevelDomain = 0x40,
        Workgroup = 0x80,
        UplevelScope = 0x100,
        UserEnteredDownlevelScope = 0x200,
    }
    #endregion

    #region OpenNTUserBrowserEnum

    // used by
    // http://msdn.microsoft.com/en-us/library/ms771509.aspx
    [Flags]
    public enum OpenNTUserBrowserEnum: uint
    {
        /// <summary>
        /// Option bits in which the values jump from NoLocalDomain 0x100 to SingleSelection 0x1000
        /// and then to System 0x10000, leaving the bits between them unnamed.
        /// </summary>
        Aliases = 0x1,
        Groups = 0x2,
        UserButtons = 0x4,
        Users = 0x8,
        Network = 0x10,
        Interactive = 0x20,
        Everyone = 0x40,
        CreatorOwner = 0x80,
        NoLocalDomain = 0x100,
        System = 0x10000,
        SingleSelection = 0x1000
    }
    #endregion

    #region PolicyAuditCategoryEnum

	/// <summary>
	/// Category indexes 0 to 8 without [Flags], so each value names a single category.
	/// </summary>
	public enum PolicyAuditCategoryEnum: uint
    {
        System = 0,
        Logon = 1,
        ObjectAccess = 2,
        PrivilegeUse = 3,
        DetailedTracking = 4,
        PolicyChange = 5,
        AccountManagement = 6,
        DirectoryServiceAccess = 7,
        AccountLogon = 8
    }
    #endregion

    #region PolicyAuditEventTypeEnum

    [Flags]
    public enum PolicyAuditEventTypeEnum: uint
    {
        /// <summary>
        /// Unchanged 0 sets no bit. Success | Failure = 3 combines both, and None uses its own bit,
        /// 4.
        /// </summary>
        Unchanged = 0,
        Success = 1,
        Failure = 2,
        None = 4
    }
    #endregion

    #region PrinterAttributeEnum

    [Flags]
    public enum PrinterAttributeEnum: uint
    {
        /// <summary>
        /// One attribute bit per member from 0x1 to 0x8000, so a printer's attributes form an OR;
        /// for example, Queued | Shared = 0x9.
        /// </summary>
        Queued = 0x00000001,
        Direct = 0x00000002,
        Default = 0x00000004,
        Shared = 0x00000008,
        Network = 0x00000010,
        Hidden = 0x00000020,
        Local = 0x00000040,
        EnableDevQueryPrint = 0x00000080,
        KeepPrintedJobs = 0x00000100,
        DoCompleteFirst = 0x00000200,
        WorkOffline = 0x00000400,
        EnableBiDirectional = 0x00000800,
        RawOnly = 0x00001000,
        Published = 0x00002000,
        Fax = 0x00004000,
        TS = 0x00008000
    }
    #endregion

    #region PrinterControlEnum

    public enum PrinterControlEnum: uint   // Winspool.h
    {
        /// <summary>
        /// Whole command codes 1 to 4 without [Flags]; each value is one command.
        /// </summary>
        Pause = 0x00000001,
        Resume = 0x00000002,
        Purge = 0x00000003,
        SetStatus = 0x00000004
    }
    #endregion

    #region PrinterJobControlEnum

    public enum PrinterJobControlEnum: uint
    {
        /// <summary>
        /// Job commands 1 to 7, each a separate code rather than a bit.
        /// </summary>
        Pause = 0x00000001,
        Resume = 0x00000002,
        Cancel = 0x00000003,
        Restart = 0x00000004,
        Delete = 0x00000005,
        SentToPrinter = 0x00000006,
        LastPageEjected = 0x00000007,
    }
    #endregion

    #region PrinterJobStatusEnum

    [Flags]
    public enum PrinterJobStatusEnum: uint
    {
        /// <summary>
        /// Status bits that can be set together, for example Paused | Error = 0x3.
        /// </summary>
        Paused = 0x00000001,
        Error = 0x00000002,
        Deleting = 0x00000004,
        Spooling = 0x00000008,
        Printing = 0x00000010,
        Offline = 0x00000020,
        PaperOut = 0x00000040,
        Printed = 0x00000080,
        Deleted = 0x00000100,
        BlockedDevQueryPrint = 0x00000200,
        UserIntervention = 0x00000400,
        Restart = 0x00000800,
        Complete = 0x00001000
    }
    #endregion

    #region PrinterStatusEnum

    [Flags]
    public enum PrinterStatusEnum: uint
    {
        /// <summary>
        /// One status bit per member from 0x1 to 0x1000000, and several can be set at once; for
        /// example, Paused | Offline = 0x81.
        /// </summary>
        Paused = 0x00000001,
        Error = 0x00000002,
        PendingDeletion = 0x00000004,
        PaperJam = 0x00000008,
        PaperOut = 0x00000010,
        ManualFeed = 0x00000020,
        PaperProblem = 0x00000040,
        Offline = 0x00000080,
        IOActive = 0x00000100,
        Busy = 0x00000200,
        Printing = 0x00000400,
        OutputBinFull = 0x00000800,
        NotAvailable = 0x00001000,
        Waiting = 0x00002000,
        Processing = 0x00004000,
        Initializing = 0x00008000,
        WarmingUp = 0x00010000,
        TonerLow = 0x00020000,
        NoToner = 0x00040000,
        PagePunt = 0x00080000,
        UserIntervention = 0x00100000,
        OutOfMemory = 0x00200000,
        DoorOpen = 0x00400000,
        ServerUnknown = 0x00800000,
        PowerSave = 0x01000000
    }
    #endregion

    #region ResourceTypeEnum

    [Flags]
    public enum ResourceTypeEnum: uint   // Winnetwk.h
    {
        /// <summary>
        /// Any is 0 and Unknown is 0xFFFFFFFF. Unknown therefore contains every other member's
        /// bits, and Any contains none.
        /// </summary>
        Any = 0x00000000,
        Disk = 0x00000001,
        Print = 0x00000002,
        Reserved = 0x00000008,
        Unknown = 0xFFFFFFFF,
    }
    #endregion

    #region SecurityDescriptorControlEnum

    [Flags]
    public enum SecurityDescriptorControlEnum: uint
    {
        /// <summary>
        /// Control bits that all fit in 16 bits, with 0x40 and 0x80 unnamed. The DACL and SACL
        /// flags sit in pairs; for example, DACL_Present | SACL_Present = 0x14.
        /// </summary>
        OwnerDefaulted = 0x0001,
        GroupDefaulted = 0x0002,
        DACL_Present = 0x0004,
        DACL_Defaulted = 0x0008,
        SACL_Present = 0x0010,
        SACL_Defaulted = 0x0020,
        DACL_AutoInheritRequested = 0x0100,
        SACL_AutoInheritRequested = 0x0200,
        DACL_AutoInherited = 0x0400,
        SACL_AutoInherited = 0x0800,
        DACL_Protected = 0x1000,
        SACL_Protected = 0x2000,
        ResourceManagedControlValid = 0x4000,
        SelfRelative = 0x8000
    }
    #endregion

    #region SecurityDescriptorTypeEnum

    /// <summary>
    /// No underlying type is given, so these are int codes 0 to 6, one for each kind of secured
    /// object.
    /// </summary>
    public enum SecurityDescriptorTypeEnum
    {
        Folder = 0,
        File = 1,
        Share = 2,
        Printer = 3,
        Registry = 4,
        Service = 5,
        Named = 6,
    }
    #endregion

    #region SecurityIdentifierTypeEnum

    // ntsam.h
    public enum SecurityIdentifierTypeEnum
    {
        /// <summary>
        /// Declared out of order, with Domain 3 listed last. The values still run from 0 to 9
        /// without gaps.
        /// </summary>
        NotDefined = 0,
        User = 1,
        Group = 2,
        Alias = 4,
        WellKnownGroup = 5,
        DeletedAccount = 6,
        Invalid = 7,
        Unknown = 8,
        Computer = 9,
        Domain = 3,
    }
    #endregion

    #region SecurityImpersonationLevelEnum

    // WinNT.h
    public enum SecurityImpersonationLevelEnum: uint
    {
        /// <summary>
        /// Only Anonymous is explicit; the rest count on as Identification 1, Impersonation 2 and
        /// Delegation 3.
        /// </summary>
        Anonymous = 0,
        Identification,
        Impersonation,
        Delegation
    }
    #endregion

    #region SecurityInformationEnum

    // winnt.h
    [Flags]
    public enum SecurityInformationEnum: uint
    {
        /// <summary>
        /// Selects parts of a security descriptor. Owner | Group | DACL = 0x7 asks for everything
        /// except the SACL.
        /// </summary>
        Owner_Information = 0x00000001,
        Group_Information = 0x00000002,
        DACL_Information = 0x00000004,
        SACL_Information = 0x00000008
    }
    #endregion
    #region ServerTypeEnum

    // used by 
    // http://msdn.microsoft.com/en-us/library/aa370903(VS.85).aspx
    [Flags]
    public enum ServerTypeEnum: uint
    {
        /// <summary>
        /// Server role bits. XenixServer and UnixServer share 0x800, so they are the same value,
        /// and All (0xFFFFFFFF) contains every bit.
        /// </summary>
        NotDefined = 0,
        Workstation = 0x00000001,
        Server = 0x00000002,
        SQLServer = 0x00000004,
        DomainController = 0x00000008,
        DomainBackupController = 0x00000010,
        TimeSource = 0x00000020,
        AFP = 0x00000040,
        Novell = 0x00000080,
        DomainMemeber = 0x00000100,
        PrintQServer = 0x00000200,
        DialinServer = 0x00000400,
        XenixServer = 0x00000800,
        UnixServer = 0x00000800,
        NT = 0x00001000,
        WFW = 0x00002000,
        MFPN = 0x00004000,
        ServerNT = 0x00008000,
        PotentialBrowser = 0x00010000,
        BackupBrowser = 0x00020000,
        MasterBrowser = 0x00040000,
        DomainMaster = 0x00080000,
        ServerOSF = 0x00100000,
        ServerVMS = 0x00200000,
        WIndows = 0x00400000,
        DFS = 0x00800000,
        ClusterNT = 0x01000000,
        DCE = 0x10000000,
        AlternateXport = 0x20000000,
        LocalListOnly = 0x40000000,
        DoaminEnum = 0x80000000,
        All = 0xFFFFFFFF
    }
    #endregion

    #region ServiceAccessEnum

    // used by 
    // http://msdn.microsoft.com/en-us/library/ms685981(VS.85).aspx (OpenService)
    [Flags]
    public enum ServiceAccessEnum: uint
    {
        /// <summary>
        /// Per-service rights in bits 0 to 8. AllAccess 0xF01FF = StandardRightsRequired 0xF0000 |
        /// all nine rights (0x1FF).
        /// </summary>
        NotDefined = 0,
        QueryConfig = 0x00000001,
        ChangeConfig = 0x00000002,
        QueryStatus = 0x00000004,
        EnumerateDependents = 0x00000008,
        Start = 0x00000010,
        Stop = 0x00000020,
        PauseContinue = 0x00000040,
        Interrogate = 0x00000080,
        UserDefinedControl = 0x00000100,
        AllAccess = 0xF01FF,
    }
    #endregion

    #region ServiceAcceptEnum

    // used by 
    // http://msdn.microsoft.com/en-us/library/ms685990(VS.85).aspx (OpenSCManager)
    [Flags]
    public enum ServiceAcceptEnum: uint
    {
        /// <summary>
        /// Bits for the controls a service accepts, for example Stop | Shutdown = 0x5.
        /// </summary>
        Stop = 0x00000001,
        PauseContinue = 0x00000002,
        Shutdown = 0x00000004,
        ParamChange = 0x00000008,
        NetBindChange = 0x00000010,
    }
    #endregion

    #region ServiceControlManagerAccessEnum

    // used by 
    // http://msdn.microsoft.com/en-us/library/ms685981(VS.85).aspx (OpenService)
    [Flags]
    public enum ServiceControlManagerAccessEnum: uint
    {
        /// <summary>
        /// Open and HasAccessRight compare these values as subsets. AllAccess 0xF003F =
        /// StandardRightsRequired 0xF0000 | the six bits 0x3F, so a manager opened with AllAccess
        /// passes a request for any combination of these members.
        /// </summary>
        Connect = 0x00000001,
        CreateServiceW = 0x00000002,
        EnumerateService = 0x00000004,
        Lock = 0x00000008,
        QueryLockStatus = 0x00000010,
        ModifyBootConfig = 0x00000020,
        AllAccess = 0xF003F
    }
    #endregion

    #region ServiceControlEnum

    [Flags]
    public enum ServiceControlEnum: uint  // used by http://msdn.microsoft.com/en-us/library/ms685990(VS.85).aspx (OpenSCManager)
    {
        /// <summary>
        /// Control codes 1 to 0xA are consecutive numbers rather than separate bits. For example,
        /// Continue (3) has the same bits as Stop | Pause.
        /// </summary>
        Stop = 0x00000001,
        Pause = 0x00000002,
        Continue = 0x00000003,
        Interrogate = 0x00000004,
        Shutdown = 0x00000005,
        ParamChange = 0x00000006,
        NetBindAdd = 0x00000007,
        NetBindRemove = 0x00000008,
        NetBindEnable = 0x00000009,
        NetBindDisable = 0x0000000A
    }
    #endregion

    #region ServiceErrorControlEnum

    [Flags]
    public enum ServiceErrorControlEnum: uint
    {
        /// <summary>
        /// Codes 0 to 3 ordered by severity, with Ignore lowest and Critical highest.
        /// </summary>
        Ignore = 0x00000000,
        Normal = 0x00000001,
        Severe = 0x00000002,
        Critical = 0x00000003
    }
    #endregion

    #region ServiceRecoveryActionEnum

    /// <summary>
    /// Action codes run from 0 to 3. Because None, Nothing and TakeNoAction all equal 0, turning a
    /// value back into text may give any of those names.
    /// </summary>
    public enum ServiceRecoveryActionEnum: uint
    {
        None = 0,
        Restart = 1,
        Reboot = 2,
        RunCommand = 3,
        // Names the callers use for the same SC_ACTION_* codes.
        Nothing = None,
        TakeNoAction = None,
        RestartService = Restart
    }
    #endregion

    #region ServiceStartTypeEnum

    [Flags]
    public enum ServiceStartTypeEnum: uint
    {
        /// <summary>
        /// Start codes 0 to 4, from BootStart to Disabled. Automatic, scAutomatic and
        /// SERVICE_AUTO_START all equal AutoStart 2, so a value converted to text may show any of
        /// them.
        /// </summary>
        BootStart = 0,
        SystemStart = 1,
        AutoStart = 2,
        DemandStart = 3,
        Disabled = 4,
        // Names the callers use for the same SERVICE_*_START codes.
        Automatic = AutoStart,
        Manual = DemandStart,
        scAutomatic = AutoStart,
        scManual = DemandStart,
        scDisabled = Disabled,
        SERVICE_AUTO_START = AutoStart,
        SERVICE_DEMAND_START = DemandStart,
        SERVICE_DISABLED = Disabled
    }
    #endregion

    #region ServiceStateEnum

    // used by
    // http://msdn.microsoft.com/en-us/library/ms685981(VS.85).aspx (OpenService)
    [Flags]
    public enum ServiceStateEnum: uint
    {
        /// <summary>
        /// States are codes 1 to 7 rather than bits; for example, Paused (7) has the bits of
        /// Stopped, StartPending and Running together. NotDefined 0 is the unset value.
        /// </summary>
        NotDefined = 0,
        Stopped = 0x00000001,
        StartPending = 0x00000002,
        StopPending = 0x00000003,
        Running = 0x00000004,
        ContinuePending = 0x00000005,
        PausePending = 0x00000006,
        Paused = 0x00000007,
    }
    #endregion

    #region ServiceStateMaskEnum

    // used by
    // http://msdn.microsoft.com/en-us/library/ms685996(VS.85).aspx (EnumDependentServices)
    [Flags]
    public enum ServiceStateMaskEnum: uint
    {
        /// <summary>
        /// All 3 = Active | Inactive, which selects services in either state.
        /// </summary>
        Active = 0x00000001,
        Inactive = 0x00000002,
        All = 0x00000003
    }
    #endregion

    #region ServiceTypeEnum

    // used by
    // http://msdn.microsoft.com/en-us/library/ms685996(VS.85).aspx (EnumDependentServices)
    [Flags]
    public enum ServiceTypeEnum: uint
    {
        /// <summary>
        /// Driver 0xB = KernelDriver | FileSystemDriver | RecognizerDriver (1 + 2 + 8), and Win32
        /// 0x30 = Win32OwnProcess | Win32ShareProcess. All 0x13F adds Adapter 0x4 and
        /// InteractiveProcess 0x100 to both.
        /// </summary>
        KernelDriver = 0x00000001,
        FileSystemDriver = 0x00000002,
        Adapter = 0x00000004,
        RecognizerDriver = 0x00000008,
        Driver = 0x0000000B,
        Win32OwnProcess = 0x00000010,
        Win32ShareProcess = 0x00000020,
        Win32 = 0x00000030,
        InteractiveProcess = 0x00000100,
        All = 0x0000013F
    }
    #endregion

    #region ShareAccessEnum

    // used by 
    // http://msdn.microsoft.com/en-us/library/aa822806(VS.85).aspx (recordset retrieve permissions)
    [Flags]
    public enum ShareAccessEnum: uint // from lmshare.h
    {
        Read = 0x00000001, // Permission to read data from a resource and, by default, to execute the resource.
        Write = 0x00000002,
        // Permission to write data to the resource.
        Create = 0x00000004, // Permission to create an instance of the resource. Files can be created in a directory.
        Execute = 0x00000008, // Permission to run the resource. This flag is valid for files.
        Delete = 0x00000010, // Permission to delete a resource.
        /// <summary>
        /// ModifyPermissions and ModifyAttributes are declared out of bit order; the seven named
        /// bits together make 0x7F.
        /// </summary>
        ModifyPermissions = 0x00000040, // Permission to read and write access for resource
        ModifyAttributes = 0x00000020,
        /// <summary>
        /// Also sets bits that no member names: the standard-rights bits 0x1F0000 and 0x180 on top
        /// of the 0x7F above.
        /// </summary>
        FullControl = 0x001F01FF, // Complete control over a resource. Vista = 2032127
    }
    #endregion

    #region ShareTypeEnum

    // used by
    // http://msdn.microsoft.com/en-us/library/aa370904(VS.85).aspx (win32_share)
    [Flags]
    public enum ShareTypeEnum: uint
    {
        /// <summary>
        /// Base share types are codes 0 to 3, and Special is a separate high bit set on top of
        /// them; for example, IPC | Special = 0x80000003. DiskDrive 0 has no bit of its own.
        /// </summary>
        DiskDrive = 0x00000000,
        PrintQueue = 0x00000001,
        Device = 0x00000002,
        IPC = 0x00000003,
        Special = 0x80000000
    }
    #endregion

    #region StandardRightsMaskEnum
    // WinNT.h
    [FlagsAttribute()]
    public enum StandardRightsMaskEnum: uint
    {
        /// <summary>
        /// 0xF0000 = Delete | ReadControl | WriteDAC | WriteOwner from AccessMaskEnum.
        /// StandardRightsAll 0x1F0000 adds Synchronize 0x100000 to these.
        /// </summary>
        StandardRightsRequired = 0x000F0000,
        /// <summary>
        /// Read, Write and Execute all equal ReadControl 0x20000, so these three names are one
        /// value.
        /// </summary>
        StandardRightsRead = 0x00020000,
        StandardRightsWrite = 0x00020000,
        StandardRightsExecute = 0x00020000,
        StandardRightsAll = 0x001F0000,
        /// <summary>
        /// Covers the low 16 bits, where object-specific rights such as FileAccessEnum's 0x1FF
        /// live.
        /// </summary>
        SpecificRightsAll = 0x0000FFFF,
    }
    #endregion

    #region TranslateNameFormatEnum

    public enum TranslateNameFormatEnum: uint
    {
        /// <summary>
        /// Name format codes in which 4, 5 and 11 are skipped, so only the listed numbers have
        /// names.
        /// </summary>
        Unknown = 0,
        FullyQualifiedDN = 1,
        SamCompatible = 2, // DOMAIN\object
        Display = 3, // formal display name
        UniqueId = 6,
        CanonicalName = 7,
        UserPrincipal = 8,
        CanonicalEx = 9,
        ServicePrincipal = 10,
        DnsDomain = 12,
    }
    #endregion

    #region UserTypeEnum

	public enum UserTypeEnum: uint
    {
        /// <summary>
        /// Only Unknown is explicit; Local and Domain count on as 1 and 2.
        /// </summary>
        Unknown = 0,
        Local,
        Domain
    }
    #endregion
}
