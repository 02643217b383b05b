/*
 * Abstracts one database connection entry. It gives presentation data for listing the entry, ways
 * to obtain and release IDbConnection objects, schema listing and switching, auto-commit and
 * transaction control, and SQL execution that returns a row count, a reader or a Quest.FastData
 * adapter.
 */
using System;
using System.Data;
using System.Drawing;

using Quest.FastData;

namespace Torritix.Toad.Interface {
	public interface IToadConnection {
		#region Basic properties for connection presentation
		string Description { get; }

		string Name { get; }

		Image Image { get; }

		Image CategoryImage { get; }

		string Identifier { get; }

		/// <summary>
		/// An array, so an entry can belong to several groups.
		/// </summary>
		string[] ParentGroups { get; }

		string ConnectionType { get; }

		Version DatabaseVersion { get; }

		ConnectionState State { get; }

		string DefaultSchema { get; }

		#endregion

		#region Connection handling functionality
		IDbConnection GetTemporaryConnection();

		/// <summary>
		/// The schema, state-control and execution methods below do not open their own connection;
		/// each takes an IDbConnection as its first argument.
		/// </summary>
		IDbConnection GetConnection();

		IDataParameter CreateParameter(IDbCommand command, string name);

		void ReleaseConnection(IDbConnection connection);

		void Close();

		#endregion

		#region Schema miscellaneous methods


		string[] GetSchemaList(bool includeSystemObjects);

		string SchemaLabel { get; }

		/// <summary>
		/// Reads the schema in effect on the given connection, the same per-connection setting that
		/// ChangeSchema changes.
		/// </summary>
		string CurrrentSchema(IDbConnection connection);

		void ChangeSchema(IDbConnection connection, string schema);

		#endregion

		#region Connection state control methods
		/// <summary>
		/// Applies to the connection passed in, not to the entry as a whole.
		/// </summary>
		void SetAutoCommit(IDbConnection connection, bool autoCommit);

		void CommitConnection(IDbConnection connection);

		void RollbackConnection(IDbConnection connection);
		#endregion

		#region Execution and querying
		/// <summary>
		/// Parameters are built with CreateParameter for a command; the params array may be left
		/// empty for plain SQL.
		/// </summary>
		int Execute(IDbConnection connection, string sql, params IDataParameter[] parameters);

		IDataReader Query(IDbConnection connection, string sql, params IDataParameter[] parameters);

		IFastDataAdapter Adapter(IDbConnection connection, string sql, params IDataParameter[] parameters);
		#endregion
	}
}
