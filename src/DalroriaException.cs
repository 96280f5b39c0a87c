using System;
using System.Windows.Forms;

namespace ZenveDor
{
    /// <summary>
    /// specific DalroriaException
    /// </summary>
    public class DalroriaException : Exception
    {
        /// <summary>
        /// The text is kept in this property rather than passed to the base constructor, so the
        /// inherited Message does not carry it; show DalroriaMessage to the user.
        /// </summary>
        private String dalroriaMessage;

        public String DalroriaMessage
        {
            get { return dalroriaMessage; }
            set { dalroriaMessage = value; }
        }

        private DalroriaExceptionType type;

        public DalroriaExceptionType Type
        {
            get { return type; }
            set { type = value; }
        }

        public MessageBoxIcon Icon
        {
            get { return icon; }
        }
        /// <summary>
        /// Stays None when the type is a value outside the three named cases, because the switch
        /// below has no default branch.
        /// </summary>
        private MessageBoxIcon icon = MessageBoxIcon.None;

        /// <summary>
        /// Sets the Type and Icon of the Exception
        /// </summary>
        /// <param name="message">Messagetext</param>
        /// <param name="type">Exceptiontype</param>
        public DalroriaException(String message, DalroriaExceptionType type)
        {
            dalroriaMessage = message;
            this.type = type;

            // Maps each type to the icon for a MessageBox, so Error, Info and Warning show as
            // Error, Information and Warning icons.
            switch (type)
            {
                case DalroriaExceptionType.Error:
                    icon = MessageBoxIcon.Error;
                    break;
                case DalroriaExceptionType.Info:
                    icon = MessageBoxIcon.Information;
                    break;
                case DalroriaExceptionType.Warning:
                    icon = MessageBoxIcon.Warning;
                    break;
            }
        }

        #region DalroriaExceptionType
        /// <summary>
        /// Speciefies the DalroriaExceptionType
        /// </summary>
        public enum DalroriaExceptionType
        {
            /// <summary>
            /// Information-Exception
            /// </summary>
            Info,
            /// <summary>
            /// Error-Exception
            /// </summary>
            Error,
            /// <summary>
            /// Warning-Exception
            /// </summary>
            Warning
        }
        #endregion
    }
}
