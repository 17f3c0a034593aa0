/*
 * Stand-in for the runtime that src/ is written against (not the real runtime): the provider that
 * runs a component's statements on the "Default" data store. A statement helper gives the SQL of
 * each position; execute binds the values in order to ?1, ?2, ... A select reads all its rows at
 * once, so that other statements may run, and even delete those rows, while it is scanned; each
 * row is copied column by column into element 0 of the position's buffers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data.NTier
{
	public interface IDataStoreProvider
	{
		void execute( int cursor, Object[] parms );
		void readNext( int cursor );
		void close( int cursor );
		short getStatus( int cursor );
	}

	public interface IDataStoreHelper
	{
		Statement[] GetStatements( );
	}

	public class Statement
	{
		public readonly string Sql;
		public readonly bool ReturnsRows;

		public Statement( string sql, bool returnsRows )
		{
			Sql = sql;
			ReturnsRows = returnsRows;
		}
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		/* Status: 0 done, 1 the key exists already, 101 no (more) rows, 103 busy or locked. */
		private const short Done = 0, DuplicateKey = 1, NoMoreRows = 101, Locked = 103;
		private const int SqliteBusy = 5, SqliteLocked = 6, SqliteConstraintPrimaryKey = 1555;

		private readonly IGxDataStore store;
		private readonly Statement[] statements;
		private readonly Object[][] buffers;
		private readonly List<Object[]>[] rows;
		private readonly int[] position;
		private readonly short[] status;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
		{
			store = context.GetDataStore("Default");
			statements = helper.GetStatements();
			this.buffers = buffers;
			rows = new List<Object[]>[statements.Length];
			position = new int[statements.Length];
			status = new short[statements.Length];
		}

		public void execute( int cursor, Object[] parms )
		{
			Statement statement = statements[cursor];
			try
			{
				using (SqliteCommand command = store.CreateCommand(statement.Sql, ! statement.ReturnsRows))
				{
					for (int i = 0; i < parms.Length; i++)
						command.Parameters.AddWithValue("?" + (i + 1), parms[i]);
					if (statement.ReturnsRows)
					{
						rows[cursor] = new List<Object[]>();
						using (SqliteDataReader reader = command.ExecuteReader())
						{
							while (reader.Read())
							{
								Object[] row = new Object[reader.FieldCount];
								reader.GetValues(row);
								rows[cursor].Add(row);
							}
						}
						position[cursor] = -1;
						readNext(cursor);
					}
					else
					{
						command.ExecuteNonQuery();
						status[cursor] = Done;
					}
				}
			}
			catch (SqliteException e) when (e.SqliteExtendedErrorCode == SqliteConstraintPrimaryKey)
			{
				status[cursor] = DuplicateKey;
			}
			catch (SqliteException e) when (e.SqliteErrorCode == SqliteBusy || e.SqliteErrorCode == SqliteLocked)
			{
				status[cursor] = Locked;
			}
		}

		public void readNext( int cursor )
		{
			position[cursor]++;
			if (position[cursor] >= rows[cursor].Count)
			{
				status[cursor] = NoMoreRows;
				return;
			}
			Object[] row = rows[cursor][position[cursor]];
			for (int column = 0; column < buffers[cursor].Length; column++)
			{
				Array buffer = (Array)buffers[cursor][column];
				buffer.SetValue(Convert.ChangeType(row[column], buffer.GetType().GetElementType(), CultureInfo.InvariantCulture), 0);
			}
			status[cursor] = Done;
		}

		public void close( int cursor )
		{
			rows[cursor] = null;
		}

		public short getStatus( int cursor )
		{
			return status[cursor];
		}
	}
}
