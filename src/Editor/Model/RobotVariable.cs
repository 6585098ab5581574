using JaldeMex.SmartTemplate.Api.Modules.Declaration;


namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    /// <summary>
    /// Carries one variable under two names: LsName is its unique key among the declared or user
    /// variables, RsName is the unique key of its generated robot variable.
    /// </summary>
    internal class RobotVariable : IVariable
    {
        public string Comment { get; set; }
        public string[] Pragmas { get; set; }
        public string Address { get; set; }
        public string DataType { get; set; }
        public string Initialization { get; set; }
        public VariableFlags Flags { get; set; }
        public string Name { get; set; }
        public VariableScope Scope { get; set; }
        public string LsName { get; set; }
        public string RsName { get; set; }
    }
}
