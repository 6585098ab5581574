/*
 * Builds an XML import file for one program unit, named "SR_Call_" plus the robot name, by merging
 * newly generated variable declarations and Structured Text lines with what an earlier export of
 * that unit already holds. The entry method parses the declaration lines into variable elements.
 * It reads the first localVars, the other variable groups and the first body of the matching pou
 * from the export file, merges the variables by name, and splices the new generated code block
 * into the exported text between its start and end marker comments. When the export file gives
 * nothing usable, the merged interface and body go into a template file whose "SR_Dummy" text is
 * renamed; otherwise they replace the matching parts of a copy of the export. Most steps swallow
 * their own exceptions and return a placeholder element named "Empty", which later steps detect by
 * its printed length or by its lack of child elements.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Python
{
    /// <summary>
    /// Every member is static and the only field is a read-only list, so calls share no data except
    /// through the files they read and write.
    /// </summary>
    public class XmlMerge
    {
        /// <summary>
        /// Elementary type names that get their own element under type, e.g.
        /// &lt;type&gt;&lt;DINT/&gt;&lt;/type&gt;. Entries are compared with ==, so the upper-case
        /// names match only after the declared type has been upper-cased. "string" and "wstring"
        /// are lower case because string types are lowered again before the lookup.
        /// </summary>
        private static readonly List<string> _iecDataTypes = new List<string>
        {
            "BOOL", "BYTE", "WORD", "DWORD", "LWORD",
            "SINT", "INT", "DINT", "LINT",
            "USINT", "UINT", "UDINT", "ULINT",
            "REAL", "LREAL",
            "TIME", "DATE", "DT", "TOD",
            "string", "wstring"
        };
        /// <summary>
        /// XmlCreateMergedSommImportFile
        /// </summary>
        internal static void XmlCreateMergedSommImportFile(string[] declSnippet, string[] implSnippet, string orginDummyXmlFile, string importXmlFile, string exportXmlFile, string robotName)
        {
            // Mandatory inputs
            if (declSnippet == null) { return; }
            if (implSnippet == null) { return; }
            if (orginDummyXmlFile == null || !File.Exists(orginDummyXmlFile)) { return; }
            if (importXmlFile == null) { return; }
            if (exportXmlFile == null) { return; }
            // Any missing input ends the call silently: no file is written and nothing is reported
            // to the caller.
            if (String.IsNullOrEmpty(robotName)) { return; }

            // Read the input XML documents.
            XElement orginDummyXml = CreateXeFromOriginDummyFile(orginDummyXmlFile, robotName);
            // The declaration lines become a localVars element with no namespace; each of the
            // export reads below loads the export file again on its own.
            XElement declLocalvarsInterface = CreateXeFromDeclLocalvars(declSnippet);
            XElement exportLocalvars = GetXeFromExportLocalvars(exportXmlFile, robotName);
            XElement exportNonLocalvars = GetXeFromExportNonLocalvars(exportXmlFile, robotName);
            // The merged interface holds the generated variables, then the export-only local
            // variables that were not generated, then the export's other variable groups.
            XElement xeAllImportInterfaceVars = CreateXeAllImportInterfaceVars(declLocalvarsInterface, exportLocalvars, exportNonLocalvars);
            XElement implSnippetSTbody = GetXeFromImplSTbody(implSnippet);
            XElement exportSTbody = GetXeFromExportSTbody(exportXmlFile, robotName);
            // The merged body is the export's text with its old generated block swapped for the
            // new one when both texts carry the markers and the call line. Otherwise it is the
            // export body as read, or the new body when the export has none.
            XElement allImportSTbody = CreateXeAllImportSTbody(implSnippetSTbody, exportSTbody, robotName);
            XElement xeCreatedExport = CreateXeFromCreatedExportFile(exportXmlFile, robotName);
            // A placeholder element prints as "<Empty />", which is 9 characters, and any parsed
            // export is longer. So this test chooses the template path only when the export file
            // could not be used.
            if (xeCreatedExport.ToString().Length <= "<Empty />".Length)
            {
                CreateNewImportFile(orginDummyXml, xeAllImportInterfaceVars, allImportSTbody, robotName);
            }
            else
            {
                // The merged interface was built without a namespace declaration, so ns is the
                // empty namespace and this picks the unqualified localVars child, which
                // CreateXeAllImportInterfaceVars adds in both of its branches. Only that element
                // goes into the export copy; the export's own input, output and other groups stay
                // where they are there.
                XNamespace ns = xeAllImportInterfaceVars.GetDefaultNamespace();
                XElement interfaceEl = xeAllImportInterfaceVars.Element(ns + "localVars");
                CreateNewImportFile2(xeCreatedExport, interfaceEl, allImportSTbody, robotName);
            }

        }
        /// <summary>
        /// CreateXeFromOriginDummyFile
        /// </summary>
        internal static XElement CreateXeFromOriginDummyFile(string orginDummyXmlFile, string robotName)
        {
            // Returned unchanged as the placeholder when the file is missing, the robot name is
            // empty or loading fails.
            XElement orginDummyXml = new XElement("Empty");
            if (orginDummyXmlFile == null || !File.Exists(orginDummyXmlFile)) { return orginDummyXml; }
            if (String.IsNullOrEmpty(robotName)) { return orginDummyXml; }

            try
            {
                // XDocument.ToString leaves out the XML declaration, so the text parses back as a
                // single element. Working on the whole text renames every "SR_Dummy" in element
                // names, attributes and text in one pass.
                String documentOriginDummyXml = XDocument.Load(orginDummyXmlFile).ToString();
                string pattern1 = "SR_Dummy";
                string replacement1 = "SR_Call_" + robotName;
                // The pattern has no special characters and so matches literally, also inside
                // longer words. For robot "R1", "SR_Dummy" becomes "SR_Call_R1" and "SR_DummyX"
                // becomes "SR_Call_R1X".
                orginDummyXml = XElement.Parse(Regex.Replace(documentOriginDummyXml, pattern1, replacement1, RegexOptions.CultureInvariant));
            }
            catch (Exception)
            {
            }
            return orginDummyXml;
        }
        /// <summary>
        /// CreateXeFromCreatedExportFile
        /// </summary>
        internal static XElement CreateXeFromCreatedExportFile(string exportXmlFile, string robotName)
        {
            // Stays the placeholder for a missing file, an empty robot name, a file that is too
            // short, or malformed XML.
            XElement exportXml = new XElement("Empty");
            if (exportXmlFile == null || !File.Exists(exportXmlFile)) { return exportXml; }
            if (String.IsNullOrEmpty(robotName)) { return exportXml; }

            try
            {
                string docExportFile = File.ReadAllText(exportXmlFile);
                // A file holding no more than the word Empty and one line break is treated as no
                // export and is not parsed. With a Windows line break that limit is 5 + 2 = 7
                // characters.
                if (docExportFile.Length > "Empty".Length + Environment.NewLine.Length)
                {
                    // The file is loaded as XDocument and printed, so a declaration or leading
                    // whitespace is dropped before the root is parsed into a standalone element.
                    String exportDocText = XDocument.Load(exportXmlFile).ToString();
                    exportXml = XElement.Parse(exportDocText);
                }
            }
            catch (Exception)
            {
            }
            return exportXml;
        }
        /// <summary>
        /// CreateXeFromDeclLocalvars
        /// </summary>
        internal static XElement CreateXeFromDeclLocalvars(string[] declSnippet)
        {
            // A null array gives the placeholder instead of an empty localVars element.
            if (declSnippet == null) { return new XElement("Empty"); }

            XElement localVarsInterface = new XElement("localVars");

            // An exception on any line ends the whole loop, and the element then holds only the
            // variables of the lines before it. A line with no ':' or no ';' throws in Substring
            // this way.
            try
            {
                XNamespace xhtmlNs = "http://www.w3.org/1999/xhtml";
                // CreateXeAllImportInterfaceVars searches for this same text, including its
                // leading space, to tell generated variables from others, so the two strings must
                // stay equal.
                string gendocXhtml = " Generated variable";
                foreach (string declLine in declSnippet)
                {
                    // All whitespace is removed first, so "bStart : BOOL := TRUE;" becomes
                    // "bStart:BOOL:=TRUE;". Every index below refers to this compact text.
                    string myLine = new string(declLine.Where(c => !Char.IsWhiteSpace(c)).ToArray());
                    int triggerColumn = myLine.IndexOf(":", StringComparison.InvariantCulture);
                    int initColonIndex = myLine.IndexOf(":=", StringComparison.InvariantCulture);
                    // For that example the first ':' is at 6, ":=" at 11 and ';' at 17.
                    int terminateColumn = myLine.IndexOf(";", StringComparison.InvariantCulture);// The start-index is 0-based.

                    string vDeclName, vDeclDataType, vDeclValue = String.Empty;
                    // Only a positive ":=" index counts as an initial value. Tracing the example:
                    // the name is the 6 characters before index 6, "bStart". The type is 11-6-1 =
                    // 4 characters from 7, "BOOL". The value is 17-11-2 = 4 characters from 13,
                    // "TRUE".
                    if (initColonIndex > 0)
                    {
                        vDeclName = myLine.Substring(0, triggerColumn);
                        vDeclDataType = myLine.Substring(triggerColumn + 1, initColonIndex - triggerColumn - 1);
                        vDeclValue = myLine.Substring(initColonIndex + 2, terminateColumn - initColonIndex - 2);
                        // Boolean literals are written in upper case; every other value keeps its
                        // spelling.
                        if (vDeclValue.ToUpper() == "TRUE" || vDeclValue.ToUpper() == "FALSE")
                        {
                            vDeclValue = vDeclValue.ToUpper();
                        }
                    }
                    else
                    {
                        vDeclName = myLine.Substring(0, triggerColumn);
                        vDeclDataType = myLine.Substring(triggerColumn + 1, terminateColumn - triggerColumn - 1);
                    }

                    XElement localVar = null;
                    // Types are upper-cased so they can match the list, and string types are
                    // lowered again, so "String[6]" becomes "string[6]" and "WString" becomes
                    // "wstring".
                    vDeclDataType = vDeclDataType.ToUpper();
                    if (vDeclDataType.Contains("STRING") || vDeclDataType.Contains("WSTRING")) { vDeclDataType = vDeclDataType.ToLower(); }
                    // Letters only: BOOL or MYSTRUCT pass, while "string[6]", "ARRAY[1..5]OFINT"
                    // or a name with a digit or an underscore fails and goes to the branches
                    // below.
                    Regex rx = new Regex("^[a-zA-Z]+$");
                    if (rx.IsMatch(vDeclDataType))
                    {
                        // Not an array, so use 'XElement("type", new XElement("BOOL"))' the datatype dictates
                        bool iecTypeElement = false;
                        foreach (var iecDataType in _iecDataTypes)
                        {
                            // Only an exact IEC type name is written as its own element; a
                            // name like "POINT" that merely contains "INT" is a derived type.
                            if (vDeclDataType == iecDataType)
                            {
                                // With an initial value the variable also gets
                                // initialValue/simpleValue, holding the text after ":=".
                                if (initColonIndex > 0)
                                {
                                    localVar = new XElement("variable",
                                        new XAttribute("name", vDeclName),
                                        new XElement("type", new XElement(vDeclDataType)),
                                        new XElement("initialValue", new XElement("simpleValue", new XAttribute("value", vDeclValue))),
                                        new XElement("documentation", new XElement(xhtmlNs + "xhtml", gendocXhtml)));//documentation/xhtml block generated variable.
                                }
                                else
                                {
                                    localVar = new XElement("variable",
                                        new XAttribute("name", vDeclName),
                                        new XElement("type", new XElement(vDeclDataType)),
                                        new XElement("documentation", new XElement(xhtmlNs + "xhtml", gendocXhtml)));//documentation/xhtml block generated variable.
                                }
                                // The flag tells the code after the loop that no derived-type
                                // element is needed.
                                iecTypeElement = true;
                                break;
                            }
                        }
                        // Letter-only names that are no IEC type name are written as a derived
                        // type reference, e.g. a struct or enum name.
                        if (!iecTypeElement)
                        {
                            // Use 'XElement("type", new XElement("type", XAttribute("name", "myCustomType")))' the datatype of the variable is e.g. a struct or enum
                            localVar = new XElement("variable",
                                new XAttribute("name", vDeclName),
                                new XElement("type", new XElement("derived", new XAttribute("name", vDeclDataType))),
                                new XElement("documentation", new XElement(xhtmlNs + "xhtml", gendocXhtml)));//documentation/xhtml block generated variable.
                        }
                    }
                    else if (vDeclDataType.Contains("string") || vDeclDataType.Contains("wstring"))
                    {
                        // Use 'XElement("type", new XElement("string", XElement("length", "345")))' it is a string with specifc lenght
                        // Remove length from TYPE = e.g. "STRING[6]" will be "string"
                        string pattern4 = @"(?<=\[)(.*?)(?=\])";
                        // The lazy match between the first '[' and the next ']' gives the length
                        // text, e.g. "6" from "string[6]". Without brackets the match is empty and
                        // TryParse fails.
                        string strLength = Regex.Match(vDeclDataType, pattern4, RegexOptions.IgnoreCase | RegexOptions.Singleline).ToString();
                        Int32 intLength;
                        bool itsInt = Int32.TryParse(strLength, out intLength);
                        // wstring is tested first because "wstring" also contains "string". Either
                        // way the bracket part is dropped from the element name.
                        if (vDeclDataType.Contains("wstring")) { vDeclDataType = "wstring"; }
                        else if (vDeclDataType.Contains("string")) { vDeclDataType = "string"; }
                        if (initColonIndex > 0)
                        {
                            // A numeric length becomes a length attribute, e.g. <string
                            // length="6"/>. Non-numeric bracket text is not written, and the type
                            // is then a plain string element.
                            if (itsInt)
                            {
                                localVar = new XElement("variable",
                                    new XAttribute("name", vDeclName),
                                    new XElement("type", new XElement(vDeclDataType, new XAttribute("length", strLength))),
                                    new XElement("initialValue", new XElement("simpleValue", new XAttribute("value", vDeclValue))),
                                    new XElement("documentation", new XElement(xhtmlNs + "xhtml", gendocXhtml)));//documentation/xhtml block generated variable.
                            }
                            else
                            {
                                localVar = new XElement("variable",
                                    new XAttribute("name", vDeclName),
                                    new XElement("type", new XElement(vDeclDataType)),
                                    new XElement("initialValue", new XElement("simpleValue", new XAttribute("value", vDeclValue))),
                                    new XElement("documentation", new XElement(xhtmlNs + "xhtml", gendocXhtml)));//documentation/xhtml block generated variable.
                            }
                        }
                        else
                        {
                            if (itsInt)
                            {
                                localVar = new XElement("variable",
                                    new XAttribute("name", vDeclName),
                                    new XElement("type", new XElement(vDeclDataType, new XAttribute("length", intLength))),
                                    new XElement("documentation", new XElement(xhtmlNs + "xhtml", gendocXhtml)));//documentation/xhtml block generated variable.
                            }
                            else
                            {
                                localVar = new XElement("variable",
                                    new XAttribute("name", vDeclName),
                                    new XElement("type", new XElement(vDeclDataType)),
                                    new XElement("documentation", new XElement(xhtmlNs + "xhtml", gendocXhtml)));//documentation/xhtml block generated variable.
                            }
                        }
                    }
                    else
                    {
                        // Everything else, e.g. "ARRAY[1..5]OFINT" or "T_MOTOR", becomes a derived
                        // type named by the whole upper-cased type text. As in the letter-only
                        // derived branch, no initialValue is written here.
                        localVar = new XElement("variable",
                            new XAttribute("name", vDeclName),
                            new XElement("type", new XElement("derived", new XAttribute("name", vDeclDataType))),
                            new XElement("documentation", new XElement(xhtmlNs + "xhtml", gendocXhtml)));//documentation/xhtml block generated variable.
                    }
                    // Every branch above sets localVar, so it is never null at this point; a copy
                    // of it is added.
                    localVarsInterface.Add(new XElement(localVar));
                }
            }
            catch (Exception)
            {
            }
            return localVarsInterface;
        }
        /// <summary>
        /// GetXeFromExportLocalvars
        /// </summary>
        internal static XElement GetXeFromExportLocalvars(string exportXmlFile, string robotName)
        {
            // Like the other export readers, this returns the placeholder for a missing file, an
            // empty robot name, a file of at most one line, or any load error.
            XElement exportLocalVarsInterface = new XElement("Empty");
            if (exportXmlFile == null || !File.Exists(exportXmlFile)) { return exportLocalVarsInterface; }
            if (String.IsNullOrEmpty(robotName)) { return exportLocalVarsInterface; }
            // File.ReadLines only counts the lines here. A file of zero or one line is treated as
            // no export, even when that single line holds a whole document.
            int linesCount = File.ReadLines(exportXmlFile).Count();
            if (linesCount <= 1) { return exportLocalVarsInterface; }

            try
            {
                XElement exportDocElement = XElement.Load(exportXmlFile);
                // The root's default namespace is used for every element name, so pou, interface
                // and localVars must be in it. A pou without a name attribute makes .Value throw,
                // which the catch turns into the placeholder.
                XNamespace ns = exportDocElement.GetDefaultNamespace();
                //1. Get <localVars>
                List<XElement> exportLocalvars = exportDocElement.Descendants(ns + "pou")
                    .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName)
                    .SelectMany(pouEl2 => pouEl2.Elements(ns + "interface"))
                    .SelectMany(pouEl3 => pouEl3.Descendants(ns + "localVars"))// returns a collection from all nodes in the document.
                    .ToList(); // create list from match.
                // Only the first localVars found is used, and CreateNewImportFile2 likewise
                // replaces only that first one.
                if (exportLocalvars.Count >= 1)
                {
                    // Parsing the printed text gives a standalone copy with no parent, so later
                    // edits do not reach the loaded document.
                    exportLocalVarsInterface = XElement.Parse(exportLocalvars[0].ToString());// Parse first found...
                }
            }
            catch (Exception)
            {
            }
            return exportLocalVarsInterface;
        }
        /// <summary>
        /// GetXeFromExportNonLocalvars
        /// </summary>
        internal static XElement GetXeFromExportNonLocalvars(string exportXmlFile, string robotName)
        {
            XElement exportNonLocalVarsInterface = new XElement("Empty");
            if (exportXmlFile == null || !File.Exists(exportXmlFile)) { return exportNonLocalVarsInterface; }
            if (String.IsNullOrEmpty(robotName)) { return exportNonLocalVarsInterface; }
            int linesCount = File.ReadLines(exportXmlFile).Count();
            if (linesCount <= 1) { return exportNonLocalVarsInterface; }

            try
            {
                XElement exportDocElement = XElement.Load(exportXmlFile);
                // The five groups are gathered in the order inputs, in-outs, outputs, temps,
                // externals under one unqualified nonLocalVars element. That element is only a
                // carrier: CreateXeAllImportInterfaceVars copies out its children and leaves the
                // carrier itself behind.
                XNamespace ns = exportDocElement.GetDefaultNamespace();
                //Read out all from: <inputVars>, <inOutVars>, <outputVars>, <tempVars>, <externalVars> 
                //Group into one parent element <nonLocalvars>
                XElement grandParentElement = new XElement("nonLocalVars");
                //1. Get <inputVars>
                List<XElement> tmp_exportInputVars = exportDocElement.Descendants(ns + "pou")
                    .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName)
                    .SelectMany(pouEl2 => pouEl2.Elements(ns + "interface"))
                    .SelectMany(pouEl3 => pouEl3.Descendants(ns + "inputVars"))// gives a collection from all nodes in the document.
                    .ToList(); // create list from match.
                // Each matching group element is added whole, with all of its variables.
                foreach (var inputVar in tmp_exportInputVars)
                {
                    grandParentElement.Add(inputVar);
                }
                //2. Get <inOutVars>
                List<XElement> tmp_exportInOutVars = exportDocElement.Descendants(ns + "pou")
                    .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName)
                    .SelectMany(pouEl2 => pouEl2.Elements(ns + "interface"))
                    .SelectMany(pouEl3 => pouEl3.Descendants(ns + "inOutVars"))// gives a collection from all nodes in the document.
                    .ToList(); // create list from match.
                foreach (var inOutVar in tmp_exportInOutVars)
                {
                    grandParentElement.Add(inOutVar);
                }
                //3. Get <outputVars>
                List<XElement> tmp_exportOutputVars = exportDocElement.Descendants(ns + "pou")
                    .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName)
                    .SelectMany(pouEl2 => pouEl2.Elements(ns + "interface"))
                    .SelectMany(pouEl3 => pouEl3.Descendants(ns + "outputVars"))// gives a collection from all nodes in the document.
                    .ToList(); // create list from match.
                foreach (var outputVar in tmp_exportOutputVars)
                {
                    grandParentElement.Add(outputVar);
                }
                //4. Get <tempVars>
                List<XElement> tmp_exportTempVars = exportDocElement.Descendants(ns + "pou")
                    .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName)
                    .SelectMany(pouEl2 => pouEl2.Elements(ns + "interface"))
                    .SelectMany(pouEl3 => pouEl3.Descendants(ns + "tempVars"))// gives a collection from all nodes in the document.
                    .ToList(); // create list from match.
                foreach (var tempVar in tmp_exportTempVars)
                {
                    grandParentElement.Add(tempVar);
                }
                //5. Get <externalVars>
                List<XElement> tmp_exportExternalVars = exportDocElement.Descendants(ns + "pou")
                    .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName)
                    .SelectMany(pouEl2 => pouEl2.Elements(ns + "interface"))
                    .SelectMany(pouEl3 => pouEl3.Descendants(ns + "externalVars"))// gives a collection from all nodes in the document.
                    .ToList(); // create list from match.
                foreach (var externalVar in tmp_exportExternalVars)
                {
                    grandParentElement.Add(externalVar);
                }
                // When no group is found the placeholder is returned; it has no child elements, so
                // it adds nothing to the interface.
                if (grandParentElement.HasElements)
                {
                    exportNonLocalVarsInterface = grandParentElement;
                }
            }
            catch (Exception)
            {
            }
            return exportNonLocalVarsInterface;
        }
        /// <summary>
        /// CreateXeAllImportInterfaceVars
        /// </summary>
        internal static XElement CreateXeAllImportInterfaceVars(XElement xeDeclVarsToAdd, XElement xeExportLocalVars, XElement xeExportNonLocalVars)
        {
            // A null input gives the placeholder instead of an interface.
            if (xeDeclVarsToAdd == null || xeExportLocalVars == null || xeExportNonLocalVars == null) { return new XElement("Empty"); }

            // Export variables are looked up in this fixed namespace, while generated ones have
            // none. An export that uses another default namespace gives no local variables here,
            // so the method takes the else branch.
            XNamespace ns = "http://www.plcopen.org/xml/tc6_0200";
            // Create the interface element.
            XElement xeInterface = new XElement("interface");

            // Seperate Local vars from export against declare
            var xeDeclLocalvarsQuery = from el in xeDeclVarsToAdd.Descendants("variable") select new XElement(el);
            // Each variable is copied with new XElement, so the lists can be given new parents
            // without changing the source elements.
            List<XElement> xeDeclLocalvarsList = xeDeclLocalvarsQuery.ToList();
            var xeExportLocalvarsQuery = from el in xeExportLocalVars.Descendants(ns + "variable") select new XElement(el);
            List<XElement> xeExportLocalvarsList = xeExportLocalvarsQuery.ToList();

            // Find matching vars in the localVars list from exported file.
            if (xeExportLocalvarsList.Count > 0)
            {
                // Keeps the exported variables whose name matches no generated variable. A name is
                // read as the first attribute, which for generated variables is always name.
                // Example: generated {a, b} and exported {b, c, d} give export-only {c, d}.
                List<XElement> exportOnlyVars = xeExportLocalvarsList
                    .Select(exVarEl => new
                    {
                        exVarEl,
                        exVarElName = exVarEl.FirstAttribute.Value
                    })
                    .Select(c => new
                    {
                        c.exVarEl,
                        c.exVarElName,
                        found = xeDeclLocalvarsList.Select(declVarEl => declVarEl.FirstAttribute.Value)
                            .Any(declVarEl => c.exVarElName == declVarEl)// Reads the existing var names into a ibject
                    })
                    .Where(c => !c.found)
                    .Select(c => c.exVarEl).ToList();

                // Add the selection of local vars
                XElement xeLocalVars = new XElement("localVars");

                // From "new imported vars"
                foreach (var vDecl in xeDeclLocalvarsList)
                {
                    // Generated variables come first and take precedence. An exported variable
                    // with the same name is dropped, so its type and initial value are replaced by
                    // the generated ones.
                    xeLocalVars.Add(vDecl);
                }
                // From "exported vars"
                foreach (var vExp in exportOnlyVars)
                {
                    bool isGeneratedVariable = false;
                    XElement docGenVar = vExp.Element(ns + "documentation");
                    // Export-only variables whose documentation holds the generated-variable text
                    // are dropped, so a variable that no longer appears in the declaration lines
                    // also leaves the file. Continuing the example, if c carries that text the
                    // result is a, b, d.
                    if (docGenVar != null && docGenVar.Value.Contains(" Generated variable"))
                    {
                        isGeneratedVariable = true;
                    }
                    if (!isGeneratedVariable) // Only (re)add vars that are not SR_Generated
                    {
                        xeLocalVars.Add(vExp);
                    }
                }
                // localVars becomes the first child of the interface.
                xeInterface.Add(xeLocalVars);
            }
            else
            {
                // Without exported local variables the generated localVars element is used as
                // is.
                xeInterface.Add(xeDeclVarsToAdd);
            }

            // Add the Export Non Local vars
            List<XElement> xeExportNonLocalVarsList = (from el in xeExportNonLocalVars.Elements() select new XElement(el)).ToList();
            // The export's other groups follow localVars in the order they were gathered.
            if (xeExportNonLocalVarsList.Count > 0)
            {
                foreach (var nonVar in xeExportNonLocalVarsList)
                {
                    xeInterface.Add(nonVar);
                }
            }

            // The interface element itself is unqualified. The import-file writers move it and its
            // children into the pou's namespace before saving.
            return xeInterface;
        }

        /// <summary>
        /// GetXeFromImplSTbody
        /// </summary>
        internal static XElement GetXeFromImplSTbody(string[] implSnippet)
        {
            // Stays the placeholder for a null array or a failure while building.
            XElement xeImplSnippetSTbody = new XElement("Empty");
            if (implSnippet == null) { return xeImplSnippetSTbody; }

            try
            {
                string snippet = string.Empty;
                // The local time, formatted with the invariant culture, is added to the start
                // marker only. CreateXeAllImportSTbody finds the marker by its text without the
                // time.
                var timestamp = DateTime.Now.ToString(CultureInfo.InvariantCulture);
                snippet += "// Start of system generated code. Do not change - otherwise you risk instability! " + timestamp + Environment.NewLine;
                // Each line is appended as it is, followed by a line break; lines are not trimmed
                // or filtered here.
                snippet = implSnippet.Aggregate(snippet, (current, line) => current + line + Environment.NewLine);
                snippet += "// End of system generated code. Do not change - otherwise you risk instability!" + Environment.NewLine;
                XNamespace xhtmlNs = "http://www.w3.org/1999/xhtml";
                // This uses the same nesting as a pou body: body, then ST, then an xhtml element
                // holding the code as text. body and ST have no namespace until one of the
                // import-file writers renames them.
                xeImplSnippetSTbody = new XElement("body",
                        new XElement("ST",
                            new XElement(xhtmlNs + "xhtml", snippet)));
            }
            catch (Exception)
            {
            }

            return xeImplSnippetSTbody;
        }

        /// <summary>
        /// GetXeFromExportSTbody
        /// </summary>
        internal static XElement GetXeFromExportSTbody(string exportXmlFile, string robotName)
        {
            // Stays the placeholder for a missing file, an empty robot name, a file of at most one
            // line, or any load error.
            XElement exportSTbody = new XElement("Empty");
            if (exportXmlFile == null || !File.Exists(exportXmlFile)) { return exportSTbody; }
            if (String.IsNullOrEmpty(robotName)) { return exportSTbody; }
            int linesCount = File.ReadLines(exportXmlFile).Count();
            if (linesCount <= 1) { return exportSTbody; }

            try
            {
                XElement exportDocElement = XElement.Load(exportXmlFile);
                XNamespace ns = exportDocElement.GetDefaultNamespace();
                // Only direct body children of the matching pou are taken, and the first one is
                // copied out as a standalone element.
                List<XElement> exportSt = exportDocElement.Descendants(ns + "pou")
                    .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName)
                    .SelectMany(pouEl => pouEl.Elements(ns + "body"))
                    .ToList();
                if (exportSt.Count >= 1)
                {
                    exportSTbody = XElement.Parse(exportSt[0].ToString());// Parse first found...
                }
            }
            catch (Exception)
            {
            }
            return exportSTbody;
        }
        /// <summary>
        /// CreateXeAllImportSTbody
        /// </summary>
        internal static XElement CreateXeAllImportSTbody(XElement xeImplSnippetSTbody, XElement xeExportSTbody, string robotName)
        {
            // When there is no usable export body (null, or the childless placeholder), the new
            // body is used as it is.
            if (xeImplSnippetSTbody == null) { return new XElement("Empty"); }
            if (xeExportSTbody == null || !xeExportSTbody.HasElements) { return xeImplSnippetSTbody; }

            XNamespace ns = xeImplSnippetSTbody.GetDefaultNamespace();
            // The loop keeps the Value of the last ST element found. Value joins all text below
            // that element, here the code text of its xhtml child.
            var xeOurStQuery = from el in xeImplSnippetSTbody.Descendants(ns + "ST") select el;
            List<XElement> xeOurStList = xeOurStQuery.ToList();
            string snippetImPl = String.Empty;
            foreach (var childEle in xeOurStList)
            {
                if (childEle.NodeType == XmlNodeType.Element)
                {
                    if (childEle.Name == ns + "ST")
                    {
                        snippetImPl = childEle.Value;
                    }
                }
            }
            // The export body is searched with its own default namespace, since its copy keeps the
            // declaration of the loaded file.
            XNamespace nsExp = xeExportSTbody.GetDefaultNamespace();
            var exportStQuery = from el in xeExportSTbody.Descendants(nsExp + "ST") select el;
            List<XElement> xeExportStList = exportStQuery.ToList();
            string snippetExport = String.Empty;
            foreach (var childEle in xeExportStList)
            {
                if (childEle.NodeType == XmlNodeType.Element)
                {
                    if (childEle.Name == nsExp + "ST")
                    {
                        snippetExport = childEle.Value;
                    }
                }
            }


            // Remove Empty lines.
            string[] spltr = { Environment.NewLine, "\n" };

            string newestImpl = String.Empty;
            if (snippetImPl != String.Empty)
            {
                // Both texts are split on CRLF and LF, blank and whitespace-only lines are
                // dropped, and the rest is joined with line breaks. TrimEnd then removes trailing
                // CR and LF characters. With Windows line breaks, "a\r\n\r\n  \r\nb\r\n" becomes
                // "a\r\nb".
                String[] impl = snippetImPl.Split(spltr, StringSplitOptions.RemoveEmptyEntries); // remove empty lines without retaining explicit empty lines
                newestImpl = impl.Where(line => !string.IsNullOrWhiteSpace(line) && !string.IsNullOrEmpty(line)).Aggregate(string.Empty, (current, line) => current + line + Environment.NewLine);
                newestImpl = newestImpl.TrimEnd(Environment.NewLine.ToCharArray());
            }

            string newestExp = String.Empty;
            if (snippetExport != String.Empty)
            {
                String[] exp = snippetExport.Split(spltr, StringSplitOptions.RemoveEmptyEntries); // remove empty lines without retaining explicit empty lines
                newestExp = exp.Where(line => !string.IsNullOrWhiteSpace(line) && !string.IsNullOrEmpty(line)).Aggregate(string.Empty, (current, line) => current + line + Environment.NewLine);
                newestExp = newestExp.TrimEnd(Environment.NewLine.ToCharArray());
            }

            XElement resultBody = new XElement("Empty");
            // The export body has child elements at this point, so its text is longer than the 9
            // characters of "<Empty />" and it becomes the default result. It is returned
            // unchanged whenever the splice below does not happen.
            if (xeExportSTbody.ToString().Length > resultBody.ToString().Length)
            {
                resultBody = xeExportSTbody;
            }
            else
            {
                resultBody = xeImplSnippetSTbody;
            }

            // The splice needs both cleaned texts to be non-empty.
            if (newestImpl != String.Empty && newestExp != String.Empty)
            {
                string startMarker = "// Start of system generated code. Do not change - otherwise you risk instability!";
                string endMarker = "// End of system generated code. Do not change - otherwise you risk instability!";
                // The markers are searched in the raw export text rather than the cleaned one,
                // because the parts before and after are cut from it. The start marker is matched
                // without the timestamp that follows it.
                int startIndex0 = snippetExport.IndexOf(startMarker, StringComparison.InvariantCulture);
                int endIndex0 = snippetExport.IndexOf(endMarker, StringComparison.InvariantCulture);

                // Both markers must exist, with the end marker after the start marker; otherwise
                // the export body is kept.
                if (startIndex0 >= 0 && endIndex0 >= 0 && endIndex0 > startIndex0)
                {
                    //Get pre lines into string
                    int preStart = 0;
                    // Example: with the start marker at index 20, preEnd is 19 and the part before
                    // is the first 19 characters. A marker at index 0 or 1 leaves no part before.
                    int preEnd = startIndex0 - 1; // We don't include end because end+1 = offset value.
                    string preStrings = String.Empty;
                    if (preEnd > 0)
                    {
                        preStrings = snippetExport.Substring(preStart, preEnd);
                    }
                    //Get post lines into string
                    int postStart = endIndex0 + endMarker.Length + 1;
                    // The part after starts one character past the end of the end marker and runs
                    // to the end of the text. When nothing is left, postEnd is zero or less and
                    // that part stays empty.
                    int postEnd = snippetExport.Length - postStart; // We don't include end because end+1 = offset value.
                    string postStrings = String.Empty;
                    if (postEnd > 0)
                    {
                        postStrings = snippetExport.Substring(postStart, postEnd);
                    }

                    // For robot name "R1" the call text is "SR_R1(".
                    string callStart = "SR_" + robotName + "(";
                    string callEndMarker = "// End of system generated code. Do not change - otherwise you risk instability!";

                    int triggerIndex1 = newestImpl.IndexOf(callStart, StringComparison.InvariantCulture);
                    // The end index is the end marker's position minus the length of one line
                    // break. A missing marker gives -1 minus that length, which fails the positive
                    // test below.
                    int terminateIndex1 = (newestImpl.IndexOf(callEndMarker, StringComparison.InvariantCulture) - Environment.NewLine.Length);// The start-index is 0-based.

                    int triggerIndex2 = newestExp.IndexOf(callStart, StringComparison.InvariantCulture);
                    int terminateIndex2 = (newestExp.IndexOf(callEndMarker, StringComparison.InvariantCulture) - Environment.NewLine.Length);// The start-index is 0-based.

                    // The call text must appear after index 0 and before the end marker in both
                    // the new and the exported code; otherwise the export body is kept unchanged.
                    if (triggerIndex1 > 0 && terminateIndex1 > 0 && terminateIndex1 > triggerIndex1
                        && triggerIndex2 > 0 && terminateIndex2 > 0 && terminateIndex2 > triggerIndex2)
                    {
                        //compile the string(preStrings, newestImpl, postStrings)
                        XNamespace xhtmlNs = "http://www.w3.org/1999/xhtml";
                        string toSerialize = string.Empty;
                        if (preStrings != string.Empty)
                        {
                            toSerialize += preStrings + Environment.NewLine;
                        }
                        // The new block replaces the old one whole, markers included, because
                        // newestImpl carries its own start and end markers with a fresh timestamp.
                        // The text before and after keeps its exported form.
                        toSerialize += newestImpl + Environment.NewLine;
                        if (postStrings != string.Empty)
                        {
                            toSerialize += postStrings;
                        }
                        // Rebuilt unqualified, with the same nesting as the body from
                        // GetXeFromImplSTbody.
                        resultBody = new XElement("body",
                                new XElement("ST",
                                    new XElement(xhtmlNs + "xhtml", toSerialize)));

                    }
                }
            }

            return resultBody;
        }
        /// <summary>
        /// CreateNewImportFile
        /// </summary>
        internal static void CreateNewImportFile(XElement xeOrginDummy, XElement xeNewInterface, XElement xeNewBody, string robotName)
        {
            // A null element or an empty robot name ends the call without writing a file.
            if (xeOrginDummy == null || xeNewInterface == null || xeNewBody == null) { return; }
            if (String.IsNullOrEmpty(robotName)) { return; }

            try
            {
                // Works on a copy so the passed template stays unchanged; the documentation lookup
                // further down reads the unchanged original.
                XElement xeOrginDummyCl = new XElement(xeOrginDummy);
                // ns is the template root's default namespace. It is used to find interface, body,
                // pou, documentation and localVars, while pou in the first query is matched by
                // local name.
                XNamespace ns = xeOrginDummyCl.GetDefaultNamespace();
                // Get the pou element.
                var xePouEl = xeOrginDummyCl.Descendants()
                    .Where(pouEl => pouEl.Name.LocalName == "pou" && pouEl.Attribute("name").Value == "SR_Call_" + robotName && pouEl.Attribute("pouType").Value == "program")
                    .SelectMany(pouEl => pouEl.Descendants(ns + "interface")).ToList();

                // The query was turned into a list first, so the replacements run after the tree
                // walk rather than during it.
                foreach (var el in xePouEl)
                {
                    if (el.NodeType == XmlNodeType.Element)
                    {
                        if (el.Name.LocalName == "interface")
                        {
                            // Replace the entire interface element.
                            el.ReplaceWith(xeNewInterface);
                        }
                    }
                }

                // Get the pou element body
                var xePouBody = xeOrginDummyCl.Descendants(ns + "pou")
                    .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName && pouEl.Attribute("pouType").Value == "program")
                    .SelectMany(pouEl => pouEl.Descendants(ns + "body")).ToList();

                // Body elements at any depth under the matching program pou are replaced by the
                // merged body.
                foreach (var el in xePouBody)
                {
                    if (el.NodeType == XmlNodeType.Element)
                    {
                        if (el.Name == ns + "body")
                        {
                            // Replace the entire body element.
                            el.ReplaceWith(xeNewBody);
                        }
                    }
                }

                // Removes unopen xmlns="http://www.w3.org/1999/xhtml" tag that is renedered in XDocument.
                XDocument xDocument = new XDocument(xeOrginDummyCl);
                if (xDocument.Root != null)
                {
                    // Elements that were created here without a namespace, such as interface,
                    // localVars, variable, body and ST, take their parent's namespace. Descendants
                    // visits a parent before its children, so each renamed parent passes the
                    // namespace further down. The xhtml elements keep their own namespace and are
                    // left as they are.
                    foreach (var element in xDocument.Root.Descendants())
                    {
                        if (element.Name.NamespaceName == String.Empty)
                        {
                            element.Attributes("xmlns").Remove();
                            if (element.Parent != null) element.Name = element.Parent.Name.Namespace + element.Name.LocalName;
                        }
                    }
                }
                // Get GenDoc definition because the tag signals that we can/should remove itif nothing is selected as new GenDocVar
                var xeInputGenDocVarsQuery = xeOrginDummy.Descendants(ns + "pou")
                    .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName)
                    .SelectMany(pouEl => pouEl.Descendants(ns + "documentation")).ToList();
                // Counted in the unmodified template: when the matching pou holds exactly one
                // documentation element, it is added directly after the new localVars. With none
                // or several, nothing is added.
                if (xeInputGenDocVarsQuery.Count == 1)
                {
                    // Add to the new interface element into the ImportXml pou element.
                    var xePouEl01 = xDocument.Descendants(ns + "pou")
                        .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName)
                        .SelectMany(pouEl => pouEl.Descendants(ns + "localVars")).ToList();
                    // Requires exactly one localVars under the pou in the new document, which
                    // after the renaming above is found in ns.
                    if (xePouEl01.Count == 1)
                    {
                        xePouEl01[0].AddAfterSelf(xeInputGenDocVarsQuery[0]);// Restructures the tag.
                    }
                }

                // The file goes to the public Python folder as "Import_SR_Call_" plus the robot
                // name plus ".xml", replacing any earlier file of that name. CreateNewImportFile2
                // writes to the same name.
                string pythonFolderPath = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
                string importSom = "Import_SR_Call_" + robotName + ".xml";
                string pathConfigSom = Path.Combine(pythonFolderPath, importSom);
                xDocument.Save(pathConfigSom);// Looses this: xmlns="http://www.w3.org/1999/xhtml"
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// CreateNewImportFile2
        /// </summary>
        internal static void CreateNewImportFile2(XElement xeCreatedExport, XElement xeNewInterface, XElement xeNewBody, string robotName)
        {
            // A null element or an empty robot name ends the call without writing a file.
            if (xeCreatedExport == null || xeNewInterface == null || xeNewBody == null) { return; }
            if (String.IsNullOrEmpty(robotName)) { return; }

            try
            {
                // Works on a copy of the parsed export. The pou is matched by local name, by name
                // and by pouType "program", and the localVars must sit under a direct interface
                // child of it.
                XElement xeCreatedExportCl = new XElement(xeCreatedExport);
                XNamespace ns = xeCreatedExportCl.GetDefaultNamespace();
                // Get the pou element.
                var xeExportLocalVars = xeCreatedExportCl.Descendants()
                    .Where(pouEl => pouEl.Name.LocalName == "pou" && pouEl.Attribute("name").Value == "SR_Call_" + robotName && pouEl.Attribute("pouType").Value == "program")
                    .SelectMany(pouEl2 => pouEl2.Elements(ns + "interface"))
                    .SelectMany(pouEl3 => pouEl3.Descendants(ns + "localVars")).ToList();
                // Only the first localVars was merged (GetXeFromExportLocalvars), so only it is
                // replaced; a further section, e.g. a constant one, stays as exported.
                foreach (var el in xeExportLocalVars.Take(1))
                {
                    if (el.NodeType == XmlNodeType.Element)
                    {
                        if (el.Name.LocalName == "localVars")
                        {
                            // Replace the entire localVars element.
                            el.ReplaceWith(xeNewInterface);
                        }
                    }
                }

                // Get the pou element body
                var xePouBody = xeCreatedExportCl.Descendants(ns + "pou")
                    .Where(pouEl => pouEl.Attribute("name").Value == "SR_Call_" + robotName && pouEl.Attribute("pouType").Value == "program")
                    .SelectMany(pouEl => pouEl.Elements(ns + "body")).ToList();
                // Only direct body children of the pou are replaced, unlike CreateNewImportFile,
                // which replaces body elements at any depth.
                foreach (var el in xePouBody)
                {
                    if (el.NodeType == XmlNodeType.Element)
                    {
                        if (el.Name == ns + "body")
                        {
                            // Replace the entire body element.
                            el.ReplaceWith(xeNewBody);
                        }
                    }
                }

                // Removes unopen xmlns="http://www.w3.org/1999/xhtml" tag that is renedered in XDocument.
                XDocument xDocument = new XDocument(xeCreatedExportCl);
                if (xDocument.Root != null)
                {
                    // Same renaming as in CreateNewImportFile; here it moves the merged localVars,
                    // its variables and the new body into the export's namespace.
                    foreach (var element in xDocument.Root.Descendants())
                    {
                        if (element.Name.NamespaceName == String.Empty)
                        {
                            element.Attributes("xmlns").Remove();
                            if (element.Parent != null) element.Name = element.Parent.Name.Namespace + element.Name.LocalName;
                        }
                    }
                }

                // Same target file name as CreateNewImportFile, so whichever path runs last
                // determines the file.
                string pythonFolderPath = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
                string importSom = "Import_SR_Call_" + robotName + ".xml";
                string pathConfigSom = Path.Combine(pythonFolderPath, importSom);
                xDocument.Save(pathConfigSom);// Looses this: xmlns="http://www.w3.org/1999/xhtml"
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Streams every element inside the first element named mergeElementName in each file,
        /// without loading whole documents. The subtree reader starts before its root, so the first
        /// Read lands on the merge element itself, which is stepped over by name. Each other
        /// element is read whole by XNode.ReadFrom, which leaves the reader after it, so only other
        /// nodes need an explicit Read. Because the method yields, each file stays open until the
        /// caller has enumerated past its elements.
        /// </summary>
        private static IEnumerable<XElement> FileMergeElementStreamAxis(IEnumerable<string> mergeFiles, string mergeElementName)
        {
            foreach (var item in mergeFiles)
            {
                using (XmlReader reader = XmlReader.Create(item))
                {
                    XmlReader subReader = FileMergeElementReader(reader, mergeElementName);
                    if (subReader != null)
                    {
                        do
                        {
                            // Names are compared with reader.Name, the qualified name including
                            // any prefix.
                            if ((subReader.NodeType == XmlNodeType.Element) && (subReader.Name != mergeElementName))
                            {
                                var childNode = XNode.ReadFrom(subReader) as XElement;
                                if (childNode != null)
                                {
                                    yield return childNode;
                                }
                            }
                            else
                            {
                                subReader.Read();
                            }
                        }
                        while (!subReader.EOF);
                        subReader.Close();
                    }
                    reader.Close();
                }
            }
        }
        /// <summary>
        /// Returns the first element named mergeElementName in the file, read whole, or null when
        /// there is none. ReadFrom consumes the subtree's root to its end, so the loop then stops
        /// at EOF.
        /// </summary>
        private static XElement FileMergeElementStreamAxis(string mergeFile, string mergeElementName)
        {
            XElement result = null;
            using (XmlReader reader = XmlReader.Create(mergeFile))
            {
                XmlReader subReader = FileMergeElementReader(reader, mergeElementName);
                if (subReader != null)
                {
                    do
                    {
                        if ((subReader.NodeType == XmlNodeType.Element) && (subReader.Name == mergeElementName))
                        {
                            var childNode = XNode.ReadFrom(subReader) as XElement;
                            if (childNode != null)
                            {
                                result = childNode;
                            }
                        }
                        else
                        {
                            subReader.Read();
                        }
                    }
                    while (!subReader.EOF);
                    subReader.Close();
                }
                reader.Close();
            }
            return result;
        }
        /// <summary>
        /// Same walk as the file-list version but over a stream. It keeps only the last child
        /// element of the merge element, or null when it has none or the name is not found.
        /// </summary>
        private static XElement FileMergeElementStreamAxis(System.IO.Stream mergeFile, string mergeElementName)
        {
            XElement result = null;
            using (XmlReader reader = XmlReader.Create(mergeFile))
            {
                XmlReader subReader = FileMergeElementReader(reader, mergeElementName);
                if (subReader != null)
                {
                    do
                    {
                        if ((subReader.NodeType == XmlNodeType.Element) && (subReader.Name != mergeElementName))
                        {
                            var childNode = XNode.ReadFrom(subReader) as XElement;
                            if (childNode != null)
                            {
                                result = childNode;
                            }
                        }
                        else
                        {
                            subReader.Read();
                        }
                    }
                    while (!subReader.EOF);
                    subReader.Close();
                }
                reader.Close();
            }
            return result;
        }
        /// <summary>
        /// Moves the given reader forward to the first element named mergeElementName and returns a
        /// reader limited to that element's subtree. It returns null when the end is reached
        /// without a match or the name is empty. The current node is tested before each Read, so a
        /// reader already on the element is used as it is.
        /// </summary>
        private static XmlReader FileMergeElementReader(XmlReader reader, string mergeElementName)
        {
            XmlReader subReader = null;
            if (reader == null || mergeElementName == "") { return null; }
            do
            {
                if (reader.NodeType == XmlNodeType.Element && (reader.Name == mergeElementName))
                {
                    // The outer reader must stay open while the subtree reader is in use; the
                    // callers close it only after the subtree reader.
                    subReader = reader.ReadSubtree();
                    break;
                }
                reader.Read();
            }
            while (!reader.EOF);
            return subReader;
        }
    }
}
