using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// A connection to an SSCM server, made by SSCMAPI.Connect and required by the other API calls.
    /// </summary>
    public class SSCMContext
    {
        /// <summary>
        /// The native side's handle of the connection.
        /// </summary>
        internal int cookie;

        private String branch;
        private String mainline;
        private SSCMAPIStatusCallbackDelegate statusCallbackDelegate;

        /// <summary>
        /// Returns the branch of the connection.
        /// </summary>
        public String GetBranch()
        {
            return branch;
        }

        /// <summary>
        /// Sets the branch of the connection.
        /// </summary>
        public void SetBranch(String branch)
        {
            this.branch = branch;
        }

        /// <summary>
        /// Returns the mainline of the connection.
        /// </summary>
        public String GetMainline()
        {
            return mainline;
        }

        /// <summary>
        /// Sets the mainline of the connection.
        /// </summary>
        public void SetMainline(String mainline)
        {
            this.mainline = mainline;
        }

        /// <summary>
        /// Returns the callback that receives status messages, or null.
        /// </summary>
        public SSCMAPIStatusCallbackDelegate GetStatusCallbackDelegate()
        {
            return statusCallbackDelegate;
        }
    }
}
