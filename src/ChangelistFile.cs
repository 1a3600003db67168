using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// A file in a changelist.
    /// </summary>
    public class ChangelistFile
    {
        private String repository;
        private String name;
        private int version;
        private String action;
        private String comment;

        /// <summary>
        /// Sets the repository.
        /// </summary>
        public void SetRepository(String repository)
        {
            this.repository = repository;
        }

        /// <summary>
        /// Sets the file name.
        /// </summary>
        public void SetName(String name)
        {
            this.name = name;
        }

        /// <summary>
        /// Sets the version.
        /// </summary>
        public void SetVersion(int version)
        {
            this.version = version;
        }

        /// <summary>
        /// Sets the action, as text.
        /// </summary>
        public void SetAction(String action)
        {
            this.action = action;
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
