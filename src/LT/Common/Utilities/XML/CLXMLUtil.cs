using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Xml;

namespace Dallatia.Electrical.LT.Common.Utilities.XML
{
    /// <summary>
    /// COMMON UTILITY CLASS FOR XMLIZATION RELATED OPERATIONS
    /// </summary>
    public static class CLXMLUtil<T>
    {

        #region public methods

        /// <summary>
        /// CUSTOM SERIALIZE OBJECT METHOD TO REMOVE THE '\r' PROBLEM IN THE SAVED FILES
        /// </summary>
        /// <param name="aObject"></param>
        /// <returns></returns>
        public static string CustomSerializeObject(T aObject)
        {
            string xmlizedString = null;
            CustomXmlTextWriter tCustomXmlTextWriter;

            XmlSerializer xs = new XmlSerializer(typeof(T));

            // The writer is given Encoding.UTF8, which puts a byte order mark at the start of the
            // stream. When the bytes are decoded, that mark stays as one leading character.
            using (tCustomXmlTextWriter = new CustomXmlTextWriter(new MemoryStream(), Encoding.UTF8))
            {
                // Every element end passes through the overridden WriteEndElement, so empty
                // elements come out as a start tag plus a full end tag.
                xs.Serialize(tCustomXmlTextWriter, aObject);
                // UTF8ByteArrayToString keeps the byte order mark as the first character, and
                // Substring(1) removes it on return. With an encoding that writes no mark, this
                // would cut off the opening '<' instead.
                xmlizedString = CLXMLUtil<T>.UTF8ByteArrayToString(((MemoryStream)tCustomXmlTextWriter.BaseStream).ToArray());
            }

            xs = null;

            //To delete the first unwanted characters that the SerializeObject is adding to the string
            return xmlizedString.Substring(1);
        }

        // <summary> SERIALIZE OBJECT METHOD </summary>
        /// THIS METHOD USED TO SERIALIZE THE DATA WITH UTF-8 ENCODING
        /// <param name="aObject">GENERIC PURPOSE OBJECT VARIABLE</param>
        /// <returns>SERIALIZE DATA IN RESPECTIVE STRING FOMAT</returns>
        public static string SerializeObject(T aObject)
        {
            string xmlizedString = null;
            XmlTextWriter tXmlTextWriter;

            XmlSerializer xs = new XmlSerializer(typeof(T));
            
            // Same steps as CustomSerializeObject, but with the plain writer, so empty elements
            // are written in the short self-closing form.
            using (tXmlTextWriter = new XmlTextWriter(new MemoryStream(), Encoding.UTF8))
            {
                xs.Serialize(tXmlTextWriter, aObject);
                // As above, the first character of this string is the byte order mark that
                // Substring(1) strips.
                xmlizedString = CLXMLUtil<T>.UTF8ByteArrayToString(((MemoryStream)tXmlTextWriter.BaseStream).ToArray());
            }

            xs = null;

            //To delete the first unwanted characters that the SerializeObject is adding to the string
            return xmlizedString.Substring(1);
        }

        // <summary> DESERIALIZE OBJECT METHOD OVERLOAD-1 </summary>
        /// THIS METHOD USED TO DESERIALIZE THE DATA WITH UTF-8 ENCODING
        /// <param name="aXMLizedString">GENERIC PURPOSE XML STRING</param>
        /// <returns>DESERIALIZE GENERIC PURPOSE OBJECT INSTANCE</returns>
        public static T DeserializeObject(string aXMLizedString)
        {          
            XmlSerializer tXmlSerializer = new XmlSerializer(typeof(T));

            T tObject;
            // GetBytes adds no byte order mark, so the stream starts directly with the XML. A null
            // string throws here, before any deserializing.
            using (MemoryStream xmlStream = new MemoryStream(StringToUTF8ByteArray(aXMLizedString)))
            {
                tObject = (T)tXmlSerializer.Deserialize(xmlStream);
            }

            tXmlSerializer = null;

            return tObject;
        }

        // <summary> DESERIALIZE OBJECT METHOD OVERLOAD-2 </summary>
        /// THIS METHOD USED TO DESERIALIZE THE DATA WITH AS PER GIVEN ENCODING
        /// <param name="aXMLPath">GENERIC PURPOSE XML PATH</param>
        /// <param name="aEncoding">GENERIC PURPOSE ENCODING</param>
        /// <returns>DESERIALIZE GENERIC PURPOSE OBJECT INSTANCE</returns>
        public static T DeserializeObject(string aXMLPath, Encoding aEncoding)
        {            
            XmlSerializer tXmlSerializer = new XmlSerializer(typeof(T));

            T tObject;
            // With detection on, a byte order mark in the file wins over aEncoding. aEncoding only
            // decides for files without a mark, and the reader decodes the text, not the encoding
            // named in the XML declaration.
            using (StreamReader objStreamReader = new StreamReader(aXMLPath, aEncoding, true))
            {
                tObject = (T)tXmlSerializer.Deserialize(objStreamReader);
            }

            tXmlSerializer = null;

            return tObject;
        }

        #endregion

        #region private methods

        // <summary> UTF*-STRING METHOD </summary>
        /// THIS METHOD USED TO CONVERT THE CHARACTERS BY USING UTF8-ENCODING
        /// <param name="aCharacters">GENERIC PURPOSE BYTES ARRAY</param>
        /// <returns>CHARACTERS IN STRING OBJECT FORMAT BY USING UTF8</returns>
        private static string UTF8ByteArrayToString(Byte[] aCharacters)
        {
            // GetString does not strip a leading byte order mark; the serialize methods rely on it
            // staying as the first character.
            UTF8Encoding tEncoding = new UTF8Encoding();
            String tConstructedUTF8StringString = tEncoding.GetString(aCharacters);
            return (tConstructedUTF8StringString);
        }

        // <summary> STRING TO BYTE-ARRAY METHOD </summary>
        /// THIS METHOD USED TO CONVERT THE CHARACTERS BY USING UTF8-ENCODING
        /// <param name="aXmlString">GENERIC PURPOSE STRING OBJECT</param>
        /// <returns>CHARACTERS IN UTF-8 BY USING INCODING TECHNIQUE</returns>
        private static byte[] StringToUTF8ByteArray(string aXmlString)
        {
            UTF8Encoding tEncoding = new UTF8Encoding();
            Byte[] tByteArray = tEncoding.GetBytes(aXmlString);
            return tByteArray;
        }

        #endregion

    }
}
