namespace ZenveDor
{
    /// <summary>
    /// Asks for the name of a new device type, as FormAddSequence asks for a sequence name.
    /// </summary>
    public class FormAddDeviceType : FormAddSequence
    {
        public FormAddDeviceType()
            : base(Localization.Resources.AddDeviceType, Localization.Resources.DeviceTypeName)
        {
        }

        /// <summary>
        /// The name entered.
        /// </summary>
        public string TypeName
        {
            get { return SequenceName; }
        }
    }
}
