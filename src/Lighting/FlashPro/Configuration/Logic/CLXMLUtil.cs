using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using log4net;

namespace Dallatia.Electrical.Lighting.FlashPro.Configuration.Logic
{
	/// <summary>
	/// XML helpers for one type T. A new XmlSerializer is built on every call, and the readers use
	/// the DTD-prohibiting settings below.
	/// </summary>
	public static class CLXMLUtil<T>
	{
		/// <summary>
		/// Serialize the object to a string
		/// </summary>
		/// <param name="aObject">object to serialize</param>
		/// <returns>serialized object as a string</returns>
		public static string CustomSerializeObject(T aObject)
		{
			string _serializedString = null;
			
			XmlSerializer _xs = new XmlSerializer(typeof(T));
				
			//Create a memory stream to hold the serialized XML
			MemoryStream _ms = new MemoryStream();
			using (CustomXmlTextWriter _xwt = new CustomXmlTextWriter(_ms, Encoding.UTF8))
			{
				//Serialize the object to the memory stream
				_xs.Serialize(_xwt, aObject);
				
				//Return the memory stream as an array of chars
				_ms = (MemoryStream)_xwt.BaseStream;
				// The return drops the first decoded character, the same as SerializeObject does.
				_serializedString = UTF8ByteArrayToString(_ms.ToArray());
			}
			_ms = null;
			_xs = null;

			//Return the string WITH special characters
			return _serializedString.Substring(1);
		}

		/// <summary>
		/// Serialize the object to a string
		/// </summary>
		/// <param name="aObject">object to serialize</param>
		/// <returns>serialized object as a string</returns>
		public static string SerializeObject(T aObject)
		{
			string _serializedString = null;
			
			XmlSerializer _xs = new XmlSerializer(typeof(T));
				
			//Create a memory stream to hold the serialized XML
			MemoryStream _ms = new MemoryStream();
			using (System.Xml.XmlTextWriter _xwt = new XmlTextWriter(_ms, Encoding.UTF8))
			{
				//Serialize the object to the memory stream
				_xs.Serialize(_xwt, aObject);
				
				//Return the memory stream as an array of chars
				_ms = (MemoryStream)_xwt.BaseStream;
				// Encoding.UTF8 makes XmlTextWriter emit a byte-order mark, which decodes to a
				// leading U+FEFF character; the Substring(1) on return drops that first character.
				_serializedString = UTF8ByteArrayToString(_ms.ToArray());
			}
			_ms = null;
			_xs = null;

			//Return the string WITH special characters
			return _serializedString.Substring(1);
		}


		/// <summary>
		/// Deserialize the XML back to the given object type
		/// </summary>
		/// <param name="aXMLizedString">XML string to deserialize</param>
		/// <returns>object T</returns>
		public static T DeserializeObject(string aXMLizedString)
		{
			XmlSerializer _xs = new XmlSerializer(typeof(T));
			T _TObject;
			// GetBytes writes no byte-order mark; XmlReader then detects the encoding from the
			// bytes and the XML declaration.
			using (MemoryStream _memoryStream = new MemoryStream(StringToUTF8ByteArray(aXMLizedString)))
			using (XmlReader _reader = XmlReader.Create(_memoryStream, CreateReaderSettings()))
			{
				_TObject = (T)_xs.Deserialize(_reader);
			}
			_xs = null;
			return _TObject;
		}

		/// <summary>
		/// Deserialize the XML back to the given object type
		/// </summary>
		/// <param name="aXMLPath">path of the XML file to deserialize</param>
		/// <param name="aEncoding">encoding of the XML file</param>
		/// <returns>object T</returns>
		public static T DeserializeObject(string aXMLPath, Encoding aEncoding)
		{
			XmlSerializer _xs = new XmlSerializer(typeof(T));
			T _TObject;
			// With detection on, a byte-order mark in the file overrides aEncoding.
			using (StreamReader _sr = new StreamReader(aXMLPath, aEncoding, true))
			using (XmlReader _reader = XmlReader.Create(_sr, CreateReaderSettings()))
			{
				_TObject = (T)_xs.Deserialize(_reader);
			}
			_xs = null;
			return _TObject;
		}

		/// <summary>
		/// Reader settings that refuse DTDs and external resources
		/// </summary>
		/// <returns>settings for reading XML</returns>
		private static XmlReaderSettings CreateReaderSettings()
		{
			XmlReaderSettings _settings = new XmlReaderSettings();
			// A document containing a DOCTYPE makes the reader throw XmlException; with no
			// resolver, no external entities or schemas are fetched.
			_settings.DtdProcessing = DtdProcessing.Prohibit;
			_settings.XmlResolver = null;
			return _settings;
		}

		/// <summary>
		/// UTF8 Byte array to string
		/// </summary>
		/// <param name="aCharacters">array to convert</param>
		/// <returns>string version of the byte array</returns>
		private static string UTF8ByteArrayToString(byte[] aCharacters)
		{
			UTF8Encoding _Encoding = new UTF8Encoding();
			string _ConstructedString = _Encoding.GetString(aCharacters);
			return (_ConstructedString);
		}

		/// <summary>
		/// String to UTF8 byte array
		/// </summary>
		/// <param name="aXmlString">string to convert</param>
		/// <returns>string as UTF8 byte array</returns>
		private static Byte[] StringToUTF8ByteArray(string aXmlString)
		{
			UTF8Encoding _Encoding = new UTF8Encoding();
			Byte[] _ByteArray = _Encoding.GetBytes(aXmlString);
			return _ByteArray;
		}

	}
}
