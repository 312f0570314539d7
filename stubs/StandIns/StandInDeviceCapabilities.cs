// Plain stand-in for the host: not the framework.
using System.Collections.Generic;
using NationalInstruments.InstrumentFramework.Internal;

namespace StandIns
{
    /// <summary>
    /// Stand-in for the host's device capabilities: the sources are the device manager's devices.
    /// </summary>
    public sealed class StandInDeviceCapabilities : IDeviceCapabilities
    {
        private readonly IDeviceManager _deviceManager;

        public StandInDeviceCapabilities(IDeviceManager deviceManager)
        {
            _deviceManager = deviceManager;
        }

        #region IDeviceCapabilities Implementation
        public IEnumerable<IDeviceCreationInformation> Sources
        {
            get { return _deviceManager.Devices; }
        }
        #endregion
    }
}
