using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// One entry of a file's history.
    /// </summary>
    public class FileHistoryItem
    {
        private FileAction fileAction;
        private String actionBranch;
        private int actionVersion;
        private String username;
        private int version;
        private DateTime timestamp;
        private String comment;

        /// <summary>
        /// Sets the action.
        /// </summary>
        public void SetFileAction(FileAction fileAction)
        {
            this.fileAction = fileAction;
        }

        /// <summary>
        /// Sets the branch of the action.
        /// </summary>
        public void SetActionBranch(String actionBranch)
        {
            this.actionBranch = actionBranch;
        }

        /// <summary>
        /// Sets the version of the action.
        /// </summary>
        public void SetActionVersion(int actionVersion)
        {
            this.actionVersion = actionVersion;
        }

        /// <summary>
        /// Sets the user.
        /// </summary>
        public void SetUsername(String username)
        {
            this.username = username;
        }

        /// <summary>
        /// Sets the version.
        /// </summary>
        public void SetVersion(int version)
        {
            this.version = version;
        }

        /// <summary>
        /// Sets the time.
        /// </summary>
        public void SetTimestamp(DateTime timestamp)
        {
            this.timestamp = timestamp;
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
