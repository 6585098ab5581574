/*
 * Builds and aligns the text of robot variable declarations and program calls. Keys are made
 * unique by adding a "_1" suffix or raising an existing numeric one, and each key handed out is
 * recorded in the caller's list so that a batch of calls stays distinct. Single declarations are
 * rendered at a given indent and colon column. Whole blocks are realigned in two passes over the
 * same array: the first measures the widest name, type and value, and the second rebuilds each
 * line from its split parts, padded to those widths. Derived classes such as the program-call
 * builder apply these helpers to their generated lines.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using JaldeMex.SmartTemplate.Api.Modules.Declaration;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    /// <summary>
    /// Base class with protected helpers only and no fields, so each method works solely on its
    /// arguments.
    /// </summary>
    internal class RobotInterfaceHelper
    {
        #region Protected Methods

        /// <summary>
        /// Returns usedkey unchanged when neither dict nor currentlyUsedDictKeys holds it;
        /// otherwise it rewrites the key until the key is free in both. The chosen key is added to
        /// currentlyUsedDictKeys but dict is left untouched, so callers must keep one list for the
        /// whole batch. Example, with a robot name that does not occur in the key and dict holding
        /// "Var" and "Var_1": "Var" has no underscore and becomes "Var_1", which is taken, so its
        /// tail "1" is parsed and raised to give "Var_2".
        /// </summary>
        protected string MakeUniqueKey(string usedkey, Dictionary<string, RobotVariable> dict, string robotname, List<string> currentlyUsedDictKeys)
        {
            string newKey = usedkey;
            while (dict.ContainsKey(newKey) || currentlyUsedDictKeys.Contains(newKey))
            {
                const string pattern = "_";
                string addStr;

                // in case of user defined variables the robotname is contained
                // >> I need to search for the 2nd occurence of "_"
                string robotNamePattern = "_" + robotname;
                // minLength is the first position at which an underscore counts as the counter
                // separator; underscores before it belong to the base name.
                int minLength;
                // For a key holding "_" + robotname, the counter may only start after that
                // pattern. For robot "R1", "in_R1" gives nameIndex 2 and minLength 5, so its last
                // underscore at 2 is too early and the key becomes "in_R1_1". "in_R1_1" then has
                // its last underscore at 5 and turns into "in_R1_2". Only the first occurrence of
                // the pattern is used.
                if (newKey.Contains(robotNamePattern))
                {
                    int nameIndex = newKey.IndexOf(robotNamePattern, StringComparison.InvariantCulture);
                    minLength = newKey.Substring(0, nameIndex).Length + robotNamePattern.Length;
                }
                else
                {
                    // Without the robot pattern, underscores at positions 0 or 1 are not taken as
                    // separators, so "a_b" becomes "a_b_1".
                    minLength = 2;
                }

                int index = newKey.LastIndexOf(pattern, StringComparison.InvariantCulture);
                if (index >= minLength)
                {
                    int start = index + pattern.Length;
                    int end = newKey.Length - start;
                    // TryParse leaves oldNumber at 0 when the tail is not a number or is too large
                    // for int, so such a tail is replaced by "1": "Var_x" becomes "Var_1".
                    int.TryParse(newKey.Substring(start, end), out int oldNumber);
                    oldNumber++;
                    addStr = newKey.Substring(0, index + pattern.Length) + oldNumber.ToString();

                }
                else
                    addStr = newKey + "_1";

                // The loop tests the rewritten key again, so it stops at the first key that is
                // free in both collections.
                newKey = addStr;
            }

            currentlyUsedDictKeys.Add(newKey);
            return newKey;
        }

        /// <summary>
        /// Renders one declaration as varindex spaces, the name, padding up to colindex, ": " and
        /// the data type, an optional " := " initializer, a closing ';', then two tab characters,
        /// the comment marker and Comment. The marker is added even when Comment is empty. A name
        /// reaching past colindex pushes the colon right instead of being cut. Example: varindex 3,
        /// colindex 8, name "x", type INT, init "5" gives "   x    : INT := 5;" followed by the
        /// tabs and the comment.
        /// </summary>
        protected string CreateDeclLine(IVariable addvar,
                                              string robname,
                                              int varindex,
                                              int colindex)
        {
            string addTxt = string.Empty;
            addTxt = addTxt.PadRight(varindex, ' ');
            addTxt += addvar.Name;
            if (addTxt.Length < colindex)
                addTxt = addTxt.PadRight(colindex, ' ');
            addTxt = addTxt + ": " + addvar.DataType;
            if (addvar.Initialization != string.Empty)
                addTxt = addTxt + " := " + addvar.Initialization + ";";
            else
                addTxt += ";";
            addTxt = addTxt + "\t\t// " + addvar.Comment;

            return addTxt;
        }

        #endregion Protected Methods

        #region Formatting Methods

        /// <summary>
        /// Reads the indent and colon column from the first entry of exemplaryList only; both stay
        /// 0 for a null or empty list.
        /// </summary>
        protected void DefineIndicesOfVarAndCol(List<string> exemplaryList,
                                                out int varIndex,
                                                out int colIndex)
        {
            varIndex = colIndex = 0;

            if (exemplaryList == null || exemplaryList.Count == 0)
            {
                return;
            }

            string exemplaryCall = exemplaryList[0];
            // A first line with no leading whitespace falls back to an indent of 3.
            varIndex = exemplaryCall.TakeWhile(char.IsWhiteSpace).Count();
            if (varIndex <= 0)
            {
                varIndex = 3;
            }

            // Counts the characters before the first ':'. A line without any colon yields its full
            // length, so the fallback of 20 applies only when the line is empty or starts with
            // ':'.
            colIndex = exemplaryCall.TakeWhile(c => c != ':').Count();
            if (colIndex <= 0)
            {
                colIndex = 20;
            }
        }

        /// <summary>
        /// Realigns declaration lines so that names, types and comments share columns. Every line
        /// must split into at least a name and a type, or reading nameTypeInit[1] throws; an empty
        /// input gives an empty array.
        /// </summary>
        protected string[] CreateDeclStringArray_Formated(string[] declStringArray)
        {
            string[] orgArray = declStringArray;
            List<string> fmtList = new List<string>();
            int varIndex = 0;
            int colIndex = 0;
            int TypeIndex = 0;
            int InitIndex = 0;
            int CommentIndex = 0;

            int maxLenComment = 0;

            string[] commentPattern = new[] { "//" };
            // "   x : INT := 5;" splits into "x", "INT" and "5". Lines that split into more than
            // three parts take their type and initial value from the text after the colon.
            string[] partBoundaries = new[] { " ", ":", "=", ";", "\t" };

            // first collect maximum indices for formatting!
            foreach (string declLine in orgArray)
            {
                // varIndex becomes the widest indent among all lines and is applied to every
                // output line.
                int currVarIndex = declLine.TakeWhile(c => c == ' ').Count();
                if (currVarIndex > varIndex)
                {
                    varIndex = currVarIndex;
                }

                // The split yields exactly two parts only when the line has one comment marker. A
                // line with no marker, or with several, is treated as having no comment.
                string[] subParts = declLine.Split(commentPattern, StringSplitOptions.None);
                string beforeCommentString = subParts[0];

                int lenComment;
                if ( subParts.Count() == 2 )
                {
                    lenComment = subParts[1].Length;
                    if ( lenComment > maxLenComment )
                    {
                        maxLenComment = lenComment;
                    }
                }

                if (declLine.Contains(":"))
                {
                    int currColIndex = declLine.IndexOf(":", StringComparison.InvariantCulture);
                    if (currColIndex > colIndex)
                    {
                        colIndex = currColIndex;
                    }
                }

                // TypeIndex collects the longest name, which sets where the type column starts.
                // InitIndex collects the longest first type token, and CommentIndex the longest
                // initializer, counted only for lines that split into exactly three parts.
                string[] nameTypeInit = beforeCommentString.Split(partBoundaries, StringSplitOptions.RemoveEmptyEntries);
                int lenName = nameTypeInit[0].Length;
                if (lenName > TypeIndex)
                {
                    TypeIndex = lenName;
                }

                int lenType = nameTypeInit[1].Length;
                if (lenType > InitIndex)
                {
                    InitIndex = lenType;
                }

                if (nameTypeInit.Count() == 3)
                {
                    int lenInitial = nameTypeInit[2].Length;
                    if (lenInitial > CommentIndex)
                    {
                        CommentIndex = lenInitial;
                    }
                }
            }

            // second: create the return list
            foreach (string declLine in orgArray)
            {
                string[] subParts = declLine.Split(commentPattern, StringSplitOptions.None);
                string beforeCommentString = subParts[0];
                string commentString = string.Empty;
                if (subParts.Count() == 2)
                {
                    commentString = subParts[1];
                }
                string[] nameTypeInit = beforeCommentString.Split(partBoundaries, StringSplitOptions.RemoveEmptyEntries);

                string outString = string.Empty;
                outString = outString.PadRight(varIndex, ' ');
                outString += nameTypeInit[0];
                // The type column starts one space past the longest name after the common indent.
                // With varIndex 3 and longest name "speed", tabIdx1 is 9, so "   x" is padded to 9
                // characters before " : ".
                int tabIdx1 = varIndex + TypeIndex + 1;
                outString = outString.PadRight(tabIdx1, ' ');

                string typeString = nameTypeInit[1];
                string initString = nameTypeInit.Count() == 3 ? nameTypeInit[2] : string.Empty;
                if (nameTypeInit.Count() > 3)
                {
                    // More than three parts means the type or the value contains spaces, so both
                    // are read again from the text after the first ':'. The trailing ';' is
                    // dropped and the rest is split at the first ":=". "   a : ARRAY[0..1] OF
                    // INT;" yields type "ARRAY[0..1] OF INT" and no initializer.
                    string[] typeAndInit = beforeCommentString.Substring(beforeCommentString.IndexOf(':') + 1).Trim().TrimEnd(';').Split(new[] { ":=" }, 2, StringSplitOptions.None);
                    typeString = typeAndInit[0].Trim();
                    initString = typeAndInit.Length == 2 ? typeAndInit[1].Trim() : string.Empty;
                }
                outString = outString + " : " + typeString;
                int tabIdx2 = tabIdx1 + InitIndex;
                // Lines are rebuilt with the separators " : " and " := " and a closing ';',
                // whatever spacing the input used.
                if (initString != string.Empty)
                {
                    outString = outString + " := " + initString + ";";
                }
                else
                {
                    outString += ";";
                }

                if (commentString != string.Empty)
                {
                    // tabIdx3 equals varIndex + TypeIndex + InitIndex + CommentIndex + 2. PadRight
                    // leaves longer lines as they are, and on those lines the comment marker
                    // follows ';' directly.
                    int tabIdx3 = tabIdx2 + CommentIndex + 1;
                    outString = outString.PadRight(tabIdx3, ' ');
                    outString = outString + "// " + commentString;
                }

                fmtList.Add(outString);
            }


            return fmtList.ToArray();
        }

        /// <summary>
        /// Aligns program-call lines of the form name := ref or name =&gt; ref so that the
        /// operators share a column. Any line containing "SR_" anywhere, including a variable line
        /// whose name or reference holds it, is left out of the measuring and copied unchanged.
        /// Every other line must split into at least two parts, or reading nameInit[1] throws.
        /// </summary>
        protected string[] CreateCallStringArray_Formated(string[] callStringArray)
        {
            string[] orgArray = callStringArray;

            int varIndex = 0;
            int colIndex = 0;
            int TypeIndex = 0;
            int InitIndex = 0;
            int CommentIndex = 0;

            int maxLenComment = 0;

            string[] commentPattern = new[] { "//" };
            // Splitting on ":=" and "=>" as whole tokens drops the operator, so "   in1   :=
            // rsIn," gives "in1" and "rsIn,", with the comma kept on the reference.
            string[] partBoundaries = new[] { " ", ":=", "=>", "\t" };
            string precSign = ":=";
            string outputSign = "=>";
            string spaceSign = " ";

            // first collect maximum indices for formatting!
            foreach (string callLine in orgArray)
            {
                if (callLine.Contains("SR_"))
                {
                    continue;
                }

                int currVarIndex = callLine.TakeWhile(c => c == ' ').Count();
                if (currVarIndex > varIndex)
                {
                    varIndex = currVarIndex;
                }

                string[] subParts = callLine.Split(commentPattern, StringSplitOptions.None);
                string beforeCommentString = subParts[0];

                int lenComment;
                if ( subParts.Count() == 2 )
                {
                    lenComment = subParts[1].Length;
                    if ( lenComment > maxLenComment )
                    {
                        maxLenComment = lenComment;
                    }
                }

                if (callLine.Contains(":"))
                {
                    int currColIndex = callLine.IndexOf(":", StringComparison.InvariantCulture);
                    if (currColIndex > colIndex)
                    {
                        colIndex = currColIndex;
                    }
                }

                string[] nameInit = beforeCommentString.Split(partBoundaries, StringSplitOptions.RemoveEmptyEntries);
                int lenName = nameInit[0].Length;
                if (lenName > TypeIndex)
                {
                    TypeIndex = lenName;
                }

                int lenType = nameInit[1].Length;
                if (lenType > InitIndex)
                {
                    InitIndex = lenType;
                }

                if (nameInit.Count() == 3)
                {
                    int lenInitial = nameInit[2].Length;
                    if (lenInitial > CommentIndex)
                    {
                        CommentIndex = lenInitial;
                    }
                }
            }

            // second: create the return list, the "SR_" line stays as it is
            List<string> fmtList = new List<string>();
            foreach (string callLine in orgArray)
            {
                if (callLine.Contains("SR_"))
                {
                    fmtList.Add(callLine);
                    continue;
                }

                string[] subParts = callLine.Split(commentPattern, StringSplitOptions.None);
                string beforeCommentString = subParts[0];
                string commentString = string.Empty;
                if (subParts.Count() == 2)
                {
                    commentString = subParts[1];
                }
                string[] nameInit = beforeCommentString.Split(partBoundaries, StringSplitOptions.RemoveEmptyEntries);

                string outString = string.Empty;
                outString = outString.PadRight(varIndex, ' ');
                outString += nameInit[0];
                int tabIdx1 = varIndex + TypeIndex + 1;
                outString = outString.PadRight(tabIdx1, ' ');

                // The operator is restored from the original line: "=>" when it occurs anywhere in
                // the line, else ":=". The remaining parts follow, joined by single spaces. With
                // varIndex 3 and longest name "long", tabIdx1 is 8, so "   a := x," becomes "   a
                // := x," and "   long => y," stays "   long => y,".
                if (callLine.Contains(outputSign))
                {
                    outString = outString + outputSign + spaceSign + string.Join(spaceSign, nameInit.Skip(1));
                }
                else
                {
                    outString = outString + precSign + spaceSign + string.Join(spaceSign, nameInit.Skip(1));
                }

                int tabIdx2 = tabIdx1 + InitIndex;

                if (commentString != string.Empty)
                {
                    int tabIdx3 = tabIdx2 + CommentIndex + 1;
                    outString = outString.PadRight(tabIdx3, ' ');
                    outString = outString + "// " + commentString;
                }

                fmtList.Add(outString);
            }

            return fmtList.ToArray();
        }

        #endregion Formatting Methods
    }
}
