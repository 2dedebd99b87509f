/*
 * Maps one staging row of adjustment data onto a BaseRecord, with properties for identifiers,
 * start and end dates, a decimal amount with low and high range values, type codes and sequence
 * numbers. Each value is read through DALValue.Cast<T> from the indexer and written back under the
 * same key. A static constructor caches the field-type map once, and FieldTypes returns it to
 * every instance.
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
	/// For calling CALVEMEX_GID
	/// </summary>
	public class CALVEMEX_ADJUSTMENTS:BaseRecord
	{
		/// <summary>
		/// Shared by all CALVEMEX_ADJUSTMENTS instances and filled once by the static constructor
		/// below.
		/// </summary>
		private static Dictionary<string,DALType>  m_Types;

        public CALVEMEX_ADJUSTMENTS()
            : base()
        {
            // The string stored in the procedure slot matches the CALVEMEX_GID property's key rather
            // than a procedure name.
            SetExInfo("CALVEMEX_GID");
        }

        /// <summary>
        /// Runs once per type before first use, so the map is built a single time even when many
        /// rows are created.
        /// </summary>
        static CALVEMEX_ADJUSTMENTS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(CALVEMEX_ADJUSTMENTS));
            }
        }
        /// <summary>
        /// Returns the shared cached map; callers get the same dictionary instance each time.
        /// </summary>
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		public virtual DVal<string> CALVEMEX_GID
		{
			get
			{
				return DALValue.Cast<string>( this[ "CALVEMEX_GID" ] );
			}
			set
			{
				this[ "CALVEMEX_GID" ] = value;
			}
		}

		public virtual DVal<DateTime> MODIFICATIONDATE
		{
			get
			{
				return DALValue.Cast<DateTime>( this[ "MODIFICATIONDATE" ] );
			}
			set
			{
				this[ "MODIFICATIONDATE" ] = value;
			}
		}

		/// <summary>
		/// AMOUNT, HIGH_RANGE and LOW_RANGE are the record's decimal values.
		/// </summary>
		public virtual DVal<decimal> AMOUNT
		{
			get
			{
				return DALValue.Cast<decimal>( this[ "AMOUNT" ] );
			}
			set
			{
				this[ "AMOUNT" ] = value;
			}
		}

		public virtual DVal<int> DATABASEID
		{
			get
			{
				return DALValue.Cast<int>( this[ "DATABASEID" ] );
			}
			set
			{
				this[ "DATABASEID" ] = value;
			}
		}

		/// <summary>
		/// DIRTY is stored as an int, not a bool, so callers set and test it with numeric values.
		/// </summary>
		public virtual DVal<int> DIRTY
		{
			get
			{
				return DALValue.Cast<int>( this[ "DIRTY" ] );
			}
			set
			{
				this[ "DIRTY" ] = value;
			}
		}

		/// <summary>
		/// END_DATE is declared here, while its counterpart START_DATE comes near the end of the
		/// class. Both are DateTime.
		/// </summary>
		public virtual DVal<DateTime> END_DATE
		{
			get
			{
				return DALValue.Cast<DateTime>( this[ "END_DATE" ] );
			}
			set
			{
				this[ "END_DATE" ] = value;
			}
		}

		public virtual DVal<decimal> HIGH_RANGE
		{
			get
			{
				return DALValue.Cast<decimal>( this[ "HIGH_RANGE" ] );
			}
			set
			{
				this[ "HIGH_RANGE" ] = value;
			}
		}

		public virtual DVal<decimal> LOW_RANGE
		{
			get
			{
				return DALValue.Cast<decimal>( this[ "LOW_RANGE" ] );
			}
			set
			{
				this[ "LOW_RANGE" ] = value;
			}
		}

		public virtual DVal<string> OBJECT_NAME
		{
			get
			{
				return DALValue.Cast<string>( this[ "OBJECT_NAME" ] );
			}
			set
			{
				this[ "OBJECT_NAME" ] = value;
			}
		}

		/// <summary>
		/// OBJECT_TYPE, PRICING_TYPE_ID and RANGE_TYPE are int codes; this class does not interpret
		/// their values.
		/// </summary>
		public virtual DVal<int> OBJECT_TYPE
		{
			get
			{
				return DALValue.Cast<int>( this[ "OBJECT_TYPE" ] );
			}
			set
			{
				this[ "OBJECT_TYPE" ] = value;
			}
		}

		public virtual DVal<string> ORGANIZATION_ID
		{
			get
			{
				return DALValue.Cast<string>( this[ "ORGANIZATION_ID" ] );
			}
			set
			{
				this[ "ORGANIZATION_ID" ] = value;
			}
		}

		public virtual DVal<int> PRICING_TYPE_ID
		{
			get
			{
				return DALValue.Cast<int>( this[ "PRICING_TYPE_ID" ] );
			}
			set
			{
				this[ "PRICING_TYPE_ID" ] = value;
			}
		}

		public virtual DVal<int> RANGE_TYPE
		{
			get
			{
				return DALValue.Cast<int>( this[ "RANGE_TYPE" ] );
			}
			set
			{
				this[ "RANGE_TYPE" ] = value;
			}
		}

		/// <summary>
		/// SEQID and SERVERSEQID are independent int keys; setting one does not change the other.
		/// </summary>
		public virtual DVal<int> SEQID
		{
			get
			{
				return DALValue.Cast<int>( this[ "SEQID" ] );
			}
			set
			{
				this[ "SEQID" ] = value;
			}
		}

		public virtual DVal<int> SERVERSEQID
		{
			get
			{
				return DALValue.Cast<int>( this[ "SERVERSEQID" ] );
			}
			set
			{
				this[ "SERVERSEQID" ] = value;
			}
		}

		public virtual DVal<DateTime> START_DATE
		{
			get
			{
				return DALValue.Cast<DateTime>( this[ "START_DATE" ] );
			}
			set
			{
				this[ "START_DATE" ] = value;
			}
		}

		public virtual DVal<int> UNID
		{
			get
			{
				return DALValue.Cast<int>( this[ "UNID" ] );
			}
			set
			{
				this[ "UNID" ] = value;
			}
		}

	}
}
