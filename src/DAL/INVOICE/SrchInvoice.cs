/*
 * Defines typed records for invoice lookups, each a BaseRecord subclass whose properties read and
 * write values through the base record's string-keyed indexer. Every class follows one pattern:
 * the instance constructor passes a target name to SetExInfo, a static constructor builds the
 * field-type map once per class through DALCommon.ExtractDALClassFields, and FieldTypes hands that
 * cached map back. Getters wrap the stored value with DALValue.Cast<T> to the property's declared
 * type, and setters store the incoming DVal unchanged under the same key. Three classes carry call
 * inputs (search filters or a single UID), and INVOICE_SEARCH_RESULT describes one returned
 * invoice row.
 */
using System;
using System.Collections.Generic;
using DAL.DataTypes;
using DAL;
using System.Data;
using System.Data.OleDb;

namespace DAL.INVOICE
{
	/// <summary>
	/// For calling INVOICE.INVOICE_SEARCH
	/// </summary>
	public class INVOICE_SEARCH_PARAMS:BaseRecord
	{
		/// <summary>
		/// Shared by every instance of this class; it is filled once in the static constructor and
		/// returned as-is by FieldTypes, so a change made through one caller's reference is seen by
		/// all instances.
		/// </summary>
		private static Dictionary<string,DALType>  m_Types;

        /// <summary>
        /// The base constructor runs first, then SetExInfo records the target name, so each new
        /// instance is tied to that target before any property is set.
        /// </summary>
        public INVOICE_SEARCH_PARAMS()
            : base()
        {
            SetExInfo("INVOICE.INVOICE_SEARCH");
        }

