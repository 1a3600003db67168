using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// The options of adding a file.
    /// </summary>
    public class AddOptions
    {
        private FileType fileType;
        private String state;
        private String label;

        /// <summary>
        /// Returns the file type.
        /// </summary>
        public FileType GetFileType()
        {
            return fileType;
        }

        /// <summary>
        /// Returns the workflow state.
        /// </summary>
        public String GetState()
        {
            return state;
        }

        /// <summary>
        /// Returns the label.
        /// </summary>
        public String GetLabel()
        {
            return label;
        }
    }
}
