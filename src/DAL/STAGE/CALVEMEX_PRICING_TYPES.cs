/*
 * Holds one staged pricing-type row on BaseRecord, with int columns OPERATION_ID, TARGET and
 * USER_VISIBLE, a string OPTIONAL_ARGS, and the shared key, date, DIRTY and sequence columns.
 * Every property is a typed view: get converts the named entry with DALValue.Cast, and set stores
 * into the base indexer. The static constructor builds the class's field-type map once, and
 * FieldTypes returns that same map to each instance.
 */
namespace DAL.STAGE
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class CALVEMEX_PRICING_TYPES : BaseRecord
    {
        #region Fields: Private
        
        /// <summary>
        /// The map belongs to the class, not to a record, so all pricing-type instances see one
        /// map.
        /// </summary>
        private static Dictionary<string, DALType> m_Types;
        
        #endregion
        #region Constructors
        
        /// <summary>
        /// Pricing-type records are keyed on CALVEMEX_GID.
        /// </summary>
        public CALVEMEX_PRICING_TYPES()

        {

        // Static initialization always precedes the first constructor call, so m_Types is filled
        // before any instance can ask for it. An exception during extraction leaves the type
        // failing with TypeInitializationException.
        this.SetExInfo("CALVEMEX_GID"); } static CALVEMEX_PRICING_TYPES()


        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(CALVEMEX_PRICING_TYPES));
            }
        }
        #endregion
        #region Properties
        
        public override Dictionary<string, DALType> FieldTypes()
        {
            // Hands back the live shared map, not a copy.
            return m_Types;
        }

        public virtual DAL.DataTypes.DVal<string> CALVEMEX_GID
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<string>(this["CALVEMEX_GID"]);
            }
            set
            {
                this["CALVEMEX_GID"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<System.DateTime> MODIFICATIONDATE
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<System.DateTime>(this["MODIFICATIONDATE"]);
            }
            set
            {
                this["MODIFICATIONDATE"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> DATABASEID
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<int>(this["DATABASEID"]);
            }
            set
            {
                this["DATABASEID"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<string> DESCRIPTION
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<string>(this["DESCRIPTION"]);
            }
            set
            {
                this["DESCRIPTION"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> DIRTY
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<int>(this["DIRTY"]);
            }
            set
            {
                this["DIRTY"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> OPERATION_ID
        { 
            get
            {
                // OPERATION_ID is int, the same type as UNID in the operation record.
                return DAL.DataTypes.DALValue.Cast<int>(this["OPERATION_ID"]);
            }
            set
            {
                this["OPERATION_ID"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<string> OPTIONAL_ARGS
        { 
            get
            {
                // OPTIONAL_ARGS is kept as one string; any structure inside it is not parsed or
                // checked here.
                return DAL.DataTypes.DALValue.Cast<string>(this["OPTIONAL_ARGS"]);
            }
            set
            {
                this["OPTIONAL_ARGS"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> SEQID
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<int>(this["SEQID"]);
            }
            set
            {
                this["SEQID"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> SERVERSEQID
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<int>(this["SERVERSEQID"]);
            }
            set
            {
                this["SERVERSEQID"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> TARGET
        { 
            get
            {
                // TARGET is an int entry read through Cast<int>; nothing here limits its range.
                return DAL.DataTypes.DALValue.Cast<int>(this["TARGET"]);
            }
            set
            {
                this["TARGET"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> UNID
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<int>(this["UNID"]);
            }
            set
            {
                this["UNID"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> USER_VISIBLE
        { 
            get
            {
                // USER_VISIBLE is typed int, not bool, so callers compare numbers rather than true
                // and false.
                return DAL.DataTypes.DALValue.Cast<int>(this["USER_VISIBLE"]);
            }
            set
            {
                this["USER_VISIBLE"] = value;
            }
        }
        #endregion
    }
}
