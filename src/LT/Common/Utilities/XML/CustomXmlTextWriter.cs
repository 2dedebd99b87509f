using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Dallatia.Electrical.LT.Common.Utilities.XML
{
    /// <summary>
    /// CUSTOM XMLTEXTWRITER CLASS TO IMPLEMENT ONLY WRITEFULLELEMENT OPERATION INPLACE OF WRITEELEMENT
    /// </summary>
    public class CustomXmlTextWriter : XmlTextWriter
    {
        public CustomXmlTextWriter(Stream w, Encoding encoding)
            : base(w, encoding)
        {
        }
        public CustomXmlTextWriter(string filename, Encoding encoding)
            : base(filename, encoding)
        {
        }
        public CustomXmlTextWriter(TextWriter w)
            : base(w)
        {
        }


        //Override the write end element to call full end element
        public override void WriteEndElement()
        {
            // Writes an explicit end tag even for an element with no content, e.g. <Name></Name>
            // rather than <Name />.
            base.WriteFullEndElement();
        }
    }
}
