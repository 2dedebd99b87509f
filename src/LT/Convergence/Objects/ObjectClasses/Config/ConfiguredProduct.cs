/*
 * A configured product's configuration GUID and catalog number, with both properties serialized as
 * data contract members.
 */
using System.Runtime.Serialization;

namespace Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Config
{
    [DataContract]
    public class ConfiguredProduct
    {
        [DataMember]
        public string ConfigurationGuid { get; set; }
        [DataMember]
        public string CatalogNumber { get; set; }
    }
}
