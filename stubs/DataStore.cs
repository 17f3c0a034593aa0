/*
 * Stand-in for the runtime that src/ is written against (not the real runtime): the data stores,
 * on SQLite through Microsoft.Data.Sqlite. A store holds one connection and the transaction that
 * its first write opens; the context commits or rolls it back. Reads outside that transaction
 * hold no lock, so a context that has only read never keeps another from committing.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data.NTier
{
	public interface IGxDataStore
	{
		SmartCacheProvider SmartCacheProvider { get; }
		SqliteCommand CreateCommand( string sql, bool write );
		void Commit( );
		void Rollback( );
	}

	public class GxDataStore : IGxDataStore
	{
		private readonly SqliteConnection connection;
		private SqliteTransaction transaction;

		public GxDataStore( string file )
		{
			connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file }.ToString());
		}

		public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();

		/* A command on this store's connection, in its open transaction; a write opens one first. */
		public SqliteCommand CreateCommand( string sql, bool write )
		{
			if (connection.State != System.Data.ConnectionState.Open)
				connection.Open();
			if (write && transaction == null)
				transaction = connection.BeginTransaction();
			SqliteCommand command = connection.CreateCommand();
			command.CommandText = sql;
			command.Transaction = transaction;
			return command;
		}

		public void Commit( )
		{
			transaction?.Commit();
			transaction = null;
		}

		public void Rollback( )
		{
			transaction?.Rollback();
			transaction = null;
		}
	}

	/* Keeps when each table last changed. */
	public class SmartCacheProvider
	{
		private readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>();

		public void SetUpdated( string table )
		{
			updated[table] = DateTime.UtcNow;
		}
	}

	public static class DataStoreUtil
	{
		/* The setting that chooses the "Default" store's SQLite database file. */
		public const string DatabaseFileSetting = "RESUMEN_DB";

		public static void LoadDataStores( IGxContext context )
		{
			string file = Environment.GetEnvironmentVariable(DatabaseFileSetting);
			((GxContext)context).DataStores["Default"] = new GxDataStore(String.IsNullOrEmpty(file) ? "resumen.db" : file);
		}
	}
}
