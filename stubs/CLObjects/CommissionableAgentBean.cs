// Stand-in for the COM type library's CommissionableAgentBean record, which is not on these machines.
// Empty, because nothing names its fields.
namespace CLObjects
{
	public struct CommissionableAgentBean
	{
	}
}
