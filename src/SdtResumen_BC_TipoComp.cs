/*
 * Holds one TipoComp line of a Resumen: its Reptpocmp number, four document counts, their _Z
 * twins, a mode, a modified flag and three child collections (Montos, RangoUtil, RangoAnul).
 * Setting any of the five line values sets the modified flag to 1. Setting Mode, Modified or a _Z
 * value does not change the flag. Nothing here lowers the flag except an explicit set of
 * gxTpr_Modified.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/* A TipoComp line of the summary: its counts and its Montos, RangoUtil and RangoAnul items. */
	public class SdtResumen_BC_TipoComp
	{
		public SdtResumen_BC_TipoComp( IGxContext context )
		{
			// A new line starts in mode "INS". The three collections are made here and cannot be
			// replaced, because their properties have no setter.
			sdt_Mode = "INS";
			sdt_Montos = new GXBCCollection<SdtResumen_BC_TipoComp_Montos>();
			sdt_Rangoutil = new GXBCCollection<SdtResumen_BC_TipoComp_RangoUtil>();
			sdt_Rangoanul = new GXBCCollection<SdtResumen_BC_TipoComp_RangoAnul>();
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
		/// The flag stays 0 until one of the value setters runs. For example, after gxTpr_Reptpocmp
		/// = 101 it reads 1, and it stays 1 until something sets it back.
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

		/// <summary>
		/// Reptpocmp is a short, so a number above 32767 does not fit.
		/// </summary>
		public short gxTpr_Reptpocmp
		{
			get {
				return sdt_Reptpocmp ;
			}

			// The flag is raised even when the new value equals the old one.
			set {
				sdt_Reptpocmp = value;
				sdt_Modified = 1;
			}

		}

		public long gxTpr_Repcantdocsutil
		{
			get {
				return sdt_Repcantdocsutil ;
			}

			set {
				sdt_Repcantdocsutil = value;
				sdt_Modified = 1;
			}

		}

		public long gxTpr_Repcantdocsmay_topeui
		{
			get {
				return sdt_Repcantdocsmay_topeui ;
			}

			set {
				sdt_Repcantdocsmay_topeui = value;
				sdt_Modified = 1;
			}

		}

		public long gxTpr_Repcantdocsanulados
		{
			get {
				return sdt_Repcantdocsanulados ;
			}

			set {
				sdt_Repcantdocsanulados = value;
				sdt_Modified = 1;
			}

		}

		public long gxTpr_Repcantdocsemi
		{
			get {
				return sdt_Repcantdocsemi ;
			}

			set {
				sdt_Repcantdocsemi = value;
				sdt_Modified = 1;
			}

		}

		/// <summary>
		/// The _Z setters leave the modified flag as it is.
		/// </summary>
		public short gxTpr_Reptpocmp_Z
		{
			get {
				return sdt_Reptpocmp_Z ;
			}

			set {
				sdt_Reptpocmp_Z = value;
			}

		}

		public long gxTpr_Repcantdocsutil_Z
		{
			get {
				return sdt_Repcantdocsutil_Z ;
			}

			set {
				sdt_Repcantdocsutil_Z = value;
			}

		}

		public long gxTpr_Repcantdocsmay_topeui_Z
		{
			get {
				return sdt_Repcantdocsmay_topeui_Z ;
			}

			set {
				sdt_Repcantdocsmay_topeui_Z = value;
			}

		}

		public long gxTpr_Repcantdocsanulados_Z
		{
			get {
				return sdt_Repcantdocsanulados_Z ;
			}

			set {
				sdt_Repcantdocsanulados_Z = value;
			}

		}

		public long gxTpr_Repcantdocsemi_Z
		{
			get {
				return sdt_Repcantdocsemi_Z ;
			}

			set {
				sdt_Repcantdocsemi_Z = value;
			}

		}

		/// <summary>
		/// Each child collection is created once and keeps its items in the order they were added
		/// with Add.
		/// </summary>
		public GXBCCollection<SdtResumen_BC_TipoComp_Montos> gxTpr_Montos
		{
			get {
				return sdt_Montos ;
			}

		}

		public GXBCCollection<SdtResumen_BC_TipoComp_RangoUtil> gxTpr_Rangoutil
		{
			get {
				return sdt_Rangoutil ;
			}

		}

		public GXBCCollection<SdtResumen_BC_TipoComp_RangoAnul> gxTpr_Rangoanul
		{
			get {
				return sdt_Rangoanul ;
			}

		}

		private String sdt_Mode ;
		private short sdt_Modified ;
		private short sdt_Reptpocmp ;
		private long sdt_Repcantdocsutil ;
		private long sdt_Repcantdocsmay_topeui ;
		private long sdt_Repcantdocsanulados ;
		private long sdt_Repcantdocsemi ;
		private short sdt_Reptpocmp_Z ;
		private long sdt_Repcantdocsutil_Z ;
		private long sdt_Repcantdocsmay_topeui_Z ;
		private long sdt_Repcantdocsanulados_Z ;
		private long sdt_Repcantdocsemi_Z ;
		private GXBCCollection<SdtResumen_BC_TipoComp_Montos> sdt_Montos ;
		private GXBCCollection<SdtResumen_BC_TipoComp_RangoUtil> sdt_Rangoutil ;
		private GXBCCollection<SdtResumen_BC_TipoComp_RangoAnul> sdt_Rangoanul ;
	}

}
