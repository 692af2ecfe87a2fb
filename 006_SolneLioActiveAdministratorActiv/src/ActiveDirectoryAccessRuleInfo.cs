/*
 * Holds every part of an Active Directory access rule except the principal (allow or deny, rights,
 * inheritance, object GUID and inherited-object GUID), so one description can become a concrete
 * rule for any identity through ConstructRule. It can be built from plain values, from a raw ACE
 * type and flags, or from a pipe-separated string. ToString writes the same five-field string that
 * Init reads. The private Convert methods map ACE types and flags to access-control types and
 * inheritance when reading, and the Back methods map them the other way when writing.
 */
using System;
using System.DirectoryServices;
using System.Security.AccessControl;
using System.Security.Principal;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// Helper class for accumulation of information for constructing ActiveDirectoryAccessRule object
    /// </summary>
    public sealed class ActiveDirectoryAccessRuleInfo
    {
        /// <summary>
        /// Records whether the rule is a plain ACE rather than an object ACE, so that
        /// Back(AccessControlType) writes the same kind back in ToString.
        /// </summary>
        private bool m_generic = false;

        public ActiveDirectoryAccessRuleInfo(Guid objectType, Guid inheritedObjectType,
                                             AccessControlType accessControlType, ActiveDirectoryRights rights,
                                             ActiveDirectorySecurityInheritance inheritanceType)
        {
            ObjectType = objectType;
            InheritedObjectType = inheritedObjectType;
            AccessControlType = accessControlType;
            Rights = rights;
            InheritanceType = inheritanceType;
            // A rule with neither an object GUID nor an inherited-object GUID is treated as plain;
            // if either GUID is set, it is treated as an object ACE.
            m_generic = ObjectType == Guid.Empty && InheritedObjectType == Guid.Empty;
        }

        /// <summary>
        /// A null or empty string is rejected here; any other malformed text fails inside Init with
        /// a FormatException.
        /// </summary>
        public ActiveDirectoryAccessRuleInfo(String ace)
        {
            if (String.IsNullOrEmpty(ace))
            {
                throw new ArgumentNullException("String representation of active Directory access rule must contains a value");
            }
            //Init from string representation of ActiveDirectory access rule instance
            Init(ace);
        }

        /// <summary>
        /// Convert(type) also sets m_generic from the ACE type and throws ArgumentException for any
        /// type other than the four allow and deny kinds.
        /// </summary>
        public ActiveDirectoryAccessRuleInfo(AceType type, ActiveDirectoryRights rights, AceFlags flags,
                                             Guid objectType, Guid inheritedObjectType)
        {
            AccessControlType = Convert(type);
            Rights = rights;
            InheritanceType = Convert(flags);
            ObjectType = objectType;
            InheritedObjectType = inheritedObjectType;
        }

        /// <summary>
        /// Allows creating children of the class objectType, inherited to all descendants; ToString
        /// writes it as "5|1|2|{GUID}|" when objectType is not empty.
        /// </summary>
        public static ActiveDirectoryAccessRuleInfo MakeRuleOnCreateChild(Guid objectType)
        {
            return new ActiveDirectoryAccessRuleInfo(objectType, Guid.Empty,
                                                     AccessControlType.Allow,
                                                     ActiveDirectoryRights.CreateChild,
                                                     ActiveDirectorySecurityInheritance.All);
        }

        public static ActiveDirectoryAccessRuleInfo MakeRuleOnDeleteChild(Guid objectType)
        {
            return new ActiveDirectoryAccessRuleInfo(objectType, Guid.Empty,
                                                     AccessControlType.Allow,
                                                     ActiveDirectoryRights.DeleteChild,
                                                     ActiveDirectorySecurityInheritance.All);
        }


        public Guid ObjectType
        {
            get;
            private set;
        }

        public Guid InheritedObjectType
        {
            get;
            private set;
        }

        public AccessControlType AccessControlType
        {
            get;
            private set;
        }

        /// <summary>
        /// The only property that can be changed after construction.
        /// </summary>
        public ActiveDirectoryRights Rights
        {
            get;
            set;
        }

        public ActiveDirectorySecurityInheritance InheritanceType
        {
            get;
            private set;
        }

        /// <summary>
        /// m_generic plays no part here; the rule is built only from the five properties and the
        /// given identity.
        /// </summary>
        public ActiveDirectoryAccessRule ConstructRule(IdentityReference identity)
        {
            return new ActiveDirectoryAccessRule(identity, Rights, AccessControlType,
                                                 ObjectType, InheritanceType, InheritedObjectType);
        }

        /// <summary>
        /// Example: "6|10|a||" sets Deny from AccessDeniedObject (6) and rights 0x10 in hex. It
        /// also gives flags 0x0A, which is ContainerInherit | InheritOnly and maps to Descendents,
        /// and leaves both GUIDs empty.
        /// </summary>
        private void Init(String ace)
        {
            try
            {
                //ToSting format is: type|rights|flags|objecttype|inheritedobjecttype
                string[] ace_items = ace.Split('|');

                AccessControlType = Convert((AceType)(Byte.Parse(ace_items[0])));
                Rights = (ActiveDirectoryRights)Int32.Parse(ace_items[1], System.Globalization.NumberStyles.HexNumber);
                // The flags field is parsed as hex into an int and then cast to byte, so only its
                // low 8 bits reach Convert.
                InheritanceType = Convert((AceFlags)(byte)Int32.Parse(ace_items[2], System.Globalization.NumberStyles.HexNumber));
                // An empty field means Guid.Empty, which matches ToString writing an empty field
                // for an empty GUID. A string with fewer than five fields fails on indexing and is
                // reported as a FormatException below.
                if (ace_items[3] != String.Empty)
                {
                    ObjectType = new Guid(ace_items[3]);
                }
                else
                {
                    ObjectType = Guid.Empty;
                }

                if (ace_items[4] != String.Empty)
                {
                    InheritedObjectType = new Guid(ace_items[4]);
                }
                else
                {
                    InheritedObjectType = Guid.Empty;
                }
            }
            catch (Exception)
            {
                // Any failure, whether too few fields, a bad number, an unknown ACE type, bad
                // flags or a bad GUID, becomes a FormatException that quotes the whole input.
                throw (new FormatException(String.Format("The format of {0} is invalid", ace)));
            }
        }

        /// <summary>
        /// Besides choosing Allow or Deny, this sets m_generic: true for AccessAllowed and
        /// AccessDenied, false for their Object variants.
        /// </summary>
        private AccessControlType Convert(AceType aceType)
        {
            if (aceType == AceType.AccessAllowed)
            {
                m_generic = true;
                return AccessControlType.Allow;
            }
            if (aceType == AceType.AccessAllowedObject)
            {
                m_generic = false;
                return AccessControlType.Allow;
            }
            if (aceType == AceType.AccessDenied)
            {
                m_generic = true;
                return AccessControlType.Deny;
            }
            if (aceType == AceType.AccessDeniedObject)
            {
                m_generic = false;
                return AccessControlType.Deny;
            }
            throw (new ArgumentException("Unexpected ACE type enumeration"));
        }

        /// <summary>
        /// ObjectInherit and Inherited are ignored, so flags 0x03 map the same as 0x02 (All).
        /// Without ContainerInherit the result is None. Otherwise NoPropagateInherit and
        /// InheritOnly together give Children, InheritOnly alone gives Descendents,
        /// NoPropagateInherit alone gives SelfAndChildren, and neither gives All.
        /// </summary>
        private ActiveDirectorySecurityInheritance Convert(AceFlags flags)
        {
            if ((flags & AceFlags.ContainerInherit) != AceFlags.ContainerInherit)
            {
                return ActiveDirectorySecurityInheritance.None;
            }
            if (((flags & AceFlags.NoPropagateInherit) != AceFlags.NoPropagateInherit)
                && ((flags & AceFlags.InheritOnly) != AceFlags.InheritOnly))
            {
                return ActiveDirectorySecurityInheritance.All;
            }
            if (((flags & AceFlags.NoPropagateInherit) == AceFlags.NoPropagateInherit)
                && ((flags & AceFlags.InheritOnly) == AceFlags.InheritOnly))
            {
                return ActiveDirectorySecurityInheritance.Children;
            }
            if ((flags & AceFlags.InheritOnly) == AceFlags.InheritOnly)
            {
                return ActiveDirectorySecurityInheritance.Descendents;
            }
            if ((flags & AceFlags.NoPropagateInherit) == AceFlags.NoPropagateInherit)
            {
                return ActiveDirectorySecurityInheritance.SelfAndChildren;
            }
            throw (new ArgumentException("Unexpected ACE flags enumeration"));
        }


        /// <summary>
        /// The inverse of Convert(AceFlags): Descendents gives ContainerInherit | InheritOnly =
        /// 0x0A, written as "a".
        /// </summary>
        private AceFlags Back(ActiveDirectorySecurityInheritance inh)
        {
            switch(inh)
            {
                case ActiveDirectorySecurityInheritance.None:
                    return AceFlags.None;
                case ActiveDirectorySecurityInheritance.All:
                    return AceFlags.ContainerInherit;
                case ActiveDirectorySecurityInheritance.Descendents:
                    return AceFlags.ContainerInherit | AceFlags.InheritOnly;
                case ActiveDirectorySecurityInheritance.SelfAndChildren:
                    return AceFlags.ContainerInherit | AceFlags.NoPropagateInherit;
                case ActiveDirectorySecurityInheritance.Children:
                    return AceFlags.ContainerInherit | AceFlags.NoPropagateInherit | AceFlags.InheritOnly;
            }
            throw (new ArgumentException("Unexpected ActiveDirectorySecurityInheritance enumeration"));
        }

        /// <summary>
        /// Allow becomes AccessAllowed (0) and Deny becomes AccessDenied (1) when m_generic is set.
        /// When it is not set, they become the Object variants, 5 and 6.
        /// </summary>
        private AceType Back(AccessControlType type)
        {
            if (type == AccessControlType.Allow)
            {
                if (m_generic)
                {
                    return AceType.AccessAllowed;
                }
                return AceType.AccessAllowedObject;
            }
            if (type == AccessControlType.Deny)
            {
                if (m_generic)
                {
                    return AceType.AccessDenied;
                }
                return AceType.AccessDeniedObject;
            }
            throw (new ArgumentException("Unexpected AccessControlType enumeration"));
        }

        /// <summary>
        /// The type, rights and flags are written in lowercase hex, and non-empty GUIDs in braced
        /// uppercase "B" form. With no GUIDs, the create-child rule is written as "0|1|2||".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}|{1}|{2}|{3}|{4}", 
                                 ((byte)Back(AccessControlType)).ToString("X").ToLowerInvariant(),
                                 ((int)Rights).ToString("X").ToLowerInvariant(),
                                 ((byte)Back(InheritanceType)).ToString("X").ToLowerInvariant(),
                                 ObjectType == Guid.Empty ? String.Empty : ObjectType.ToString("B").ToUpperInvariant(),
                                 InheritedObjectType == Guid.Empty ? String.Empty : InheritedObjectType.ToString("B").ToUpperInvariant());
		}
    }
}
