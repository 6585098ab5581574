// Stand-in for the host IDE's code-model builder: keeps the interface and body text of each object.
using System.Collections.Generic;
using JaldeMex.SmartTemplate.Api.CodeGenerator;
using JaldeMex.SmartTemplate.Api.CodeGenerator.OutputModel;

namespace JaldeMex.SmartTemplate.Api.Host
{
    public class STSnippet : ISTSnippet
    {
        public string Text { get; set; }
        public override string ToString() => Text;
    }

    public class Implementation : IImplementation
    {
        public ISTSnippet Interface { get; set; }
        public ISTSnippet Body { get; set; }
    }

    public class DataType : IDataType
    {
        public string Name { get; set; }
        public ISTSnippet Interface { get; set; }
    }

    public class Method : Implementation, IMethod
    {
        public string Name { get; set; }
    }

    public class Property : IProperty
    {
        public string Name { get; set; }
        public IImplementation Get { get; } = new Implementation();
        public IImplementation Set { get; } = new Implementation();
    }

    public class Pou : Implementation, IPou
    {
        public string Name { get; set; }
        public List<IMethod> Methods { get; } = new List<IMethod>();
        public List<IProperty> Properties { get; } = new List<IProperty>();
        public void AddMethod(IMethod method) => Methods.Add(method);
        public void AddProperty(IProperty property) => Properties.Add(property);
    }

    public class CodeModel : ICodeModel
    {
        public List<IDataType> DataTypes { get; } = new List<IDataType>();
        public List<IPou> Pous { get; } = new List<IPou>();
        public void AddDataType(IDataType dataType) => DataTypes.Add(dataType);
        public void AddPou(IPou pou) => Pous.Add(pou);
    }

    public class CodeModelBuilder : ICodeModelBuilder
    {
        public ICodeModel CreateCodeModel() => new CodeModel();
        public IDataType CreateDataType(string name) => new DataType { Name = name };
        public IPou CreatePou(string name, PouType pouType) => new Pou { Name = name };
        public IMethod CreateMethod(string name) => new Method { Name = name };

        public IProperty CreateProperty(string name, string returnType, PropertyAccessors accessors, AccessSpecifier accessSpecifier) => new Property { Name = name };

        public ISTSnippet ParseSTSnippet(string text, bool isExpression) => new STSnippet { Text = text };
    }
}
