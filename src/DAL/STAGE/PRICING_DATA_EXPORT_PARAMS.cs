/*
 * Parameter record for the STAGE.PRICING_DATA_EXPORT target that adds no properties. It relies on
 * the static constructor to cache the map from DALCommon.ExtractDALClassFields, which FieldTypes
 * then returns to every instance.
 */
using System.Collections.Generic;
using DAL.DataTypes;
using DAL;
using System.Data.OleDb;

namespace DAL.STAGE
{
	/// <summary>
	/// For calling STAGE.PRICING_DATA_EXPORT
	/// </summary>
	public class PRICING_DATA_EXPORT_PARAMS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public PRICING_DATA_EXPORT_PARAMS()
            : base()
        {
            SetExInfo("STAGE.PRICING_DATA_EXPORT");
        }

        static PRICING_DATA_EXPORT_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(PRICING_DATA_EXPORT_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
	}
}
