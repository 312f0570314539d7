// Working replacement of the framework, written from what src/ calls.
namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// Describes a device to create from its full description.
    /// </summary>
    public sealed class DeviceCreationInformation : IDeviceCreationInformation
    {
        public DeviceCreationInformation(string resourceName, string deviceName, HelpSource helpSource, DeviceType deviceType, ulong productIdentifier,
            string productName, string vendorName, bool isRemote, SyncDomainInfo syncDomainInfo)
        {
            DeviceName = deviceName;
            ProductIdentifier = productIdentifier;
        }

        #region IDeviceCreationInformation Implementation
        public string DeviceName { get; private set; }
        public ulong ProductIdentifier { get; private set; }
        #endregion
    }
}
