/*
 * Represents one staged row with three int columns, PRICING_TYPE_ID, SEQUENCE_ID and STEP,
 * alongside the common key, date, DIRTY and sequence-number columns. Each property reads its named
 * entry through DALValue.Cast and writes it through the base indexer. A static constructor builds
 * the class's field-type map once for FieldTypes to return.
 */
namespace DAL.STAGE
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class CALVEMEX_PRICING_SEQS : BaseRecord
    {
        #region Fields: Private
        
        /// <summary>
        /// One map serves the whole class; it is filled before first use, and the code here never
        /// replaces it afterwards.
        /// </summary>
        private static Dictionary<string, DALType> m_Types;
        
        #endregion
        #region Constructors
        
        /// <summary>
        /// Pricing-sequence records are keyed on CALVEMEX_GID.
        /// </summary>
        public CALVEMEX_PRICING_SEQS()

        {

        // Runs once per type before the first instance or static access. A failure in
        // ExtractDALClassFields makes every later use of this class throw
        // TypeInitializationException.
        this.SetExInfo("CALVEMEX_GID"); } static CALVEMEX_PRICING_SEQS()


        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(CALVEMEX_PRICING_SEQS));
            }
        }
        #endregion
        #region Properties
        
        public override Dictionary<string, DALType> FieldTypes()
        {
            // Every record gets the same dictionary object back, so a change through one record's
            // call shows in all of them.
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

        /// <summary>
        /// PRICING_TYPE_ID is typed int, as is UNID in the pricing-type and sequence records.
        /// </summary>
        public virtual DAL.DataTypes.DVal<int> PRICING_TYPE_ID
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<int>(this["PRICING_TYPE_ID"]);
            }
            set
            {
                this["PRICING_TYPE_ID"] = value;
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

        public virtual DAL.DataTypes.DVal<int> SEQUENCE_ID
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<int>(this["SEQUENCE_ID"]);
            }
            set
            {
                this["SEQUENCE_ID"] = value;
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

        /// <summary>
        /// STEP is read and written as its own int entry; this class enforces no ordering or
        /// uniqueness across rows.
        /// </summary>
        public virtual DAL.DataTypes.DVal<int> STEP
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<int>(this["STEP"]);
            }
            set
            {
                this["STEP"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> UNID
        { 
            get
            {
                // As elsewhere, the UNID property name and its column string must stay identical
                // for get and set to reach one entry.
                return DAL.DataTypes.DALValue.Cast<int>(this["UNID"]);
            }
            set
            {
                this["UNID"] = value;
            }
        }
        #endregion
    }
}
