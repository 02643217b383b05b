/*
 * Defines the services a host gives to plugins: connections, factories for documents, grids, SQL
 * editors and background processes, string lookup, help, error reporting and UI-thread invocation.
 * A host registers one concrete subclass through RegisterPluginInterface, and plugins reach it
 * through the static Implementation property, which returns null until registration happens.
 */
using System.Windows;

namespace Torritix.Toad.Interface {
	using System;
	using System.Runtime.Serialization;

	using DevExpress.XtraGrid.Views.Grid;
	using Quest.FastData;
	using DevExpress.XtraBars;

	public abstract class PluginInterface {

		#region Static part

		private static PluginInterface implementation;

		/// <summary>
		/// Guards both registration and reads of the shared implementation field.
		/// </summary>
		private static object lockObj = new object();

		public static void RegisterPluginInterface(PluginInterface imp) {
			lock (lockObj) {
				if (implementation == null) {
					implementation = imp;
				} else {
					// A second registration throws even if it passes the same instance, so the
					// first registered object stays in place.
					throw new Exception("Tried to register more than one plugin implementation");
				}
			}
		}

		public static PluginInterface Implementation {
			get {
				lock (lockObj) {
					return implementation;
				}
			}
		}
		#endregion

		public abstract IToadConnection[] AvailableConnections { get; }

		public abstract IToadConnection CurrentConnection { get; set; }

		public abstract IDocumentControl CreateDocumentControl(Type childType);

		public abstract IGridControl CreateGridViewControl();

		public abstract IGridControl CreateBandedViewControl();

		public abstract ISqlEditorControl CreateSqlEditorControl();

		public abstract IBackgroundProcess CreateBackgroundProcess();

		public abstract string GetString(Type type, string id, object[] objs);

		public abstract string[] GetConnectionTypes();

		public abstract void ShowHelpTopic(string topic);

		public abstract void HandleException(Exception exc, bool showToUser);

		public abstract IAsyncResult BeginInvoke(Delegate handler, params object[] args);

		public IAsyncResult BeginInvoke(Action action) {
			// Passes a null params array, so the action gets no arguments.
			return BeginInvoke(action, null);
		}

		public abstract bool InvokeRequired { get; }

		/// <summary>
		/// Does nothing by default; subclasses may override it to configure a formatter.
		/// </summary>
		public virtual void PrepareFormatter(IFormatter formatter) {

		}

		public abstract string GetApplicationName();
	}
}
