// Stand-in for the host IDE's declaration API (JaldeMex.SmartTemplate.Api.Modules.Declaration): only what the plug-in uses.
using System;

namespace JaldeMex.SmartTemplate.Api.Modules.Declaration
{
    public enum VariableScope { Local, Input, Output, InOut }

    [Flags]
    public enum VariableFlags { None = 0, Retain = 2 }

    public interface IDeclaration
    {
        IVariable[] Variables { get; }
    }

    public interface IVariable
    {
        string Name { get; set; }
        string DataType { get; set; }
        string Initialization { get; set; }
        string Comment { get; set; }
        VariableScope Scope { get; set; }
        VariableFlags Flags { get; set; }
        string Address { get; set; }
        string[] Pragmas { get; set; }
    }
}
