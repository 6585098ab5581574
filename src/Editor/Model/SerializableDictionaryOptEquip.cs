/*
 * Makes a generic Dictionary readable and writable by XmlSerializer through IXmlSerializable,
 * under the root element name given by XmlRoot. Each pair becomes an OptionalEquipment element
 * holding a key element and a value element, whose contents are written by separate XmlSerializers
 * for TKey and TValue. ReadXml expects exactly this layout back.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    [XmlRoot("RobotOptinonalEquipmentTypes")]
    public class SerializableDictionaryOptEquip<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        #region IXmlSerializable Interface methods
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// The reader starts on the root element. An empty root yields no entries; otherwise
        /// entries are read until the root's end tag, which is consumed last so that the reader
        /// ends up past it. A key repeated in the XML makes Add throw.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
            {
                return;
            }

            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                reader.ReadStartElement("OptionalEquipment");

                reader.ReadStartElement("key");
                TKey key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                TValue value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();
                this.Add(key, value);
                reader.ReadEndElement();
                // MoveToContent skips whitespace so the loop test sees either the next element or
                // the end tag.
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes only child elements; the calling XmlSerializer opens and closes the root element
        /// itself.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            foreach (TKey key in this.Keys)
            {
                writer.WriteStartElement("OptionalEquipment");
                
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
        #endregion IXmlSerializable Interface methods
    }
}
