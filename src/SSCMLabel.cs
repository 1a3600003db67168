using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// A label and its properties.
    /// </summary>
    public class SSCMLabel
    {
        private String name;
        private DateTime timestamp;
        private String branchName;
        private String description;
        private String owner;
        private bool hidden;
        private bool global;

        /// <summary>
        /// Sets the label's name.
        /// </summary>
        public void SetName(String name)
        {
            this.name = name;
        }

        /// <summary>
        /// Sets the label's timestamp.
        /// </summary>
        public void SetTimestamp(DateTime timestamp)
        {
            this.timestamp = timestamp;
        }

        /// <summary>
        /// Sets the branch of the label.
        /// </summary>
        public void SetBranchName(String branchName)
        {
            this.branchName = branchName;
        }

        /// <summary>
        /// Sets the description.
        /// </summary>
        public void SetDescription(String description)
        {
            this.description = description;
        }

        /// <summary>
        /// Sets the owner.
        /// </summary>
        public void SetOwner(String owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Sets whether the label is hidden.
        /// </summary>
        public void SetHidden(bool hidden)
        {
            this.hidden = hidden;
        }

        /// <summary>
        /// Sets whether the label is global.
        /// </summary>
        public void SetGlobal(bool global)
        {
            this.global = global;
        }
    }
}
