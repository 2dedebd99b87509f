using System;
using log4net;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common
{
    /// <summary>
    /// Static conversions between a bean and a CL object whose members nothing names yet: only
    /// whether one is there is carried. The nested mappers derive from it.
    /// </summary>
    internal class CLPresenceMapper<TObject, TBean>
        where TObject : class, new()
        where TBean : class, new()
    {
        internal static TObject FromBean(TBean aBean)
        {
            return Map<TBean, TObject>(aBean, "Error reading bean");
        }

        internal static TBean ToBean(TObject aObject)
        {
            return Map<TObject, TBean>(aObject, "Error creating bean");
        }

        private static TTo Map<TFrom, TTo>(TFrom aFrom, string aError)
            where TFrom : class
            where TTo : class, new()
        {
            if (log.IsInfoEnabled)
            {
                log.Info("Method Start");
            }
            try
            {
                return aFrom != null ? new TTo() : null;
            }
            catch (Exception ex)
            {
                log.Error(aError, ex);
                throw;
            }
            finally
            {
                if (log.IsInfoEnabled)
                {
                    log.Info("Method End");
                }
            }
        }

        #region Internal Fields
        private static readonly ILog log = LogManager.GetLogger(typeof(CLPresenceMapper<,>));
        #endregion
    }
}
