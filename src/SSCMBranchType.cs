using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// SSCMBranchType Enum
    /// </summary>
    public enum SSCMBranchType
    {
        /// <summary>
        /// Workspace Branch Type
        /// </summary>
        Workspace = 0,

        /// <summary>
        /// Baseline Branch Type
        /// </summary>
        Baseline = 1,

        /// <summary>
        /// Snapshot Branch Type
        /// </summary>
        Snapshot = 2,
        
        /// <summary>
        /// Mainline Branch Type
        /// </summary>
        Mainline = 3
    };
}
