/*
 * Prepares the daily tax-invoice summary record for database access by resetting its scalar fields
 * and building the buffers that database reads fill. The initialize method first gives every
 * string an empty value and every date DateTime.MinValue. It then allocates one-element arrays for
 * each column of each statement and passes those arrays, with a resumen_bc_bc__default instance,
 * to a DataStoreProvider stored in pr_default. Last, it calls INITTRN and standaloneNotModal. The
 * order matters: the provider keeps references to the arrays that exist when it is built, so any
 * buffer must be allocated before that call and not replaced afterwards.
 */
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
    public partial class resumen_bc_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Resets the component's fields and builds pr_default, so the record can read and write
		/// its header, its per-document-type totals and counts, and its used and voided number
		/// ranges. Each statement gets its own set of buffers, even where the columns are the same,
		/// so a fetch by one statement never overwrites values held for another. After this method,
		/// every string field is non-null and every date field holds DateTime.MinValue until data
		/// is loaded.
		/// </summary>
		public override void initialize()
		{
			// These strings start empty rather than null, so later string operations on them do
			// not need null checks.
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Gx_mode starts empty, so no mode value is set until one is assigned after
			// initialization.
			Gx_mode = "";
			// Each Z and A pair starts with the same value, DateTime.MinValue, so at the start the
			// two members of a pair never differ.
			Z112RepFechaResumen = DateTime.MinValue;
			A112RepFechaResumen = DateTime.MinValue;
			// sMode13 and sMode14 start empty, like the other sMode fields set further down.
			sMode13 = "";
			sMode14 = "";
			Z234RepFechaFirma = DateTime.MinValue;
			A234RepFechaFirma = DateTime.MinValue;
			Z115RepFecha = DateTime.MinValue;
			A115RepFecha = DateTime.MinValue;
			Z135RDUSerie = "";
			A135RDUSerie = "";
			Z138RDASerie = "";
			A138RDASerie = "";
			// Each buffer is a one-element array, which gives the data provider a reference it can
			// write a fetched column into. The value sits at index 0. The shape of a buffer
			// follows its column: long for the issuer and company identifiers, short for sequence
			// numbers, DateTime for dates.
			BC000213_A111RepRUCEmisor = new long[1] ;
			// Initializing the element to DateTime.MinValue gives the same result as new
			// DateTime[1], because DateTime.MinValue is the default DateTime value. It is written
			// out here to match the other date buffers.
			BC000213_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000213_A113RepSecEnvio = new short[1] ;
			BC000213_A233RepIdEmisor = new long[1] ;
			BC000213_A234RepFechaFirma = new DateTime[] {DateTime.MinValue} ;
			BC000213_A235RepCantidadComprobantes = new long[1] ;
			BC000213_A1EmpresaId = new long[1] ;
			// The BC000212 buffer set holds only EmpresaId, because that statement returns just
			// the company column.
			BC000212_A1EmpresaId = new long[1] ;
			// BC000214 returns only the four key columns of the summary: EmpresaId,
			// RepRUCEmisor, RepFechaResumen and RepSecEnvio. It returns no header data.
			BC000214_A111RepRUCEmisor = new long[1] ;
			BC000214_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000214_A113RepSecEnvio = new short[1] ;
			BC000214_A1EmpresaId = new long[1] ;
			// BC000211 and BC000210 each hold the full seven-column header. BC000213 and BC000219
			// hold the same seven columns, so four statements return identical header rows into
			// separate buffers.
			BC000211_A111RepRUCEmisor = new long[1] ;
			BC000211_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000211_A113RepSecEnvio = new short[1] ;
			BC000211_A233RepIdEmisor = new long[1] ;
			BC000211_A234RepFechaFirma = new DateTime[] {DateTime.MinValue} ;
			BC000211_A235RepCantidadComprobantes = new long[1] ;
			BC000211_A1EmpresaId = new long[1] ;
			BC000210_A111RepRUCEmisor = new long[1] ;
			BC000210_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000210_A113RepSecEnvio = new short[1] ;
			BC000210_A233RepIdEmisor = new long[1] ;
			BC000210_A234RepFechaFirma = new DateTime[] {DateTime.MinValue} ;
			BC000210_A235RepCantidadComprobantes = new long[1] ;
			BC000210_A1EmpresaId = new long[1] ;
			// BC000218 and BC000221 add RepTpoCmp to the four shared key columns. This makes them
			// keyed per document type rather than per summary.
			BC000218_A1EmpresaId = new long[1] ;
			BC000218_A111RepRUCEmisor = new long[1] ;
			BC000218_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000218_A113RepSecEnvio = new short[1] ;
			BC000218_A114RepTpoCmp = new short[1] ;
			BC000219_A111RepRUCEmisor = new long[1] ;
			BC000219_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000219_A113RepSecEnvio = new short[1] ;
			BC000219_A233RepIdEmisor = new long[1] ;
			BC000219_A234RepFechaFirma = new DateTime[] {DateTime.MinValue} ;
			BC000219_A235RepCantidadComprobantes = new long[1] ;
			BC000219_A1EmpresaId = new long[1] ;
			BC000220_A1EmpresaId = new long[1] ;
			BC000220_A111RepRUCEmisor = new long[1] ;
			BC000220_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000220_A113RepSecEnvio = new short[1] ;
			BC000220_A114RepTpoCmp = new short[1] ;
			// The count buffers (BC000220, BC00029, BC00028, BC000225) hold the key columns plus
			// four long counters. Because the counters are long, large document counts fit without
			// reaching the int limit.
			BC000220_A131RepCantDocsUtil = new long[1] ;
			BC000220_A132RepCantDocsMay_topeUI = new long[1] ;
			BC000220_A133RepCantDocsAnulados = new long[1] ;
			BC000220_A134RepCantDocsEmi = new long[1] ;
			BC000221_A1EmpresaId = new long[1] ;
			BC000221_A111RepRUCEmisor = new long[1] ;
			BC000221_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000221_A113RepSecEnvio = new short[1] ;
			BC000221_A114RepTpoCmp = new short[1] ;
			BC00029_A1EmpresaId = new long[1] ;
			BC00029_A111RepRUCEmisor = new long[1] ;
			BC00029_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC00029_A113RepSecEnvio = new short[1] ;
			BC00029_A114RepTpoCmp = new short[1] ;
			BC00029_A131RepCantDocsUtil = new long[1] ;
			BC00029_A132RepCantDocsMay_topeUI = new long[1] ;
			BC00029_A133RepCantDocsAnulados = new long[1] ;
			BC00029_A134RepCantDocsEmi = new long[1] ;
			BC00028_A1EmpresaId = new long[1] ;
			BC00028_A111RepRUCEmisor = new long[1] ;
			BC00028_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC00028_A113RepSecEnvio = new short[1] ;
			BC00028_A114RepTpoCmp = new short[1] ;
			BC00028_A131RepCantDocsUtil = new long[1] ;
			BC00028_A132RepCantDocsMay_topeUI = new long[1] ;
			BC00028_A133RepCantDocsAnulados = new long[1] ;
			BC00028_A134RepCantDocsEmi = new long[1] ;
			BC000225_A1EmpresaId = new long[1] ;
			BC000225_A111RepRUCEmisor = new long[1] ;
			BC000225_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000225_A113RepSecEnvio = new short[1] ;
			BC000225_A114RepTpoCmp = new short[1] ;
			BC000225_A131RepCantDocsUtil = new long[1] ;
			BC000225_A132RepCantDocsMay_topeUI = new long[1] ;
			BC000225_A133RepCantDocsAnulados = new long[1] ;
			BC000225_A134RepCantDocsEmi = new long[1] ;
			BC000226_A1EmpresaId = new long[1] ;
			BC000226_A111RepRUCEmisor = new long[1] ;
			BC000226_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000226_A113RepSecEnvio = new short[1] ;
			BC000226_A114RepTpoCmp = new short[1] ;
			// The totals buffers hold the per-type key, RepFecha, RepCodSuc, RepIndPagCta3ros and
			// then fifteen decimal amounts and rates. Decimal keeps money values exact instead of
			// rounding them as binary floating point would.
			BC000226_A115RepFecha = new DateTime[] {DateTime.MinValue} ;
			BC000226_A116RepCodSuc = new short[1] ;
			BC000226_A551RepIndPagCta3ros = new short[1] ;
			BC000226_A117RepTotMntNoGrv = new decimal[1] ;
			BC000226_A118RepTotMntExpyAsim = new decimal[1] ;
			BC000226_A119RepTotMntImpPerc = new decimal[1] ;
			BC000226_A120RepTotMntIVAenSusp = new decimal[1] ;
			BC000226_A121RepTotMntIVATasaMin = new decimal[1] ;
			BC000226_A122RepTotMntIVATasaBas = new decimal[1] ;
			BC000226_A123RepTotMntIVAOtra = new decimal[1] ;
			BC000226_A124RepMntIVATasaMin = new decimal[1] ;
			BC000226_A125RepMntIVATasaBas = new decimal[1] ;
			BC000226_A126RepMntIVAOtra = new decimal[1] ;
			BC000226_A127RepIVATasaMin = new decimal[1] ;
			BC000226_A128RepIVATasaBas = new decimal[1] ;
			BC000226_A129RepTotMntTotal = new decimal[1] ;
			BC000226_A130RepTotMntRetenido = new decimal[1] ;
			BC000226_A434RepTotMntCredFisc = new decimal[1] ;
			BC000227_A1EmpresaId = new long[1] ;
			BC000227_A111RepRUCEmisor = new long[1] ;
			BC000227_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000227_A113RepSecEnvio = new short[1] ;
			BC000227_A114RepTpoCmp = new short[1] ;
			// BC000227 stops after RepIndPagCta3ros and has no decimal buffers. It returns the row
			// identity and its descriptive columns but none of the amounts.
			BC000227_A115RepFecha = new DateTime[] {DateTime.MinValue} ;
			BC000227_A116RepCodSuc = new short[1] ;
			BC000227_A551RepIndPagCta3ros = new short[1] ;
			BC00027_A1EmpresaId = new long[1] ;
			BC00027_A111RepRUCEmisor = new long[1] ;
			BC00027_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC00027_A113RepSecEnvio = new short[1] ;
			BC00027_A114RepTpoCmp = new short[1] ;
			BC00027_A115RepFecha = new DateTime[] {DateTime.MinValue} ;
			BC00027_A116RepCodSuc = new short[1] ;
			BC00027_A551RepIndPagCta3ros = new short[1] ;
			BC00027_A117RepTotMntNoGrv = new decimal[1] ;
			BC00027_A118RepTotMntExpyAsim = new decimal[1] ;
			BC00027_A119RepTotMntImpPerc = new decimal[1] ;
			BC00027_A120RepTotMntIVAenSusp = new decimal[1] ;
			BC00027_A121RepTotMntIVATasaMin = new decimal[1] ;
			BC00027_A122RepTotMntIVATasaBas = new decimal[1] ;
			BC00027_A123RepTotMntIVAOtra = new decimal[1] ;
			BC00027_A124RepMntIVATasaMin = new decimal[1] ;
			BC00027_A125RepMntIVATasaBas = new decimal[1] ;
			BC00027_A126RepMntIVAOtra = new decimal[1] ;
			BC00027_A127RepIVATasaMin = new decimal[1] ;
			BC00027_A128RepIVATasaBas = new decimal[1] ;
			BC00027_A129RepTotMntTotal = new decimal[1] ;
			BC00027_A130RepTotMntRetenido = new decimal[1] ;
			BC00027_A434RepTotMntCredFisc = new decimal[1] ;
			// sMode110 starts empty, like sMode13 and sMode14.
			sMode110 = "";
			BC00026_A1EmpresaId = new long[1] ;
			BC00026_A111RepRUCEmisor = new long[1] ;
			BC00026_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC00026_A113RepSecEnvio = new short[1] ;
			BC00026_A114RepTpoCmp = new short[1] ;
			BC00026_A115RepFecha = new DateTime[] {DateTime.MinValue} ;
			BC00026_A116RepCodSuc = new short[1] ;
			BC00026_A551RepIndPagCta3ros = new short[1] ;
			BC00026_A117RepTotMntNoGrv = new decimal[1] ;
			BC00026_A118RepTotMntExpyAsim = new decimal[1] ;
			BC00026_A119RepTotMntImpPerc = new decimal[1] ;
			BC00026_A120RepTotMntIVAenSusp = new decimal[1] ;
			BC00026_A121RepTotMntIVATasaMin = new decimal[1] ;
			BC00026_A122RepTotMntIVATasaBas = new decimal[1] ;
			BC00026_A123RepTotMntIVAOtra = new decimal[1] ;
			BC00026_A124RepMntIVATasaMin = new decimal[1] ;
			BC00026_A125RepMntIVATasaBas = new decimal[1] ;
			BC00026_A126RepMntIVAOtra = new decimal[1] ;
			BC00026_A127RepIVATasaMin = new decimal[1] ;
			BC00026_A128RepIVATasaBas = new decimal[1] ;
			BC00026_A129RepTotMntTotal = new decimal[1] ;
			BC00026_A130RepTotMntRetenido = new decimal[1] ;
			BC00026_A434RepTotMntCredFisc = new decimal[1] ;
			BC000231_A1EmpresaId = new long[1] ;
			BC000231_A111RepRUCEmisor = new long[1] ;
			BC000231_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000231_A113RepSecEnvio = new short[1] ;
			BC000231_A114RepTpoCmp = new short[1] ;
			BC000231_A115RepFecha = new DateTime[] {DateTime.MinValue} ;
			BC000231_A116RepCodSuc = new short[1] ;
			BC000231_A551RepIndPagCta3ros = new short[1] ;
			BC000231_A117RepTotMntNoGrv = new decimal[1] ;
			BC000231_A118RepTotMntExpyAsim = new decimal[1] ;
			BC000231_A119RepTotMntImpPerc = new decimal[1] ;
			BC000231_A120RepTotMntIVAenSusp = new decimal[1] ;
			BC000231_A121RepTotMntIVATasaMin = new decimal[1] ;
			BC000231_A122RepTotMntIVATasaBas = new decimal[1] ;
			BC000231_A123RepTotMntIVAOtra = new decimal[1] ;
			BC000231_A124RepMntIVATasaMin = new decimal[1] ;
			BC000231_A125RepMntIVATasaBas = new decimal[1] ;
			BC000231_A126RepMntIVAOtra = new decimal[1] ;
			BC000231_A127RepIVATasaMin = new decimal[1] ;
			BC000231_A128RepIVATasaBas = new decimal[1] ;
			BC000231_A129RepTotMntTotal = new decimal[1] ;
			BC000231_A130RepTotMntRetenido = new decimal[1] ;
			BC000231_A434RepTotMntCredFisc = new decimal[1] ;
			BC000232_A1EmpresaId = new long[1] ;
			BC000232_A111RepRUCEmisor = new long[1] ;
			BC000232_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000232_A113RepSecEnvio = new short[1] ;
			BC000232_A114RepTpoCmp = new short[1] ;
			// The series buffer is built as new string[] {""} instead of new string[1], so its
			// single element starts as an empty string instead of null.
			BC000232_A135RDUSerie = new string[] {""} ;
			// The range bounds RDUNroDesde and RDUNroHasta use int, while the counts above use
			// long, so a single bound is limited to the int range.
			BC000232_A136RDUNroDesde = new int[1] ;
			BC000232_A137RDUNroHasta = new int[1] ;
			BC000233_A1EmpresaId = new long[1] ;
			BC000233_A111RepRUCEmisor = new long[1] ;
			BC000233_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000233_A113RepSecEnvio = new short[1] ;
			BC000233_A114RepTpoCmp = new short[1] ;
			// BC000233 has no RDUNroHasta buffer. It returns the key columns, the series and the
			// starting number only.
			BC000233_A135RDUSerie = new string[] {""} ;
			BC000233_A136RDUNroDesde = new int[1] ;
			BC00025_A1EmpresaId = new long[1] ;
			BC00025_A111RepRUCEmisor = new long[1] ;
			BC00025_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC00025_A113RepSecEnvio = new short[1] ;
			BC00025_A114RepTpoCmp = new short[1] ;
			BC00025_A135RDUSerie = new string[] {""} ;
			BC00025_A136RDUNroDesde = new int[1] ;
			BC00025_A137RDUNroHasta = new int[1] ;
			// sMode16 starts empty, like the other sMode fields.
			sMode16 = "";
			BC00024_A1EmpresaId = new long[1] ;
			BC00024_A111RepRUCEmisor = new long[1] ;
			BC00024_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC00024_A113RepSecEnvio = new short[1] ;
			BC00024_A114RepTpoCmp = new short[1] ;
			BC00024_A135RDUSerie = new string[] {""} ;
			BC00024_A136RDUNroDesde = new int[1] ;
			BC00024_A137RDUNroHasta = new int[1] ;
			BC000237_A1EmpresaId = new long[1] ;
			BC000237_A111RepRUCEmisor = new long[1] ;
			BC000237_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000237_A113RepSecEnvio = new short[1] ;
			BC000237_A114RepTpoCmp = new short[1] ;
			BC000237_A135RDUSerie = new string[] {""} ;
			BC000237_A136RDUNroDesde = new int[1] ;
			BC000237_A137RDUNroHasta = new int[1] ;
			BC000238_A1EmpresaId = new long[1] ;
			BC000238_A111RepRUCEmisor = new long[1] ;
			BC000238_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000238_A113RepSecEnvio = new short[1] ;
			BC000238_A114RepTpoCmp = new short[1] ;
			// The voided-range buffers (BC000238, BC00023, BC00022, BC000243) mirror the
			// used-range set. They carry RDASerie, RDANroDesde and RDANroHasta in place of the RDU
			// columns.
			BC000238_A138RDASerie = new string[] {""} ;
			BC000238_A139RDANroDesde = new int[1] ;
			BC000238_A140RDANroHasta = new int[1] ;
			BC000239_A1EmpresaId = new long[1] ;
			BC000239_A111RepRUCEmisor = new long[1] ;
			BC000239_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000239_A113RepSecEnvio = new short[1] ;
			BC000239_A114RepTpoCmp = new short[1] ;
			// Like BC000233 for used ranges, BC000239 stops at RDANroDesde and has no buffer for
			// the upper bound.
			BC000239_A138RDASerie = new string[] {""} ;
			BC000239_A139RDANroDesde = new int[1] ;
			BC00023_A1EmpresaId = new long[1] ;
			BC00023_A111RepRUCEmisor = new long[1] ;
			BC00023_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC00023_A113RepSecEnvio = new short[1] ;
			BC00023_A114RepTpoCmp = new short[1] ;
			BC00023_A138RDASerie = new string[] {""} ;
			BC00023_A139RDANroDesde = new int[1] ;
			BC00023_A140RDANroHasta = new int[1] ;
			// sMode17 starts empty, like the other sMode fields.
			sMode17 = "";
			BC00022_A1EmpresaId = new long[1] ;
			BC00022_A111RepRUCEmisor = new long[1] ;
			BC00022_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC00022_A113RepSecEnvio = new short[1] ;
			BC00022_A114RepTpoCmp = new short[1] ;
			BC00022_A138RDASerie = new string[] {""} ;
			BC00022_A139RDANroDesde = new int[1] ;
			BC00022_A140RDANroHasta = new int[1] ;
			BC000243_A1EmpresaId = new long[1] ;
			BC000243_A111RepRUCEmisor = new long[1] ;
			BC000243_A112RepFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000243_A113RepSecEnvio = new short[1] ;
			BC000243_A114RepTpoCmp = new short[1] ;
			BC000243_A138RDASerie = new string[] {""} ;
			BC000243_A139RDANroDesde = new int[1] ;
			BC000243_A140RDANroHasta = new int[1] ;
			// Two separate message lists are created new on every initialization, so no messages
			// carry over from an earlier use of the instance.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// BC000244 holds only EmpresaId. It is the last buffer set handed to the provider.
			BC000244_A1EmpresaId = new long[1] ;
			// Each inner array belongs to one statement, and its position follows the statement
			// number minus two. For example, BC00022 is at position 0, BC000210 at position 8 and
			// BC000218 at position 16. Positions for numbers 15 to 17, 22 to 24, 28 to 30, 34 to
			// 36 and 40 to 42 get empty arrays, so those statements fill no buffers. Inside an
			// inner array the buffers are positional, which is why the header sets list EmpresaId
			// last while the others list it first. Inserting, removing or reordering an entry
			// shifts every later one.
			pr_default = new DataStoreProvider(context, new resumen_bc_bc__default(),
				new Object[][] {
					new Object[] {
					BC00022_A1EmpresaId, BC00022_A111RepRUCEmisor, BC00022_A112RepFechaResumen, BC00022_A113RepSecEnvio, BC00022_A114RepTpoCmp, BC00022_A138RDASerie, BC00022_A139RDANroDesde, BC00022_A140RDANroHasta
					}
					, new Object[] {
					BC00023_A1EmpresaId, BC00023_A111RepRUCEmisor, BC00023_A112RepFechaResumen, BC00023_A113RepSecEnvio, BC00023_A114RepTpoCmp, BC00023_A138RDASerie, BC00023_A139RDANroDesde, BC00023_A140RDANroHasta
					}
					, new Object[] {
					BC00024_A1EmpresaId, BC00024_A111RepRUCEmisor, BC00024_A112RepFechaResumen, BC00024_A113RepSecEnvio, BC00024_A114RepTpoCmp, BC00024_A135RDUSerie, BC00024_A136RDUNroDesde, BC00024_A137RDUNroHasta
					}
					, new Object[] {
					BC00025_A1EmpresaId, BC00025_A111RepRUCEmisor, BC00025_A112RepFechaResumen, BC00025_A113RepSecEnvio, BC00025_A114RepTpoCmp, BC00025_A135RDUSerie, BC00025_A136RDUNroDesde, BC00025_A137RDUNroHasta
					}
					, new Object[] {
					BC00026_A1EmpresaId, BC00026_A111RepRUCEmisor, BC00026_A112RepFechaResumen, BC00026_A113RepSecEnvio, BC00026_A114RepTpoCmp, BC00026_A115RepFecha, BC00026_A116RepCodSuc, BC00026_A551RepIndPagCta3ros, BC00026_A117RepTotMntNoGrv, BC00026_A118RepTotMntExpyAsim,
					BC00026_A119RepTotMntImpPerc, BC00026_A120RepTotMntIVAenSusp, BC00026_A121RepTotMntIVATasaMin, BC00026_A122RepTotMntIVATasaBas, BC00026_A123RepTotMntIVAOtra, BC00026_A124RepMntIVATasaMin, BC00026_A125RepMntIVATasaBas, BC00026_A126RepMntIVAOtra, BC00026_A127RepIVATasaMin, BC00026_A128RepIVATasaBas,
					BC00026_A129RepTotMntTotal, BC00026_A130RepTotMntRetenido, BC00026_A434RepTotMntCredFisc
					}
					, new Object[] {
					BC00027_A1EmpresaId, BC00027_A111RepRUCEmisor, BC00027_A112RepFechaResumen, BC00027_A113RepSecEnvio, BC00027_A114RepTpoCmp, BC00027_A115RepFecha, BC00027_A116RepCodSuc, BC00027_A551RepIndPagCta3ros, BC00027_A117RepTotMntNoGrv, BC00027_A118RepTotMntExpyAsim,
					BC00027_A119RepTotMntImpPerc, BC00027_A120RepTotMntIVAenSusp, BC00027_A121RepTotMntIVATasaMin, BC00027_A122RepTotMntIVATasaBas, BC00027_A123RepTotMntIVAOtra, BC00027_A124RepMntIVATasaMin, BC00027_A125RepMntIVATasaBas, BC00027_A126RepMntIVAOtra, BC00027_A127RepIVATasaMin, BC00027_A128RepIVATasaBas,
					BC00027_A129RepTotMntTotal, BC00027_A130RepTotMntRetenido, BC00027_A434RepTotMntCredFisc
					}
					, new Object[] {
					BC00028_A1EmpresaId, BC00028_A111RepRUCEmisor, BC00028_A112RepFechaResumen, BC00028_A113RepSecEnvio, BC00028_A114RepTpoCmp, BC00028_A131RepCantDocsUtil, BC00028_A132RepCantDocsMay_topeUI, BC00028_A133RepCantDocsAnulados, BC00028_A134RepCantDocsEmi
					}
					, new Object[] {
					BC00029_A1EmpresaId, BC00029_A111RepRUCEmisor, BC00029_A112RepFechaResumen, BC00029_A113RepSecEnvio, BC00029_A114RepTpoCmp, BC00029_A131RepCantDocsUtil, BC00029_A132RepCantDocsMay_topeUI, BC00029_A133RepCantDocsAnulados, BC00029_A134RepCantDocsEmi
					}
					, new Object[] {
					BC000210_A111RepRUCEmisor, BC000210_A112RepFechaResumen, BC000210_A113RepSecEnvio, BC000210_A233RepIdEmisor, BC000210_A234RepFechaFirma, BC000210_A235RepCantidadComprobantes, BC000210_A1EmpresaId
					}
					, new Object[] {
					BC000211_A111RepRUCEmisor, BC000211_A112RepFechaResumen, BC000211_A113RepSecEnvio, BC000211_A233RepIdEmisor, BC000211_A234RepFechaFirma, BC000211_A235RepCantidadComprobantes, BC000211_A1EmpresaId
					}
					, new Object[] {
					BC000212_A1EmpresaId
					}
					, new Object[] {
					BC000213_A111RepRUCEmisor, BC000213_A112RepFechaResumen, BC000213_A113RepSecEnvio, BC000213_A233RepIdEmisor, BC000213_A234RepFechaFirma, BC000213_A235RepCantidadComprobantes, BC000213_A1EmpresaId
					}
					, new Object[] {
					BC000214_A1EmpresaId, BC000214_A111RepRUCEmisor, BC000214_A112RepFechaResumen, BC000214_A113RepSecEnvio
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000218_A1EmpresaId, BC000218_A111RepRUCEmisor, BC000218_A112RepFechaResumen, BC000218_A113RepSecEnvio, BC000218_A114RepTpoCmp
					}
					, new Object[] {
					BC000219_A111RepRUCEmisor, BC000219_A112RepFechaResumen, BC000219_A113RepSecEnvio, BC000219_A233RepIdEmisor, BC000219_A234RepFechaFirma, BC000219_A235RepCantidadComprobantes, BC000219_A1EmpresaId
					}
					, new Object[] {
					BC000220_A1EmpresaId, BC000220_A111RepRUCEmisor, BC000220_A112RepFechaResumen, BC000220_A113RepSecEnvio, BC000220_A114RepTpoCmp, BC000220_A131RepCantDocsUtil, BC000220_A132RepCantDocsMay_topeUI, BC000220_A133RepCantDocsAnulados, BC000220_A134RepCantDocsEmi
					}
					, new Object[] {
					BC000221_A1EmpresaId, BC000221_A111RepRUCEmisor, BC000221_A112RepFechaResumen, BC000221_A113RepSecEnvio, BC000221_A114RepTpoCmp
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000225_A1EmpresaId, BC000225_A111RepRUCEmisor, BC000225_A112RepFechaResumen, BC000225_A113RepSecEnvio, BC000225_A114RepTpoCmp, BC000225_A131RepCantDocsUtil, BC000225_A132RepCantDocsMay_topeUI, BC000225_A133RepCantDocsAnulados, BC000225_A134RepCantDocsEmi
					}
					, new Object[] {
					BC000226_A1EmpresaId, BC000226_A111RepRUCEmisor, BC000226_A112RepFechaResumen, BC000226_A113RepSecEnvio, BC000226_A114RepTpoCmp, BC000226_A115RepFecha, BC000226_A116RepCodSuc, BC000226_A551RepIndPagCta3ros, BC000226_A117RepTotMntNoGrv, BC000226_A118RepTotMntExpyAsim,
					BC000226_A119RepTotMntImpPerc, BC000226_A120RepTotMntIVAenSusp, BC000226_A121RepTotMntIVATasaMin, BC000226_A122RepTotMntIVATasaBas, BC000226_A123RepTotMntIVAOtra, BC000226_A124RepMntIVATasaMin, BC000226_A125RepMntIVATasaBas, BC000226_A126RepMntIVAOtra, BC000226_A127RepIVATasaMin, BC000226_A128RepIVATasaBas,
					BC000226_A129RepTotMntTotal, BC000226_A130RepTotMntRetenido, BC000226_A434RepTotMntCredFisc
					}
					, new Object[] {
					BC000227_A1EmpresaId, BC000227_A111RepRUCEmisor, BC000227_A112RepFechaResumen, BC000227_A113RepSecEnvio, BC000227_A114RepTpoCmp, BC000227_A115RepFecha, BC000227_A116RepCodSuc, BC000227_A551RepIndPagCta3ros
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000231_A1EmpresaId, BC000231_A111RepRUCEmisor, BC000231_A112RepFechaResumen, BC000231_A113RepSecEnvio, BC000231_A114RepTpoCmp, BC000231_A115RepFecha, BC000231_A116RepCodSuc, BC000231_A551RepIndPagCta3ros, BC000231_A117RepTotMntNoGrv, BC000231_A118RepTotMntExpyAsim,
					BC000231_A119RepTotMntImpPerc, BC000231_A120RepTotMntIVAenSusp, BC000231_A121RepTotMntIVATasaMin, BC000231_A122RepTotMntIVATasaBas, BC000231_A123RepTotMntIVAOtra, BC000231_A124RepMntIVATasaMin, BC000231_A125RepMntIVATasaBas, BC000231_A126RepMntIVAOtra, BC000231_A127RepIVATasaMin, BC000231_A128RepIVATasaBas,
					BC000231_A129RepTotMntTotal, BC000231_A130RepTotMntRetenido, BC000231_A434RepTotMntCredFisc
					}
					, new Object[] {
					BC000232_A1EmpresaId, BC000232_A111RepRUCEmisor, BC000232_A112RepFechaResumen, BC000232_A113RepSecEnvio, BC000232_A114RepTpoCmp, BC000232_A135RDUSerie, BC000232_A136RDUNroDesde, BC000232_A137RDUNroHasta
					}
					, new Object[] {
					BC000233_A1EmpresaId, BC000233_A111RepRUCEmisor, BC000233_A112RepFechaResumen, BC000233_A113RepSecEnvio, BC000233_A114RepTpoCmp, BC000233_A135RDUSerie, BC000233_A136RDUNroDesde
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000237_A1EmpresaId, BC000237_A111RepRUCEmisor, BC000237_A112RepFechaResumen, BC000237_A113RepSecEnvio, BC000237_A114RepTpoCmp, BC000237_A135RDUSerie, BC000237_A136RDUNroDesde, BC000237_A137RDUNroHasta
					}
					, new Object[] {
					BC000238_A1EmpresaId, BC000238_A111RepRUCEmisor, BC000238_A112RepFechaResumen, BC000238_A113RepSecEnvio, BC000238_A114RepTpoCmp, BC000238_A138RDASerie, BC000238_A139RDANroDesde, BC000238_A140RDANroHasta
					}
					, new Object[] {
					BC000239_A1EmpresaId, BC000239_A111RepRUCEmisor, BC000239_A112RepFechaResumen, BC000239_A113RepSecEnvio, BC000239_A114RepTpoCmp, BC000239_A138RDASerie, BC000239_A139RDANroDesde
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000243_A1EmpresaId, BC000243_A111RepRUCEmisor, BC000243_A112RepFechaResumen, BC000243_A113RepSecEnvio, BC000243_A114RepTpoCmp, BC000243_A138RDASerie, BC000243_A139RDANroDesde, BC000243_A140RDANroHasta
					}
					, new Object[] {
					BC000244_A1EmpresaId
					}
				}
			);
			// INITTRN runs only after pr_default is built and all fields are reset, so it can use
			// the provider and work on initialized values.
			INITTRN();
			// standaloneNotModal is the last step of initialize, so it runs with the buffers, the
			// provider and INITTRN's work all in place.
			standaloneNotModal();
		}
	}
}
