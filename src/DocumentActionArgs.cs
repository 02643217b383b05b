/*
 * Carries a named document operation, and an optional argument, to event handlers. The query
 * subclass adds a flag that a handler sets to report whether the operation can run.
 */
namespace Torritix.Toad.Interface {
	using System;

	public class DocumentActionArgs: EventArgs {

		#region Operation constants

		public const string OperationCopy = "Copy";
		public const string OperationCut = "Cut";
		public const string OperationPaste = "Paste";

		public const string OperationOpen = "Open";
		public const string OperationSave = "Save";
		public const string OperationSaveAs = "SaveAs";
		public const string OperationPrint = "Print";
		public const string OperationPrintPreview = "PrintPreview";
		public const string OperationRename = "Rename";
		public const string OperationDelete = "Delete";
		public const string OperationClose = "Close";
		public const string OperationRefresh = "Refresh";

		public const string OperationSelectAll = "SelectAll";
		/// <summary>
		/// Compare operations against these constants, not literals, because the undo and redo
		/// values are not the same as their names.
		/// </summary>
		public const string OperationUndo = "SelectUndo";
		public const string OperationRedo = "SelectRedo";

		public const string OperationHandleConnection = "HandleConnection";
		public const string OperationHandleConnectionUI = "HandleConnectionUI";
		#endregion

		#region Implementation
		public readonly string Operation;

		/// <summary>
		/// Stays null when the single-argument constructor is used.
		/// </summary>
		public readonly object Argument;
		#endregion

		#region Constructor
		public DocumentActionArgs(string operation) {
			Operation = operation;
        }

		public DocumentActionArgs(string operation, object arg) {
			Operation = operation;
			Argument = arg;
		}
		#endregion
	}

	public class DocumentActionQueryArgs: DocumentActionArgs {
		/// <summary>
		/// Starts false, so an operation counts as unavailable unless a handler sets this.
		/// </summary>
		public bool Available { get;set;}
		/// <summary>
		/// The args parameter becomes the inherited Argument field.
		/// </summary>
		public DocumentActionQueryArgs(string operation, object args): base(operation, args) {
		}
	}
}
