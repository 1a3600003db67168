using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// The options of checking a file in.
    /// </summary>
    public class CheckinOptions
    {
        private bool forceWithoutMerge;
        private bool keepCheckedOut;
        private bool updateVersionIfNoChanges;
        private String label;
        private String state;

        /// <summary>
        /// Returns whether to check in without merging.
        /// </summary>
        public bool ForceWithoutMerge()
        {
            return forceWithoutMerge;
        }

        /// <summary>
        /// Returns whether the file stays checked out.
        /// </summary>
        public bool KeepCheckedOut()
        {
            return keepCheckedOut;
        }

        /// <summary>
        /// Returns whether the version is updated when nothing changed.
        /// </summary>
        public bool UpdateVersionIfNoChanges()
        {
            return updateVersionIfNoChanges;
        }

        /// <summary>
        /// Returns the label.
        /// </summary>
        public String GetLabel()
        {
            return label;
        }

        /// <summary>
        /// Returns the workflow state.
        /// </summary>
        public String GetState()
        {
            return state;
        }
    }
}
