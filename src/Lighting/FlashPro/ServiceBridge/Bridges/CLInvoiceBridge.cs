/*
 * Fetches one invoice's detail from a remote invoice service. GetByInvoiceUID builds a request
 * holding only the invoice UID and opens a CLInvoiceService with the bridge URL and auth bean. It
 * maps the single invoice detail and the service messages into a CLInvoiceDetailResponse, and logs
 * and rethrows any failure with its stack trace kept.
 */
using System;

using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Common;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Maps.Invoice;
using Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Objects;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;
using Dallatia.Electrical.Lighting.FlashPro.Messages.Services;
using Dallatia.Electrical.Lighting.FlashPro.Objects.Common;
using Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Common;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Bridges;

namespace Dallatia.Electrical.Lighting.FlashPro.ServiceBridge.Bridges
{
	public class CLInvoiceBridge : CLBridge
	{
		#region Constructors

		/// <summary>
		/// Passes an empty server name and service path and "InvoiceService" to the four-argument
		/// constructor.
		/// </summary>
		public CLInvoiceBridge(CLUser aUser)
			: this(aUser, string.Empty, string.Empty, "InvoiceService")
		{
		}

		public CLInvoiceBridge(CLUser aUser, string aServerName, string aServicePath, string aServiceName = "InvoiceService")
			: base(aUser, aServerName, aServicePath, aServiceName)
		{
		}

		#endregion

		#region public methods

		public CLInvoiceDetailResponse GetByInvoiceUID(string aInvoiceUID)
		{
			if (log.IsInfoEnabled) log.Info("Method Start");

			try
			{
				InvoiceDetailRequestBean lInvoiceDetailRequestBean = new InvoiceDetailRequestBean()
				{
					invoiceUID = aInvoiceUID
				};

				// The client is disposed by the using block after the result is built or when
				// getInvoiceDetail throws.
				using (CLInvoiceService lService = new CLInvoiceService(this.URL, this.GetAuthBean()))
				{
					InvoiceDetailResponseBean lRB = lService.getInvoiceDetail(lInvoiceDetailRequestBean);

					// FromBean maps one detail object rather than a list, so the response holds a
					// single invoice plus its messages.
					return new CLInvoiceDetailResponse(CLInvoiceDetailMapper.FromBean(lRB.invoiceDetail), CLMessageMapper.FromBeans(lRB.messages));
				}
			}
			catch (Exception x)
			{
				log.Error("Error Saving Order", x);
				throw;
			}
			finally
			{
				if (log.IsInfoEnabled) log.Info("Method End");
			}
		}

		#endregion
	}
}
