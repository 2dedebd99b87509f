/*
 * Declares records for RMA operations on the same BaseRecord pattern. The constructor passes a
 * target name to SetExInfo, a static constructor caches the field-type map from
 * DALCommon.ExtractDALClassFields, and FieldTypes returns that map. Each property maps to one
 * indexer key through DALValue.Cast<T>. The save and submit records carry their whole payload as a
 * single byte array, while the search records expose individual string filters and result columns.
 * Only RMA_GET_PARAMS and RMA_SEARCH_PARAMS pass a dotted SC name to SetExInfo.
 */
using System.Collections.Generic;
using DAL.DataTypes;
using DAL;
using System.Data;
using System.Data.OleDb;

namespace DAL.RMA
{
	/// <summary>
	/// For calling 
	/// </summary>
	public class RMA_SAVE_PARAMS:BaseRecord
	{
		/// <summary>
		/// Per-class static cache, filled once by the static constructor and shared by every
		/// RMA_SAVE_PARAMS instance through FieldTypes.
		/// </summary>
		private static Dictionary<string,DALType>  m_Types;

        public RMA_SAVE_PARAMS()
            : base()
        {
            SetExInfo("");
        }

        /// <summary>
        /// Runs once before first use of the type, so ExtractDALClassFields is called a single time
        /// for this class.
        /// </summary>
        static RMA_SAVE_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(RMA_SAVE_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		/// <summary>
		/// The whole save payload travels as one byte[] under a single key. This record has no
		/// separate RMA fields, so any structure inside the bytes is up to the caller that builds
		/// them.
		/// </summary>
		public virtual DVal<byte[]> RMA_SAVE_DATA
		{
			get
			{
				return DALValue.Cast<byte[]>( this[ "RMA_SAVE_DATA" ] );
			}
			set
			{
				this[ "RMA_SAVE_DATA" ] = value;
			}
		}

	}
	/// <summary>
	/// For calling SC.RMA_GET
	/// </summary>
	public class RMA_GET_PARAMS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public RMA_GET_PARAMS()
            : base()
        {
            SetExInfo("SC.RMA_GET");
        }

        static RMA_GET_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(RMA_GET_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		/// <summary>
		/// The RMA identifier is passed as a string, not a number.
		/// </summary>
		public virtual DVal<string> RMA_ID
		{
			get
			{
				return DALValue.Cast<string>( this[ "RMA_ID" ] );
			}
			set
			{
				this[ "RMA_ID" ] = value;
			}
		}

	}
	/// <summary>
	/// For calling 
	/// </summary>
	public class RMA_NEW_PARAMS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public RMA_NEW_PARAMS()
            : base()
        {
            SetExInfo("");
        }

        static RMA_NEW_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(RMA_NEW_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		/// <summary>
		/// The key uses the underscore form MANUFACTURER_GID; keys must match the indexer exactly,
		/// so this spelling cannot be swapped for one without underscores.
		/// </summary>
		public virtual DVal<string> MANUFACTURER_GID
		{
			get
			{
				return DALValue.Cast<string>( this[ "MANUFACTURER_GID" ] );
			}
			set
			{
				this[ "MANUFACTURER_GID" ] = value;
			}
		}

	}
	/// <summary>
	/// For calling 
	/// </summary>
	public class RMA_SUBMIT_PARAMS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public RMA_SUBMIT_PARAMS()
            : base()
        {
            SetExInfo("");
        }

        static RMA_SUBMIT_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(RMA_SUBMIT_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		/// <summary>
		/// Like RMA_SAVE_DATA, the submit payload is one opaque byte[] stored and read back under
		/// its own key.
		/// </summary>
		public virtual DVal<byte[]> RMA_SUBMIT_DATA
		{
			get
			{
				return DALValue.Cast<byte[]>( this[ "RMA_SUBMIT_DATA" ] );
			}
			set
			{
				this[ "RMA_SUBMIT_DATA" ] = value;
			}
		}

	}
	/// <summary>
	/// For calling SC.RMA_SEARCH
	/// </summary>
	public class RMA_SEARCH_PARAMS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public RMA_SEARCH_PARAMS()
            : base()
        {
            SetExInfo("SC.RMA_SEARCH");
        }

        static RMA_SEARCH_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(RMA_SEARCH_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		/// <summary>
		/// Search filter keys use underscores (CUSTOMER_REF_NUM, FLASH_RMA_NUMBER), while the
		/// result record below uses CUSTOMERREFNUMBER and FLASHRMANUMBER. Values cannot be copied
		/// between the two records by key.
		/// </summary>
		public virtual DVal<string> CUSTOMER_REF_NUM
		{
			get
			{
				return DALValue.Cast<string>( this[ "CUSTOMER_REF_NUM" ] );
			}
			set
			{
				this[ "CUSTOMER_REF_NUM" ] = value;
			}
		}

		public virtual DVal<string> FLASH_RMA_NUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "FLASH_RMA_NUMBER" ] );
			}
			set
			{
				this[ "FLASH_RMA_NUMBER" ] = value;
			}
		}

		public virtual DVal<string> DISTRIBUTOR_GID
		{
			get
			{
				return DALValue.Cast<string>( this[ "DISTRIBUTOR_GID" ] );
			}
			set
			{
				this[ "DISTRIBUTOR_GID" ] = value;
			}
		}

		/// <summary>
		/// DATA_SUBMITTED is typed as a string rather than DateTime, so any date must be formatted
		/// as text before it is assigned.
		/// </summary>
		public virtual DVal<string> DATA_SUBMITTED
		{
			get
			{
				return DALValue.Cast<string>( this[ "DATA_SUBMITTED" ] );
			}
			set
			{
				this[ "DATA_SUBMITTED" ] = value;
			}
		}

	}
	/// <summary>
	/// For calling 
	/// </summary>
	public class RMA_SEARCH_RESULTS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public RMA_SEARCH_RESULTS()
            : base()
        {
            SetExInfo("");
        }

        static RMA_SEARCH_RESULTS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(RMA_SEARCH_RESULTS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		/// <summary>
		/// Result columns are read with the same Cast-on-get, store-on-set pattern as the parameter
		/// records.
		/// </summary>
		public virtual DVal<string> RMAUID
		{
			get
			{
				return DALValue.Cast<string>( this[ "RMAUID" ] );
			}
			set
			{
				this[ "RMAUID" ] = value;
			}
		}

		public virtual DVal<string> FLASHRMANUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "FLASHRMANUMBER" ] );
			}
			set
			{
				this[ "FLASHRMANUMBER" ] = value;
			}
		}

		public virtual DVal<string> DISTRIBUTOR
		{
			get
			{
				return DALValue.Cast<string>( this[ "DISTRIBUTOR" ] );
			}
			set
			{
				this[ "DISTRIBUTOR" ] = value;
			}
		}

		public virtual DVal<string> CUSTOMERREFNUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "CUSTOMERREFNUMBER" ] );
			}
			set
			{
				this[ "CUSTOMERREFNUMBER" ] = value;
			}
		}

		public virtual DVal<string> STATUS
		{
			get
			{
				return DALValue.Cast<string>( this[ "STATUS" ] );
			}
			set
			{
				this[ "STATUS" ] = value;
			}
		}

		/// <summary>
		/// SUMOFLINES is the only decimal column; every other result column is a string.
		/// </summary>
		public virtual DVal<decimal> SUMOFLINES
		{
			get
			{
				return DALValue.Cast<decimal>( this[ "SUMOFLINES" ] );
			}
			set
			{
				this[ "SUMOFLINES" ] = value;
			}
		}

	}
}
