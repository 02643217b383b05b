/*
 * Exposes a DevExpress grid wrapper: its GridView, data source, navigator and context-menu
 * switches, hosting control, a custom popup menu and a write-only export connection.
 */
using DevExpress.XtraBars;

namespace Torritix.Toad.Interface {
	using DevExpress.XtraGrid.Views.Grid;

	using System.Windows.Forms;

	public interface IGridControl {
		GridView GridView { get; }

		object DataSource { get; set; }

		bool ShowNavigator { get; set; }

		bool ShowContextMenu { get; set; }

		Control Control { get; }

		IToadConnection ExportConnection { set; }

		PopupMenu CustomPopupMenu { get;  }
	}
}
