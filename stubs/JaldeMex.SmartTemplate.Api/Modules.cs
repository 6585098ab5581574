// Stand-in for the host IDE's module API (JaldeMex.SmartTemplate.Api.Modules): only what the plug-in uses.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using JaldeMex.SmartTemplate.Api.Commands;
using JaldeMex.SmartTemplate.Api.Modules.Declaration;
using JaldeMex.SmartTemplate.Api.Online;

namespace JaldeMex.SmartTemplate.Api.Modules
{
    public interface ICreationParameters
    {
        string DeviceConfiguration { get; set; }
        IReadOnlyDictionary<string, string> GenericParameters { get; set; }
    }

    public interface IModuleIdentification : IEquatable<IModuleIdentification>
    {
        string Title { get; }
        Version Version { get; }
        string Vendor { get; }
    }

    public interface IModuleType { }

    public interface IModuleFactory
    {
        Control GetWizardPage(IModule parentModule);
        void AssignCreationParametersToWizardPage(Control wizardPage, ICreationParameters creationParameters);
        ICreationParameters GetCreationParametersFromWizardPage(Control wizardPage);
        void ModuleCreated(IModule module, IModuleFactoryCallback moduleFactoryCallback);
    }

    public interface IModuleFactoryCallback
    {
        IServiceProvider ServiceProvider { get; }
    }

    public interface IObjectFactoryService
    {
        void CreateMethod(IModule module, string name, string declaration, string body);
    }

    public interface IModuleEditor
    {
        string Identifier { get; }
        string Title { get; }
        bool CanExecuteStandardCommand(StandardCommand command);
        void ExecuteStandardCommand(StandardCommand command);
        void Initialize(IModule module, IModuleEditorCallback moduleEditorCallback);
        void Reload();
        XmlDocument Save();
    }

    public interface IModelessModuleEditor : IModuleEditor
    {
        IModuleEditor Editor { get; }
        Control Control { get; }
        Control[] Panes { get; }
    }

    public interface IHasOnlineMode
    {
        OnlineState OnlineState { get; set; }
    }

    public interface IModuleEditorCallback
    {
        IServiceProvider ServiceProvider { get; }
        /// <summary>The module's configuration; toModify asks for it to be changed.</summary>
        IConfiguration GetConfiguration(bool toModify);
    }

    public interface IConfiguration
    {
        XmlDocument Data { get; }
        bool IsToModify { get; }
    }

    public enum SubObjectKind { Subobject, Diagnosis }

    public interface ISubObject
    {
        string Name { get; }
        SubObjectKind Kind { get; }
    }

    public interface IModule
    {
        string Name { get; }
        ICreationParameters CreationParameters { get; }
        IModuleIdentification ModuleIdentification { get; }
        IEnumerable<ISubObject> SubObjects { get; }
        IEnumerable<IModule> SubModules { get; }
        IDeclaration GetDeclaration();
        XmlDocument GetConfigurationData();
    }
}
