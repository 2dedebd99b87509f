/*
 * Holds one staged row pairing a string ENV with a STAGE_DATE on BaseRecord, with ENV registered
 * through SetExInfo at construction. The class's field-type map is built once by the static
 * constructor and returned by FieldTypes.
 */
namespace DAL.STAGE
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class DATASET_USE : BaseRecord
    {
        #region Fields: Private
        
        private static Dictionary<string, DALType> m_Types;
        
        #endregion
        #region Constructors
        
        public DATASET_USE()

        {

        // ENV is passed to SetExInfo rather than CALVEMEX_GID, since this class has no
        // CALVEMEX_GID column.
        this.SetExInfo("ENV"); } static DATASET_USE()


        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(DATASET_USE));
            }
        }
        #endregion
        #region Properties
        
        public override Dictionary<string, DALType> FieldTypes()
        {
            // Every DATASET_USE instance receives this one static map.
            return m_Types;
        }

        public virtual DAL.DataTypes.DVal<string> ENV
        { 
            get
            {
                return DAL.DataTypes.DALValue.Cast<string>(this["ENV"]);
            }
            set
            {
                this["ENV"] = value;
            }
        }

        public virtual DAL.DataTypes.DVal<System.DateTime> STAGE_DATE
        { 
            get
            {
                // STAGE_DATE is cast to DateTime on each read; the export-date record uses the
                // same column name and type.
                return DAL.DataTypes.DALValue.Cast<System.DateTime>(this["STAGE_DATE"]);
            }
            set
            {
                this["STAGE_DATE"] = value;
            }
        }
        #endregion
    }
}
