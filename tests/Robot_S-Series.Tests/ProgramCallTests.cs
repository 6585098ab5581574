/*
 * Tests of code generation for the structured-text call of a robot program. Covered are the XML
 * round trip of robot data, the call and declaration lines built from a program's declared inputs,
 * in-outs and outputs, and the PLCopen TC6 import file. The helpers build a three-variable
 * declaration, which feeds SrRobotProgramVariables and then SrRobotProgramSTbody. That yields the
 * declaration and call string arrays passed to PythonCodeGeneration.CreateImportXmlFile. Tests
 * that write files use their own robot names (R2, R3) and delete those files before asserting, so
 * a failing assertion leaves none behind.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using JaldeMex.SmartTemplate.Api.Modules.Declaration;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Python;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;
using Xunit;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Tests
{
    public class ProgramCallTests
    {
        /// <summary>
        /// Minimal declaration that only carries the variables handed to the generators.
        /// </summary>
        internal class Decl : IDeclaration { public IVariable[] Variables { get; set; } }

        static RobotVariable Var(string name, string type, VariableScope scope) =>
            new RobotVariable { Name = name, DataType = type, Scope = scope, Initialization = "", Comment = "" };

        /// <summary>
        /// One variable per scope: input REAL i_rSpeed, in-out INT iq_nPos and output BOOL q_xDone.
        /// </summary>
        static SrRobotProgramVariables ProgramVariables(string robot, bool template = false) =>
            new SrRobotProgramVariables(robot, template, new Decl { Variables = new[] { Var("i_rSpeed", "REAL", VariableScope.Input),
                Var("iq_nPos", "INT", VariableScope.InOut), Var("q_xDone", "BOOL", VariableScope.Output) } });

        static string[] CallOf(SrRobotProgramVariables vars, string robot) => new SrRobotProgramSTbody(robot, false, vars).GetProgramCallAsStringArray();

        /// <summary>
        /// For robot "R2" this gives "Import_SR_Call_R2.xml" in the public Python folder.
        /// </summary>
        static string Import(string robot) => Path.Combine(IdentifyMyPublicObjects.GetMyPublicPythonFolderPath(), "Import_SR_Call_" + robot + ".xml");

        /// <summary>
        /// PLCopen elements are namespaced, so every lookup of pou, variable, body or ST must use
        /// this namespace.
        /// </summary>
        static XNamespace Tc6 = "http://www.plcopen.org/xml/tc6_0200";

        [Fact]
        public void SavedXmlReadBackGivesTheSameRobotData()
        {
            var data = new RobotDataSSeries(true) { RobotName = "R1", NodeType = "NonTemplate", GenerateCall = true, CounterCallGenerated = 2 };
            var doc = RobotDataSSeries.CreateXmlDocument(data);
            var back = (RobotDataSSeries)RobotDataSSeries.CreateRobotObject(doc.InnerXml, new RobotDataSSeries());
            Assert.Equal(2, back.CounterCallGenerated);
            // Comparing the reserialized XML checks every saved field, not only the counter.
            Assert.Equal(doc.OuterXml, RobotDataSSeries.CreateXmlDocument(back).OuterXml);
        }

        [Fact]
        public void CallPassesInputsInOutsAndOutputsToDeclaredVariables()
        {
            var vars = ProgramVariables("R1");
            string[] decl = vars.GetAllDeclVariablesAsStringsArray(), call = CallOf(vars, "R1");
            Assert.Equal("SR_R1(", call[0]);
            // The expected mapping: formal iq_nPos is passed the actual nPos_R1.
            Assert.Contains(call, l => l.Trim().StartsWith("iq_nPos") && l.EndsWith(":= nPos_R1,"));
            Assert.EndsWith("q_xDone           => xDone_R1);", call.Last());
            var declared = decl.Select(l => l.Split(':')[0].Trim()).ToList();
            Assert.Contains("nPos_R1", declared);
            // The last token of each parameter line, with ',', ')' and ';' trimmed, is the actual
            // name (e.g. "xDone_R1);" becomes "xDone_R1"). It must be a declared variable.
            foreach (var line in call.Skip(1))
                Assert.Contains(line.Split(' ').Last().TrimEnd(',', ')', ';'), declared);
            var arrays = new SrRobotProgramVariables("R1", false, new Decl { Variables = new[] { Var("i_aPos", "ARRAY[1..3] OF INT", VariableScope.Input) } });
            // An array type is kept whole in the declaration line.
            Assert.Contains(arrays.GetAllDeclVariablesAsStringsArray(), l => l.Contains(": ARRAY[1..3] OF INT;"));
        }

        [Fact]
        public void ImportFileIsMergedFromTheDummyTemplate()
        {
            var vars = ProgramVariables("R2");
            PythonCodeGeneration.CreateImportXmlFile(vars.GetAllDeclVariablesAsStringsArray(), CallOf(vars, "R2"), "R2");
            // Single also asserts that the template yields exactly one pou.
            var pou = XDocument.Load(Import("R2")).Descendants(Tc6 + "pou").Single();
            PythonCodeGeneration.DeleteImportExportFiles("R2");
            Assert.Equal("SR_Call_R2", pou.Attribute("name").Value);
            Assert.NotNull(pou.Descendants(Tc6 + "variable").Single(v => v.Attribute("name").Value == "nPos_R2").Element(Tc6 + "type").Element(Tc6 + "INT"));
            Assert.Contains("SR_R2(", pou.Element(Tc6 + "body").Value);
        }

        [Fact]
        public void UserCodeAndLocalsOfTheExportAreKept()
        {
            var vars = ProgramVariables("R3");
            string[] decl = vars.GetAllDeclVariablesAsStringsArray(), call = CallOf(vars, "R3");
            PythonCodeGeneration.CreateImportXmlFile(decl, call, "R3");
            var export = XDocument.Load(Import("R3"));
            var st = export.Descendants(Tc6 + "ST").Single().Elements().Single();
            // User lines before and after the generated block stand for hand edits made in an
            // exported file.
            st.Value = "UserBefore := 1;\n" + st.Value + "UserAfter := 2;\n";
            var locals = export.Descendants(Tc6 + "localVars").Single();
            locals.Add(new XElement(Tc6 + "variable", new XAttribute("name", "UserCount"), new XElement(Tc6 + "type", new XElement(Tc6 + "INT"))));
            // A constant localVars section is added, and it must survive as a separate section.
            locals.AddAfterSelf(new XElement(Tc6 + "localVars", new XAttribute("constant", "true"),
                new XElement(Tc6 + "variable", new XAttribute("name", "Limit"), new XElement(Tc6 + "type", new XElement(Tc6 + "INT")))));
            // Saved under the export name, so the next CreateImportXmlFile merges this content.
            export.Save(Path.Combine(IdentifyMyPublicObjects.GetMyPublicPythonFolderPath(), "Export_SR_Call_R3.xml"));
            PythonCodeGeneration.CreateImportXmlFile(decl, call, "R3");
            var import = XDocument.Load(Import("R3"));
            string body = import.Descendants(Tc6 + "ST").Single().Value;
            var sections = import.Descendants().Where(e => e.Name.LocalName == "localVars").Select(e => e.Elements().Select(v => (string)v.Attribute("name")).ToList()).ToList();
            // An empty declaration still has to keep the user's UserCount local.
            PythonCodeGeneration.CreateImportXmlFile(new string[0], call, "R3");
            var withoutDeclaration = XDocument.Load(Import("R3")).Descendants().Where(e => e.Name.LocalName == "variable").Select(v => (string)v.Attribute("name")).ToList();
            PythonCodeGeneration.DeleteImportExportFiles("R3");
            // The generated block must sit between its start and end markers, with the user lines
            // kept in their places around it.
            Assert.Matches(@"^UserBefore := 1;\n// Start of system generated code[^$]*SR_R3\([^$]*// End of system generated code.*\nUserAfter := 2;", body);
            Assert.Equal(2, sections.Count);
            Assert.Single(sections[0], "nPos_R3");
            Assert.Single(sections[0], "UserCount");
            // The second section holds only the constant Limit, so generated variables went into
            // the first section.
            Assert.Equal(new[] { "Limit" }, sections[1]);
            Assert.Contains("UserCount", withoutDeclaration);
        }

        [Fact]
        public void TemplateTypeVariableOfATemplateNodeGetsThePlaceholder()
        {
            var vars = new SrRobotProgramVariables("R1", true, new Decl { Variables = new[] { Var("iq_stExc", "TPL.ST_ExceptionList", VariableScope.InOut) } });
            // A template node with a "TPL." type gets "???" in place of an actual argument.
            Assert.EndsWith("???,", new SrRobotProgramSTbody("R1", true, vars).UserDefinedCallLinesInOuts.Values.Single());
        }

        [Fact]
        public void DeclarationLineDeclaresTheUniqueNameTheCallUses()
        {
            var vars = new SrRobotProgramVariables("R1", true, null);
            // With a null declaration the generated in-out lines must still declare, in the same
            // order, the unique names the call uses.
            Assert.Equal(vars.DeclaredLsInOuts.Values.Select(v => v.RsName), vars.GeneratedStringArrayInOuts.Select(l => l.Trim().Split(' ')[0]));
        }

        [Fact]
        public void DerivedTypeContainingAnIecNameIsWrittenAsDerived()
        {
            // "POINT" contains "INT" as a substring, yet it must still be written as a derived
            // type rather than an elementary one.
            var variable = XmlMerge.CreateXeFromDeclLocalvars(new[] { "p : POINT;" }).Element("variable");
            Assert.Equal("POINT", variable.Element("type").Element("derived").Attribute("name").Value);
        }
    }
}
