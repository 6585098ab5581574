// Stand-in for the host IDE's code-generation API: only what the plug-in uses.
using JaldeMex.SmartTemplate.Api.Modules;

namespace JaldeMex.SmartTemplate.Api.CodeGenerator.OutputModel
{
    public enum AccessSpecifier { Public }

    public enum PouType { FB, Function, ActionBlock }

    public enum PropertyAccessors { None, Get, Set }

    /// <summary>A parsed piece of structured text; it keeps the text it was made from.</summary>
    public interface ISTSnippet
    {
        string Text { get; }
    }

    public interface IImplementation
    {
        ISTSnippet Interface { get; set; }
        ISTSnippet Body { get; set; }
    }

    public interface IDataType
    {
        string Name { get; }
        ISTSnippet Interface { get; set; }
    }

    public interface IMethod : IImplementation
    {
        string Name { get; }
    }

    public interface IProperty
    {
        string Name { get; }
        IImplementation Get { get; }
        IImplementation Set { get; }
    }

    public interface IPou : IImplementation
    {
        string Name { get; }
        void AddMethod(IMethod method);
        void AddProperty(IProperty property);
    }

    public interface ICodeModel
    {
        void AddDataType(IDataType dataType);
        void AddPou(IPou pou);
    }
}

namespace JaldeMex.SmartTemplate.Api.CodeGenerator
{
    using JaldeMex.SmartTemplate.Api.CodeGenerator.OutputModel;

    public interface ICodeModelBuilder
    {
        ICodeModel CreateCodeModel();
        IDataType CreateDataType(string name);
        IPou CreatePou(string name, PouType pouType);
        IMethod CreateMethod(string name);
        IProperty CreateProperty(string name, string returnType, PropertyAccessors accessors, AccessSpecifier accessSpecifier);
        ISTSnippet ParseSTSnippet(string text, bool isExpression);
    }

    public interface ISmartTemplateCodeGenerator
    {
        string Identifier { get; }
        ICodeModel CreateCodeModel(IModule module, ICodeModelBuilder codeBuilder);
        string GetStandardModuleInterface(IModule module);
    }
}
