/*
 * A data-contract list of Message items, serialized as a Messages element whose items are each
 * named Message.
 */
namespace Dallatia.Electrical.ProductConfiguration.Gateway.DTO.Common
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [CollectionDataContract(Name = "Messages", ItemName = "Message", Namespace = "http://objects.gateway.productconfiguration.example")]
    public class Messages : List<Message>
    {
    }
}
