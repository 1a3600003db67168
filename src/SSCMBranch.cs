using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// A branch and its properties.
    /// </summary>
    public class SSCMBranch
    {
        private String name;
        private bool mainline;
        private SSCMBranchType type;
        private bool active;
        private bool cachedOnDemand;
        private bool frozen;
        private bool hidden;
        private bool removed;
        private String owner;
        private String comment;

        /// <summary>
        /// Sets the name.
        /// </summary>
        public void SetName(String name)
        {
            this.name = name;
        }

        /// <summary>
        /// Sets whether it is a mainline.
        /// </summary>
        public void SetMainline(bool mainline)
        {
            this.mainline = mainline;
        }

        /// <summary>
        /// Sets the branch type.
        /// </summary>
        public void SetType(SSCMBranchType type)
        {
            this.type = type;
        }

        /// <summary>
        /// Sets whether it is active.
        /// </summary>
        public void SetActive(bool active)
        {
            this.active = active;
        }

        /// <summary>
        /// Sets whether it is cached on demand.
        /// </summary>
        public void SetCachedOnDemand(bool cachedOnDemand)
        {
            this.cachedOnDemand = cachedOnDemand;
        }

        /// <summary>
        /// Sets whether it is frozen.
        /// </summary>
        public void SetFrozen(bool frozen)
        {
            this.frozen = frozen;
        }

        /// <summary>
        /// Sets whether it is hidden.
        /// </summary>
        public void SetHidden(bool hidden)
        {
            this.hidden = hidden;
        }

        /// <summary>
        /// Sets whether it is removed.
        /// </summary>
        public void SetRemoved(bool removed)
        {
            this.removed = removed;
        }

        /// <summary>
        /// Sets the owner.
        /// </summary>
        public void SetOwner(String owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Sets the comment.
        /// </summary>
        public void SetComment(String comment)
        {
            this.comment = comment;
        }
    }
}
