/*
 * The caller's part: a context with its data stores loaded, the schema applied, the Empresa row
 * made sure of, then one summary saved through resumen_bc_bc, committed and loaded back.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Microsoft.Data.Sqlite;

// LoadDataStores has to run on the context before GetDataStore can hand back the "Default" store
// that the raw SQL below uses.
IGxContext context = new GxContext();
DataStoreUtil.LoadDataStores(context);
IGxDataStore store = context.GetDataStore("Default");
// resumen.sql is read from the folder of the running program (AppContext.BaseDirectory), not from
// the working directory, and its whole text goes into one command.
using (SqliteCommand command = store.CreateCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "resumen.sql")), true))
{
	command.ExecuteNonQuery();
}
/* The Empresa table belongs to another part of the application: plain SQL makes sure of the row. */
using (SqliteCommand command = store.CreateCommand("INSERT OR IGNORE INTO Empresa (EmpresaId) VALUES (?1)", true))
{
	// The Empresa row with id 1 has to exist, because saving a Resumen looks EmpresaId up and
	// reports "No existe 'Empresa'" when it is missing. INSERT OR IGNORE keeps a second run from
	// failing on the row that is already there.
	command.Parameters.AddWithValue("?1", 1L);
	command.ExecuteNonQuery();
}
// Commits the schema and the Empresa row before the business component starts its own work on the
// same context.
context.CommitDataStores("example");

SdtResumen_BC resumen = new SdtResumen_BC(context);
resumen_bc_bc bc = new resumen_bc_bc(context);
// initialize runs before SetSDT, and the fields are filled only after the object has been
// attached.
bc.initialize();
bc.SetSDT(resumen, 0);
// Empresaid, Reprucemisor, Repfecharesumen and Repsecenvio together form the key that LoadKey uses
// further down.
resumen.gxTpr_Empresaid = 1;
resumen.gxTpr_Reprucemisor = 210000000019;
resumen.gxTpr_Repfecharesumen = new DateTime(2026, 12, 17);
resumen.gxTpr_Repsecenvio = 1;
resumen.gxTpr_Repidemisor = 4711;
resumen.gxTpr_Repfechafirma = new DateTime(2026, 12, 18, 9, 30, 0);
resumen.gxTpr_Repcantidadcomprobantes = 12;
SdtResumen_BC_TipoComp tipoComp = new SdtResumen_BC_TipoComp(context);
tipoComp.gxTpr_Reptpocmp = 101;
tipoComp.gxTpr_Repcantdocsutil = 12;
tipoComp.gxTpr_Repcantdocsemi = 12;
SdtResumen_BC_TipoComp_Montos montos = new SdtResumen_BC_TipoComp_Montos(context);
montos.gxTpr_Repfecha = new DateTime(2026, 12, 17);
montos.gxTpr_Repcodsuc = 1;
montos.gxTpr_Reptotmntnogrv = 150.25m;
montos.gxTpr_Reptotmnttotal = 150.25m;
// Every child built here starts in mode "INS" from its constructor. Because its fields have been
// set, its Modified flag reads 1.
tipoComp.gxTpr_Montos.Add(montos, 0);
SdtResumen_BC_TipoComp_RangoUtil rangoUtil = new SdtResumen_BC_TipoComp_RangoUtil(context);
rangoUtil.gxTpr_Rduserie = "A";
rangoUtil.gxTpr_Rdunrodesde = 1;
rangoUtil.gxTpr_Rdunrohasta = 12;
tipoComp.gxTpr_Rangoutil.Add(rangoUtil, 0);
SdtResumen_BC_TipoComp_RangoAnul rangoAnul = new SdtResumen_BC_TipoComp_RangoAnul(context);
rangoAnul.gxTpr_Rdaserie = "A";
// A range of a single number: desde and hasta are both 13.
rangoAnul.gxTpr_Rdanrodesde = 13;
rangoAnul.gxTpr_Rdanrohasta = 13;
tipoComp.gxTpr_Rangoanul.Add(rangoAnul, 0);
resumen.gxTpr_Tipocomp.Add(tipoComp, 0);
// The messages printed next show the outcome of Save.
bc.Save();
PrintMessages("Save", bc.GetMessages());
// Commits what Save wrote.
context.CommitDataStores("example");
Print("Saved", resumen);

