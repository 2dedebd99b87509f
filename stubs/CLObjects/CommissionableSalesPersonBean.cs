// Stand-in for the COM type library's CommissionableSalesPersonBean record, which is not on these machines.
// Empty, because nothing names its fields.
namespace CLObjects
{
	public struct CommissionableSalesPersonBean
	{
	}
}
