using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// A repository and its counts.
    /// </summary>
    public class SSCMRepo
    {
        private String branch;
        private String repository;
        private String comment;
        private int totalNumOfFiles;
        private int totalNumOfSubRepos;
        private int numOfRemovedFiles;
        private int numOfRemovedSubRepos;

        /// <summary>
        /// Sets the branch.
        /// </summary>
        public void SetBranch(String branch)
        {
            this.branch = branch;
        }

        /// <summary>
        /// Sets the repository path.
        /// </summary>
        public void SetRepository(String repository)
        {
            this.repository = repository;
        }

        /// <summary>
        /// Sets the comment.
        /// </summary>
        public void SetComment(String comment)
        {
            this.comment = comment;
        }

        /// <summary>
        /// Sets the number of files.
        /// </summary>
        public void SetTotalNumOfFiles(int totalNumOfFiles)
        {
            this.totalNumOfFiles = totalNumOfFiles;
        }

        /// <summary>
        /// Sets the number of subrepositories.
        /// </summary>
        public void SetTotalNumOfSubRepos(int totalNumOfSubRepos)
        {
            this.totalNumOfSubRepos = totalNumOfSubRepos;
        }

        /// <summary>
        /// Sets the number of removed files.
        /// </summary>
        public void SetNumOfRemovedFiles(int numOfRemovedFiles)
        {
            this.numOfRemovedFiles = numOfRemovedFiles;
        }

        /// <summary>
        /// Sets the number of removed subrepositories.
        /// </summary>
        public void SetNumOfRemovedSubRepos(int numOfRemovedSubRepos)
        {
            this.numOfRemovedSubRepos = numOfRemovedSubRepos;
        }
    }
}
