/*
 * Parameter record for the STAGE.DATASET_USE_GET target that declares no properties of its own.
 * FieldTypes returns only what DALCommon.ExtractDALClassFields yields for this type, cached once
 * by the static constructor.
 */
using System.Collections.Generic;
using DAL.DataTypes;
using DAL;
using System.Data.OleDb;

namespace DAL.STAGE
{
	/// <summary>
	/// For calling STAGE.DATASET_USE_GET
	/// </summary>
	public class DATASET_USE_GET_PARAMS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public DATASET_USE_GET_PARAMS()
            : base()
        {
            SetExInfo("STAGE.DATASET_USE_GET");
        }

        static DATASET_USE_GET_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(DATASET_USE_GET_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
	}
}
