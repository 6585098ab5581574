using System;
using System.IO;
using System.Xml.Serialization;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    /// <summary>
    /// This class is used for Serializing and Deserializing objects to give support of data object xml configuration files.
    /// </summary>
    internal class Serializer
    {
        /// <summary>
        /// Deserializes the specified input XML.
        /// </summary>
        /// <typeparam name="T">Object type</typeparam>
        /// <param name="inputXml">The input XML.</param>
        /// <returns>The data object</returns>
        protected internal T Deserialize<T>(string inputXml) where T : class
        {
            T answerT = null;

            try
            {
                // The serializer is built from the static type T, so the XML root must match T,
                // not a derived type.
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                using (StringReader stringReader = new StringReader(inputXml))
                {
                    // "as T" yields null when the deserialized object is not a T; errors are
                    // swallowed the same way, so null is the only failure signal.
                    answerT = xmlSerializer.Deserialize(stringReader) as T;
                }
            }
            catch (Exception)
            {
            }

            return answerT;
        }

        /// <summary>
        /// Serializes the specified object to serialize.
        /// </summary>
        /// <typeparam name="T">Type of object</typeparam>
        /// <param name="objectToSerialize">The object to serialize.</param>
        /// <returns>The serialized xml</returns>
        protected internal string Serialize<T>(T objectToSerialize)
        {
            // The runtime type is used, so a derived object serializes with its own elements. This
            // line is outside the try, so a null argument or a type XmlSerializer cannot handle
            // throws to the caller.
            XmlSerializer xmlSerializer = new XmlSerializer(objectToSerialize.GetType());
            string xml = string.Empty;
            try
            {
                using (StringWriter stringWriter = new StringWriter())
                {
                    xmlSerializer.Serialize(stringWriter, objectToSerialize);
                    xml = stringWriter.ToString();
                }
            }
            catch (Exception)
            {
            }

            return xml;
        }
    }
}
