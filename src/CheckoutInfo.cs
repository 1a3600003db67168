using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// Who has a file checked out, and how.
    /// </summary>
    public class CheckoutInfo
    {
        private String username;
        private DateTime checkoutTime;
        private String location;
        private String computer;
        private int version;
        private bool exclusive;
        private String comments;

        /// <summary>
        /// Sets the user.
        /// </summary>
        public void SetUsername(String username)
        {
            this.username = username;
        }

        /// <summary>
        /// Sets the time of the checkout.
        /// </summary>
        public void SetCheckoutTime(DateTime checkoutTime)
        {
            this.checkoutTime = checkoutTime;
        }

        /// <summary>
        /// Sets the working directory.
        /// </summary>
        public void SetLocation(String location)
        {
            this.location = location;
        }

        /// <summary>
        /// Sets the computer.
        /// </summary>
        public void SetComputer(String computer)
        {
            this.computer = computer;
        }

        /// <summary>
        /// Sets the version.
        /// </summary>
        public void SetVersion(int version)
        {
            this.version = version;
        }

        /// <summary>
        /// Sets whether the checkout is exclusive.
        /// </summary>
        public void SetExclusive(bool exclusive)
        {
            this.exclusive = exclusive;
        }

        /// <summary>
        /// Sets the comments.
        /// </summary>
        public void SetComments(String comments)
        {
            this.comments = comments;
        }
    }
}
