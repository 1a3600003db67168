namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// 
    /// Lists the types of mail configurations supported.
    /// 
    /// </summary>
    
    public enum EmailType : int 
    {
        /// <summary>
        /// Internet Mail Configuration. This configuration uses SMTP and POP over TCP/IP.
        /// </summary>
        Internet = 1,

        /// <summary>
        /// MAPI Mail Configuration. This configuration uses MAPI for all mail operations.
        /// </summary>
        MAPI = 2
    };
}
