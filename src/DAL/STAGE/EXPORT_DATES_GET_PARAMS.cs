/*
 * Parameter record for the STAGE.EXPORT_DATES_GET target with no properties of its own. Its
 * field-type map is built once in the static constructor and returned unchanged by FieldTypes.
 */
using System.Collections.Generic;
using DAL.DataTypes;
using DAL;
using System.Data.OleDb;

namespace DAL.STAGE
{
	/// <summary>
	/// For calling STAGE.EXPORT_DATES_GET
	/// </summary>
	public class EXPORT_DATES_GET_PARAMS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public EXPORT_DATES_GET_PARAMS()
            : base()
        {
            SetExInfo("STAGE.EXPORT_DATES_GET");
        }

        static EXPORT_DATES_GET_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(EXPORT_DATES_GET_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
	}
}
