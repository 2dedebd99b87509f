namespace DAL
{
    /// <summary>
    /// The type of a record field, one for each value type a DVal&lt;T&gt; property holds.
    /// </summary>
    public enum DALType
    {
        String,
        DateTime,
        Decimal,
        Int,
        Bool,
        Binary
    }
}
