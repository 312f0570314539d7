// Working replacement of the framework.
namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// Describes a device to create in full.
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
