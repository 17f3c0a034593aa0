/*
 * Holds one Resumen in memory: a mode string, the four key values Empresaid, Reprucemisor,
 * Repfecharesumen and Repsecenvio, three header values and a collection of TipoComp lines. Each
 * value has a second property ending in _Z with its own field, and setting one never changes the
 * other. These setters raise no modified flag, unlike those of the line classes. The mode starts
 * empty here rather than at "INS".
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/* The daily summary: its key, its header fields and its TipoComp lines. */
	public class SdtResumen_BC : GxSilentTrnSdt
	{
		public SdtResumen_BC( IGxContext context )
		{
			// The mode starts empty, while the line classes start at "INS".
			sdt_Mode = "";
			// Both dates and their _Z twins start at DateTime.MinValue, which is the value the
			// range checks in resumen_bc_bc accept as an empty date.
			sdt_Repfecharesumen = DateTime.MinValue;
			sdt_Repfecharesumen_Z = DateTime.MinValue;
			sdt_Repfechafirma = DateTime.MinValue;
			sdt_Repfechafirma_Z = DateTime.MinValue;
			sdt_Tipocomp = new GXBCCollection<SdtResumen_BC_TipoComp>();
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

		public long gxTpr_Empresaid
		{
			get {
				return sdt_Empresaid ;
			}

			set {
				sdt_Empresaid = value;
			}

		}

		public long gxTpr_Reprucemisor
		{
			get {
				return sdt_Reprucemisor ;
			}

			set {
				sdt_Reprucemisor = value;
			}

		}

		public DateTime gxTpr_Repfecharesumen
		{
			get {
				return sdt_Repfecharesumen ;
			}

			set {
				sdt_Repfecharesumen = value;
			}

		}

		/// <summary>
		/// Repsecenvio is a short, so it holds only -32768 to 32767. The example saves 1.
		/// </summary>
		public short gxTpr_Repsecenvio
		{
			get {
				return sdt_Repsecenvio ;
			}

			set {
				sdt_Repsecenvio = value;
			}

		}

		public long gxTpr_Repidemisor
		{
			get {
				return sdt_Repidemisor ;
			}

			set {
				sdt_Repidemisor = value;
			}

		}

		public DateTime gxTpr_Repfechafirma
		{
			get {
				return sdt_Repfechafirma ;
			}

			set {
				sdt_Repfechafirma = value;
			}

		}

		public long gxTpr_Repcantidadcomprobantes
		{
			get {
				return sdt_Repcantidadcomprobantes ;
			}

			set {
				sdt_Repcantidadcomprobantes = value;
			}

		}

		/// <summary>
		/// The _Z properties are plain storage here: nothing in this class copies the current
		/// values into them.
		/// </summary>
		public long gxTpr_Empresaid_Z
		{
			get {
				return sdt_Empresaid_Z ;
			}

			set {
				sdt_Empresaid_Z = value;
			}

		}

		public long gxTpr_Reprucemisor_Z
		{
			get {
				return sdt_Reprucemisor_Z ;
			}

			set {
				sdt_Reprucemisor_Z = value;
			}

		}

		public DateTime gxTpr_Repfecharesumen_Z
		{
			get {
				return sdt_Repfecharesumen_Z ;
			}

			set {
				sdt_Repfecharesumen_Z = value;
			}

		}

		public short gxTpr_Repsecenvio_Z
		{
			get {
				return sdt_Repsecenvio_Z ;
			}

			set {
				sdt_Repsecenvio_Z = value;
			}

		}

		public long gxTpr_Repidemisor_Z
		{
			get {
				return sdt_Repidemisor_Z ;
			}

			set {
				sdt_Repidemisor_Z = value;
			}

		}

		public DateTime gxTpr_Repfechafirma_Z
		{
			get {
				return sdt_Repfechafirma_Z ;
			}

			set {
				sdt_Repfechafirma_Z = value;
			}

		}

		public long gxTpr_Repcantidadcomprobantes_Z
		{
			get {
				return sdt_Repcantidadcomprobantes_Z ;
			}

			set {
				sdt_Repcantidadcomprobantes_Z = value;
			}

		}

		/// <summary>
		/// The property has no setter. The collection made in the constructor is the only one, so
		/// it is never null, and callers add lines to it rather than replace it.
		/// </summary>
		public GXBCCollection<SdtResumen_BC_TipoComp> gxTpr_Tipocomp
		{
			get {
				return sdt_Tipocomp ;
			}

		}

		private String sdt_Mode ;
		private long sdt_Empresaid ;
		private long sdt_Reprucemisor ;
		private DateTime sdt_Repfecharesumen ;
		private short sdt_Repsecenvio ;
		private long sdt_Repidemisor ;
		private DateTime sdt_Repfechafirma ;
		private long sdt_Repcantidadcomprobantes ;
		private long sdt_Empresaid_Z ;
		private long sdt_Reprucemisor_Z ;
		private DateTime sdt_Repfecharesumen_Z ;
		private short sdt_Repsecenvio_Z ;
		private long sdt_Repidemisor_Z ;
		private DateTime sdt_Repfechafirma_Z ;
		private long sdt_Repcantidadcomprobantes_Z ;
		private GXBCCollection<SdtResumen_BC_TipoComp> sdt_Tipocomp ;
	}

}
