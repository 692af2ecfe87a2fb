using System;

namespace Solnelio.Common.AdmxReader
{
    /// <summary>
    /// Contains information regarding an ADMX Policy node's class
    /// </summary>
    public enum WpGPOClass
    {
        /// <summary>
        /// Indicates a <see cref="WpGPOClass"/> is a <see cref="User"/> class. This class is found under the HKCU\Software\Policies registry branch. The root element
        /// of that branch must correspond to the software element of the key attribute in the policy setting.
        /// </summary>
        User,

        /// <summary>
        /// Indicates a <see cref="WpGPOClass"/> is a <see cref="Machine"/> class. This class is found under the HKLM\Software\Policies registry branch.
        /// The root element of that branch must correspond to the software element of the key attribute in the policy setting.
        /// </summary>
        Machine,

        /// <summary>
        /// Indicates the policy settings is located in both the (User/Computer) HKLM &amp; (User/Computer) HKCU registry branch.
        /// Specifies that the policy setting is located in both the HKLM\Software\Policies and the HKCU\Software\Policies registry branch.
        /// The software element must be the root registry key of the policy setting. In the ADML file, the Group Policy Management Console (GPMC) will display
        /// this as a combined computer and user class GPO. Example ADMX files with this attribute are
        /// \windows\policydefinitions\conf.admx, and \windows\policydefinitions\fdeploy.admx
        /// </summary>
        Both
    }

    /// <summary>
    /// Contains the type of ADMX Presentation Element that is being used
    /// </summary>
    public enum WpPresentationElementType
    {
        /// <summary>
        /// Indicates the object does not contain a <seealso cref="WpPresentationElementType"/>
        /// </summary>
        None,

        /// <summary>
        /// Indicates an <seealso cref="AdmxPresentationElement"/> is a checkbox container
        /// </summary>
        CheckBox,

        /// <summary>
        /// Indicates an <seealso cref="AdmxPresentationElement"/> is a List container
        /// </summary>
        List,

        /// <summary>
        /// Indicates an <seealso cref="AdmxPresentationElement"/> is a TextBox container
        /// </summary>
        Text,

        /// <summary>
        /// Indicates an <seealso cref="AdmxPresentationElement"/> is a Decimal container
        /// </summary>
        Decimal,

        /// <summary>
        /// Indicates an <seealso cref="AdmxPresentationElement"/> is a dropdown list container
        /// </summary>
        Enum
    }

    /// <summary>
    /// Describes where the Group Policy templates are located
    /// </summary>
    public enum AdmxStoreMode
    {
        /// <summary>
        /// Indicates the central store is being used (%SystemRoot%\SYSVOL\DOMAIN\Policies\PolicyDefinitions)
        /// </summary>
        CentralStore,

        /// <summary>
        /// Indicates that the local store is being used (%SystemRoot%\PolicyDefinitions)
        /// </summary>
        LocalStore
    }
}
