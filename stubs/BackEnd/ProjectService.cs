// Stand-in for the remote project service: the projects saved through it, kept in memory with the
// rules of SalesInstruments.
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace BackEnd
{
    [WebService(Namespace = "http://services.cl.dallatia.com")]
    [SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class ProjectService : WebService
    {
        private static readonly SalesInstruments<ProjectBean, ProjectResponseBean> Projects =
            new SalesInstruments<ProjectBean, ProjectResponseBean>("Project", (x, m) => new ProjectResponseBean() { project = x, messages = m });

        [WebMethod, SoapDocumentMethod("")]
        public ProjectResponseBean save(ProjectRequestBean aRequest)
        {
            return Projects.Save(aRequest.project);
        }

        [WebMethod, SoapDocumentMethod("")]
        public ProjectResponseBean getProjectDetail(SalesInstrumentRequestBean aRequest)
        {
            return Projects.Get(aRequest.UID);
        }

        [WebMethod, SoapDocumentMethod("")]
        public ProjectResponseBean requestReview(SalesInstrumentRequestBean aRequest)
        {
            return Projects.Step(aRequest, "REVIEW_REQUESTED");
        }

        [WebMethod, SoapDocumentMethod("")]
        public ProjectResponseBean returnToAgent(SalesInstrumentRequestBean aRequest)
        {
            return Projects.Step(aRequest, "RETURNED_TO_AGENT");
        }

        [WebMethod, SoapDocumentMethod("")]
        public ProjectResponseBean @lock(SalesInstrumentRequestBean aRequest)
        {
            return Projects.Lock(aRequest);
        }

        [WebMethod, SoapDocumentMethod("")]
        public ProjectResponseBean unLock(SalesInstrumentRequestBean aRequest)
        {
            return Projects.UnLock(aRequest);
        }

        [WebMethod, SoapDocumentMethod("")]
        public ProjectSearchResponseBean search(ProjectSearchRequestBean aRequest)
        {
            return new ProjectSearchResponseBean()
            {
                projects = Projects.Search(aRequest).Select(x => new ProjectSummaryBean() { UID = x.UID, projectNumber = x.projectNumber }).ToArray(),
                messages = new Message[0]
            };
        }
    }
}
