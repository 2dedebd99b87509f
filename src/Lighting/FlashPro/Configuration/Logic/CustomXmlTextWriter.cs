/*
 * Writes XML as XmlTextWriter does, except that every element is closed with a separate end tag.
 */
using System.Xml;

namespace Dallatia.Electrical.Lighting.FlashPro.Configuration.Logic
{
    public class CustomXmlTextWriter : System.Xml.XmlTextWriter
    {
        public CustomXmlTextWriter(System.IO.Stream w, System.Text.Encoding encoding)
            : base(w, encoding)
        {
        }

        public CustomXmlTextWriter(string filename, System.Text.Encoding encoding)
            : base(filename, encoding)
        {
        }

        public CustomXmlTextWriter(System.IO.TextWriter w)
            : base(w)
        {

        }

        public override void WriteEndElement()
        {
            // Empty elements come out as '<a></a>' rather than '<a />'.
            base.WriteFullEndElement();
        }
    }
}
