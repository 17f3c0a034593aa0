/*
 * Stores and reads one ResumenTipoComp row: a document type within a summary, keyed by company id,
 * emitter RUC, summary date, send sequence and document type, carrying four document counts.
 * Insert0214, Update0214 and Delete0214 each run a chain of steps gated on AnyError, write through
 * a numbered pr_default cursor and mark the ResumenTipoComp smart cache as updated. Inserts and
 * updates then walk the Montos, Rangoutil and Rangoanul collections of the Tipocomp item at
 * nGXsfl_14_idx; deletes remove those child rows before the parent row. The Z fields keep the last
 * stored values so CheckOptimisticConcurrency0214 can spot concurrent edits. Gx_mode is shared
 * state that nested calls overwrite, so callers save it in sMode14 and restore it.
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
      /// Copies current A values into the Z snapshot. GX_JID 6 or 0 copies the non-key fields,
      /// including many summary-level fields this level never reads from its cursors. GX_JID -6
      /// copies the key plus the four counts. Insert0214 passes 0 before its concurrency check.
      /// getByPrimaryKey0214 passes 6 before it overwrites the A fields. Load0214 passes -6 after a
      /// read, so Z then mirrors the row as stored.
      /// </summary>
      protected void ZM0214( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            Z131RepCantDocsUtil = A131RepCantDocsUtil;
            Z132RepCantDocsMay_topeUI = A132RepCantDocsMay_topeUI;
            Z133RepCantDocsAnulados = A133RepCantDocsAnulados;
            Z134RepCantDocsEmi = A134RepCantDocsEmi;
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
            Z135RDUSerie = A135RDUSerie;
            Z136RDUNroDesde = A136RDUNroDesde;
            Z137RDUNroHasta = A137RDUNroHasta;
            Z138RDASerie = A138RDASerie;
            Z139RDANroDesde = A139RDANroDesde;
            Z140RDANroHasta = A140RDANroHasta;
         }
         // Only this branch copies the five key columns, so Z holds the stored key only after a
         // database read.
         if ( ( GX_JID == -6 ) )
         {
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            Z131RepCantDocsUtil = A131RepCantDocsUtil;
            Z132RepCantDocsMay_topeUI = A132RepCantDocsMay_topeUI;
            Z133RepCantDocsAnulados = A133RepCantDocsAnulados;
            Z134RepCantDocsEmi = A134RepCantDocsEmi;
         }
      }

      protected void standaloneNotModal0214( )
      {
      }

      protected void standaloneModal0214( )
      {
      }

      /// <summary>
      /// Reads the row by its full five-part key. A status other than 101 counts as found. On a
      /// miss, RcdFound14 is not reset and the A counts keep whatever they held.
      /// </summary>
      protected void Load0214( )
      {
         /* Using cursor BC000220 */
         pr_default.execute(18, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound14 = 1;
            A131RepCantDocsUtil = BC000220_A131RepCantDocsUtil[0];
            A132RepCantDocsMay_topeUI = BC000220_A132RepCantDocsMay_topeUI[0];
            A133RepCantDocsAnulados = BC000220_A133RepCantDocsAnulados[0];
            A134RepCantDocsEmi = BC000220_A134RepCantDocsEmi[0];
            // Refreshes Z from the values just read, so a later concurrency check compares against
            // this read.
            ZM0214( -6) ;
         }
         // The cursor is closed on both outcomes before the load actions run.
         pr_default.close(18);
         OnLoadActions0214( ) ;
      }

      protected void OnLoadActions0214( )
      {
      }

      /// <summary>
      /// Gx_BScreen is raised only while standaloneModal0214 runs and is reset to 0 at once
      /// afterwards.
      /// </summary>
      protected void CheckExtendedTable0214( )
      {
         Gx_BScreen = 1;
         standaloneModal0214( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0214( )
      {
      }

      protected void enableDisable0214( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists. It sets RcdFound14 to 1 or 0 and loads no columns, so
      /// the A fields stay untouched.
      /// </summary>
      protected void GetKey0214( )
      {
         pr_default.execute(19, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound14 = 1;
         }
         else
         {
            RcdFound14 = 0;
         }
         pr_default.close(19);
      }

      /// <summary>
      /// Loads the row for the current key into the A fields, sets RcdFound14 and leaves Z matching
      /// the stored row, which a later CheckOptimisticConcurrency0214 relies on.
      /// </summary>
      protected void getByPrimaryKey0214( )
      {
         /* Using cursor BC00029 */
         pr_default.execute(7, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Runs before the A fields are overwritten, so the non-key Z fields take the values
            // held before this read.
            ZM0214( 6) ;
            RcdFound14 = 1;
            // Clears the non-key fields first, so columns not read by cursor 7 don't keep data
            // from an earlier row.
            InitializeNonKey0214( ) ;
            A114RepTpoCmp = BC00029_A114RepTpoCmp[0];
            A131RepCantDocsUtil = BC00029_A131RepCantDocsUtil[0];
            A132RepCantDocsMay_topeUI = BC00029_A132RepCantDocsMay_topeUI[0];
            A133RepCantDocsAnulados = BC00029_A133RepCantDocsAnulados[0];
            A134RepCantDocsEmi = BC00029_A134RepCantDocsEmi[0];
            // The key Z fields are set by hand here; with GX_JID 6, ZM0214 copies no key.
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            Z114RepTpoCmp = A114RepTpoCmp;
            // Load0214 runs with Gx_mode forced to DSP, and the caller's mode is restored
            // afterwards. For example, an UPD caller is in DSP during the load and back in UPD
            // when it returns.
            sMode14 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0214( ) ;
            Load0214( ) ;
            Gx_mode = sMode14;
         }
         else
         {
            // For a missing key the non-key fields are reset to their initial values, and the key
            // fields keep the values the caller set.
            RcdFound14 = 0;
            InitializeNonKey0214( ) ;
            sMode14 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0214( ) ;
            Gx_mode = sMode14;
         }
         // Attributes are disabled only when displaying or deleting. INS and UPD leave them
         // editable.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0214( ) ;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Detects whether another session changed or locked the row since it was read. It skips the
      /// check entirely in INS mode, where no stored row is expected.
      /// </summary>
      protected void CheckOptimisticConcurrency0214( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor BC00028 */
            pr_default.execute(6, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
            // Status 103 is handled as a locked row: a RecordIsLocked message is added and the
            // operation is stopped through AnyError.
            if ( (pr_default.getStatus(6) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoComp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The row counts as changed if it no longer exists (status 101) or if any of the
               // four counts differs from its Z value. No other field is compared. For example, if
               // Z131RepCantDocsUtil is 5 and the stored value is now 6, the result is
               // RecordWasChanged with AnyError set to 1.
               if ( (pr_default.getStatus(6) == 101) || ( Z131RepCantDocsUtil != BC00028_A131RepCantDocsUtil[0] ) || ( Z132RepCantDocsMay_topeUI != BC00028_A132RepCantDocsMay_topeUI[0] ) || ( Z133RepCantDocsAnulados != BC00028_A133RepCantDocsAnulados[0] ) || ( Z134RepCantDocsEmi != BC00028_A134RepCantDocsEmi[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenTipoComp"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is still 0, so the first failing step stops all later
      /// writes. Cursor 6, which the concurrency check leaves open, is closed later by
      /// EndLevel0214.
      /// </summary>
      protected void Insert0214( )
      {
         BeforeValidate0214( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0214( ) ;
         }
         if ( AnyError == 0 )
         {
            // Copies the values about to be inserted into Z, so they become the baseline for later
            // comparisons.
            ZM0214( 0) ;
            CheckOptimisticConcurrency0214( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0214( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0214( ) ;
                  if ( AnyError == 0 )
                  {
                     // Writes the five key parts followed by the four counts. No other column of
                     // this level is written.
                     pr_default.execute(20, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp, A131RepCantDocsUtil, A132RepCantDocsMay_topeUI, A133RepCantDocsAnulados, A134RepCantDocsEmi});
                     pr_default.close(20);
                     // The cache is marked updated before the status is checked, so it is flagged
                     // even when the insert hits a duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoComp");
                     // Status 1 is handled as a duplicate primary key. It sets AnyError, so the
                     // nested levels are skipped.
                     if ( (pr_default.getStatus(20) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start savepoint update. */
                        if ( AnyError == 0 )
                        {
                           // Child rows are processed only after the parent row was written
                           // without error.
                           ProcessLevel0214( ) ;
                           if ( AnyError == 0 )
                           {
                           }
                           /* End savepoint update. */
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the stored row is reloaded so the A fields and
               // Z reflect the database.
               Load0214( ) ;
            }
            EndLevel0214( ) ;
         }
         CloseExtendedTableCursors0214( ) ;
      }

      /// <summary>
      /// Follows the same gated order as Insert0214, but writes only the four counts. After child
      /// processing it rereads the row so Z matches what was saved.
      /// </summary>
      protected void Update0214( )
      {
         BeforeValidate0214( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0214( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0214( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0214( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0214( ) ;
                  if ( AnyError == 0 )
                  {
                     // The four counts come first and the five key parts last, the order this
                     // cursor expects its parameters in.
                     pr_default.execute(21, new Object[] {A131RepCantDocsUtil, A132RepCantDocsMay_topeUI, A133RepCantDocsAnulados, A134RepCantDocsEmi, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
                     pr_default.close(21);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoComp");
                     // A locked row (status 103) sets AnyError. That skips the nested levels and
                     // adds the unexpected-error message in the else branch below.
                     if ( (pr_default.getStatus(21) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenTipoComp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0214 is called even when the update reported a lock.
                     DeferredUpdate0214( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start savepoint update. */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0214( ) ;
                           if ( AnyError == 0 )
                           {
                              // Rereads the row after a successful update, so Z holds the new
                              // counts. Without this, a second update in the same session would
                              // fail the concurrency check against its own earlier write.
                              getByPrimaryKey0214( ) ;
                           }
                           /* End savepoint update. */
                        }
                     }
                     else
                     {
                        // This message is added for any error present at this point, on top of any
                        // lock message already queued.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0214( ) ;
         }
         CloseExtendedTableCursors0214( ) ;
      }

      protected void DeferredUpdate0214( )
      {
      }

      /// <summary>
      /// Forces DLT mode. Unlike insert and update, it does not call CheckExtendedTable0214. Child
      /// rows are deleted before the parent row.
      /// </summary>
      protected void Delete0214( )
      {
         Gx_mode = "DLT";
         BeforeValidate0214( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0214( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0214( ) ;
            AfterConfirm0214( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0214( ) ;
               if ( AnyError == 0 )
               {
                  // Deletes child rows level by level: first the level-110 rows, then the level-17
                  // rows, then the level-16 rows. Each loop opens a key scan, loads and deletes
                  // each row found, and advances until its RcdFound flag is 0. The matching
                  // ScanKeyEnd call then closes the scan.
                  ScanKeyStart02110( ) ;
                  while ( RcdFound110 != 0 )
                  {
                     getByPrimaryKey02110( ) ;
                     Delete02110( ) ;
                     ScanKeyNext02110( ) ;
                  }
                  ScanKeyEnd02110( ) ;
                  ScanKeyStart0217( ) ;
                  while ( RcdFound17 != 0 )
                  {
                     getByPrimaryKey0217( ) ;
                     Delete0217( ) ;
                     ScanKeyNext0217( ) ;
                  }
                  ScanKeyEnd0217( ) ;
                  ScanKeyStart0216( ) ;
                  while ( RcdFound16 != 0 )
                  {
                     getByPrimaryKey0216( ) ;
                     Delete0216( ) ;
                     ScanKeyNext0216( ) ;
                  }
                  ScanKeyEnd0216( ) ;
                  // The parent row is deleted only if none of the child deletions set AnyError.
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(22, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A114RepTpoCmp});
                     pr_default.close(22);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenTipoComp");
                     if ( AnyError == 0 )
                     {
                        /* Start of After( delete) rules */
                        /* End of After( delete) rules */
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
         // Runs EndLevel0214 in DLT mode, so it closes cursor 6 left open by the concurrency
         // check, then restores the mode that was saved.
         sMode14 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0214( ) ;
         Gx_mode = sMode14;
      }

      protected void OnDeleteControls0214( )
      {
         standaloneModal0214( ) ;
      }

      /// <summary>
      /// Saves the Montos collection of the current Tipocomp item (nGXsfl_14_idx) in two passes.
      /// The first pass writes each row to the database. The second pass, run only without errors,
      /// drops deleted items from the collection and refreshes the remaining items from storage.
      /// The loop body never increments nGXsfl_110_idx, so the loop ends only if ReadRow02110
      /// advances it.
      /// </summary>
      protected void ProcessNestedLevel02110( )
      {
         nGXsfl_110_idx = 0;
         while ( nGXsfl_110_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Count )
         {
            ReadRow02110( ) ;
            // A row without an explicit mode is treated as an insert when it was not found
            // (RcdFound110 is 0) and as an update otherwise.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound110 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // New rows with nIsMod_110 equal to 0 are skipped. An unmodified insert is never
            // written, but every update or delete row is processed.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_110 != 0 ) )
            {
               standaloneNotModal02110( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  Gx_mode = "INS";
                  Insert02110( ) ;
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     Gx_mode = "DLT";
                     Delete02110( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update02110( ) ;
                  }
               }
            }
            // Copies the key values back into the collection item just processed, so the item
            // carries the key the database now holds.
            KeyVarsToRow110( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Item(nGXsfl_110_idx)) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch for nested Grid level */
            if ( AnyError == 0 )
            {
               nGXsfl_110_idx = 0;
               while ( nGXsfl_110_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Count )
               {
                  ReadRow02110( ) ;
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
                  {
                     if ( RcdFound110 == 0 )
                     {
                        Gx_mode = "INS";
                     }
                     else
                     {
                        Gx_mode = "UPD";
                     }
                  }
                  // After RemoveElement the items behind shift down by one, so the index is
                  // stepped back to make the next read land on the shifted item. For example, with
                  // items A, B, C and B removed at index 2, the index drops to 1 and, if
                  // ReadRow02110 steps it by one, C is read next at index 2.
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.RemoveElement(nGXsfl_110_idx);
                     nGXsfl_110_idx = nGXsfl_110_idx-1;
                  }
                  else
                  {
                     // Surviving rows are reread by key and copied into the item, so the
                     // collection reflects what was stored.
                     Gx_mode = "UPD";
                     getByPrimaryKey02110( ) ;
                     VarsToRow110( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Item(nGXsfl_110_idx)) ;
                  }
               }
            }
         }
         /* Start of After( level) rules */
         InitAll02110( ) ;
         if ( AnyError != 0 )
         {
         }
         // Clears the level flags, so the next parent row starts with no leftover existence,
         // modified or removal state.
         nRcdExists_110 = 0;
         nIsMod_110 = 0;
         Gxremove110 = 0;
      }

      /// <summary>
      /// Applies the same two-pass save to the Rangoutil collection of the current Tipocomp item.
      /// It relies on ReadRow0216 to advance nGXsfl_16_idx, and it writes only rows that are not
      /// new inserts or that have nIsMod_16 set.
      /// </summary>
      protected void ProcessNestedLevel0216( )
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
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_16 != 0 ) )
            {
               standaloneNotModal0216( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  Gx_mode = "INS";
                  Insert0216( ) ;
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     Gx_mode = "DLT";
                     Delete0216( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0216( ) ;
                  }
               }
            }
            KeyVarsToRow16( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Item(nGXsfl_16_idx)) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch for nested Grid level */
            if ( AnyError == 0 )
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
                  // Removing an item shifts the later ones down, so the index is stepped back by
                  // one before the next read.
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.RemoveElement(nGXsfl_16_idx);
                     nGXsfl_16_idx = nGXsfl_16_idx-1;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     getByPrimaryKey0216( ) ;
                     VarsToRow16( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoutil.Item(nGXsfl_16_idx)) ;
                  }
               }
            }
         }
         /* Start of After( level) rules */
         InitAll0216( ) ;
         if ( AnyError != 0 )
         {
         }
         // The Rangoutil level flags are cleared so they do not carry over to the next parent row.
         nRcdExists_16 = 0;
         nIsMod_16 = 0;
         Gxremove16 = 0;
      }

      /// <summary>
      /// Applies the same two-pass save to the Rangoanul collection of the current Tipocomp item,
      /// with ReadRow0217 advancing nGXsfl_17_idx. A new row is written only when nIsMod_17 is set.
      /// </summary>
      protected void ProcessNestedLevel0217( )
      {
         nGXsfl_17_idx = 0;
         while ( nGXsfl_17_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Count )
         {
            ReadRow0217( ) ;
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
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_17 != 0 ) )
            {
               standaloneNotModal0217( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  Gx_mode = "INS";
                  Insert0217( ) ;
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     Gx_mode = "DLT";
                     Delete0217( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0217( ) ;
                  }
               }
            }
            KeyVarsToRow17( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Item(nGXsfl_17_idx)) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch for nested Grid level */
            if ( AnyError == 0 )
            {
               nGXsfl_17_idx = 0;
               while ( nGXsfl_17_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Count )
               {
                  ReadRow0217( ) ;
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
                  // A deleted item is removed from the collection here, after its database row was
                  // deleted in the first pass. The index is then stepped back to compensate for
                  // the shift.
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.RemoveElement(nGXsfl_17_idx);
                     nGXsfl_17_idx = nGXsfl_17_idx-1;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     getByPrimaryKey0217( ) ;
                     VarsToRow17( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Rangoanul.Item(nGXsfl_17_idx)) ;
                  }
               }
            }
         }
         /* Start of After( level) rules */
         InitAll0217( ) ;
         if ( AnyError != 0 )
         {
         }
         // The Rangoanul level flags are reset for the next parent row.
         nRcdExists_17 = 0;
         nIsMod_17 = 0;
         Gxremove17 = 0;
      }

      /// <summary>
      /// Runs the three child levels in a fixed order: Montos, then Rangoutil, then Rangoanul. Each
      /// level starts its own first pass even when an earlier level set AnyError, because only the
      /// second passes check it.
      /// </summary>
      protected void ProcessLevel0214( )
      {
         /* Save parent mode. */
         sMode14 = Gx_mode;
         // Each nested level overwrites Gx_mode row by row, so the parent mode saved just above
         // must be restored afterwards.
         ProcessNestedLevel02110( ) ;
         ProcessNestedLevel0216( ) ;
         ProcessNestedLevel0217( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode14;
      }

      /// <summary>
      /// Closes cursor 6, which CheckOptimisticConcurrency0214 opens in every mode except INS. On
      /// error it clears context.wjLoc and context.nUserReturn.
      /// </summary>
      protected void EndLevel0214( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(6);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens a scan over every document-type row of one summary, matching the first four key
      /// parts but not RepTpoCmp. The first row is loaded into the A fields and RcdFound14 is set
      /// to 1, or to 0 when none match. Callers step with ScanKeyNext0214 and must call
      /// ScanKeyEnd0214 to close cursor 23.
      /// </summary>
      public void ScanKeyStart0214( )
      {
         /* Using cursor BC000225 */
         pr_default.execute(23, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
         RcdFound14 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound14 = 1;
            A114RepTpoCmp = BC000225_A114RepTpoCmp[0];
            A131RepCantDocsUtil = BC000225_A131RepCantDocsUtil[0];
            A132RepCantDocsMay_topeUI = BC000225_A132RepCantDocsMay_topeUI[0];
            A133RepCantDocsAnulados = BC000225_A133RepCantDocsAnulados[0];
            A134RepCantDocsEmi = BC000225_A134RepCantDocsEmi[0];
         }
      }

      protected void ScanKeyNext0214( )
      {
         // Advances the open cursor and clears RcdFound14, so the flag reads 1 only if the next
         // row exists.
         pr_default.readNext(23);
         RcdFound14 = 0;
         ScanKeyLoad0214( ) ;
      }

      /// <summary>
      /// Copies the current cursor row into the A fields with Gx_mode set to DSP during the copy,
      /// then restores the caller's mode.
      /// </summary>
      protected void ScanKeyLoad0214( )
      {
         sMode14 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound14 = 1;
            A114RepTpoCmp = BC000225_A114RepTpoCmp[0];
            A131RepCantDocsUtil = BC000225_A131RepCantDocsUtil[0];
            A132RepCantDocsMay_topeUI = BC000225_A132RepCantDocsMay_topeUI[0];
            A133RepCantDocsAnulados = BC000225_A133RepCantDocsAnulados[0];
            A134RepCantDocsEmi = BC000225_A134RepCantDocsEmi[0];
         }
         Gx_mode = sMode14;
      }

      /// <summary>
      /// Closes the scan cursor opened by ScanKeyStart0214. It is needed once the scan loop has
      /// finished.
      /// </summary>
      protected void ScanKeyEnd0214( )
      {
         pr_default.close(23);
      }

      protected void AfterConfirm0214( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0214( )
      {
      }

      protected void BeforeUpdate0214( )
      {
      }

      protected void BeforeDelete0214( )
      {
      }

      protected void BeforeComplete0214( )
      {
      }

      protected void BeforeValidate0214( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0214( )
      {
      }

   }

}
