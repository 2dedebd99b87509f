// Stand-in for the VB runtime's VBA.Collection, which is not on these machines.
// Empty, because nothing names its members.
namespace VBA
{
	public interface Collection
	{
	}
}
