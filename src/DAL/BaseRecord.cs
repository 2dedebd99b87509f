using System.Collections.Generic;

namespace DAL
{
    /// <summary>
    /// A record of named values: the parameters of a procedure or the columns of a row. Each
    /// subclass declares its fields as DVal&lt;T&gt; properties stored under their own names.
    /// </summary>
    public abstract class BaseRecord
    {
        private readonly Dictionary<string, object> _Values = new Dictionary<string, object>();

        /// <summary>
        /// The procedure name of a parameter record, the key column of a table record, or empty.
        /// </summary>
        private string _ExInfo;

        /// <summary>
        /// The field name to type map of the record's class.
        /// </summary>
        public abstract Dictionary<string, DALType> FieldTypes();

        /// <summary>
        /// The value stored under the name, or null when none is.
        /// </summary>
        public object this[string aName]
        {
            get
            {
                object lValue;
                _Values.TryGetValue(aName, out lValue);
                return lValue;
            }
            set
            {
                _Values[aName] = value;
            }
        }

        protected void SetExInfo(string aExInfo)
        {
            _ExInfo = aExInfo;
        }
    }
}
