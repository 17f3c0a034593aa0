/*
 * Implements a GeneXus business-component transaction for a summary record keyed by EmpresaId,
 * RepRUCEmisor, RepFechaResumen and RepSecEnvio, with nested Tipocomp items that each carry
 * Rangoutil and Rangoanul range lists. Gx_mode holds the current operation ("INS", "UPD" or
 * "DLT"), A-prefixed fields hold working values, and Z-prefixed fields hold the values the record
 * had when read or last saved. Confirmation cascades downward: CONFIRM_020 validates the header
 * and then calls CONFIRM_0214, while CONFIRM_0216 and CONFIRM_0217 walk the range lists of the
 * Tipocomp item selected by nGXsfl_14_idx. Failures are recorded in AnyError and in the message
 * list, and a step that passes sets IsConfirmed to 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class resumen_bc_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone entry point: builds its own context, loads the data stores into it, and marks
		/// this instance as the main program before taking the "CouldAPP" and "Default" stores from
		/// that context.
		/// </summary>
		public resumen_bc_bc( )
		{
			/* Constructor for GeneXus Palette type programs. */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Embedded use: shares the caller's context instead of creating one, so data store handles
		/// and messages come from the caller, and IsMain is false.
		/// </summary>
		public resumen_bc_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Builds default values for a new record in a fixed order: read the row, apply non-modal
		/// defaults, clear the non-key attributes, apply modal defaults, and only then pass the
		/// result to AddRow0213, so the added row reflects every default step.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0213( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0213( ) ;
			standaloneModal( ) ;
			AddRow0213( );
		}

		protected void INITTRN()
		{
		}

		/// <summary>
		/// Runs its body only when trnEnded is 1. It resets the flag first, so a second call does
		/// nothing until another transaction ends.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After a successful insert the working key becomes the saved key and the mode
				// switches to "UPD". A later save on the same instance then updates the record
				// just inserted instead of trying to insert it again.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					Z1EmpresaId = A1EmpresaId;
					Z111RepRUCEmisor = A111RepRUCEmisor;
					Z112RepFechaResumen = A112RepFechaResumen;
					Z113RepSecEnvio = A113RepSecEnvio;
					SetMode("UPD");
				}
			}
		}

		/// <summary>
		/// These three members return fixed values: an empty string, no content info, and true.
		/// </summary>
		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates the header before any child level. In delete mode only the delete controls
		/// run. Otherwise the extended table check runs, and ZM0213(5) is applied only if that
		/// check found no error.
		/// </summary>
		protected void CONFIRM_020( )
		{
			BeforeValidate0213( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls0213( ) ;
				}
				else
				{
					CheckExtendedTable0213( ) ;
					if ( AnyError == 0 )
					{
						ZM0213( 5) ;
					}
					// The extended table cursors are closed whether or not the check failed, so a
					// validation error does not leave them open.
					CloseExtendedTableCursors0213( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// CONFIRM_0214 confirms the child level and may change Gx_mode while it works
				// through child rows. The header mode is saved in sMode13 and restored on both
				// success and failure, so code that runs after this sees the header's own mode.
				sMode13 = Gx_mode;
				CONFIRM_0214( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode13;
					IsConfirmed = 1;
				}
				Gx_mode = sMode13;
			}
		}

		/// <summary>
		/// Confirms every Rangoanul entry of the Tipocomp item at nGXsfl_14_idx, so that index must
		/// already point to the intended item. The row index starts at 0 and is not changed in this
		/// body, and the loop runs while it is below the Rangoanul count.
		/// </summary>
		protected void CONFIRM_0217( )
		{
			nGXsfl_17_idx = 0;
			while ( nGXsfl_17_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Count )
			{
				ReadRow0217( ) ;
				// A row with no mode gets one from the lookup result: "INS" when RcdFound17 is 0
				// and "UPD" when a record was found.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound17 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				/* Update saved record. */
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_17 == 0 ) ) )
				{
					GetKey0217( ) ;
					// Insert path: the key must not exist yet. If RcdFound17 is non-zero, the
					// duplicate primary key message is added and AnyError is set, and no
					// validation runs for this row.
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
					{
						if ( RcdFound17 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0217( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0217( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0217( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						// Non-insert path with an existing record: a delete loads the stored row
						// by key and runs only the delete controls. An update is validated only
						// when nIsMod_17 shows the row changed. An existing, unchanged row is
						// neither validated nor confirmed.
						if ( RcdFound17 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0217( ) ;
								Load0217( ) ;
								BeforeValidate0217( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0217( ) ;
								}
							}
							else
							{
								if ( nIsMod_17 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0217( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0217( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0217( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							// No stored record was found for an update. This is reported as a
							// deleted record and counts as an error. A delete of a record that is
							// already gone passes silently.
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Copies the working values back into the same Rangoanul entry, so the
					// collection reflects any mode or validation changes made for this row.
					VarsToRow17( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Item(nGXsfl_17_idx));
				}
			}
		}

		/// <summary>
		/// Follows the same decision table as CONFIRM_0217, but over the Rangoutil list of the
		/// Tipocomp item at nGXsfl_14_idx. It uses RcdFound16, nIsMod_16 and VarsToRow16 in place
		/// of the level-17 counterparts.
		/// </summary>
		protected void CONFIRM_0216( )
		{
			nGXsfl_16_idx = 0;
			while ( nGXsfl_16_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Count )
			{
				ReadRow0216( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound16 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				/* Update saved record. */
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_16 == 0 ) ) )
				{
					GetKey0216( ) ;
					// An insert fails with the duplicate primary key message when RcdFound16 is
					// non-zero. Otherwise the row is validated as a new record, and IsConfirmed is
					// set only if no error occurred.
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
					{
						if ( RcdFound16 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0216( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0216( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0216( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						// An existing record is either deleted after a load by key or validated as
						// an update when modified. A missing record is an error unless the mode is
						// "DLT".
						if ( RcdFound16 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0216( ) ;
								Load0216( ) ;
								BeforeValidate0216( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0216( ) ;
								}
							}
							else
							{
								if ( nIsMod_16 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0216( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0216( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0216( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow16( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Item(nGXsfl_16_idx));
				}
			}
		}

		/// <summary>
		/// Shared status flags. AnyError is checked after each validation step to decide whether to
		/// continue, and IsConfirmed is set to 1 only by a step that ended without error.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Z/A pairs: the A field is the working value and the Z field is the value from the last
		/// read or save. AfterTrn copies the A key values to Z after an insert.
		/// </summary>
		private short Z113RepSecEnvio ;
		private short A113RepSecEnvio ;
		/// <summary>
		/// Per-level flags, where the suffix names the level: nIsMod_ tells whether a row was
		/// modified, and RcdFound_ tells whether the last key lookup found a stored record. The
		/// confirm loops branch on both.
		/// </summary>
		private short nIsMod_17 ;
		private short RcdFound17 ;
		private short nIsMod_16 ;
		private short RcdFound16 ;
		private short nIsMod_110 ;
		private short RcdFound110 ;
		private short nIsMod_14 ;
		private short RcdFound14 ;
		private short GX_JID ;
		private short Z114RepTpoCmp ;
		private short A114RepTpoCmp ;
		private short Z116RepCodSuc ;
		private short A116RepCodSuc ;
		private short Z551RepIndPagCta3ros ;
		private short A551RepIndPagCta3ros ;
		/// <summary>
		/// nRcdExists_ and Gxremove flags exist for the child levels 14, 110, 16 and 17, alongside
		/// RcdFound13 for the header.
		/// </summary>
		private short RcdFound13 ;
		private short nRcdExists_14 ;
		private short Gxremove14 ;
		private short Gx_BScreen ;
		private short nRcdExists_110 ;
		private short Gxremove110 ;
		private short nRcdExists_16 ;
		private short Gxremove16 ;
		private short nRcdExists_17 ;
		private short Gxremove17 ;
		/// <summary>
		/// Set to 1 when a transaction finishes. AfterTrn acts on it only in that state and then
		/// clears it.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Range bounds for the Rangoutil (RDU) and Rangoanul (RDA) entries, each kept as a working
		/// and saved pair.
		/// </summary>
		private int Z136RDUNroDesde ;
		private int A136RDUNroDesde ;
		private int Z137RDUNroHasta ;
		private int A137RDUNroHasta ;
		private int Z139RDANroDesde ;
		private int A139RDANroDesde ;
		private int Z140RDANroHasta ;
		private int A140RDANroHasta ;
		private long Z1EmpresaId ;
		private long A1EmpresaId ;
		private long Z111RepRUCEmisor ;
		private long A111RepRUCEmisor ;
		private long Z233RepIdEmisor ;
		private long A233RepIdEmisor ;
		private long Z235RepCantidadComprobantes ;
		private long A235RepCantidadComprobantes ;
		private long Z131RepCantDocsUtil ;
		private long A131RepCantDocsUtil ;
		private long Z132RepCantDocsMay_topeUI ;
		private long A132RepCantDocsMay_topeUI ;
		private long Z133RepCantDocsAnulados ;
		private long A133RepCantDocsAnulados ;
		private long Z134RepCantDocsEmi ;
		private long A134RepCantDocsEmi ;
		/// <summary>
		/// Monetary totals of a Tipocomp item, held as decimal to keep exact amounts; each has a
		/// working and a saved copy.
		/// </summary>
		private decimal Z117RepTotMntNoGrv ;
		private decimal A117RepTotMntNoGrv ;
		private decimal Z118RepTotMntExpyAsim ;
		private decimal A118RepTotMntExpyAsim ;
		private decimal Z119RepTotMntImpPerc ;
		private decimal A119RepTotMntImpPerc ;
		private decimal Z120RepTotMntIVAenSusp ;
		private decimal A120RepTotMntIVAenSusp ;
		private decimal Z121RepTotMntIVATasaMin ;
		private decimal A121RepTotMntIVATasaMin ;
		private decimal Z122RepTotMntIVATasaBas ;
		private decimal A122RepTotMntIVATasaBas ;
		private decimal Z123RepTotMntIVAOtra ;
		private decimal A123RepTotMntIVAOtra ;
		private decimal Z124RepMntIVATasaMin ;
		private decimal A124RepMntIVATasaMin ;
		private decimal Z125RepMntIVATasaBas ;
		private decimal A125RepMntIVATasaBas ;
		private decimal Z126RepMntIVAOtra ;
		private decimal A126RepMntIVAOtra ;
		private decimal Z127RepIVATasaMin ;
		private decimal A127RepIVATasaMin ;
		private decimal Z128RepIVATasaBas ;
		private decimal A128RepIVATasaBas ;
		private decimal Z129RepTotMntTotal ;
		private decimal A129RepTotMntTotal ;
		private decimal Z130RepTotMntRetenido ;
		private decimal A130RepTotMntRetenido ;
		private decimal Z434RepTotMntCredFisc ;
		private decimal A434RepTotMntCredFisc ;
		private String scmdbuf ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		/// <summary>
		/// Current operation: "INS", "UPD" or "DLT". An empty value lets the confirm loops choose
		/// between insert and update from the lookup result.
		/// </summary>
		private String Gx_mode ;
		/// <summary>
		/// Saved modes, one per level, used to put Gx_mode back after a nested confirmation changes
		/// it.
		/// </summary>
		private String sMode13 ;
		private String sMode14 ;
		private String sMode110 ;
		private String sMode16 ;
		private String sMode17 ;
		private DateTime Z234RepFechaFirma ;
		private DateTime A234RepFechaFirma ;
		private DateTime Z112RepFechaResumen ;
		private DateTime A112RepFechaResumen ;
		private DateTime Z115RepFecha ;
		private DateTime A115RepFecha ;
		private bool Gx_longc ;
		private String Z135RDUSerie ;
		private String A135RDUSerie ;
		private String Z138RDASerie ;
		private String A138RDASerie ;
		/// <summary>
		/// The business-component data the confirm loops read. Its Tipocomp collection supplies the
		/// Rangoutil and Rangoanul lists that are iterated and written back into.
		/// </summary>
		private SdtResumen_BC bcResumen_BC ;
		/// <summary>
		/// Both constructors fill these handles from the active context.
		/// </summary>
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers, one set per data store statement, each an array of a single column type.
		/// Each group shares a statement prefix, and the column suffix matches the A field it
		/// feeds.
		/// </summary>
		private long[] BC000213_A111RepRUCEmisor ;
		private DateTime[] BC000213_A112RepFechaResumen ;
		private short[] BC000213_A113RepSecEnvio ;
		private long[] BC000213_A233RepIdEmisor ;
		private DateTime[] BC000213_A234RepFechaFirma ;
		private long[] BC000213_A235RepCantidadComprobantes ;
		private long[] BC000213_A1EmpresaId ;
		private long[] BC000212_A1EmpresaId ;
		private long[] BC000214_A1EmpresaId ;
		private long[] BC000214_A111RepRUCEmisor ;
		private DateTime[] BC000214_A112RepFechaResumen ;
		private short[] BC000214_A113RepSecEnvio ;
		private long[] BC000211_A111RepRUCEmisor ;
		private DateTime[] BC000211_A112RepFechaResumen ;
		private short[] BC000211_A113RepSecEnvio ;
		private long[] BC000211_A233RepIdEmisor ;
		private DateTime[] BC000211_A234RepFechaFirma ;
		private long[] BC000211_A235RepCantidadComprobantes ;
		private long[] BC000211_A1EmpresaId ;
		private long[] BC000210_A111RepRUCEmisor ;
		private DateTime[] BC000210_A112RepFechaResumen ;
		private short[] BC000210_A113RepSecEnvio ;
		private long[] BC000210_A233RepIdEmisor ;
		private DateTime[] BC000210_A234RepFechaFirma ;
		private long[] BC000210_A235RepCantidadComprobantes ;
		private long[] BC000210_A1EmpresaId ;
		private long[] BC000218_A1EmpresaId ;
		private long[] BC000218_A111RepRUCEmisor ;
		private DateTime[] BC000218_A112RepFechaResumen ;
		private short[] BC000218_A113RepSecEnvio ;
		private short[] BC000218_A114RepTpoCmp ;
		private long[] BC000219_A111RepRUCEmisor ;
		private DateTime[] BC000219_A112RepFechaResumen ;
		private short[] BC000219_A113RepSecEnvio ;
		private long[] BC000219_A233RepIdEmisor ;
		private DateTime[] BC000219_A234RepFechaFirma ;
		private long[] BC000219_A235RepCantidadComprobantes ;
		private long[] BC000219_A1EmpresaId ;
		private long[] BC000220_A1EmpresaId ;
		private long[] BC000220_A111RepRUCEmisor ;
		private DateTime[] BC000220_A112RepFechaResumen ;
		private short[] BC000220_A113RepSecEnvio ;
		private short[] BC000220_A114RepTpoCmp ;
		private long[] BC000220_A131RepCantDocsUtil ;
		private long[] BC000220_A132RepCantDocsMay_topeUI ;
		private long[] BC000220_A133RepCantDocsAnulados ;
		private long[] BC000220_A134RepCantDocsEmi ;
		private long[] BC000221_A1EmpresaId ;
		private long[] BC000221_A111RepRUCEmisor ;
		private DateTime[] BC000221_A112RepFechaResumen ;
		private short[] BC000221_A113RepSecEnvio ;
		private short[] BC000221_A114RepTpoCmp ;
		private long[] BC00029_A1EmpresaId ;
		private long[] BC00029_A111RepRUCEmisor ;
		private DateTime[] BC00029_A112RepFechaResumen ;
		private short[] BC00029_A113RepSecEnvio ;
		private short[] BC00029_A114RepTpoCmp ;
		private long[] BC00029_A131RepCantDocsUtil ;
		private long[] BC00029_A132RepCantDocsMay_topeUI ;
		private long[] BC00029_A133RepCantDocsAnulados ;
		private long[] BC00029_A134RepCantDocsEmi ;
		private long[] BC00028_A1EmpresaId ;
		private long[] BC00028_A111RepRUCEmisor ;
		private DateTime[] BC00028_A112RepFechaResumen ;
		private short[] BC00028_A113RepSecEnvio ;
		private short[] BC00028_A114RepTpoCmp ;
		private long[] BC00028_A131RepCantDocsUtil ;
		private long[] BC00028_A132RepCantDocsMay_topeUI ;
		private long[] BC00028_A133RepCantDocsAnulados ;
		private long[] BC00028_A134RepCantDocsEmi ;
		private long[] BC000225_A1EmpresaId ;
		private long[] BC000225_A111RepRUCEmisor ;
		private DateTime[] BC000225_A112RepFechaResumen ;
		private short[] BC000225_A113RepSecEnvio ;
		private short[] BC000225_A114RepTpoCmp ;
		private long[] BC000225_A131RepCantDocsUtil ;
		private long[] BC000225_A132RepCantDocsMay_topeUI ;
		private long[] BC000225_A133RepCantDocsAnulados ;
		private long[] BC000225_A134RepCantDocsEmi ;
		private long[] BC000226_A1EmpresaId ;
		private long[] BC000226_A111RepRUCEmisor ;
		private DateTime[] BC000226_A112RepFechaResumen ;
		private short[] BC000226_A113RepSecEnvio ;
		private short[] BC000226_A114RepTpoCmp ;
		private DateTime[] BC000226_A115RepFecha ;
		private short[] BC000226_A116RepCodSuc ;
		private short[] BC000226_A551RepIndPagCta3ros ;
		private decimal[] BC000226_A117RepTotMntNoGrv ;
		private decimal[] BC000226_A118RepTotMntExpyAsim ;
		private decimal[] BC000226_A119RepTotMntImpPerc ;
		private decimal[] BC000226_A120RepTotMntIVAenSusp ;
		private decimal[] BC000226_A121RepTotMntIVATasaMin ;
		private decimal[] BC000226_A122RepTotMntIVATasaBas ;
		private decimal[] BC000226_A123RepTotMntIVAOtra ;
		private decimal[] BC000226_A124RepMntIVATasaMin ;
		private decimal[] BC000226_A125RepMntIVATasaBas ;
		private decimal[] BC000226_A126RepMntIVAOtra ;
		private decimal[] BC000226_A127RepIVATasaMin ;
		private decimal[] BC000226_A128RepIVATasaBas ;
		private decimal[] BC000226_A129RepTotMntTotal ;
		private decimal[] BC000226_A130RepTotMntRetenido ;
		private decimal[] BC000226_A434RepTotMntCredFisc ;
		private long[] BC000227_A1EmpresaId ;
		private long[] BC000227_A111RepRUCEmisor ;
		private DateTime[] BC000227_A112RepFechaResumen ;
		private short[] BC000227_A113RepSecEnvio ;
		private short[] BC000227_A114RepTpoCmp ;
		private DateTime[] BC000227_A115RepFecha ;
		private short[] BC000227_A116RepCodSuc ;
		private short[] BC000227_A551RepIndPagCta3ros ;
		private long[] BC00027_A1EmpresaId ;
		private long[] BC00027_A111RepRUCEmisor ;
		private DateTime[] BC00027_A112RepFechaResumen ;
		private short[] BC00027_A113RepSecEnvio ;
		private short[] BC00027_A114RepTpoCmp ;
		private DateTime[] BC00027_A115RepFecha ;
		private short[] BC00027_A116RepCodSuc ;
		private short[] BC00027_A551RepIndPagCta3ros ;
		private decimal[] BC00027_A117RepTotMntNoGrv ;
		private decimal[] BC00027_A118RepTotMntExpyAsim ;
		private decimal[] BC00027_A119RepTotMntImpPerc ;
		private decimal[] BC00027_A120RepTotMntIVAenSusp ;
		private decimal[] BC00027_A121RepTotMntIVATasaMin ;
		private decimal[] BC00027_A122RepTotMntIVATasaBas ;
		private decimal[] BC00027_A123RepTotMntIVAOtra ;
		private decimal[] BC00027_A124RepMntIVATasaMin ;
		private decimal[] BC00027_A125RepMntIVATasaBas ;
		private decimal[] BC00027_A126RepMntIVAOtra ;
		private decimal[] BC00027_A127RepIVATasaMin ;
		private decimal[] BC00027_A128RepIVATasaBas ;
		private decimal[] BC00027_A129RepTotMntTotal ;
		private decimal[] BC00027_A130RepTotMntRetenido ;
		private decimal[] BC00027_A434RepTotMntCredFisc ;
		private long[] BC00026_A1EmpresaId ;
		private long[] BC00026_A111RepRUCEmisor ;
		private DateTime[] BC00026_A112RepFechaResumen ;
		private short[] BC00026_A113RepSecEnvio ;
		private short[] BC00026_A114RepTpoCmp ;
		private DateTime[] BC00026_A115RepFecha ;
		private short[] BC00026_A116RepCodSuc ;
		private short[] BC00026_A551RepIndPagCta3ros ;
		private decimal[] BC00026_A117RepTotMntNoGrv ;
		private decimal[] BC00026_A118RepTotMntExpyAsim ;
		private decimal[] BC00026_A119RepTotMntImpPerc ;
		private decimal[] BC00026_A120RepTotMntIVAenSusp ;
		private decimal[] BC00026_A121RepTotMntIVATasaMin ;
		private decimal[] BC00026_A122RepTotMntIVATasaBas ;
		private decimal[] BC00026_A123RepTotMntIVAOtra ;
		private decimal[] BC00026_A124RepMntIVATasaMin ;
		private decimal[] BC00026_A125RepMntIVATasaBas ;
		private decimal[] BC00026_A126RepMntIVAOtra ;
		private decimal[] BC00026_A127RepIVATasaMin ;
		private decimal[] BC00026_A128RepIVATasaBas ;
		private decimal[] BC00026_A129RepTotMntTotal ;
		private decimal[] BC00026_A130RepTotMntRetenido ;
		private decimal[] BC00026_A434RepTotMntCredFisc ;
		private long[] BC000231_A1EmpresaId ;
		private long[] BC000231_A111RepRUCEmisor ;
		private DateTime[] BC000231_A112RepFechaResumen ;
		private short[] BC000231_A113RepSecEnvio ;
		private short[] BC000231_A114RepTpoCmp ;
		private DateTime[] BC000231_A115RepFecha ;
		private short[] BC000231_A116RepCodSuc ;
		private short[] BC000231_A551RepIndPagCta3ros ;
		private decimal[] BC000231_A117RepTotMntNoGrv ;
		private decimal[] BC000231_A118RepTotMntExpyAsim ;
		private decimal[] BC000231_A119RepTotMntImpPerc ;
		private decimal[] BC000231_A120RepTotMntIVAenSusp ;
		private decimal[] BC000231_A121RepTotMntIVATasaMin ;
		private decimal[] BC000231_A122RepTotMntIVATasaBas ;
		private decimal[] BC000231_A123RepTotMntIVAOtra ;
		private decimal[] BC000231_A124RepMntIVATasaMin ;
		private decimal[] BC000231_A125RepMntIVATasaBas ;
		private decimal[] BC000231_A126RepMntIVAOtra ;
		private decimal[] BC000231_A127RepIVATasaMin ;
		private decimal[] BC000231_A128RepIVATasaBas ;
		private decimal[] BC000231_A129RepTotMntTotal ;
		private decimal[] BC000231_A130RepTotMntRetenido ;
		private decimal[] BC000231_A434RepTotMntCredFisc ;
		private long[] BC000232_A1EmpresaId ;
		private long[] BC000232_A111RepRUCEmisor ;
		private DateTime[] BC000232_A112RepFechaResumen ;
		private short[] BC000232_A113RepSecEnvio ;
		private short[] BC000232_A114RepTpoCmp ;
		private String[] BC000232_A135RDUSerie ;
		private int[] BC000232_A136RDUNroDesde ;
		private int[] BC000232_A137RDUNroHasta ;
		private long[] BC000233_A1EmpresaId ;
		private long[] BC000233_A111RepRUCEmisor ;
		private DateTime[] BC000233_A112RepFechaResumen ;
		private short[] BC000233_A113RepSecEnvio ;
		private short[] BC000233_A114RepTpoCmp ;
		private String[] BC000233_A135RDUSerie ;
		private int[] BC000233_A136RDUNroDesde ;
		private long[] BC00025_A1EmpresaId ;
		private long[] BC00025_A111RepRUCEmisor ;
		private DateTime[] BC00025_A112RepFechaResumen ;
		private short[] BC00025_A113RepSecEnvio ;
		private short[] BC00025_A114RepTpoCmp ;
		private String[] BC00025_A135RDUSerie ;
		private int[] BC00025_A136RDUNroDesde ;
		private int[] BC00025_A137RDUNroHasta ;
		private long[] BC00024_A1EmpresaId ;
		private long[] BC00024_A111RepRUCEmisor ;
		private DateTime[] BC00024_A112RepFechaResumen ;
		private short[] BC00024_A113RepSecEnvio ;
		private short[] BC00024_A114RepTpoCmp ;
		private String[] BC00024_A135RDUSerie ;
		private int[] BC00024_A136RDUNroDesde ;
		private int[] BC00024_A137RDUNroHasta ;
		private long[] BC000237_A1EmpresaId ;
		private long[] BC000237_A111RepRUCEmisor ;
		private DateTime[] BC000237_A112RepFechaResumen ;
		private short[] BC000237_A113RepSecEnvio ;
		private short[] BC000237_A114RepTpoCmp ;
		private String[] BC000237_A135RDUSerie ;
		private int[] BC000237_A136RDUNroDesde ;
		private int[] BC000237_A137RDUNroHasta ;
		private long[] BC000238_A1EmpresaId ;
		private long[] BC000238_A111RepRUCEmisor ;
		private DateTime[] BC000238_A112RepFechaResumen ;
		private short[] BC000238_A113RepSecEnvio ;
		private short[] BC000238_A114RepTpoCmp ;
		private String[] BC000238_A138RDASerie ;
		private int[] BC000238_A139RDANroDesde ;
		private int[] BC000238_A140RDANroHasta ;
		private long[] BC000239_A1EmpresaId ;
		private long[] BC000239_A111RepRUCEmisor ;
		private DateTime[] BC000239_A112RepFechaResumen ;
		private short[] BC000239_A113RepSecEnvio ;
		private short[] BC000239_A114RepTpoCmp ;
		private String[] BC000239_A138RDASerie ;
		private int[] BC000239_A139RDANroDesde ;
		private long[] BC00023_A1EmpresaId ;
		private long[] BC00023_A111RepRUCEmisor ;
		private DateTime[] BC00023_A112RepFechaResumen ;
		private short[] BC00023_A113RepSecEnvio ;
		private short[] BC00023_A114RepTpoCmp ;
		private String[] BC00023_A138RDASerie ;
		private int[] BC00023_A139RDANroDesde ;
		private int[] BC00023_A140RDANroHasta ;
		private long[] BC00022_A1EmpresaId ;
		private long[] BC00022_A111RepRUCEmisor ;
		private DateTime[] BC00022_A112RepFechaResumen ;
		private short[] BC00022_A113RepSecEnvio ;
		private short[] BC00022_A114RepTpoCmp ;
		private String[] BC00022_A138RDASerie ;
		private int[] BC00022_A139RDANroDesde ;
		private int[] BC00022_A140RDANroHasta ;
		private long[] BC000243_A1EmpresaId ;
		private long[] BC000243_A111RepRUCEmisor ;
		private DateTime[] BC000243_A112RepFechaResumen ;
		private short[] BC000243_A113RepSecEnvio ;
		private short[] BC000243_A114RepTpoCmp ;
		private String[] BC000243_A138RDASerie ;
		private int[] BC000243_A139RDANroDesde ;
		private int[] BC000243_A140RDANroHasta ;
		/// <summary>
		/// Two message lists: LclMsgLst for local messages and BackMsgLst as a second list
		/// alongside it.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Holds only EmpresaId, unlike the wider result buffers above.
		/// </summary>
		private long[] BC000244_A1EmpresaId ;
		/// <summary>
		/// Row positions in the nested collections, starting at 1. CONFIRM_0216 and CONFIRM_0217
		/// reset their own index to 0 before iterating.
		/// </summary>
		private int nGXsfl_17_idx=1 ;
		/// <summary>
		/// Selects the Tipocomp item whose range lists CONFIRM_0216 and CONFIRM_0217 walk. Neither
		/// method changes it, so it must be set before they run.
		/// </summary>
		private int nGXsfl_14_idx=1 ;
		private int nGXsfl_16_idx=1 ;
		private int nGXsfl_110_idx=1 ;
	}
}
