/*
 * Holds one RangoAnul item of a TipoComp line: the Rdaserie string and the int pair Rdanrodesde
 * and Rdanrohasta, each with a _Z twin, plus a mode and a modified flag. Any of the three value
 * setters raises the flag to 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/* A RangoAnul item of a TipoComp line: a range of voided numbers. */
	public class SdtResumen_BC_TipoComp_RangoAnul
	{
		public SdtResumen_BC_TipoComp_RangoAnul( IGxContext context )
		{
			// A new item starts in mode "INS", with both serie fields set to "" rather than null.
			sdt_Mode = "INS";
			sdt_Rdaserie = "";
			sdt_Rdaserie_Z = "";
		}

		public String gxTpr_Mode
		{
			get {
				return sdt_Mode ;
			}

			set {
				sdt_Mode = value;
			}

		}

		public short gxTpr_Modified
		{
			get {
				return sdt_Modified ;
			}

			set {
				sdt_Modified = value;
			}

		}

		public String gxTpr_Rdaserie
		{
			get {
				return sdt_Rdaserie ;
			}

			set {
				sdt_Rdaserie = value;
				sdt_Modified = 1;
			}

		}

		/// <summary>
		/// Nothing here checks that Rdanrodesde is at most Rdanrohasta. A range of one number is
		/// given as two equal values, such as 13 and 13.
		/// </summary>
		public int gxTpr_Rdanrodesde
		{
			get {
				return sdt_Rdanrodesde ;
			}

			set {
				sdt_Rdanrodesde = value;
				sdt_Modified = 1;
			}

		}

		public int gxTpr_Rdanrohasta
		{
			get {
				return sdt_Rdanrohasta ;
			}

			set {
				sdt_Rdanrohasta = value;
				sdt_Modified = 1;
			}

		}

		public String gxTpr_Rdaserie_Z
		{
			get {
				return sdt_Rdaserie_Z ;
			}

			set {
				sdt_Rdaserie_Z = value;
			}

		}

		public int gxTpr_Rdanrodesde_Z
		{
			get {
				return sdt_Rdanrodesde_Z ;
			}

			set {
				sdt_Rdanrodesde_Z = value;
			}

		}

		public int gxTpr_Rdanrohasta_Z
		{
			get {
				return sdt_Rdanrohasta_Z ;
			}

			set {
				sdt_Rdanrohasta_Z = value;
			}

		}

		private String sdt_Mode ;
		private short sdt_Modified ;
		private String sdt_Rdaserie ;
		private int sdt_Rdanrodesde ;
		private int sdt_Rdanrohasta ;
		private String sdt_Rdaserie_Z ;
		private int sdt_Rdanrodesde_Z ;
		private int sdt_Rdanrohasta_Z ;
	}

}
