/*
 * Carries out the Resumen level of resumen_bc_bc and the confirm passes of its TipoComp and Montos
 * levels. Row values live in A-prefixed fields and copies in Z-prefixed ones. Table reads and
 * writes go through pr_default by cursor number, where status 101 means no row and 103 a locked
 * row. Gx_mode ("INS", "UPD", "DLT", "DSP") and AnyError are shared by all the steps: each step
 * goes on only while AnyError is 0, and steps that hand work to a nested level save Gx_mode and
 * put it back. Insert0213 and Update0213 validate, check concurrency and write the Resumen row,
 * then pass the TipoComp lines to ProcessLevel0213, which inserts, updates or deletes each line
 * according to its mode.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http;

namespace GeneXus.Programs {
    public partial class resumen_bc_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn {
        /// <summary>
        /// Confirms the Montos items of the TipoComp line at nGXsfl_14_idx, which CONFIRM_0214 sets
        /// before calling here. For each item, an empty Gx_mode is settled from RcdFound110: no
        /// stored row means "INS", and a row means "UPD". Items still in "INS" with nIsMod_110 at 0
        /// are passed over. IsConfirmed is set to 1 once an item validates without error.
        /// </summary>
        protected void CONFIRM_02110()
        {
            // Starts from the first Montos item on every call, since CONFIRM_0214 calls this once
            // for each TipoComp line.
            nGXsfl_110_idx = 0 ;
            while ( nGXsfl_110_idx < bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Count )
            {
              ReadRow02110 ();
              if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
              {
                 if ( RcdFound110 == 0 )
                 {
                    Gx_mode = "INS" ;
                 }
                 else
                 {
                    Gx_mode = "UPD" ;
                 }
              }
              if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_110 != 0 ) )
              {
                 GetKey02110 ();
                 // This is the insert path: if the key is already stored, the item is reported as
                 // a duplicate.
                 if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
                 {
                    if ( RcdFound110 == 0 )
                    {
                       Gx_mode = "INS" ;
                       BeforeValidate02110 ();
                       if ( AnyError == 0 )
                       {
                          CheckExtendedTable02110 ();
                          CloseExtendedTableCursors02110 ();
                          if ( AnyError == 0 )
                          {
                             IsConfirmed = 1;
                          }
                       }
                    }
                    else
                    {
                       /* Error, record alredy exists */
                       GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                       AnyError = 1;
                    }
                 }
                 else
                 {
                    // This is the update or delete path, so the row has to exist.
                    if ( RcdFound110 != 0 )
                    {
                       if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                       {
                          Gx_mode = "DLT" ;
                          // For "DLT" the stored row is read and loaded before
                          // OnDeleteControls02110, so the delete checks work on stored values
                          // rather than on the item's values.
                          getByPrimaryKey02110 ();
                          Load02110 ();
                          BeforeValidate02110 ();
                          if ( AnyError == 0 )
                          {
                             OnDeleteControls02110 ();
                          }
                       }
                       else
                       {
                          // A found row that is not being deleted is validated again only when
                          // nIsMod_110 is set. An unchanged item goes straight to VarsToRow110.
                          if ( nIsMod_110 != 0 )
                          {
                             Gx_mode = "UPD" ;
                             BeforeValidate02110 ();
                             if ( AnyError == 0 )
                             {
                                CheckExtendedTable02110 ();
                                CloseExtendedTableCursors02110 ();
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
                       // A missing row is an error in "UPD" mode but is accepted in "DLT" mode.
                       if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
                       {
                          /* Record not found */
                          GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                          AnyError = 1;
                       }
                    }
                 }
                 // The item's state is written back into the Montos collection even when an error
                 // was raised above.
                 VarsToRow110( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx).gxTpr_Montos.Item(nGXsfl_110_idx)) ;
              }
            }
        }

        /// <summary>
        /// Confirms the TipoComp lines the same way. For each line that validates, it also confirms
        /// the line's three child levels in order: CONFIRM_02110 for Montos, then CONFIRM_0216,
        /// then CONFIRM_0217. Each child level runs only if the one before left AnyError at 0.
        /// IsConfirmed reaches 1 only when the line and all its children pass.
        /// </summary>
        protected void CONFIRM_0214()
        {
            nGXsfl_14_idx = 0 ;
            while ( nGXsfl_14_idx < bcResumen_BC.gxTpr_Tipocomp.Count )
            {
              ReadRow0214 ();
              if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
              {
                 if ( RcdFound14 == 0 )
                 {
                    Gx_mode = "INS" ;
                 }
                 else
                 {
                    Gx_mode = "UPD" ;
                 }
              }
              if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_14 != 0 ) )
              {
                 GetKey0214 ();
                 if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
                 {
                    if ( RcdFound14 == 0 )
                    {
                       Gx_mode = "INS" ;
                       BeforeValidate0214 ();
                       if ( AnyError == 0 )
                       {
                          CheckExtendedTable0214 ();
                          CloseExtendedTableCursors0214 ();
                          if ( AnyError == 0 )
                          {
                             // The child levels set Gx_mode for their own items, so the line's
                             // mode is kept in sMode14 and put back afterwards.
                             sMode14 = Gx_mode;
                             CONFIRM_02110( ) ;
                             if ( AnyError == 0 )
                             {
                                CONFIRM_0216( ) ;
                                if ( AnyError == 0 )
                                {
                                   CONFIRM_0217( ) ;
                                   if ( AnyError == 0 )
                                   {
                                      Gx_mode = sMode14;
                                      IsConfirmed = 1;
                                   }
                                }
                             }
                             // The mode is restored again here because the path above restores it
                             // only on full success. Without this, an error in a child would leave
                             // Gx_mode holding the child's mode for the next line.
                             Gx_mode = sMode14;
                          }
                       }
                    }
                    else
                    {
                       /* Error, record alredy exists */
                       GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                       AnyError = 1;
                    }
                 }
                 else
                 {
                    if ( RcdFound14 != 0 )
                    {
                       if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                       {
                          // For "DLT" the stored line is read back and checked by
                          // OnDeleteControls0214. The child levels are not confirmed on this path.
                          Gx_mode = "DLT" ;
                          getByPrimaryKey0214 ();
                          Load0214 ();
                          BeforeValidate0214 ();
                          if ( AnyError == 0 )
                          {
                             OnDeleteControls0214 ();
                          }
                       }
                       else
                       {
                          if ( nIsMod_14 != 0 )
                          {
                             Gx_mode = "UPD" ;
                             BeforeValidate0214 ();
                             if ( AnyError == 0 )
                             {
                                CheckExtendedTable0214 ();
                                CloseExtendedTableCursors0214 ();
                                if ( AnyError == 0 )
                                {
                                   sMode14 = Gx_mode;
                                   CONFIRM_02110( ) ;
                                   if ( AnyError == 0 )
                                   {
                                      CONFIRM_0216( ) ;
                                      if ( AnyError == 0 )
                                      {
                                         CONFIRM_0217( ) ;
                                         if ( AnyError == 0 )
                                         {
                                            Gx_mode = sMode14;
                                            IsConfirmed = 1;
                                         }
                                      }
                                   }
                                   Gx_mode = sMode14;
                                }
                             }
                          }
                       }
                    }
                    else
                    {
                       if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
                       {
                          /* Record not found */
                          GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                          AnyError = 1;
                       }
                    }
                 }
                 // Writes the line's state back into the collection, whatever the outcome above.
                 VarsToRow14( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx)) ;
              }
            }
        }

        /// <summary>
        /// Copies the current A values into their Z counterparts, choosing the group by GX_JID. A
        /// value of 4 copies the three header values plus every line and child field. A value of 5
        /// copies only the line and child fields, and 0 does both. A value of -4 copies the key,
        /// the three header values and EmpresaId. For example, Load0213 calls ZM0213(-4) right
        /// after reading a row, so Z233RepIdEmisor then equals the stored RepIdEmisor that
        /// CheckOptimisticConcurrency0213 later compares against.
        /// </summary>
        protected void ZM0213( short GX_JID )
        {
            if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
            {
               Z233RepIdEmisor = A233RepIdEmisor;
               Z234RepFechaFirma = A234RepFechaFirma;
               Z235RepCantidadComprobantes = A235RepCantidadComprobantes;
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
            if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
            {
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
            if ( GX_JID == -4 )
            {
               Z111RepRUCEmisor = A111RepRUCEmisor;
               Z112RepFechaResumen = A112RepFechaResumen;
               Z113RepSecEnvio = A113RepSecEnvio;
               Z233RepIdEmisor = A233RepIdEmisor;
               Z234RepFechaFirma = A234RepFechaFirma;
               Z235RepCantidadComprobantes = A235RepCantidadComprobantes;
               Z1EmpresaId = A1EmpresaId;
            }
         }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Both standalone methods are empty. getByPrimaryKey, CheckExtendedTable0213 and
      /// OnDeleteControls0213 call standaloneModal without it adding any work.
      /// </summary>
      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the Resumen header by its four key values with cursor 11. On a hit it fills the
      /// three header values, sets RcdFound13 to 1 and copies the row into the Z fields. On a miss
      /// it leaves RcdFound13 and the A fields as they were.
      /// </summary>
      protected void Load0213( )
      {
         /* Using cursor BC000213 */
         pr_default.execute(11, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound13 = 1;
            A233RepIdEmisor = BC000213_A233RepIdEmisor[0];
            A234RepFechaFirma = BC000213_A234RepFechaFirma[0];
            A235RepCantidadComprobantes = BC000213_A235RepCantidadComprobantes[0];
            ZM0213( -4) ;
         }
         // The cursor is closed before OnLoadActions0213 runs; that method is empty.
         pr_default.close(11);
         OnLoadActions0213 ();
      }

      protected void OnLoadActions0213( )
      {
      }

      /// <summary>
      /// Runs three checks and does not stop at the first failure, so one save can report several
      /// messages. Cursor 10 looks EmpresaId up in Empresa. Each date must be DateTime.MinValue,
      /// which counts as empty, or no earlier than the lower bound built by YMDToD or YMDHMSToT.
      /// </summary>
      protected void CheckExtendedTable0213( )
      {
         standaloneModal( ) ;
         pr_default.execute(10, new Object[] {A1EmpresaId});
         if ( (pr_default.getStatus(10) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
         }
         pr_default.close(10);
         // For example, an unset Repfecharesumen of DateTime.MinValue passes. Any non-empty date
         // below the bound adds an OutOfRange message and sets AnyError.
         if ( ! ( (DateTime.MinValue==A112RepFechaResumen) || ( A112RepFechaResumen >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo A-3-Fecha del Resumen fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A234RepFechaFirma) || ( A234RepFechaFirma >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Rep Fecha Firma fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes cursor 10, which CheckExtendedTable0213 opens.
      /// </summary>
      protected void CloseExtendedTableCursors0213( )
      {
         pr_default.close(10);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tells whether the key exists, using cursor 12, and sets RcdFound13 to 1 or 0. No
      /// field is loaded.
      /// </summary>
      protected void GetKey0213( )
      {
         pr_default.execute(12, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound13 = 1;
         }
         else
         {
            RcdFound13 = 0;
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Reads the full row by key with cursor 9. On a hit, ZM0213(4) runs first, so the Z header
      /// values take the A values held before the read. The row then fills the A fields and the
      /// key's Z fields. Load0213 then runs in "DSP" mode and, through ZM0213(-4), brings the Z
      /// header values up to the stored row. On a miss, the non-key fields are cleared and the key
      /// values stay as given. Gx_mode is restored on both paths.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000211 */
         pr_default.execute(9, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
         if ( (pr_default.getStatus(9) != 101) )
         {
            ZM0213( 4) ;
            RcdFound13 = 1;
            A111RepRUCEmisor = BC000211_A111RepRUCEmisor[0];
            A112RepFechaResumen = BC000211_A112RepFechaResumen[0];
            A113RepSecEnvio = BC000211_A113RepSecEnvio[0];
            A233RepIdEmisor = BC000211_A233RepIdEmisor[0];
            A234RepFechaFirma = BC000211_A234RepFechaFirma[0];
            A235RepCantidadComprobantes = BC000211_A235RepCantidadComprobantes[0];
            A1EmpresaId = BC000211_A1EmpresaId[0];
            Z1EmpresaId = A1EmpresaId;
            Z111RepRUCEmisor = A111RepRUCEmisor;
            Z112RepFechaResumen = A112RepFechaResumen;
            Z113RepSecEnvio = A113RepSecEnvio;
            sMode13 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load0213( ) ;
            // If AnyError is 1 when Load0213 returns, the hit is turned into a miss: RcdFound13
            // goes back to 0 and the non-key fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound13 = 0;
               InitializeNonKey0213( ) ;
            }
            Gx_mode = sMode13;
         }
         else
         {
            RcdFound13 = 0;
            InitializeNonKey0213( ) ;
            sMode13 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode13;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Picks the mode from whether the key exists before reading the row: "INS" when the key is
      /// absent, "UPD" when it is present.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0213( ) ;
         if ( RcdFound13 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Runs the whole confirm pass and then clears IsConfirmed, so a check never leaves the
      /// component marked as confirmed. update_Check and delete_Check run this same pass.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_020( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Skipped for "INS". Otherwise cursor 8 re-reads the row by key and compares it with the Z
      /// header values. Status 103 gives RecordIsLocked. A missing row (status 101), or any
      /// difference in RepIdEmisor, RepFechaFirma or RepCantidadComprobantes, gives
      /// RecordWasChanged. For instance, Z233RepIdEmisor 4711 against a stored 4712 fails the save.
      /// Cursor 8 stays open, and EndLevel0213 closes it for modes other than "INS".
      /// </summary>
      protected void CheckOptimisticConcurrency0213( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            pr_default.execute(8, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Resumen"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(8) == 101) || ( Z233RepIdEmisor != BC000210_A233RepIdEmisor[0] ) || ( Z234RepFechaFirma != BC000210_A234RepFechaFirma[0] ) || ( Z235RepCantidadComprobantes != BC000210_A235RepCantidadComprobantes[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Resumen"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// The steps run in this order: validate, check Empresa and the date ranges, copy A into Z
      /// with ZM0213(0), run the concurrency check and the rule hooks, write the row with cursor
      /// 13, then pass the TipoComp lines to ProcessLevel0213. Each step runs only while AnyError
      /// is 0.
      /// </summary>
      protected void Insert0213( )
      {
         BeforeValidate0213 ();
         if ( AnyError == 0 )
         {
            CheckExtendedTable0213 ();
         }
         if ( AnyError == 0 )
         {
            ZM0213( 0) ;
            CheckOptimisticConcurrency0213 ();
            if ( AnyError == 0 )
            {
               AfterConfirm0213 ();
               if ( AnyError == 0 )
               {
                  BeforeInsert0213 ();
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(13, new Object[] {A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio, A233RepIdEmisor, A234RepFechaFirma, A235RepCantidadComprobantes, A1EmpresaId});
                     pr_default.close(13);
                     // Marks the Resumen table as changed for the smart cache right after the
                     // write, before the write's status is read.
                     dsDefault.SmartCacheProvider.SetUpdated("Resumen");
                     // A status of 1 from the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(13) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0213( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                           }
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
               // When the concurrency check fails, the stored row is loaded back into the A
               // fields.
               Load0213 ();
            }
            EndLevel0213 ();
         }
         // Closes cursor 10 whatever happened above.
         CloseExtendedTableCursors0213 ();
      }

      /// <summary>
      /// Follows the same order as Insert0213 but without ZM0213. It writes with cursor 14, whose
      /// parameters put the three header values first and the four key values last.
      /// </summary>
      protected void Update0213( )
      {
         BeforeValidate0213 ();
         if ( AnyError == 0 )
         {
            CheckExtendedTable0213 ();
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0213 ();
            if ( AnyError == 0 )
            {
               AfterConfirm0213 ();
               if ( AnyError == 0 )
               {
                  BeforeUpdate0213 ();
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(14, new Object[] {A233RepIdEmisor, A234RepFechaFirma, A235RepCantidadComprobantes, A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("Resumen");
                     if ( (pr_default.getStatus(14) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Resumen"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0213 is empty. After a lock (status 103), AnyError is 1, so
                     // the else branch below adds GXM_unexp too and the caller sees both messages.
                     DeferredUpdate0213 ();
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0213( ) ;
                           if ( AnyError == 0 )
                           {
                              // After the lines are processed, the row is read again by key so the
                              // A and Z fields match what was stored.
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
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
            }
            EndLevel0213 ();
         }
         CloseExtendedTableCursors0213 ();
      }

      protected void DeferredUpdate0213( )
      {
      }

      /// <summary>
      /// Deletes the Resumen row with cursor 15, after the concurrency check and
      /// OnDeleteControls0213. AfterConfirm0213 runs even if OnDeleteControls0213 set an error.
      /// BeforeDelete0213 and the delete itself do not run in that case. EndLevel0213 runs in "DLT"
      /// mode, so it closes cursor 8.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0213 ();
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0213 ();
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0213 ();
            AfterConfirm0213 ();
            if ( AnyError == 0 )
            {
               BeforeDelete0213 ();
               if ( AnyError == 0 )
               {
                  pr_default.execute(15, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
                  pr_default.close(15);
                  dsDefault.SmartCacheProvider.SetUpdated("Resumen");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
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
         sMode13 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0213( ) ;
         Gx_mode = sMode13;
      }

      /// <summary>
      /// Refuses the delete, with the Tipo Comp message, when cursor 16 returns a row for this key.
      /// </summary>
      protected void OnDeleteControls0213( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(16, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
            if ( (pr_default.getStatus(16) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Tipo Comp"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(16);
         }
      }

      /// <summary>
      /// Writes the TipoComp lines in two passes over the collection. The first pass settles each
      /// line's mode and skips new lines whose nIsMod_14 is 0. It calls Insert0214, Delete0214 or
      /// Update0214 for the rest, and KeyVarsToRow14 then writes the keys back into the line. The
      /// second pass runs only when there is no error. It removes "DLT" lines from the collection
      /// and reads the other lines again by key and copies them back, so the collection matches the
      /// stored rows.
      /// </summary>
      protected void ProcessNestedLevel0214( )
      {
         nGXsfl_14_idx = 0 ;
         while ( nGXsfl_14_idx < bcResumen_BC.gxTpr_Tipocomp.Count )
         {
            ReadRow0214 ();
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound14 == 0 )
               {
                  Gx_mode = "INS" ;
               }
               else
               {
                  Gx_mode = "UPD" ;
               }
            }
            if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_14 == 0 ) ) )
            {
               standaloneNotModal0214( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  Gx_mode = "INS" ;
                  Insert0214 ();
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     Gx_mode = "DLT" ;
                     Delete0214 ();
                  }
                  else
                  {
                     Gx_mode = "UPD" ;
                     Update0214 ();
                  }
               }
            }
            KeyVarsToRow14( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx) ) ;
         }
         if ( AnyError == 0 )
         {
            /* Process Delete rows */
            nGXsfl_14_idx = 0 ;
            while ( nGXsfl_14_idx < bcResumen_BC.gxTpr_Tipocomp.Count )
            {
               ReadRow0214 ();
               if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
               {
                  if ( RcdFound14 == 0 )
                  {
                     Gx_mode = "INS" ;
                  }
                  else
                  {
                     Gx_mode = "UPD" ;
                  }
               }
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  bcResumen_BC.gxTpr_Tipocomp.RemoveElement(nGXsfl_14_idx);
                  // Steps the index back by one after removing the element at that index.
                  nGXsfl_14_idx = nGXsfl_14_idx-1;
               }
               else
               {
                  Gx_mode = "UPD" ;
                  getByPrimaryKey0214 ();
                  VarsToRow14( bcResumen_BC.gxTpr_Tipocomp.Item(nGXsfl_14_idx) ) ;
               }
            }
         }
         // Clears the line-level state, so a later save starts with no line marked as existing,
         // modified or removed.
         InitAll0214 ();
         nRcdExists_14 = 0;
         nIsMod_14 = 0;
         Gxremove14 = 0;
      }

      /// <summary>
      /// The nested steps set Gx_mode for each line, so restoring it matters. Insert0213 and
      /// Update0213 go on to EndLevel0213, which closes cursor 8 only when the mode is not "INS".
      /// </summary>
      protected void ProcessLevel0213( )
      {
         /* Save parent mode. */
         sMode13 = Gx_mode;
         ProcessNestedLevel0214( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode13;
      }

      /// <summary>
      /// Closes the concurrency cursor for modes other than "INS". It runs BeforeComplete0213 and
      /// sets trnEnded only when there is no error, and it clears IsModified in every case. On
      /// error it also clears context.wjLoc and context.nUserReturn.
      /// </summary>
      protected void EndLevel0213( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(8);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0213 ();
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 17 with the four key values and loads its first row, if there is one, into
      /// the A fields. The cursor stays open: call ScanKeyNext0213 for each further row, then
      /// ScanKeyEnd0213 to close it.
      /// </summary>
      public void ScanKeyStart0213( )
      {
         /* Using cursor BC000219 */
         pr_default.execute(17, new Object[] {A1EmpresaId, A111RepRUCEmisor, A112RepFechaResumen, A113RepSecEnvio});
         RcdFound13 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound13 = 1;
            A111RepRUCEmisor = BC000219_A111RepRUCEmisor[0];
            A112RepFechaResumen = BC000219_A112RepFechaResumen[0];
            A113RepSecEnvio = BC000219_A113RepSecEnvio[0];
            A233RepIdEmisor = BC000219_A233RepIdEmisor[0];
            A234RepFechaFirma = BC000219_A234RepFechaFirma[0];
            A235RepCantidadComprobantes = BC000219_A235RepCantidadComprobantes[0];
            A1EmpresaId = BC000219_A1EmpresaId[0];
         }
      }

      protected void ScanKeyNext0213( )
      {
         /* Scan next routine */
         pr_default.readNext(17);
         // RcdFound13 is reset before ScanKeyLoad0213, so it reads 0 once the cursor has no more
         // rows.
         RcdFound13 = 0;
         ScanKeyLoad0213( ) ;
      }

      /// <summary>
      /// Switches to "DSP" while copying the current row and restores the mode afterwards.
      /// </summary>
      protected void ScanKeyLoad0213( )
      {
         sMode13 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound13 = 1;
            A111RepRUCEmisor = BC000219_A111RepRUCEmisor[0];
            A112RepFechaResumen = BC000219_A112RepFechaResumen[0];
            A113RepSecEnvio = BC000219_A113RepSecEnvio[0];
            A233RepIdEmisor = BC000219_A233RepIdEmisor[0];
            A234RepFechaFirma = BC000219_A234RepFechaFirma[0];
            A235RepCantidadComprobantes = BC000219_A235RepCantidadComprobantes[0];
            A1EmpresaId = BC000219_A1EmpresaId[0];
         }
         Gx_mode = sMode13;
      }

      protected void ScanKeyEnd0213( )
      {
         pr_default.close(17);
      }

      /// <summary>
      /// These rule hooks are empty. Insert0213, Update0213 and delete test AnyError right after
      /// calling them, so a rule added here that sets AnyError stops the write.
      /// </summary>
      protected void AfterConfirm0213( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0213( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0213( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0213( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0213( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0213( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0213( )
      {
      }

      }

}
