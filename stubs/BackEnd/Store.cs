// Stand-in for the remote back-end's database: the elements of BackEndData.xml, read at start.
using System.Xml.Linq;

namespace BackEnd
{
    public static class Store
    {
        public static XElement Data { get; private set; }

        public static void Load(string aPath)
        {
            Data = XElement.Load(aPath);
        }

        public static string Text(XElement aElement, string aAttribute)
        {
            return (string)aElement.Attribute(aAttribute);
        }
    }
}
