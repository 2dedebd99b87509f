/*
 * Holds one staged group row on top of BaseRecord, with each property a typed view over a named
 * entry: reads go through DALValue.Cast and writes go through the indexer. A static constructor
 * fills the class's field-type map once, and FieldTypes returns it to every instance. Groups carry
 * a string PARENT_ID alongside their own string UNID and an int TYPE, plus START_DATE and
 * END_DATE.
 */
namespace DAL.STAGE
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class CALVEMEX_GROUPS : BaseRecord
    {
        #region Fields: Private
        
        /// <summary>
        /// Shared by every CALVEMEX_GROUPS instance and separate from the maps of the other record
        /// classes, since each class declares its own static field.
        /// </summary>
        private static Dictionary<string, DALType> m_Types;
        
        #endregion
        #region Constructors
        
        /// <summary>
        /// Every group record is keyed on CALVEMEX_GID from construction onward.
        /// </summary>
        public CALVEMEX_GROUPS()

        {

        // The runtime runs this static constructor exactly once per type before first use, so the
        // map is ready by the time any group record exists. An exception from
        // ExtractDALClassFields would surface as TypeInitializationException on every later
        // access.
        this.SetExInfo("CALVEMEX_GID"); } static CALVEMEX_GROUPS()


        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(CALVEMEX_GROUPS));
            }
        }
        #endregion
        #region Properties
        
        public override Dictionary<string, DALType> FieldTypes()
        {
            // The same dictionary instance comes back on every call, so altering it would affect
            // every group record at once.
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
                return DAL.DataTypes.DALValue.Cast<System.DateTime>(this["END_DATE"]);
            }
            set
            {
                this["END_DATE"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<int> TYPE
        { 
            get
            {
                // Every get converts the stored TYPE entry with Cast<int>. The property name and
                // the column string must stay identical for reads and writes to reach the same
                // entry.
                return DAL.DataTypes.DALValue.Cast<int>(this["TYPE"]);
            }
            set
            {
                this["TYPE"] = value;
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
        /// PARENT_ID and UNID share the string type in this class, so values pass between them
        /// without conversion.
        /// </summary>
        public virtual DAL.DataTypes.DVal<string> PARENT_ID
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<string>(this["PARENT_ID"]);
            }
            set
            {
                this["PARENT_ID"] = value;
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
        /// UNID is a string here, as in the customer record, while the other CALVEMEX record
        /// classes type it as int.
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
