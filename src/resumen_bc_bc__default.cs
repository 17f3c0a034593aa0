/*
 * Supplies resumen_bc_bc's SQL for a summary header in Resumen and its four child levels:
 * ResumenTipoComp per RepTpoCmp, ResumenTipoCompMontos per RepFecha, RepCodSuc and
 * RepIndPagCta3ros, and the number ranges in ResumenTipoCompRangoUtil and
 * ResumenTipoCompRangoAnul. Each level's key extends its parent's key of EmpresaId, RepRUCEmisor,
 * RepFechaResumen and RepSecEnvio. The DataStoreProvider takes this array once and uses each
 * statement's index as its cursor number. A false second argument makes the provider run
 * ExecuteNonQuery and open the store's write transaction, which stays open until Commit or
 * Rollback on the store.
 */
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/*
	 * The statements of resumen_bc_bc, by position (statement number BC0002xx less 2). The values
	 * a caller passes bind to ?1, ?2, ... in order; a select reads its columns in the order of the
	 * buffers that resumen_bc_bc hands the DataStoreProvider.
	 */
	public class resumen_bc_bc__default : IDataStoreHelper
	{
		/// <summary>
		/// Builds a new array on each call. The provider calls it once in its constructor and sizes
		/// its per-cursor rows, position and status arrays from Length, so inserting or removing an
		/// entry shifts every later cursor number that resumen_bc_bc uses. readNext fills one
		/// buffer per column from row[column], so a position's buffers must not outnumber its
		/// selected columns. After execute, getStatus gives 101 for a select with no match, because
		/// execute reads the first row itself. It gives 1 for an insert whose key already exists,
		/// and 103 when the database is busy or locked.
		/// </summary>
		public Statement[] GetStatements( )
		{
			// Positions 0 to 9 are pairs of identical full-key selects, one pair per table from
			// the ranges up to Resumen. Positions 10 and 42 return a row only for an existing
			// Empresa. From 11 on, each table has a full-key select, a key-only select, then
			// insert, update and delete. Each child table then has a scan by its parent key,
			// sorted by its own key columns, and 16 uses LIMIT 1 to test whether a Resumen has any
			// ResumenTipoComp. Updates bind new values before the key, so for 33 parms[0] is
			// RDUNroHasta and parms[1..7] the key. In the Resumen selects except 12, EmpresaId
			// comes last.
			return new Statement[] {
				/* 0: BC00022 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde, RDANroHasta FROM ResumenTipoCompRangoAnul WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RDASerie = ?6 AND RDANroDesde = ?7", true),
				/* 1: BC00023 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde, RDANroHasta FROM ResumenTipoCompRangoAnul WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RDASerie = ?6 AND RDANroDesde = ?7", true),
				/* 2: BC00024 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde, RDUNroHasta FROM ResumenTipoCompRangoUtil WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RDUSerie = ?6 AND RDUNroDesde = ?7", true),
				/* 3: BC00025 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde, RDUNroHasta FROM ResumenTipoCompRangoUtil WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RDUSerie = ?6 AND RDUNroDesde = ?7", true),
				/* 4: BC00026 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc, RepIndPagCta3ros, RepTotMntNoGrv, RepTotMntExpyAsim, RepTotMntImpPerc, RepTotMntIVAenSusp, RepTotMntIVATasaMin, RepTotMntIVATasaBas, RepTotMntIVAOtra, RepMntIVATasaMin, RepMntIVATasaBas, RepMntIVAOtra, RepIVATasaMin, RepIVATasaBas, RepTotMntTotal, RepTotMntRetenido, RepTotMntCredFisc FROM ResumenTipoCompMontos WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RepFecha = ?6 AND RepCodSuc = ?7 AND RepIndPagCta3ros = ?8", true),
				/* 5: BC00027 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc, RepIndPagCta3ros, RepTotMntNoGrv, RepTotMntExpyAsim, RepTotMntImpPerc, RepTotMntIVAenSusp, RepTotMntIVATasaMin, RepTotMntIVATasaBas, RepTotMntIVAOtra, RepMntIVATasaMin, RepMntIVATasaBas, RepMntIVAOtra, RepIVATasaMin, RepIVATasaBas, RepTotMntTotal, RepTotMntRetenido, RepTotMntCredFisc FROM ResumenTipoCompMontos WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RepFecha = ?6 AND RepCodSuc = ?7 AND RepIndPagCta3ros = ?8", true),
				/* 6: BC00028 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepCantDocsUtil, RepCantDocsMay_topeUI, RepCantDocsAnulados, RepCantDocsEmi FROM ResumenTipoComp WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5", true),
				/* 7: BC00029 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepCantDocsUtil, RepCantDocsMay_topeUI, RepCantDocsAnulados, RepCantDocsEmi FROM ResumenTipoComp WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5", true),
				/* 8: BC000210 */
				new Statement("SELECT RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepIdEmisor, RepFechaFirma, RepCantidadComprobantes, EmpresaId FROM Resumen WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4", true),
				/* 9: BC000211 */
				new Statement("SELECT RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepIdEmisor, RepFechaFirma, RepCantidadComprobantes, EmpresaId FROM Resumen WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4", true),
				/* 10: BC000212 */
				new Statement("SELECT EmpresaId FROM Empresa WHERE EmpresaId = ?1", true),
				/* 11: BC000213 */
				new Statement("SELECT RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepIdEmisor, RepFechaFirma, RepCantidadComprobantes, EmpresaId FROM Resumen WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4", true),
				/* 12: BC000214 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio FROM Resumen WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4", true),
				/* 13: BC000215 */
				new Statement("INSERT INTO Resumen (RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepIdEmisor, RepFechaFirma, RepCantidadComprobantes, EmpresaId) VALUES (?1, ?2, ?3, ?4, ?5, ?6, ?7)", false),
				/* 14: BC000216 */
				new Statement("UPDATE Resumen SET RepIdEmisor = ?1, RepFechaFirma = ?2, RepCantidadComprobantes = ?3 WHERE EmpresaId = ?4 AND RepRUCEmisor = ?5 AND RepFechaResumen = ?6 AND RepSecEnvio = ?7", false),
				/* 15: BC000217 */
				new Statement("DELETE FROM Resumen WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4", false),
				/* 16: BC000218 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp FROM ResumenTipoComp WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 LIMIT 1", true),
				/* 17: BC000219 */
				new Statement("SELECT RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepIdEmisor, RepFechaFirma, RepCantidadComprobantes, EmpresaId FROM Resumen WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4", true),
				/* 18: BC000220 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepCantDocsUtil, RepCantDocsMay_topeUI, RepCantDocsAnulados, RepCantDocsEmi FROM ResumenTipoComp WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5", true),
				/* 19: BC000221 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp FROM ResumenTipoComp WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5", true),
				/* 20: BC000222 */
				new Statement("INSERT INTO ResumenTipoComp (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepCantDocsUtil, RepCantDocsMay_topeUI, RepCantDocsAnulados, RepCantDocsEmi) VALUES (?1, ?2, ?3, ?4, ?5, ?6, ?7, ?8, ?9)", false),
				/* 21: BC000223 */
				new Statement("UPDATE ResumenTipoComp SET RepCantDocsUtil = ?1, RepCantDocsMay_topeUI = ?2, RepCantDocsAnulados = ?3, RepCantDocsEmi = ?4 WHERE EmpresaId = ?5 AND RepRUCEmisor = ?6 AND RepFechaResumen = ?7 AND RepSecEnvio = ?8 AND RepTpoCmp = ?9", false),
				/* 22: BC000224 */
				new Statement("DELETE FROM ResumenTipoComp WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5", false),
				/* 23: BC000225 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepCantDocsUtil, RepCantDocsMay_topeUI, RepCantDocsAnulados, RepCantDocsEmi FROM ResumenTipoComp WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 ORDER BY RepTpoCmp", true),
				/* 24: BC000226 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc, RepIndPagCta3ros, RepTotMntNoGrv, RepTotMntExpyAsim, RepTotMntImpPerc, RepTotMntIVAenSusp, RepTotMntIVATasaMin, RepTotMntIVATasaBas, RepTotMntIVAOtra, RepMntIVATasaMin, RepMntIVATasaBas, RepMntIVAOtra, RepIVATasaMin, RepIVATasaBas, RepTotMntTotal, RepTotMntRetenido, RepTotMntCredFisc FROM ResumenTipoCompMontos WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RepFecha = ?6 AND RepCodSuc = ?7 AND RepIndPagCta3ros = ?8", true),
				/* 25: BC000227 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc, RepIndPagCta3ros FROM ResumenTipoCompMontos WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RepFecha = ?6 AND RepCodSuc = ?7 AND RepIndPagCta3ros = ?8", true),
				/* 26: BC000228 */
				new Statement("INSERT INTO ResumenTipoCompMontos (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc, RepIndPagCta3ros, RepTotMntNoGrv, RepTotMntExpyAsim, RepTotMntImpPerc, RepTotMntIVAenSusp, RepTotMntIVATasaMin, RepTotMntIVATasaBas, RepTotMntIVAOtra, RepMntIVATasaMin, RepMntIVATasaBas, RepMntIVAOtra, RepIVATasaMin, RepIVATasaBas, RepTotMntTotal, RepTotMntRetenido, RepTotMntCredFisc) VALUES (?1, ?2, ?3, ?4, ?5, ?6, ?7, ?8, ?9, ?10, ?11, ?12, ?13, ?14, ?15, ?16, ?17, ?18, ?19, ?20, ?21, ?22, ?23)", false),
				/* 27: BC000229 */
				new Statement("UPDATE ResumenTipoCompMontos SET RepTotMntNoGrv = ?1, RepTotMntExpyAsim = ?2, RepTotMntImpPerc = ?3, RepTotMntIVAenSusp = ?4, RepTotMntIVATasaMin = ?5, RepTotMntIVATasaBas = ?6, RepTotMntIVAOtra = ?7, RepMntIVATasaMin = ?8, RepMntIVATasaBas = ?9, RepMntIVAOtra = ?10, RepIVATasaMin = ?11, RepIVATasaBas = ?12, RepTotMntTotal = ?13, RepTotMntRetenido = ?14, RepTotMntCredFisc = ?15 WHERE EmpresaId = ?16 AND RepRUCEmisor = ?17 AND RepFechaResumen = ?18 AND RepSecEnvio = ?19 AND RepTpoCmp = ?20 AND RepFecha = ?21 AND RepCodSuc = ?22 AND RepIndPagCta3ros = ?23", false),
				/* 28: BC000230 */
				new Statement("DELETE FROM ResumenTipoCompMontos WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RepFecha = ?6 AND RepCodSuc = ?7 AND RepIndPagCta3ros = ?8", false),
				/* 29: BC000231 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc, RepIndPagCta3ros, RepTotMntNoGrv, RepTotMntExpyAsim, RepTotMntImpPerc, RepTotMntIVAenSusp, RepTotMntIVATasaMin, RepTotMntIVATasaBas, RepTotMntIVAOtra, RepMntIVATasaMin, RepMntIVATasaBas, RepMntIVAOtra, RepIVATasaMin, RepIVATasaBas, RepTotMntTotal, RepTotMntRetenido, RepTotMntCredFisc FROM ResumenTipoCompMontos WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 ORDER BY RepFecha, RepCodSuc, RepIndPagCta3ros", true),
				/* 30: BC000232 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde, RDUNroHasta FROM ResumenTipoCompRangoUtil WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RDUSerie = ?6 AND RDUNroDesde = ?7", true),
				/* 31: BC000233 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde FROM ResumenTipoCompRangoUtil WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RDUSerie = ?6 AND RDUNroDesde = ?7", true),
				/* 32: BC000234 */
				new Statement("INSERT INTO ResumenTipoCompRangoUtil (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde, RDUNroHasta) VALUES (?1, ?2, ?3, ?4, ?5, ?6, ?7, ?8)", false),
				/* 33: BC000235 */
				new Statement("UPDATE ResumenTipoCompRangoUtil SET RDUNroHasta = ?1 WHERE EmpresaId = ?2 AND RepRUCEmisor = ?3 AND RepFechaResumen = ?4 AND RepSecEnvio = ?5 AND RepTpoCmp = ?6 AND RDUSerie = ?7 AND RDUNroDesde = ?8", false),
				/* 34: BC000236 */
				new Statement("DELETE FROM ResumenTipoCompRangoUtil WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RDUSerie = ?6 AND RDUNroDesde = ?7", false),
				/* 35: BC000237 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde, RDUNroHasta FROM ResumenTipoCompRangoUtil WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 ORDER BY RDUSerie, RDUNroDesde", true),
				/* 36: BC000238 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde, RDANroHasta FROM ResumenTipoCompRangoAnul WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RDASerie = ?6 AND RDANroDesde = ?7", true),
				/* 37: BC000239 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde FROM ResumenTipoCompRangoAnul WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RDASerie = ?6 AND RDANroDesde = ?7", true),
				/* 38: BC000240 */
				new Statement("INSERT INTO ResumenTipoCompRangoAnul (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde, RDANroHasta) VALUES (?1, ?2, ?3, ?4, ?5, ?6, ?7, ?8)", false),
				/* 39: BC000241 */
				new Statement("UPDATE ResumenTipoCompRangoAnul SET RDANroHasta = ?1 WHERE EmpresaId = ?2 AND RepRUCEmisor = ?3 AND RepFechaResumen = ?4 AND RepSecEnvio = ?5 AND RepTpoCmp = ?6 AND RDASerie = ?7 AND RDANroDesde = ?8", false),
				/* 40: BC000242 */
				new Statement("DELETE FROM ResumenTipoCompRangoAnul WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 AND RDASerie = ?6 AND RDANroDesde = ?7", false),
				/* 41: BC000243 */
				new Statement("SELECT EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde, RDANroHasta FROM ResumenTipoCompRangoAnul WHERE EmpresaId = ?1 AND RepRUCEmisor = ?2 AND RepFechaResumen = ?3 AND RepSecEnvio = ?4 AND RepTpoCmp = ?5 ORDER BY RDASerie, RDANroDesde", true),
				/* 42: BC000244 */
				new Statement("SELECT EmpresaId FROM Empresa WHERE EmpresaId = ?1", true)
			};
		}
	}

}
