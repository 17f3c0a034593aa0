/*
 * Gives each test class instance its own SQLite file in the temp folder, with the schema from
 * resumen.sql and the single Empresa 1. NewContext puts the file path in an environment variable
 * and then has DataStoreUtil load the context's data stores. The static helpers build SDTs with
 * fixed values, join them to a resumen_bc_bc, and turn messages and query rows into strings for
 * the assertions. StoreTests creates one Store per test class instance and deletes the file when
 * it is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Microsoft.Data.Sqlite;
using Xunit;

/* The tests share the setting that chooses the database file, so they run one at a time. */
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Resumen.Tests
{
	/* A fresh database with the schema applied and Empresa 1 in it, joined as a caller joins it. */
	public sealed class Store : IDisposable
	{
		/// <summary>
		/// Serves both as the RepFechaResumen key and as the date of every Montos item that
		/// AddTipoComp adds.
		/// </summary>
		public static readonly DateTime Fecha = new DateTime(2026, 12, 1);
		/// <summary>
		/// The "N" format gives 32 hex digits, so each Store has its own file.
		/// </summary>
		private readonly string file = Path.Combine(Path.GetTempPath(), "resumen-test-" + Guid.NewGuid().ToString("N") + ".db");

		public Store( )
		{
			// The schema script is read from the test output folder.
			Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "resumen.sql")));
			Execute("INSERT INTO Empresa (EmpresaId) VALUES (?1)", 1L);
		}

		public IGxContext NewContext( )
		{
			// The variable applies to the whole process and is set before LoadDataStores, so the
			// new context's stores open this Store's file.
			Environment.SetEnvironmentVariable(DataStoreUtil.DatabaseFileSetting, file);
			GxContext context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			return context;
		}

		public static resumen_bc_bc Join( IGxContext context, SdtResumen_BC resumen )
		{
			resumen_bc_bc bc = new resumen_bc_bc(context);
			bc.initialize();
			// initialize runs before SetSDT joins the SDT.
			bc.SetSDT(resumen, 0);
			return bc;
		}

		public static SdtResumen_BC Load( IGxContext context, short secEnvio, out resumen_bc_bc bc )
		{
			SdtResumen_BC resumen = new SdtResumen_BC(context);
			bc = Join(context, resumen);
			// Key values in the order company, RUC, RepFechaResumen, RepSecEnvio; only the last
			// varies between tests.
			bc.LoadKey(new Object[] {1L, 210000000019L, Fecha, secEnvio});
			return resumen;
		}

		public static SdtResumen_BC NewResumen( IGxContext context, short secEnvio )
		{
			SdtResumen_BC resumen = new SdtResumen_BC(context);
			resumen.gxTpr_Empresaid = 1;
			resumen.gxTpr_Reprucemisor = 210000000019;
			resumen.gxTpr_Repfecharesumen = Fecha;
			resumen.gxTpr_Repsecenvio = secEnvio;
			resumen.gxTpr_Repidemisor = 4711;
			resumen.gxTpr_Repfechafirma = new DateTime(2026, 12, 2, 8, 15, 30);
			resumen.gxTpr_Repcantidadcomprobantes = 3;
			return resumen;
		}

		public static SdtResumen_BC_TipoComp AddTipoComp( IGxContext context, SdtResumen_BC resumen, short tpoCmp, bool withRanges )
		{
			SdtResumen_BC_TipoComp tipoComp = new SdtResumen_BC_TipoComp(context);
			tipoComp.gxTpr_Reptpocmp = tpoCmp;
			tipoComp.gxTpr_Repcantdocsutil = 2;
			tipoComp.gxTpr_Repcantdocsemi = 3;
			AddMontos(context, tipoComp, Fecha, 1234.5678m);
			// withRanges adds one used range A 1..2 and one voided range B 3..3.
			if (withRanges)
			{
				SdtResumen_BC_TipoComp_RangoUtil util = new SdtResumen_BC_TipoComp_RangoUtil(context);
				util.gxTpr_Rduserie = "A";
				util.gxTpr_Rdunrodesde = 1;
				util.gxTpr_Rdunrohasta = 2;
				// Index 0 asks for no position; GxSimpleCollection<T>.Add appends whatever the
				// index is.
				tipoComp.gxTpr_Rangoutil.Add(util, 0);
				SdtResumen_BC_TipoComp_RangoAnul anul = new SdtResumen_BC_TipoComp_RangoAnul(context);
				anul.gxTpr_Rdaserie = "B";
				anul.gxTpr_Rdanrodesde = 3;
				anul.gxTpr_Rdanrohasta = 3;
				tipoComp.gxTpr_Rangoanul.Add(anul, 0);
			}
			resumen.gxTpr_Tipocomp.Add(tipoComp, 0);
			return tipoComp;
		}

		public static void AddMontos( IGxContext context, SdtResumen_BC_TipoComp tipoComp, DateTime fecha, decimal total )
		{
			SdtResumen_BC_TipoComp_Montos montos = new SdtResumen_BC_TipoComp_Montos(context);
			montos.gxTpr_Repfecha = fecha;
			montos.gxTpr_Repcodsuc = 1;
			montos.gxTpr_Reptotmntivatasabas = 0.22m;
			montos.gxTpr_Reptotmnttotal = total;
			tipoComp.gxTpr_Montos.Add(montos, 0);
		}

		/* The messages as "id:type", in order. */
		public static string[] Messages( resumen_bc_bc bc )
		{
			List<string> messages = new List<string>();
			foreach (msgitem message in bc.GetMessages())
				messages.Add(message.Id + ":" + message.Type);
			return messages.ToArray();
		}

		/* The rows of a query, each as its columns joined by "|". */
		public string[] Rows( string sql )
		{
			List<string> rows = new List<string>();
			// Each query opens its own connection, separate from the contexts' data stores.
			using (SqliteConnection connection = Open())
			using (SqliteCommand command = new SqliteCommand(sql, connection))
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					object[] row = new object[reader.FieldCount];
					reader.GetValues(row);
					// String.Join turns each value into text, and a null value becomes "".
					rows.Add(String.Join("|", row));
				}
			}
			return rows.ToArray();
		}

		public void Dispose( )
		{
			// Clears the pooled connections so that none holds the file open when it is deleted.
			SqliteConnection.ClearAllPools();
			File.Delete(file);
		}

		private void Execute( string sql, params object[] values )
		{
			using (SqliteConnection connection = Open())
			using (SqliteCommand command = new SqliteCommand(sql, connection))
			{
				for (int i = 0; i < values.Length; i++)
					command.Parameters.AddWithValue("?" + (i + 1), values[i]);
				command.ExecuteNonQuery();
			}
		}

		private SqliteConnection Open( )
		{
			SqliteConnection connection = new SqliteConnection("Data Source=" + file);
			connection.Open();
			return connection;
		}
	}

	/* A test class on a fresh store, with one context joined to it. */
	public abstract class StoreTests : IDisposable
	{
		protected readonly Store store = new Store();
		protected readonly IGxContext context;

		protected StoreTests( )
		{
			context = store.NewContext();
		}

		public void Dispose( )
		{
			store.Dispose();
		}
	}
}
