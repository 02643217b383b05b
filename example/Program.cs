namespace Example {
	using System;

	using Stubs.Host;
	using Torritix.Toad.Interface;

	/// <summary>
	/// A plug-in's document client: it tells which commands it supports and runs them.
	/// </summary>
	public class DocumentClient {
		public void QueryAction(object sender, DocumentActionQueryArgs e) {
			e.Available = e.Operation == DocumentActionArgs.OperationCopy
				|| e.Operation == DocumentActionArgs.OperationUndo
				|| e.Operation == DocumentActionArgs.OperationOpen;
		}

		public void InvokeAction(object sender, DocumentActionArgs e) {
			Console.WriteLine("Invoked " + e.Operation + ", argument: " + (e.Argument ?? "(none)"));
		}
	}

	public static class Program {
		public static void Main() {
			// The host's part: it registers its implementation once per process.
			PluginInterface.RegisterPluginInterface(new StandInHost());

			// The plug-in's part: it reaches the host through PluginInterface.Implementation.
			PluginInterface host = PluginInterface.Implementation;
			Console.WriteLine("Application: " + host.GetApplicationName());

			host.BeginInvoke(() => Console.WriteLine("Action ran through the host")).AsyncWaitHandle.WaitOne();

			// The host raises the document's QueryAction and InvokeAction events to the client's handlers.
			DocumentClient client = new DocumentClient();
			EventHandler<DocumentActionQueryArgs> queryAction = client.QueryAction;
			EventHandler<DocumentActionArgs> invokeAction = client.InvokeAction;
			foreach (string operation in new[] { DocumentActionArgs.OperationUndo, DocumentActionArgs.OperationPrint }) {
				DocumentActionQueryArgs query = new DocumentActionQueryArgs(operation, null);
				queryAction(host, query);
				Console.WriteLine("Query " + operation + ": " + query.Available);
			}
			invokeAction(host, new DocumentActionArgs(DocumentActionArgs.OperationCopy));
			invokeAction(host, new DocumentActionArgs(DocumentActionArgs.OperationOpen, "report.sql"));

			try {
				PluginInterface.RegisterPluginInterface(new StandInHost());
			} catch (Exception exc) {
				Console.WriteLine("Second registration refused: " + exc.Message);
			}
		}
	}
}
