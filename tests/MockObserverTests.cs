using System;
using System.Collections.Generic;
using NationalInstruments.InstrumentFramework;
using NationalInstruments.InstrumentFramework.Converters;
using NationalInstruments.InstrumentFramework.Tests.TestUtilities.Internal;
using Xunit;

namespace TestUtilities.Tests
{
    public class MockObserverTests
    {
        [Fact]
        public void TaskCallbacksLeaveTheirStateAndOtherCallbacksReachOnlyTheirDelegates()
        {
            var observer = new MockObserver("task");
            IInstrumentStateObserver stateObserver = observer;
            IInstrumentAttributeObserver attributeObserver = observer;
            Assert.NotEqual(InstrumentState.Running, observer.InstrumentState);

            stateObserver.OnWait(null);
            attributeObserver.OnChangeAttributes(null, Array.Empty<IAttribute>());
            var reached = new List<string>();
            observer.OnWait = instrument => reached.Add("wait");
            observer.OnChangeAttributes = instrument => reached.Add("attributes");
            stateObserver.OnWait(null);
            attributeObserver.OnChangeAttributes(null, Array.Empty<IAttribute>());
            Assert.Equal(new[] { "wait", "attributes" }, reached);
            Assert.Equal(default(InstrumentState), observer.InstrumentState);

            var callbacks = new (Action<MockObserver>, InstrumentState)[]
            {
                (o => o.OnInitialize(null), InstrumentState.Initialized),
                (o => o.OnClose(null), InstrumentState.Closed),
                (o => o.OnError(null), InstrumentState.HasError),
                (o => o.OnQueryConfiguration(null), InstrumentState.QueryingConfiguration),
                (o => o.OnStart(null), InstrumentState.Running),
                (o => o.OnUpdateConfiguration(null), InstrumentState.UpdatingConfiguration),
                (o => o.OnChangeMonitorMode(null, default), InstrumentState.SwitchingMonitoringMode),
                (o => o.OnShutdown(null), InstrumentState.Shutdown),
                (o => o.OnStop(null, true, false), InstrumentState.Stopped),
            };
            foreach (var (callback, state) in callbacks)
            {
                callback(observer);
                Assert.Equal(state, observer.InstrumentState);
            }
        }
    }
}
