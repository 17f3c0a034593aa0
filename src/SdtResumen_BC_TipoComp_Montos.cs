/*
 * Holds one Montos item of a TipoComp line: Repfecha, Repcodsuc, Repindpagcta3ros and fifteen
 * decimal amounts, each with a _Z twin, plus a mode and a modified flag. Each setter of these
 * eighteen values sets the modified flag to 1. Setting a _Z value, Mode or Modified leaves the
 * flag as it is. The class only stores values: no amount is computed from another, and nothing
 * checks that Reptotmnttotal agrees with the rest.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/* A Montos item of a TipoComp line: its key and its amounts. */
	public class SdtResumen_BC_TipoComp_Montos
	{
		public SdtResumen_BC_TipoComp_Montos( IGxContext context )
		{
			// A new item starts in mode "INS". Its flag starts at 0, so it counts as unmodified
			// until a value is set.
			sdt_Mode = "INS";
			// Repfecha and its twin start at DateTime.MinValue, the value the date range checks
			// treat as empty. The shorts and amounts start at 0.
			sdt_Repfecha = DateTime.MinValue;
			sdt_Repfecha_Z = DateTime.MinValue;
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

		/// <summary>
		/// Each value setter raises this flag to 1, and only a direct set of this property lowers
		/// it. For example, setting gxTpr_Reptotmntnogrv = 150.25m and then gxTpr_Modified = 0
		/// keeps the amount and leaves the flag at 0.
		/// </summary>
		public short gxTpr_Modified
		{
			get {
				return sdt_Modified ;
			}

			set {
				sdt_Modified = value;
			}

		}

		public DateTime gxTpr_Repfecha
		{
			get {
				return sdt_Repfecha ;
			}

			// Setting the date raises the flag even when the date is unchanged.
			set {
				sdt_Repfecha = value;
				sdt_Modified = 1;
			}

		}

		/// <summary>
		/// Repcodsuc and Repindpagcta3ros are shorts, limited to -32768 through 32767.
		/// </summary>
		public short gxTpr_Repcodsuc
		{
			get {
				return sdt_Repcodsuc ;
			}

			set {
				sdt_Repcodsuc = value;
				sdt_Modified = 1;
			}

		}

		public short gxTpr_Repindpagcta3ros
		{
			get {
				return sdt_Repindpagcta3ros ;
			}

			set {
				sdt_Repindpagcta3ros = value;
				sdt_Modified = 1;
			}

		}

		/// <summary>
		/// The amounts are decimal, so a value such as 150.25 is kept exactly, with no binary
		/// rounding.
		/// </summary>
		public decimal gxTpr_Reptotmntnogrv
		{
			get {
				return sdt_Reptotmntnogrv ;
			}

			set {
				sdt_Reptotmntnogrv = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Reptotmntexpyasim
		{
			get {
				return sdt_Reptotmntexpyasim ;
			}

			set {
				sdt_Reptotmntexpyasim = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Reptotmntimpperc
		{
			get {
				return sdt_Reptotmntimpperc ;
			}

			set {
				sdt_Reptotmntimpperc = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Reptotmntivaensusp
		{
			get {
				return sdt_Reptotmntivaensusp ;
			}

			set {
				sdt_Reptotmntivaensusp = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Reptotmntivatasamin
		{
			get {
				return sdt_Reptotmntivatasamin ;
			}

			set {
				sdt_Reptotmntivatasamin = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Reptotmntivatasabas
		{
			get {
				return sdt_Reptotmntivatasabas ;
			}

			set {
				sdt_Reptotmntivatasabas = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Reptotmntivaotra
		{
			get {
				return sdt_Reptotmntivaotra ;
			}

			set {
				sdt_Reptotmntivaotra = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Repmntivatasamin
		{
			get {
				return sdt_Repmntivatasamin ;
			}

			set {
				sdt_Repmntivatasamin = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Repmntivatasabas
		{
			get {
				return sdt_Repmntivatasabas ;
			}

			set {
				sdt_Repmntivatasabas = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Repmntivaotra
		{
			get {
				return sdt_Repmntivaotra ;
			}

			set {
				sdt_Repmntivaotra = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Repivatasamin
		{
			get {
				return sdt_Repivatasamin ;
			}

			set {
				sdt_Repivatasamin = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Repivatasabas
		{
			get {
				return sdt_Repivatasabas ;
			}

			set {
				sdt_Repivatasabas = value;
				sdt_Modified = 1;
			}

		}

		/// <summary>
		/// The total is stored as given. The example sets it equal to Reptotmntnogrv (150.25 each),
		/// but no code here requires that.
		/// </summary>
		public decimal gxTpr_Reptotmnttotal
		{
			get {
				return sdt_Reptotmnttotal ;
			}

			set {
				sdt_Reptotmnttotal = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Reptotmntretenido
		{
			get {
				return sdt_Reptotmntretenido ;
			}

			set {
				sdt_Reptotmntretenido = value;
				sdt_Modified = 1;
			}

		}

		public decimal gxTpr_Reptotmntcredfisc
		{
			get {
				return sdt_Reptotmntcredfisc ;
			}

			set {
				sdt_Reptotmntcredfisc = value;
				sdt_Modified = 1;
			}

		}

		/// <summary>
		/// The _Z twins keep their starting values until they are set directly. This class never
		/// fills them from the current values.
		/// </summary>
		public DateTime gxTpr_Repfecha_Z
		{
			get {
				return sdt_Repfecha_Z ;
			}

			set {
				sdt_Repfecha_Z = value;
			}

		}

		public short gxTpr_Repcodsuc_Z
		{
			get {
				return sdt_Repcodsuc_Z ;
			}

			set {
				sdt_Repcodsuc_Z = value;
			}

		}

		public short gxTpr_Repindpagcta3ros_Z
		{
			get {
				return sdt_Repindpagcta3ros_Z ;
			}

			set {
				sdt_Repindpagcta3ros_Z = value;
			}

		}

		public decimal gxTpr_Reptotmntnogrv_Z
		{
			get {
				return sdt_Reptotmntnogrv_Z ;
			}

			set {
				sdt_Reptotmntnogrv_Z = value;
			}

		}

		public decimal gxTpr_Reptotmntexpyasim_Z
		{
			get {
				return sdt_Reptotmntexpyasim_Z ;
			}

			set {
				sdt_Reptotmntexpyasim_Z = value;
			}

		}

		public decimal gxTpr_Reptotmntimpperc_Z
		{
			get {
				return sdt_Reptotmntimpperc_Z ;
			}

			set {
				sdt_Reptotmntimpperc_Z = value;
			}

		}

		public decimal gxTpr_Reptotmntivaensusp_Z
		{
			get {
				return sdt_Reptotmntivaensusp_Z ;
			}

			set {
				sdt_Reptotmntivaensusp_Z = value;
			}

		}

		public decimal gxTpr_Reptotmntivatasamin_Z
		{
			get {
				return sdt_Reptotmntivatasamin_Z ;
			}

			set {
				sdt_Reptotmntivatasamin_Z = value;
			}

		}

		public decimal gxTpr_Reptotmntivatasabas_Z
		{
			get {
				return sdt_Reptotmntivatasabas_Z ;
			}

			set {
				sdt_Reptotmntivatasabas_Z = value;
			}

		}

		public decimal gxTpr_Reptotmntivaotra_Z
		{
			get {
				return sdt_Reptotmntivaotra_Z ;
			}

			set {
				sdt_Reptotmntivaotra_Z = value;
			}

		}

		public decimal gxTpr_Repmntivatasamin_Z
		{
			get {
				return sdt_Repmntivatasamin_Z ;
			}

			set {
				sdt_Repmntivatasamin_Z = value;
			}

		}

		public decimal gxTpr_Repmntivatasabas_Z
		{
			get {
				return sdt_Repmntivatasabas_Z ;
			}

			set {
				sdt_Repmntivatasabas_Z = value;
			}

		}

		public decimal gxTpr_Repmntivaotra_Z
		{
			get {
				return sdt_Repmntivaotra_Z ;
			}

			set {
				sdt_Repmntivaotra_Z = value;
			}

		}

		public decimal gxTpr_Repivatasamin_Z
		{
			get {
				return sdt_Repivatasamin_Z ;
			}

			set {
				sdt_Repivatasamin_Z = value;
			}

		}

		public decimal gxTpr_Repivatasabas_Z
		{
			get {
				return sdt_Repivatasabas_Z ;
			}

			set {
				sdt_Repivatasabas_Z = value;
			}

		}

		public decimal gxTpr_Reptotmnttotal_Z
		{
			get {
				return sdt_Reptotmnttotal_Z ;
			}

			set {
				sdt_Reptotmnttotal_Z = value;
			}

		}

		public decimal gxTpr_Reptotmntretenido_Z
		{
			get {
				return sdt_Reptotmntretenido_Z ;
			}

			set {
				sdt_Reptotmntretenido_Z = value;
			}

		}

		public decimal gxTpr_Reptotmntcredfisc_Z
		{
			get {
				return sdt_Reptotmntcredfisc_Z ;
			}

			set {
				sdt_Reptotmntcredfisc_Z = value;
			}

		}

		private String sdt_Mode ;
		private short sdt_Modified ;
		private DateTime sdt_Repfecha ;
		private short sdt_Repcodsuc ;
		private short sdt_Repindpagcta3ros ;
		private decimal sdt_Reptotmntnogrv ;
		private decimal sdt_Reptotmntexpyasim ;
		private decimal sdt_Reptotmntimpperc ;
		private decimal sdt_Reptotmntivaensusp ;
		private decimal sdt_Reptotmntivatasamin ;
		private decimal sdt_Reptotmntivatasabas ;
		private decimal sdt_Reptotmntivaotra ;
		private decimal sdt_Repmntivatasamin ;
		private decimal sdt_Repmntivatasabas ;
		private decimal sdt_Repmntivaotra ;
		private decimal sdt_Repivatasamin ;
		private decimal sdt_Repivatasabas ;
		private decimal sdt_Reptotmnttotal ;
		private decimal sdt_Reptotmntretenido ;
		private decimal sdt_Reptotmntcredfisc ;
		private DateTime sdt_Repfecha_Z ;
		private short sdt_Repcodsuc_Z ;
		private short sdt_Repindpagcta3ros_Z ;
		private decimal sdt_Reptotmntnogrv_Z ;
		private decimal sdt_Reptotmntexpyasim_Z ;
		private decimal sdt_Reptotmntimpperc_Z ;
		private decimal sdt_Reptotmntivaensusp_Z ;
		private decimal sdt_Reptotmntivatasamin_Z ;
		private decimal sdt_Reptotmntivatasabas_Z ;
		private decimal sdt_Reptotmntivaotra_Z ;
		private decimal sdt_Repmntivatasamin_Z ;
		private decimal sdt_Repmntivatasabas_Z ;
		private decimal sdt_Repmntivaotra_Z ;
		private decimal sdt_Repivatasamin_Z ;
		private decimal sdt_Repivatasabas_Z ;
		private decimal sdt_Reptotmnttotal_Z ;
		private decimal sdt_Reptotmntretenido_Z ;
		private decimal sdt_Reptotmntcredfisc_Z ;
	}

}
