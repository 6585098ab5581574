/*
 * Prepares robot-specific XML files and runs Python scripts kept in a shared public Python folder
 * through an IScriptingService, usually the one exposed by the module editor. Every method returns
 * without doing anything when a required input is null or empty. Exceptions raised inside the try
 * blocks are caught and not reported, so callers get no result or error signal.
 * CreateImportXmlFile writes Import_SR_Call_<robot>.xml and Export_SR_Call_<robot>.xml. The
 * pattern in DeleteImportExportFiles matches both of those names. The script runners pass either
 * the robot name or a space-separated argument string as the single argument to ExecuteScriptFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using JaldeMex.SmartTemplate.Api.IO;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;
using JaldeMex.SmartTemplate.Robot_SSeries.Editor;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Python
{
    /// <summary>
    /// Stateless helper: every member is static and rebuilds its paths from IdentifyMyPublicObjects
    /// on each call.
    /// </summary>
    class PythonCodeGeneration
    {
        /// <summary>
        /// Deletes every file in the public Python folder whose name ends in
        /// _SR_Call_&lt;robotName&gt;.xml. This covers both the Import_ and Export_ files created
        /// for that robot, and files created for other robots are left alone.
        /// </summary>
        internal static void DeleteImportExportFiles(string robotName)
        {
            try
            {
                string fileNameSearch = "*_SR_Call_" + robotName + ".xml";
                string folderPath = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
                // A missing folder counts as nothing to delete rather than an error.
                if (!Directory.Exists(folderPath))
                {
                    return;
                }
                foreach (string result in Directory.GetFiles(folderPath, fileNameSearch))
                {
                    // Checking again right before deleting skips a file that was removed after the
                    // folder was listed.
                    if (File.Exists(result))
                    {
                        File.Delete(result);
                    }
                }
            }
            catch (Exception ex1)
            {
            }
        }

        /// <summary>
        /// Runs SearchForPOUandExport.py with the robot name as its argument. Nothing runs if the
        /// editor, its scripting service, the name or the script file is missing.
        /// </summary>
        internal static void PouSearch(ModuleEditorSSeries moduleEditor, string robotName)
        {
            if (moduleEditor == null)
            {
                return;
            }
            IScriptingService executePython = moduleEditor.ExecutePython;
            if (executePython == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(robotName))
            {
                return;
            }
            string folder = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
            string file = "SearchForPOUandExport.py";
            string fileName = Path.Combine(folder, file);
            // A missing script is not an error, so the call is silently skipped.
            if (!File.Exists(fileName))
            {
                return;
            }
            try
            {
                executePython.ExecuteScriptFile(fileName, robotName);
            }
            catch (Exception ex1)
            {
            }
        }

        /// <summary>
        /// Builds the robot's import and export XML files by merging the declaration and call
        /// snippets. The merge starts from SR_NonTemplate_Dummy.xml in the same folder. Both arrays
        /// must be non-null, but they may be empty.
        /// </summary>
        internal static void CreateImportXmlFile(string[] declSnippets, string[] callSnippets, string robotName)
        {
            if (declSnippets == null)
            {
                return;
            }
            if (callSnippets == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(robotName))
            {
                return;
            }
            try
            {
                string folder = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
                string dummyTargetFileName = Path.Combine(folder, "SR_NonTemplate_Dummy.xml");
                string file1 = "Import_SR_Call_" + robotName + ".xml";
                string importTargetFileName = Path.Combine(folder, file1);
                string file2 = "Export_SR_Call_" + robotName + ".xml";
                string exportTargetFileName = Path.Combine(folder, file2);
                // All file names are handed over as absolute paths, with the robot name appended
                // to each target. For example, robot "R1" gives Import_SR_Call_R1.xml and
                // Export_SR_Call_R1.xml.
                XmlMerge.XmlCreateMergedSommImportFile(declSnippets,
                                                        callSnippets,
                                                        dummyTargetFileName,
                                                        importTargetFileName,
                                                        exportTargetFileName,
                                                        robotName);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs ImportPOU.py for the robot, using the same guards and existence check as PouSearch.
        /// </summary>
        internal static void ImportXmlFile(ModuleEditorSSeries moduleEditor, string robotName)
        {
            if (moduleEditor == null)
            {
                return;
            }
            IScriptingService executePython = moduleEditor.ExecutePython;
            if (executePython == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(robotName))
            {
                return;
            }
            string folder = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
            string file = "ImportPOU.py";
            string fileName = Path.Combine(folder, file);
            if (!File.Exists(fileName))
            {
                return;
            }
            try
            {
                executePython.ExecuteScriptFile(fileName, robotName);
            }
            catch (Exception ex1)
            {
            }
        }

        /// <summary>
        /// Runs AddTaskCall.py with the robot name. Unlike PouSearch and ImportXmlFile, it goes
        /// straight to execution without first testing whether the script file exists.
        /// </summary>
        internal static void AddTaskCall(ModuleEditorSSeries moduleEditor, string robotName)
        {
            if (moduleEditor == null)
            {
                return;
            }
            IScriptingService executePython = moduleEditor.ExecutePython;
            if (executePython == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(robotName))
            {
                return;
            }
            string folder = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
            string file = "AddTaskCall.py";
            string fileName = Path.Combine(folder, file);
            try
            {
                executePython.ExecuteScriptFile(fileName, robotName);
            }
            catch (Exception ex1)
            {
            }
        }

        /// <summary>
        /// Runs FindLXM.py and passes it the path of a Drives.txt file in the Python subfolder of
        /// the public folder. No robot name is involved.
        /// </summary>
        internal static void ScanSercosLxm(ModuleEditorSSeries moduleEditor)
        {
            if (moduleEditor == null)
            {
                return;
            }
            IScriptingService executePython = moduleEditor.ExecutePython;
            if (executePython == null)
            {
                return;

            }
            // The output path is built from the "Python readable" form of the public folder, while
            // the script path below comes from GetMyPublicPythonFolderPath.
            string publicFolder = IdentifyMyPublicObjects.GetMyPublicFolderPathPythonReadable();
            string outPutTargetFileName = Path.Combine(publicFolder, "Python", "Drives.txt");
            // The path is wrapped in literal double quotes, so any spaces in it stay inside one
            // quoted string when it reaches the script.
            outPutTargetFileName = "\"" + outPutTargetFileName + "\"";

            string folder = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
            string file1 = "FindLXM.py";
            string fileName = Path.Combine(folder, file1);
            try
            {
                executePython.ExecuteScriptFile(fileName, outPutTargetFileName);
            }
            catch (Exception ex1)
            {
            }
        }

        /// <summary>
        /// Runs AddTaskCall.py with the robot name, exactly as AddTaskCall does, including the lack
        /// of a script existence check.
        /// </summary>
        internal static void RunAddTaskCallScript(ModuleEditorSSeries moduleEditor, string robotName)
        {
            if (moduleEditor == null)
            {
                return;
            }
            IScriptingService executePython = moduleEditor.ExecutePython;
            if (executePython == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(robotName))
            {
                return;
            }
            string folder = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
            string file = "AddTaskCall.py";
            string fileName = Path.Combine(folder, file);
            try
            {
                executePython.ExecuteScriptFile(fileName, robotName);
            }
            catch (Exception ex1)
            {
            }
        }

        /// <summary>
        /// Takes the scripting service directly instead of a module editor. It passes every drive
        /// name to Add_IO_to_Drive.py in one space-separated string.
        /// </summary>
        internal static void AddIoToDrive(IScriptingService executePython, List<string> robotDrives)
        {
            if (executePython == null)
            {
                return;
            }
            if (robotDrives == null)
            {
                return;
            }
            string folder = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
            string file = "Add_IO_to_Drive.py";
            string fileName = Path.Combine(folder, file);
            try
            {
                string arguments = string.Empty;
                // Each name gets a space appended. For example, ["D1","D2"] becomes "D1 D2 " with
                // a trailing space.
                foreach (string item in robotDrives)
                {
                    arguments += item + " ";
                }
                // An empty drive list leaves the string empty, so the script is not run at all.
                if (!string.IsNullOrEmpty(arguments))
                {
                    executePython.ExecuteScriptFile(fileName, arguments);
                }
            }
            catch (Exception ex1)
            {
            }
        }

        /// <summary>
        /// Runs Add_230V_LXM62PS.py with the robot name followed by the drive names. A name that is
        /// only whitespace is rejected here, whereas other methods in this class accept it.
        /// </summary>
        internal static void Add_230V_LXM62PS(IScriptingService executePython, string robotName, List<string> robotDrives)
        {
            if (executePython == null)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(robotName))
            {
                return;
            }
            if (robotDrives == null)
            {
                return;
            }
            string folder = IdentifyMyPublicObjects.GetMyPublicPythonFolderPath();
            string file = "Add_230V_LXM62PS.py";
            string fileName = Path.Combine(folder, file);
            try
            {
                // The robot name comes first, and each drive adds a leading space. For example,
                // "R1" with ["D1","D2"] gives "R1 D1 D2".
                string arguments = robotName;
                foreach (string item in robotDrives)
                {
                    arguments += " " + item;
                }
                // Because the string always starts with a non-blank robot name, the script runs
                // even when the drive list is empty, receiving just "R1".
                if (!string.IsNullOrEmpty(arguments))
                {
                    executePython.ExecuteScriptFile(fileName, arguments);
                }
            }
            catch (Exception ex1)
            {
            }
        }

    }
}
