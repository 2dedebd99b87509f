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
    public class ProjectService : SalesInstrumentService<ProjectBean, ProjectResponseBean>
    {
        private static readonly SalesInstruments<ProjectBean, ProjectResponseBean> Projects =
            new SalesInstruments<ProjectBean, ProjectResponseBean>("Project", (x, m) => new ProjectResponseBean() { project = x, messages = m });

        protected override SalesInstruments<ProjectBean, ProjectResponseBean> Instruments
        {
            get { return Projects; }
        }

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