// A fresh SDT and a fresh component are used, so the values printed after LoadKey come from the
// load and not from the object that was saved.
SdtResumen_BC loaded = new SdtResumen_BC(context);
bc = new resumen_bc_bc(context);
bc.initialize();
bc.SetSDT(loaded, 0);
// The key values go in the same order that the Resumen cursors take them: Empresaid, Reprucemisor,
// Repfecharesumen, Repsecenvio.
bc.LoadKey(new Object[] {resumen.gxTpr_Empresaid, resumen.gxTpr_Reprucemisor, resumen.gxTpr_Repfecharesumen, resumen.gxTpr_Repsecenvio});
PrintMessages("LoadKey", bc.GetMessages());
Print("Loaded back", loaded);

static void PrintMessages( string step, msglist messages )
{
	Console.WriteLine(step + ":");
	// Prints one line per message, with its Id in brackets before its Text.
	foreach (msgitem message in messages)
		Console.WriteLine("  [" + message.Id + "] " + message.Text);
}

static void Print( string title, SdtResumen_BC resumen )
{
	// The line includes gxTpr_Mode. Fields this program never sets, such as Repcantdocsmay_topeui,
	// Repcantdocsanulados and Repindpagcta3ros, print as 0 unless the load fills them.
	Console.WriteLine(title + ": Empresa " + resumen.gxTpr_Empresaid + ", RUC " + resumen.gxTpr_Reprucemisor + ", fecha " + resumen.gxTpr_Repfecharesumen.ToString("yyyy-MM-dd") + ", envío " + resumen.gxTpr_Repsecenvio + ", emisor " + resumen.gxTpr_Repidemisor + ", firma " + resumen.gxTpr_Repfechafirma.ToString("yyyy-MM-dd HH:mm:ss") + ", comprobantes " + resumen.gxTpr_Repcantidadcomprobantes + " (" + resumen.gxTpr_Mode + ")");
	foreach (SdtResumen_BC_TipoComp tipoComp in resumen.gxTpr_Tipocomp)
	{
		Console.WriteLine("  TipoComp " + tipoComp.gxTpr_Reptpocmp + ": utilizados " + tipoComp.gxTpr_Repcantdocsutil + ", mayores al tope " + tipoComp.gxTpr_Repcantdocsmay_topeui + ", anulados " + tipoComp.gxTpr_Repcantdocsanulados + ", emitidos " + tipoComp.gxTpr_Repcantdocsemi);
		foreach (SdtResumen_BC_TipoComp_Montos montos in tipoComp.gxTpr_Montos)
			Console.WriteLine("    Montos " + montos.gxTpr_Repfecha.ToString("yyyy-MM-dd") + " sucursal " + montos.gxTpr_Repcodsuc + " pago 3ros " + montos.gxTpr_Repindpagcta3ros + ": no gravado " + montos.gxTpr_Reptotmntnogrv + ", total " + montos.gxTpr_Reptotmnttotal);
		foreach (SdtResumen_BC_TipoComp_RangoUtil rango in tipoComp.gxTpr_Rangoutil)
			Console.WriteLine("    RangoUtil " + rango.gxTpr_Rduserie + " " + rango.gxTpr_Rdunrodesde + "-" + rango.gxTpr_Rdunrohasta);
		foreach (SdtResumen_BC_TipoComp_RangoAnul rango in tipoComp.gxTpr_Rangoanul)
			Console.WriteLine("    RangoAnul " + rango.gxTpr_Rdaserie + " " + rango.gxTpr_Rdanrodesde + "-" + rango.gxTpr_Rdanrohasta);
	}
}
