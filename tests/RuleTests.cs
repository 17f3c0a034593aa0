/*
 * Checks one rule per test. Each test breaks the rule through resumen_bc_bc and checks two things:
 * the "id:type" messages (type 1 is an error), and that the tables hold only what was there
 * before. SaveNew commits even when the save fails, so the assertions on the rows show what a
 * refused save leaves behind after a commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Resumen.Tests
{
	/* The rules the jobs rest on, each once. */
	public class RuleTests : StoreTests
	{
		private resumen_bc_bc SaveNew( SdtResumen_BC resumen )
		{
			resumen_bc_bc bc = Store.Join(context, resumen);
			bc.Save();
			context.CommitDataStores("test");
			return bc;
		}

		[Fact]
		public void An_unknown_company_is_refused_and_nothing_is_saved( )
		{
			SdtResumen_BC resumen = Store.NewResumen(context, 1);
			// The Store constructor inserts only Empresa 1, so company 2 has no row to refer to.
			resumen.gxTpr_Empresaid = 2;
			Store.AddTipoComp(context, resumen, 101, true);

			resumen_bc_bc bc = SaveNew(resumen);

			// A single error, and the lines from AddTipoComp are not saved either.
			Assert.Equal(1, bc.Errors());
			Assert.Equal(new[] {"ForeignKeyNotFound:1"}, Store.Messages(bc));
			Assert.Empty(store.Rows("SELECT * FROM Resumen"));
			Assert.Empty(store.Rows("SELECT * FROM ResumenTipoComp"));
		}

		[Fact]
		public void Dates_before_1753_are_out_of_range_in_the_header_and_in_the_amounts( )
		{
			SdtResumen_BC header = Store.NewResumen(context, 1);
			// The last day before 1753.
			header.gxTpr_Repfecharesumen = new DateTime(1752, 12, 31);
			Assert.Equal(new[] {"OutOfRange:1"}, Store.Messages(SaveNew(header)));

			SdtResumen_BC amounts = Store.NewResumen(context, 2);
			// AddTipoComp returns the line, so the date of its only Montos item can be set on that
			// line; key 2 keeps this summary apart from the first.
			Store.AddTipoComp(context, amounts, 101, false).gxTpr_Montos.Item(1).gxTpr_Repfecha = new DateTime(1700, 1, 1);
			Assert.Equal(new[] {"OutOfRange:1"}, Store.Messages(SaveNew(amounts)));
			Assert.Empty(store.Rows("SELECT * FROM ResumenTipoCompMontos"));
		}

		[Fact]
		public void Inserting_an_existing_key_is_a_duplicate( )
		{
			SaveNew(Store.NewResumen(context, 1));

			// The same key 1 a second time; the first row is the only one that stays.
			resumen_bc_bc bc = SaveNew(Store.NewResumen(context, 1));

			Assert.Equal(new[] {"DuplicatePrimaryKey:1"}, Store.Messages(bc));
			Assert.Single(store.Rows("SELECT * FROM Resumen"));
		}

		[Fact]
		public void Loading_a_missing_key_is_not_found( )
		{
			// Key 9 was never saved, so the load ends with one type-1 error.
			Store.Load(context, 9, out resumen_bc_bc bc);

			Assert.Equal(1, bc.Errors());
			Assert.Equal(new[] {"PrimaryKeyNotFound:1"}, Store.Messages(bc));
		}

		[Fact]
		public void A_summary_changed_by_another_since_it_was_loaded_is_refused( )
		{
			SaveNew(Store.NewResumen(context, 1));
			// Each context gets its own data stores from NewContext, which lets the two work on
			// the same row separately.
			IGxContext first = store.NewContext(), second = store.NewContext();
			SdtResumen_BC mine = Store.Load(first, 1, out resumen_bc_bc myBc);
			SdtResumen_BC theirs = Store.Load(second, 1, out resumen_bc_bc theirBc);
			theirs.gxTpr_Repcantidadcomprobantes = 5;
			theirBc.Save();
			// The second context saves and commits first, so the copy that the first context
			// loaded is out of date when it saves.
			second.CommitDataStores("test");

			mine.gxTpr_Repcantidadcomprobantes = 6;
			myBc.Save();

			Assert.Equal(new[] {"RecordWasChanged:1"}, Store.Messages(myBc));
			// The refused save leaves the value that the other context committed.
			Assert.Equal(new[] {"5"}, store.Rows("SELECT RepCantidadComprobantes FROM Resumen"));
		}

		[Fact]
		public void A_key_changed_after_loading_is_refused( )
		{
			SaveNew(Store.NewResumen(context, 1));
			SaveNew(Store.NewResumen(context, 2));
			SdtResumen_BC resumen = Store.Load(context, 1, out resumen_bc_bc bc);

			resumen.gxTpr_Repsecenvio = 2;
			resumen.gxTpr_Repidemisor = 99;
			bc.Save();

			Assert.Equal(new[] {"CandidateKeyNotFound:1"}, Store.Messages(bc));
			Assert.Equal(new[] {"4711", "4711"}, store.Rows("SELECT RepIdEmisor FROM Resumen"));
		}

		[Fact]
		public void A_save_that_is_rolled_back_leaves_nothing( )
		{
			SdtResumen_BC resumen = Store.NewResumen(context, 1);
			Store.AddTipoComp(context, resumen, 101, true);
			resumen_bc_bc bc = Store.Join(context, resumen);

			bc.Save();
			// The save itself succeeded, yet after the rollback no rows remain, so its writes last
			// only once they are committed.
			context.RollbackDataStores("test");

			Assert.Equal(0, bc.Errors());
			Assert.Empty(store.Rows("SELECT * FROM Resumen"));
			Assert.Empty(store.Rows("SELECT * FROM ResumenTipoComp"));
		}
	}
}
