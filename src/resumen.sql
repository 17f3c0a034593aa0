-- The tables of resumen_bc_bc, for SQLite. It can be applied again to a database that has them.
-- Dates and date-times are kept as text (the parameters bind them as text, so a saved date and a
-- looked-up date compare equal); the amounts are kept as text too, so they read back exactly.
CREATE TABLE IF NOT EXISTS Empresa (
  EmpresaId INTEGER NOT NULL,
  PRIMARY KEY (EmpresaId)
);
CREATE TABLE IF NOT EXISTS Resumen (
  EmpresaId INTEGER NOT NULL,
  RepRUCEmisor INTEGER NOT NULL,
  RepFechaResumen TEXT NOT NULL,
  RepSecEnvio INTEGER NOT NULL,
  RepIdEmisor INTEGER NOT NULL,
  RepFechaFirma TEXT NOT NULL,
  RepCantidadComprobantes INTEGER NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio)
);
CREATE TABLE IF NOT EXISTS ResumenTipoComp (
  EmpresaId INTEGER NOT NULL,
  RepRUCEmisor INTEGER NOT NULL,
  RepFechaResumen TEXT NOT NULL,
  RepSecEnvio INTEGER NOT NULL,
  RepTpoCmp INTEGER NOT NULL,
  RepCantDocsUtil INTEGER NOT NULL,
  RepCantDocsMay_topeUI INTEGER NOT NULL,
  RepCantDocsAnulados INTEGER NOT NULL,
  RepCantDocsEmi INTEGER NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp)
);
CREATE TABLE IF NOT EXISTS ResumenTipoCompMontos (
  EmpresaId INTEGER NOT NULL,
  RepRUCEmisor INTEGER NOT NULL,
  RepFechaResumen TEXT NOT NULL,
  RepSecEnvio INTEGER NOT NULL,
  RepTpoCmp INTEGER NOT NULL,
  RepFecha TEXT NOT NULL,
  RepCodSuc INTEGER NOT NULL,
  RepIndPagCta3ros INTEGER NOT NULL,
  RepTotMntNoGrv TEXT NOT NULL,
  RepTotMntExpyAsim TEXT NOT NULL,
  RepTotMntImpPerc TEXT NOT NULL,
  RepTotMntIVAenSusp TEXT NOT NULL,
  RepTotMntIVATasaMin TEXT NOT NULL,
  RepTotMntIVATasaBas TEXT NOT NULL,
  RepTotMntIVAOtra TEXT NOT NULL,
  RepMntIVATasaMin TEXT NOT NULL,
  RepMntIVATasaBas TEXT NOT NULL,
  RepMntIVAOtra TEXT NOT NULL,
  RepIVATasaMin TEXT NOT NULL,
  RepIVATasaBas TEXT NOT NULL,
  RepTotMntTotal TEXT NOT NULL,
  RepTotMntRetenido TEXT NOT NULL,
  RepTotMntCredFisc TEXT NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RepFecha, RepCodSuc, RepIndPagCta3ros)
);
CREATE TABLE IF NOT EXISTS ResumenTipoCompRangoUtil (
  EmpresaId INTEGER NOT NULL,
  RepRUCEmisor INTEGER NOT NULL,
  RepFechaResumen TEXT NOT NULL,
  RepSecEnvio INTEGER NOT NULL,
  RepTpoCmp INTEGER NOT NULL,
  RDUSerie TEXT NOT NULL,
  RDUNroDesde INTEGER NOT NULL,
  RDUNroHasta INTEGER NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDUSerie, RDUNroDesde)
);
CREATE TABLE IF NOT EXISTS ResumenTipoCompRangoAnul (
  EmpresaId INTEGER NOT NULL,
  RepRUCEmisor INTEGER NOT NULL,
  RepFechaResumen TEXT NOT NULL,
  RepSecEnvio INTEGER NOT NULL,
  RepTpoCmp INTEGER NOT NULL,
  RDASerie TEXT NOT NULL,
  RDANroDesde INTEGER NOT NULL,
  RDANroHasta INTEGER NOT NULL,
  PRIMARY KEY (EmpresaId, RepRUCEmisor, RepFechaResumen, RepSecEnvio, RepTpoCmp, RDASerie, RDANroDesde)
);
