using System;
using System.Collections.Generic;
using System.Reflection;
using DAL.DataTypes;

namespace DAL
{
    /// <summary>
    /// Helpers shared by the record classes.
    /// </summary>
    public static class DALCommon
    {
        private static readonly Dictionary<Type, DALType> _DALTypes = new Dictionary<Type, DALType>
        {
            { typeof(string), DALType.String },
            { typeof(DateTime), DALType.DateTime },
            { typeof(decimal), DALType.Decimal },
            { typeof(int), DALType.Int },
            { typeof(bool), DALType.Bool },
            { typeof(byte[]), DALType.Binary }
        };

        /// <summary>
        /// Maps the name of each DVal&lt;T&gt; property of the record class to the DALType of its T.
        /// </summary>
        public static Dictionary<string, DALType> ExtractDALClassFields(Type aType)
        {
            Dictionary<string, DALType> lFields = new Dictionary<string, DALType>();
            foreach (PropertyInfo lProperty in aType.GetProperties())
            {
                Type lType = lProperty.PropertyType;
                if (lType.IsGenericType && lType.GetGenericTypeDefinition() == typeof(DVal<>))
                {
                    lFields.Add(lProperty.Name, _DALTypes[lType.GetGenericArguments()[0]]);
                }
            }
            return lFields;
        }
    }
}
