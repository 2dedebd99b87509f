/*
 * Represents one staged customer row as a BaseRecord whose named values are exposed through typed
 * properties. Every getter converts the stored entry with DALValue.Cast, and every setter writes
 * straight through the indexer. The class-wide field-type map is built once in the static
 * constructor from this type and returned by FieldTypes. Besides the CALVEMEX_GID key, the row
 * carries two date columns, START_DATE and END_DATE, and a string GROUP_ID.
 */
namespace DAL.STAGE
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class CALVEMEX_CUSTOMER : BaseRecord
    {
        #region Fields: Private
        
        /// <summary>
        /// Because it is static, the map belongs to the class rather than to one record, and each
        /// customer instance reports this same dictionary.
        /// </summary>
        private static Dictionary<string, DALType> m_Types;
        
        #endregion
        #region Constructors
        
        /// <summary>
        /// CALVEMEX_GID is set as the key column for every new customer record.
        /// </summary>
        public CALVEMEX_CUSTOMER()

        {

        // Static initialization completes before the first constructor call, so even the first
        // record created finds m_Types filled. A failure inside ExtractDALClassFields leaves the
        // class unusable for the life of the process, with each access throwing
        // TypeInitializationException.
        this.SetExInfo("CALVEMEX_GID"); } static CALVEMEX_CUSTOMER()


        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(CALVEMEX_CUSTOMER));
            }
        }
        #endregion
        #region Properties
        
        public override Dictionary<string, DALType> FieldTypes()
        {
            // Callers get the live shared dictionary, so altering it changes the field types seen
            // by every customer record.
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

        public virtual DAL.DataTypes.DVal<System.DateTime> END_DATE
        { 
            get
            {
                // START_DATE and END_DATE are stored and read independently; nothing here checks
                // their order against each other.
                return DAL.DataTypes.DALValue.Cast<System.DateTime>(this["END_DATE"]);
            }
            set
            {
                this["END_DATE"] = value;
            }
        }

        /// <summary>
        /// Held as a string, like CALVEMEX_GID, not as an int.
        /// </summary>
        public virtual DAL.DataTypes.DVal<string> GROUP_ID
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<string>(this["GROUP_ID"]);
            }
            set
            {
                this["GROUP_ID"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<string> NAME
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<string>(this["NAME"]);
            }
            set
            {
                this["NAME"] = value;
            }
        }

        /// <summary>
        /// SEQID and SERVERSEQID are separate int entries, so setting one leaves the other
        /// untouched.
        /// </summary>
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

        public virtual DAL.DataTypes.DVal<System.DateTime> START_DATE
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<System.DateTime>(this["START_DATE"]);
            }
            set
            {
                this["START_DATE"] = value;
            }
        }

        /// <summary>
        /// Unlike the attribute, operation, pricing and sequence records, UNID here is a string, so
        /// code that copies UNID between them has to bridge string and int.
        /// </summary>
        public virtual DAL.DataTypes.DVal<string> UNID
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<string>(this["UNID"]);
            }
            set
            {
                this["UNID"] = value;
            }
        }
        #endregion
    }
}
