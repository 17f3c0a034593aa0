/*
 * Stand-in for the runtime that src/ is written against (not the real runtime): the context a
 * component runs in. It holds the current message list, the message texts, the data stores and
 * the date helpers, and commits or rolls back its data stores for the caller.
 */
using System;
using System.Collections.Generic;
using GeneXus.Data.NTier;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		msglist GX_msglist { get; set; }
		LocalUtil localUtil { get; }
		string wjLoc { get; set; }
		short nUserReturn { get; set; }
		string GetMessage( string id, params object[] args );
		IGxDataStore GetDataStore( string name );
		void SetDefaultTheme( string theme );
		void CommitDataStores( string name );
		void RollbackDataStores( string name );
	}

	public class GxContext : IGxContext
	{
		private static readonly Dictionary<string, string> Messages = new Dictionary<string, string> {
			{"GXM_noupdate", "Ya existe un registro con esa clave."},
			{"GXM_recdeleted", "El registro fue eliminado por otro usuario."},
			{"GXM_lock", "El registro de {0} está bloqueado por otro usuario."},
			{"GXM_waschg", "El registro de {0} fue modificado por otro usuario."},
			{"GXM_sucadded", "Los datos se agregaron."},
			{"GXM_sucupdated", "Los datos se actualizaron."},
			{"GXM_sucdeleted", "Los datos se eliminaron."},
			{"GXM_unexp", "Error inesperado."},
			{"GXM_del", "No se puede eliminar: tiene registros de {0}."},
			{"GXM_keynfound", "No existe un registro con esa clave."},
			{"GXM_getbeforeupd", "Lea el registro antes de cambiar su clave."}
		};

		internal readonly Dictionary<string, IGxDataStore> DataStores = new Dictionary<string, IGxDataStore>();

		public msglist GX_msglist { get; set; } = new msglist();
		public LocalUtil localUtil { get; } = new LocalUtil();
		public string wjLoc { get; set; } = "";
		public short nUserReturn { get; set; }

		public string GetMessage( string id, params object[] args )
		{
			return Messages.TryGetValue(id, out string text) ? String.Format(text, args) : id;
		}

		public IGxDataStore GetDataStore( string name )
		{
			return DataStores.TryGetValue(name, out IGxDataStore store) ? store : null;
		}

		public void SetDefaultTheme( string theme )
		{
			/* No pages are drawn here, so a theme has nothing to change. */
		}

		public void CommitDataStores( string name )
		{
			foreach (IGxDataStore store in DataStores.Values)
				store.Commit();
		}

		public void RollbackDataStores( string name )
		{
			foreach (IGxDataStore store in DataStores.Values)
				store.Rollback();
		}
	}

	public class LocalUtil
	{
		public DateTime YMDToD( int year, int month, int day )
		{
			return new DateTime(year, month, day);
		}

		public DateTime YMDHMSToT( int year, int month, int day, int hour, int minute, int second )
		{
			return new DateTime(year, month, day, hour, minute, second);
		}
	}

	public class msgitem
	{
		public string Text;
		public string Id;
		public int Type;
		public string Att;
	}

	/* The messages of one call: Count, the indexer and foreach read them. Type 1 is an error. */
	public class msglist : List<msgitem>
	{
		public void addItem( string text, string id, int type, string att )
		{
			Add(new msgitem { Text = text, Id = id, Type = type, Att = att });
		}

		public void addItem( string text, int type, string att )
		{
			addItem(text, "", type, att);
		}

		public void removeAllItems( )
		{
			Clear();
		}
	}
}
