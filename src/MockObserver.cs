/*
 * Records an instrument's lifecycle for tests by overwriting a single InstrumentState on each task
 * callback, so the latest callback always wins. Before any callback arrives, it holds the enum's
 * default value. Wait and attribute-change notifications do not change the state. They are
 * forwarded to optional delegates that a test can assign to react or count.
 */
using System;
using System.Collections.Generic;
using NationalInstruments.InstrumentFramework.Converters;

namespace NationalInstruments.InstrumentFramework.Tests.TestUtilities.Internal
{
    public class MockObserver : ITaskObserver, IInstrumentStateObserver, IInstrumentAttributeObserver
    {
        public MockObserver(string taskName)
        {
            TaskName = taskName;
        }

        #region Properties

        public string TaskName { get; private set; }
        /// <summary>
        /// Shares its name with the state observer callback, which is why that callback is
        /// implemented explicitly. Leaving it null means waits are ignored.
        /// </summary>
        public Action<IInstrument> OnWait { get; set; }
        public Action<IInstrument> OnChangeAttributes { get; set; }
        /// <summary>
        /// Internal, so tests in other assemblies read it through ITestInstrument.InstrumentState.
        /// </summary>
        internal InstrumentState InstrumentState { get; private set; }

        #endregion
        #region ITaskObserver Implementation

        public void OnClose(IInstrument instrument)
        {
            InstrumentState = InstrumentState.Closed;
        }

        public void OnError(IInstrument instrument)
        {
            InstrumentState = InstrumentState.HasError;
        }

        public void OnInitialize(IInstrument instrument)
        {
            InstrumentState = InstrumentState.Initialized;
        }

        public void OnQueryConfiguration(IInstrument instrument)
        {
            InstrumentState = InstrumentState.QueryingConfiguration;
        }

        public void OnStart(IInstrument instrument)
        {
            InstrumentState = InstrumentState.Running;
        }

        public void OnUpdateConfiguration(IInstrument instrument)
        {
            InstrumentState = InstrumentState.UpdatingConfiguration;
        }

        public void OnChangeMonitorMode(IInstrument instrument, MonitorMode newMonitorMode)
        {
            InstrumentState = InstrumentState.SwitchingMonitoringMode;
        }

        /// <summary>
        /// The explicit implementation keeps this interface method apart from the OnWait property
        /// of the same name.
        /// </summary>
        void IInstrumentStateObserver.OnWait(IInstrument instrument)
        {
            OnWait?.Invoke(instrument);
        }

        void IInstrumentAttributeObserver.OnChangeAttributes(IInstrument instrument, IReadOnlyCollection<IAttribute> attributes)
        {
            // The changed attributes are not forwarded; the delegate receives only the instrument.
            OnChangeAttributes?.Invoke(instrument);
        }

        public void OnShutdown(IInstrument instrument)
        {
            InstrumentState = InstrumentState.Shutdown;
        }

        /// <summary>
        /// Both start flags are ignored, so every stop sets Stopped.
        /// </summary>
        public void OnStop(IInstrument instrument, Boolean goalStateIsStarted, Boolean previousStateIsStarted)
        {
            InstrumentState = InstrumentState.Stopped;
        }

        #endregion
    }
}
