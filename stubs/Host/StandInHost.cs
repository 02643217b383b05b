// Stand-in for the host application, which implements PluginInterface and can't be had here.
// Only what the library's own code needs does real work; every other member throws.
namespace Stubs.Host {
	using System;
	using System.Threading.Tasks;

	using Torritix.Toad.Interface;

	/// <summary>
	/// Plays the host behind PluginInterface: BeginInvoke runs the handler on a thread-pool task
	/// via Task.Run, whose Task serves as the IAsyncResult, and InvokeRequired is always false.
	/// </summary>
	public class StandInHost: PluginInterface {

		public override IAsyncResult BeginInvoke(Delegate handler, params object[] args) {
			return Task.Run(() => handler.DynamicInvoke(args));
		}

		public override bool InvokeRequired {
			get { return false; }
		}

		public override string GetApplicationName() {
			return "Stand-in host";
		}

		public override IToadConnection[] AvailableConnections {
			get { throw new NotSupportedException(); }
		}

		public override IToadConnection CurrentConnection {
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public override IDocumentControl CreateDocumentControl(Type childType) {
			throw new NotSupportedException();
		}

		public override IGridControl CreateGridViewControl() {
			throw new NotSupportedException();
		}

		public override IGridControl CreateBandedViewControl() {
			throw new NotSupportedException();
		}

		public override ISqlEditorControl CreateSqlEditorControl() {
			throw new NotSupportedException();
		}

		public override IBackgroundProcess CreateBackgroundProcess() {
			throw new NotSupportedException();
		}

		public override string GetString(Type type, string id, object[] objs) {
			throw new NotSupportedException();
		}

		public override string[] GetConnectionTypes() {
			throw new NotSupportedException();
		}

		public override void ShowHelpTopic(string topic) {
			throw new NotSupportedException();
		}

		public override void HandleException(Exception exc, bool showToUser) {
			throw new NotSupportedException();
		}
	}
}
