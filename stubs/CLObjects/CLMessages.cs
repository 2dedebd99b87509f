// Stand-in for the COM type library's CLMessages interface, which is not on these machines.
// Empty, because nothing names its members.
namespace CLObjects
{
	public interface CLMessages
	{
	}
}
