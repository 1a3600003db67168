using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// Callback for reporting custom status messages
    /// </summary>
    /// <param name="message">status message</param>
    public delegate void SSCMAPIStatusCallbackDelegate(String message);
}
