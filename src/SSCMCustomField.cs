using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// A custom field and its value.
    /// </summary>
    public class SSCMCustomField
    {
        private int fieldID;
        private String fieldCode;
        private String fieldName;
        private CustomFieldType fieldType;
        private String fieldValue_Text;
        private int fieldValue_Int;
        private double fieldValue_Float;
        private DateTime fieldValue_DateTime;
        private bool fieldValue_Boolean;

        /// <summary>
        /// Sets the field's id.
        /// </summary>
        public void SetFieldID(int fieldID)
        {
            this.fieldID = fieldID;
        }

        /// <summary>
        /// Sets the field's code.
        /// </summary>
        public void SetFieldCode(String fieldCode)
        {
            this.fieldCode = fieldCode;
        }

        /// <summary>
        /// Sets the field's name.
        /// </summary>
        public void SetFieldName(String fieldName)
        {
            this.fieldName = fieldName;
        }

        /// <summary>
        /// Sets the field's type.
        /// </summary>
        public void SetFieldType(CustomFieldType fieldType)
        {
            this.fieldType = fieldType;
        }

        /// <summary>
        /// Sets the text value.
        /// </summary>
        public void SetFieldValue_Text(String fieldValue_Text)
        {
            this.fieldValue_Text = fieldValue_Text;
        }

        /// <summary>
        /// Sets the integer value.
        /// </summary>
        public void SetFieldValue_Int(int fieldValue_Int)
        {
            this.fieldValue_Int = fieldValue_Int;
        }

        /// <summary>
        /// Sets the floating point value.
        /// </summary>
        public void SetFieldValue_Float(double fieldValue_Float)
        {
            this.fieldValue_Float = fieldValue_Float;
        }

        /// <summary>
        /// Sets the date value.
        /// </summary>
        public void SetFieldValue_DateTime(DateTime fieldValue_DateTime)
        {
            this.fieldValue_DateTime = fieldValue_DateTime;
        }

        /// <summary>
        /// Sets the check box value.
        /// </summary>
        public void SetFieldValue_Boolean(bool fieldValue_Boolean)
        {
            this.fieldValue_Boolean = fieldValue_Boolean;
        }
    }
}
