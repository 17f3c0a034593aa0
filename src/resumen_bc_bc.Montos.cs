/*
 * Stores and reads the amount rows of the ResumenTipoCompMontos table, and looks up the rows keyed
 * by RDUSerie and RDUNroDesde under the same five leading key parts, all through numbered
 * pr_default cursors. Each read copies column values into A-prefixed fields, and ZM02110 or ZM0216
 * then snapshots them into Z-prefixed fields. CheckOptimisticConcurrency02110 compares those
 * snapshots with the stored row before an update or delete. Insert02110, Update02110 and
 * Delete02110 run the same chain of validation, concurrency check and rule hooks, skipping the
 * remaining steps once AnyError is set, and then call EndLevel02110. A scan is ScanKeyStart02110,
 * then ScanKeyNext02110 while RcdFound110 is 1, then ScanKeyEnd02110.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class resumen_bc_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Copies current A values into the Z snapshot fields; which group is copied depends on
		/// GX_JID. Only 7, 0 and -7 do anything, and any other value leaves Z untouched.
		/// </summary>
		protected void ZM02110( short GX_JID )
		{
			// JID 7 (a fetch by key) and 0 (an insert) copy the non-key fields, including fields
			// outside this row such as RepIdEmisor and the RDU and RDA fields.
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				Z117RepTotMntNoGrv = A117RepTotMntNoGrv;
				Z118RepTotMntExpyAsim = A118RepTotMntExpyAsim;
				Z119RepTotMntImpPerc = A119RepTotMntImpPerc;
				Z120RepTotMntIVAenSusp = A120RepTotMntIVAenSusp;
				Z121RepTotMntIVATasaMin = A121RepTotMntIVATasaMin;
				Z122RepTotMntIVATasaBas = A122RepTotMntIVATasaBas;
				Z123RepTotMntIVAOtra = A123RepTotMntIVAOtra;
				Z124RepMntIVATasaMin = A124RepMntIVATasaMin;
				Z125RepMntIVATasaBas = A125RepMntIVATasaBas;
				Z126RepMntIVAOtra = A126RepMntIVAOtra;
				Z127RepIVATasaMin = A127RepIVATasaMin;
				Z128RepIVATasaBas = A128RepIVATasaBas;
				Z129RepTotMntTotal = A129RepTotMntTotal;
				Z130RepTotMntRetenido = A130RepTotMntRetenido;
				Z434RepTotMntCredFisc = A434RepTotMntCredFisc;
				Z233RepIdEmisor = A233RepIdEmisor;
				Z234RepFechaFirma = A234RepFechaFirma;
				Z235RepCantidadComprobantes = A235RepCantidadComprobantes;
				Z131RepCantDocsUtil = A131RepCantDocsUtil;
				Z132RepCantDocsMay_topeUI = A132RepCantDocsMay_topeUI;
				Z133RepCantDocsAnulados = A133RepCantDocsAnulados;
				Z134RepCantDocsEmi = A134RepCantDocsEmi;
				Z135RDUSerie = A135RDUSerie;
				Z136RDUNroDesde = A136RDUNroDesde;
				Z137RDUNroHasta = A137RDUNroHasta;
				Z138RDASerie = A138RDASerie;
				Z139RDANroDesde = A139RDANroDesde;
				Z140RDANroHasta = A140RDANroHasta;
			}
			// JID -7, used by Load02110 after a fetch, copies the eight key parts and the fifteen
			// amounts, so Z ends up equal to the stored row.
			if ( ( GX_JID == -7 ) )
			{
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				Z115RepFecha = A115RepFecha;
				Z116RepCodSuc = A116RepCodSuc;
				Z551RepIndPagCta3ros = A551RepIndPagCta3ros;
				Z117RepTotMntNoGrv = A117RepTotMntNoGrv;
				Z118RepTotMntExpyAsim = A118RepTotMntExpyAsim;
				Z119RepTotMntImpPerc = A119RepTotMntImpPerc;
				Z120RepTotMntIVAenSusp = A120RepTotMntIVAenSusp;
				Z121RepTotMntIVATasaMin = A121RepTotMntIVATasaMin;
				Z122RepTotMntIVATasaBas = A122RepTotMntIVATasaBas;
				Z123RepTotMntIVAOtra = A123RepTotMntIVAOtra;
				Z124RepMntIVATasaMin = A124RepMntIVATasaMin;
				Z125RepMntIVATasaBas = A125RepMntIVATasaBas;
				Z126RepMntIVAOtra = A126RepMntIVAOtra;
				Z127RepIVATasaMin = A127RepIVATasaMin;
				Z128RepIVATasaBas = A128RepIVATasaBas;
				Z129RepTotMntTotal = A129RepTotMntTotal;
				Z130RepTotMntRetenido = A130RepTotMntRetenido;
				Z434RepTotMntCredFisc = A434RepTotMntCredFisc;
			}
		}

		protected void standaloneNotModal02110( )
		{
		}

		protected void standaloneModal02110( )
		{
		}

		/// <summary>
		/// Reads the amounts of the row matching all eight key parts through cursor 24.
		/// </summary>
		protected void Load02110( )
		{
			/* Using cursor BC000226 */
			pr_default.execute(24, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
			// Status 101 is treated as no row. In that case RcdFound110 and the A amounts keep
			// whatever values they held before the call.
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound110 = 1;
				A117RepTotMntNoGrv = BC000226_A117RepTotMntNoGrv[0];
				A118RepTotMntExpyAsim = BC000226_A118RepTotMntExpyAsim[0];
				A119RepTotMntImpPerc = BC000226_A119RepTotMntImpPerc[0];
				A120RepTotMntIVAenSusp = BC000226_A120RepTotMntIVAenSusp[0];
				A121RepTotMntIVATasaMin = BC000226_A121RepTotMntIVATasaMin[0];
				A122RepTotMntIVATasaBas = BC000226_A122RepTotMntIVATasaBas[0];
				A123RepTotMntIVAOtra = BC000226_A123RepTotMntIVAOtra[0];
				A124RepMntIVATasaMin = BC000226_A124RepMntIVATasaMin[0];
				A125RepMntIVATasaBas = BC000226_A125RepMntIVATasaBas[0];
				A126RepMntIVAOtra = BC000226_A126RepMntIVAOtra[0];
				A127RepIVATasaMin = BC000226_A127RepIVATasaMin[0];
				A128RepIVATasaBas = BC000226_A128RepIVATasaBas[0];
				A129RepTotMntTotal = BC000226_A129RepTotMntTotal[0];
				A130RepTotMntRetenido = BC000226_A130RepTotMntRetenido[0];
				A434RepTotMntCredFisc = BC000226_A434RepTotMntCredFisc[0];
				// Makes the Z amounts match what was just read, which is the baseline the
				// concurrency check compares against later.
				ZM02110( -7) ;
			}
			pr_default.close(24);
			// Runs whether or not a row was found.
			OnLoadActions02110( ) ;
		}

		protected void OnLoadActions02110( )
		{
		}

		/// <summary>
		/// Validates field values before a write; it reports errors only through GX_msglist and
		/// AnyError.
		/// </summary>
		protected void CheckExtendedTable02110( )
		{
			Gx_BScreen = 1;
			standaloneModal02110( ) ;
			Gx_BScreen = 0;
			// An empty date (DateTime.MinValue) passes, and so does any date from 1753-01-01 on.
			// For example, 1752-12-31 fails and sets AnyError.
			if ( ! ( (DateTime.MinValue==A115RepFecha) || ( A115RepFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo B-10-Fecha de comprobante fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors02110( )
		{
		}

		protected void enableDisable02110( )
		{
		}

		/// <summary>
		/// Only checks whether a row with the eight-part key exists. RcdFound110 becomes 1 or 0,
		/// and no field values are read.
		/// </summary>
		protected void GetKey02110( )
		{
			/* Using cursor BC000227 */
			pr_default.execute(25, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound110 = 1;
			}
			else
			{
				RcdFound110 = 0;
			}
			pr_default.close(25);
		}

		/// <summary>
		/// Fetches the row by its full key through cursor 5 and leaves both the A and Z fields
		/// describing it, or sets RcdFound110 to 0 when none exists.
		/// </summary>
		protected void getByPrimaryKey02110( )
		{
			/* Using cursor BC00027 */
			pr_default.execute(5, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// Runs before the A fields are overwritten, so it snapshots the values held before
				// the fetch. The Z amounts are then replaced by Load02110's ZM02110(-7).
				ZM02110( 7) ;
				RcdFound110 = 1;
				InitializeNonKey02110( ) ;
				A115RepFecha = BC00027_A115RepFecha[0];
				A116RepCodSuc = BC00027_A116RepCodSuc[0];
				A551RepIndPagCta3ros = BC00027_A551RepIndPagCta3ros[0];
				A117RepTotMntNoGrv = BC00027_A117RepTotMntNoGrv[0];
				A118RepTotMntExpyAsim = BC00027_A118RepTotMntExpyAsim[0];
				A119RepTotMntImpPerc = BC00027_A119RepTotMntImpPerc[0];
				A120RepTotMntIVAenSusp = BC00027_A120RepTotMntIVAenSusp[0];
				A121RepTotMntIVATasaMin = BC00027_A121RepTotMntIVATasaMin[0];
				A122RepTotMntIVATasaBas = BC00027_A122RepTotMntIVATasaBas[0];
				A123RepTotMntIVAOtra = BC00027_A123RepTotMntIVAOtra[0];
				A124RepMntIVATasaMin = BC00027_A124RepMntIVATasaMin[0];
				A125RepMntIVATasaBas = BC00027_A125RepMntIVATasaBas[0];
				A126RepMntIVAOtra = BC00027_A126RepMntIVAOtra[0];
				A127RepIVATasaMin = BC00027_A127RepIVATasaMin[0];
				A128RepIVATasaBas = BC00027_A128RepIVATasaBas[0];
				A129RepTotMntTotal = BC00027_A129RepTotMntTotal[0];
				A130RepTotMntRetenido = BC00027_A130RepTotMntRetenido[0];
				A434RepTotMntCredFisc = BC00027_A434RepTotMntCredFisc[0];
				// Key snapshot, which getByPrimaryKey02110 sets here itself rather than through
				// ZM02110.
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				Z115RepFecha = A115RepFecha;
				Z116RepCodSuc = A116RepCodSuc;
				Z551RepIndPagCta3ros = A551RepIndPagCta3ros;
				// The mode is switched to DSP only around the modal step and the reload, then
				// restored, so the caller's mode survives the fetch.
				sMode110 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal02110( ) ;
				// Re-reads the amounts through cursor 24, which also refreshes the Z amounts.
				Load02110( ) ;
				Gx_mode = sMode110;
			}
			else
			{
				RcdFound110 = 0;
				InitializeNonKey02110( ) ;
				sMode110 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal02110( ) ;
				Gx_mode = sMode110;
			}
			// Attributes are disabled only when the mode in force after the restore is display or
			// delete.
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes02110( ) ;
			}
			// Cursor 5 is closed on both the found and the not-found path.
			pr_default.close(5);
		}

		/// <summary>
		/// Rejects the write when the stored row is locked, missing or different from the Z
		/// snapshot, and sets AnyError in each case.
		/// </summary>
		protected void CheckOptimisticConcurrency02110( )
		{
			// Inserts are never checked, because there is no earlier copy to compare with.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC00026 */
				pr_default.execute(4, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
				// Status 103 is reported as a locked record. Cursor 4 is not closed on this
				// return; EndLevel02110 closes it.
				if ( ! (pr_default.getStatus(4) != 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompMontos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Only the fifteen amount columns are compared, in three groups, and a mismatch in
				// any group sets Gx_longc. Status 101, meaning the row has gone, also counts as
				// changed.
				Gx_longc = false;
				if ( (pr_default.getStatus(4) == 101) || ( Z117RepTotMntNoGrv != BC00026_A117RepTotMntNoGrv[0] ) || ( Z118RepTotMntExpyAsim != BC00026_A118RepTotMntExpyAsim[0] ) || ( Z119RepTotMntImpPerc != BC00026_A119RepTotMntImpPerc[0] ) || ( Z120RepTotMntIVAenSusp != BC00026_A120RepTotMntIVAenSusp[0] ) || ( Z121RepTotMntIVATasaMin != BC00026_A121RepTotMntIVATasaMin[0] ) )
				{
					Gx_longc = true;
				}
				if ( ! Gx_longc && ( Z122RepTotMntIVATasaBas != BC00026_A122RepTotMntIVATasaBas[0] ) || ( Z123RepTotMntIVAOtra != BC00026_A123RepTotMntIVAOtra[0] ) || ( Z124RepMntIVATasaMin != BC00026_A124RepMntIVATasaMin[0] ) || ( Z125RepMntIVATasaBas != BC00026_A125RepMntIVATasaBas[0] ) || ( Z126RepMntIVAOtra != BC00026_A126RepMntIVAOtra[0] ) )
				{
					Gx_longc = true;
				}
				if ( ! Gx_longc && ( Z127RepIVATasaMin != BC00026_A127RepIVATasaMin[0] ) || ( Z128RepIVATasaBas != BC00026_A128RepIVATasaBas[0] ) || ( Z129RepTotMntTotal != BC00026_A129RepTotMntTotal[0] ) || ( Z130RepTotMntRetenido != BC00026_A130RepTotMntRetenido[0] ) || ( Z434RepTotMntCredFisc != BC00026_A434RepTotMntCredFisc[0] ) )
				{
					Gx_longc = true;
				}
				// For example, if Z129RepTotMntTotal is 100 but the stored value is 120, the write
				// stops with RecordWasChanged.
				if ( Gx_longc )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoCompMontos"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Validates, snapshots and inserts a new row through cursor 26. Each step runs only while
		/// AnyError is still 0.
		/// </summary>
		protected void Insert02110( )
		{
			BeforeValidate02110( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable02110( ) ;
			}
			if ( AnyError == 0 )
			{
				// JID 0 snapshots the non-key values about to be written.
				ZM02110( 0) ;
				CheckOptimisticConcurrency02110( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm02110( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert02110( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000228 */
							pr_default.execute(26, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros, A117RepTotMntNoGrv, A118RepTotMntExpyAsim, A119RepTotMntImpPerc, A120RepTotMntIVAenSusp, A121RepTotMntIVATasaMin, A122RepTotMntIVATasaBas, A123RepTotMntIVAOtra, A124RepMntIVATasaMin, A125RepMntIVATasaBas, A126RepMntIVAOtra, A127RepIVATasaMin, A128RepIVATasaBas, A129RepTotMntTotal, A130RepTotMntRetenido, A434RepTotMntCredFisc});
							// The status is read after the cursor is closed. Status 1 is treated
							// as a duplicate key.
							pr_default.close(26);
							// The table is marked updated in the smart cache whatever the insert
							// status turned out to be.
							dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
							if ( (pr_default.getStatus(26) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							// Reached when BeforeInsert02110 set AnyError.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is reloaded into the
					// fields.
					Load02110( ) ;
				}
				EndLevel02110( ) ;
			}
			CloseExtendedTableCursors02110( ) ;
		}

		/// <summary>
		/// Updates the amounts of an existing row through cursor 27, following the same step chain
		/// as Insert02110 but taking no snapshot first.
		/// </summary>
		protected void Update02110( )
		{
			BeforeValidate02110( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable02110( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency02110( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm02110( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate02110( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000229 */
							pr_default.execute(27, new Object[] {A117RepTotMntNoGrv, A118RepTotMntExpyAsim, A119RepTotMntImpPerc, A120RepTotMntIVAenSusp, A121RepTotMntIVATasaMin, A122RepTotMntIVATasaBas, A123RepTotMntIVAOtra, A124RepMntIVATasaMin, A125RepMntIVATasaBas, A126RepMntIVAOtra, A127RepIVATasaMin, A128RepIVATasaBas, A129RepTotMntTotal, A130RepTotMntRetenido, A434RepTotMntCredFisc, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
							// The parameters list the fifteen amounts first and then the eight key
							// parts that select the row.
							pr_default.close(27);
							dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
							if ( (pr_default.getStatus(27) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompMontos"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// A lock reported by status 103 leaves AnyError set, so that path also
							// adds the GXM_unexp message.
							DeferredUpdate02110( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// On success the row is fetched again, so the A and Z fields
									// reflect what is now stored.
									getByPrimaryKey02110( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel02110( ) ;
			}
			CloseExtendedTableCursors02110( ) ;
		}

		protected void DeferredUpdate02110( )
		{
		}

		/// <summary>
		/// Deletes by the eight-part key through cursor 28. CheckExtendedTable02110 is not run
		/// here, so the date check does not apply to deletes.
		/// </summary>
		protected void Delete02110( )
		{
			Gx_mode = "DLT";
			BeforeValidate02110( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency02110( ) ;
				if ( AnyError == 0 )
				{
					OnDeleteControls02110( ) ;
					AfterConfirm02110( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete02110( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000230 */
							pr_default.execute(28, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A115RepFecha, A116RepCodSuc, A551RepIndPagCta3ros});
							pr_default.close(28);
							dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompMontos");
							// The success branch is empty; only an error already set adds
							// GXM_unexp.
							if ( AnyError == 0 )
							{
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// Gx_mode is already DLT at this point, so it stays DLT after the method returns.
			sMode110 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel02110( ) ;
			Gx_mode = sMode110;
		}

		protected void OnDeleteControls02110( )
		{
			standaloneModal02110( ) ;
		}

		/// <summary>
		/// Closes cursor 4, opened by the concurrency check, in every mode except INS, where that
		/// check never opens it.
		/// </summary>
		protected void EndLevel02110( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				// On error the pending redirect location and user return flag are cleared.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 29 on the first five key parts, so the scan walks every row under one
		/// parent, and loads the first row if there is one.
		/// </summary>
		public void ScanKeyStart02110( )
		{
			/* Scan By routine */
			/* Using cursor BC000231 */
			pr_default.execute(29, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
			RcdFound110 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound110 = 1;
				A115RepFecha = BC000231_A115RepFecha[0];
				A116RepCodSuc = BC000231_A116RepCodSuc[0];
				A551RepIndPagCta3ros = BC000231_A551RepIndPagCta3ros[0];
				A117RepTotMntNoGrv = BC000231_A117RepTotMntNoGrv[0];
				A118RepTotMntExpyAsim = BC000231_A118RepTotMntExpyAsim[0];
				A119RepTotMntImpPerc = BC000231_A119RepTotMntImpPerc[0];
				A120RepTotMntIVAenSusp = BC000231_A120RepTotMntIVAenSusp[0];
				A121RepTotMntIVATasaMin = BC000231_A121RepTotMntIVATasaMin[0];
				A122RepTotMntIVATasaBas = BC000231_A122RepTotMntIVATasaBas[0];
				A123RepTotMntIVAOtra = BC000231_A123RepTotMntIVAOtra[0];
				A124RepMntIVATasaMin = BC000231_A124RepMntIVATasaMin[0];
				A125RepMntIVATasaBas = BC000231_A125RepMntIVATasaBas[0];
				A126RepMntIVAOtra = BC000231_A126RepMntIVAOtra[0];
				A127RepIVATasaMin = BC000231_A127RepIVATasaMin[0];
				A128RepIVATasaBas = BC000231_A128RepIVATasaBas[0];
				A129RepTotMntTotal = BC000231_A129RepTotMntTotal[0];
				A130RepTotMntRetenido = BC000231_A130RepTotMntRetenido[0];
				A434RepTotMntCredFisc = BC000231_A434RepTotMntCredFisc[0];
			}
		}

		/// <summary>
		/// Advances cursor 29. RcdFound110 is reset first so that it is 1 only when another row was
		/// read.
		/// </summary>
		protected void ScanKeyNext02110( )
		{
			/* Scan next routine */
			pr_default.readNext(29);
			RcdFound110 = 0;
			ScanKeyLoad02110( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 29 into the A fields under a temporary DSP mode, then
		/// restores the caller's mode. The Z snapshot is not touched.
		/// </summary>
		protected void ScanKeyLoad02110( )
		{
			sMode110 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound110 = 1;
				A115RepFecha = BC000231_A115RepFecha[0];
				A116RepCodSuc = BC000231_A116RepCodSuc[0];
				A551RepIndPagCta3ros = BC000231_A551RepIndPagCta3ros[0];
				A117RepTotMntNoGrv = BC000231_A117RepTotMntNoGrv[0];
				A118RepTotMntExpyAsim = BC000231_A118RepTotMntExpyAsim[0];
				A119RepTotMntImpPerc = BC000231_A119RepTotMntImpPerc[0];
				A120RepTotMntIVAenSusp = BC000231_A120RepTotMntIVAenSusp[0];
				A121RepTotMntIVATasaMin = BC000231_A121RepTotMntIVATasaMin[0];
				A122RepTotMntIVATasaBas = BC000231_A122RepTotMntIVATasaBas[0];
				A123RepTotMntIVAOtra = BC000231_A123RepTotMntIVAOtra[0];
				A124RepMntIVATasaMin = BC000231_A124RepMntIVATasaMin[0];
				A125RepMntIVATasaBas = BC000231_A125RepMntIVATasaBas[0];
				A126RepMntIVAOtra = BC000231_A126RepMntIVAOtra[0];
				A127RepIVATasaMin = BC000231_A127RepIVATasaMin[0];
				A128RepIVATasaBas = BC000231_A128RepIVATasaBas[0];
				A129RepTotMntTotal = BC000231_A129RepTotMntTotal[0];
				A130RepTotMntRetenido = BC000231_A130RepTotMntRetenido[0];
				A434RepTotMntCredFisc = BC000231_A434RepTotMntCredFisc[0];
			}
			Gx_mode = sMode110;
		}

		/// <summary>
		/// Must be called once the scan ends, to release cursor 29.
		/// </summary>
		protected void ScanKeyEnd02110( )
		{
			pr_default.close(29);
		}

		/// <summary>
		/// This hook and the other Before hooks below hold no rules, so they never set AnyError.
		/// </summary>
		protected void AfterConfirm02110( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert02110( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate02110( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete02110( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete02110( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate02110( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes02110( )
		{
		}

		/// <summary>
		/// Snapshot routine for the RDU-keyed rows. JID 8 or 0 copies the non-key fields, and also
		/// many fields from the amount rows.
		/// </summary>
		protected void ZM0216( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				Z137RDUNroHasta = A137RDUNroHasta;
				Z233RepIdEmisor = A233RepIdEmisor;
				Z234RepFechaFirma = A234RepFechaFirma;
				Z235RepCantidadComprobantes = A235RepCantidadComprobantes;
				Z115RepFecha = A115RepFecha;
				Z116RepCodSuc = A116RepCodSuc;
				Z551RepIndPagCta3ros = A551RepIndPagCta3ros;
				Z117RepTotMntNoGrv = A117RepTotMntNoGrv;
				Z118RepTotMntExpyAsim = A118RepTotMntExpyAsim;
				Z119RepTotMntImpPerc = A119RepTotMntImpPerc;
				Z120RepTotMntIVAenSusp = A120RepTotMntIVAenSusp;
				Z121RepTotMntIVATasaMin = A121RepTotMntIVATasaMin;
				Z122RepTotMntIVATasaBas = A122RepTotMntIVATasaBas;
				Z123RepTotMntIVAOtra = A123RepTotMntIVAOtra;
				Z124RepMntIVATasaMin = A124RepMntIVATasaMin;
				Z125RepMntIVATasaBas = A125RepMntIVATasaBas;
				Z126RepMntIVAOtra = A126RepMntIVAOtra;
				Z127RepIVATasaMin = A127RepIVATasaMin;
				Z128RepIVATasaBas = A128RepIVATasaBas;
				Z129RepTotMntTotal = A129RepTotMntTotal;
				Z130RepTotMntRetenido = A130RepTotMntRetenido;
				Z434RepTotMntCredFisc = A434RepTotMntCredFisc;
				Z131RepCantDocsUtil = A131RepCantDocsUtil;
				Z132RepCantDocsMay_topeUI = A132RepCantDocsMay_topeUI;
				Z133RepCantDocsAnulados = A133RepCantDocsAnulados;
				Z134RepCantDocsEmi = A134RepCantDocsEmi;
				Z138RDASerie = A138RDASerie;
				Z139RDANroDesde = A139RDANroDesde;
				Z140RDANroHasta = A140RDANroHasta;
			}
			// JID -8 copies the seven key parts and RDUNroHasta, the only value Load0216 reads.
			if ( ( GX_JID == -8 ) )
			{
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
				Z114RepTpoCmp = A114RepTpoCmp;
				Z135RDUSerie = A135RDUSerie;
				Z136RDUNroDesde = A136RDUNroDesde;
				Z137RDUNroHasta = A137RDUNroHasta;
			}
		}

		protected void standaloneNotModal0216( )
		{
		}

		protected void standaloneModal0216( )
		{
		}

		/// <summary>
		/// Reads RDUNroHasta for the row matching the five parent key parts plus RDUSerie and
		/// RDUNroDesde. RcdFound16 is left unchanged when no row exists.
		/// </summary>
		protected void Load0216( )
		{
			/* Using cursor BC000232 */
			pr_default.execute(30, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound16 = 1;
				A137RDUNroHasta = BC000232_A137RDUNroHasta[0];
				// Updates the snapshot so it matches the stored row.
				ZM0216( -8) ;
			}
			pr_default.close(30);
			OnLoadActions0216( ) ;
		}

		protected void OnLoadActions0216( )
		{
		}

		/// <summary>
		/// Besides running the modal step with Gx_BScreen set to 1, this level has no field checks.
		/// </summary>
		protected void CheckExtendedTable0216( )
		{
			Gx_BScreen = 1;
			standaloneModal0216( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0216( )
		{
		}

		protected void enableDisable0216( )
		{
		}

		/// <summary>
		/// Existence check on the same seven-part key, setting RcdFound16 to 1 or 0 without reading
		/// any values.
		/// </summary>
		protected void GetKey0216( )
		{
			/* Using cursor BC000233 */
			pr_default.execute(31, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound16 = 1;
			}
			else
			{
				RcdFound16 = 0;
			}
			pr_default.close(31);
		}
	}
}
