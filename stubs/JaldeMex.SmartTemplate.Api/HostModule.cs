// Stand-in for the host IDE's side of the module API: plain services that keep what they were asked.
// The host's own project (devices, scripts, download) is not rebuilt.
using System;
using System.Collections.Generic;
using System.Xml;
using JaldeMex.SmartTemplate.Api.IO;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Api.Modules.Declaration;
using JaldeMex.SmartTemplate.Api.OnlineHelp;

namespace JaldeMex.SmartTemplate.Api.Host
{
    /// <summary>The host's services, by interface.</summary>
    public class ServiceProvider : IServiceProvider, IModuleFactoryCallback, IModuleEditorCallback
    {
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();
        private Configuration _configuration;

        /// <summary>The module the editor callback belongs to.</summary>
        public Module Module { get; set; }

        public ServiceProvider Add<T>(T service) where T : class
        {
            _services[typeof(T)] = service;
            return this;
        }

        public T GetService<T>() where T : class
        {
            object service;
            return _services.TryGetValue(typeof(T), out service) ? (T)service : null;
        }

        IServiceProvider IModuleFactoryCallback.ServiceProvider => this;

        IServiceProvider IModuleEditorCallback.ServiceProvider => this;

        /// <summary>The module's configuration: one object, marked to modify once asked with true.</summary>
        public IConfiguration GetConfiguration(bool toModify)
        {
            if (_configuration == null) _configuration = new Configuration();
            _configuration.Data = Module?.ConfigurationData;
            _configuration.IsToModify |= toModify;
            return _configuration;
        }
    }

    public class Configuration : IConfiguration
    {
        public XmlDocument Data { get; set; }
        public bool IsToModify { get; set; }
    }

    public class CreationParameters : ICreationParameters
    {
        public string DeviceConfiguration { get; set; }
        public IReadOnlyDictionary<string, string> GenericParameters { get; set; }
    }

    public class SubObject : ISubObject
    {
        public string Name { get; set; }
        public SubObjectKind Kind { get; set; }
    }

    public class Declaration : IDeclaration
    {
        public List<IVariable> VariableList { get; } = new List<IVariable>();
        public IVariable[] Variables => VariableList.ToArray();
    }

    /// <summary>A method the object factory created in a module.</summary>
    public class CreatedMethod
    {
        public string Name { get; set; }
        public string Declaration { get; set; }
        public string Body { get; set; }
    }

    public class Module : IModule
    {
        public Module(string name) { Name = name; }
        public string Name { get; set; }
        public ICreationParameters CreationParameters { get; set; }
        public IModuleIdentification ModuleIdentification { get; set; }
        public List<ISubObject> SubObjectList { get; } = new List<ISubObject>();
        public IEnumerable<ISubObject> SubObjects => SubObjectList;
        public List<IModule> SubModuleList { get; } = new List<IModule>();
        public IEnumerable<IModule> SubModules => SubModuleList;
        public Declaration Declaration { get; } = new Declaration();
        /// <summary>The saved configuration of the module; null until an editor saved one.</summary>
        public XmlDocument ConfigurationData { get; set; }
        public List<CreatedMethod> Methods { get; } = new List<CreatedMethod>();
        public IDeclaration GetDeclaration() => Declaration;
        public XmlDocument GetConfigurationData() => ConfigurationData;
    }

    public class ObjectFactoryService : IObjectFactoryService
    {
        public void CreateMethod(IModule module, string name, string declaration, string body)
        {
            (module as Module)?.Methods.Add(new CreatedMethod { Name = name, Declaration = declaration, Body = body });
        }
    }

    /// <summary>Keeps each script file and argument string it was asked to run; the scripts act on the host's project, which is not rebuilt.</summary>
    public class ScriptingService : IScriptingService
    {
        public List<KeyValuePair<string, string>> Requests { get; } = new List<KeyValuePair<string, string>>();

        public void ExecuteScriptFile(string fileName, string arguments)
        {
            Requests.Add(new KeyValuePair<string, string>(fileName, arguments));
        }
    }

    public class OnlineHelpService : IOnlineHelpService
    {
        public List<string> Requests { get; } = new List<string>();

        public void ShowIndexResult(string contextId) => Requests.Add(contextId);
    }
}
