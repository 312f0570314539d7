// Working replacement of the framework: devices, written from what src/ calls.
using System.Collections.Generic;

namespace NationalInstruments.InstrumentFramework.Internal
{
    /// <summary>
    /// What an instrument can do with its devices; Sources are the devices it can use.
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
    /// Describes a device to create: its name and its product.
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
    /// The ways a device synchronizes with others.
    /// </summary>
    public enum SyncTypes
    {
        None
    }

    /// <summary>
    /// The synchronization domains a device can belong to.
    /// </summary>
    public enum SyncDomain
    {
        NoneDomain
    }
}
