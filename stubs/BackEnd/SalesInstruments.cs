// Stand-in for the remote back-end's store of saved sales instruments (orders, and in the same way
// projects and quotes): the beans kept in memory by UID, the lock holders, and the rules their
// services share. A service keeps one in a static field and answers with what it returns.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dallatia.Electrical.LT.Convergence.ServiceBridge.Generated;

namespace BackEnd
{
    /// <summary>
    /// TBean has the fields UID, statusCode and creationDate (OrderBean, ProjectBean, QuoteBean);
    /// TResponse is made from a bean and messages.
    /// </summary>
    public class SalesInstruments<TBean, TResponse> where TBean : class
    {
        private readonly string _Kind;
        private readonly Func<TBean, Message[], TResponse> _Answer;
        private readonly Dictionary<string, TBean> _Beans = new Dictionary<string, TBean>();
        private readonly Dictionary<string, string> _LockHolders = new Dictionary<string, string>();

        public SalesInstruments(string aKind, Func<TBean, Message[], TResponse> aAnswer)
        {
            _Kind = aKind;
            _Answer = aAnswer;
        }

        /// <summary>
        /// Stores the bean, giving it a new UID when it has none, and the status code when one is
        /// given.
        /// </summary>
        public TResponse Save(TBean aBean, string aStatusCode = null)
        {
            lock (_Beans)
            {
                if (string.IsNullOrEmpty(Text(aBean, "UID"))) Set(aBean, "UID", Guid.NewGuid().ToString("N"));
                if (aStatusCode != null) Set(aBean, "statusCode", aStatusCode);
                _Beans[Text(aBean, "UID")] = aBean;
                return _Answer(aBean, new Message[0]);
            }
        }

        public TResponse Get(string aUID)
        {
            return Act(aUID, x => null);
        }

        /// <summary>
        /// Records the step in the stored bean's status code.
        /// </summary>
        public TResponse Step(SalesInstrumentRequestBean aRequest, string aStatusCode)
        {
            return Act(aRequest.UID, x => { Set(x, "statusCode", aStatusCode); return null; });
        }

        /// <summary>
        /// Records the agent as the lock holder; a lock held by another agent is refused.
        /// </summary>
        public TResponse Lock(SalesInstrumentRequestBean aRequest)
        {
            return Act(aRequest.UID, x => HeldByOther(aRequest) ?? Do(() => _LockHolders[aRequest.UID] = aRequest.agentUID));
        }

        /// <summary>
        /// Clears the lock; one held by another agent is refused.
        /// </summary>
        public TResponse UnLock(SalesInstrumentRequestBean aRequest)
        {
            return Act(aRequest.UID, x => HeldByOther(aRequest) ?? Do(() => _LockHolders.Remove(aRequest.UID)));
        }

        /// <summary>
        /// The stored beans that every criterion given matches: a text criterion equals the bean's
        /// field of the same name (an order's projectName, by which the order bridge sends a project
        /// number, matches the project name or the project number; the instrument's own status, such
        /// as quoteStatus, the statusCode that saves and steps set; another status criterion such as
        /// specificationStatus, the status code field such as specificationStatusCode; city, state
        /// and country, projectCity, projectStateCode and projectCountry; customerPONumber,
        /// PONumber; orderSourceCode, orderSource; distributorUID and contractorUID, the UID of the
        /// customer held in distributor and contractor), createStartDate and createEndDate bound
        /// creationDate, bidStartDate and bidEndDate bidDate where the bean has one. A bean that
        /// holds its project (a quote) matches the project name, location and bid criteria by that
        /// project, and matches none given when it has no project. Empty texts, unset dates and
        /// criteria that nothing saved carries (no field of the bean, such as the order's customer
        /// and the quote's specifying influence, or a member with no UID, such as agent and
        /// manufacturer) are ignored.
        /// </summary>
        public TBean[] Search(object aCriteria)
        {
            lock (_Beans)
            {
                return _Beans.Values.Where(x => aCriteria.GetType().GetFields().All(f => Matches(x, f.Name, f.GetValue(aCriteria)))).ToArray();
            }
        }

        private static readonly Dictionary<string, string> Fields = new Dictionary<string, string>()
        {
            { "city", "projectCity" }, { "state", "projectStateCode" }, { "country", "projectCountry" },
            { "customerPONumber", "PONumber" }, { "orderSourceCode", "orderSource" }
        };

        private bool Matches(object aBean, string aCriterion, object aValue)
        {
            if (aValue == null || aValue.Equals("") || aValue.Equals(default(DateTime))) return true;
            if (aBean == null) return false;
            Type lType = aBean.GetType();
            if (Fields.ContainsKey(aCriterion)) aCriterion = Fields[aCriterion];
            FieldInfo lProject = lType.GetField("project");
            if (lProject != null && (aCriterion.StartsWith("project") || aCriterion.StartsWith("bid"))) return Matches(lProject.GetValue(aBean), aCriterion, aValue);
            DateTime? lDate = (DateTime?)lType.GetField(aCriterion.StartsWith("bid") ? "bidDate" : "creationDate")?.GetValue(aBean);
            if (aCriterion == "createStartDate" || aCriterion == "bidStartDate") return !(lDate < (DateTime)aValue);
            if (aCriterion == "createEndDate" || aCriterion == "bidEndDate") return !(lDate > (DateTime)aValue);
            FieldInfo lMember = aCriterion.EndsWith("UID") ? lType.GetField(aCriterion.Remove(aCriterion.Length - 3)) : null;
            if (lMember != null && lMember.FieldType == typeof(CustomerBean)) return (lMember.GetValue(aBean) as CustomerBean)?.UID == (string)aValue;
            if (aCriterion == _Kind.ToLower() + "Status") aCriterion = "statusCode";
            if (aCriterion.EndsWith("Status") && lType.GetField(aCriterion) == null) aCriterion += "Code";
            if (!(aValue is string) || lType.GetField(aCriterion) == null) return true;
            return Text(aBean, aCriterion) == (string)aValue || (aCriterion == "projectName" && _Kind == "Order" && Text(aBean, "projectNumber") == (string)aValue);
        }

        /// <summary>
        /// Runs the action on the stored bean and answers it, or answers an ERROR message with the
        /// action's refusal or for an unknown UID.
        /// </summary>
        private TResponse Act(string aUID, Func<TBean, string> aAction)
        {
            lock (_Beans)
            {
                TBean lBean;
                string lError = _Beans.TryGetValue(aUID ?? "", out lBean) ? aAction(lBean) : string.Format("Unknown {0} {1}", _Kind.ToLower(), aUID);
                if (lError != null)
                {
                    return _Answer(null, new[] { new Message() { group = _Kind, text = lError, type = "ERROR" } });
                }
                return _Answer(lBean, new Message[0]);
            }
        }

        private string HeldByOther(SalesInstrumentRequestBean aRequest)
        {
            string lHolder;
            return _LockHolders.TryGetValue(aRequest.UID, out lHolder) && lHolder != aRequest.agentUID
                ? string.Format("{0} {1} is locked by {2}", _Kind, aRequest.UID, lHolder) : null;
        }

        private static string Do(Action aAction)
        {
            aAction();
            return null;
        }

        private static string Text(object aBean, string aField)
        {
            return aBean.GetType().GetField(aField).GetValue(aBean) as string;
        }

        private static void Set(TBean aBean, string aField, string aValue)
        {
            typeof(TBean).GetField(aField).SetValue(aBean, aValue);
        }
    }
}
