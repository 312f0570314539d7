// Working replacement of the framework.
namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// Describes a device to create that is offline, such as a simulated one.
    /// </summary>
    public sealed class OfflineDeviceCreationInformation : IDeviceCreationInformation
    {
        public OfflineDeviceCreationInformation(string deviceName, ulong productIdentifier, DeviceType deviceType, DevicePresence devicePresence)
        {
            DeviceName = deviceName;
            ProductIdentifier = productIdentifier;
            DeviceType = deviceType;
            DevicePresence = devicePresence;
        }

        public DeviceType DeviceType { get; private set; }
        public DevicePresence DevicePresence { get; private set; }

        #region IDeviceCreationInformation Implementation
        public string DeviceName { get; private set; }
        public ulong ProductIdentifier { get; private set; }
        #endregion
    }
}
