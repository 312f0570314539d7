/*
 * Tests the mock test utilities. The wait and attribute callbacks do nothing until delegates are
 * set, then reach those delegates without touching the state. Each task callback sets its own
 * state. Every member of the mock notification collection throws NotImplementedException.
 */
using System;
using NationalInstruments.InstrumentFramework;
using NationalInstruments.InstrumentFramework.Tests.TestUtilities.Internal;
using Xunit;

namespace TestUtilities.Tests
{
    public class MockTests
    {
        [Fact]
        public void MockObserverCallbacksLeaveStatesOrReachDelegates()
        {
            var observer = new MockObserver("task");
            IInstrumentStateObserver stateObserver = observer;
            IInstrumentAttributeObserver attributeObserver = observer;
            // With no delegates assigned, both callbacks must accept null arguments without
            // throwing.
            stateObserver.OnWait(null);
            attributeObserver.OnChangeAttributes(null, null);
            int reached = 0;
            observer.OnWait = instrument => reached += 1;
            observer.OnChangeAttributes = instrument => reached += 10;
            stateObserver.OnWait(null);
            attributeObserver.OnChangeAttributes(null, null);
            // The wait delegate adds 1 and the attribute delegate adds 10, so 11 proves each ran
            // exactly once.
            Assert.Equal(11, reached);
            // Neither callback moves the state from None.
            Assert.Equal(default(InstrumentState), observer.InstrumentState);

            // Each callback is paired with the state it must leave. They run in this order on one
            // observer, so each must overwrite whatever the previous call set; for example, OnStop
            // after OnShutdown must give Stopped.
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

        [Fact]
        public void MockNotificationCollectionMembersThrow()
        {
            var collection = new MockInstrumentNotificationCollection();
            // Covers getters, queries, mutators and observer registration alike, each called with
            // null or default arguments.
            var members = new Action[]
            {
                () => _ = collection.CanRecord,
                () => _ = collection.NotificationDescription,
                () => _ = collection.NotificationType,
                () => _ = collection.Observer,
                () => collection.Contains(null),
                () => collection.AddInstrumentNotificationCollectionObserver(null),
                () => collection.Clear(),
                () => collection.Add(null),
                () => collection.Remove(default(NotificationIdentifier)),
                () => collection.Remove((INotification)null),
                () => collection.RemoveCurrentNotification(),
                () => collection.RemoveInstrumentNotificationCollectionObserver(null),
                () => collection.ShowMessage("title", "message"),
            };

            foreach (Action member in members)
            {
                // Assert.Throws matches the exact type, so a derived exception or any other
                // exception fails the test.
                Assert.Throws<NotImplementedException>(member);
            }
        }
    }
}
