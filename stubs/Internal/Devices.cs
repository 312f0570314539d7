// Working replacement of the framework.
using System.Collections.Generic;

namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// The devices an instrument can use.
    /// </summary>
    public interface IDeviceCapabilities
    {
        IEnumerable<IDeviceCreationInformation> Sources { get; }
    }

    /// <summary>
    /// Holds the devices an instrument runs on.
    /// </summary>
    public interface IDeviceManager
    {
        IEnumerable<IDeviceCreationInformation> Devices { get; }
    }

    /// <summary>
    /// Describes a device to create.
    /// </summary>
    public interface IDeviceCreationInformation
    {
        string DeviceName { get; }
        ulong ProductIdentifier { get; }
    }

    /// <summary>
    /// The kinds of device.
    /// </summary>
    public enum DeviceType
    {
        Hardware
    }

    /// <summary>
    /// How a device is present.
    /// </summary>
    public enum DevicePresence
    {
        Simulated
    }

    /// <summary>
    /// How a device synchronizes.
    /// </summary>
    public enum SyncTypes
    {
        None
    }

    /// <summary>
    /// A device's synchronization domain.
    /// </summary>
    public enum SyncDomain
    {
        NoneDomain
    }
}
