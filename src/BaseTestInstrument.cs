/*
 * Builds an instrument for tests and drives it on the calling thread. A constructor turns the
 * device list into a DeviceManager, device capabilities, a synchronous work sequencer and a poll
 * timer. The instrument is built only when the capabilities list at least one source, and a
 * MockObserver is then attached as its task, state and attribute observer. Start, stop and
 * shutdown call the instrument and then run the queued work before they return. The abstract
 * factories and TaskName are called from the base constructor, so they run before a subclass
 * constructor body and cannot use fields that body sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.InstrumentFramework.Internal;

namespace NationalInstruments.InstrumentFramework.Tests.TestUtilities.Internal
{
    /// <summary>
    /// InstrumentState comes from the attached MockObserver, not from the instrument, so it shows
    /// the last lifecycle callback the observer received.
    /// </summary>
    internal abstract class BaseTestInstrument<TInstrumentType, TDeviceCapabilitiesType> : ITestInstrument<TDeviceCapabilitiesType> 
        where TInstrumentType : class, IInstrument
        where TDeviceCapabilitiesType : IDeviceCapabilities
    {
        #region Abstract Members
        /// <summary>
        /// Called only when InstrumentSupportsDevices is true. It receives the same sequencer the
        /// harness drains, and the poll timer is bound to that sequencer.
        /// </summary>
        protected abstract TInstrumentType CreateInstrument(IDriverFactory driverFactory, IDeviceManager deviceManager, IWorkSequencer workSequencer, IPollTimer pollTimer);
        /// <summary>
        /// Called after the devices have been added to the manager. Its Sources decide whether any
        /// instrument gets built.
        /// </summary>
        protected abstract TDeviceCapabilitiesType CreateDeviceCapabilities(IDeviceManager deviceManager);
        /// <summary>
        /// Called first during assembly. The same factory is stored and passed into the
        /// DeviceManager.
        /// </summary>
        protected abstract IDriverFactory CreateDriverFactory();
        #endregion

        #region Constructors

        public BaseTestInstrument(IEnumerable<string> deviceNames, IEnumerable<ulong> productIdentifiers, Boolean createSimulatedDevice)
        {
            // Names and identifiers are paired by position, so 3 names and 2 identifiers give 2
            // devices.
            IList<IDeviceCreationInformation> deviceCreationInformationList = CollectDeviceCreationInformationList(deviceNames, productIdentifiers, createSimulatedDevice);            
            AssembleInstrument(deviceCreationInformationList);
        }

        public BaseTestInstrument(IEnumerable<DeviceCreationInformation> deviceCreationInformationList)
        {
            AssembleInstrument(deviceCreationInformationList);
        }
        #endregion

        #region ITestInstrument Implementation
        public bool IsErrored
        {
            // Needs a non-null Instrument, and Instrument is set only when capabilities listed a
            // source at assembly.
            get { return Instrument.NotificationCollection.NotificationType == NotificationType.Error; }
        }

        public string ErrorMessage
        {
            get { return Instrument.NotificationCollection.NotificationDescription; }
        }

        public InstrumentState InstrumentState
        {
            // MockObserver is created together with Instrument, so this has the same precondition
            // as IsErrored.
            get { return MockObserver.InstrumentState; }
        }

        public bool InstrumentSupportsDevices
        {
            // Evaluated during assembly to decide whether an instrument is created at all.
            get { return DeviceCapabilities.Sources.Any(); }
        }

        public TInstrumentType Instrument { get; private set; }
        public TDeviceCapabilitiesType DeviceCapabilities { get; private set; }
        public DeviceManager DeviceManager { get; private set; }
        public SynchronousWorkSequencer WorkSequencer { get; private set; }
        public MockObserver MockObserver { get; private set; }
        public IDriverFactory DriverFactory { get; private set; }

        public void ClearErrors()
        {
            Instrument.NotificationCollection.Clear();
        }

        public void StartInstrument()
        {
            // A null Instrument means no device source was found at assembly, so there is nothing
            // to start.
            if (Instrument == null) return;

            Instrument.StartInstrument();
            // Runs the sequencer only until the observer reports Running, so work queued after
            // that stays pending.
            RunUntilStarted();
        }

        public void StopInstrument()
        {
            if (Instrument == null || !Instrument.CanStopInstrument) return;

            Instrument.StopInstrument();
            // Drains every queued sequence so the stop has completed by the time this returns.
            WorkSequencer.RunAllSequences();
        }

        public void ShutdownInstrument()
        {
            if (Instrument == null) return;
            Instrument.Shutdown();
            WorkSequencer.RunAllSequences();
        }

        #endregion
        /// <summary>
        /// Has no setter, so it is null unless a subclass overrides it. It is read in the base
        /// constructor to name the MockObserver.
        /// </summary>
        protected virtual string TaskName { get; }

        //This will run starting sequences as they come in.
        protected void RunUntilStarted()
        {
            // Stops on Running or on an empty queue. If start ends in HasError, the loop ends once
            // the queue is empty instead of spinning.
            while (InstrumentState != InstrumentState.Running && WorkSequencer.HasWorkItems)
            {
                WorkSequencer.RunNextSequence();
            }
        }

        #region Private Helper Methods

        private void AssembleInstrument(IEnumerable<IDeviceCreationInformation> deviceCreationInformationList)
        {
            DriverFactory = CreateDriverFactory();

            DeviceManager = new DeviceManager(DriverFactory, deviceCreationInformationList);
            DeviceManager.AddDevices(deviceCreationInformationList);
            // The devices must already be in the manager here, because capabilities are built from
            // it.
            DeviceCapabilities = CreateDeviceCapabilities(DeviceManager);

            // Work runs only when the test calls RunNextSequence or RunAllSequences, which keeps
            // the tests deterministic on one thread.
            WorkSequencer = NationalInstruments.InstrumentFramework.WorkSequencer.CreateSynchronousWorkSequencer();
            var workSequencerContext = new RunModeInformation();
            // The poll timer schedules its polls on the same sequencer, so they run only when the
            // harness drains it.
            IPollTimer pollTimer = PollTimer.CreateSynchronousPollTimer(WorkSequencer, workSequencerContext);

            //If the device driver doesn't support devices, then the instrument can't run, thus null.
            if (InstrumentSupportsDevices)
            {
                Instrument = CreateInstrument(DriverFactory, DeviceManager, WorkSequencer, pollTimer);
                MockObserver = new MockObserver(TaskName);
                // One observer handles task, state and attribute callbacks, so all of them update
                // the single InstrumentState.
                Instrument.TaskObserver = MockObserver;
                Instrument.AddStateObserver(MockObserver);
                Instrument.AddAttributeObserver(MockObserver);
            }
        }

        private IList<IDeviceCreationInformation> CollectDeviceCreationInformationList(IEnumerable<string> deviceNames, IEnumerable<ulong> productIdentifiers, bool createSimulatedDevice)
        {
            List<IDeviceCreationInformation> deviceCreationInformationList = new List<IDeviceCreationInformation>();

            var devices = deviceNames
                .Zip(productIdentifiers, (deviceName, productIdentifier) => new { DeviceName = deviceName, ProductIdentifier = productIdentifier });

            if (createSimulatedDevice)
            {
                foreach (var device in devices)
                {
                    // Simulated devices are marked Hardware with Simulated presence and carry only
                    // a name and an identifier.
                    deviceCreationInformationList.Add(new OfflineDeviceCreationInformation(device.DeviceName, device.ProductIdentifier, DeviceType.Hardware, DevicePresence.Simulated));
                }
            }
            else
            {
                foreach (var device in devices)
                {
                    // Each real device gets its own HelpSource. The remaining descriptive and sync
                    // fields are fixed for every device.
                    var helpSource = new HelpSource();
                    deviceCreationInformationList.Add(
                        new DeviceCreationInformation(null, device.DeviceName, helpSource, DeviceType.Hardware, device.ProductIdentifier,
                            "HW Test Instrument", "TEST", false, new SyncDomainInfo(SyncTypes.None, SyncDomain.NoneDomain)));
                }
            }
            
            return deviceCreationInformationList;
        }
        #endregion
    }
}
