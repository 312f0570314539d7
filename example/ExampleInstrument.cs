using System;
using System.Collections.Generic;
using NationalInstruments.InstrumentFramework;
using NationalInstruments.InstrumentFramework.Internal;
using NationalInstruments.InstrumentFramework.Tests.TestUtilities.Internal;
using StandIns;

namespace Example
{
    /// <summary>
    /// A test instrument over the host's stand-ins, with drivers for products 1 and 2.
    /// </summary>
    internal sealed class ExampleInstrument : BaseTestInstrument<StandInInstrument, StandInDeviceCapabilities>
    {
        /// <summary>
        /// Names and products pair up by position, so with three names and two products the tests
        /// expect only Dev1 and Dev2; createSimulatedDevice chooses offline simulated records.
        /// </summary>
        public ExampleInstrument(IEnumerable<string> deviceNames, IEnumerable<ulong> productIdentifiers, bool createSimulatedDevice)
            : base(deviceNames, productIdentifiers, createSimulatedDevice)
        {
        }

        public ExampleInstrument(IEnumerable<DeviceCreationInformation> deviceCreationInformationList)
            : base(deviceCreationInformationList)
        {
        }

        protected override StandInInstrument CreateInstrument(IDriverFactory driverFactory, IDeviceManager deviceManager, IWorkSequencer workSequencer, IPollTimer pollTimer)
        {
            return new StandInInstrument(workSequencer, pollTimer);
        }

        protected override StandInDeviceCapabilities CreateDeviceCapabilities(IDeviceManager deviceManager)
        {
            return new StandInDeviceCapabilities(deviceManager);
        }

        protected override IDriverFactory CreateDriverFactory()
        {
            // Products 1 and 2 are the only ones with drivers, so any device with another product,
            // such as 9, is not kept.
            return new StandInDriverFactory(new ulong[] { 1, 2 });
        }

        private static void Main()
        {
            var instrument = new ExampleInstrument(new[] { "Dev1", "Dev2", "Dev3" }, new ulong[] { 1, 2 }, true);
            // Prints Dev1 with product 1 and Dev2 with product 2; Dev3 has no product to pair
            // with.
            foreach (IDeviceCreationInformation source in instrument.DeviceCapabilities.Sources)
            {
                Console.WriteLine($"Source: {source.DeviceName}, product {source.ProductIdentifier}");
            }
            instrument.StartInstrument();
            Console.WriteLine($"Started: {instrument.InstrumentState}, work queued: {instrument.WorkSequencer.HasWorkItems}");
            // The start sequence has already run, so this error changes no state; it shows only
            // through IsErrored and ErrorMessage, which reads "Overheated".
            instrument.Instrument.NotificationCollection.Add(new Notification(NotificationType.Error, "Overheated"));
            Console.WriteLine($"IsErrored: {instrument.IsErrored}, ErrorMessage: {instrument.ErrorMessage}");
            instrument.ClearErrors();
            Console.WriteLine($"Cleared, IsErrored: {instrument.IsErrored}");
            instrument.StopInstrument();
            Console.WriteLine($"Stopped: {instrument.InstrumentState}");
            instrument.ShutdownInstrument();
            Console.WriteLine($"Shut down: {instrument.InstrumentState}");
            // Product 9 has no driver, so no device is kept and InstrumentSupportsDevices prints
            // False.
            instrument = new ExampleInstrument(new[] { "Dev4" }, new ulong[] { 9 }, true);
            Console.WriteLine($"Product 9, InstrumentSupportsDevices: {instrument.InstrumentSupportsDevices}");
        }
    }
}
