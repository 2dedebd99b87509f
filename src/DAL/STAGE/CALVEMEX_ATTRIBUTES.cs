/*
 * Holds one staged row as named, typed values on a BaseRecord: each property reads its entry
 * through the base indexer and converts it with DALValue.Cast, and writes it back through the same
 * indexer. A static constructor builds one field-type map for the class before any instance or
 * static member is used, and FieldTypes hands that same map to every instance. Each new instance
 * registers CALVEMEX_GID through SetExInfo before callers set any values.
 */
namespace DAL.STAGE
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class CALVEMEX_ATTRIBUTES : BaseRecord
    {
        #region Fields: Private
        
        /// <summary>
        /// Because this field is static, it is filled once and shared by all CALVEMEX_ATTRIBUTES
        /// instances, while every other record class keeps its own map.
        /// </summary>
        private static Dictionary<string, DALType> m_Types;
        
        #endregion
        #region Constructors
        
        /// <summary>
        /// Every new record names CALVEMEX_GID as its key column before any value is set.
        /// </summary>
        public CALVEMEX_ATTRIBUTES()

        {

        // The static constructor runs once, before the first instance or static access, so
        // FieldTypes never sees this field unset. If ExtractDALClassFields throws, the type fails
        // to initialize and every later use of the class throws TypeInitializationException.
        this.SetExInfo("CALVEMEX_GID"); } static CALVEMEX_ATTRIBUTES()


        {
            if (m_Types == null)
            {
                // The type passed here must be this class; a copied class left pointing at another
                // type would report that type's field map.
                m_Types = DALCommon.ExtractDALClassFields(typeof(CALVEMEX_ATTRIBUTES));
            }
        }
        #endregion
        #region Properties
        
        public override Dictionary<string, DALType> FieldTypes()
        {
            // Returns the shared dictionary itself, not a copy, so a change made through it is
            // seen by every instance of this class.
            return m_Types;
        }

        public virtual DAL.DataTypes.DVal<string> CALVEMEX_GID
        { 
            get
            {
                // Getter and setter use the same literal column name as the property; renaming one
                // string but not the other would split reads and writes onto different entries.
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

        public virtual DAL.DataTypes.DVal<int> COLUMN_TYPE
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<int>(this["COLUMN_TYPE"]);
            }
            set
            {
                this["COLUMN_TYPE"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<string> COLUMN_NAME
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<string>(this["COLUMN_NAME"]);
            }
            set
            {
                this["COLUMN_NAME"] = value;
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
        /// UNID is typed int here, while the customer and group records type their UNID as string.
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
