/*
 * Loads a table of robot variants, keyed by string, from an XML file, and can seed that file with
 * a fixed set of twelve entries when loading yields nothing. Loading goes through
 * DeserializeRobotList into a private staging dictionary, which a constructor then copies into the
 * public SSeriesTypes. Saving serializes SSeriesTypes straight to the same file. The nested
 * parameter class holds one variant's fields, and the generic dictionary subclass supplies the XML
 * layout used both ways, wrapping each pair in RobotType, key and value elements. Errors are
 * swallowed throughout, so callers see an empty or partly filled table rather than an exception.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using JaldeMex.SmartTemplate.Api;
    using JaldeMex.SmartTemplate.Robot_SSeries;
    using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("RobotTypesSSeries")]
    public class RobotTypesSSeries {
        
        /// <summary>
        /// Field initializers run before either constructor body, so both paths are set when
        /// DeserializeRobotList and InitRobotTypes read them. An empty file path makes loading
        /// return 0 and saving do nothing.
        /// </summary>
        private readonly string _absFileName = IdentifyMyPublicObjects.GetFilenameOfVrkTypesFullPath();
        
        private readonly string _absImageDirPath = IdentifyMyPublicObjects.GetMyPublicImagesFolderPath();
        
        public SerializableDictionary<string, RobotParameters> SSeriesTypes = new SerializableDictionary<string, RobotParameters>();
        
        /// <summary>
        /// DeserializeRobotList loads into this staging dictionary. The constructors copy from it
        /// into SSeriesTypes, so the public table is filled only after a load reports entries or
        /// after createXml seeding.
        /// </summary>
        private SerializableDictionary<string, RobotParameters> SSeriesTypesTmp = new SerializableDictionary<string, RobotParameters>();
        
        public RobotTypesSSeries() {
            // A count of 0 (no file name) or -1 (missing or unreadable file) leaves SSeriesTypes
            // empty, and this constructor never seeds defaults.
            if ((DeserializeRobotList() <= 0)) {
                return;
            }
            try {
                foreach (var keyvaluepair in SSeriesTypesTmp) {
                    var fn = keyvaluepair.Value.PictureFilePath;
                    // Path.Combine returns the second part unchanged when it is rooted. So a
                    // stored bare file name gains the image folder, while an absolute path, as
                    // InitRobotTypes writes them, passes through as is. A null or invalid name
                    // throws, which ends the copy with only the earlier entries added.
                    var jointFn = System.IO.Path.Combine(_absImageDirPath, fn);
                    keyvaluepair.Value.PictureFilePath = jointFn;
                    SSeriesTypes.Add(keyvaluepair.Key, keyvaluepair.Value);
                }
            }
            catch (Exception) {
            }
        }
        
        public RobotTypesSSeries(bool createXml) {
            // The non-short-circuit & still calls DeserializeRobotList either way. Seeding and
            // writing happen only when loading gives no entries and createXml is true. Otherwise
            // the else branch copies whatever was staged, which may be nothing, and picture paths
            // are kept exactly as stored, unlike in the parameterless constructor.
            if (((DeserializeRobotList() <= 0) 
                        & createXml)) {
                if (createXml) {
                    InitRobotTypes();
                    SerializeRobotList();
                }
            }
            else {
                try {
                    foreach (var keyvaluepair in SSeriesTypesTmp) {
                        SSeriesTypes.Add(keyvaluepair.Key, keyvaluepair.Value);
                    }
                }
                catch (Exception) {
                }
            }
        }
        
        /// <summary>
        /// Fills SSeriesTypes directly rather than the staging dictionary, with absolute picture
        /// paths built from the image folder. A key that is already present would throw and stop
        /// the remaining adds.
        /// </summary>
        private void InitRobotTypes() {
            try {
                // Enum member names are stored as plain strings in each entry's representation
                // field, so the XML file holds names rather than numbers.
                string compactRepresentation = System.Enum.GetName(typeof(ConstantsScaraSeries.WpfRepresentation), ConstantsScaraSeries.WpfRepresentation.Compact);
                string standardRepresentation = System.Enum.GetName(typeof(ConstantsScaraSeries.WpfRepresentation), ConstantsScaraSeries.WpfRepresentation.Standard);
                SSeriesTypes.Add("VRKSTS40F200000", new RobotParameters(1001, (_absImageDirPath + "\\SE_Scara.png"), "STS40", standardRepresentation, "LXM62", "Foor", "200"));
                SSeriesTypes.Add("VRKSTS40W200000", new RobotParameters(1002, (_absImageDirPath + "\\SE_Scara.png"), "STS40", standardRepresentation, "LXM62", "Wall", "200"));
                SSeriesTypes.Add("VRKSTS40F400000", new RobotParameters(1003, (_absImageDirPath + "\\SE_Scara.png"), "STS40", standardRepresentation, "LXM62", "Foor", "400"));
                SSeriesTypes.Add("VRKSTS40W400000", new RobotParameters(1004, (_absImageDirPath + "\\SE_Scara.png"), "STS40", standardRepresentation, "LXM62", "Wall", "400"));
                SSeriesTypes.Add("VRKSTS60F200000", new RobotParameters(2001, (_absImageDirPath + "\\SE_Scara.png"), "STS60", standardRepresentation, "LXM62", "Foor", "200"));
                SSeriesTypes.Add("VRKSTS60W200000", new RobotParameters(2002, (_absImageDirPath + "\\SE_Scara.png"), "STS60", standardRepresentation, "LXM62", "Wall", "200"));
                SSeriesTypes.Add("VRKSTS60F400000", new RobotParameters(2003, (_absImageDirPath + "\\SE_Scara.png"), "STS60", standardRepresentation, "LXM62", "Foor", "400"));
                SSeriesTypes.Add("VRKSTS60W400000", new RobotParameters(2004, (_absImageDirPath + "\\SE_Scara.png"), "STS60", standardRepresentation, "LXM62", "Wall", "400"));
                SSeriesTypes.Add("VRKSTS80F200000", new RobotParameters(3001, (_absImageDirPath + "\\SE_Scara.png"), "STS80", standardRepresentation, "LXM62", "Foor", "200"));
                SSeriesTypes.Add("VRKSTS80W200000", new RobotParameters(3002, (_absImageDirPath + "\\SE_Scara.png"), "STS80", standardRepresentation, "LXM62", "Wall", "200"));
                SSeriesTypes.Add("VRKSTS80F400000", new RobotParameters(3003, (_absImageDirPath + "\\SE_Scara.png"), "STS80", standardRepresentation, "LXM62", "Foor", "400"));
                SSeriesTypes.Add("VRKSTS80W400000", new RobotParameters(3004, (_absImageDirPath + "\\SE_Scara.png"), "STS80", standardRepresentation, "LXM62", "Wall", "400"));
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Dictionary.Add throws ArgumentException for an existing key, and the added entry is kept
        /// in memory only, not written to the file.
        /// </summary>
        public void AddRobotType(string robotType, RobotParameters robotParms) {
            SSeriesTypes.Add(robotType, robotParms);
        }
        
        private void SerializeRobotList() {
            try  {
                if (String.IsNullOrEmpty(_absFileName))
                {
                    return;
                }
                // Only the dictionary is serialized, so its XmlRoot attribute names the file's
                // root element RobotTypesSSeries. The StreamWriter replaces any existing file.
                System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(SerializableDictionary<string, RobotParameters>));
                System.IO.StreamWriter sw = new System.IO.StreamWriter(_absFileName);
                writer.Serialize(sw, SSeriesTypes);
                sw.Close();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Returns the number of loaded entries, 0 when no file name is configured, and -1 when the
        /// file is missing (after a message box) or reading fails otherwise. Because ReadXml
        /// swallows its own errors, a malformed file can still yield a positive count of the
        /// entries read before the fault.
        /// </summary>
        private int DeserializeRobotList() {
            FileStream infile = null;
            try {
                if (string.IsNullOrEmpty(_absFileName)) {
                    return 0;
                }
                infile = new FileStream(_absFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                System.IO.TextReader sr = new System.IO.StreamReader(infile);
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(SerializableDictionary<string, RobotParameters>));
                // Replaces the staging dictionary as a whole, so entries from an earlier load
                // never mix with the new ones.
                SSeriesTypesTmp = ((SerializableDictionary<string, RobotParameters>)(serializer.Deserialize(sr)));
                infile.Close();
                return SSeriesTypesTmp.Count;
            }
            catch (System.IO.FileNotFoundException) {
                System.Windows.Forms.MessageBox.Show("The \'Robot S-Series Types\' are missing!");
                return -1;
            }
            catch (Exception) {
                 return -1;
            }
            finally {
                // Closes the stream on every exit path, including the exceptions above. A second
                // Close after the success path has no effect on a FileStream.
                if ((infile != null)) {
                    infile.Close();
                }
            }
        }
        
        [System.Serializable()]
        public class RobotParameters {
            public int EnumValue { get; set; }
            public string PictureFilePath { get; set; }
            public string RobotType { get; set; }
            public string RobotWpfRepresentation { get; set; }
            public string DriveType { get; set; }
            public string MountType { get; set; }
            public string Axis3StrokeType { get; set; }
            
            /// <summary>
            /// XmlSerializer needs this parameterless constructor to create instances when reading
            /// value elements.
            /// </summary>
            public RobotParameters() { }
            
            public RobotParameters(int enumvalue, string picturefilepath, string robottype, string robotwpfrepresentation, string drivetype, string mounttype, string axis3stroketype) {
                EnumValue = enumvalue;
                PictureFilePath = picturefilepath;
                RobotType = robottype;
                RobotWpfRepresentation = robotwpfrepresentation;
                DriveType = drivetype;
                MountType = mounttype;
                Axis3StrokeType = axis3stroketype;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute("RobotTypesSSeries")]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable {
        
        #region IXmlSerializable implementation
        public System.Xml.Schema.XmlSchema GetSchema() {
                return null;
        }
        
        
        public void ReadXml(XmlReader reader) {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));
            
            // This flag has to be read before Read moves past the element. For an empty root
            // element such as RobotTypesSSeries with no children there is no end tag, so the
            // method returns right after Read.
            bool wasEmpty = reader.IsEmptyElement;
            try {
                reader.Read();
                if (wasEmpty) {
                    return;
                }
                // Each pass reads one RobotType pair. MoveToContent skips whitespace so that the
                // loop test sees either the next RobotType or the root's end tag.
                while ((reader.NodeType != XmlNodeType.EndElement)) {
                    reader.ReadStartElement("RobotType");
                    reader.ReadStartElement("key");
                    TKey key = ((TKey)(keySerializer.Deserialize(reader)));
                    reader.ReadEndElement();
                    reader.ReadStartElement("value");
                    TValue value = ((TValue)(valueSerializer.Deserialize(reader)));
                    reader.ReadEndElement();
                    // A duplicate key throws here, and the catch drops every later pair. The
                    // entries added so far remain in the dictionary.
                    Add(key, value);
                    reader.ReadEndElement();
                    reader.MoveToContent();
                }
                reader.ReadEndElement();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// XmlSerializer writes the root start and end tags itself, so this method writes only the
        /// children. For a string key K, it writes a RobotType element holding key, which wraps a
        /// string element containing K, followed by value, which wraps the RobotParameters element
        /// with its properties.
        /// </summary>
        public void WriteXml(XmlWriter writer) {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));
            try {
                foreach (TKey key in Keys) {
                    writer.WriteStartElement("RobotType");
                    writer.WriteStartElement("key");
                    keySerializer.Serialize(writer, key);
                    writer.WriteEndElement();
                    writer.WriteStartElement("value");
                    TValue value = this[key];
                    valueSerializer.Serialize(writer, value);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
            }
            catch (Exception) {
            }
        }
        #endregion
    }
}
