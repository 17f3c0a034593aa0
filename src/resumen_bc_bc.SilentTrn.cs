/*
 * Exposes resumen_bc_bc through IGxSilentTrn and moves data between the handler's A/Z fields and
 * the SDT tree in bcResumen_BC. LoadKey reads one header by key and rebuilds its nested
 * collections, level by level, with the ScanKey loops. Save and Check read the SDT header into
 * fields, choose insert, update or delete from the stored row and the Z key, and write the result
 * back. All three route messages into LclMsgLst for the call, which GetMessages and Errors then
 * report. The VarsToRow, RowToVars and KeyVarsToRow pairs copy one level each.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class resumen_bc_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Sets every amount field of the Montos level to 0; InitAll02110 calls this after
		/// resetting the three key fields.
		/// </summary>
		protected void InitializeNonKey02110( )
		{
			A117RepTotMntNoGrv = 0;
			A118RepTotMntExpyAsim = 0;
			A119RepTotMntImpPerc = 0;
			A120RepTotMntIVAenSusp = 0;
			A121RepTotMntIVATasaMin = 0;
			A122RepTotMntIVATasaBas = 0;
			A123RepTotMntIVAOtra = 0;
			A124RepMntIVATasaMin = 0;
			A125RepMntIVATasaBas = 0;
			A126RepMntIVAOtra = 0;
			A127RepIVATasaMin = 0;
			A128RepIVATasaBas = 0;
			A129RepTotMntTotal = 0;
			A130RepTotMntRetenido = 0;
			A434RepTotMntCredFisc = 0;
		}

		protected void InitAll02110( )
		{
			A115RepFecha = DateTime.MinValue;
			A116RepCodSuc = 0;
			A551RepIndPagCta3ros = 0;
			InitializeNonKey02110( ) ;
		}

		protected void StandaloneModalInsert02110( )
		{
		}

		protected void InitializeNonKey0216( )
		{
			A137RDUNroHasta = 0;
		}

		/// <summary>
		/// Level-16 key fields become an empty serie and 0, followed by the non-key NroHasta.
		/// </summary>
		protected void InitAll0216( )
		{
			A135RDUSerie = "";
			A136RDUNroDesde = 0;
			InitializeNonKey0216( ) ;
		}

		protected void StandaloneModalInsert0216( )
		{
		}

		protected void InitializeNonKey0217( )
		{
			A140RDANroHasta = 0;
		}

		protected void InitAll0217( )
		{
			A138RDASerie = "";
			A139RDANroDesde = 0;
			InitializeNonKey0217( ) ;
		}

		protected void StandaloneModalInsert0217( )
		{
		}

		/// <summary>
		/// Copies the header A values, their Z baselines and Gx_mode into obj13. Only header fields
		/// are written; the TipoComp collection is left as it is.
		/// </summary>
		public void VarsToRow13( SdtResumen_BC obj13 )
		{
			obj13.gxTpr_Mode = Gx_mode;
			obj13.gxTpr_Repidemisor = A233RepIdEmisor;
			obj13.gxTpr_Repfechafirma = A234RepFechaFirma;
			obj13.gxTpr_Repcantidadcomprobantes = A235RepCantidadComprobantes;
			obj13.gxTpr_Empresaid = A1EmpresaId;
			obj13.gxTpr_Reprucemisor = A111RepRUCEmisor;
			obj13.gxTpr_Repfecharesumen = A112RepFechaResumen;
			obj13.gxTpr_Repsecenvio = A113RepSecEnvio;
			obj13.gxTpr_Empresaid_Z = Z1EmpresaId;
			obj13.gxTpr_Reprucemisor_Z = Z111RepRUCEmisor;
			obj13.gxTpr_Repfecharesumen_Z = Z112RepFechaResumen;
			obj13.gxTpr_Repsecenvio_Z = Z113RepSecEnvio;
			obj13.gxTpr_Repidemisor_Z = Z233RepIdEmisor;
			obj13.gxTpr_Repfechafirma_Z = Z234RepFechaFirma;
			obj13.gxTpr_Repcantidadcomprobantes_Z = Z235RepCantidadComprobantes;
			obj13.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow13( SdtResumen_BC obj13 )
		{
			obj13.gxTpr_Empresaid = A1EmpresaId;
			obj13.gxTpr_Reprucemisor = A111RepRUCEmisor;
			obj13.gxTpr_Repfecharesumen = A112RepFechaResumen;
			obj13.gxTpr_Repsecenvio = A113RepSecEnvio;
		}

		/// <summary>
		/// Reverse of VarsToRow13: it loads the mode, current values and Z baselines from the SDT
		/// header, so Save and Check can compare the caller's key against the key the SDT was
		/// loaded with.
		/// </summary>
		public void RowToVars13( SdtResumen_BC obj13 ,
								 int forceLoad )
		{
			Gx_mode = obj13.gxTpr_Mode;
			A233RepIdEmisor = obj13.gxTpr_Repidemisor;
			A234RepFechaFirma = obj13.gxTpr_Repfechafirma;
			A235RepCantidadComprobantes = obj13.gxTpr_Repcantidadcomprobantes;
			A1EmpresaId = obj13.gxTpr_Empresaid;
			A111RepRUCEmisor = obj13.gxTpr_Reprucemisor;
			A112RepFechaResumen = obj13.gxTpr_Repfecharesumen;
			A113RepSecEnvio = obj13.gxTpr_Repsecenvio;
			Z1EmpresaId = obj13.gxTpr_Empresaid_Z;
			Z111RepRUCEmisor = obj13.gxTpr_Reprucemisor_Z;
			Z112RepFechaResumen = obj13.gxTpr_Repfecharesumen_Z;
			Z113RepSecEnvio = obj13.gxTpr_Repsecenvio_Z;
			Z233RepIdEmisor = obj13.gxTpr_Repidemisor_Z;
			Z234RepFechaFirma = obj13.gxTpr_Repfechafirma_Z;
			Z235RepCantidadComprobantes = obj13.gxTpr_Repcantidadcomprobantes_Z;
			Gx_mode = obj13.gxTpr_Mode;
		}

		/// <summary>
		/// Besides values and baselines, this carries the row's modified flag through nIsMod_14,
		/// which LoadKey sets to 0 for rows read from the database.
		/// </summary>
		public void VarsToRow14( SdtResumen_BC_TipoComp obj14 )
		{
			obj14.gxTpr_Mode = Gx_mode;
			obj14.gxTpr_Repcantdocsutil = A131RepCantDocsUtil;
			obj14.gxTpr_Repcantdocsmay_topeui = A132RepCantDocsMay_topeUI;
			obj14.gxTpr_Repcantdocsanulados = A133RepCantDocsAnulados;
			obj14.gxTpr_Repcantdocsemi = A134RepCantDocsEmi;
			obj14.gxTpr_Reptpocmp = A114RepTpoCmp;
			obj14.gxTpr_Reptpocmp_Z = Z114RepTpoCmp;
			obj14.gxTpr_Repcantdocsutil_Z = Z131RepCantDocsUtil;
			obj14.gxTpr_Repcantdocsmay_topeui_Z = Z132RepCantDocsMay_topeUI;
			obj14.gxTpr_Repcantdocsanulados_Z = Z133RepCantDocsAnulados;
			obj14.gxTpr_Repcantdocsemi_Z = Z134RepCantDocsEmi;
			obj14.gxTpr_Modified = nIsMod_14;
		}

		public void KeyVarsToRow14( SdtResumen_BC_TipoComp obj14 )
		{
			obj14.gxTpr_Reptpocmp = A114RepTpoCmp;
		}

		public void RowToVars14( SdtResumen_BC_TipoComp obj14 ,
								 int forceLoad )
		{
			Gx_mode = obj14.gxTpr_Mode;
			A131RepCantDocsUtil = obj14.gxTpr_Repcantdocsutil;
			A132RepCantDocsMay_topeUI = obj14.gxTpr_Repcantdocsmay_topeui;
			A133RepCantDocsAnulados = obj14.gxTpr_Repcantdocsanulados;
			A134RepCantDocsEmi = obj14.gxTpr_Repcantdocsemi;
			A114RepTpoCmp = obj14.gxTpr_Reptpocmp;
			Z114RepTpoCmp = obj14.gxTpr_Reptpocmp_Z;
			Z131RepCantDocsUtil = obj14.gxTpr_Repcantdocsutil_Z;
			Z132RepCantDocsMay_topeUI = obj14.gxTpr_Repcantdocsmay_topeui_Z;
			Z133RepCantDocsAnulados = obj14.gxTpr_Repcantdocsanulados_Z;
			Z134RepCantDocsEmi = obj14.gxTpr_Repcantdocsemi_Z;
			nIsMod_14 = obj14.gxTpr_Modified;
		}

		public void VarsToRow110( SdtResumen_BC_TipoComp_Montos obj110 )
		{
			obj110.gxTpr_Mode = Gx_mode;
			obj110.gxTpr_Reptotmntnogrv = A117RepTotMntNoGrv;
			obj110.gxTpr_Reptotmntexpyasim = A118RepTotMntExpyAsim;
			obj110.gxTpr_Reptotmntimpperc = A119RepTotMntImpPerc;
			obj110.gxTpr_Reptotmntivaensusp = A120RepTotMntIVAenSusp;
			obj110.gxTpr_Reptotmntivatasamin = A121RepTotMntIVATasaMin;
			obj110.gxTpr_Reptotmntivatasabas = A122RepTotMntIVATasaBas;
			obj110.gxTpr_Reptotmntivaotra = A123RepTotMntIVAOtra;
			obj110.gxTpr_Repmntivatasamin = A124RepMntIVATasaMin;
			obj110.gxTpr_Repmntivatasabas = A125RepMntIVATasaBas;
			obj110.gxTpr_Repmntivaotra = A126RepMntIVAOtra;
			obj110.gxTpr_Repivatasamin = A127RepIVATasaMin;
			obj110.gxTpr_Repivatasabas = A128RepIVATasaBas;
			obj110.gxTpr_Reptotmnttotal = A129RepTotMntTotal;
			obj110.gxTpr_Reptotmntretenido = A130RepTotMntRetenido;
			obj110.gxTpr_Reptotmntcredfisc = A434RepTotMntCredFisc;
			obj110.gxTpr_Repfecha = A115RepFecha;
			obj110.gxTpr_Repcodsuc = A116RepCodSuc;
			obj110.gxTpr_Repindpagcta3ros = A551RepIndPagCta3ros;
			obj110.gxTpr_Repfecha_Z = Z115RepFecha;
			obj110.gxTpr_Repcodsuc_Z = Z116RepCodSuc;
			obj110.gxTpr_Repindpagcta3ros_Z = Z551RepIndPagCta3ros;
			obj110.gxTpr_Reptotmntnogrv_Z = Z117RepTotMntNoGrv;
			obj110.gxTpr_Reptotmntexpyasim_Z = Z118RepTotMntExpyAsim;
			obj110.gxTpr_Reptotmntimpperc_Z = Z119RepTotMntImpPerc;
			obj110.gxTpr_Reptotmntivaensusp_Z = Z120RepTotMntIVAenSusp;
			obj110.gxTpr_Reptotmntivatasamin_Z = Z121RepTotMntIVATasaMin;
			obj110.gxTpr_Reptotmntivatasabas_Z = Z122RepTotMntIVATasaBas;
			obj110.gxTpr_Reptotmntivaotra_Z = Z123RepTotMntIVAOtra;
			obj110.gxTpr_Repmntivatasamin_Z = Z124RepMntIVATasaMin;
			obj110.gxTpr_Repmntivatasabas_Z = Z125RepMntIVATasaBas;
			obj110.gxTpr_Repmntivaotra_Z = Z126RepMntIVAOtra;
			obj110.gxTpr_Repivatasamin_Z = Z127RepIVATasaMin;
			obj110.gxTpr_Repivatasabas_Z = Z128RepIVATasaBas;
			obj110.gxTpr_Reptotmnttotal_Z = Z129RepTotMntTotal;
			obj110.gxTpr_Reptotmntretenido_Z = Z130RepTotMntRetenido;
			obj110.gxTpr_Reptotmntcredfisc_Z = Z434RepTotMntCredFisc;
			obj110.gxTpr_Modified = nIsMod_110;
		}

		/// <summary>
		/// Writes only the key of a Montos row: A115RepFecha, A116RepCodSuc and
		/// A551RepIndPagCta3ros.
		/// </summary>
		public void KeyVarsToRow110( SdtResumen_BC_TipoComp_Montos obj110 )
		{
			obj110.gxTpr_Repfecha = A115RepFecha;
			obj110.gxTpr_Repcodsuc = A116RepCodSuc;
			obj110.gxTpr_Repindpagcta3ros = A551RepIndPagCta3ros;
		}

		public void RowToVars110( SdtResumen_BC_TipoComp_Montos obj110 ,
								  int forceLoad )
		{
			Gx_mode = obj110.gxTpr_Mode;
			A117RepTotMntNoGrv = obj110.gxTpr_Reptotmntnogrv;
			A118RepTotMntExpyAsim = obj110.gxTpr_Reptotmntexpyasim;
			A119RepTotMntImpPerc = obj110.gxTpr_Reptotmntimpperc;
			A120RepTotMntIVAenSusp = obj110.gxTpr_Reptotmntivaensusp;
			A121RepTotMntIVATasaMin = obj110.gxTpr_Reptotmntivatasamin;
			A122RepTotMntIVATasaBas = obj110.gxTpr_Reptotmntivatasabas;
			A123RepTotMntIVAOtra = obj110.gxTpr_Reptotmntivaotra;
			A124RepMntIVATasaMin = obj110.gxTpr_Repmntivatasamin;
			A125RepMntIVATasaBas = obj110.gxTpr_Repmntivatasabas;
			A126RepMntIVAOtra = obj110.gxTpr_Repmntivaotra;
			A127RepIVATasaMin = obj110.gxTpr_Repivatasamin;
			A128RepIVATasaBas = obj110.gxTpr_Repivatasabas;
			A129RepTotMntTotal = obj110.gxTpr_Reptotmnttotal;
			A130RepTotMntRetenido = obj110.gxTpr_Reptotmntretenido;
			A434RepTotMntCredFisc = obj110.gxTpr_Reptotmntcredfisc;
			A115RepFecha = obj110.gxTpr_Repfecha;
			A116RepCodSuc = obj110.gxTpr_Repcodsuc;
			A551RepIndPagCta3ros = obj110.gxTpr_Repindpagcta3ros;
			Z115RepFecha = obj110.gxTpr_Repfecha_Z;
			Z116RepCodSuc = obj110.gxTpr_Repcodsuc_Z;
			Z551RepIndPagCta3ros = obj110.gxTpr_Repindpagcta3ros_Z;
			Z117RepTotMntNoGrv = obj110.gxTpr_Reptotmntnogrv_Z;
			Z118RepTotMntExpyAsim = obj110.gxTpr_Reptotmntexpyasim_Z;
			Z119RepTotMntImpPerc = obj110.gxTpr_Reptotmntimpperc_Z;
			Z120RepTotMntIVAenSusp = obj110.gxTpr_Reptotmntivaensusp_Z;
			Z121RepTotMntIVATasaMin = obj110.gxTpr_Reptotmntivatasamin_Z;
			Z122RepTotMntIVATasaBas = obj110.gxTpr_Reptotmntivatasabas_Z;
			Z123RepTotMntIVAOtra = obj110.gxTpr_Reptotmntivaotra_Z;
			Z124RepMntIVATasaMin = obj110.gxTpr_Repmntivatasamin_Z;
			Z125RepMntIVATasaBas = obj110.gxTpr_Repmntivatasabas_Z;
			Z126RepMntIVAOtra = obj110.gxTpr_Repmntivaotra_Z;
			Z127RepIVATasaMin = obj110.gxTpr_Repivatasamin_Z;
			Z128RepIVATasaBas = obj110.gxTpr_Repivatasabas_Z;
			Z129RepTotMntTotal = obj110.gxTpr_Reptotmnttotal_Z;
			Z130RepTotMntRetenido = obj110.gxTpr_Reptotmntretenido_Z;
			Z434RepTotMntCredFisc = obj110.gxTpr_Reptotmntcredfisc_Z;
			nIsMod_110 = obj110.gxTpr_Modified;
		}

		/// <summary>
		/// Same shape as VarsToRow14 for a RangoUtil row; the Modified flag comes from nIsMod_16.
		/// </summary>
		public void VarsToRow16( SdtResumen_BC_TipoComp_RangoUtil obj16 )
		{
			obj16.gxTpr_Mode = Gx_mode;
			obj16.gxTpr_Rdunrohasta = A137RDUNroHasta;
			obj16.gxTpr_Rduserie = A135RDUSerie;
			obj16.gxTpr_Rdunrodesde = A136RDUNroDesde;
			obj16.gxTpr_Rduserie_Z = Z135RDUSerie;
			obj16.gxTpr_Rdunrodesde_Z = Z136RDUNroDesde;
			obj16.gxTpr_Rdunrohasta_Z = Z137RDUNroHasta;
			obj16.gxTpr_Modified = nIsMod_16;
		}

		public void KeyVarsToRow16( SdtResumen_BC_TipoComp_RangoUtil obj16 )
		{
			obj16.gxTpr_Rduserie = A135RDUSerie;
			obj16.gxTpr_Rdunrodesde = A136RDUNroDesde;
		}

		public void RowToVars16( SdtResumen_BC_TipoComp_RangoUtil obj16 ,
								 int forceLoad )
		{
			Gx_mode = obj16.gxTpr_Mode;
			A137RDUNroHasta = obj16.gxTpr_Rdunrohasta;
			A135RDUSerie = obj16.gxTpr_Rduserie;
			A136RDUNroDesde = obj16.gxTpr_Rdunrodesde;
			Z135RDUSerie = obj16.gxTpr_Rduserie_Z;
			Z136RDUNroDesde = obj16.gxTpr_Rdunrodesde_Z;
			Z137RDUNroHasta = obj16.gxTpr_Rdunrohasta_Z;
			nIsMod_16 = obj16.gxTpr_Modified;
		}

		public void VarsToRow17( SdtResumen_BC_TipoComp_RangoAnul obj17 )
		{
			obj17.gxTpr_Mode = Gx_mode;
			obj17.gxTpr_Rdanrohasta = A140RDANroHasta;
			obj17.gxTpr_Rdaserie = A138RDASerie;
			obj17.gxTpr_Rdanrodesde = A139RDANroDesde;
			obj17.gxTpr_Rdaserie_Z = Z138RDASerie;
			obj17.gxTpr_Rdanrodesde_Z = Z139RDANroDesde;
			obj17.gxTpr_Rdanrohasta_Z = Z140RDANroHasta;
			obj17.gxTpr_Modified = nIsMod_17;
		}

		public void KeyVarsToRow17( SdtResumen_BC_TipoComp_RangoAnul obj17 )
		{
			obj17.gxTpr_Rdaserie = A138RDASerie;
			obj17.gxTpr_Rdanrodesde = A139RDANroDesde;
		}

		public void RowToVars17( SdtResumen_BC_TipoComp_RangoAnul obj17 ,
								 int forceLoad )
		{
			Gx_mode = obj17.gxTpr_Mode;
			A140RDANroHasta = obj17.gxTpr_Rdanrohasta;
			A138RDASerie = obj17.gxTpr_Rdaserie;
			A139RDANroDesde = obj17.gxTpr_Rdanrodesde;
			Z138RDASerie = obj17.gxTpr_Rdaserie_Z;
			Z139RDANroDesde = obj17.gxTpr_Rdanrodesde_Z;
			Z140RDANroHasta = obj17.gxTpr_Rdanrohasta_Z;
			nIsMod_17 = obj17.gxTpr_Modified;
		}

		/// <summary>
		/// Loads one complete Resumen into bcResumen_BC from four key values passed by position:
		/// indexes 0 and 1 are cast to long, 2 to DateTime and 3 to short. If the header exists,
		/// the mode becomes UPD and the key is copied into Z. If not, the mode becomes INS and the
		/// Empresa reference is checked, and PrimaryKeyNotFound is still added at the end.
		/// </summary>
		public void LoadKey(Object[] obj)
		{
			// Messages raised during this call go to LclMsgLst; the previous list is put back on
			// the last line.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1EmpresaId = (long)getParm(obj,0);
			A111RepRUCEmisor = (long)getParm(obj,1);
			A112RepFechaResumen = (DateTime)getParm(obj,2);
			A113RepSecEnvio = (short)getParm(obj,3);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0213( ) ;
			ScanKeyStart0213( ) ;
			if ( ! ( RcdFound13 != 0 ) )
			{
				Gx_mode = "INS";
				// With no header row, cursor 42 checks that A1EmpresaId refers to an existing row;
				// status 101 adds ForeignKeyNotFound on EMPRESAID.
				pr_default.execute(42, new Object[] {A1EmpresaId});
				if ( (pr_default.getStatus(42) == 101) )
				{
					GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
					AnyError = 1;
				}
				pr_default.close(42);
			}
			else
			{
				Gx_mode = "UPD";
				Z1EmpresaId = A1EmpresaId;
				Z111RepRUCEmisor = A111RepRUCEmisor;
				Z112RepFechaResumen = A112RepFechaResumen;
				Z113RepSecEnvio = A113RepSecEnvio;
			}
			ZM0213( -4) ;
			OnLoadActions0213( ) ;
			AddRow0213( ) ;
			// Each collection is cleared before it is refilled, so loading twice into the same SDT
			// does not duplicate rows.
			bcResumen_BC.gxTpr_Tipocomp.ClearCollection();
			if ( RcdFound13 == 1 )
			{
				ScanKeyStart0214( ) ;
				// nGXsfl_14_idx tracks the position of the TipoComp item just appended, counting
				// from 1. Example: with two TipoComp rows, the first is appended as item 1 and its
				// Montos, RangoUtil and RangoAnul children attach to Item(1); the index then
				// becomes 2 for the second row.
				nGXsfl_14_idx = 1;
				while ( RcdFound14 != 0 )
				{
					// The row's full key is copied into Z before ZM0214(-6), so the baseline of
					// each loaded row matches what was read.
					Z1EmpresaId = A1EmpresaId;
					Z111RepRUCEmisor = A111RepRUCEmisor;
					Z112RepFechaResumen = A112RepFechaResumen;
					Z113RepSecEnvio = A113RepSecEnvio;
					Z114RepTpoCmp = A114RepTpoCmp;
					ZM0214( -6) ;
					OnLoadActions0214( ) ;
					nRcdExists_14 = 1;
					nIsMod_14 = 0;
					AddRow0214( ) ;
					bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.ClearCollection();
					if ( RcdFound14 == 1 )
					{
						ScanKeyStart02110( ) ;
						nGXsfl_110_idx = 1;
						// Each child loop has its own index and cursor, and it stops once its
						// RcdFound flag drops to 0 after a ScanKeyNext call.
						while ( RcdFound110 != 0 )
						{
							Z1EmpresaId = A1EmpresaId;
							Z111RepRUCEmisor = A111RepRUCEmisor;
							Z112RepFechaResumen = A112RepFechaResumen;
							Z113RepSecEnvio = A113RepSecEnvio;
							Z114RepTpoCmp = A114RepTpoCmp;
							Z115RepFecha = A115RepFecha;
							Z116RepCodSuc = A116RepCodSuc;
							Z551RepIndPagCta3ros = A551RepIndPagCta3ros;
							ZM02110( -7) ;
							OnLoadActions02110( ) ;
							nRcdExists_110 = 1;
							nIsMod_110 = 0;
							AddRow02110( ) ;
							nGXsfl_110_idx = nGXsfl_110_idx+1;
							ScanKeyNext02110( ) ;
						}
						ScanKeyEnd02110( ) ;
					}
					bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.ClearCollection();
					if ( RcdFound14 == 1 )
					{
						// ScanKeyStart0216 filters by A1EmpresaId through A114RepTpoCmp as they
						// stand at this point.
						ScanKeyStart0216( ) ;
						nGXsfl_16_idx = 1;
						while ( RcdFound16 != 0 )
						{
							Z1EmpresaId = A1EmpresaId;
							Z111RepRUCEmisor = A111RepRUCEmisor;
							Z112RepFechaResumen = A112RepFechaResumen;
							Z113RepSecEnvio = A113RepSecEnvio;
							Z114RepTpoCmp = A114RepTpoCmp;
							Z135RDUSerie = A135RDUSerie;
							Z136RDUNroDesde = A136RDUNroDesde;
							ZM0216( -8) ;
							OnLoadActions0216( ) ;
							nRcdExists_16 = 1;
							nIsMod_16 = 0;
							AddRow0216( ) ;
							nGXsfl_16_idx = nGXsfl_16_idx+1;
							ScanKeyNext0216( ) ;
						}
						ScanKeyEnd0216( ) ;
					}
					bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.ClearCollection();
					if ( RcdFound14 == 1 )
					{
						ScanKeyStart0217( ) ;
						nGXsfl_17_idx = 1;
						while ( RcdFound17 != 0 )
						{
							Z1EmpresaId = A1EmpresaId;
							Z111RepRUCEmisor = A111RepRUCEmisor;
							Z112RepFechaResumen = A112RepFechaResumen;
							Z113RepSecEnvio = A113RepSecEnvio;
							Z114RepTpoCmp = A114RepTpoCmp;
							Z138RDASerie = A138RDASerie;
							Z139RDANroDesde = A139RDANroDesde;
							ZM0217( -9) ;
							OnLoadActions0217( ) ;
							nRcdExists_17 = 1;
							nIsMod_17 = 0;
							AddRow0217( ) ;
							nGXsfl_17_idx = nGXsfl_17_idx+1;
							ScanKeyNext0217( ) ;
						}
						ScanKeyEnd0217( ) ;
					}
					// The position is advanced before the next TipoComp row is read, so that row's
					// child collections attach to the next item.
					nGXsfl_14_idx = nGXsfl_14_idx+1;
					ScanKeyNext0214( ) ;
				}
				ScanKeyEnd0214( ) ;
			}
			ScanKeyEnd0213( ) ;
			// When the header was missing, the mode is INS but an error is still recorded, so
			// Errors() returns 1 after loading a key that does not exist.
			if ( ! ( RcdFound13 != 0 ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		public void Load()
		{
		}

		/// <summary>
		/// Applies the SDT header by deciding on two facts: whether a row with the current key
		/// exists (GetKey0213), and whether that key differs from the Z key the SDT was loaded
		/// with. Existing in INS mode is a duplicate error; existing with a changed key resets the
		/// A key to Z and raises an error; otherwise DLT deletes and any other mode updates.
		/// Missing in DLT mode is an error; missing with a changed key errors in UPD and inserts
		/// otherwise; missing with the same key reports a deleted record in UPD and inserts
		/// otherwise.
		/// </summary>
		public void Save()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars13( bcResumen_BC, 0) ;
			nKeyPressed = 1;
			GetKey0213( ) ;
			if ( RcdFound13 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					// Example: the SDT was loaded with RepSecEnvio 3, so Z113RepSecEnvio is 3. If
					// it is set to 4 in UPD mode while a row with key 4 exists, control lands
					// here: the key is put back to 3 and nothing is written.
					if ( ( A1EmpresaId != Z1EmpresaId ) || ( A111RepRUCEmisor != Z111RepRUCEmisor ) || ( A112RepFechaResumen != Z112RepFechaResumen ) || ( A113RepSecEnvio != Z113RepSecEnvio ) )
					{
						A1EmpresaId = Z1EmpresaId;
						A111RepRUCEmisor = Z111RepRUCEmisor;
						A112RepFechaResumen = Z112RepFechaResumen;
						A113RepSecEnvio = Z113RepSecEnvio;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete( ) ;
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0213( ) ;
						}
					}
				}
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1EmpresaId != Z1EmpresaId ) || ( A111RepRUCEmisor != Z111RepRUCEmisor ) || ( A112RepFechaResumen != Z112RepFechaResumen ) || ( A113RepSecEnvio != Z113RepSecEnvio ) )
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert0213( ) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert0213( ) ;
						}
					}
				}
			}
			// AfterTrn runs on every path, then VarsToRow13 writes the resulting mode, values and
			// Z baselines back into the SDT.
			AfterTrn( ) ;
			VarsToRow13( bcResumen_BC) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Runs the same decision as Save but through the *_Check methods with IsConfirmed 0.
		/// Afterwards it closes a fixed set of cursors and rolls back Resumen_BC_BC, so nothing is
		/// kept. Unlike Save, a changed key with no stored row goes to insert_Check whatever the
		/// mode.
		/// </summary>
		public void Check()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars13( bcResumen_BC, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0213( ) ;
			if ( RcdFound13 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1EmpresaId != Z1EmpresaId ) || ( A111RepRUCEmisor != Z111RepRUCEmisor ) || ( A112RepFechaResumen != Z112RepFechaResumen ) || ( A113RepSecEnvio != Z113RepSecEnvio ) )
					{
						A1EmpresaId = Z1EmpresaId;
						A111RepRUCEmisor = Z111RepRUCEmisor;
						A112RepFechaResumen = Z112RepFechaResumen;
						A113RepSecEnvio = Z113RepSecEnvio;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete_Check( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A111RepRUCEmisor != Z111RepRUCEmisor ) || ( A112RepFechaResumen != Z112RepFechaResumen ) || ( A113RepSecEnvio != Z113RepSecEnvio ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(9);
			pr_default.close(7);
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(42);
			context.RollbackDataStores("Resumen_BC_BC");
			VarsToRow13( bcResumen_BC) ;
			context.GX_msglist = BackMsgLst;
		}

		public int Errors()
		{
			// Returns 1 whenever AnyError is nonzero, whatever its value, and 0 otherwise.
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			// This is the list that LoadKey, Save and Check swap in, so it holds the messages of
			// the most recent of those calls.
			return LclMsgLst ;
		}

		public string GetMode( )
		{
			// The mode is read from the SDT and also stored in Gx_mode, so the handler follows a
			// mode that was set directly on the SDT.
			Gx_mode = bcResumen_BC.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			// Sets the handler and the SDT together so both agree on the mode.
			Gx_mode = lMode;
			bcResumen_BC.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Adopts a new SDT only when it is a different object, and an empty mode is defaulted to
		/// INS. With sdtToBc 1, VarsToRow13 writes the handler's current fields into the SDT and
		/// also overwrites that mode with Gx_mode; any other value loads the header fields from the
		/// SDT. Only the header level is synced, and child collections are not touched.
		/// </summary>
		public void SetSDT(GeneXus.Utils.GxSilentTrnSdt sdt, short sdtToBc)
		{
			if ( sdt != bcResumen_BC )
			{
				bcResumen_BC = (SdtResumen_BC)(sdt);
				if ( StringUtil.StrCmp(bcResumen_BC.gxTpr_Mode, "") == 0 )
				{
					bcResumen_BC.gxTpr_Mode = "INS";
				}
				if (sdtToBc == 1)
					VarsToRow13( bcResumen_BC) ;
				else
					RowToVars13( bcResumen_BC, 1) ;
			}
			else
			{
				if ( StringUtil.StrCmp(bcResumen_BC.gxTpr_Mode, "") == 0 )
				{
					bcResumen_BC.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			// Reloads the header A and Z fields and Gx_mode from the current SDT, replacing
			// whatever the handler held.
			RowToVars13( bcResumen_BC, 1) ;
		}

		public SdtResumen_BC Resumen_BC_BC
		{
			get {
				return bcResumen_BC ;
			}

		}

		public override void webExecute( )
		{
			// createObjects has no body in this class, so the remaining work is initialize().
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

	}

}
