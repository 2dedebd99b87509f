namespace DAL.DataTypes
{
    /// <summary>
    /// The value of a record field. A field that holds no value reads as null, not as a DVal.
    /// </summary>
    public class DVal<T>
    {
        private readonly T _Value;

        private DVal(T aValue)
        {
            _Value = aValue;
        }

        public T Value
        {
            get
            {
                return _Value;
            }
        }

        public static implicit operator DVal<T>(T aValue)
        {
            return new DVal<T>(aValue);
        }
    }
}
