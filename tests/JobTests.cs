/*
 * Runs each job of resumen_bc_bc once (insert, load, update, delete, check and default values),
 * each on the fresh database that StoreTests gives every test. A job is set up the way a caller
 * would: build the SDT with the Store helpers, join it to a resumen_bc_bc, call the job, then
 * commit the context's data stores. Results are checked two ways: through the message ids and
 * types from Store.Messages, and through the stored rows that Store.Rows returns with their
 * columns joined by "|". Load, update and delete start from SaveSummary and then load into a
 * second context.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Resumen.Tests
{
	/* One test a job, each through resumen_bc_bc as a caller joins it. */
	public class JobTests : StoreTests
	{
		/* A saved and committed summary: line 101 with a Montos, a RangoUtil and a RangoAnul item, line 102 with a Montos item. */
		private resumen_bc_bc SaveSummary( out SdtResumen_BC resumen )
		{
			// Key 1 (the value given as secEnvio), with the header values that NewResumen sets.
			resumen = Store.NewResumen(context, 1);
			// Only 101 asks for ranges, so it gets RangoUtil A 1..2 and RangoAnul B 3..3; 102 gets
			// only the one Montos item that AddTipoComp always adds.
			Store.AddTipoComp(context, resumen, 101, true);
			Store.AddTipoComp(context, resumen, 102, false);
			resumen_bc_bc bc = Store.Join(context, resumen);
			bc.Save();
			// CommitDataStores commits every data store of the context, whatever name it is given;
			// the checks that follow read through other connections and contexts.
			context.CommitDataStores("test");
			return bc;
		}

		[Fact]
		public void Insert_saves_the_summary_with_its_lines_at_every_level( )
		{
			resumen_bc_bc bc = SaveSummary(out SdtResumen_BC resumen);

			Assert.Equal(0, bc.Errors());
			// A successful insert leaves exactly one message, with an empty id and type 0.
			Assert.Equal(new[] {":0"}, Store.Messages(bc));
			Assert.Equal(context.GetMessage("GXM_sucadded", ""), bc.GetMessages()[0].Text);
			// After the insert the SDT is in update mode, so another Save on it would update
			// rather than insert.
			Assert.Equal("UPD", resumen.gxTpr_Mode);
			// Columns in key order (company, RUC, RepFechaResumen, RepSecEnvio), then emisor,
			// signing time and count.
			Assert.Equal(new[] {"1|210000000019|2026-12-01 00:00:00|1|4711|2026-12-02 08:15:30|3"}, store.Rows("SELECT * FROM Resumen"));
			// AddTipoComp sets only the used and issued counts (2 and 3), so the other two counts
			// stay 0.
			Assert.Equal(new[] {"101|2|0|0|3", "102|2|0|0|3"}, store.Rows("SELECT RepTpoCmp, RepCantDocsUtil, RepCantDocsMay_topeUI, RepCantDocsAnulados, RepCantDocsEmi FROM ResumenTipoComp ORDER BY RepTpoCmp"));
			// Each line keeps its one Montos item as AddMontos filled it; RepIndPagCta3ros is
			// never set and is stored as 0.
			Assert.Equal(new[] {"101|2026-12-01 00:00:00|1|0|0.22|1234.5678", "102|2026-12-01 00:00:00|1|0|0.22|1234.5678"}, store.Rows("SELECT RepTpoCmp, RepFecha, RepCodSuc, RepIndPagCta3ros, RepTotMntIVATasaBas, RepTotMntTotal FROM ResumenTipoCompMontos ORDER BY RepTpoCmp"));
			Assert.Equal(new[] {"101|A|1|2"}, store.Rows("SELECT RepTpoCmp, RDUSerie, RDUNroDesde, RDUNroHasta FROM ResumenTipoCompRangoUtil"));
			Assert.Equal(new[] {"101|B|3|3"}, store.Rows("SELECT RepTpoCmp, RDASerie, RDANroDesde, RDANroHasta FROM ResumenTipoCompRangoAnul"));
		}

		[Fact]
		public void LoadKey_brings_back_every_level( )
		{
			SaveSummary(out _);

			// The key is the one SaveSummary stored, loaded through a new context.
			SdtResumen_BC resumen = Store.Load(store.NewContext(), 1, out resumen_bc_bc bc);

			// Unlike a save, a load that succeeds leaves no message at all.
			Assert.Empty(Store.Messages(bc));
			Assert.Equal("UPD", resumen.gxTpr_Mode);
			Assert.Equal(4711, resumen.gxTpr_Repidemisor);
			Assert.Equal(new DateTime(2026, 12, 2, 8, 15, 30), resumen.gxTpr_Repfechafirma);
			Assert.Equal(3, resumen.gxTpr_Repcantidadcomprobantes);
			Assert.Equal(2, resumen.gxTpr_Tipocomp.Count);
			// Items count from 1, so Item(1) is the first line, 101.
			SdtResumen_BC_TipoComp first = resumen.gxTpr_Tipocomp.Item(1);
			Assert.Equal(101, first.gxTpr_Reptpocmp);
			Assert.Equal(2, first.gxTpr_Repcantdocsutil);
			Assert.Equal(3, first.gxTpr_Repcantdocsemi);
			SdtResumen_BC_TipoComp_Montos montos = first.gxTpr_Montos.Item(1);
			Assert.Equal(Store.Fecha, montos.gxTpr_Repfecha);
			Assert.Equal(1, montos.gxTpr_Repcodsuc);
			// Compared as text so that the scale must match too: 1234.5678 keeps its four decimal
			// places.
			Assert.Equal("0.22", montos.gxTpr_Reptotmntivatasabas.ToString());
			Assert.Equal("1234.5678", montos.gxTpr_Reptotmnttotal.ToString());
			Assert.Single(first.gxTpr_Rangoutil);
			SdtResumen_BC_TipoComp_RangoUtil util = first.gxTpr_Rangoutil.Item(1);
			Assert.Equal("A|1|2", util.gxTpr_Rduserie + "|" + util.gxTpr_Rdunrodesde + "|" + util.gxTpr_Rdunrohasta);
			Assert.Single(first.gxTpr_Rangoanul);
			SdtResumen_BC_TipoComp_RangoAnul anul = first.gxTpr_Rangoanul.Item(1);
			Assert.Equal("B|3|3", anul.gxTpr_Rdaserie + "|" + anul.gxTpr_Rdanrodesde + "|" + anul.gxTpr_Rdanrohasta);
			SdtResumen_BC_TipoComp second = resumen.gxTpr_Tipocomp.Item(2);
			Assert.Equal(102, second.gxTpr_Reptpocmp);
			Assert.Single(second.gxTpr_Montos);
			Assert.Empty(second.gxTpr_Rangoutil);
			Assert.Empty(second.gxTpr_Rangoanul);
		}

		[Fact]
		public void Update_saves_changed_new_and_deleted_lines( )
		{
			SaveSummary(out _);
			IGxContext updater = store.NewContext();
			SdtResumen_BC resumen = Store.Load(updater, 1, out resumen_bc_bc bc);
			resumen.gxTpr_Repidemisor = 815;
			// The count of voided documents goes up to 1 while the same Save removes the only
			// RangoAnul item.
			resumen.gxTpr_Tipocomp.Item(1).gxTpr_Repcantdocsanulados = 1;
			resumen.gxTpr_Tipocomp.Item(1).gxTpr_Rangoanul.Item(1).gxTpr_Mode = "DLT";
			Store.AddMontos(updater, resumen.gxTpr_Tipocomp.Item(2), new DateTime(2026, 11, 30), 99.9m);

			bc.Save();
			updater.CommitDataStores("test");

			Assert.Equal(0, bc.Errors());
			Assert.Equal(new[] {":0"}, Store.Messages(bc));
			Assert.Equal(new[] {"815"}, store.Rows("SELECT RepIdEmisor FROM Resumen"));
			Assert.Equal(new[] {"101|1", "102|0"}, store.Rows("SELECT RepTpoCmp, RepCantDocsAnulados FROM ResumenTipoComp ORDER BY RepTpoCmp"));
			Assert.Equal(new[] {"101|2026-12-01 00:00:00|1234.5678", "102|2026-11-30 00:00:00|99.9", "102|2026-12-01 00:00:00|1234.5678"}, store.Rows("SELECT RepTpoCmp, RepFecha, RepTotMntTotal FROM ResumenTipoCompMontos ORDER BY RepTpoCmp, RepFecha"));
			Assert.Equal(new[] {"101|A"}, store.Rows("SELECT RepTpoCmp, RDUSerie FROM ResumenTipoCompRangoUtil"));
			Assert.Empty(store.Rows("SELECT * FROM ResumenTipoCompRangoAnul"));
			Assert.Empty(resumen.gxTpr_Tipocomp.Item(1).gxTpr_Rangoanul);
			Assert.Equal(2, resumen.gxTpr_Tipocomp.Item(2).gxTpr_Montos.Count);
		}

		[Fact]
		public void Delete_takes_a_line_with_its_items_and_then_the_summary_but_not_while_it_has_lines( )
		{
			SaveSummary(out _);
			IGxContext deleter = store.NewContext();
			SdtResumen_BC resumen = Store.Load(deleter, 1, out resumen_bc_bc bc);

			// Deleting the header while it still has lines is refused with one type-1 error, and
			// the header row stays.
			bc.SetMode("DLT");
			bc.Save();
			Assert.Equal(new[] {"CannotDeleteReferencedRecord:1"}, Store.Messages(bc));
			Assert.Single(store.Rows("SELECT * FROM Resumen"));

			// Loads again into the same context, so the next attempt starts from the stored rows.
			resumen = Store.Load(deleter, 1, out bc);
			resumen.gxTpr_Tipocomp.Item(1).gxTpr_Mode = "DLT";
			// Both lines are marked for deletion; the three item tables and the lines table all
			// end up empty.
			resumen.gxTpr_Tipocomp.Item(2).gxTpr_Mode = "DLT";
			bc.Save();
			deleter.CommitDataStores("test");
			Assert.Equal(0, bc.Errors());
			Assert.Empty(resumen.gxTpr_Tipocomp);
			Assert.Empty(store.Rows("SELECT RepTpoCmp FROM ResumenTipoCompMontos UNION ALL SELECT RepTpoCmp FROM ResumenTipoCompRangoUtil UNION ALL SELECT RepTpoCmp FROM ResumenTipoCompRangoAnul"));
			Assert.Empty(store.Rows("SELECT * FROM ResumenTipoComp"));

			// With no lines left, deleting the header succeeds and gives the ":0" message.
			bc.SetMode("DLT");
			bc.Save();
			deleter.CommitDataStores("test");
			Assert.Equal(0, bc.Errors());
			Assert.Equal(new[] {":0"}, Store.Messages(bc));
			Assert.Empty(store.Rows("SELECT * FROM Resumen"));
		}

		[Fact]
		public void Check_validates_a_new_summary_without_saving_it( )
		{
			SdtResumen_BC resumen = Store.NewResumen(context, 1);
			Store.AddTipoComp(context, resumen, 101, true);
			resumen_bc_bc bc = Store.Join(context, resumen);

			// Check runs the rules without writing: even after a commit there are no rows and no
			// messages.
			bc.Check();
			context.CommitDataStores("test");

			Assert.Equal(0, bc.Errors());
			Assert.Empty(Store.Messages(bc));
			Assert.Empty(store.Rows("SELECT * FROM Resumen"));
			Assert.Empty(store.Rows("SELECT * FROM ResumenTipoComp"));
		}

		[Fact]
		public void GetInsDefault_resets_the_non_key_fields_and_keeps_the_key( )
		{
			SdtResumen_BC resumen = Store.NewResumen(context, 7);
			resumen_bc_bc bc = Store.Join(context, resumen);

			// GetInsDefault resets the non-key fields to 0 and DateTime.MinValue and leaves the
			// four key fields as NewResumen set them.
			bc.GetInsDefault();

			Assert.Equal(0, resumen.gxTpr_Repidemisor);
			Assert.Equal(DateTime.MinValue, resumen.gxTpr_Repfechafirma);
			Assert.Equal(0, resumen.gxTpr_Repcantidadcomprobantes);
			Assert.Equal(1, resumen.gxTpr_Empresaid);
			Assert.Equal(210000000019, resumen.gxTpr_Reprucemisor);
			Assert.Equal(Store.Fecha, resumen.gxTpr_Repfecharesumen);
			Assert.Equal(7, resumen.gxTpr_Repsecenvio);
		}
	}
}
