using System;

namespace Solnelio.Common.AdmxReader
{
    /// <summary>
    /// Contains information regarding a Windows Platform's Technology name and display name
    /// </summary>
    public sealed class WpSupportedOn : IEquatable<WpSupportedOn>
    {
        /// <summary>
        /// Contains the name of a Windows Platform's technology name
        /// </summary>
        private string _Name;

        /// <summary>
        /// Contains the finalized display name of a Windows Platform's technology name. The display name
        /// is resource-only and cannot be changed
        /// </summary>
        private string _DisplayName;

        /// <summary>
        /// Creates a new instance of the <see cref="WpSupportedOn"/> Type
        /// </summary>
        /// <param name="name">The the of the supported platform. Name must not be <see cref="String.Empty"/> or <see langword="null" /></param>
        /// <param name="displayName">The display name of the supported platform. The value can be <see cref="String.Empty"/> or null</param>
        public WpSupportedOn(string name, string displayName)
        {
            // An empty name is rejected as well as null, since Equals compares by name.
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            _Name = name;
            // The display name is stored as given and may be null or empty.
            _DisplayName = displayName;
        }

        /// <summary>
        /// Gets the name of the supported Windows Platform
        /// </summary>
        public string Name
        {
            get { return _Name; }
            private set { _Name = value; }
        }

        /// <summary>
        /// Gets the display name of the supported Windows Platform as it will appear in the Group Policy Object Editor
        /// </summary>
        public string DisplayName
        {
            get { return _DisplayName; }
            private set { _DisplayName = value; }
        }

        /// <summary>
        /// Overrides the default <see cref="Object.ToString()"/> method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // This returns the display name, so ToString gives null when no display name was
            // supplied.
            return _DisplayName;
        }

        /// <summary>
        /// Implements the <see cref="IEquatable{T}"/> Interface
        /// </summary>
        public bool Equals(WpSupportedOn other)
        {
            // Names are compared ignoring case, so "WIN7" and "win7" are equal. GetHashCode and
            // Equals(object) are not overridden here, so hash-based collections and non-generic
            // comparisons still use reference identity. Passing null returns false.
            return other != null && String.Compare(_Name, other.Name, true) == 0;
        }
    }
}
