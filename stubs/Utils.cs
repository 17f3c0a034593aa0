/*
 * Stand-in for the runtime that src/ is written against (not the real runtime): the component's
 * interface, the base of its SDT, the string helpers and the collections of the SDT's lines.
 */
using System;
using System.Collections;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public interface IGxSilentTrn
	{
		void LoadKey( Object[] obj );
		void Save( );
		void Check( );
		void GetInsDefault( );
		int Errors( );
		msglist GetMessages( );
		void SetMode( string lMode );
		void SetSDT( GxSilentTrnSdt sdt, short sdtToBc );
	}

	public class GxSilentTrnSdt
	{
	}

	public class GxContentInfo
	{
	}

	public static class StringUtil
	{
		public static int StrCmp( string left, string right )
		{
			return String.CompareOrdinal(left ?? "", right ?? "");
		}

		public static string RTrim( string text )
		{
			return (text ?? "").TrimEnd();
		}
	}

	/* A collection whose items count from 1. */
	public class GxSimpleCollection : ArrayList
	{
		public object Item( int index )
		{
			return this[index - 1];
		}

		public void RemoveElement( int index )
		{
			RemoveAt(index - 1);
		}

		public void ClearCollection( )
		{
			Clear();
		}
	}

	public class GxSimpleCollection<T> : GxSimpleCollection
	{
		public new T Item( int index )
		{
			return (T)base.Item(index);
		}

		/* Appends the item: src/ asks for no position (0). */
		public void Add( T item, int index )
		{
			base.Add(item);
		}
	}

	public class GXBCCollection<T> : GxSimpleCollection<T>
	{
	}
}
