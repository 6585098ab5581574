// Stand-in for the host IDE's online API (JaldeMex.SmartTemplate.Api.Online): only what the plug-in uses.
// One state spelled several ways by the plug-in is one value here (aliases).
using System;
using System.Collections.Generic;

namespace JaldeMex.SmartTemplate.Api.Online
{
    public enum OnlineState { Offline = 0, Online = 1, Connected = Online, Started = Online, WritingAsync = 2 }

    public enum OnlineDataState { Good = 0, Ok = Good, Valid = Good, UpToDate = Good, Success = Good, GoodValue = Good, Bad = 1 }

    public enum OnlineVariableState { Synchronized = 0, None = Synchronized, Read = Synchronized, Prepared = 1 }

    public class OnlineDataEventArgs<T> : EventArgs
    {
        public OnlineDataEventArgs(T value) { Value = value; }
        public T Value { get; }
    }

    /// <summary>A value of the controller, monitored while started.</summary>
    public interface IOnlineData<T> : IDisposable
    {
        T Value { get; }
        OnlineDataState State { get; }
        event EventHandler<OnlineDataEventArgs<T>> Changed;
        void Start();
        void Stop();
    }

    /// <summary>A value of the controller that can be written: PreparedValue is written by WriteOnlineVariables.</summary>
    public interface IOnlineVariable<T> : IOnlineData<T>
    {
        T PreparedValue { get; set; }
        new OnlineVariableState State { get; }
    }

    public interface IOnlineService
    {
        IOnlineData<T> CreateOnlineDataWrapper<T>(string expression);
        IOnlineVariable<T> CreateOnlineVariable<T>(string expression);
        void WriteOnlineVariables<T>(IEnumerable<IOnlineVariable<T>> variables);
        bool IsValidAndCompiledIdentifier(string identifier);
    }
}
