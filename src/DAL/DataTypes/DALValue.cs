using System;

namespace DAL.DataTypes
{
    /// <summary>
    /// Reads a record's stored values as typed field values.
    /// </summary>
    public static class DALValue
    {
        /// <summary>
        /// The stored value as a DVal&lt;T&gt;: null when nothing is stored, and
        /// any other value converted to T, so a value that does not convert throws here.
        /// </summary>
        public static DVal<T> Cast<T>(object aValue)
        {
            if (aValue == null)
            {
                return null;
            }
            if (aValue is DVal<T>)
            {
                return (DVal<T>)aValue;
            }
            return (T)Convert.ChangeType(aValue, typeof(T));
        }
    }
}
