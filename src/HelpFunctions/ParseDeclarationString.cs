/*
 * Parses a declaration made of a METHOD, FUNCTION or FUNCTION_BLOCK header followed by VAR ...
 * END_VAR blocks. The result is an object name and four dictionaries of variables keyed by name.
 * The text comes from a string, from a file, or from a string that is first saved as a .txt file
 * and then read back. Blank lines, lines with braces and most comment lines are filtered out
 * first. DoInnerParse then walks the remaining lines with one flag per block kind and passes each
 * variable line to SplitIecVarString, which cuts it into name, type, initial value and comment.
 * Exceptions while parsing are caught, keeping whatever was collected before.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    internal class ParseDeclarationString
    {
        #region Properties
        /// <summary>
        /// Stays null until a header line is parsed. Each header line overwrites it, so the last
        /// one wins.
        /// </summary>
        string _objectName = null;
        internal string ObjectName { get { return _objectName; } set { _objectName = value; } }

        /// <summary>
        /// The dictionaries are created only when a constructor gets past its guards. After an
        /// early return they, and the properties that expose them, are null.
        /// </summary>
        readonly Dictionary<string, IecVar> _inputs;
        internal Dictionary<string, IecVar> Inputs { get { return _inputs; } }

        readonly Dictionary<string, IecVar> _inoutputs;
        internal Dictionary<string, IecVar> InOutputs { get { return _inoutputs; } }

        readonly Dictionary<string, IecVar> _outputs;
        internal Dictionary<string, IecVar> Outputs { get { return _outputs; } }

        readonly Dictionary<string, IecVar> _localvars;
        internal Dictionary<string, IecVar> LocalVars { get { return _localvars; } }

        string[] _sentences = { "METHOD", "VAR_INPUT", "VAR_OUTPUT", "END_VAR" };

        /// <summary>
        /// Parts not present in the line stay null. All whitespace is removed before splitting,
        /// including spaces inside the initial value and the comment.
        /// </summary>
        public struct IecVar
        {
            public string Name;
            public string Type;
            public string Initial;
            public string Comment;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// A null or empty snippet returns before the dictionaries exist, so Inputs and the other
        /// collections are null afterwards.
        /// </summary>
        public ParseDeclarationString(string declSnip)
        {
            if (string.IsNullOrEmpty(declSnip))
            {
                return;
            }

            _inputs = new Dictionary<string, IecVar>();
            _outputs = new Dictionary<string, IecVar>();
            _inoutputs = new Dictionary<string, IecVar>();
            _localvars = new Dictionary<string, IecVar>();

            DoParseString(declSnip);
        }

        /// <summary>
        /// The bool only switches reading on. With false or an empty path nothing is initialized. A
        /// path to a missing file gives empty dictionaries and a null ObjectName.
        /// </summary>
        public ParseDeclarationString(string declFile, bool readFile)
        {
            if (string.IsNullOrEmpty(declFile))
            {
                return;
            }

            if (!readFile)
            {
                return;
            }

            _inputs = new Dictionary<string, IecVar>();
            _outputs = new Dictionary<string, IecVar>();
            _inoutputs = new Dictionary<string, IecVar>();
            _localvars = new Dictionary<string, IecVar>();

            DoParseFile(declFile);
        }


        /// <summary>
        /// Requires a non-empty snippet, an existing directory and makeFile set to true. The
        /// snippet is written to directoryPath\&lt;name&gt;.txt, replacing any file of that name.
        /// It is then parsed from that file, which stays on disk.
        /// </summary>
        public ParseDeclarationString(string declSnip, string directoryPath, bool makeFile)
        {
            if (string.IsNullOrEmpty(declSnip))
            {
                return;
            }

            if (!Directory.Exists(directoryPath))
            {
                return;
            }

            if (!makeFile)
            {
                return;
            }

            _inputs = new Dictionary<string, IecVar>();
            _outputs = new Dictionary<string, IecVar>();
            _inoutputs = new Dictionary<string, IecVar>();
            _localvars = new Dictionary<string, IecVar>();

            // The ASCII encoding turns non-ASCII characters into '?' here, but only for finding
            // the name. The file is written from the original string.
            Stream inputStream = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(declSnip));
            StreamReader reader = new StreamReader(inputStream);
            List<string> listFromDecl = new List<string>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                listFromDecl.Add(line);
            }
            inputStream.Close();

            string declLine = string.Empty;
            foreach (var query in listFromDecl)
            {
                // The last line containing one of these words is used. For "METHOD PUBLIC MoveTo :
                // BOOL" the tokens are METHOD, PUBLIC, MoveTo, :, BOOL, and the name is MoveTo.
                // With no such line declLine stays empty and the file is named just ".txt".
                if (query.Contains("METHOD") || query.Contains("FUNCTION") || query.Contains("FUNCTION_BLOCK"))
                {
                    declLine = query;
                }
            }
            string[] tokenList = declLine.Split(new char[] { ' ', '\t' });

            string objectName = string.Empty;
            // The first non-empty token that is not a keyword becomes the name; any ":TYPE" glued
            // to it is dropped.
            foreach (string tok in tokenList)
            {
                if (tok.Length > 0 && tok != "METHOD" && tok != "FUNCTION" && tok != "FUNCTION_BLOCK" && tok != "PUBLIC" && tok != "PRIVATE" && tok != "PROTECTED" && tok != "INTERNAL" && tok != "FINAL")
                {
                    objectName = tok.Split(':')[0];
                    break;
                }
            }

            string filePath = directoryPath + "\\" + objectName + ".txt";

            // Encoding.Unicode writes UTF-16 with a byte order mark. The StreamReader in
            // DoParseFile detects that mark when it reads the file back.
            using (FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                using (var streamWriter = new StreamWriter(fileStream, System.Text.Encoding.Unicode))
                {
                    streamWriter.Write(declSnip);
                }
            }

            DoParseFile(filePath);
        }

        private void DoParseString(string declSnip)
        {
            try
            {
                // Because of the ASCII encoding, non-ASCII letters in names or comments are parsed
                // as '?'.
                Stream inputStream = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(declSnip));
                StreamReader reader = new StreamReader(inputStream);
                List<string> listOfStrings = new List<string>();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    listOfStrings.Add(line);
                }
                inputStream.Close();
                // ohne leerzeilen und Kommentare!!!!!!
                List<string> listOfStringsWithOutEmpyLinesAndComments = new List<string>();
                foreach (var query in listOfStrings)
                {
                    if (!string.IsNullOrWhiteSpace(query) && !string.IsNullOrEmpty(query))
                    {
                        // A line is kept only if it has no '{' and either has no '/' or has a ':'.
                        // So "x : INT; // count" is kept, while "// note" and "{attribute 'hide'}"
                        // are dropped.
                        if (!query.Contains("{"))
                        {
                            if ((!query.Contains("/")) || (query.Contains(":")))
                            {
                                listOfStringsWithOutEmpyLinesAndComments.Add(query);
                            }
                        }
                    }
                }
                DoInnerParse(listOfStringsWithOutEmpyLinesAndComments);
            }
            catch (Exception ex)
            {
            }
        }

        private void DoParseFile(string filePath)
        {
            try
            {
                if (filePath == null)
                {
                    return;
                }

                // A missing file returns without parsing, so the dictionaries stay empty.
                if (!File.Exists(filePath))
                {
                    return;
                }

                List<string> listOfStrings = new List<string>();

                using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    StreamReader reader = new StreamReader(fileStream);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (!string.IsNullOrWhiteSpace(line) && !line.Contains("{") && ((!line.Contains("/")) || (line.Contains(":"))))
                        {
                            listOfStrings.Add(line);
                        }
                    }
                    fileStream.Close();
                }
                // Comment and blank lines are dropped here, as in DoParseString.
                DoInnerParse(listOfStrings);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The checks run in a fixed order: header, VAR_INPUT, VAR_IN_OUT, VAR_OUTPUT, then any
        /// other VAR line. The specific keywords must be tested before the generic one because each
        /// of them contains "VAR". While a block is open, every line up to the one containing
        /// END_VAR is taken as a variable. Dictionary.Add throws on a repeated name, and the
        /// caller's catch then ends the parse, keeping the entries added so far.
        /// </summary>
        private void DoInnerParse(IEnumerable<string> stringlist)
        {
            bool VarsInputFlag = false;
            bool VarsOutputFlag = false;
            bool VarsInOutFlag = false;
            bool LocalVarFlag = false;
            foreach (var query in stringlist)
            {
                // Tested first, even inside an open block. Any line containing these words is
                // taken as the header, not as a variable.
                if (query.Contains("METHOD") || query.Contains("FUNCTION") || query.Contains("FUNCTION_BLOCK"))
                {
                    ObjectName = SplitNameString(query);
                    continue;
                }

                if (query.Contains("VAR_INPUT"))
                {
                    VarsInputFlag = true;
                    continue;
                }
                if (VarsInputFlag == true)
                {
                    if (query.Contains("END_VAR"))
                    {
                        VarsInputFlag = false;
                        continue;
                    }
                    else
                    {
                        IecVar var = SplitIecVarString(query);
                        Inputs.Add(var.Name, var);
                        continue;
                    }
                }
                if (query.Contains("VAR_IN_OUT"))
                {
                    VarsInOutFlag = true;
                    continue;
                }
                if (VarsInOutFlag == true)
                {
                    if (query.Contains("END_VAR"))
                    {
                        VarsInOutFlag = false;
                        continue;
                    }
                    else
                    {
                        IecVar var = SplitIecVarString(query);
                        InOutputs.Add(var.Name, var);
                        continue;
                    }
                }
                if (query.Contains("VAR_OUTPUT"))
                {
                    VarsOutputFlag = true;
                    continue;
                }
                if (VarsOutputFlag == true)
                {
                    if (query.Contains("END_VAR"))
                    {
                        VarsOutputFlag = false;
                        continue;
                    }
                    else
                    {
                        IecVar var = SplitIecVarString(query);
                        Outputs.Add(var.Name, var);
                        continue;
                    }
                }
                // Also matches VAR_TEMP, VAR_STAT and any line containing "VAR" other than END_VAR,
                // even inside another block. Such lines are collected as locals.
                if (query.Contains("VAR") && !query.Contains("END_VAR"))
                {
                    LocalVarFlag = true;
                    continue;
                }
                if (LocalVarFlag == true)
                {
                    if (query.Contains("END_VAR"))
                    {
                        LocalVarFlag = false;
                    }
                    else
                    {
                        IecVar var = SplitIecVarString(query);
                        LocalVars.Add(var.Name, var);
                        continue;
                    }
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// "METHOD PUBLIC MoveTo : BOOL" becomes "MoveTo:BOOL" after the removals and then
        /// "MoveTo". Because the keywords are removed anywhere in the line, a name that contains
        /// one, such as "MyMETHODCall", becomes "MyCall".
        /// </summary>
        private string SplitNameString(string namestring)
        {
            // "FUNCTION_BLOCK" is removed before "FUNCTION", and any ":TYPE" after the name is
            // dropped. PROTECTED and FINAL are not removed.
            return namestring.Replace("METHOD", "").Replace("FUNCTION_BLOCK", "").Replace("FUNCTION", "").Replace("PUBLIC", "").Replace("PRIVATE", "").Replace("INTERNAL", "").Replace("EXTERNAL", "").Replace(" ", "").Replace("\t", "").Replace("\n", "").Replace("\r", "").Split(':')[0];
        }

        private IecVar SplitIecVarString(string varstring)
        {
            IecVar result = new IecVar();
            string varString = varstring;
            varString = varString.Replace(" ", "").Replace("\t", "").Replace("\n", "").Replace("\r", "").Replace(";", "");


            string[] stopStrings = { ":=", ":", "//" };

            // String.Split with several string separators tries them in array order at each
            // position, so ":=" wins over ":". For example, "speed : REAL := 1.5; // mm per s"
            // becomes "speed:REAL:=1.5//mmpers" and splits into speed, REAL, 1.5 and mmpers.
            string[] tokenList = varString.Split(stopStrings, StringSplitOptions.None);
            bool valueFlag = varstring.Contains(":=");
            bool commentFlag = varstring.Contains("//");
            int count = 0;
            foreach (string tok in tokenList)
            {
                count += 1;
                switch (count)
                {
                    case 1:
                        {
                            result.Name = tok;
                        }
                        break;
                    case 2:
                        {
                            result.Type = tok;
                        }
                        break;
                    // The third token is the initial value when the original line has ":=",
                    // otherwise the comment when it has "//". For "n : INT; // count" the tokens
                    // are n, INT and count, so count becomes the Comment.
                    case 3:
                        if (valueFlag) { result.Initial = tok; continue; }
                        if (commentFlag) { result.Comment = tok; continue; }
                        continue;
                    case 4:
                        {
                            result.Comment = tok;
                        }
                        break;
                    default:
                        break;
                }
            }
            return result;
        }

        #endregion
    }
}
