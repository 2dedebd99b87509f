/*
 * Represents one staged sequence row as a BaseRecord whose typed properties read named entries
 * through DALValue.Cast and write them through the indexer. A static constructor builds the
 * class's field-type map once, and FieldTypes returns it. Each new record first registers
 * CALVEMEX_GID through SetExInfo.
 */
namespace DAL.STAGE
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class CALVEMEX_SEQUENCES : BaseRecord
    {
        #region Fields: Private
        
        /// <summary>
        /// Static per class, so sequence records share one map that no other record class uses.
        /// </summary>
        private static Dictionary<string, DALType> m_Types;
        
        #endregion
        #region Constructors
        
        /// <summary>
        /// Sequence records are keyed on CALVEMEX_GID.
        /// </summary>
        public CALVEMEX_SEQUENCES()

        {

        // The runtime runs this once before first use of the type. A failure in
        // ExtractDALClassFields is rethrown as TypeInitializationException on every later access.
        this.SetExInfo("CALVEMEX_GID"); } static CALVEMEX_SEQUENCES()


        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(CALVEMEX_SEQUENCES));
            }
        }
        #endregion
        #region Properties
        
        public override Dictionary<string, DALType> FieldTypes()
        {
            // Returns the same dictionary instance on every call, so edits through it reach all
            // sequence records.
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

        public virtual DAL.DataTypes.DVal<string> ELEMENTS
        { 
            get
            {
                // ELEMENTS is a single string entry; any list it holds is neither split nor
                // validated by this class.
                return DAL.DataTypes.DALValue.Cast<string>(this["ELEMENTS"]);
            }
            set
            {
                this["ELEMENTS"] = value;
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
                // SERVERSEQID is a separate int entry from SEQID, so writing one does not change
                // the other.
                return DAL.DataTypes.DALValue.Cast<int>(this["SERVERSEQID"]);
            }
            set
            {
                this["SERVERSEQID"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> UNID
        { 
            get
            {
                // UNID is int here, the same as in the attribute, operation and pricing records.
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
