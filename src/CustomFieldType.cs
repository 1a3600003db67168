using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// CustomFieldType enum
    /// </summary>
    public enum CustomFieldType : int
    {
        /// <summary>
        /// Unknown Field Type
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Textual Field Type
        /// </summary>
        Text = 1,

        /// <summary>
        /// Integer Field Type
        /// </summary>
        Integer = 2,

        /// <summary>
        /// Floating Point Field Type
        /// </summary>
        Float = 3,

        /// <summary>
        /// List Field Type
        /// </summary>
        List = 4,

        /// <summary>
        /// User List Field Type
        /// </summary>
        SCMUser = 5,

        /// <summary>
        /// Date Field Type
        /// </summary>
        DateTime = 6,

        /// <summary>
        /// CheckBox Field Type
        /// </summary>
        CheckBox = 7
    }
}
