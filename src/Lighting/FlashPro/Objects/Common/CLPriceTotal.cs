/*
 * An empty serializable type, used three times each by projects and quotes.
 */
using System;

namespace Dallatia.Electrical.Lighting.FlashPro.Objects.Common
{
    [Serializable]
    public class CLPriceTotal
    {
    }
}
