/*
 * Defines a hosted document window with its connection, file name, save filter, caption and
 * modified state. Named operations reach it through an action event, and availability checks
 * through a query event.
 */
namespace Torritix.Toad.Interface {
	using System;

	using System.Windows.Forms;

	public interface IDocumentControl {
		IToadConnection Connection { get; set; }

		void ShowDocument();

		event EventHandler<DocumentActionArgs> InvokeAction;

		/// <summary>
		/// Handlers answer by setting Available on the query args.
		/// </summary>
		event EventHandler<DocumentActionQueryArgs> QueryAction;

		Control Control { get; }

		Control ClientControl { get; }

		bool SupportsFiles { get; set; }

		bool IsModified { get; set; }

		string FilterForSave { get; set; }

		string FileName { get; set; }

		string Caption { get; set; }
	}
}
