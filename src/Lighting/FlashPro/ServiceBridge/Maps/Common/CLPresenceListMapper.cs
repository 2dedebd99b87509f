/*
 * Adds array-to-list and list-to-array conversions on top of the single-item FromBean and ToBean
 * that CLPresenceMapper provides.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common
{
    /// <summary>
    /// CLPresenceMapper with the list conversions: a bean array to a CL collection and back.
    /// </summary>
    internal class CLPresenceListMapper<TObject, TObjects, TBean> : CLPresenceMapper<TObject, TBean>
        where TObject : class, new()
        where TObjects : List<TObject>, new()
        where TBean : class, new()
    {
        internal static TObjects FromBeans(TBean[] aBeans)
        {
            // Null in gives null out; an empty array gives an empty collection.
            if (aBeans == null) return null;
            TObjects lObjects = new TObjects();
            // Each bean goes through the inherited FromBean, so null beans stay null entries and
            // every other bean becomes a new TObject.
            lObjects.AddRange(aBeans.Select(FromBean));
            return lObjects;
        }

        internal static TBean[] ToBeans(TObjects aObjects)
        {
            // Same null rule as FromBeans; each element passes through ToBean in order.
            if (aObjects == null) return null;
            return aObjects.Select(ToBean).ToArray();
        }
    }
}
