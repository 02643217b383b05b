// Stand-in for the DevExpress grid and bar types, which no registry here serves: the bare types
// that IGridControl names, with no members, since nothing here calls any.
namespace DevExpress.XtraGrid.Views.Grid {
	public class GridView {
	}
}

namespace DevExpress.XtraBars {
	public class PopupMenu {
	}
}
