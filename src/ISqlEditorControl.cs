/*
 * Exposes an SQL editor control with its connection, selected schema, text and modified flag.
 */
namespace Torritix.Toad.Interface {
	using System.Windows.Forms;

	public interface ISqlEditorControl {
		IToadConnection Connection { get; set;}

		Control Control { get; }

		string SelectedSchema { get; set; }

		bool IsModified { get; set; }

		string Text { get; set; }
	}
}
