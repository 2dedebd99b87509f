/*
 * Models one staged operation row as a BaseRecord, exposing each named entry as a typed property
 * that reads through DALValue.Cast and writes through the base indexer. The field-type map is
 * built once per class in the static constructor and handed out by FieldTypes.
 */
namespace DAL.STAGE
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class CALVEMEX_OPERATIONS : BaseRecord
    {
        #region Fields: Private
        
        /// <summary>
        /// Static and private to this class, so every operation record shares one map that is
        /// independent of the other record classes.
        /// </summary>
        private static Dictionary<string, DALType> m_Types;
        
        #endregion
        #region Constructors
        
        /// <summary>
        /// Operation records use CALVEMEX_GID as their key column.
        /// </summary>
        public CALVEMEX_OPERATIONS()

        {

        // Static initialization finishes before the first operation record is built. If
        // ExtractDALClassFields fails, later uses of the class throw TypeInitializationException.
        this.SetExInfo("CALVEMEX_GID"); } static CALVEMEX_OPERATIONS()


        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(CALVEMEX_OPERATIONS));
            }
        }
        #endregion
        #region Properties
        
        public override Dictionary<string, DALType> FieldTypes()
        {
            // Returns the shared map by reference rather than building a fresh one per call.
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

        /// <summary>
        /// DESCRIPTION is a plain string entry; no length or content check is made here before it
        /// is stored.
        /// </summary>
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

        /// <summary>
        /// UNID is int in this class, so values copied to or from the customer and group records,
        /// where it is a string, need converting.
        /// </summary>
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
        #endregion
    }
}
