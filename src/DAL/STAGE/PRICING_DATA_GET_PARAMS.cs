/*
 * Parameter record for STAGE.PRICING_DATA_GET carrying a staging date and an ENV string. Like the
 * other STAGE records, it caches its field-type map once in a static constructor and maps each
 * property to an indexer key through DALValue.Cast<T>.
 */
using System;
using System.Collections.Generic;
using DAL.DataTypes;
using DAL;
using System.Data;
using System.Data.OleDb;

namespace DAL.STAGE
{
	/// <summary>
	/// For calling STAGE.PRICING_DATA_GET
	/// </summary>
	public class PRICING_DATA_GET_PARAMS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public PRICING_DATA_GET_PARAMS()
            : base()
        {
            SetExInfo("STAGE.PRICING_DATA_GET");
        }

        static PRICING_DATA_GET_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(PRICING_DATA_GET_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		/// <summary>
		/// STAGE_DATE is typed as DateTime, so a caller holding text must parse it before
		/// assigning.
		/// </summary>
		public virtual DVal<DateTime> STAGE_DATE
		{
			get
			{
				return DALValue.Cast<DateTime>( this[ "STAGE_DATE" ] );
			}
			set
			{
				this[ "STAGE_DATE" ] = value;
			}
		}

		/// <summary>
		/// ENV is a plain string key; this class does not limit which values are accepted.
		/// </summary>
		public virtual DVal<string> ENV
		{
			get
			{
				return DALValue.Cast<string>( this[ "ENV" ] );
			}
			set
			{
				this[ "ENV" ] = value;
			}
		}

	}
}
