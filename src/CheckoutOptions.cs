using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// The options of checking a file out.
    /// </summary>
    public class CheckoutOptions
    {
        private bool exclusive;
        private TimestampType timestampType;
        private int version;

        /// <summary>
        /// Returns whether the checkout is exclusive.
        /// </summary>
        public bool IsExclusive()
        {
            return exclusive;
        }

        /// <summary>
        /// Returns which timestamp the file gets.
        /// </summary>
        public TimestampType GetTimestampType()
        {
            return timestampType;
        }

        /// <summary>
        /// Returns the version to check out.
        /// </summary>
        public int GetVersion()
        {
            return version;
        }
    }
}
