/*
 * Holds one RangoUtil item of a TipoComp line: the Rduserie string and the int pair Rdunrodesde
 * and Rdunrohasta, each with a _Z twin, plus a mode and a modified flag. Any of the three value
 * setters raises the flag to 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/* A RangoUtil item of a TipoComp line: a range of used numbers. */
	public class SdtResumen_BC_TipoComp_RangoUtil
	{
		public SdtResumen_BC_TipoComp_RangoUtil( IGxContext context )
		{
			// A new item starts in mode "INS", with both serie fields set to "" rather than null.
			sdt_Mode = "INS";
			sdt_Rduserie = "";
			sdt_Rduserie_Z = "";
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

		public String gxTpr_Rduserie
		{
			get {
				return sdt_Rduserie ;
			}

			set {
				sdt_Rduserie = value;
				sdt_Modified = 1;
			}

		}

		/// <summary>
		/// Nothing here checks that Rdunrodesde is at most Rdunrohasta. The example stores the
		/// range 1 to 12.
		/// </summary>
		public int gxTpr_Rdunrodesde
		{
			get {
				return sdt_Rdunrodesde ;
			}

			set {
				sdt_Rdunrodesde = value;
				sdt_Modified = 1;
			}

		}

		public int gxTpr_Rdunrohasta
		{
			get {
				return sdt_Rdunrohasta ;
			}

			set {
				sdt_Rdunrohasta = value;
				sdt_Modified = 1;
			}

		}

		public String gxTpr_Rduserie_Z
		{
			get {
				return sdt_Rduserie_Z ;
			}

			set {
				sdt_Rduserie_Z = value;
			}

		}

		public int gxTpr_Rdunrodesde_Z
		{
			get {
				return sdt_Rdunrodesde_Z ;
			}

			set {
				sdt_Rdunrodesde_Z = value;
			}

		}

		public int gxTpr_Rdunrohasta_Z
		{
			get {
				return sdt_Rdunrohasta_Z ;
			}

			set {
				sdt_Rdunrohasta_Z = value;
			}

		}

		private String sdt_Mode ;
		private short sdt_Modified ;
		private String sdt_Rduserie ;
		private int sdt_Rdunrodesde ;
		private int sdt_Rdunrohasta ;
		private String sdt_Rduserie_Z ;
		private int sdt_Rdunrodesde_Z ;
		private int sdt_Rdunrohasta_Z ;
	}

}
