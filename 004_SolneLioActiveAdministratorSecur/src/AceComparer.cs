/*
 * Decides whether two ACEs match field by field; DefaultPermissions uses it to test whether an
 * entry is in a class's default DACL. It returns false at the first difference and true only when
 * every check passes. Most fields are compared through their string forms.
 */
using System;
using System.Windows.Forms;
using System.Security.AccessControl;

namespace SolneLio.Active_Administrator.Security
{
    class AceComparer
    {
        public static bool Equals(GenericAce ace1, GenericAce ace2)
        {
            try
            {
                // The type check comes first, so once ace1 is known to be an ObjectAce or
                // CommonAce the cast of ace2 to the same type cannot fail.
                if (ace1.GetType() != ace2.GetType())
                {
                    return false;
                }

                if (ace1.AceFlags.ToString() != ace2.AceFlags.ToString())
                {
                    return false;
                }

                if (ace1.AceType.ToString() != ace2.AceType.ToString())
                {
                    return false;
                }

                if (ace1.AuditFlags.ToString() != ace2.AuditFlags.ToString())
                {
                    return false;
                }

                // Differing BinaryLength rejects, for example, an object ACE carrying one GUID
                // against one carrying two.
                if (ace1.BinaryLength != ace2.BinaryLength)
                {
                    return false;
                }

                if (ace1.InheritanceFlags.ToString() != ace2.InheritanceFlags.ToString())
                {
                    return false;
                }

                if (ace1.IsInherited != ace2.IsInherited)
                {
                    return false;
                }

                if (ace1.PropagationFlags.ToString() != ace2.PropagationFlags.ToString())
                {
                    return false;
                }

                // Object ACEs also compare both type GUIDs, their presence flags, the trustee SID
                // and the access mask.
                if (ace1 is ObjectAce)
                {
                    ObjectAce objectAce1 = (ObjectAce)ace1;
                    ObjectAce objectAce2 = (ObjectAce)ace2;

                    if (objectAce1.InheritedObjectAceType.ToString() != objectAce2.InheritedObjectAceType.ToString())
                    {
                        return false;
                    }

                    if (objectAce1.ObjectAceFlags.ToString() != objectAce2.ObjectAceFlags.ToString())
                    {
                        return false;
                    }

                    if (objectAce1.SecurityIdentifier.ToString() != objectAce2.SecurityIdentifier.ToString())
                    {
                        return false;
                    }

                    if (objectAce1.AccessMask.ToString() != objectAce2.AccessMask.ToString())
                    {
                        return false;
                    }

                    if (objectAce1.ObjectAceType.ToString() != objectAce2.ObjectAceType.ToString())
                    {
                        return false;
                    }
                }

                // For common ACEs the mask, SID and qualifier decide the match; object ACEs skip
                // the qualifier, but AceType above already separates allowed from denied object
                // entries.
                if (ace1 is CommonAce)
                {
                    CommonAce commonAce1 = (CommonAce)ace1;
                    CommonAce commonAce2 = (CommonAce)ace2;

                    if (commonAce1.AccessMask.ToString() != commonAce2.AccessMask.ToString())
                    {
                        return false;
                    }

                    if (commonAce1.SecurityIdentifier.ToString() != commonAce2.SecurityIdentifier.ToString())
                    {
                        return false;
                    }

                    if (commonAce1.AceQualifier.ToString() != commonAce2.AceQualifier.ToString())
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // A null argument throws at the first GetType call; the catch shows it and reports
                // the pair as unequal.
                return false;
            }
        }

    }
}
