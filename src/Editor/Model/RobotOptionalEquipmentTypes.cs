/*
 * Holds the catalogue of optional robot equipment, a dictionary from a string key to its display
 * parameters, loaded from an XML file whose path comes from IdentifyMyPublicObjects. Loading goes
 * through OptionalEquipmentTypesTmp, which deserialization replaces, and only afterwards are the
 * entries copied into the public OptionalEquipmentTypes. The parameterless constructor also turns
 * each picture file name into a path under the image folder. The constructor taking createXml
 * instead writes a one-entry default file when nothing was read. Errors are shown in a message box
 * and are mostly swallowed; a missing file is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    [Serializable]
    public class RobotOptionalEquipmentTypes
    {
        #region Parameters (inner class)
        
        [Serializable]
        public class Parameters
        {
            #region constructors

            /// <summary>
            /// XmlSerializer creates entries through this constructor, so entries read from the
            /// file start with an empty WhiteList that the XML content can then fill.
            /// </summary>
            public Parameters()
            {
                WhiteList = new WhiteList();
            }

            /// <summary>
            /// The whiteList argument is stored as given, so passing null, as
            /// InitOptionalEquipmentTypes does, leaves WhiteList null.
            /// </summary>
            public Parameters(bool selected, 
                              string name, 
                              int sortIndex, 
                              string pictureFile, 
                              WhiteList whiteList)
            {
                if (WhiteList == null)
                {
                    WhiteList = new WhiteList();
                }
                Selected = selected;
                Name = name;
                SortIndex = sortIndex;
                PictureFile = pictureFile;
                WhiteList = whiteList;
            }

            #endregion constructors

            public bool Selected { get; set; }
            public string Name { get; set; }
            public int SortIndex { get; set; }
            public string PictureFile { get; set; }
            public WhiteList WhiteList { get; set; }
        }

        #endregion Parameters

        #region WhiteList (inner class)
        
        [Serializable]
        public class WhiteList
        {
            /// <summary>
            /// Each list item is written as a repeated VrkNumber element directly inside WhiteList,
            /// with no wrapping list element.
            /// </summary>
            [System.Xml.Serialization.XmlElement("VrkNumber")]
            public List<string> VrkNumberList = new List<string>();
        }
        #endregion WhiteList

        #region private members

        /// <summary>
        /// Both paths are set by field initializers before any constructor body runs. A null or
        /// empty file name turns loading and saving into no-ops.
        /// </summary>
        readonly private string _absFileName = IdentifyMyPublicObjects.GetFilenameOfRobotOptionalEquipmentsFullPath();
        readonly private string _absImageDirPath = IdentifyMyPublicObjects.GetMyPublicImagesFolderPath();

        public SerializableDictionaryOptEquip<string, Parameters> OptionalEquipmentTypes = new SerializableDictionaryOptEquip<string, Parameters>();
        private SerializableDictionaryOptEquip<string, Parameters> OptionalEquipmentTypesTmp = new SerializableDictionaryOptEquip<string, Parameters>();
        #endregion private members

        #region Constructors
        
        /// <summary>
        /// Nothing is added when the read returns 0 or -1, meaning an empty path, an empty file, or
        /// any read error other than a missing file.
        /// </summary>
        public RobotOptionalEquipmentTypes()
        {
            // no optional equipment read from the XML-file
            if (DeserializeOptinalEquipment() <= 0)
            {
                return;
            }

            try
            {
                foreach (var item in OptionalEquipmentTypesTmp)
                {
                    string pictName = item.Value.PictureFile;
                    // Path.Combine returns pictName unchanged when it is already rooted, so
                    // absolute picture paths stored in the file survive. A null PictureFile
                    // throws; the message box shows the error, and entries added before it stay in
                    // place.
                    string absPictFilePath = System.IO.Path.Combine(_absImageDirPath, pictName);
                    item.Value.PictureFile = absPictFilePath;

                    OptionalEquipmentTypes.Add(item.Key, item.Value);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A missing file throws out of DeserializeOptinalEquipment before either branch runs. When
        /// the read yields nothing and createXml is true, the default entry is created and written
        /// to the file. Otherwise the entries are copied as read, without the picture-path
        /// resolution of the parameterless constructor.
        /// </summary>
        public RobotOptionalEquipmentTypes(bool createXml)
        {
            // optinal equipment dictionary does not exist, create one if createXml == true
            if ((DeserializeOptinalEquipment() <= 0 ) && createXml)
            {
                if (createXml)
                {
                    InitOptionalEquipmentTypes();
                    SerializeOptionalEquipment();
                }
            }
            else
            {
                try
                {
                    foreach (var item in OptionalEquipmentTypesTmp)
                    {
                        OptionalEquipmentTypes.Add(item.Key, item.Value);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion Constructors

        private void InitOptionalEquipmentTypes()
        {
            try
            {
                // The picture path is built complete here and the entry gets a null whitelist. Add
                // throws only if the key already exists, and the message box reports that.
                OptionalEquipmentTypes.Add("VRKSTSZZZZ80000", new Parameters(false, "Parallel Plate Titanium", 1, _absImageDirPath + "\\SMT_VRKSTSZZZZ80000.png", null));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #region public access methods
        
        /// <summary>
        /// Dictionary.Add throws ArgumentException for a key that is already present.
        /// </summary>
        public void AddOptionalEquipmentTypes(string vrkOptEquip, Parameters valOptEquip)
        {
            OptionalEquipmentTypes.Add(vrkOptEquip, valOptEquip);
        }

        /// <summary>
        /// Returns null for a null or empty key, or for one that is not in the dictionary.
        /// </summary>
        public Parameters GetParametersOfVrkNo(string vrkNo)
        {
            if (string.IsNullOrEmpty(vrkNo))
            {
                return null;
            }
            
            if (!OptionalEquipmentTypes.ContainsKey(vrkNo))
            {
                return null;
            }
            
            OptionalEquipmentTypes.TryGetValue(vrkNo, out Parameters value);
            return value;
        }

        public WhiteList GetWhitelistOfVrkNo(string vrkNo)
        {
            if (string.IsNullOrEmpty(vrkNo))
            {
                return null;
            }
            
            if (!OptionalEquipmentTypes.ContainsKey(vrkNo))
            {
                return null;
            }

            // The entry's WhiteList can itself be null, as for the default entry, so a null result
            // does not always mean an unknown key.
            return GetParametersOfVrkNo(vrkNo).WhiteList;
        }
        #endregion public access methods

        #region private access methods
        
        /// <summary>
        /// Overwrites the file at _absFileName with the current OptionalEquipmentTypes, in the
        /// element layout defined by SerializableDictionaryOptEquip.
        /// </summary>
        private void SerializeOptionalEquipment()
        {
            try
            {
                if (string.IsNullOrEmpty(_absFileName))
                {
                    return;
                }

                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(SerializableDictionaryOptEquip<string, Parameters>));
                System.IO.StreamWriter file = new System.IO.StreamWriter(_absFileName);
                serializer.Serialize(file, OptionalEquipmentTypes);

                file.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the number of entries read. It returns 0 when the file name is empty or the file
        /// holds no entries, and -1 after any other error, such as malformed XML or a key repeated
        /// in the file. A missing file shows a message and is rethrown as a FileNotFoundException
        /// that wraps the original.
        /// </summary>
        private int DeserializeOptinalEquipment()
        {
            System.IO.FileStream xmlFile = null;
            try
            {
                if (string.IsNullOrEmpty(_absFileName))
                {
                    return 0;
                }
                xmlFile = new System.IO.FileStream(_absFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);

                System.IO.TextReader reader = new System.IO.StreamReader(xmlFile);
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(SerializableDictionaryOptEquip<string, Parameters>));

                // The field is replaced only when deserialization succeeds; after a failure it
                // keeps its earlier contents.
                OptionalEquipmentTypesTmp = (SerializableDictionaryOptEquip<string, Parameters>)serializer.Deserialize(reader);

                xmlFile.Close();

                return OptionalEquipmentTypesTmp.Count;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("The 'Optional Equipment' XML-file is missing!"));
                throw new System.IO.FileNotFoundException(string.Format("['Optional Equipment' XML-file not found]"), ex);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return -1;
            }
            finally
            {
                // finally closes the stream on every path; a second Close after the one in the try
                // block has no effect.
                if (xmlFile != null) xmlFile.Close();
            }
        }
        #endregion private access methods
    }
}
