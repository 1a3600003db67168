using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// The options of undoing a checkout.
    /// </summary>
    public class UndoCheckoutOptions
    {
        private bool removeFromChangelistIfNeeded;

        /// <summary>
        /// Returns whether the file leaves its changelist.
        /// </summary>
        public bool RemoveFromChangelistIfNeeded()
        {
            return removeFromChangelistIfNeeded;
        }
    }
}
