/*
 * Turns one access control entry from an object's DACL into display strings: allow or deny type,
 * account name, permission text, applies-to text and GUIDs. The constructor copies the SID,
 * inheritance flags, access mask and ACE flags from the entry, then calls the Get methods in a
 * fixed order. GetPermissions and GetAppliesTo read the GUID strings that GetObjectTypeGuids
 * fills, so it must run before them. Errors in the constructor, the type lookup and the account
 * lookup are shown in a message box. Permission parse errors only go to the console.
 */
using System;
using System.DirectoryServices;
using System.Security.AccessControl;
using System.Windows.Forms;

using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security
{
    public class Ace
    {
        #region PRIVATE VARIABLES

        private SecurityManager _securityManager; 
        private NavigationManager _navigationManager;
        private GenericAce _nativeAce;
        private string _dcName;

        private string _sid;
        private string _aceType;
        private string _accountName;
        private string _permission;
        private string _appliesTo;

        /// <summary>
        /// Stays empty unless the entry is an ObjectAce with the matching presence flag set; when
        /// set it holds the GUID wrapped in braces.
        /// </summary>
        private string _guidObjectType = "";
        private string _guidInheritedObjectType = "";

        private string _inheritanceFlags;
        private string _inheritedObjectAceType = "";
        private int _accessMask;
        /// <summary>
        /// Holds the raw AceFlags byte as an int, so the AceFlags property shows a number, for
        /// example 16 when only the Inherited flag is set.
        /// </summary>
        private int _aceFlags;

        private bool _inheritedObjectTypePresent;

        private ObjectAceFlags _objectAceFlags;
        private AceDisplayTypeEnum _displayType;
        private DefaultPermissions _defaultPermissions;

        private string _schemaClassType;
        private DirectoryEntry _schemaRoot;

        private CWSecurityHelper _wrappedSecurityHelper = new CWSecurityHelper();
      
        #endregion

        #region PUBLIC PROPERTIES

        public string SID
        {
            get { return _sid; }
        }

        public string Type
        {
            get { return _aceType; }
        }

        public string AccessMask
        {
            get { return _accessMask.ToString(); }
        }

        public string AceFlags
        {
            get { return _aceFlags.ToString(); }
        }

        public string ObjecTypeAceFlags
        {
            get { return _objectAceFlags.ToString(); }
        }
        
        public string InheritanceFlags
        {
            get { return _inheritanceFlags.ToString(); }
        }

        public string AceTypeGuid
        {
            get { return _guidObjectType.ToString(); }
        }

        public string InheritedAceTypeGuid
        {
            get { return _guidInheritedObjectType.ToString(); }
        }

        public string InheritedObjectAceType
        {
            get { return _inheritedObjectAceType.ToString(); }
        }

        public string AccountName
        {
            get { return _accountName;}
        }

        public string Permission
        {
            get { return _permission;}
        }

        public string AppliesTo
        {
            get { return _appliesTo; }
        }

        public AceDisplayTypeEnum DisplayType
        {
            get { return _displayType; }
        }
        #endregion

        /// <summary>
        /// constructor for the ace
        /// </summary>
        public Ace(GenericAce ace, DirectoryEntry schemaRoot, DefaultPermissions defaultPermissions, string schemaClassType)
        {
            try
            {
                _securityManager = SecurityManager.Instance;
                _navigationManager = NavigationManager.Instance;
                _dcName = _navigationManager.DomainController.Name;
                _nativeAce = ace;              
                _schemaRoot = schemaRoot;
                _schemaClassType = schemaClassType;
                
                // The casts to QualifiedAce throw for entries that are not qualified ACEs. The
                // catch shows the error, and none of the Get methods run, so the later fields keep
                // their defaults.
                _sid = ((QualifiedAce)_nativeAce).SecurityIdentifier.ToString();
                _inheritanceFlags = _nativeAce.InheritanceFlags.ToString();

                _accessMask = ((QualifiedAce)_nativeAce).AccessMask;
                // Casting through byte keeps the raw flag bits, so ContainerInherit plus Inherited
                // (0x02 | 0x10) is stored as 18.
                _aceFlags = (byte)((QualifiedAce)_nativeAce).AceFlags;
                _defaultPermissions = defaultPermissions;

                GetAceType();
                GetObjectTypeGuids();
                GetAccountName();
                GetPermissions();
                GetAppliesTo();
                GetDisplayType();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        private void GetAceType()
        {
            try
            {
                // Only AccessAllowed and AccessDenied get short labels; audit and alarm entries
                // keep the enum name.
                AceQualifier qualifier = ((QualifiedAce)_nativeAce).AceQualifier;
                if (qualifier == AceQualifier.AccessAllowed)
                {
                    _aceType = "Allow";
                }
                else if (qualifier == AceQualifier.AccessDenied)
                {
                    _aceType = "Deny";
                }
                else
                {
                    _aceType = qualifier.ToString();
                }
                    
                if (_nativeAce.IsInherited)
                {
                    // Inherited entries get " (I)" appended, for example "Deny (I)".
                    _aceType += " (I)";
                }             
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
    
        private void GetObjectTypeGuids()
        {
            // Only object ACEs carry type GUIDs; for a CommonAce both GUID strings stay empty.
            if (_nativeAce is ObjectAce)
            {              
                _objectAceFlags = ((ObjectAce)_nativeAce).ObjectAceFlags;
                
                // Each GUID is copied only when its own presence flag is set; otherwise its string
                // stays empty.
                if ((_objectAceFlags & ObjectAceFlags.ObjectAceTypePresent) == ObjectAceFlags.ObjectAceTypePresent)
                {
                    _guidObjectType = "{" + ((ObjectAce)_nativeAce).ObjectAceType.ToString() + "}";
                }

                if ((_objectAceFlags & ObjectAceFlags.InheritedObjectAceTypePresent) == ObjectAceFlags.InheritedObjectAceTypePresent)
                {
                    _guidInheritedObjectType = "{" + ((ObjectAce)_nativeAce).InheritedObjectAceType.ToString() + "}";
                }
            }
        }
        
        private void GetAccountName()
        {
            try
            {   
                bool resolveSID = true;
                _accountName = _wrappedSecurityHelper.StringSIDToAccountName(_dcName, _sid, resolveSID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString()); 
            }      
        }

        private void GetPermissions()
        {
            try
            {
                // Passes the mask, both GUID strings and the object's schema class; a failure is
                // written only to the console and leaves Permission null.
                _permission = _wrappedSecurityHelper.ParsePermissionString(_dcName, _accessMask, _guidObjectType, _guidInheritedObjectType, _schemaClassType);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void GetAppliesTo()
        {
            if (_guidInheritedObjectType != null)
            {
                // Combines the raw ACE flag byte with the inherited object type GUID string.
                _appliesTo = _wrappedSecurityHelper.ParseAppliesToString(_dcName, _aceFlags, _guidInheritedObjectType);
            }
        }

        private void GetDisplayType()
        {
            // DisplayType follows IsInherited alone, the same test that adds " (I)" to Type.
            if (_nativeAce.IsInherited == true)
            {
                _displayType = AceDisplayTypeEnum.Inherited;
            }
            else
            {
                _displayType = AceDisplayTypeEnum.Standard;
            }
        }
    }
}
