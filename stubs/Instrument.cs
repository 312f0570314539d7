// Working replacement of the framework.
using System;
using System.Collections.Generic;
using NationalInstruments.InstrumentFramework.Converters;

namespace NationalInstruments.InstrumentFramework
{
    /// <summary>
    /// An instrument, run through the work it queues.
    /// </summary>
    public interface IInstrument
    {
        IInstrumentNotificationCollection NotificationCollection { get; }
        bool CanStopInstrument { get; }
        ITaskObserver TaskObserver { get; set; }
        void StartInstrument();
        void StopInstrument();
        void Shutdown();
        void AddStateObserver(IInstrumentStateObserver observer);
        void AddAttributeObserver(IInstrumentAttributeObserver observer);
    }

    /// <summary>
    /// Told of each task an instrument runs.
    /// </summary>
    public interface ITaskObserver
    {
        void OnClose(IInstrument instrument);
        void OnError(IInstrument instrument);
        void OnInitialize(IInstrument instrument);
        void OnQueryConfiguration(IInstrument instrument);
        void OnStart(IInstrument instrument);
        void OnUpdateConfiguration(IInstrument instrument);
        void OnChangeMonitorMode(IInstrument instrument, MonitorMode newMonitorMode);
        void OnShutdown(IInstrument instrument);
        void OnStop(IInstrument instrument, Boolean goalStateIsStarted, Boolean previousStateIsStarted);
    }

    /// <summary>
    /// Told when an instrument waits for its queued work.
    /// </summary>
    public interface IInstrumentStateObserver
    {
        void OnWait(IInstrument instrument);
    }

    /// <summary>
    /// Told when an instrument's attributes change.
    /// </summary>
    public interface IInstrumentAttributeObserver
    {
        void OnChangeAttributes(IInstrument instrument, IReadOnlyCollection<IAttribute> attributes);
    }

    /// <summary>
    /// Says which device products have a driver.
    /// </summary>
    public interface IDriverFactory
    {
        bool HasDriver(ulong productIdentifier);
    }

    /// <summary>
    /// An instrument's states; None until the first task.
    /// </summary>
    public enum InstrumentState
    {
        None,
        Closed,
        HasError,
        Initialized,
        QueryingConfiguration,
        Running,
        UpdatingConfiguration,
        SwitchingMonitoringMode,
        Shutdown,
        Stopped
    }

    /// <summary>
    /// How an instrument monitors its devices.
    /// </summary>
    public enum MonitorMode
    {
    }
}
