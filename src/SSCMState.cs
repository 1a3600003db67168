using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// A workflow state.
    /// </summary>
    public class SSCMState
    {
        private int stateID;
        private String name;
        private String description;

        /// <summary>
        /// Sets the state's id.
        /// </summary>
        public void SetStateID(int stateID)
        {
            this.stateID = stateID;
        }

        /// <summary>
        /// Sets the name.
        /// </summary>
        public void SetName(String name)
        {
            this.name = name;
        }

        /// <summary>
        /// Sets the description.
        /// </summary>
        public void SetDescription(String description)
        {
            this.description = description;
        }
    }
}
