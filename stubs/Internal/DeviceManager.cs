// Working replacement of the framework.
using System.Collections.Generic;

namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// Holds each device once, if the driver factory has a driver for its product.
    /// </summary>
    public sealed class DeviceManager : IDeviceManager
    {
        private readonly IDriverFactory _driverFactory;
        private readonly List<IDeviceCreationInformation> _devices = new List<IDeviceCreationInformation>();

        public DeviceManager(IDriverFactory driverFactory, IEnumerable<IDeviceCreationInformation> deviceCreationInformationList)
        {
            _driverFactory = driverFactory;
            AddDevices(deviceCreationInformationList);
        }

        public void AddDevices(IEnumerable<IDeviceCreationInformation> deviceCreationInformationList)
        {
            foreach (IDeviceCreationInformation device in deviceCreationInformationList)
            {
                if (!_devices.Contains(device) && _driverFactory.HasDriver(device.ProductIdentifier))
                {
                    _devices.Add(device);
                }
            }
        }

        #region IDeviceManager Implementation
        public IEnumerable<IDeviceCreationInformation> Devices
        {
            get { return _devices; }
        }
        #endregion
    }
}
