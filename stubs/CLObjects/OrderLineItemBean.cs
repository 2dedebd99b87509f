// Stand-in for the COM type library's OrderLineItemBean record, which is not on these machines.
// Empty, because nothing names its fields.
namespace CLObjects
{
	public struct OrderLineItemBean
	{
	}
}
