/*
 * Holds a single DateTime column, STAGE_DATE, on BaseRecord; that column is also the one passed to
 * SetExInfo. The static constructor builds the class's field-type map once for FieldTypes.
 */
namespace DAL.STAGE
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class EXPORT_DATES : BaseRecord
    {
        #region Fields: Private
        
        private static Dictionary<string, DALType> m_Types;
        
        #endregion
        #region Constructors
        
        public EXPORT_DATES()

        {

        // With only one column, the value given to SetExInfo and the sole data value are the same
        // STAGE_DATE entry.
        this.SetExInfo("STAGE_DATE"); } static EXPORT_DATES()


        {
            if (m_Types == null)
            {
                m_Types = DALCommon.ExtractDALClassFields(typeof(EXPORT_DATES));
            }
        }
        #endregion
        #region Properties
        
        public override Dictionary<string, DALType> FieldTypes()
        {
            // Returns the shared class-wide map.
            return m_Types;
        }

        public virtual DAL.DataTypes.DVal<System.DateTime> STAGE_DATE
        { 
            get
            {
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
