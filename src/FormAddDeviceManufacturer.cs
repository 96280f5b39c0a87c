namespace ZenveDor
{
    /// <summary>
    /// Asks for the name of a new manufacturer, as FormAddSequence asks for a sequence name.
    /// </summary>
    public class FormAddDeviceManufacturer : FormAddSequence
    {
        public FormAddDeviceManufacturer()
            : base(Localization.Resources.AddDeviceManufacturer, Localization.Resources.DeviceManufacturerName)
        {
        }

        /// <summary>
        /// The name entered.
        /// </summary>
        public string ManufacturerName
        {
            get { return SequenceName; }
        }
    }
}
