using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// The result of an API call: the native return code, where 0 means success.
    /// </summary>
    public class SSCMResult
    {
        /// <summary>
        /// The one result that stands for success, so that a result can be compared with it.
        /// </summary>
        public static readonly SSCMResult Success = new SSCMResult(0);

        private readonly int errorCode;

        private SSCMResult(int errorCode)
        {
            this.errorCode = errorCode;
        }

        /// <summary>
        /// Makes the result of a native return code; 0 gives the Success instance.
        /// </summary>
        internal static SSCMResult FromErrorCode(int errorCode)
        {
            return errorCode == 0 ? Success : new SSCMResult(errorCode);
        }

        /// <summary>
        /// Returns the native return code.
        /// </summary>
        public int GetErrorCode()
        {
            return errorCode;
        }
    }
}
