/*
 * Lets tests check an instrument's error and state, reach its capabilities and driver factory, and
 * start, stop or shut it down.
 */
namespace NationalInstruments.InstrumentFramework.Tests.TestUtilities.Internal
{
    public interface ITestInstrument<TDeviceCapabilitiesType>
    {
        bool IsErrored { get; }
        string ErrorMessage { get; }
        InstrumentState InstrumentState { get; }
        bool InstrumentSupportsDevices { get; }
        TDeviceCapabilitiesType DeviceCapabilities { get; }
        IDriverFactory DriverFactory { get; }
        void ClearErrors();
        void StartInstrument();
        void StopInstrument();
        void ShutdownInstrument();
    }
}
