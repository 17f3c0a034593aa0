/*
 * Reads and writes the two range levels of resumen_bc_bc. Level 16 rows are keyed by A135RDUSerie
 * and A136RDUNroDesde, and level 17 rows by A138RDASerie and A139RDANroDesde; each sits beneath
 * the five parent key fields A1EmpresaId to A114RepTpoCmp and carries one non-key value. Each
 * level has its own pr_default cursors for a key read, a concurrency re-read, insert, update,
 * delete and a scan over one parent's rows. A fields hold current values and Z fields the values
 * last read, and every step checks the shared AnyError and Gx_mode. AddRow and ReadRow helpers
 * copy values between these fields and the nested collections of bcResumen_BC.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;

namespace GeneXus.Programs {
    public partial class resumen_bc_bc : GXHttpHandler, IGxSilentTrn
    {
       /// <summary>
       /// Reads the level-16 row whose seven key values are currently in the A fields, using cursor
       /// 3. On a hit it copies the row into A135 to A137, records the key in the Z fields and runs
       /// Load0216 under DSP mode. On a miss it sets RcdFound16 to 0 and resets A137RDUNroHasta to
       /// 0 through InitializeNonKey0216. The caller's Gx_mode is restored on both paths.
       /// </summary>
       protected void getByPrimaryKey0216( )
       {
          /* Using cursor BC00025 */
          pr_default.execute(3, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
          // Any status other than 101 is handled as a found row; 101 takes the not-found branch.
          if ( (pr_default.getStatus(3) != 101) )
          {
             ZM0216( 8) ;
             RcdFound16 = 1 ;
             InitializeNonKey0216( ) ;
             A135RDUSerie = BC00025_A135RDUSerie[0] ;
             A136RDUNroDesde = BC00025_A136RDUNroDesde[0] ;
             A137RDUNroHasta = BC00025_A137RDUNroHasta[0] ;
             // The key as stored goes into the Z fields, so the before-image of this row matches
             // what was just read.
             Z1EmpresaId = A1EmpresaId;
             Z111RepRUCEmisor = A111RepRUCEmisor;
             Z112RepFechaResumen = A112RepFechaResumen;
             Z113RepSecEnvio = A113RepSecEnvio;
             Z114RepTpoCmp = A114RepTpoCmp;
             Z135RDUSerie = A135RDUSerie;
             Z136RDUNroDesde = A136RDUNroDesde;
             // standaloneModal0216 and Load0216 run under DSP; the caller's mode is kept in
             // sMode16 and put back right after, so a caller in UPD or DLT keeps its mode.
             sMode16 = Gx_mode ;
             Gx_mode = "DSP" ;
             standaloneModal0216( ) ;
             Load0216( ) ;
             Gx_mode = sMode16 ;
          }
          else
          {
             RcdFound16 = 0 ;
             InitializeNonKey0216( ) ;
             sMode16 = Gx_mode ;
             Gx_mode = "DSP" ;
             standaloneModal0216( ) ;
             Gx_mode = sMode16 ;
          }
          // This tests the restored mode, so attributes are disabled only when the caller itself
          // was in DSP or DLT.
          if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
          {
             DisableAttributes0216( ) ;
          }
          // Cursor 3 is closed here on both branches, so callers never close it themselves.
          pr_default.close(3);
       }

       /// <summary>
       /// Re-reads the stored row with cursor 2 and compares it with the baseline in the Z fields.
       /// It is skipped in INS mode, where no stored row is expected. Cursor 2 is left open, and
       /// EndLevel0216 closes it under the same not-INS condition.
       /// </summary>
       protected void CheckOptimisticConcurrency0216( )
       {
          if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
          {
             /* Using cursor BC00024 */
             pr_default.execute(2, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
             // Status 103 is reported as a locked record, and the value comparison below is then
             // skipped.
             if ( (pr_default.getStatus(2) == 103) )
             {
                GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoUtil"}), "RecordIsLocked", 1, "");
                AnyError = 1 ;
             }
             else
             {
                // A row that is gone (101) or whose NroHasta differs both count as a concurrent
                // change. Example: the row was read with NroHasta 500, so Z137RDUNroHasta is 500;
                // if another session has since stored 600, the values differ and RecordWasChanged
                // stops the write. NroHasta is the only non-key value, as the update cursor in
                // Update0216 writes nothing else.
                if ( (pr_default.getStatus(2) == 101) || ( Z137RDUNroHasta != BC00024_A137RDUNroHasta[0] ) )
                {
                   GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoCompRangoUtil"}), "RecordWasChanged", 1, "");
                   AnyError = 1 ;
                }
             }
          }
       }

       /// <summary>
       /// Insert pipeline for one level-16 row: validate hook, extended-table check, concurrency
       /// check, confirm and before-insert hooks, then the insert cursor. Each step runs only while
       /// AnyError is 0, so the first failure stops the chain. CloseExtendedTableCursors0216 still
       /// runs on every path, and EndLevel0216 runs on every path that passed
       /// CheckExtendedTable0216.
       /// </summary>
       protected void Insert0216( )
       {
          BeforeValidate0216( ) ;
          if ( AnyError == 0 )
          {
             CheckExtendedTable0216( ) ;
          }
          if ( AnyError == 0 )
          {
             // ZM0216 with code 0 runs just before the concurrency check, which does nothing while
             // Gx_mode is INS.
             ZM0216( 0) ;
             CheckOptimisticConcurrency0216( ) ;
             if ( AnyError == 0 )
             {
                AfterConfirm0216( ) ;
                if ( AnyError == 0 )
                {
                   BeforeInsert0216( ) ;
                   if ( AnyError == 0 )
                   {
                      /* Using cursor BC000234 */
                      pr_default.execute(32, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde, A137RDUNroHasta});
                      // The insert receives the seven key values followed by A137RDUNroHasta.
                      pr_default.close(32);
                      // Right after each write, the cache entry for ResumenTipoCompRangoUtil is
                      // marked updated so that cached reads of that table see the change.
                      dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil") ;
                      // Status 1 from the insert is reported as DuplicatePrimaryKey: a row with
                      // the same seven key values already exists.
                      if ( (pr_default.getStatus(32) == 1) )
                      {
                         GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                         AnyError = 1 ;
                      }
                      if ( AnyError == 0 )
                      {
                         /* Start of After( Insert) rules */
                         if ( AnyError == 0 )
                         {
                         }
                         /* End of After( Insert) rules */
                      }
                   }
                   else
                   {
                      GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                      AnyError = 1 ;
                   }
                }
             }
             else
             {
                // When the concurrency check has set AnyError, Load0216 is called instead of
                // writing.
                Load0216( ) ;
             }
             EndLevel0216( ) ;
          }
          CloseExtendedTableCursors0216( ) ;
       }

       /// <summary>
       /// Same gated pipeline as Insert0216 but without the ZM0216 call. The update cursor takes
       /// the new A137RDUNroHasta first and then the seven key values that select the row.
       /// </summary>
       protected void Update0216( )
       {
          BeforeValidate0216( ) ;
          if ( AnyError == 0 )
          {
             CheckExtendedTable0216( ) ;
          }
          if ( AnyError == 0 )
          {
             CheckOptimisticConcurrency0216( ) ;
             if ( AnyError == 0 )
             {
                AfterConfirm0216( ) ;
                if ( AnyError == 0 )
                {
                   BeforeUpdate0216( ) ;
                   if ( AnyError == 0 )
                   {
                      /* Using cursor BC000235 */
                      pr_default.execute(33, new Object[] {A137RDUNroHasta, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
                      pr_default.close(33);
                      dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil") ;
                      // Status 103 from the update is reported as a locked record.
                      if ( (pr_default.getStatus(33) == 103) )
                      {
                         GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoUtil"}), "RecordIsLocked", 1, "");
                         AnyError = 1 ;
                      }
                      DeferredUpdate0216( ) ;
                      if ( AnyError == 0 )
                      {
                         /* Start of After( Update) rules */
                         /* End of After( Update) rules */
                         if ( AnyError == 0 )
                         {
                            // After a successful update the row is read back by key, so the A
                            // fields and Z key fields reflect what is now stored.
                            getByPrimaryKey0216( ) ;
                         }
                      }
                      else
                      {
                         GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                         AnyError = 1 ;
                      }
                   }
                }
             }
             // EndLevel0216 closes cursor 2, which CheckOptimisticConcurrency0216 opened.
             EndLevel0216( ) ;
          }
          CloseExtendedTableCursors0216( ) ;
       }

       protected void DeferredUpdate0216( )
       {
       }

       /// <summary>
       /// Deletes the level-16 row selected by the seven key values. Gx_mode is forced to DLT
       /// first, so the concurrency check runs even if the caller was in INS mode.
       /// CheckExtendedTable0216 is not part of this path.
       /// </summary>
       protected void Delete0216( )
       {
          Gx_mode = "DLT";
          BeforeValidate0216( ) ;
          if ( AnyError == 0 )
          {
             CheckOptimisticConcurrency0216( ) ;
          }
          if ( AnyError == 0 )
          {
             OnDeleteControls0216( ) ;
             AfterConfirm0216( ) ;
             if ( AnyError == 0 )
             {
                BeforeDelete0216( ) ;
                if ( AnyError == 0 )
                {
                   /* Using cursor BC000236 */
                   pr_default.execute(34, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A135RDUSerie, A136RDUNroDesde});
                   pr_default.close(34);
                   // As after every write at this level, the ResumenTipoCompRangoUtil cache entry
                   // is marked updated.
                   dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoUtil") ;
                   if ( AnyError == 0 )
                   {
                   }
                   else
                   {
                      GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                      AnyError = 1 ;
                   }
                }
             }
          }
          // EndLevel0216 closes cursor 2 only in a mode other than INS, so DLT is set around the
          // call and the previous mode is restored afterwards.
          sMode16 = Gx_mode ;
          Gx_mode = "DLT" ;
          EndLevel0216( ) ;
          Gx_mode = sMode16 ;
       }

       protected void OnDeleteControls0216( )
       {
          standaloneModal0216( ) ;
       }

       /// <summary>
       /// Ends one row's operation. It closes cursor 2 unless Gx_mode is INS, which matches when
       /// the concurrency check opens it. On error it also clears context.wjLoc and
       /// context.nUserReturn.
       /// </summary>
       protected void EndLevel0216( )
       {
          if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
          {
             pr_default.close(2);
          }
          if ( AnyError != 0 )
          {
             context.wjLoc = "" ;
             context.nUserReturn = 0;
          }
       }

       /// <summary>
       /// Opens cursor 35 over every level-16 row under the five parent key values and loads the
       /// first. RcdFound16 becomes 1 only when a row came back. Cursor 35 stays open, so each
       /// start must be paired with ScanKeyEnd0216; LoadKey steps with ScanKeyNext0216 until
       /// RcdFound16 is 0.
       /// </summary>
       public void ScanKeyStart0216( )
       {
          /* Using cursor BC000237 */
          pr_default.execute(35, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
          RcdFound16 = 0 ;
          if ( (pr_default.getStatus(35) != 101) )
          {
             RcdFound16 = 1 ;
             A135RDUSerie = BC000237_A135RDUSerie[0] ;
             A136RDUNroDesde = BC000237_A136RDUNroDesde[0] ;
             A137RDUNroHasta = BC000237_A137RDUNroHasta[0] ;
          }
       }

       /// <summary>
       /// RcdFound16 is cleared before ScanKeyLoad0216, so the flag reads 0 once the cursor is
       /// exhausted instead of keeping the previous row's 1.
       /// </summary>
       protected void ScanKeyNext0216( )
       {
          /* Scan next routine */
          pr_default.readNext(35);
          RcdFound16 = 0 ;
          ScanKeyLoad0216( ) ;
       }

       /// <summary>
       /// Copies the current cursor-35 row into the A fields when there is one; Gx_mode is switched
       /// to DSP around the copy and then restored.
       /// </summary>
       protected void ScanKeyLoad0216( )
       {
          sMode16 = Gx_mode ;
          Gx_mode = "DSP" ;
          if ( (pr_default.getStatus(35) != 101) )
          {
             RcdFound16 = 1 ;
             A135RDUSerie = BC000237_A135RDUSerie[0] ;
             A136RDUNroDesde = BC000237_A136RDUNroDesde[0] ;
             A137RDUNroHasta = BC000237_A137RDUNroHasta[0] ;
          }
          Gx_mode = sMode16 ;
       }

       protected void ScanKeyEnd0216( )
       {
          pr_default.close(35);
       }

       protected void AfterConfirm0216( )
       {
          /* After Confirm Rules */
       }

       protected void BeforeInsert0216( )
       {
          /* Before Insert Rules */
       }

       protected void BeforeUpdate0216( )
       {
          /* Before Update Rules */
       }

       protected void BeforeDelete0216( )
       {
          /* Before Delete Rules */
       }

       protected void BeforeComplete0216( )
       {
          /* Before Complete Rules */
       }

       protected void BeforeValidate0216( )
       {
          /* Before Validate Rules */
       }

       protected void DisableAttributes0216( )
       {
       }

       /// <summary>
       /// Copies A fields into Z fields according to the code. Codes 9 and 0 copy A140RDANroHasta
       /// together with the non-key values of the header, type and amount levels and the three
       /// level-16 fields. Code -9 copies the five parent keys and the three level-17 fields, which
       /// Load0217 uses after reading a row. Any other code copies nothing.
       /// </summary>
       protected void ZM0217( short GX_JID )
       {
          if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
          {
             Z140RDANroHasta = A140RDANroHasta;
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
             Z135RDUSerie = A135RDUSerie;
             Z136RDUNroDesde = A136RDUNroDesde;
             Z137RDUNroHasta = A137RDUNroHasta;
          }
          if ( ( GX_JID == -9 ) )
          {
             Z1EmpresaId = A1EmpresaId;
             Z111RepRUCEmisor = A111RepRUCEmisor;
             Z112RepFechaResumen = A112RepFechaResumen;
             Z113RepSecEnvio = A113RepSecEnvio;
             Z114RepTpoCmp = A114RepTpoCmp;
             Z138RDASerie = A138RDASerie;
             Z139RDANroDesde = A139RDANroDesde;
             Z140RDANroHasta = A140RDANroHasta;
          }
       }

       protected void standaloneNotModal0217( )
       {
       }

       protected void standaloneModal0217( )
       {
       }

       /// <summary>
       /// Reads the level-17 row by its seven key values with cursor 36. On a hit it takes
       /// A140RDANroHasta and snapshots the row into Z through ZM0217(-9). RcdFound17 is set only
       /// on a hit and left unchanged on a miss. Cursor 36 is closed before OnLoadActions0217 runs.
       /// </summary>
       protected void Load0217( )
       {
          /* Using cursor BC000238 */
          pr_default.execute(36, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
          if ( (pr_default.getStatus(36) != 101) )
          {
             RcdFound17 = 1 ;
             A140RDANroHasta = BC000238_A140RDANroHasta[0] ;
             ZM0217( -9) ;
          }
          pr_default.close(36);
          OnLoadActions0217( ) ;
       }

       protected void OnLoadActions0217( )
       {
       }

       protected void CheckExtendedTable0217( )
       {
          // Gx_BScreen is 1 only while standaloneModal0217 runs and is back to 0 afterwards.
          Gx_BScreen = 1;
          standaloneModal0217( ) ;
          Gx_BScreen = 0;
       }

       protected void CloseExtendedTableCursors0217( )
       {
       }

       protected void enableDisable0217( )
       {
       }

       /// <summary>
       /// Existence check only: it sets RcdFound17 from cursor 37 without touching the A fields,
       /// then closes the cursor.
       /// </summary>
       protected void GetKey0217( )
       {
          /* Using cursor BC000239 */
          pr_default.execute(37, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
          if ( (pr_default.getStatus(37) != 101) )
          {
             RcdFound17 = 1 ;
          }
          else
          {
             RcdFound17 = 0 ;
          }
          pr_default.close(37);
       }

       /// <summary>
       /// Level-17 counterpart of getByPrimaryKey0216, using cursor 1 and the RDA key fields. It
       /// uses the same temporary DSP mode, and cursor 1 is closed before returning.
       /// </summary>
       protected void getByPrimaryKey0217( )
       {
          /* Using cursor BC00023 */
          pr_default.execute(1, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
          if ( (pr_default.getStatus(1) != 101) )
          {
             ZM0217( 9) ;
             RcdFound17 = 1 ;
             InitializeNonKey0217( ) ;
             A138RDASerie = BC00023_A138RDASerie[0] ;
             A139RDANroDesde = BC00023_A139RDANroDesde[0] ;
             A140RDANroHasta = BC00023_A140RDANroHasta[0] ;
             Z1EmpresaId = A1EmpresaId;
             Z111RepRUCEmisor = A111RepRUCEmisor;
             Z112RepFechaResumen = A112RepFechaResumen;
             Z113RepSecEnvio = A113RepSecEnvio;
             Z114RepTpoCmp = A114RepTpoCmp;
             Z138RDASerie = A138RDASerie;
             Z139RDANroDesde = A139RDANroDesde;
             sMode17 = Gx_mode ;
             Gx_mode = "DSP" ;
             standaloneModal0217( ) ;
             Load0217( ) ;
             Gx_mode = sMode17 ;
          }
          else
          {
             RcdFound17 = 0 ;
             InitializeNonKey0217( ) ;
             sMode17 = Gx_mode ;
             Gx_mode = "DSP" ;
             standaloneModal0217( ) ;
             Gx_mode = sMode17 ;
          }
          if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
          {
             DisableAttributes0217( ) ;
          }
          pr_default.close(1);
       }

       /// <summary>
       /// Same check as CheckOptimisticConcurrency0216 for level 17. Cursor 0 re-reads the row; 103
       /// is reported as locked, and a missing row or an RDANroHasta different from Z140RDANroHasta
       /// is reported as changed. Cursor 0 stays open until EndLevel0217.
       /// </summary>
       protected void CheckOptimisticConcurrency0217( )
       {
          if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
          {
             /* Using cursor BC00022 */
             pr_default.execute(0, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
             if ( (pr_default.getStatus(0) == 103) )
             {
                GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoAnul"}), "RecordIsLocked", 1, "");
                AnyError = 1 ;
             }
             else
             {
                if ( (pr_default.getStatus(0) == 101) || ( Z140RDANroHasta != BC00022_A140RDANroHasta[0] ) )
                {
                   GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoCompRangoAnul"}), "RecordWasChanged", 1, "");
                   AnyError = 1 ;
                }
             }
          }
       }

       /// <summary>
       /// Level-17 insert, gated on AnyError exactly like Insert0216. Cursor 38 receives the seven
       /// key values plus A140RDANroHasta, status 1 is reported as a duplicate key, and the
       /// ResumenTipoCompRangoAnul cache entry is marked updated.
       /// </summary>
       protected void Insert0217( )
       {
          BeforeValidate0217( ) ;
          if ( AnyError == 0 )
          {
             CheckExtendedTable0217( ) ;
          }
          if ( AnyError == 0 )
          {
             ZM0217( 0) ;
             CheckOptimisticConcurrency0217( ) ;
             if ( AnyError == 0 )
             {
                AfterConfirm0217( ) ;
                if ( AnyError == 0 )
                {
                   BeforeInsert0217( ) ;
                   if ( AnyError == 0 )
                   {
                      /* Using cursor BC000240 */
                      pr_default.execute(38, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde, A140RDANroHasta});
                      pr_default.close(38);
                      dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul") ;
                      if ( (pr_default.getStatus(38) == 1) )
                      {
                         GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                         AnyError = 1 ;
                      }
                      if ( AnyError == 0 )
                      {
                         /* Start of After( Insert) rules */
                         if ( AnyError == 0 )
                         {
                         }
                         /* End of After( Insert) rules */
                      }
                   }
                   else
                   {
                      GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                      AnyError = 1 ;
                   }
                }
             }
             else
             {
                Load0217( ) ;
             }
             EndLevel0217( ) ;
          }
          CloseExtendedTableCursors0217( ) ;
       }

       /// <summary>
       /// Level-17 update: cursor 39 gets the new A140RDANroHasta first, then the seven key values.
       /// On success getByPrimaryKey0217 re-reads the row.
       /// </summary>
       protected void Update0217( )
       {
          BeforeValidate0217( ) ;
          if ( AnyError == 0 )
          {
             CheckExtendedTable0217( ) ;
          }
          if ( AnyError == 0 )
          {
             CheckOptimisticConcurrency0217( ) ;
             if ( AnyError == 0 )
             {
                AfterConfirm0217( ) ;
                if ( AnyError == 0 )
                {
                   BeforeUpdate0217( ) ;
                   if ( AnyError == 0 )
                   {
                      /* Using cursor BC000241 */
                      pr_default.execute(39, new Object[] {A140RDANroHasta, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
                      pr_default.close(39);
                      dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul") ;
                      if ( (pr_default.getStatus(39) == 103) )
                      {
                         GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoCompRangoAnul"}), "RecordIsLocked", 1, "");
                         AnyError = 1 ;
                      }
                      DeferredUpdate0217( ) ;
                      if ( AnyError == 0 )
                      {
                         /* Start of After( Update) rules */
                         /* End of After( Update) rules */
                         if ( AnyError == 0 )
                         {
                            getByPrimaryKey0217( ) ;
                         }
                      }
                      else
                      {
                         GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                         AnyError = 1 ;
                      }
                   }
                }
             }
             EndLevel0217( ) ;
          }
          CloseExtendedTableCursors0217( ) ;
       }

       protected void DeferredUpdate0217( )
       {
       }

       /// <summary>
       /// Level-17 delete through cursor 40. Like Delete0216, it forces DLT at the start and again
       /// around EndLevel0217, so cursor 0 from the concurrency check gets closed.
       /// </summary>
       protected void Delete0217( )
       {
          Gx_mode = "DLT";
          BeforeValidate0217( ) ;
          if ( AnyError == 0 )
          {
             CheckOptimisticConcurrency0217( ) ;
          }
          if ( AnyError == 0 )
          {
             OnDeleteControls0217( ) ;
             AfterConfirm0217( ) ;
             if ( AnyError == 0 )
             {
                BeforeDelete0217( ) ;
                if ( AnyError == 0 )
                {
                   /* Using cursor BC000242 */
                   pr_default.execute(40, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A138RDASerie, A139RDANroDesde});
                   pr_default.close(40);
                   dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoCompRangoAnul") ;
                   if ( AnyError == 0 )
                   {
                   }
                   else
                   {
                      GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                      AnyError = 1 ;
                   }
                }
             }
          }
          sMode17 = Gx_mode ;
          Gx_mode = "DLT" ;
          EndLevel0217( ) ;
          Gx_mode = sMode17 ;
       }

       protected void OnDeleteControls0217( )
       {
          standaloneModal0217( ) ;
       }

       protected void EndLevel0217( )
       {
          // Cursor 0 is opened by CheckOptimisticConcurrency0217 only outside INS mode, so it is
          // closed under the same condition.
          if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
          {
             pr_default.close(0);
          }
          if ( AnyError != 0 )
          {
             context.wjLoc = "" ;
             context.nUserReturn = 0;
          }
       }

       /// <summary>
       /// Opens cursor 41 over all level-17 rows of one parent and loads the first; each start must
       /// be paired with ScanKeyEnd0217.
       /// </summary>
       public void ScanKeyStart0217( )
       {
          /* Using cursor BC000243 */
          pr_default.execute(41, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
          RcdFound17 = 0 ;
          if ( (pr_default.getStatus(41) != 101) )
          {
             RcdFound17 = 1 ;
             A138RDASerie = BC000243_A138RDASerie[0] ;
             A139RDANroDesde = BC000243_A139RDANroDesde[0] ;
             A140RDANroHasta = BC000243_A140RDANroHasta[0] ;
          }
       }

       protected void ScanKeyNext0217( )
       {
          /* Scan next routine */
          pr_default.readNext(41);
          // RcdFound17 is cleared before loading, so an exhausted cursor ends the caller's loop.
          RcdFound17 = 0 ;
          ScanKeyLoad0217( ) ;
       }

       protected void ScanKeyLoad0217( )
       {
          sMode17 = Gx_mode ;
          Gx_mode = "DSP" ;
          if ( (pr_default.getStatus(41) != 101) )
          {
             RcdFound17 = 1 ;
             A138RDASerie = BC000243_A138RDASerie[0] ;
             A139RDANroDesde = BC000243_A139RDANroDesde[0] ;
             A140RDANroHasta = BC000243_A140RDANroHasta[0] ;
          }
          Gx_mode = sMode17 ;
       }

       protected void ScanKeyEnd0217( )
       {
          pr_default.close(41);
       }

       protected void AfterConfirm0217( )
       {
          /* After Confirm Rules */
       }

       protected void BeforeInsert0217( )
       {
          /* Before Insert Rules */
       }

       protected void BeforeUpdate0217( )
       {
          /* Before Update Rules */
       }

       protected void BeforeDelete0217( )
       {
          /* Before Delete Rules */
       }

       protected void BeforeComplete0217( )
       {
          /* Before Complete Rules */
       }

       protected void BeforeValidate0217( )
       {
       }

       protected void DisableAttributes0217( )
       {
       }

       /// <summary>
       /// The header level writes straight into bcResumen_BC itself rather than into a new
       /// collection item.
       /// </summary>
       protected void AddRow0213( )
       {
          VarsToRow13( bcResumen_BC) ;
       }

       protected void ReadRow0213( )
       {
          RowToVars13( bcResumen_BC, 1) ;
       }

       /// <summary>
       /// Builds a TipoComp item from the A fields and appends it to bcResumen_BC.gxTpr_Tipocomp.
       /// Mode is then set to UPD and Modified to 0, overriding what VarsToRow14 wrote, so rows
       /// loaded from the database appear as existing and unchanged.
       /// </summary>
       protected void AddRow0214( )
       {
          SdtResumen_BC_TipoComp obj14 ;
          obj14 = new SdtResumen_BC_TipoComp(context);
          VarsToRow14( obj14) ;
          bcResumen_BC.gxTpr_Tipocomp.Add(obj14, 0);
          obj14.gxTpr_Mode = "UPD";
          obj14.gxTpr_Modified = 0;
       }

       protected void ReadRow0214( )
       {
          // The index is advanced before the read, so a caller starting from 0 reads item 1 first.
          nGXsfl_14_idx = nGXsfl_14_idx+1;
          RowToVars14( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx), 1) ;
       }

       /// <summary>
       /// Appends an amounts row to the Montos collection of the TipoComp item at nGXsfl_14_idx, so
       /// that index must already point at the parent row. The row is marked UPD and unmodified, as
       /// in AddRow0214.
       /// </summary>
       protected void AddRow02110( )
       {
          SdtResumen_BC_TipoComp_Montos obj110 ;
          obj110 = new SdtResumen_BC_TipoComp_Montos(context);
          VarsToRow110( obj110) ;
          bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Add(obj110, 0);
          obj110.gxTpr_Mode = "UPD";
          obj110.gxTpr_Modified = 0;
       }

       protected void ReadRow02110( )
       {
          nGXsfl_110_idx = nGXsfl_110_idx+1;
          RowToVars110( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Item(nGXsfl_110_idx), 1) ;
       }

       /// <summary>
       /// Appends a RangoUtil item under the TipoComp item that nGXsfl_14_idx selects, marked UPD
       /// and unmodified.
       /// </summary>
       protected void AddRow0216( )
       {
          SdtResumen_BC_TipoComp_RangoUtil obj16 ;
          obj16 = new SdtResumen_BC_TipoComp_RangoUtil(context);
          VarsToRow16( obj16) ;
          bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Add(obj16, 0);
          obj16.gxTpr_Mode = "UPD";
          obj16.gxTpr_Modified = 0;
       }

       protected void ReadRow0216( )
       {
          // Two indexes are involved: nGXsfl_14_idx picks the TipoComp item and is not changed
          // here, while nGXsfl_16_idx is advanced before picking the range item.
          nGXsfl_16_idx = nGXsfl_16_idx+1;
          RowToVars16( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Item(nGXsfl_16_idx), 1) ;
       }

       /// <summary>
       /// Same as AddRow0216, for the RangoAnul collection.
       /// </summary>
       protected void AddRow0217( )
       {
          SdtResumen_BC_TipoComp_RangoAnul obj17 ;
          obj17 = new SdtResumen_BC_TipoComp_RangoAnul(context);
          VarsToRow17( obj17) ;
          bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Add(obj17, 0);
          obj17.gxTpr_Mode = "UPD";
          obj17.gxTpr_Modified = 0;
       }

       protected void ReadRow0217( )
       {
          nGXsfl_17_idx = nGXsfl_17_idx+1;
          RowToVars17( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Item(nGXsfl_17_idx), 1) ;
       }

       /// <summary>
       /// Resets the header non-key fields: the numeric ones to 0 and A234RepFechaFirma to
       /// DateTime.MinValue.
       /// </summary>
       protected void InitializeNonKey0213( )
       {
          A233RepIdEmisor = 0;
          A234RepFechaFirma = DateTime.MinValue;
          A235RepCantidadComprobantes = 0;
       }

       /// <summary>
       /// Resets the four header key fields and then the non-key fields, leaving the whole header
       /// at defaults.
       /// </summary>
       protected void InitAll0213( )
       {
          A1EmpresaId = 0;
          A111RepRUCEmisor = 0;
          A112RepFechaResumen = DateTime.MinValue;
          A113RepSecEnvio = 0;
          InitializeNonKey0213( ) ;
       }

       protected void StandaloneModalInsert( )
       {
       }

       protected void InitializeNonKey0214( )
       {
          A131RepCantDocsUtil = 0;
          A132RepCantDocsMay_topeUI = 0;
          A133RepCantDocsAnulados = 0;
          A134RepCantDocsEmi = 0;
       }

       /// <summary>
       /// For the type level, only A114RepTpoCmp is key; the four document counts are reset
       /// afterwards.
       /// </summary>
       protected void InitAll0214( )
       {
          A114RepTpoCmp = 0;
          InitializeNonKey0214( ) ;
       }

       protected void StandaloneModalInsert0214( )
       {
       }

    }
}
