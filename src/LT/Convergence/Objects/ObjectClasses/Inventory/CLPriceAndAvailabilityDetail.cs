using System;

namespace Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Inventory
{
    /// <summary>
    /// A catalog number and quantity to price; the answer fills the unit price and the quantity
    /// available.
    /// </summary>
    [Serializable]
    public class CLPriceAndAvailabilityDetail
    {
        public string CatalogNumber { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public int AvailableQuantity { get; set; }
    }
}
