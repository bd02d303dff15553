/*
 * Treats two file-system access rules as equal when identity, rights and allow/deny type match.
 * Inheritance and propagation flags are ignored, unlike in DirectoryAccessRuleComparer. A rule
 * that only adds ContainerInherit still matches one without it. Equals and GetHashCode use the
 * same three members, keeping hashes consistent with equality.
 */
using System.Collections.Generic;
using System.Security.AccessControl;

namespace Torritix.Jalrifen.Agent.Plugin.Common.PathIntegrity
{
    /// <summary>
    /// Dedicated equality comparer for FileSystemAccessRule objects.
    /// This is used to check if the expected ACLs is in the list of present ACLs.
    /// </summary>
    public sealed class FileSystemAccessRuleComparer : IEqualityComparer<FileSystemAccessRule>
    {
        /// <summary>
        /// https://msdn.microsoft.com/en-us/library/system.security.accesscontrol.filesystemaccessrule.filesystemrights.aspx#M:System.Security.AccessControl.FileSystemAccessRule.#ctor(System.Security.Principal.IdentityReference,System.Security.AccessControl.FileSystemRights,System.Security.AccessControl.AccessControlType)
        /// </summary>        
        public bool Equals(FileSystemAccessRule x, FileSystemAccessRule y)
        {
            // Null handling: two nulls are equal, and a single null never equals a rule.
            if (x == null && y == null)
            {
                return true;
            }
            else if (x == null || y == null)
            {
                return false;
            }
            else
            {
                // Only three members are compared, so rules differing just in InheritanceFlags or
                // PropagationFlags are equal here.
                return
                    x.IdentityReference == y.IdentityReference &&
                    x.FileSystemRights == y.FileSystemRights &&
                    x.AccessControlType == y.AccessControlType;
            }
        }

        /// <summary>
        /// https://msdn.microsoft.com/en-us/library/system.security.accesscontrol.filesystemaccessrule.filesystemrights.aspx#M:System.Security.AccessControl.FileSystemAccessRule.#ctor(System.Security.Principal.IdentityReference,System.Security.AccessControl.FileSystemRights,System.Security.AccessControl.AccessControlType)
        /// </summary>
        public int GetHashCode(FileSystemAccessRule obj)
        {
            // Hashes exactly the members Equals compares, so equal rules get equal hashes; obj
            // must be non-null.
            return
                0 ^
                obj.IdentityReference.GetHashCode() ^
                obj.FileSystemRights.GetHashCode() ^
                obj.AccessControlType.GetHashCode();
        }
    }
}