        /// <summary>
        /// A static constructor runs once per type before the first instance is created or a static
        /// member is used, so the field extraction for this class happens a single time.
        /// </summary>
        static INVOICE_SEARCH_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(INVOICE_SEARCH_PARAMS));
            }
        }
        /// <summary>
        /// Returns the cached map instead of rebuilding it; the static constructor has already
        /// assigned it before any instance can call this.
        /// </summary>
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		/// <summary>
		/// Getter and setter use the same literal key, which also matches the property name. The
		/// getter converts whatever the indexer holds into a DVal&lt;string&gt; through Cast. The
		/// setter stores the wrapper without conversion. Changing the key in one accessor but not
		/// the other would make reads miss what writes stored.
		/// </summary>
		public virtual DVal<string> INVOICENUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "INVOICENUMBER" ] );
			}
			set
			{
				this[ "INVOICENUMBER" ] = value;
			}
		}

		public virtual DVal<string> PONUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "PONUMBER" ] );
			}
			set
			{
				this[ "PONUMBER" ] = value;
			}
		}

		public virtual DVal<string> PROJECTNAME
		{
			get
			{
				return DALValue.Cast<string>( this[ "PROJECTNAME" ] );
			}
			set
			{
				this[ "PROJECTNAME" ] = value;
			}
		}

		public virtual DVal<string> MANUFACTURER
		{
			get
			{
				return DALValue.Cast<string>( this[ "MANUFACTURER" ] );
			}
			set
			{
				this[ "MANUFACTURER" ] = value;
			}
		}

		public virtual DVal<string> MANUFACTURERORDERNUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "MANUFACTURERORDERNUMBER" ] );
			}
			set
			{
				this[ "MANUFACTURERORDERNUMBER" ] = value;
			}
		}

		public virtual DVal<string> INVOICESTATUS
		{
			get
			{
				return DALValue.Cast<string>( this[ "INVOICESTATUS" ] );
			}
			set
			{
				this[ "INVOICESTATUS" ] = value;
			}
		}

		public virtual DVal<string> CUSTOMERGID
		{
			get
			{
				return DALValue.Cast<string>( this[ "CUSTOMERGID" ] );
			}
			set
			{
				this[ "CUSTOMERGID" ] = value;
			}
		}

		public virtual DVal<string> CUSTOMERSOLDTONAME
		{
			get
			{
				return DALValue.Cast<string>( this[ "CUSTOMERSOLDTONAME" ] );
			}
			set
			{
				this[ "CUSTOMERSOLDTONAME" ] = value;
			}
		}

		public virtual DVal<string> CUSTOMERACCOUNTNUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "CUSTOMERACCOUNTNUMBER" ] );
			}
			set
			{
				this[ "CUSTOMERACCOUNTNUMBER" ] = value;
			}
		}

		public virtual DVal<string> PARTNERID
		{
			get
			{
				return DALValue.Cast<string>( this[ "PARTNERID" ] );
			}
			set
			{
				this[ "PARTNERID" ] = value;
			}
		}

		public virtual DVal<string> AGENTID
		{
			get
			{
				return DALValue.Cast<string>( this[ "AGENTID" ] );
			}
			set
			{
				this[ "AGENTID" ] = value;
			}
		}

		public virtual DVal<string> FLASHORDERNUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "FLASHORDERNUMBER" ] );
			}
			set
			{
				this[ "FLASHORDERNUMBER" ] = value;
			}
		}

		/// <summary>
		/// The date filters come in FROM/TO pairs, for invoice date and pay period date, and are
		/// typed as DateTime. All the other filters in this class are strings.
		/// </summary>
		public virtual DVal<DateTime> INVOICEDATEFROM
		{
			get
			{
				return DALValue.Cast<DateTime>( this[ "INVOICEDATEFROM" ] );
			}
			set
			{
				this[ "INVOICEDATEFROM" ] = value;
			}
		}

		public virtual DVal<DateTime> INVOICEDATETO
		{
			get
			{
				return DALValue.Cast<DateTime>( this[ "INVOICEDATETO" ] );
			}
			set
			{
				this[ "INVOICEDATETO" ] = value;
			}
		}

		public virtual DVal<DateTime> PAYPERIODDATEFROM
		{
			get
			{
				return DALValue.Cast<DateTime>( this[ "PAYPERIODDATEFROM" ] );
			}
			set
			{
				this[ "PAYPERIODDATEFROM" ] = value;
			}
		}

		public virtual DVal<DateTime> PAYPERIODDATETO
		{
			get
			{
				return DALValue.Cast<DateTime>( this[ "PAYPERIODDATETO" ] );
			}
			set
			{
				this[ "PAYPERIODDATETO" ] = value;
			}
		}

	}
	/// <summary>
	/// For calling INVOICE.COMMISSION_DATA_GET
	/// </summary>
	public class COMMISSION_DATA_GET_PARAMS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public COMMISSION_DATA_GET_PARAMS()
            : base()
        {
            // The target string here uses the INVOICE prefix, the same as INVOICE_SEARCH_PARAMS
            // above.
            SetExInfo("INVOICE.COMMISSION_DATA_GET");
        }

        static COMMISSION_DATA_GET_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(COMMISSION_DATA_GET_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		/// <summary>
		/// The only input for this target is the UID, carried as a string.
		/// </summary>
		public virtual DVal<string> UID
		{
			get
			{
				return DALValue.Cast<string>( this[ "UID" ] );
			}
			set
			{
				this[ "UID" ] = value;
			}
		}

	}
	/// <summary>
	/// For calling SC.INVOICE_GET
	/// </summary>
	public class INVOICE_GET_PARAMS:BaseRecord
	{
		private static Dictionary<string,DALType>  m_Types;

        public INVOICE_GET_PARAMS()
            : base()
        {
            // This target string carries an SC prefix, while the two parameter classes above use
            // INVOICE.
            SetExInfo("SC.INVOICE_GET");
        }

        static INVOICE_GET_PARAMS()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(INVOICE_GET_PARAMS));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		public virtual DVal<string> UID
		{
			get
			{
				return DALValue.Cast<string>( this[ "UID" ] );
			}
			set
			{
				this[ "UID" ] = value;
			}
		}

	}
	/// <summary>
	/// For calling UID
	/// </summary>
	public class INVOICE_SEARCH_RESULT:BaseRecord
	{
		/// <summary>
		/// Separate from the parameter classes' maps because each class has its own static field;
		/// this one describes the result columns.
		/// </summary>
		private static Dictionary<string,DALType>  m_Types;

        public INVOICE_SEARCH_RESULT()
            : base()
        {
            // Passes "UID", the same text as the UID property key, instead of a dotted target name
            // like the parameter classes.
            SetExInfo("UID");
        }

        static INVOICE_SEARCH_RESULT()
        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(INVOICE_SEARCH_RESULT));
            }
        }
        public override Dictionary<string, DALType> FieldTypes()
        {
            return m_Types;
        }
		public virtual DVal<string> UID
		{
			get
			{
				return DALValue.Cast<string>( this[ "UID" ] );
			}
			set
			{
				this[ "UID" ] = value;
			}
		}

		/// <summary>
		/// UID and UIDFROMSAP are separate keys, so setting one leaves the other untouched.
		/// </summary>
		public virtual DVal<string> UIDFROMSAP
		{
			get
			{
				return DALValue.Cast<string>( this[ "UIDFROMSAP" ] );
			}
			set
			{
				this[ "UIDFROMSAP" ] = value;
			}
		}

		public virtual DVal<string> FLASHORDERNUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "FLASHORDERNUMBER" ] );
			}
			set
			{
				this[ "FLASHORDERNUMBER" ] = value;
			}
		}

		public virtual DVal<string> INVOICESTATUS
		{
			get
			{
				return DALValue.Cast<string>( this[ "INVOICESTATUS" ] );
			}
			set
			{
				this[ "INVOICESTATUS" ] = value;
			}
		}

		public virtual DVal<string> MANUFACTURER
		{
			get
			{
				return DALValue.Cast<string>( this[ "MANUFACTURER" ] );
			}
			set
			{
				this[ "MANUFACTURER" ] = value;
			}
		}

		public virtual DVal<string> SAPORDERNUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "SAPORDERNUMBER" ] );
			}
			set
			{
				this[ "SAPORDERNUMBER" ] = value;
			}
		}

		public virtual DVal<string> SOURCE
		{
			get
			{
				return DALValue.Cast<string>( this[ "SOURCE" ] );
			}
			set
			{
				this[ "SOURCE" ] = value;
			}
		}

		public virtual DVal<string> SOLDTOACCOUNT
		{
			get
			{
				return DALValue.Cast<string>( this[ "SOLDTOACCOUNT" ] );
			}
			set
			{
				this[ "SOLDTOACCOUNT" ] = value;
			}
		}

		public virtual DVal<string> SOLDTONAME1
		{
			get
			{
				return DALValue.Cast<string>( this[ "SOLDTONAME1" ] );
			}
			set
			{
				this[ "SOLDTONAME1" ] = value;
			}
		}

		public virtual DVal<string> SOLDTOADDRESS1
		{
			get
			{
				return DALValue.Cast<string>( this[ "SOLDTOADDRESS1" ] );
			}
			set
			{
				this[ "SOLDTOADDRESS1" ] = value;
			}
		}

		public virtual DVal<string> SOLDTOCITY
		{
			get
			{
				return DALValue.Cast<string>( this[ "SOLDTOCITY" ] );
			}
			set
			{
				this[ "SOLDTOCITY" ] = value;
			}
		}

		public virtual DVal<string> SOLDTOREGION
		{
			get
			{
				return DALValue.Cast<string>( this[ "SOLDTOREGION" ] );
			}
			set
			{
				this[ "SOLDTOREGION" ] = value;
			}
		}

		public virtual DVal<string> PONUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "PONUMBER" ] );
			}
			set
			{
				this[ "PONUMBER" ] = value;
			}
		}

		/// <summary>
		/// Held as a string, although the search filters treat invoice dates as DateTime. Callers
		/// comparing it with INVOICEDATEFROM or INVOICEDATETO must convert it themselves.
		/// </summary>
		public virtual DVal<string> INVOICEINVOICEDATE
		{
			get
			{
				return DALValue.Cast<string>( this[ "INVOICEINVOICEDATE" ] );
			}
			set
			{
				this[ "INVOICEINVOICEDATE" ] = value;
			}
		}

		public virtual DVal<string> SAPINVOICENUMBER
		{
			get
			{
				return DALValue.Cast<string>( this[ "SAPINVOICENUMBER" ] );
			}
			set
			{
				this[ "SAPINVOICENUMBER" ] = value;
			}
		}

		public virtual DVal<string> AGENTID
		{
			get
			{
				return DALValue.Cast<string>( this[ "AGENTID" ] );
			}
			set
			{
				this[ "AGENTID" ] = value;
			}
		}

		public virtual DVal<string> AGENTACCOUNT
		{
			get
			{
				return DALValue.Cast<string>( this[ "AGENTACCOUNT" ] );
			}
			set
			{
				this[ "AGENTACCOUNT" ] = value;
			}
		}

		public virtual DVal<string> AGENTNAME
		{
			get
			{
				return DALValue.Cast<string>( this[ "AGENTNAME" ] );
			}
			set
			{
				this[ "AGENTNAME" ] = value;
			}
		}

		public virtual DVal<string> RECONCILEGID
		{
			get
			{
				return DALValue.Cast<string>( this[ "RECONCILEGID" ] );
			}
			set
			{
				this[ "RECONCILEGID" ] = value;
			}
		}

		public virtual DVal<string> ERRORCODE
		{
			get
			{
				return DALValue.Cast<string>( this[ "ERRORCODE" ] );
			}
			set
			{
				this[ "ERRORCODE" ] = value;
			}
		}

		/// <summary>
		/// BASEAMOUNT, PREMAMOUNT, INVOICETOTAL, NETCOMMSALES and TOTALCOMMISSIONS are the decimal
		/// columns. Cast&lt;decimal&gt; keeps them as base-10 values rather than floating point.
		/// </summary>
		public virtual DVal<decimal> BASEAMOUNT
		{
			get
			{
				return DALValue.Cast<decimal>( this[ "BASEAMOUNT" ] );
			}
			set
			{
				this[ "BASEAMOUNT" ] = value;
			}
		}

		public virtual DVal<decimal> PREMAMOUNT
		{
			get
			{
				return DALValue.Cast<decimal>( this[ "PREMAMOUNT" ] );
			}
			set
			{
				this[ "PREMAMOUNT" ] = value;
			}
		}

		public virtual DVal<decimal> INVOICETOTAL
		{
			get
			{
				return DALValue.Cast<decimal>( this[ "INVOICETOTAL" ] );
			}
			set
			{
				this[ "INVOICETOTAL" ] = value;
			}
		}

		public virtual DVal<decimal> NETCOMMSALES
		{
			get
			{
				return DALValue.Cast<decimal>( this[ "NETCOMMSALES" ] );
			}
			set
			{
				this[ "NETCOMMSALES" ] = value;
			}
		}

		/// <summary>
		/// ASSOCIATED is the only bool column in this record.
		/// </summary>
		public virtual DVal<bool> ASSOCIATED
		{
			get
			{
				return DALValue.Cast<bool>( this[ "ASSOCIATED" ] );
			}
			set
			{
				this[ "ASSOCIATED" ] = value;
			}
		}

		/// <summary>
		/// INVOICETYPE sits between the amount columns but is a string, not a decimal.
		/// </summary>
		public virtual DVal<string> INVOICETYPE
		{
			get
			{
				return DALValue.Cast<string>( this[ "INVOICETYPE" ] );
			}
			set
			{
				this[ "INVOICETYPE" ] = value;
			}
		}

		public virtual DVal<decimal> TOTALCOMMISSIONS
		{
			get
			{
				return DALValue.Cast<decimal>( this[ "TOTALCOMMISSIONS" ] );
			}
			set
			{
				this[ "TOTALCOMMISSIONS" ] = value;
			}
		}

	}
}
