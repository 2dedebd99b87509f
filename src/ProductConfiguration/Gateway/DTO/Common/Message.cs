namespace Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Carries what CLMessage carries: a group, a text and a type. The type is plain text on the
    /// wire.
    /// </summary>
    [DataContract(Name = "Message", Namespace = "http://objects.gateway.productconfiguration.example")]
    public class Message
    {
        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string MessageType { get; set; }
    }
}
