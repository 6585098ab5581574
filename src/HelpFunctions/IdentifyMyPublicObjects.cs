using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    /// <summary>
    /// Static helpers that find this module's folders and files. Every lookup returns an empty
    /// string when the path cannot be resolved or does not exist, so callers test for empty rather
    /// than catching exceptions.
    /// </summary>
    internal static class IdentifyMyPublicObjects
    {
        /// <summary>
        /// Exists in every project:
        ///   Do not call this function to often during runtime, since it could cost some performance! Call it One-Time after process-start!
        ///   Function usage for something similar should be done onetime after or while initialize this module!
        /// </summary>
        /// <returns>folderpath of PublicDocument of my module</returns>
        internal static string GetMyPublicFolderPath()
        {
            // Stays empty unless the folder exists, and any exception inside the try also leaves
            // it empty.
            string folderPath = string.Empty;

            try
            {
                var moduleIdentification = new ModuleIdentification();

                // //Executing Assembly:
                //   returns the path where the executing assembly (e.g. "YourModule.DLL") resides
                string codeBaseUrl = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
                //    this is the local path of the code base
                string assemblyPath = Path.GetDirectoryName(new Uri(codeBaseUrl).LocalPath);
                // Path.GetDirectoryName returns null for a root path, and there is no parent to
                // climb from there.
                if (assemblyPath == null)
                {
                    return string.Empty;
                }
                //The parent directory is 4 steps upwards: 
                string rootPath = Path.Combine(assemblyPath, @"..\..\..\..");
                //Look for PublicDocuments folder:
                string publicDocumentsFolderPath = Path.Combine(rootPath, @"Modules", moduleIdentification.Vendor, @"Robot_S-Series", moduleIdentification.Version.ToString(), @"PublicDocuments");

                // Only an existing folder is returned. Vendor or Version that do not match the
                // installed layout give an empty string.
                if (System.IO.Directory.Exists(publicDocumentsFolderPath))
                {
                    folderPath = publicDocumentsFolderPath;
                }
            }
            catch (Exception ex)
            {

            }

            return folderPath;
        }

        /// <summary>
        /// is called for a must, for the code when it is not possible to handle by a bat/cmd file as extern component!
        /// </summary>
        /// <returns>the folder path of the public python folder</returns>
        internal static string GetMyPublicFolderPathPythonReadable()
        {
            string folderPath = string.Empty;

            try
            {
                // Same module folder layout as GetMyPublicFolderPath, but the root is found by a
                // different rule.
                var moduleIdentification = new ModuleIdentification();

                string codeBaseUrl = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
                //    this is the local path of the code base
                string assemblyPath = Path.GetDirectoryName(new Uri(codeBaseUrl).LocalPath);
                if (assemblyPath == null)
                {
                    return string.Empty;
                }
                //The root directory is the part in front of the Plugins folder:
                var rootPathIndex = assemblyPath.IndexOf(@"Plugins");
                // IndexOf is case-sensitive and returns -1 when "Plugins" is absent. Substring
                // then throws, the catch swallows it, and the result is empty. The first
                // occurrence wins, so any earlier folder named with "Plugins" cuts the root short.
                string assemblyPathEdited = assemblyPath.Substring(0, rootPathIndex);
                // Combine with one argument returns it unchanged. The root keeps the trailing
                // separator left in front of "Plugins".
                string rootPath = Path.Combine(assemblyPathEdited);
                //Look for PublicDocuments folder:
                string publicDocumentsFolderPath = Path.Combine(rootPath, @"Modules", moduleIdentification.Vendor, @"Robot_S-Series", moduleIdentification.Version.ToString(), @"PublicDocuments");

                if (Directory.Exists(publicDocumentsFolderPath))
                {
                    folderPath = publicDocumentsFolderPath;
                }

            }
            catch (Exception ex)
            {
            }

            return folderPath;
        }

        /// <summary>
        /// is called for a must, for the code when it is not possible to handle by a bat/cmd file as extern component!
        /// </summary>
        /// <returns>the folder path of the public python folder</returns>
        internal static string GetMyPublicPythonFolderPath()
        {
            string pythonFolderResult = string.Empty;

            try
            {
                // Uses the four-levels-up root, not the Plugins-based root of
                // GetMyPublicFolderPathPythonReadable, so the two can resolve to different
                // folders.
                string myPublicFolderPath = IdentifyMyPublicObjects.GetMyPublicFolderPath();

                string folderName = @"Python";
                // folderName is a constant here, so only an empty public folder path can trigger
                // this return.
                if (string.IsNullOrEmpty(myPublicFolderPath) || string.IsNullOrEmpty(folderName))
                {
                    return string.Empty;
                }
                string pythonFolderPath = Path.Combine(myPublicFolderPath, folderName);

                if (Directory.Exists(pythonFolderPath))
                {
                    pythonFolderResult = pythonFolderPath;
                }
            }
            catch (Exception ex)
            {
            }

            return pythonFolderResult;
        }

        /// <summary>
        /// Images subfolder of the public documents folder. Empty if either level is missing.
        /// </summary>
        internal static string GetMyPublicImagesFolderPath()
        {
            string imageFolderPath = string.Empty;

            try
            {
                string myPublicFolderPath = IdentifyMyPublicObjects.GetMyPublicFolderPath();

                string folderName = @"Images";
                if (string.IsNullOrEmpty(myPublicFolderPath) || string.IsNullOrEmpty(folderName))
                {
                    return string.Empty;
                }
                string imgFolderPath = Path.Combine(myPublicFolderPath, folderName);

                if (Directory.Exists(imgFolderPath))
                {
                    imageFolderPath = imgFolderPath;
                }
            }
            catch (Exception ex)
            {
            }

            return imageFolderPath;
        }

        /// <summary>
        /// Full path of a file directly in the module's PublicDocuments folder, or empty when the
        /// name is empty, the file is missing, or resolving the path throws.
        /// </summary>
        private static string GetFilenameFullPath(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                return string.Empty;
            }

            string filePath = string.Empty;

            try
            {
                var moduleIdentification = new ModuleIdentification();

                // //Executing Assembly:
                //   returns the path where the executing assembly (e.g. "YourModule.DLL") resides
                string codeBaseUrl = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
                //    this is the local path of the code base
                string assemblyPath = Path.GetDirectoryName(new Uri(codeBaseUrl).LocalPath);
                if (assemblyPath == null)
                {
                    return string.Empty;
                }
                //The parent directory is 4 steps upwards: 
                string rootPath = Path.Combine(assemblyPath, @"..\..\..\..");
                //Look for PublicDocuments folder:
                string xmlFilePath = Path.Combine(rootPath, @"Modules", moduleIdentification.Vendor, @"Robot_S-Series", moduleIdentification.Version.ToString(), @"PublicDocuments", filename);

                // File.Exists, not Directory.Exists: the result must name an existing file.
                if (File.Exists(xmlFilePath))
                {
                    filePath = xmlFilePath;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {

            }

            return filePath;
        }

        /// <summary>
        /// Each of these wrappers differs only in the fixed XML file name it passes.
        /// </summary>
        internal static string GetFilenameOfVrkTypesFullPath()
        {
            return GetFilenameFullPath(@"RobotSSeriesTypes.xml");
        }

        internal static string GetFilenameOfRobotOptionalEquipmentsFullPath()
        {
            return GetFilenameFullPath(@"RobotSSeriesOptionalEquipmentTypes.xml");
        }

        internal static string GetFilenameOfSSeriesDefaultDataFullPath()
        {
            return GetFilenameFullPath(@"RobotSSeriesDefaultData.xml");
        }

        /// <summary>
        /// Same version string that forms one segment of the module folder path above.
        /// </summary>
        internal static string GetModuleVersion()
        {
            ModuleIdentification moduleIdentification = new ModuleIdentification();
            return moduleIdentification.Version.ToString();

        }

        /// <summary>
        /// Looks from the entry (host) assembly's folder, not this module's, for exactly one
        /// "OnlineHelp" folder, then picks a language subfolder.
        /// </summary>
        internal static string GetOnlineHelpPath()
        { 
            string help_Path = string.Empty;
            try
            {
                // GetEntryAssembly returns null when no managed entry point exists, for example in
                // some hosted or test runs. The NullReferenceException is then swallowed and the
                // result is empty.
                string codeBase = System.Reflection.Assembly.GetEntryAssembly().CodeBase;
                // CodeBase is a file URI, so its directory part is still URI-shaped until it
                // passes through Uri below.
                string assemblyPath = Path.GetDirectoryName(codeBase);
                if (assemblyPath != null)
                {
                    Uri uri = new Uri(assemblyPath);
                    string localPath = uri.LocalPath;
                    string filter = @"OnlineHelp";
                    // Searches the whole tree below the host folder, which can be slow on large
                    // installs, and throws on an inaccessible subfolder; the catch then gives an
                    // empty result.
                    string[] pathsAfterSearch = Directory.GetDirectories(localPath, filter, System.IO.SearchOption.AllDirectories);
                    int n_PathsAfterSearch = pathsAfterSearch.Count();
                    if (n_PathsAfterSearch > 0)
                    {
                        // Zero matches or more than one are both treated as "not found". An
                        // ambiguous help folder is never guessed.
                        if (n_PathsAfterSearch == 1)
                        {
                            help_Path = pathsAfterSearch[0];
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }

                    // searching for individual user language
                    System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    // Full culture name such as "de-DE". Only an exact folder match counts; a
                    // neutral "de" folder is not tried.
                    string userLang_path = Path.Combine(help_Path, currentCulture.Name);
                    string engLang_path = Path.Combine(help_Path, @"en");
                    if (Directory.Exists(userLang_path))
                    {
                        help_Path = userLang_path;
                    }
                    else
                    {
                        if (Directory.Exists(engLang_path))
                        {
                            help_Path = engLang_path;
                        }
                        else
                        {
                            // With neither the user's language nor "en" present, the whole result
                            // is empty, even though an OnlineHelp folder was found.
                            return string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return help_Path;
        }
    }
}
