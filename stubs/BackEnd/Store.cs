// Stand-in for the remote back-end's database: the elements of BackEndData.xml, read at start.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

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

        /// <summary>
        /// The Price element of a catalog number; for an unknown one, null and an ERROR message.
        /// </summary>
        public static XElement Price(string aCatalogNumber, List<Message> aMessages)
        {
            XElement lPrice = Data.Elements("Price").FirstOrDefault(x => Text(x, "catalogNumber") == aCatalogNumber);
            if (lPrice == null)
            {
                aMessages.Add(new Message() { group = "Price", text = "Unknown catalog number " + aCatalogNumber, type = "ERROR" });
            }
            return lPrice;
        }
    }
}
