/*
 * Stand-in for the runtime that src/ is written against (not the real runtime): the base class
 * of a component. It keeps the context, gives the context's current message list and reads a
 * caller's parameters; there is no web request here.
 */
using GeneXus.Application;

namespace GeneXus.Http
{
	public abstract class GXHttpHandler
	{
		protected IGxContext context;
		protected bool IsMain;

		protected msglist GX_msglist
		{
			get {
				return context.GX_msglist ;
			}

		}

		protected object getParm( object[] parms, int index )
		{
			return parms[index] ;
		}

		public virtual void initialize( )
		{
		}

		public virtual void webExecute( )
		{
		}

		protected virtual void createObjects( )
		{
		}
	}
}
