// Stand-in for the host IDE's online service: the controller's variables are held in memory.
// Written values are kept and read back; a change raises Changed on every started wrapper of that variable.
using System;
using System.Collections.Generic;
using System.Linq;
using JaldeMex.SmartTemplate.Api.Online;

namespace JaldeMex.SmartTemplate.Api.Host
{
    public class OnlineService : IOnlineService
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private readonly List<IOnlineWrapper> _wrappers = new List<IOnlineWrapper>();

        /// <summary>Prefixes of the identifiers in the downloaded application (e.g. "SR_Robot1.").</summary>
        public HashSet<string> DownloadedPrefixes { get; } = new HashSet<string>();

        /// <summary>Each expression the plug-in asked to monitor or write.</summary>
        public List<string> Requests { get; } = new List<string>();

        public IOnlineData<T> CreateOnlineDataWrapper<T>(string expression) => Add(new OnlineData<T>(this, expression));

        public IOnlineVariable<T> CreateOnlineVariable<T>(string expression) => Add(new OnlineVariable<T>(this, expression));

        public void WriteOnlineVariables<T>(IEnumerable<IOnlineVariable<T>> variables)
        {
            foreach (var variable in variables.OfType<OnlineVariable<T>>())
                variable.Write();
        }

        public bool IsValidAndCompiledIdentifier(string identifier)
        {
            return DownloadedPrefixes.Any(identifier.StartsWith);
        }

        /// <summary>Sets a controller value, as the running application would.</summary>
        public void SetValue<T>(string expression, T value)
        {
            _values[expression] = value;
            foreach (var wrapper in _wrappers.Where(w => w.Expression == expression).ToList())
                wrapper.RaiseChanged();
        }

        public bool HasValue(string expression) => _values.ContainsKey(expression);

        public T GetValue<T>(string expression)
        {
            object value;
            return _values.TryGetValue(expression, out value) && value is T ? (T)value : default(T);
        }

        internal void Remove(IOnlineWrapper wrapper) => _wrappers.Remove(wrapper);

        private TWrapper Add<TWrapper>(TWrapper wrapper) where TWrapper : IOnlineWrapper
        {
            Requests.Add(wrapper.Expression);
            _wrappers.Add(wrapper);
            return wrapper;
        }
    }

    internal interface IOnlineWrapper
    {
        string Expression { get; }
        void RaiseChanged();
    }

    public class OnlineData<T> : IOnlineData<T>, IOnlineWrapper
    {
        protected readonly OnlineService Service;
        private bool _started;

        public OnlineData(OnlineService service, string expression)
        {
            Service = service;
            Expression = expression;
        }

        public string Expression { get; }
        public T Value => Service.GetValue<T>(Expression);
        /// <summary>Good once started and the controller has the value.</summary>
        public OnlineDataState State => _started && Service.HasValue(Expression) ? OnlineDataState.Good : OnlineDataState.Bad;
        public event EventHandler<OnlineDataEventArgs<T>> Changed;

        public void Start()
        {
            _started = true;
            RaiseChanged();
        }

        public void Stop() => _started = false;

        public void Dispose()
        {
            _started = false;
            Service.Remove(this);
        }

        void IOnlineWrapper.RaiseChanged() => RaiseChanged();

        private void RaiseChanged()
        {
            if (_started && Service.HasValue(Expression)) Changed?.Invoke(this, new OnlineDataEventArgs<T>(Value));
        }
    }

    public class OnlineVariable<T> : OnlineData<T>, IOnlineVariable<T>
    {
        private T _prepared;
        private bool _isPrepared;

        public OnlineVariable(OnlineService service, string expression) : base(service, expression) { }

        public T PreparedValue
        {
            get => _prepared;
            set { _prepared = value; _isPrepared = true; }
        }

        public new OnlineVariableState State => _isPrepared ? OnlineVariableState.Prepared : OnlineVariableState.Synchronized;

        internal void Write()
        {
            if (!_isPrepared) return;
            _isPrepared = false;
            Service.SetValue(Expression, _prepared);
        }
    }
}
