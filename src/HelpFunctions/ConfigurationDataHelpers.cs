using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    /// <summary>
    /// provide the common methods for XML configuration use.
    /// </summary> 
    internal static class ConfigurationDataHelpers
    {
        /// <summary>
        /// Select the XML file to create object.
        /// </summary>
        /// <typeparam name="T">Object type</typeparam>
        /// <param name="initialDirectory">The initial directory.</param>
        /// <returns>The object created by XML</returns>
        internal static T CreateObjectFromXmlFile<T>(string initialDirectory) where T : class
        {
            // A missing or blank directory falls back to the root of drive C.
            bool isDirectoryProvide = !string.IsNullOrWhiteSpace(initialDirectory) && Directory.Exists(initialDirectory);
            string xmlLoadPath = "C:\\";
            if (isDirectoryProvide)
            {
                xmlLoadPath = initialDirectory;
            }

            string xmlOrginalContent = string.Empty;

            try
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.InitialDirectory = xmlLoadPath;
                    openFileDialog.Filter = "Xml files (*.xml)|*.xml|All files (*.*)|*.*";
                    // FilterIndex is one-based, so 2 preselects "All files" rather than the XML
                    // filter.
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The file may vanish between the dialog closing and this check; the early
                        // return avoids opening it.
                        if (!File.Exists(openFileDialog.FileName))
                        {
                            return default(T);
                        }

                        using (StreamReader sr = new StreamReader(openFileDialog.OpenFile()))
                        {
                            xmlOrginalContent = sr.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Runs even when the dialog was cancelled or reading failed; the content is then empty
            // and the result is default(T).
            return DoCreateDataObject<T>(xmlOrginalContent);
        }

        /// <summary>
        /// Do the creation of data object.
        /// </summary>
        /// <typeparam name="T">The type of data object</typeparam>
        /// <param name="xmlOrginalContent">Content of the XML orginal.</param>
        /// <returns>The data object create by Xml content</returns>
        private static T DoCreateDataObject<T>(string xmlOrginalContent) where T : class
        {
            // Empty or whitespace-only content gives null without trying to parse.
            if (string.IsNullOrWhiteSpace(xmlOrginalContent))
            {
                return default(T);
            }

            XmlDocument xmlDocument = new XmlDocument();

            try
            {
                XmlDocument tempXMLDocument = new XmlDocument();
                tempXMLDocument.LoadXml(xmlOrginalContent);
                XmlElement tempXmlElemenent = tempXMLDocument.DocumentElement;

                if (tempXmlElemenent == null)
                {
                    return default(T);
                }

                // Only the first child of the loaded root is kept, so the file is expected to wrap
                // the serialized object in an outer element. A parse error leaves xmlDocument
                // empty, and deserializing that gives null.
                XmlNode node = xmlDocument.ImportNode(tempXmlElemenent.FirstChild, true);
                xmlDocument.AppendChild(node);
            }
            catch (Exception)
            {
            }

            T t = default(T);
            try
            {
                Serializer serializer = new Serializer();
                string objectXml = xmlDocument.InnerXml;
                // Any failure, including a type mismatch with T, leaves t as null rather than
                // throwing.
                t = serializer.Deserialize<T>(objectXml);
            }
            catch (Exception)
            {
            }

            return t;
        }

        /// <summary>
        /// Creates the XML content from XML object.
        /// </summary>
        /// <typeparam name="T">Type of XML object</typeparam>
        /// <param name="dataObject">The data object.</param>
        /// <returns>The content of XML</returns>
        internal static string CreateXmlStringFromXmlObject<T>(T dataObject) where T : class
        {
            // Null gives an empty string; Serialize would throw on null because it calls GetType.
            if (dataObject == null)
            {
                return string.Empty;
            }

            Serializer serializer = new Serializer();
            return serializer.Serialize(dataObject);
        }
    }
}
