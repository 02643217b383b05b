// Stand-in for the host maker's Quest.FastData: the bare type that IToadConnection.Adapter
// returns, with no members, since nothing here calls any.
namespace Quest.FastData {
	public interface IFastDataAdapter {
	}
}
