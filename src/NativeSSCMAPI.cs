using System;
using System.Runtime.InteropServices;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// The functions of the native sscmapi library that SSCMAPI calls.
    /// </summary>
    internal static class NativeSSCMAPI
    {
        /// <summary>
        /// Connects to a server and fills the context; returns 0 on success, else an error code.
        /// </summary>
        [DllImport("sscmapi")]
        internal static extern unsafe int Connect(String host, UInt32 port, String mainline, String username, String password, UnmanagedInterface.SSCMContext* context);

        /// <summary>
        /// Returns a native message for an error code, to be released with FreeString.
        /// </summary>
        [DllImport("sscmapi")]
        internal static extern IntPtr GetLastError(int errorCode);

        /// <summary>
        /// Releases a string that the native library allocated.
        /// </summary>
        [DllImport("sscmapi")]
        internal static extern void FreeString(IntPtr str);
    }
}
