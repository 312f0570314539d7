/*
 * Tests BaseTestInstrument through ExampleInstrument. They check how names and products become
 * devices and which devices pass the driver check. They check how start, stop and shutdown drain
 * the synchronous work queue and set the observed state, and how error notifications show. Build
 * always passes three names and two products.
 */
using System;
using System.Linq;
using Example;
using NationalInstruments.InstrumentFramework;
using NationalInstruments.InstrumentFramework.Internal;
using Xunit;

namespace TestUtilities.Tests
{
    public class BaseTestInstrumentTests
    {
        private static ExampleInstrument Build(bool createSimulatedDevice)
        {
            return new ExampleInstrument(new[] { "Dev1", "Dev2", "Dev3" }, new ulong[] { 1, 2 }, createSimulatedDevice);
        }

        [Fact]
        public void HardwareDevicesPairNamesAndProductsByPosition()
        {
            // Cast throws InvalidCastException unless, without simulation, every kept device is a
            // full DeviceCreationInformation.
            var devices = Build(false).DeviceManager.Devices.Cast<DeviceCreationInformation>();
            // Assert.Equal on sequences also checks length, so Dev3, which has no product, must be
            // missing.
            Assert.Equal(new[] { ("Dev1", 1UL), ("Dev2", 2UL) }, devices.Select(d => (d.DeviceName, d.ProductIdentifier)));
        }

        [Fact]
        public void SimulatedDevicesAreOfflineSimulatedHardware()
        {
            // With simulation, every device must be an OfflineDeviceCreationInformation marked as
            // simulated hardware.
            var devices = Build(true).DeviceManager.Devices.Cast<OfflineDeviceCreationInformation>();
            Assert.Equal(new[] { ("Dev1", DeviceType.Hardware, DevicePresence.Simulated), ("Dev2", DeviceType.Hardware, DevicePresence.Simulated) },
                devices.Select(d => (d.DeviceName, d.DeviceType, d.DevicePresence)));
        }

        [Fact]
        public void ListConstructorHoldsEachDeviceOnce()
        {
            var device = new DeviceCreationInformation(null, "Dev1", new HelpSource(), DeviceType.Hardware, 1, "HW", "TEST", false,
                new SyncDomainInfo(SyncTypes.None, SyncDomain.NoneDomain));
            // DeviceCreationInformation does not override Equals, so this passes only if the very
            // object passed in is the single source.
            Assert.Equal(new[] { device }, new ExampleInstrument(new[] { device }).DeviceCapabilities.Sources);
        }

        [Fact]
        public void StartRunsUntilRunningOrUntilNoWorkIsLeft()
        {
            var instrument = Build(true);
            instrument.StartInstrument();
            // Start must run queued work until the state is Running and leave at least one item
            // still queued.
            Assert.Equal((InstrumentState.Running, true), (instrument.InstrumentState, instrument.WorkSequencer.HasWorkItems));
            var errored = Build(true);
            errored.Instrument.NotificationCollection.Add(new Notification(NotificationType.Error, "fault"));
            errored.StartInstrument();
            Assert.Equal((InstrumentState.HasError, false), (errored.InstrumentState, errored.WorkSequencer.HasWorkItems));
        }

        [Fact]
        public void StopRunsAllWorkOnlyWhenTheInstrumentCanStop()
        {
            var instrument = Build(true);
            instrument.StartInstrument();
            instrument.StopInstrument();
            Assert.Equal((InstrumentState.Stopped, false), (instrument.InstrumentState, instrument.WorkSequencer.HasWorkItems));
            var starting = Build(true);
            // Starting the inner instrument only queues work, so _running stays false and
            // CanStopInstrument is false. The wrapper's stop must then change nothing: the state
            // stays at the enum default None and the work stays queued.
            starting.Instrument.StartInstrument();
            starting.StopInstrument();
            Assert.Equal((default(InstrumentState), true), (starting.InstrumentState, starting.WorkSequencer.HasWorkItems));
        }

        [Fact]
        public void ShutdownRunsAllWork()
        {
            var instrument = Build(true);
            instrument.StartInstrument();
            instrument.ShutdownInstrument();
            Assert.Equal((InstrumentState.Shutdown, false), (instrument.InstrumentState, instrument.WorkSequencer.HasWorkItems));
        }

        [Fact]
        public void ErrorsShowUntilCleared()
        {
            var instrument = Build(true);
            // No start is needed for the error to show, and ErrorMessage is the notification's
            // description.
            instrument.Instrument.NotificationCollection.Add(new Notification(NotificationType.Error, "fault"));
            Assert.Equal((true, "fault"), (instrument.IsErrored, instrument.ErrorMessage));
            instrument.ClearErrors();
            Assert.False(instrument.IsErrored);
        }

        [Fact]
        public void WithoutSupportedDevicesNoInstrumentIsBuiltAndCallsDoNothing()
        {
            // Product 9 has no driver, so the device manager keeps no device.
            var instrument = new ExampleInstrument(new[] { "Dev1" }, new ulong[] { 9 }, true);
            Assert.False(instrument.InstrumentSupportsDevices);
            Assert.Null(instrument.Instrument);
            Assert.Null(instrument.MockObserver);
            // Each of these calls must return without throwing when no instrument exists.
            instrument.StartInstrument();
            instrument.StopInstrument();
            instrument.ShutdownInstrument();
            // Reading IsErrored here is expected to throw NullReferenceException.
            Assert.Throws<NullReferenceException>(() => instrument.IsErrored);
        }
    }
}
