/*
 * Validates one stored document header, chosen by company id, creation date and header id,
 * together with its detail lines, global discount/surcharge rows, retention rows and reference
 * rows, and reports a pass/fail flag plus one message. The entry points copy the key into fields,
 * call initialize to build the row buffers and the data store provider, then call executePrivate.
 * executePrivate reads tolerances through prcgetparm, opens cursor 0 on the header and runs every
 * check against its first row. A failing check sets the shared error flag and overwrites the
 * message, so the flag stays set but only the last failing rule's text is returned. Row values
 * reach the fields through one-element buffer arrays; prcvalidadatos__default supplies the SQL,
 * the parameter binding and the column-to-buffer mapping, and its buffer order must match the one
 * in initialize.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Keeps every row value, null flag and running total in instance fields, so an instance
	/// carries state from one call to the next. initialize reallocates the row buffers and the
	/// provider, but it does not reset the AV running totals or the line count; those start at zero
	/// only on a new instance.
	/// </summary>
	public class prcvalidadatos : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// A-prefixed fields hold the current row's column values, copied out of the matching
		/// P001A* buffer element after each read; the n-prefixed booleans further down hold the
		/// matching was-null flags for the columns that can be null.
		/// </summary>
		private short A4FEIDDocTipoCFE ;
		private short A8FEIDDocTipoTraslado ;
		private short A11FEIDDocMntBruto ;
		private short A12FEIDDocFmaPago ;
		private short A312FEIDDocModVenta ;
		private short A313FEIDDocViaTransp ;
		private short A25FERECTipoDocRecep ;
		/// <summary>
		/// Copy of the header's type code. After the reference loop it is compared with a list of
		/// types that need at least one reference row.
		/// </summary>
		private short AV34FEIDDOCTipoCfe ;
		private short A59DETIndFact ;
		private short A56DETNroLinDet ;
		private short A89DRGIndFactDR ;
		private short A83DRGNroLinDR ;
		private short A164TOTRetencPercepsId ;
		private short A168DetRetPercId ;
		/// <summary>
		/// cV18canLinDet receives the COUNT(*) of detail lines from cursor 5. AV18canLinDet adds
		/// that count to its own value, which is zero on a new instance, and is then checked
		/// against the line limits.
		/// </summary>
		private short cV18canLinDet ;
		private short AV18canLinDet ;
		private short A68DETDescTipo ;
		private short A166DETDescId ;
		private short A72DETRecargoTipo ;
		private short A167DetRecargoId ;
		private short A85DRGTpoDR ;
		/// <summary>
		/// Set to 1 as soon as the reference cursor returns a row; still 0 after the loop means the
		/// header has no reference rows at all.
		/// </summary>
		private short AV68GXLvl732 ;
		private short A97REFTpoDocRef ;
		private short A96REFIndGlobal ;
		private short A95REFNroLinRef ;
		private int A6FEIDDocNro ;
		private int A99REFNroCFERef ;
		/// <summary>
		/// Key of the header to validate. The entry points set it and it is bound to cursor 0; the
		/// nested cursors are bound to the key read back from the header row (A1, A2, A3) instead.
		/// </summary>
		private long AV15EmpresaId ;
		private long AV8FECabId ;
		private long A3FECabId ;
		private long A1EmpresaId ;
		private long A14FEEMIRUCEmisor ;
		/// <summary>
		/// The red* values are tolerances read from named parameters at the start of
		/// executePrivate. A recomputed amount passes when the stored value lies between the
		/// computed value minus the tolerance and the computed value plus the tolerance, both ends
		/// included, so a tolerance of 0 demands an exact match.
		/// </summary>
		private decimal AV42redFETotMntNetoIvaTasaMin ;
		private decimal AV41redFETotMntNetoIvaTasaBasica ;
		private decimal AV43redFETotMntNoGrv ;
		private decimal AV44redFETotMntExpoyAsim ;
		private decimal AV45redFETotMntImpuestoPerc ;
		private decimal AV46redFETotMntIVaenSusp ;
		private decimal AV50redFETotMontoNF ;
		private decimal AV24redFETotMntIvaTasaMin ;
		private decimal AV25redFETotMntIvaTasaBasica ;
		private decimal AV31redFETOTMntTotal ;
		private decimal AV32redDetMntoItem ;
		private decimal A42FETOTMntNetoIVAOtra ;
		private decimal A41FETOTMntNetoIVATasaBasica ;
		private decimal A40FETOTMntNetoIvaTasaMin ;
		private decimal A39FETOTMntIVaenSusp ;
		private decimal A38FETOTMntImpuestoPerc ;
		private decimal A37FETOTMntExpoyAsim ;
		private decimal A36FETOTMntNoGrv ;
		private decimal A35FETOTTpoCambio ;
		private decimal A54FETOTMontoNF ;
		private decimal A49FETOTMntTotRetenido ;
		private decimal A48FETOTMntTotal ;
		private decimal A55FETOTMntPagar ;
		private decimal A43FETOTIVATasaMin ;
		private decimal A45FETOTMntIVATasaMin ;
		private decimal A44FETOTIVATasaBasica ;
		private decimal A46FETOTMntIVATasaBasica ;
		private decimal A47FETOTMntIVAOtra ;
		/// <summary>
		/// AV12 sums the header's seven net and exempt amounts before currency conversion. AV13
		/// first holds that sum after conversion, for the threshold check, and is later reused for
		/// MntTotal + TotRetenido + MontoNF in the amount-to-pay check.
		/// </summary>
		private decimal AV12totalSinTransformar ;
		private decimal AV13total ;
		/// <summary>
		/// AV-prefixed amounts from here on are totals recomputed from the detail rows and the
		/// global discount/surcharge rows; each one is compared with the header's stored A-prefixed
		/// counterpart.
		/// </summary>
		private decimal AV23FETOTMntIVATasaMin ;
		private decimal AV22FETOTMntIVATasaBasica ;
		private decimal AV35FETOTMntNetoIVATasaBasica ;
		private decimal A78DETMontoItem ;
		private decimal AV36FETOTMntNoGrv ;
		private decimal AV39FETOTMntNetoIvaTasaMin ;
		private decimal AV47FETOTMntNetoIVAOtra ;
		private decimal AV49FETOTMontoNF ;
		private decimal AV40FETOTMntExpoyAsim ;
		private decimal AV37FETOTMntImpuestoPerc ;
		private decimal AV38FETOTMntIVaenSusp ;
		private decimal A88DRGValorDR ;
		private decimal AV48redFETotMntNetoIVAOtra ;
		private decimal AV21FETotMntTotal ;
		private decimal A53TOTValRetPerc ;
		private decimal AV19DetValRetPerc ;
		private decimal A77DETValRetPerc ;
		private decimal A67DETDescuentoMonto ;
		private decimal A70DETRecargoPct ;
		private decimal A71DETRecargoMnt ;
		private decimal A65DETPrecioUnitario ;
		private decimal A63DETCantidad ;
		private decimal AV33detMontoItem ;
		private string GXt_char1 ;
		private string AV60Pgmname ;
		private DateTime AV16FEFechaAlta ;
		private DateTime A2FEFechaAlta ;
		private DateTime A9FEIDDocPeriodoDesde ;
		private DateTime A10FEIDDocPeriodoHasta ;
		private DateTime A7FEIDDocFchEmis ;
		/// <summary>
		/// Result flag returned to the caller. Once a failing check sets it to true it stays true,
		/// with one exception: prcmonedavalida writes it directly, and the code calls it only while
		/// the flag is still false.
		/// </summary>
		private bool AV10error ;
		private bool n4FEIDDocTipoCFE ;
		private bool n6FEIDDocNro ;
		private bool n5FEIDDocSerie ;
		private bool n8FEIDDocTipoTraslado ;
		private bool n9FEIDDocPeriodoDesde ;
		private bool n10FEIDDocPeriodoHasta ;
		private bool n11FEIDDocMntBruto ;
		private bool n12FEIDDocFmaPago ;
		private bool n312FEIDDocModVenta ;
		private bool n313FEIDDocViaTransp ;
		private bool n14FEEMIRUCEmisor ;
		private bool n42FETOTMntNetoIVAOtra ;
		private bool n41FETOTMntNetoIVATasaBasica ;
		private bool n40FETOTMntNetoIvaTasaMin ;
		private bool n39FETOTMntIVaenSusp ;
		private bool n38FETOTMntImpuestoPerc ;
		private bool n37FETOTMntExpoyAsim ;
		private bool n36FETOTMntNoGrv ;
		private bool n35FETOTTpoCambio ;
		private bool n34FETOTTpoMoneda ;
		private bool n7FEIDDocFchEmis ;
		private bool n25FERECTipoDocRecep ;
		private bool n27FERECDocRecep ;
		private bool n26FERECCodPaisRecep ;
		private bool n54FETOTMontoNF ;
		private bool n49FETOTMntTotRetenido ;
		private bool n48FETOTMntTotal ;
		private bool n55FETOTMntPagar ;
		private bool n43FETOTIVATasaMin ;
		private bool n45FETOTMntIVATasaMin ;
		private bool n44FETOTIVATasaBasica ;
		private bool n46FETOTMntIVATasaBasica ;
		private bool n47FETOTMntIVAOtra ;
		/// <summary>
		/// Output of prcexistecontingencia, used only for type codes above 200; AV14SUPERO below is
		/// the output of prcverificaui for the converted total.
		/// </summary>
		private bool AV54existe ;
		private bool AV14SUPERO ;
		private bool n59DETIndFact ;
		private bool n78DETMontoItem ;
		private bool n84DRGTpoMovDR ;
		private bool n89DRGIndFactDR ;
		private bool n88DRGValorDR ;
		private bool n52TOTCodRet ;
		private bool n53TOTValRetPerc ;
		private bool n74DETCodRet ;
		private bool n77DETValRetPerc ;
		private bool n60DETIndAgenteResp ;
		private bool n67DETDescuentoMonto ;
		private bool n70DETRecargoPct ;
		private bool n71DETRecargoMnt ;
		private bool n65DETPrecioUnitario ;
		private bool n63DETCantidad ;
		private bool n68DETDescTipo ;
		private bool n72DETRecargoTipo ;
		private bool n85DRGTpoDR ;
		private bool n97REFTpoDocRef ;
		private bool n96REFIndGlobal ;
		private bool n99REFNroCFERef ;
		private bool n100REFRazonRef ;
		private string A5FEIDDocSerie ;
		private string A34FETOTTpoMoneda ;
		private string A27FERECDocRecep ;
		private string A26FERECCodPaisRecep ;
		/// <summary>
		/// Message returned to the caller. Every failing check overwrites it, so when several rules
		/// fail only the text of the last one that ran survives.
		/// </summary>
		private string AV17errDescription ;
		private string A84DRGTpoMovDR ;
		private string A52TOTCodRet ;
		private string AV20TOTCodRET ;
		private string A74DETCodRet ;
		private string A60DETIndAgenteResp ;
		private string A100REFRazonRef ;
		/// <summary>
		/// pr_default runs the eleven cursors defined in prcvalidadatos__default by index 0 to 10.
		/// It is created in initialize and stays null until then.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays, one for each selected column or null flag, which the provider fills
		/// on every read through getResults. Their order in initialize's Object[][] must match the
		/// buf indexes in getResults; otherwise values land in the wrong fields or the casts there
		/// fail.
		/// </summary>
		private short[] P001A2_A4FEIDDocTipoCFE ;
		private bool[] P001A2_n4FEIDDocTipoCFE ;
		private long[] P001A2_A3FECabId ;
		private DateTime[] P001A2_A2FEFechaAlta ;
		private long[] P001A2_A1EmpresaId ;
		private int[] P001A2_A6FEIDDocNro ;
		private bool[] P001A2_n6FEIDDocNro ;
		private string[] P001A2_A5FEIDDocSerie ;
		private bool[] P001A2_n5FEIDDocSerie ;
		private short[] P001A2_A8FEIDDocTipoTraslado ;
		private bool[] P001A2_n8FEIDDocTipoTraslado ;
		private DateTime[] P001A2_A9FEIDDocPeriodoDesde ;
		private bool[] P001A2_n9FEIDDocPeriodoDesde ;
		private DateTime[] P001A2_A10FEIDDocPeriodoHasta ;
		private bool[] P001A2_n10FEIDDocPeriodoHasta ;
		private short[] P001A2_A11FEIDDocMntBruto ;
		private bool[] P001A2_n11FEIDDocMntBruto ;
		private short[] P001A2_A12FEIDDocFmaPago ;
		private bool[] P001A2_n12FEIDDocFmaPago ;
		private short[] P001A2_A312FEIDDocModVenta ;
		private bool[] P001A2_n312FEIDDocModVenta ;
		private short[] P001A2_A313FEIDDocViaTransp ;
		private bool[] P001A2_n313FEIDDocViaTransp ;
		private long[] P001A2_A14FEEMIRUCEmisor ;
		private bool[] P001A2_n14FEEMIRUCEmisor ;
		private decimal[] P001A2_A42FETOTMntNetoIVAOtra ;
		private bool[] P001A2_n42FETOTMntNetoIVAOtra ;
		private decimal[] P001A2_A41FETOTMntNetoIVATasaBasica ;
		private bool[] P001A2_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] P001A2_A40FETOTMntNetoIvaTasaMin ;
		private bool[] P001A2_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] P001A2_A39FETOTMntIVaenSusp ;
		private bool[] P001A2_n39FETOTMntIVaenSusp ;
		private decimal[] P001A2_A38FETOTMntImpuestoPerc ;
		private bool[] P001A2_n38FETOTMntImpuestoPerc ;
		private decimal[] P001A2_A37FETOTMntExpoyAsim ;
		private bool[] P001A2_n37FETOTMntExpoyAsim ;
		private decimal[] P001A2_A36FETOTMntNoGrv ;
		private bool[] P001A2_n36FETOTMntNoGrv ;
		private decimal[] P001A2_A35FETOTTpoCambio ;
		private bool[] P001A2_n35FETOTTpoCambio ;
		private string[] P001A2_A34FETOTTpoMoneda ;
		private bool[] P001A2_n34FETOTTpoMoneda ;
		private DateTime[] P001A2_A7FEIDDocFchEmis ;
		private bool[] P001A2_n7FEIDDocFchEmis ;
		private short[] P001A2_A25FERECTipoDocRecep ;
		private bool[] P001A2_n25FERECTipoDocRecep ;
		private string[] P001A2_A27FERECDocRecep ;
		private bool[] P001A2_n27FERECDocRecep ;
		private string[] P001A2_A26FERECCodPaisRecep ;
		private bool[] P001A2_n26FERECCodPaisRecep ;
		private decimal[] P001A2_A54FETOTMontoNF ;
		private bool[] P001A2_n54FETOTMontoNF ;
		private decimal[] P001A2_A49FETOTMntTotRetenido ;
		private bool[] P001A2_n49FETOTMntTotRetenido ;
		private decimal[] P001A2_A48FETOTMntTotal ;
		private bool[] P001A2_n48FETOTMntTotal ;
		private decimal[] P001A2_A55FETOTMntPagar ;
		private bool[] P001A2_n55FETOTMntPagar ;
		private decimal[] P001A2_A43FETOTIVATasaMin ;
		private bool[] P001A2_n43FETOTIVATasaMin ;
		private decimal[] P001A2_A45FETOTMntIVATasaMin ;
		private bool[] P001A2_n45FETOTMntIVATasaMin ;
		private decimal[] P001A2_A44FETOTIVATasaBasica ;
		private bool[] P001A2_n44FETOTIVATasaBasica ;
		private decimal[] P001A2_A46FETOTMntIVATasaBasica ;
		private bool[] P001A2_n46FETOTMntIVATasaBasica ;
		private decimal[] P001A2_A47FETOTMntIVAOtra ;
		private bool[] P001A2_n47FETOTMntIVAOtra ;
		private long[] P001A3_A1EmpresaId ;
		private DateTime[] P001A3_A2FEFechaAlta ;
		private long[] P001A3_A3FECabId ;
		private short[] P001A3_A59DETIndFact ;
		private bool[] P001A3_n59DETIndFact ;
		private decimal[] P001A3_A78DETMontoItem ;
		private bool[] P001A3_n78DETMontoItem ;
		private short[] P001A3_A56DETNroLinDet ;
		private long[] P001A4_A1EmpresaId ;
		private DateTime[] P001A4_A2FEFechaAlta ;
		private long[] P001A4_A3FECabId ;
		private string[] P001A4_A84DRGTpoMovDR ;
		private bool[] P001A4_n84DRGTpoMovDR ;
		private short[] P001A4_A89DRGIndFactDR ;
		private bool[] P001A4_n89DRGIndFactDR ;
		private decimal[] P001A4_A88DRGValorDR ;
		private bool[] P001A4_n88DRGValorDR ;
		private short[] P001A4_A83DRGNroLinDR ;
		private long[] P001A5_A1EmpresaId ;
		private DateTime[] P001A5_A2FEFechaAlta ;
		private long[] P001A5_A3FECabId ;
		private string[] P001A5_A52TOTCodRet ;
		private bool[] P001A5_n52TOTCodRet ;
		private decimal[] P001A5_A53TOTValRetPerc ;
		private bool[] P001A5_n53TOTValRetPerc ;
		private short[] P001A5_A164TOTRetencPercepsId ;
		private short[] P001A6_A56DETNroLinDet ;
		private long[] P001A6_A1EmpresaId ;
		private DateTime[] P001A6_A2FEFechaAlta ;
		private long[] P001A6_A3FECabId ;
		private string[] P001A6_A74DETCodRet ;
		private bool[] P001A6_n74DETCodRet ;
		private short[] P001A6_A59DETIndFact ;
		private bool[] P001A6_n59DETIndFact ;
		private decimal[] P001A6_A77DETValRetPerc ;
		private bool[] P001A6_n77DETValRetPerc ;
		private short[] P001A6_A168DetRetPercId ;
		/// <summary>
		/// Single slot for the COUNT(*) result of cursor 5.
		/// </summary>
		private short[] P001A7_AV18canLinDet ;
		private long[] P001A8_A1EmpresaId ;
		private DateTime[] P001A8_A2FEFechaAlta ;
		private long[] P001A8_A3FECabId ;
		private short[] P001A8_A56DETNroLinDet ;
		private short[] P001A8_A59DETIndFact ;
		private bool[] P001A8_n59DETIndFact ;
		private string[] P001A8_A60DETIndAgenteResp ;
		private bool[] P001A8_n60DETIndAgenteResp ;
		private decimal[] P001A8_A67DETDescuentoMonto ;
		private bool[] P001A8_n67DETDescuentoMonto ;
		private decimal[] P001A8_A70DETRecargoPct ;
		private bool[] P001A8_n70DETRecargoPct ;
		private decimal[] P001A8_A71DETRecargoMnt ;
		private bool[] P001A8_n71DETRecargoMnt ;
		private decimal[] P001A8_A65DETPrecioUnitario ;
		private bool[] P001A8_n65DETPrecioUnitario ;
		private decimal[] P001A8_A63DETCantidad ;
		private bool[] P001A8_n63DETCantidad ;
		private decimal[] P001A8_A78DETMontoItem ;
		private bool[] P001A8_n78DETMontoItem ;
		private decimal[] P001A8_A66DETDescuentoPct ;
		private bool[] P001A8_n66DETDescuentoPct ;
		private long[] P001A9_A1EmpresaId ;
		private DateTime[] P001A9_A2FEFechaAlta ;
		private long[] P001A9_A3FECabId ;
		private short[] P001A9_A56DETNroLinDet ;
		private short[] P001A9_A68DETDescTipo ;
		private bool[] P001A9_n68DETDescTipo ;
		private short[] P001A9_A166DETDescId ;
		private long[] P001A10_A1EmpresaId ;
		private DateTime[] P001A10_A2FEFechaAlta ;
		private long[] P001A10_A3FECabId ;
		private short[] P001A10_A56DETNroLinDet ;
		private short[] P001A10_A72DETRecargoTipo ;
		private bool[] P001A10_n72DETRecargoTipo ;
		private short[] P001A10_A167DetRecargoId ;
		private long[] P001A11_A1EmpresaId ;
		private DateTime[] P001A11_A2FEFechaAlta ;
		private long[] P001A11_A3FECabId ;
		private string[] P001A11_A84DRGTpoMovDR ;
		private bool[] P001A11_n84DRGTpoMovDR ;
		private short[] P001A11_A85DRGTpoDR ;
		private bool[] P001A11_n85DRGTpoDR ;
		private short[] P001A11_A89DRGIndFactDR ;
		private bool[] P001A11_n89DRGIndFactDR ;
		private short[] P001A11_A83DRGNroLinDR ;
		private long[] P001A12_A1EmpresaId ;
		private DateTime[] P001A12_A2FEFechaAlta ;
		private long[] P001A12_A3FECabId ;
		private short[] P001A12_A97REFTpoDocRef ;
		private bool[] P001A12_n97REFTpoDocRef ;
		private short[] P001A12_A96REFIndGlobal ;
		private bool[] P001A12_n96REFIndGlobal ;
		private int[] P001A12_A99REFNroCFERef ;
		private bool[] P001A12_n99REFNroCFERef ;
		private string[] P001A12_A100REFRazonRef ;
		private bool[] P001A12_n100REFRazonRef ;
		private short[] P001A12_A95REFNroLinRef ;
		/// <summary>
		/// Field written by executeUdp. Inside execute the same name is the out parameter, which
		/// hides this field, so execute never writes it.
		/// </summary>
		private bool aP4_error ;
		/// <summary>
		/// Creates a context of its own and loads the data stores. IsMain set to true makes cleanup
		/// close the connections when the run ends.
		/// </summary>
		public prcvalidadatos( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Shares the caller's context, so the validation runs on the caller's connections and
		/// cleanup leaves them open.
		/// </summary>
		public prcvalidadatos( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It resets the message and flag, rebuilds the buffers in
		/// initialize, runs every check, and copies the message and flag to the out parameters. An
		/// empty message with false means no rule failed, or that no header row matched the key.
		/// </summary>
		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabId ,
							 out string aP3_errDescription ,
							 out bool aP4_error )
		{
			this.AV15EmpresaId = aP0_EmpresaId;
			this.AV16FEFechaAlta = aP1_FEFechaAlta;
			this.AV8FECabId = aP2_FECabId;
			this.AV17errDescription = "" ;
			this.AV10error = false ;
			initialize();
			executePrivate();
			aP3_errDescription=this.AV17errDescription;
			aP4_error=this.AV10error;
		}

		/// <summary>
		/// Runs the same checks as execute, but returns the error flag as the method result and
		/// passes the message back through the out parameter; true means at least one rule failed.
		/// </summary>
		public bool executeUdp( long aP0_EmpresaId ,
								DateTime aP1_FEFechaAlta ,
								long aP2_FECabId ,
								out string aP3_errDescription )
		{
			this.AV15EmpresaId = aP0_EmpresaId;
			this.AV16FEFechaAlta = aP1_FEFechaAlta;
			this.AV8FECabId = aP2_FECabId;
			this.AV17errDescription = "" ;
			this.AV10error = false ;
			initialize();
			executePrivate();
			aP3_errDescription=this.AV17errDescription;
			aP4_error=this.AV10error;
			return AV10error ;
		}

		/// <summary>
		/// Queues the validation on a thread pool thread, using a new instance that gets this
		/// call's key and this context's submit configuration. The out values are read at once from
		/// this instance's own fields, not from the queued instance, so they do not carry the
		/// background run's result.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaId ,
								   DateTime aP1_FEFechaAlta ,
								   long aP2_FECabId ,
								   out string aP3_errDescription ,
								   out bool aP4_error )
		{
			prcvalidadatos objprcvalidadatos;
			objprcvalidadatos = new prcvalidadatos();
			objprcvalidadatos.AV15EmpresaId = aP0_EmpresaId;
			objprcvalidadatos.AV16FEFechaAlta = aP1_FEFechaAlta;
			objprcvalidadatos.AV8FECabId = aP2_FECabId;
			objprcvalidadatos.AV17errDescription = "" ;
			objprcvalidadatos.AV10error = false ;
			objprcvalidadatos.context.SetSubmitInitialConfig(context);
			objprcvalidadatos.initialize();
			// The queued instance runs executePrivate through executePrivateCatch; this call
			// returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objprcvalidadatos);
			aP3_errDescription=this.AV17errDescription;
			aP4_error=this.AV10error;
		}

		/// <summary>
		/// Thread pool callback. It runs the queued instance's checks; on an exception it saves the
		/// exception to the event log under "Design" and then rethrows it on that worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcvalidadatos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Validates one header. It loads tolerances and reads the header, then checks the header's
		/// own fields. For most types it recomputes totals from the detail and global
		/// discount/surcharge rows. Last it checks retention rows, line counts, each detail line,
		/// and the global and reference rows.
		/// </summary>
		private void executePrivate( )
		{
			AV10error = false;
			// Each tolerance comes back from prcgetparm as text and NumberUtil.Val parses it with
			// "." as the decimal separator. GXt_char1 is reused for every read, so each parse must
			// directly follow its own prcgetparm call.
			new prcgetparm(context ).execute( "REDONDEOTOTMNTNETOIVATASAMIN", out  GXt_char1) ;
			AV42redFETotMntNetoIvaTasaMin = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEOTOTMNTNETOIVATASABASICA", out  GXt_char1) ;
			AV41redFETotMntNetoIvaTasaBasica = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEOMNTNOGRV", out  GXt_char1) ;
			AV43redFETotMntNoGrv = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEOMNTEXPOYASIM", out  GXt_char1) ;
			AV44redFETotMntExpoyAsim = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEOMNTIMPPERC", out  GXt_char1) ;
			AV45redFETotMntImpuestoPerc = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEOMNTIVAENSUSP", out  GXt_char1) ;
			AV46redFETotMntIVaenSusp = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEOMNTNF", out  GXt_char1) ;
			AV50redFETotMontoNF = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEOTOTMNTNETOIVAOTRA", out  GXt_char1) ;
			AV48redFETotMntNetoIVAOtra = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEOTOTMNTIVATASAMIN", out  GXt_char1) ;
			AV24redFETotMntIvaTasaMin = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEOTOTMNTIVATASABASICA", out  GXt_char1) ;
			AV25redFETotMntIvaTasaBasica = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEOTOTMNTTOTAL", out  GXt_char1) ;
			AV31redFETOTMntTotal = NumberUtil.Val( GXt_char1, ".");
			new prcgetparm(context ).execute( "REDONDEODETMNTITEM", out  GXt_char1) ;
			AV32redDetMntoItem = NumberUtil.Val( GXt_char1, ".");
			/* Using cursor P001A2 */
			pr_default.execute(0, new Object[] {AV15EmpresaId, AV16FEFechaAlta, AV8FECabId});
			// Cursor 0 selects the header by its full key, so at most one row is expected. The
			// loop ends at status 101, which the code treats as end of data, and the break at the
			// end of the body stops after the first row anyway.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies every header column and null flag out of the buffers. Later checks mostly
				// read these fields, but several read the P001A2_n* buffers directly; for this row
				// those hold the same values.
				A4FEIDDocTipoCFE = P001A2_A4FEIDDocTipoCFE[0];
				n4FEIDDocTipoCFE = P001A2_n4FEIDDocTipoCFE[0];
				A3FECabId = P001A2_A3FECabId[0];
				A2FEFechaAlta = P001A2_A2FEFechaAlta[0];
				A1EmpresaId = P001A2_A1EmpresaId[0];
				A6FEIDDocNro = P001A2_A6FEIDDocNro[0];
				n6FEIDDocNro = P001A2_n6FEIDDocNro[0];
				A5FEIDDocSerie = P001A2_A5FEIDDocSerie[0];
				n5FEIDDocSerie = P001A2_n5FEIDDocSerie[0];
				A8FEIDDocTipoTraslado = P001A2_A8FEIDDocTipoTraslado[0];
				n8FEIDDocTipoTraslado = P001A2_n8FEIDDocTipoTraslado[0];
				A9FEIDDocPeriodoDesde = P001A2_A9FEIDDocPeriodoDesde[0];
				n9FEIDDocPeriodoDesde = P001A2_n9FEIDDocPeriodoDesde[0];
				A10FEIDDocPeriodoHasta = P001A2_A10FEIDDocPeriodoHasta[0];
				n10FEIDDocPeriodoHasta = P001A2_n10FEIDDocPeriodoHasta[0];
				A11FEIDDocMntBruto = P001A2_A11FEIDDocMntBruto[0];
				n11FEIDDocMntBruto = P001A2_n11FEIDDocMntBruto[0];
				A12FEIDDocFmaPago = P001A2_A12FEIDDocFmaPago[0];
				n12FEIDDocFmaPago = P001A2_n12FEIDDocFmaPago[0];
				A312FEIDDocModVenta = P001A2_A312FEIDDocModVenta[0];
				n312FEIDDocModVenta = P001A2_n312FEIDDocModVenta[0];
				A313FEIDDocViaTransp = P001A2_A313FEIDDocViaTransp[0];
				n313FEIDDocViaTransp = P001A2_n313FEIDDocViaTransp[0];
				A14FEEMIRUCEmisor = P001A2_A14FEEMIRUCEmisor[0];
				n14FEEMIRUCEmisor = P001A2_n14FEEMIRUCEmisor[0];
				A42FETOTMntNetoIVAOtra = P001A2_A42FETOTMntNetoIVAOtra[0];
				n42FETOTMntNetoIVAOtra = P001A2_n42FETOTMntNetoIVAOtra[0];
				A41FETOTMntNetoIVATasaBasica = P001A2_A41FETOTMntNetoIVATasaBasica[0];
				n41FETOTMntNetoIVATasaBasica = P001A2_n41FETOTMntNetoIVATasaBasica[0];
				A40FETOTMntNetoIvaTasaMin = P001A2_A40FETOTMntNetoIvaTasaMin[0];
				n40FETOTMntNetoIvaTasaMin = P001A2_n40FETOTMntNetoIvaTasaMin[0];
				A39FETOTMntIVaenSusp = P001A2_A39FETOTMntIVaenSusp[0];
				n39FETOTMntIVaenSusp = P001A2_n39FETOTMntIVaenSusp[0];
				A38FETOTMntImpuestoPerc = P001A2_A38FETOTMntImpuestoPerc[0];
				n38FETOTMntImpuestoPerc = P001A2_n38FETOTMntImpuestoPerc[0];
				A37FETOTMntExpoyAsim = P001A2_A37FETOTMntExpoyAsim[0];
				n37FETOTMntExpoyAsim = P001A2_n37FETOTMntExpoyAsim[0];
				A36FETOTMntNoGrv = P001A2_A36FETOTMntNoGrv[0];
				n36FETOTMntNoGrv = P001A2_n36FETOTMntNoGrv[0];
				A35FETOTTpoCambio = P001A2_A35FETOTTpoCambio[0];
				n35FETOTTpoCambio = P001A2_n35FETOTTpoCambio[0];
				A34FETOTTpoMoneda = P001A2_A34FETOTTpoMoneda[0];
				n34FETOTTpoMoneda = P001A2_n34FETOTTpoMoneda[0];
				A7FEIDDocFchEmis = P001A2_A7FEIDDocFchEmis[0];
				n7FEIDDocFchEmis = P001A2_n7FEIDDocFchEmis[0];
				A25FERECTipoDocRecep = P001A2_A25FERECTipoDocRecep[0];
				n25FERECTipoDocRecep = P001A2_n25FERECTipoDocRecep[0];
				A27FERECDocRecep = P001A2_A27FERECDocRecep[0];
				n27FERECDocRecep = P001A2_n27FERECDocRecep[0];
				A26FERECCodPaisRecep = P001A2_A26FERECCodPaisRecep[0];
				n26FERECCodPaisRecep = P001A2_n26FERECCodPaisRecep[0];
				A54FETOTMontoNF = P001A2_A54FETOTMontoNF[0];
				n54FETOTMontoNF = P001A2_n54FETOTMontoNF[0];
				A49FETOTMntTotRetenido = P001A2_A49FETOTMntTotRetenido[0];
				n49FETOTMntTotRetenido = P001A2_n49FETOTMntTotRetenido[0];
				A48FETOTMntTotal = P001A2_A48FETOTMntTotal[0];
				n48FETOTMntTotal = P001A2_n48FETOTMntTotal[0];
				A55FETOTMntPagar = P001A2_A55FETOTMntPagar[0];
				n55FETOTMntPagar = P001A2_n55FETOTMntPagar[0];
				A43FETOTIVATasaMin = P001A2_A43FETOTIVATasaMin[0];
				n43FETOTIVATasaMin = P001A2_n43FETOTIVATasaMin[0];
				A45FETOTMntIVATasaMin = P001A2_A45FETOTMntIVATasaMin[0];
				n45FETOTMntIVATasaMin = P001A2_n45FETOTMntIVATasaMin[0];
				A44FETOTIVATasaBasica = P001A2_A44FETOTIVATasaBasica[0];
				n44FETOTIVATasaBasica = P001A2_n44FETOTIVATasaBasica[0];
				A46FETOTMntIVATasaBasica = P001A2_A46FETOTMntIVATasaBasica[0];
				n46FETOTMntIVATasaBasica = P001A2_n46FETOTMntIVATasaBasica[0];
				A47FETOTMntIVAOtra = P001A2_A47FETOTMntIVAOtra[0];
				n47FETOTMntIVAOtra = P001A2_n47FETOTMntIVAOtra[0];
				AV34FEIDDOCTipoCfe = A4FEIDDocTipoCFE;
				// Rejects any type code outside the fixed accepted list. Validation still
				// continues, so later checks also run and may overwrite this message.
				if ( ( A4FEIDDocTipoCFE != 101 ) && ( A4FEIDDocTipoCFE != 102 ) && ( A4FEIDDocTipoCFE != 103 ) && ( A4FEIDDocTipoCFE != 111 ) && ( A4FEIDDocTipoCFE != 112 ) && ( A4FEIDDocTipoCFE != 113 ) && ( A4FEIDDocTipoCFE != 131 ) && ( A4FEIDDocTipoCFE != 132 ) && ( A4FEIDDocTipoCFE != 133 ) && ( A4FEIDDocTipoCFE != 141 ) && ( A4FEIDDocTipoCFE != 142 ) && ( A4FEIDDocTipoCFE != 143 ) && ( A4FEIDDocTipoCFE != 181 ) && ( A4FEIDDocTipoCFE != 182 ) && ( A4FEIDDocTipoCFE != 121 ) && ( A4FEIDDocTipoCFE != 122 ) && ( A4FEIDDocTipoCFE != 123 ) && ( A4FEIDDocTipoCFE != 124 ) && ( A4FEIDDocTipoCFE != 201 ) && ( A4FEIDDocTipoCFE != 202 ) && ( A4FEIDDocTipoCFE != 203 ) && ( A4FEIDDocTipoCFE != 211 ) && ( A4FEIDDocTipoCFE != 212 ) && ( A4FEIDDocTipoCFE != 213 ) && ( A4FEIDDocTipoCFE != 281 ) && ( A4FEIDDocTipoCFE != 282 ) && ( A4FEIDDocTipoCFE != 221 ) && ( A4FEIDDocTipoCFE != 222 ) && ( A4FEIDDocTipoCFE != 223 ) && ( A4FEIDDocTipoCFE != 224 ) )
				{
					AV10error = true;
					AV17errDescription = "FEIDDocTipoCFE - Dato Inválido" ;
				}
				// Type codes above 200 go to prcexistecontingencia with company, date, header,
				// type, series and number; a true answer, meaning a matching contingency exists,
				// fails the header.
				if ( A4FEIDDocTipoCFE > 200 )
				{
					new prcexistecontingencia(context ).execute( A1EmpresaId, A2FEFechaAlta, A3FECabId, A4FEIDDocTipoCFE, A5FEIDDocSerie, A6FEIDDocNro, out  AV54existe) ;
					if ( AV54existe )
					{
						AV10error = true;
						AV17errDescription = "Ya existe una contingencia con el mismo Serie y Nùmero ingresada" ;
					}
				}
				// The transfer type is optional; when present it must be 1 or 2.
				if ( ! P001A2_n8FEIDDocTipoTraslado[0] )
				{
					if ( ( A8FEIDDocTipoTraslado != 1 ) && ( A8FEIDDocTipoTraslado != 2 ) )
					{
						AV10error = true;
						AV17errDescription = "FEIDDocTipoTraslado - Dato Inválido" ;
					}
				}
				// Compares the two period dates without reading their null flags, so for missing
				// dates the result depends on the value the buffers hold for null. An end date
				// earlier than the start date fails.
				if ( A10FEIDDocPeriodoHasta < A9FEIDDocPeriodoDesde )
				{
					AV10error = true;
					AV17errDescription = "FEIDDocPeriodoDesde,FEIDDocPeriodoHasta - Dato Inválido PeriodoHasta < PeriodoDesde" ;
				}
				// The gross-amount indicator is optional and, when present, only 1 is accepted.
				// The value 1 later makes the recomputed net totals get divided by one plus the
				// tax rate.
				if ( ! P001A2_n11FEIDDocMntBruto[0] )
				{
					if ( A11FEIDDocMntBruto != 1 )
					{
						AV10error = true;
						AV17errDescription = "A-10 FEIDDocMntBruto - Dato Inválido " ;
					}
				}
				// The payment form is optional; when present it must be 1 or 2.
				if ( ! P001A2_n12FEIDDocFmaPago[0] )
				{
					if ( ( A12FEIDDocFmaPago != 1 ) && ( A12FEIDDocFmaPago != 2 ) )
					{
						AV10error = true;
						AV17errDescription = "A-11 FEIDDocFmaPago  - Dato Inválido" ;
					}
				}
				// Because && binds tighter than ||, the test reads x<1 || (x>4 && x<90) || (x>91
				// && x<99) || x>99. The accepted values are therefore 1 to 4, 90, 91 and 99. For
				// example, 5 fails through the second term, while 91 passes every term.
				if ( ! P001A2_n312FEIDDocModVenta[0] )
				{
					if ( ( ( A312FEIDDocModVenta < 1 ) || ( A312FEIDDocModVenta > 4 ) && ( A312FEIDDocModVenta < 90 ) || ( A312FEIDDocModVenta > 91 ) && ( A312FEIDDocModVenta < 99 ) || ( A312FEIDDocModVenta > 99 ) ) )
					{
						AV10error = true;
						AV17errDescription = "A-14 FEIDDocModVenta  - Dato Inválido " ;
					}
				}
				if ( ! P001A2_n313FEIDDocViaTransp[0] )
				{
					// With the same precedence the test reads x<1 || (x>3 && x<8) || x>9, so the
					// accepted values are 1 to 3, 8 and 9. For example, 4 fails and 9 passes.
					if ( ( ( A313FEIDDocViaTransp < 1 ) || ( A313FEIDDocViaTransp > 3 ) && ( A313FEIDDocViaTransp < 8 ) || ( A313FEIDDocViaTransp > 9 ) ) )
					{
						AV10error = true;
						AV17errDescription = "A-15 FEIDDocViaTransp  - Dato Inválido " ;
					}
				}
				// Every header's emitter tax number goes through efacreceverificardigverruc's
				// check-digit test, whether or not its null flag is set.
				if ( ! new efacreceverificardigverruc(context).executeUdp(  A14FEEMIRUCEmisor) )
				{
					AV10error = true;
					AV17errDescription = "A-40-FEEMIRUCEmisor - RUC no valido" ;
				}
				// Applies only to types 101-103 and 201-203. The seven net and exempt amounts are
				// summed and converted with the header's currency and exchange rate by
				// prcconvertirtotal. prcverificaui then checks that total against the issue date.
				// When it reports the limit exceeded, the receiver document type must be 2 to 6;
				// for example, 1 or 7 fails.
				if ( ! ( ( A4FEIDDocTipoCFE != 101 ) && ( A4FEIDDocTipoCFE != 102 ) && ( A4FEIDDocTipoCFE != 103 ) && ( A4FEIDDocTipoCFE != 201 ) && ( A4FEIDDocTipoCFE != 202 ) && ( A4FEIDDocTipoCFE != 203 ) ) )
				{
					AV12totalSinTransformar = A36FETOTMntNoGrv+A37FETOTMntExpoyAsim+A38FETOTMntImpuestoPerc+A39FETOTMntIVaenSusp+A40FETOTMntNetoIvaTasaMin+A41FETOTMntNetoIVATasaBasica+A42FETOTMntNetoIVAOtra;
					new prcconvertirtotal(context ).execute( AV12totalSinTransformar, A34FETOTTpoMoneda, A35FETOTTpoCambio, out  AV13total) ;
					new prcverificaui(context ).execute( A7FEIDDocFchEmis, AV13total, out  AV14SUPERO) ;
					if ( AV14SUPERO && ! ( ( A25FERECTipoDocRecep >= 2 ) && ( A25FERECTipoDocRecep < 7 ) ) )
					{
						AV10error = true;
						AV17errDescription = "A-60-FERECTipoDocRecep - Dato inválido. Debe identificarse con 2:RUC, 3:CI, 4:Otro, 5:Pasaporte, 6:DNI" ;
					}
				}
				// Applies when the receiver document type is present and nonzero. Country and
				// document must then both be non-null and non-blank after a right trim. For
				// example, type 3 with a country but a blank document fails.
				if ( ( A25FERECTipoDocRecep != 0 && ! P001A2_n25FERECTipoDocRecep[0] ) && ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A26FERECCodPaisRecep), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A27FERECDocRecep), "") != 0 ) && ! P001A2_n26FERECCodPaisRecep[0] && ! P001A2_n27FERECDocRecep[0] ) )
				{
					AV10error = true;
					AV17errDescription = "A-60-FERECTipoDocRecep - Si existe tipo Doc. Receptor debe existir Código de país y Docúmento receptor " ;
				}
				// The same rule, starting from a non-blank, non-null country. The document type
				// must then be nonzero and non-null, and the document must be non-blank and
				// non-null.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( A26FERECCodPaisRecep), "") != 0 && ! P001A2_n26FERECCodPaisRecep[0]) && ! ( ( A25FERECTipoDocRecep != 0 ) && ! P001A2_n25FERECTipoDocRecep[0] && ( StringUtil.StrCmp(StringUtil.RTrim( A27FERECDocRecep), "") != 0 ) && ! P001A2_n27FERECDocRecep[0] ) )
				{
					AV10error = true;
					AV17errDescription = "A-61-FERECCodPaisRecep - Si existe cod pais receptor debe existir tipo doc. recep. y Docúmento receptor " ;
				}
				// The third direction, starting from a non-blank document. The country must be
				// non-blank and the document type nonzero. This test reads the values only and
				// ignores the null flags.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( A27FERECDocRecep), "") != 0 ) && ! ( ( StringUtil.StrCmp(StringUtil.RTrim( A26FERECCodPaisRecep), "") != 0 ) && ! ( 0 == A25FERECTipoDocRecep ) ) )
				{
					AV10error = true;
					AV17errDescription = "A-62-FERECDocRecep - Si existe Doc. Receptor debe existir Código de país y tipo doc. receptor " ;
				}
				// Document types 2 and 3 need country exactly "UY"; type 6 needs "AR", "BR", "CL"
				// or "PY". Unlike the blank tests above, these comparisons do not trim.
				if ( ( A25FERECTipoDocRecep == 2 ) || ( A25FERECTipoDocRecep == 3 ) )
				{
					if ( ! ( StringUtil.StrCmp(A26FERECCodPaisRecep, "UY") == 0 ) )
					{
						AV10error = true;
						AV17errDescription = "A-61-FERECCodPaisRecep - El país ingresado debe ser UY" ;
					}
				}
				else
				{
					if ( ( A25FERECTipoDocRecep == 6 ) && ( StringUtil.StrCmp(A26FERECCodPaisRecep, "AR") != 0 ) && ( StringUtil.StrCmp(A26FERECCodPaisRecep, "BR") != 0 ) && ( StringUtil.StrCmp(A26FERECCodPaisRecep, "CL") != 0 ) && ( StringUtil.StrCmp(A26FERECCodPaisRecep, "PY") != 0 ) )
					{
						AV10error = true;
						AV17errDescription = "A-61-FERECCodPaisRecep - El país ingresado debe ser AR, BR, CL, PY" ;
					}
				}
				// Types 111-113 and 211-213 always need receiver document type 2. Any other value
				// fails, including 0 for an absent receiver.
				if ( ! ( ( A4FEIDDocTipoCFE != 111 ) && ( A4FEIDDocTipoCFE != 112 ) && ( A4FEIDDocTipoCFE != 113 ) && ( A4FEIDDocTipoCFE != 211 ) && ( A4FEIDDocTipoCFE != 212 ) && ( A4FEIDDocTipoCFE != 213 ) ) )
				{
					if ( ! ( A25FERECTipoDocRecep == 2 ) )
					{
						AV10error = true;
						AV17errDescription = "Debe ingresar el RUT" ;
					}
				}
				// A null currency or "UYU" skips this test. Any other currency needs a non-null,
				// nonzero exchange rate.
				if ( ! ( P001A2_n34FETOTTpoMoneda[0] || ( StringUtil.StrCmp(A34FETOTTpoMoneda, "UYU") == 0 ) ) )
				{
					if ( ! ( ! P001A2_n35FETOTTpoCambio[0] && ! ( 0 == A35FETOTTpoCambio ) ) )
					{
						AV10error = true;
						AV17errDescription = "A-111 FETOTTpoCambio - Debe ingresar Tipo Cambio si Tipo Moneda  <> UYU" ;
					}
				}
				// For document type 2, NumberUtil.Val parses the receiver document text into a
				// number. The result goes through the same check-digit routine used for the
				// emitter.
				if ( A25FERECTipoDocRecep == 2 )
				{
					if ( ! new efacreceverificardigverruc(context).executeUdp(  (long)(NumberUtil.Val( A27FERECDocRecep, "."))) )
					{
						AV10error = true;
						AV17errDescription = "A-62-FERECDocRecep - RUC no valido" ;
					}
				}
				// For document type 3, the document text goes unparsed to
				// efacreceverificardigverci.
				if ( A25FERECTipoDocRecep == 3 )
				{
					if ( ! new efacreceverificardigverci(context).executeUdp(  A27FERECDocRecep) )
					{
						AV10error = true;
						AV17errDescription = "A-62-FERECDocRecep - C.I Emisor. Dígito verificador no valido" ;
					}
				}
				// Everything in this block is skipped for types 181, 182, 281 and 282: the
				// currency check, the amount-to-pay check, the tax recomputation and all
				// recomputed net totals including the overall total.
				if ( ( A4FEIDDocTipoCFE != 181 ) && ( A4FEIDDocTipoCFE != 182 ) && ( A4FEIDDocTipoCFE != 281 ) && ( A4FEIDDocTipoCFE != 282 ) )
				{
					// The currency and amount-to-pay checks run only while no earlier rule has
					// failed. prcmonedavalida writes AV10error directly, and entering with false
					// means it cannot clear an earlier failure.
					if ( ! AV10error )
					{
						new prcmonedavalida(context ).execute( A34FETOTTpoMoneda, out  AV10error) ;
						if ( AV10error )
						{
							AV10error = true;
							AV17errDescription = "A-110-FETOTTpoMoneda - Moneda inválida." ;
						}
						if ( ( A4FEIDDocTipoCFE != 181 ) && ( A4FEIDDocTipoCFE != 182 ) && ( A4FEIDDocTipoCFE != 281 ) && ( A4FEIDDocTipoCFE != 282 ) )
						{
							// The expected amount to pay is MntTotal + TotRetenido + MontoNF. When
							// that is zero or positive, the stored value must match exactly, with
							// no tolerance. When it is negative, 0 is also accepted. For example,
							// 100 + 10 + (-150) = -40 accepts -40 or 0, while 100 + 10 + 0 = 110
							// accepts only 110.
							AV13total = A48FETOTMntTotal+A49FETOTMntTotRetenido+A54FETOTMontoNF;
							if ( AV13total >= 0 )
							{
								if ( A55FETOTMntPagar != AV13total )
								{
									AV10error = true;
									AV17errDescription = "A-130-FETOTMntPagar - Dato inválido. C130=C124+C125+C129" ;
								}
							}
							else
							{
								if ( ( A55FETOTMntPagar != 0 ) && ( A55FETOTMntPagar != AV13total ) )
								{
									AV10error = true;
									AV17errDescription = "A-130-FETOTMntPagar - Dato inválido. C130=C124+C125+C129 o C130=0" ;
								}
							}
						}
					}
					// The minimum-rate tax is recomputed as net × rate / 100, rounded to two
					// places, and the stored value must lie within the tolerance. For example, net
					// 1000.00 at rate 10 gives 100.00. With a tolerance of 0.05, a stored 100.04
					// passes and 100.06 fails.
					AV23FETOTMntIVATasaMin = A40FETOTMntNetoIvaTasaMin*A43FETOTIVATasaMin/ 100;
					AV23FETOTMntIVATasaMin = NumberUtil.Round( AV23FETOTMntIVATasaMin, 2);
					if ( ! ( ( AV23FETOTMntIVATasaMin - AV24redFETotMntIvaTasaMin <= A45FETOTMntIVATasaMin ) && ( A45FETOTMntIVATasaMin <= AV23FETOTMntIVATasaMin + AV24redFETotMntIvaTasaMin ) ) )
					{
						AV10error = true;
						AV17errDescription = "A-121 error no cumple Total iva Tasa minima = Tasa Mínima * Monto Neto Iva tasa minima" ;
					}
					// The same recomputation and tolerance test for the basic rate, using its own
					// net amount, rate and tolerance.
					AV22FETOTMntIVATasaBasica = A41FETOTMntNetoIVATasaBasica*A44FETOTIVATasaBasica/ 100;
					AV22FETOTMntIVATasaBasica = NumberUtil.Round( AV22FETOTMntIVATasaBasica, 2);
					if ( ! ( ( AV22FETOTMntIVATasaBasica - AV25redFETotMntIvaTasaBasica <= A46FETOTMntIVATasaBasica ) && ( A46FETOTMntIVATasaBasica <= AV22FETOTMntIVATasaBasica + AV25redFETotMntIvaTasaBasica ) ) )
					{
						AV10error = true;
						AV17errDescription = "A-122 no se cumple FETotMntIVATasaBasica = FETotMntNetoIVATasaBasica*FETotIvaTasaBasica/100" ;
					}
					// Only this accumulator is cleared before the loops. The other recomputed
					// totals keep whatever their fields already hold, which is zero on a new
					// instance.
					AV35FETOTMntNetoIVATasaBasica = 0;
					/* Using cursor P001A3 */
					pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
					// Each detail line's item amount is routed by its billing indicator. 1 goes to
					// NoGrv, 2 to NetoIvaTasaMin, 3 to NetoIVATasaBasica and 4 to NetoIVAOtra. 6
					// adds to and 7 subtracts from MontoNF, 8 subtracts from and 10 adds to
					// ExpoyAsim. 11 goes to ImpuestoPerc and 12 to IVaenSusp. Other indicators,
					// such as 5 or 9, add nothing.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A59DETIndFact = P001A3_A59DETIndFact[0];
						n59DETIndFact = P001A3_n59DETIndFact[0];
						A78DETMontoItem = P001A3_A78DETMontoItem[0];
						n78DETMontoItem = P001A3_n78DETMontoItem[0];
						A56DETNroLinDet = P001A3_A56DETNroLinDet[0];
						if ( A59DETIndFact == 1 )
						{
							AV36FETOTMntNoGrv = AV36FETOTMntNoGrv + A78DETMontoItem;
						}
						else
						{
							if ( A59DETIndFact == 2 )
							{
								AV39FETOTMntNetoIvaTasaMin = AV39FETOTMntNetoIvaTasaMin + A78DETMontoItem;
							}
							else
							{
								if ( A59DETIndFact == 3 )
								{
									AV35FETOTMntNetoIVATasaBasica = AV35FETOTMntNetoIVATasaBasica + A78DETMontoItem;
								}
								else
								{
									if ( A59DETIndFact == 4 )
									{
										AV47FETOTMntNetoIVAOtra = AV47FETOTMntNetoIVAOtra + A78DETMontoItem;
									}
									else
									{
										if ( A59DETIndFact == 6 )
										{
											AV49FETOTMontoNF = AV49FETOTMontoNF + A78DETMontoItem;
										}
										else
										{
											if ( A59DETIndFact == 7 )
											{
												AV49FETOTMontoNF = AV49FETOTMontoNF - A78DETMontoItem;
											}
											else
											{
												if ( A59DETIndFact == 8 )
												{
													AV40FETOTMntExpoyAsim = AV40FETOTMntExpoyAsim - A78DETMontoItem;
												}
												else
												{
													if ( A59DETIndFact == 10 )
													{
														AV40FETOTMntExpoyAsim = AV40FETOTMntExpoyAsim + A78DETMontoItem;
													}
													else
													{
														if ( A59DETIndFact == 11 )
														{
															AV37FETOTMntImpuestoPerc = AV37FETOTMntImpuestoPerc + A78DETMontoItem;
														}
														else
														{
															if ( A59DETIndFact == 12 )
															{
																AV38FETOTMntIVaenSusp = AV38FETOTMntIVaenSusp + A78DETMontoItem;
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
						pr_default.readNext(1);
					}
					// The detail cursor is closed before the global discount/surcharge cursor
					// opens; both cursors write into the same running totals.
					pr_default.close(1);
					/* Using cursor P001A4 */
					pr_default.execute(2, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
					// Global rows with movement "R" add their value with the same indicator
					// mapping as the detail loop, except that indicator 8 has no branch here. Rows
					// whose movement is neither "R" nor "D" change nothing.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A84DRGTpoMovDR = P001A4_A84DRGTpoMovDR[0];
						n84DRGTpoMovDR = P001A4_n84DRGTpoMovDR[0];
						A89DRGIndFactDR = P001A4_A89DRGIndFactDR[0];
						n89DRGIndFactDR = P001A4_n89DRGIndFactDR[0];
						A88DRGValorDR = P001A4_A88DRGValorDR[0];
						n88DRGValorDR = P001A4_n88DRGValorDR[0];
						A83DRGNroLinDR = P001A4_A83DRGNroLinDR[0];
						if ( ( StringUtil.StrCmp(A84DRGTpoMovDR, "R") == 0 ) )
						{
							if ( A89DRGIndFactDR == 1 )
							{
								AV36FETOTMntNoGrv = AV36FETOTMntNoGrv + A88DRGValorDR;
							}
							else
							{
								if ( A89DRGIndFactDR == 2 )
								{
									AV39FETOTMntNetoIvaTasaMin = AV39FETOTMntNetoIvaTasaMin + A88DRGValorDR;
								}
								else
								{
									if ( A89DRGIndFactDR == 3 )
									{
										AV35FETOTMntNetoIVATasaBasica = AV35FETOTMntNetoIVATasaBasica + A88DRGValorDR;
									}
									else
									{
										if ( A89DRGIndFactDR == 4 )
										{
											AV47FETOTMntNetoIVAOtra = AV47FETOTMntNetoIVAOtra + A88DRGValorDR;
										}
										else
										{
											if ( A89DRGIndFactDR == 6 )
											{
												AV49FETOTMontoNF = AV49FETOTMontoNF + A88DRGValorDR;
											}
											else
											{
												if ( A89DRGIndFactDR == 7 )
												{
													AV49FETOTMontoNF = AV49FETOTMontoNF - A88DRGValorDR;
												}
												else
												{
													if ( A89DRGIndFactDR == 10 )
													{
														AV40FETOTMntExpoyAsim = AV40FETOTMntExpoyAsim + A88DRGValorDR;
													}
													else
													{
														if ( A89DRGIndFactDR == 11 )
														{
															AV37FETOTMntImpuestoPerc = AV37FETOTMntImpuestoPerc + A88DRGValorDR;
														}
														else
														{
															if ( A89DRGIndFactDR == 12 )
															{
																AV38FETOTMntIVaenSusp = AV38FETOTMntIVaenSusp + A88DRGValorDR;
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
						if ( ( StringUtil.StrCmp(A84DRGTpoMovDR, "D") == 0 ) )
						{
							// Movement "D" subtracts, but for indicators 1, 2, 3, 4, 10, 11 and 12
							// a result below zero is clamped to 0. Rows are processed in line
							// order, so the order matters. Starting at 50, "D" 80 then "R" 100
							// ends at 100, while "R" 100 then "D" 80 ends at 70.
							if ( A89DRGIndFactDR == 1 )
							{
								if ( AV36FETOTMntNoGrv - A88DRGValorDR < 0 )
								{
									AV36FETOTMntNoGrv = 0;
								}
								else
								{
									AV36FETOTMntNoGrv = AV36FETOTMntNoGrv - A88DRGValorDR;
								}
							}
							else
							{
								if ( A89DRGIndFactDR == 2 )
								{
									if ( AV39FETOTMntNetoIvaTasaMin - A88DRGValorDR < 0 )
									{
										AV39FETOTMntNetoIvaTasaMin = 0;
									}
									else
									{
										AV39FETOTMntNetoIvaTasaMin = AV39FETOTMntNetoIvaTasaMin - A88DRGValorDR;
									}
								}
								else
								{
									if ( A89DRGIndFactDR == 3 )
									{
										if ( AV35FETOTMntNetoIVATasaBasica - A88DRGValorDR < 0 )
										{
											AV35FETOTMntNetoIVATasaBasica = 0;
										}
										else
										{
											AV35FETOTMntNetoIVATasaBasica = AV35FETOTMntNetoIVATasaBasica - A88DRGValorDR;
										}
									}
									else
									{
										if ( A89DRGIndFactDR == 4 )
										{
											if ( AV47FETOTMntNetoIVAOtra - A88DRGValorDR < 0 )
											{
												AV47FETOTMntNetoIVAOtra = 0;
											}
											else
											{
												AV47FETOTMntNetoIVAOtra = AV47FETOTMntNetoIVAOtra - A88DRGValorDR;
											}
										}
										else
										{
											// For indicators 6 and 7 a "D" row reverses the sign
											// that "R" uses, and no clamp at zero applies.
											if ( A89DRGIndFactDR == 6 )
											{
												AV49FETOTMontoNF = AV49FETOTMontoNF - A88DRGValorDR;
											}
											else
											{
												if ( A89DRGIndFactDR == 7 )
												{
													AV49FETOTMontoNF = AV49FETOTMontoNF + A88DRGValorDR;
												}
												else
												{
													if ( A89DRGIndFactDR == 10 )
													{
														if ( AV40FETOTMntExpoyAsim - A88DRGValorDR < 0 )
														{
															AV40FETOTMntExpoyAsim = 0;
														}
														else
														{
															AV40FETOTMntExpoyAsim = AV40FETOTMntExpoyAsim - A88DRGValorDR;
														}
													}
													else
													{
														if ( A89DRGIndFactDR == 11 )
														{
															if ( AV37FETOTMntImpuestoPerc - A88DRGValorDR < 0 )
															{
																AV37FETOTMntImpuestoPerc = 0;
															}
															else
															{
																AV37FETOTMntImpuestoPerc = AV37FETOTMntImpuestoPerc - A88DRGValorDR;
															}
														}
														else
														{
															if ( A89DRGIndFactDR == 12 )
															{
																if ( AV38FETOTMntIVaenSusp - A88DRGValorDR < 0 )
																{
																	AV38FETOTMntIVaenSusp = 0;
																}
																else
																{
																	AV38FETOTMntIVaenSusp = AV38FETOTMntIVaenSusp - A88DRGValorDR;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// Rounded to two places before the gross adjustment and again after it, so the
					// comparison below always uses a two-decimal value.
					AV35FETOTMntNetoIVATasaBasica = NumberUtil.Round( AV35FETOTMntNetoIVATasaBasica, 2);
					// When MntBruto is 1, the sum is divided by (100 + basic rate) / 100. For
					// example, 1100.00 at rate 10 becomes 1100 / 1.10 = 1000.00. Otherwise the
					// rounded sum is compared as it stands.
					if ( A11FEIDDocMntBruto == 1 )
					{
						AV35FETOTMntNetoIVATasaBasica = AV35FETOTMntNetoIVATasaBasica/ ( ( 100 + A44FETOTIVATasaBasica ) / 100 );
						AV35FETOTMntNetoIVATasaBasica = NumberUtil.Round( AV35FETOTMntNetoIVATasaBasica, 2);
					}
					// Writes the computed and the stored basic-rate net amounts to the debug
					// output, labelled with the program name set in initialize and formatted to 18
					// digits with 2 decimals.
					new prcdebugfile(context ).execute( AV60Pgmname, "A-122 &FETOTMntNetoIVATasaBasica calculado"+StringUtil.Str( AV35FETOTMntNetoIVATasaBasica, 18, 2)) ;
					new prcdebugfile(context ).execute( AV60Pgmname, "A-122 &FETOTMntNetoIVATasaBasica "+StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)) ;
					// The stored basic-rate net must lie within its tolerance of the recomputed
					// value.
					if ( ! ( ( AV35FETOTMntNetoIVATasaBasica - AV41redFETotMntNetoIvaTasaBasica <= A41FETOTMntNetoIVATasaBasica ) && ( A41FETOTMntNetoIVATasaBasica <= AV35FETOTMntNetoIVATasaBasica + AV41redFETotMntNetoIvaTasaBasica ) ) )
					{
						AV10error = true;
						AV17errDescription = "FETOTMntNetoIVATasaBasica = ? DETMontoItem con DETIndFact = 3 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 3 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 3 (dividir entre 1+tasa basica si FEIDDocMntBruto = 1)" ;
					}
					// The minimum-rate net follows the same round, divide when gross, round again
					// and compare pattern, dividing by the minimum rate A43.
					AV39FETOTMntNetoIvaTasaMin = NumberUtil.Round( AV39FETOTMntNetoIvaTasaMin, 2);
					if ( A11FEIDDocMntBruto == 1 )
					{
						AV39FETOTMntNetoIvaTasaMin = AV39FETOTMntNetoIvaTasaMin/ ( ( 100 + A43FETOTIVATasaMin ) / 100 );
						AV39FETOTMntNetoIvaTasaMin = NumberUtil.Round( AV39FETOTMntNetoIvaTasaMin, 2);
					}
					if ( ! ( ( AV39FETOTMntNetoIvaTasaMin - AV42redFETotMntNetoIvaTasaMin <= A40FETOTMntNetoIvaTasaMin ) && ( A40FETOTMntNetoIvaTasaMin <= AV39FETOTMntNetoIvaTasaMin + AV42redFETotMntNetoIvaTasaMin ) ) )
					{
						AV10error = true;
						AV17errDescription = "FETOTMntNetoIVATasaMin = ? DETMontoItem con DETIndFact = 2 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 2 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 2 (dividir entre 1+tasa minima si FEIDDocMntBruto = 1)" ;
					}
					AV47FETOTMntNetoIVAOtra = NumberUtil.Round( AV47FETOTMntNetoIVAOtra, 2);
					if ( A11FEIDDocMntBruto == 1 )
					{
						// The other-rate net is divided using the basic rate A44, which its error
						// message also states.
						AV47FETOTMntNetoIVAOtra = AV47FETOTMntNetoIVAOtra/ ( ( 100 + A44FETOTIVATasaBasica ) / 100 );
						AV47FETOTMntNetoIVAOtra = NumberUtil.Round( AV47FETOTMntNetoIVAOtra, 2);
					}
					if ( ! ( ( AV47FETOTMntNetoIVAOtra - AV48redFETotMntNetoIVAOtra <= A42FETOTMntNetoIVAOtra ) && ( A42FETOTMntNetoIVAOtra <= AV47FETOTMntNetoIVAOtra + AV48redFETotMntNetoIVAOtra ) ) )
					{
						AV10error = true;
						AV17errDescription = "FETOTMntNetoIVAOtra = ? DETMontoItem con DETIndFact = 4 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 4 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 4 (dividir entre 1+tasa basica si FEIDDocMntBruto = 1)" ;
					}
					// The NoGrv total gets no gross division; it is only rounded and compared with
					// its own tolerance.
					AV36FETOTMntNoGrv = NumberUtil.Round( AV36FETOTMntNoGrv, 2);
					if ( ! ( ( AV36FETOTMntNoGrv - AV43redFETotMntNoGrv <= A36FETOTMntNoGrv ) && ( A36FETOTMntNoGrv <= AV36FETOTMntNoGrv + AV43redFETotMntNoGrv ) ) )
					{
						AV10error = true;
						AV17errDescription = "FETOTMntNoGrv = ? DETMontoItem con DETIndFact = 1 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 1 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 1 " ;
					}
					// MontoNF, ExpoyAsim, ImpuestoPerc and IVaenSusp use the same
					// round-then-compare pattern as NoGrv, each with its own tolerance and without
					// gross division. A negative recomputed MontoNF is allowed here, because
					// indicators 6 and 7 are never clamped.
					AV49FETOTMontoNF = NumberUtil.Round( AV49FETOTMontoNF, 2);
					if ( ! ( ( AV49FETOTMontoNF - AV50redFETotMontoNF <= A54FETOTMontoNF ) && ( A54FETOTMontoNF <= AV49FETOTMontoNF + AV50redFETotMontoNF ) ) )
					{
						AV10error = true;
						AV17errDescription = "FETOTMontoNF = (? DETMontoItem con DETIndFact = 6 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 6 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 6) - (? DETMontoItem con DETIndFact = 7 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 7 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 7)" ;
					}
					AV40FETOTMntExpoyAsim = NumberUtil.Round( AV40FETOTMntExpoyAsim, 2);
					if ( ! ( ( AV40FETOTMntExpoyAsim - AV44redFETotMntExpoyAsim <= A37FETOTMntExpoyAsim ) && ( A37FETOTMntExpoyAsim <= AV40FETOTMntExpoyAsim + AV44redFETotMntExpoyAsim ) ) )
					{
						AV10error = true;
						AV17errDescription = "FETOTMntExpoyAsim = ? DETMontoItem con DETIndFact = 10 - ? DETMontoItem con DETIndFact = 8 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 10 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 10 " ;
					}
					AV37FETOTMntImpuestoPerc = NumberUtil.Round( AV37FETOTMntImpuestoPerc, 2);
					if ( ! ( ( AV37FETOTMntImpuestoPerc - AV45redFETotMntImpuestoPerc <= A38FETOTMntImpuestoPerc ) && ( A38FETOTMntImpuestoPerc <= AV37FETOTMntImpuestoPerc + AV45redFETotMntImpuestoPerc ) ) )
					{
						AV10error = true;
						AV17errDescription = "FETOTMntImpuestoPerc = ? DETMontoItem con DETIndFact = 11 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 11 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 11 " ;
					}
					AV38FETOTMntIVaenSusp = NumberUtil.Round( AV38FETOTMntIVaenSusp, 2);
					if ( ! ( ( AV38FETOTMntIVaenSusp - AV46redFETotMntIVaenSusp <= A39FETOTMntIVaenSusp ) && ( A39FETOTMntIVaenSusp <= AV38FETOTMntIVaenSusp + AV46redFETotMntIVaenSusp ) ) )
					{
						AV10error = true;
						AV17errDescription = "FETOTMntIVaenSusp = ? DETMontoItem con DETIndFact = 12 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 12 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 12 " ;
					}
					// Checks the header against itself. The sum of its seven stored net and exempt
					// amounts and its three stored tax amounts must match the stored MntTotal
					// within tolerance. For example, 1000 + 100 + 0 + 0 + 0 + 0 + 0 + 0 + 10 + 0 =
					// 1110 accepts 1110.00 plus or minus the tolerance.
					AV21FETotMntTotal = A36FETOTMntNoGrv+A37FETOTMntExpoyAsim+A38FETOTMntImpuestoPerc+A39FETOTMntIVaenSusp+A42FETOTMntNetoIVAOtra+A41FETOTMntNetoIVATasaBasica+A40FETOTMntNetoIvaTasaMin+A45FETOTMntIVATasaMin+A46FETOTMntIVATasaBasica+A47FETOTMntIVAOtra;
					if ( ! ( ( AV21FETotMntTotal - AV31redFETOTMntTotal <= A48FETOTMntTotal ) && ( A48FETOTMntTotal <= AV21FETotMntTotal + AV31redFETOTMntTotal ) ) )
					{
						AV10error = true;
						AV17errDescription = "A-124 Calculo invalido : (Monto Total) FETotMntTotal=sum(C112:C118)+ sum(C121:C123)" ;
					}
				}
				/* Using cursor P001A5 */
				pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Runs for every type. For each header retention row, the detail retention rows
				// with the same code are summed, and a row whose detail line has billing indicator
				// 9 is subtracted. The total must equal the header value exactly, with no
				// tolerance. For example, lines of 30 and 20 plus an indicator-9 line of 5 give
				// 45.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A52TOTCodRet = P001A5_A52TOTCodRet[0];
					n52TOTCodRet = P001A5_n52TOTCodRet[0];
					A53TOTValRetPerc = P001A5_A53TOTValRetPerc[0];
					n53TOTValRetPerc = P001A5_n53TOTValRetPerc[0];
					A164TOTRetencPercepsId = P001A5_A164TOTRetencPercepsId[0];
					AV20TOTCodRET = A52TOTCodRet;
					// Cleared for every header retention row, so each code is summed on its own.
					AV19DetValRetPerc = 0;
					/* Using cursor P001A6 */
					pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, AV20TOTCodRET});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A56DETNroLinDet = P001A6_A56DETNroLinDet[0];
						A74DETCodRet = P001A6_A74DETCodRet[0];
						n74DETCodRet = P001A6_n74DETCodRet[0];
						A59DETIndFact = P001A6_A59DETIndFact[0];
						n59DETIndFact = P001A6_n59DETIndFact[0];
						A77DETValRetPerc = P001A6_A77DETValRetPerc[0];
						n77DETValRetPerc = P001A6_n77DETValRetPerc[0];
						A168DetRetPercId = P001A6_A168DetRetPercId[0];
						if ( A59DETIndFact == 9 )
						{
							AV19DetValRetPerc = AV19DetValRetPerc - A77DETValRetPerc;
						}
						else
						{
							AV19DetValRetPerc = AV19DetValRetPerc + A77DETValRetPerc;
						}
						pr_default.readNext(4);
					}
					// The inner cursor is closed before the comparison and reopened with the next
					// code on the next header retention row.
					pr_default.close(4);
					if ( ! ( A53TOTValRetPerc == AV19DetValRetPerc ) )
					{
						AV10error = true;
						AV17errDescription = "A-128 No coincide total TOTValRetPerc=Sum(DetValRetPerc)" ;
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				/* Using cursor P001A7 */
				pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// The COUNT(*) row is read straight from the buffer without a status check, then
				// added to AV18canLinDet.
				cV18canLinDet = P001A7_AV18canLinDet[0];
				pr_default.close(5);
				AV18canLinDet += cV18canLinDet;
				// Types 101-103 and 201-203 allow up to 700 detail lines; every other type allows
				// up to 200. For example, 250 lines passes for type 101 but fails for type 111.
				if ( ! ( ( A4FEIDDocTipoCFE != 101 ) && ( A4FEIDDocTipoCFE != 102 ) && ( A4FEIDDocTipoCFE != 103 ) && ( A4FEIDDocTipoCFE != 201 ) && ( A4FEIDDocTipoCFE != 202 ) && ( A4FEIDDocTipoCFE != 203 ) ) )
				{
					if ( ! ( AV18canLinDet <= 700 ) )
					{
						AV10error = true;
						AV17errDescription = "no se cumple: Cantidad de lineas de detalle menor a 700" ;
					}
				}
				else
				{
					if ( ! ( AV18canLinDet <= 200 ) )
					{
						AV10error = true;
						AV17errDescription = "no se cumple: Cantidad de lineas de detalle menor a 200" ;
					}
				}
				// A header with no detail lines fails regardless of type, after the upper limit
				// check has already passed.
				if ( AV18canLinDet == 0 )
				{
					AV10error = true;
					AV17errDescription = "no se cumple: Cantidad de lineas de detalle mayor a 0" ;
				}
				/* Using cursor P001A8 */
				pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// For each detail line in line-number order, the loop checks field ranges,
				// discount and surcharge pairing, sub-discount and sub-surcharge types, and price
				// and item amount. It then re-checks the header's global rows and reference rows.
				while ( (pr_default.getStatus(6) != 101) )
				{
					A56DETNroLinDet = P001A8_A56DETNroLinDet[0];
					A59DETIndFact = P001A8_A59DETIndFact[0];
					n59DETIndFact = P001A8_n59DETIndFact[0];
					A60DETIndAgenteResp = P001A8_A60DETIndAgenteResp[0];
					n60DETIndAgenteResp = P001A8_n60DETIndAgenteResp[0];
					A67DETDescuentoMonto = P001A8_A67DETDescuentoMonto[0];
					n67DETDescuentoMonto = P001A8_n67DETDescuentoMonto[0];
					A70DETRecargoPct = P001A8_A70DETRecargoPct[0];
					n70DETRecargoPct = P001A8_n70DETRecargoPct[0];
					A71DETRecargoMnt = P001A8_A71DETRecargoMnt[0];
					n71DETRecargoMnt = P001A8_n71DETRecargoMnt[0];
					A65DETPrecioUnitario = P001A8_A65DETPrecioUnitario[0];
					n65DETPrecioUnitario = P001A8_n65DETPrecioUnitario[0];
					A63DETCantidad = P001A8_A63DETCantidad[0];
					n63DETCantidad = P001A8_n63DETCantidad[0];
					A78DETMontoItem = P001A8_A78DETMontoItem[0];
					n78DETMontoItem = P001A8_n78DETMontoItem[0];
					// The billing indicator, when present, must be 1 to 12.
					if ( ! P001A8_n59DETIndFact[0] )
					{
						if ( ! ( ( A59DETIndFact >= 1 ) && ( A59DETIndFact <= 12 ) ) )
						{
							AV10error = true;
							AV17errDescription = "Indicador de Facturación no corresponde a un valor valido" ;
						}
					}
					// The agent/responsible indicator, when present, must be exactly "R".
					if ( ! P001A8_n60DETIndAgenteResp[0] )
					{
						if ( ! ( StringUtil.StrCmp(A60DETIndAgenteResp, "R") == 0 ) )
						{
							AV10error = true;
							AV17errDescription = "Indicador Agente/Responsable tiene que ser R" ;
						}
					}
					// Fails only when the discount percentage is present and the discount amount
					// is null; an amount without a percentage passes.
					if ( ! ( P001A8_n66DETDescuentoPct[0] || ! P001A8_n67DETDescuentoMonto[0] ) )
					{
						AV10error = true;
						AV17errDescription = "C-12 Descuento en % (Si existe C12 , debe existir C13 Monto Descuento" ;
					}
					/* Using cursor P001A9 */
					pr_default.execute(7, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Sub-discount rows for this line only, bound by its line number; each type
					// must be 1 or 2.
					while ( (pr_default.getStatus(7) != 101) )
					{
						A68DETDescTipo = P001A9_A68DETDescTipo[0];
						n68DETDescTipo = P001A9_n68DETDescTipo[0];
						A166DETDescId = P001A9_A166DETDescId[0];
						if ( ! ( ( A68DETDescTipo == 1 ) || ( A68DETDescTipo == 2 ) ) )
						{
							AV10error = true;
							AV17errDescription = "Detalle distribución subdescuento tipo no corresponde a un valor valido" ;
						}
						pr_default.readNext(7);
					}
					pr_default.close(7);
					// Same pairing for surcharges: a percentage without an amount fails.
					if ( ! ( P001A8_n70DETRecargoPct[0] || ! P001A8_n71DETRecargoMnt[0] ) )
					{
						AV10error = true;
						AV17errDescription = "c-16, Recargo en % , si existe C16 debe existir C17" ;
					}
					/* Using cursor P001A10 */
					pr_default.execute(8, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Sub-surcharge rows for this line; each type must be 1 or 2.
					while ( (pr_default.getStatus(8) != 101) )
					{
						A72DETRecargoTipo = P001A10_A72DETRecargoTipo[0];
						n72DETRecargoTipo = P001A10_n72DETRecargoTipo[0];
						A167DetRecargoId = P001A10_A167DetRecargoId[0];
						if ( ! ( ( A72DETRecargoTipo == 1 ) || ( A72DETRecargoTipo == 2 ) ) )
						{
							AV10error = true;
							AV17errDescription = "Detalle distribución subrecargo tipo no corresponde a un valor valido" ;
						}
						pr_default.readNext(8);
					}
					pr_default.close(8);
					// Price checks are skipped for types 181, 182, 281, 282, 124 and 224.
					// Indicator 5 needs a zero unit price. Any other indicator needs a positive
					// price and an item amount matching quantity × price − discount + surcharge
					// within tolerance.
					if ( ( A4FEIDDocTipoCFE != 181 ) && ( A4FEIDDocTipoCFE != 182 ) && ( A4FEIDDocTipoCFE != 281 ) && ( A4FEIDDocTipoCFE != 282 ) && ( A4FEIDDocTipoCFE != 124 ) && ( A4FEIDDocTipoCFE != 224 ) )
					{
						if ( A59DETIndFact == 5 )
						{
							if ( ! ( A65DETPrecioUnitario == 0 ) )
							{
								AV10error = true;
								AV17errDescription = "DETPrecioUnitario debe ser 0 cuando el indicador de facturación es 5" ;
							}
						}
						else
						{
							if ( A65DETPrecioUnitario <= 0 )
							{
								AV10error = true;
								AV17errDescription = "precio unitario debe ser mayor a 0 cuando el indicador de facturación <> 5" ;
							}
							else
							{
								// For example, 3 × 10.00 − 2.00 + 1.00 = 29.00. With a tolerance
								// of 0.01, a stored 29.01 passes and 29.02 fails. Null discount or
								// surcharge fields enter as whatever their buffers hold, since no
								// null flag is read here.
								AV33detMontoItem = A63DETCantidad*A65DETPrecioUnitario - A67DETDescuentoMonto + A71DETRecargoMnt;
								if ( ! ( ( A78DETMontoItem - AV32redDetMntoItem <= AV33detMontoItem ) && ( A78DETMontoItem + AV32redDetMntoItem >= AV33detMontoItem ) ) )
								{
									AV10error = true;
									AV17errDescription = "no se cumple : DetalleMontoItem = (DetCantidad*DetPrecioUnitario) - DetDescuentoMonto + DetRecargoMnt ,C24=(C9*C11)–C13+C17" ;
								}
							}
						}
					}
					/* Using cursor P001A11 */
					pr_default.execute(9, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
					// Runs inside the detail loop but is filtered only by the header key, so every
					// global row is checked once per detail line. A bad row sets the same flag and
					// message each time. Movement must be "D" or "R", type 1 or 2, and indicator 1
					// to 12.
					while ( (pr_default.getStatus(9) != 101) )
					{
						A84DRGTpoMovDR = P001A11_A84DRGTpoMovDR[0];
						n84DRGTpoMovDR = P001A11_n84DRGTpoMovDR[0];
						A85DRGTpoDR = P001A11_A85DRGTpoDR[0];
						n85DRGTpoDR = P001A11_n85DRGTpoDR[0];
						A89DRGIndFactDR = P001A11_A89DRGIndFactDR[0];
						n89DRGIndFactDR = P001A11_n89DRGIndFactDR[0];
						A83DRGNroLinDR = P001A11_A83DRGNroLinDR[0];
						if ( ! ( ( StringUtil.StrCmp(A84DRGTpoMovDR, "D") == 0 ) || ( StringUtil.StrCmp(A84DRGTpoMovDR, "R") == 0 ) ) )
						{
							AV10error = true;
							AV17errDescription = "Descuentos o Recargos - Tipo movimiento no corresponde a un valor valido" ;
						}
						if ( ! ( ( A85DRGTpoDR == 1 ) || ( A85DRGTpoDR == 2 ) ) )
						{
							AV10error = true;
							AV17errDescription = "Descuentos o Recargos - Tipo de descuento o recargo no corresponde a un valor valido" ;
						}
						if ( ! ( ( A89DRGIndFactDR >= 1 ) && ( A89DRGIndFactDR <= 12 ) ) )
						{
							AV10error = true;
							AV17errDescription = "Descuentos o Recargos - Indicador de facturación no corresponde a un valor valido" ;
						}
						pr_default.readNext(9);
					}
					pr_default.close(9);
					// Cleared before each reference pass; like the global cursor, the reference
					// cursor runs once per detail line.
					AV68GXLvl732 = 0;
					/* Using cursor P001A12 */
					pr_default.execute(10, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
					while ( (pr_default.getStatus(10) != 101) )
					{
						A97REFTpoDocRef = P001A12_A97REFTpoDocRef[0];
						n97REFTpoDocRef = P001A12_n97REFTpoDocRef[0];
						A96REFIndGlobal = P001A12_A96REFIndGlobal[0];
						n96REFIndGlobal = P001A12_n96REFIndGlobal[0];
						A99REFNroCFERef = P001A12_A99REFNroCFERef[0];
						n99REFNroCFERef = P001A12_n99REFNroCFERef[0];
						A100REFRazonRef = P001A12_A100REFRazonRef[0];
						n100REFRazonRef = P001A12_n100REFRazonRef[0];
						A95REFNroLinRef = P001A12_A95REFNroLinRef[0];
						AV68GXLvl732 = 1;
						// A present reference type must be in the fixed accepted list; a null type
						// skips this list and goes to the next test.
						if ( ( ! P001A12_n97REFTpoDocRef[0] ) && ( A97REFTpoDocRef != 101 ) && ( A97REFTpoDocRef != 102 ) && ( A97REFTpoDocRef != 103 ) && ( A97REFTpoDocRef != 111 ) && ( A97REFTpoDocRef != 112 ) && ( A97REFTpoDocRef != 113 ) && ( A97REFTpoDocRef != 181 ) && ( A97REFTpoDocRef != 182 ) && ( A97REFTpoDocRef != 121 ) && ( A97REFTpoDocRef != 122 ) && ( A97REFTpoDocRef != 123 ) && ( A97REFTpoDocRef != 124 ) && ( A97REFTpoDocRef != 201 ) && ( A97REFTpoDocRef != 202 ) && ( A97REFTpoDocRef != 203 ) && ( A97REFTpoDocRef != 211 ) && ( A97REFTpoDocRef != 212 ) && ( A97REFTpoDocRef != 213 ) && ( A97REFTpoDocRef != 281 ) && ( A97REFTpoDocRef != 282 ) && ( A97REFTpoDocRef != 221 ) && ( A97REFTpoDocRef != 222 ) && ( A97REFTpoDocRef != 223 ) && ( A97REFTpoDocRef != 224 ) )
						{
							AV17errDescription = "F3 - RefTpoDocRef Tipo CFE de referencia no se corresponde con valores de la tabla" ;
							AV10error = true;
						}
						else
						{
							// Otherwise the row passes only in two cases: the type is null and the
							// global indicator is present, or both the type and the referenced
							// number are present. For example, a present type with a null number
							// fails.
							if ( ! ( P001A12_n97REFTpoDocRef[0] && ! P001A12_n96REFIndGlobal[0] ) )
							{
								if ( ! ( ! P001A12_n97REFTpoDocRef[0] && ! P001A12_n99REFNroCFERef[0] ) )
								{
									AV10error = true;
									AV17errDescription = "F-2 Se debe completar Tipo, Serie ,N° y/o fecha de referencia cuando Indicador de referencia es Nulo o Tipo Doc 112,113, 122,123,212,213,222,223" ;
								}
							}
						}
						// Global indicator 1 needs a reason that is non-null and non-blank after a
						// right trim.
						if ( A96REFIndGlobal == 1 )
						{
							if ( ! ( ! P001A12_n100REFRazonRef[0] && ( StringUtil.StrCmp(StringUtil.RTrim( A100REFRazonRef), "") != 0 ) ) )
							{
								AV10error = true;
								AV17errDescription = "F-2 Se debe completar el motivo de referencia cuando Indicador de referencia es 1" ;
							}
						}
						pr_default.readNext(10);
					}
					pr_default.close(10);
					// Having no reference rows fails for header types 112, 113, 122, 123, 212,
					// 213, 222 and 223, checked through the saved copy AV34.
					if ( AV68GXLvl732 == 0 )
					{
						if ( ! ( ( AV34FEIDDOCTipoCfe != 112 ) && ( AV34FEIDDOCTipoCfe != 113 ) && ( AV34FEIDDOCTipoCfe != 212 ) && ( AV34FEIDDOCTipoCfe != 213 ) && ( AV34FEIDDOCTipoCfe != 122 ) && ( AV34FEIDDOCTipoCfe != 123 ) && ( AV34FEIDDOCTipoCfe != 222 ) && ( AV34FEIDDOCTipoCfe != 223 ) ) )
						{
							AV10error = true;
							AV17errDescription = "F- Se debe completar el motivo de referencia o docúmentos relacionados" ;
						}
					}
					pr_default.readNext(6);
				}
				pr_default.close(6);
				/* Exiting from a For First loop. */
				break;
			}
			// Closes the header cursor whether or not a row was found. With no header row, none of
			// the checks run, so the caller gets false and an empty message.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes the connections only when this instance owns its context, then calls
		/// exitApplication.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates fresh one-element buffers and blank row fields, then builds the provider with
		/// the buffers grouped per cursor in cursor order. It must run before executePrivate,
		/// because pr_default is created only here.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			P001A2_A4FEIDDocTipoCFE = new short[1] ;
			P001A2_n4FEIDDocTipoCFE = new bool[] {false} ;
			P001A2_A3FECabId = new long[1] ;
			P001A2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001A2_A1EmpresaId = new long[1] ;
			P001A2_A6FEIDDocNro = new int[1] ;
			P001A2_n6FEIDDocNro = new bool[] {false} ;
			P001A2_A5FEIDDocSerie = new string[] {""} ;
			P001A2_n5FEIDDocSerie = new bool[] {false} ;
			P001A2_A8FEIDDocTipoTraslado = new short[1] ;
			P001A2_n8FEIDDocTipoTraslado = new bool[] {false} ;
			P001A2_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			P001A2_n9FEIDDocPeriodoDesde = new bool[] {false} ;
			P001A2_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			P001A2_n10FEIDDocPeriodoHasta = new bool[] {false} ;
			P001A2_A11FEIDDocMntBruto = new short[1] ;
			P001A2_n11FEIDDocMntBruto = new bool[] {false} ;
			P001A2_A12FEIDDocFmaPago = new short[1] ;
			P001A2_n12FEIDDocFmaPago = new bool[] {false} ;
			P001A2_A312FEIDDocModVenta = new short[1] ;
			P001A2_n312FEIDDocModVenta = new bool[] {false} ;
			P001A2_A313FEIDDocViaTransp = new short[1] ;
			P001A2_n313FEIDDocViaTransp = new bool[] {false} ;
			P001A2_A14FEEMIRUCEmisor = new long[1] ;
			P001A2_n14FEEMIRUCEmisor = new bool[] {false} ;
			P001A2_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			P001A2_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			P001A2_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			P001A2_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			P001A2_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			P001A2_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			P001A2_A39FETOTMntIVaenSusp = new decimal[1] ;
			P001A2_n39FETOTMntIVaenSusp = new bool[] {false} ;
			P001A2_A38FETOTMntImpuestoPerc = new decimal[1] ;
			P001A2_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			P001A2_A37FETOTMntExpoyAsim = new decimal[1] ;
			P001A2_n37FETOTMntExpoyAsim = new bool[] {false} ;
			P001A2_A36FETOTMntNoGrv = new decimal[1] ;
			P001A2_n36FETOTMntNoGrv = new bool[] {false} ;
			P001A2_A35FETOTTpoCambio = new decimal[1] ;
			P001A2_n35FETOTTpoCambio = new bool[] {false} ;
			P001A2_A34FETOTTpoMoneda = new string[] {""} ;
			P001A2_n34FETOTTpoMoneda = new bool[] {false} ;
			P001A2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P001A2_n7FEIDDocFchEmis = new bool[] {false} ;
			P001A2_A25FERECTipoDocRecep = new short[1] ;
			P001A2_n25FERECTipoDocRecep = new bool[] {false} ;
			P001A2_A27FERECDocRecep = new string[] {""} ;
			P001A2_n27FERECDocRecep = new bool[] {false} ;
			P001A2_A26FERECCodPaisRecep = new string[] {""} ;
			P001A2_n26FERECCodPaisRecep = new bool[] {false} ;
			P001A2_A54FETOTMontoNF = new decimal[1] ;
			P001A2_n54FETOTMontoNF = new bool[] {false} ;
			P001A2_A49FETOTMntTotRetenido = new decimal[1] ;
			P001A2_n49FETOTMntTotRetenido = new bool[] {false} ;
			P001A2_A48FETOTMntTotal = new decimal[1] ;
			P001A2_n48FETOTMntTotal = new bool[] {false} ;
			P001A2_A55FETOTMntPagar = new decimal[1] ;
			P001A2_n55FETOTMntPagar = new bool[] {false} ;
			P001A2_A43FETOTIVATasaMin = new decimal[1] ;
			P001A2_n43FETOTIVATasaMin = new bool[] {false} ;
			P001A2_A45FETOTMntIVATasaMin = new decimal[1] ;
			P001A2_n45FETOTMntIVATasaMin = new bool[] {false} ;
			P001A2_A44FETOTIVATasaBasica = new decimal[1] ;
			P001A2_n44FETOTIVATasaBasica = new bool[] {false} ;
			P001A2_A46FETOTMntIVATasaBasica = new decimal[1] ;
			P001A2_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			P001A2_A47FETOTMntIVAOtra = new decimal[1] ;
			P001A2_n47FETOTMntIVAOtra = new bool[] {false} ;
			A2FEFechaAlta = DateTime.MinValue;
			A5FEIDDocSerie = "";
			A9FEIDDocPeriodoDesde = DateTime.MinValue;
			A10FEIDDocPeriodoHasta = DateTime.MinValue;
			A34FETOTTpoMoneda = "";
			A7FEIDDocFchEmis = DateTime.MinValue;
			A27FERECDocRecep = "";
			A26FERECCodPaisRecep = "";
			P001A3_A1EmpresaId = new long[1] ;
			P001A3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001A3_A3FECabId = new long[1] ;
			P001A3_A59DETIndFact = new short[1] ;
			P001A3_n59DETIndFact = new bool[] {false} ;
			P001A3_A78DETMontoItem = new decimal[1] ;
			P001A3_n78DETMontoItem = new bool[] {false} ;
			P001A3_A56DETNroLinDet = new short[1] ;
			P001A4_A1EmpresaId = new long[1] ;
			P001A4_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001A4_A3FECabId = new long[1] ;
			P001A4_A84DRGTpoMovDR = new string[] {""} ;
			P001A4_n84DRGTpoMovDR = new bool[] {false} ;
			P001A4_A89DRGIndFactDR = new short[1] ;
			P001A4_n89DRGIndFactDR = new bool[] {false} ;
			P001A4_A88DRGValorDR = new decimal[1] ;
			P001A4_n88DRGValorDR = new bool[] {false} ;
			P001A4_A83DRGNroLinDR = new short[1] ;
			A84DRGTpoMovDR = "";
			AV60Pgmname = "";
			P001A5_A1EmpresaId = new long[1] ;
			P001A5_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001A5_A3FECabId = new long[1] ;
			P001A5_A52TOTCodRet = new string[] {""} ;
			P001A5_n52TOTCodRet = new bool[] {false} ;
			P001A5_A53TOTValRetPerc = new decimal[1] ;
			P001A5_n53TOTValRetPerc = new bool[] {false} ;
			P001A5_A164TOTRetencPercepsId = new short[1] ;
			A52TOTCodRet = "";
			AV20TOTCodRET = "";
			P001A6_A56DETNroLinDet = new short[1] ;
			P001A6_A1EmpresaId = new long[1] ;
			P001A6_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001A6_A3FECabId = new long[1] ;
			P001A6_A74DETCodRet = new string[] {""} ;
			P001A6_n74DETCodRet = new bool[] {false} ;
			P001A6_A59DETIndFact = new short[1] ;
			P001A6_n59DETIndFact = new bool[] {false} ;
			P001A6_A77DETValRetPerc = new decimal[1] ;
			P001A6_n77DETValRetPerc = new bool[] {false} ;
			P001A6_A168DetRetPercId = new short[1] ;
			A74DETCodRet = "";
			P001A7_AV18canLinDet = new short[1] ;
			P001A8_A1EmpresaId = new long[1] ;
			P001A8_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001A8_A3FECabId = new long[1] ;
			P001A8_A56DETNroLinDet = new short[1] ;
			P001A8_A59DETIndFact = new short[1] ;
			P001A8_n59DETIndFact = new bool[] {false} ;
			P001A8_A60DETIndAgenteResp = new string[] {""} ;
			P001A8_n60DETIndAgenteResp = new bool[] {false} ;
			P001A8_A67DETDescuentoMonto = new decimal[1] ;
			P001A8_n67DETDescuentoMonto = new bool[] {false} ;
			P001A8_A70DETRecargoPct = new decimal[1] ;
			P001A8_n70DETRecargoPct = new bool[] {false} ;
			P001A8_A71DETRecargoMnt = new decimal[1] ;
			P001A8_n71DETRecargoMnt = new bool[] {false} ;
			P001A8_A65DETPrecioUnitario = new decimal[1] ;
			P001A8_n65DETPrecioUnitario = new bool[] {false} ;
			P001A8_A63DETCantidad = new decimal[1] ;
			P001A8_n63DETCantidad = new bool[] {false} ;
			P001A8_A78DETMontoItem = new decimal[1] ;
			P001A8_n78DETMontoItem = new bool[] {false} ;
			P001A8_A66DETDescuentoPct = new decimal[1] ;
			P001A8_n66DETDescuentoPct = new bool[] {false} ;
			A60DETIndAgenteResp = "";
			P001A9_A1EmpresaId = new long[1] ;
			P001A9_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001A9_A3FECabId = new long[1] ;
			P001A9_A56DETNroLinDet = new short[1] ;
			P001A9_A68DETDescTipo = new short[1] ;
			P001A9_n68DETDescTipo = new bool[] {false} ;
			P001A9_A166DETDescId = new short[1] ;
			P001A10_A1EmpresaId = new long[1] ;
			P001A10_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001A10_A3FECabId = new long[1] ;
			P001A10_A56DETNroLinDet = new short[1] ;
			P001A10_A72DETRecargoTipo = new short[1] ;
			P001A10_n72DETRecargoTipo = new bool[] {false} ;
			P001A10_A167DetRecargoId = new short[1] ;
			P001A11_A1EmpresaId = new long[1] ;
			P001A11_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001A11_A3FECabId = new long[1] ;
			P001A11_A84DRGTpoMovDR = new string[] {""} ;
			P001A11_n84DRGTpoMovDR = new bool[] {false} ;
			P001A11_A85DRGTpoDR = new short[1] ;
			P001A11_n85DRGTpoDR = new bool[] {false} ;
			P001A11_A89DRGIndFactDR = new short[1] ;
			P001A11_n89DRGIndFactDR = new bool[] {false} ;
			P001A11_A83DRGNroLinDR = new short[1] ;
			P001A12_A1EmpresaId = new long[1] ;
			P001A12_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001A12_A3FECabId = new long[1] ;
			P001A12_A97REFTpoDocRef = new short[1] ;
			P001A12_n97REFTpoDocRef = new bool[] {false} ;
			P001A12_A96REFIndGlobal = new short[1] ;
			P001A12_n96REFIndGlobal = new bool[] {false} ;
			P001A12_A99REFNroCFERef = new int[1] ;
			P001A12_n99REFNroCFERef = new bool[] {false} ;
			P001A12_A100REFRazonRef = new string[] {""} ;
			P001A12_n100REFRazonRef = new bool[] {false} ;
			P001A12_A95REFNroLinRef = new short[1] ;
			A100REFRazonRef = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new prcvalidadatos__default(),
				new Object[][] {
					new Object[] {
					P001A2_A4FEIDDocTipoCFE, P001A2_n4FEIDDocTipoCFE, P001A2_A3FECabId, P001A2_A2FEFechaAlta, P001A2_A1EmpresaId, P001A2_A6FEIDDocNro, P001A2_n6FEIDDocNro, P001A2_A5FEIDDocSerie, P001A2_n5FEIDDocSerie, P001A2_A8FEIDDocTipoTraslado,
					P001A2_n8FEIDDocTipoTraslado, P001A2_A9FEIDDocPeriodoDesde, P001A2_n9FEIDDocPeriodoDesde, P001A2_A10FEIDDocPeriodoHasta, P001A2_n10FEIDDocPeriodoHasta, P001A2_A11FEIDDocMntBruto, P001A2_n11FEIDDocMntBruto, P001A2_A12FEIDDocFmaPago, P001A2_n12FEIDDocFmaPago, P001A2_A312FEIDDocModVenta,
					P001A2_n312FEIDDocModVenta, P001A2_A313FEIDDocViaTransp, P001A2_n313FEIDDocViaTransp, P001A2_A14FEEMIRUCEmisor, P001A2_n14FEEMIRUCEmisor, P001A2_A42FETOTMntNetoIVAOtra, P001A2_n42FETOTMntNetoIVAOtra, P001A2_A41FETOTMntNetoIVATasaBasica, P001A2_n41FETOTMntNetoIVATasaBasica, P001A2_A40FETOTMntNetoIvaTasaMin,
					P001A2_n40FETOTMntNetoIvaTasaMin, P001A2_A39FETOTMntIVaenSusp, P001A2_n39FETOTMntIVaenSusp, P001A2_A38FETOTMntImpuestoPerc, P001A2_n38FETOTMntImpuestoPerc, P001A2_A37FETOTMntExpoyAsim, P001A2_n37FETOTMntExpoyAsim, P001A2_A36FETOTMntNoGrv, P001A2_n36FETOTMntNoGrv, P001A2_A35FETOTTpoCambio,
					P001A2_n35FETOTTpoCambio, P001A2_A34FETOTTpoMoneda, P001A2_n34FETOTTpoMoneda, P001A2_A7FEIDDocFchEmis, P001A2_n7FEIDDocFchEmis, P001A2_A25FERECTipoDocRecep, P001A2_n25FERECTipoDocRecep, P001A2_A27FERECDocRecep, P001A2_n27FERECDocRecep, P001A2_A26FERECCodPaisRecep,
					P001A2_n26FERECCodPaisRecep, P001A2_A54FETOTMontoNF, P001A2_n54FETOTMontoNF, P001A2_A49FETOTMntTotRetenido, P001A2_n49FETOTMntTotRetenido, P001A2_A48FETOTMntTotal, P001A2_n48FETOTMntTotal, P001A2_A55FETOTMntPagar, P001A2_n55FETOTMntPagar, P001A2_A43FETOTIVATasaMin,
					P001A2_n43FETOTIVATasaMin, P001A2_A45FETOTMntIVATasaMin, P001A2_n45FETOTMntIVATasaMin, P001A2_A44FETOTIVATasaBasica, P001A2_n44FETOTIVATasaBasica, P001A2_A46FETOTMntIVATasaBasica, P001A2_n46FETOTMntIVATasaBasica, P001A2_A47FETOTMntIVAOtra, P001A2_n47FETOTMntIVAOtra
					}
					, new Object[] {
					P001A3_A1EmpresaId, P001A3_A2FEFechaAlta, P001A3_A3FECabId, P001A3_A59DETIndFact, P001A3_n59DETIndFact, P001A3_A78DETMontoItem, P001A3_n78DETMontoItem, P001A3_A56DETNroLinDet
					}
					, new Object[] {
					P001A4_A1EmpresaId, P001A4_A2FEFechaAlta, P001A4_A3FECabId, P001A4_A84DRGTpoMovDR, P001A4_n84DRGTpoMovDR, P001A4_A89DRGIndFactDR, P001A4_n89DRGIndFactDR, P001A4_A88DRGValorDR, P001A4_n88DRGValorDR, P001A4_A83DRGNroLinDR
					}
					, new Object[] {
					P001A5_A1EmpresaId, P001A5_A2FEFechaAlta, P001A5_A3FECabId, P001A5_A52TOTCodRet, P001A5_n52TOTCodRet, P001A5_A53TOTValRetPerc, P001A5_n53TOTValRetPerc, P001A5_A164TOTRetencPercepsId
					}
					, new Object[] {
					P001A6_A56DETNroLinDet, P001A6_A1EmpresaId, P001A6_A2FEFechaAlta, P001A6_A3FECabId, P001A6_A74DETCodRet, P001A6_n74DETCodRet, P001A6_A59DETIndFact, P001A6_n59DETIndFact, P001A6_A77DETValRetPerc, P001A6_n77DETValRetPerc,
					P001A6_A168DetRetPercId
					}
					, new Object[] {
					P001A7_AV18canLinDet
					}
					, new Object[] {
					P001A8_A1EmpresaId, P001A8_A2FEFechaAlta, P001A8_A3FECabId, P001A8_A56DETNroLinDet, P001A8_A59DETIndFact, P001A8_n59DETIndFact, P001A8_A60DETIndAgenteResp, P001A8_n60DETIndAgenteResp, P001A8_A67DETDescuentoMonto, P001A8_n67DETDescuentoMonto,
					P001A8_A70DETRecargoPct, P001A8_n70DETRecargoPct, P001A8_A71DETRecargoMnt, P001A8_n71DETRecargoMnt, P001A8_A65DETPrecioUnitario, P001A8_n65DETPrecioUnitario, P001A8_A63DETCantidad, P001A8_n63DETCantidad, P001A8_A78DETMontoItem, P001A8_n78DETMontoItem, P001A8_A66DETDescuentoPct, P001A8_n66DETDescuentoPct
					}
					, new Object[] {
					P001A9_A1EmpresaId, P001A9_A2FEFechaAlta, P001A9_A3FECabId, P001A9_A56DETNroLinDet, P001A9_A68DETDescTipo, P001A9_n68DETDescTipo, P001A9_A166DETDescId
					}
					, new Object[] {
					P001A10_A1EmpresaId, P001A10_A2FEFechaAlta, P001A10_A3FECabId, P001A10_A56DETNroLinDet, P001A10_A72DETRecargoTipo, P001A10_n72DETRecargoTipo, P001A10_A167DetRecargoId
					}
					, new Object[] {
					P001A11_A1EmpresaId, P001A11_A2FEFechaAlta, P001A11_A3FECabId, P001A11_A84DRGTpoMovDR, P001A11_n84DRGTpoMovDR, P001A11_A85DRGTpoDR, P001A11_n85DRGTpoDR, P001A11_A89DRGIndFactDR, P001A11_n89DRGIndFactDR, P001A11_A83DRGNroLinDR
					}
					, new Object[] {
					P001A12_A1EmpresaId, P001A12_A2FEFechaAlta, P001A12_A3FECabId, P001A12_A97REFTpoDocRef, P001A12_n97REFTpoDocRef, P001A12_A96REFIndGlobal, P001A12_n96REFIndGlobal, P001A12_A99REFNroCFERef, P001A12_n99REFNroCFERef, P001A12_A100REFRazonRef,
					P001A12_n100REFRazonRef, P001A12_A95REFNroLinRef
					}
				}
			);
			// Program name used as the label on the debug output lines.
			AV60Pgmname = "prcValidaDatos";
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Data store helper for the eleven cursors. It supplies their SQL text and parameter shapes,
	/// places each result column in its buffer, and binds each cursor's parameters.
	/// </summary>
	public class prcvalidadatos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns one for-each cursor per definition. The array index is the cursor number used by
		/// execute, readNext and close in executePrivate.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.Cursor[] {
				 new GeneXus.Data.NTier.ForEachCursor(def[0])
				,new GeneXus.Data.NTier.ForEachCursor(def[1])
				,new GeneXus.Data.NTier.ForEachCursor(def[2])
				,new GeneXus.Data.NTier.ForEachCursor(def[3])
				,new GeneXus.Data.NTier.ForEachCursor(def[4])
				,new GeneXus.Data.NTier.ForEachCursor(def[5])
				,new GeneXus.Data.NTier.ForEachCursor(def[6])
				,new GeneXus.Data.NTier.ForEachCursor(def[7])
				,new GeneXus.Data.NTier.ForEachCursor(def[8])
				,new GeneXus.Data.NTier.ForEachCursor(def[9])
				,new GeneXus.Data.NTier.ForEachCursor(def[10])
			};
		}

		/// <summary>
		/// Static, so every instance shares the same cursor definitions once they are built.
		/// </summary>
		private static GeneXus.Data.NTier.CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Built on first use only; later calls reuse def.
			if ( def == null )
			{
				Object[] prmP001A2;
				prmP001A2 = new Object[] {
				new Object[] {"@AV15EmpresaId",System.Data.SqlDbType.BigInt,12,0} ,
				new Object[] {"@AV16FEFechaAlta",System.Data.SqlDbType.DateTime,8,5} ,
				new Object[] {"@AV8FECabId",System.Data.SqlDbType.BigInt,12,0}
				};
				// Three key parameters. Cursors 1, 2, 3, 5, 6, 9 and 10 reuse this shape, and
				// cursor 8 reuses P001A9's, which adds the detail line number.
				Object[] prmP001A3;
				prmP001A3 = new Object[] {
				new Object[] {"@EmpresaId",System.Data.SqlDbType.BigInt,12,0} ,
				new Object[] {"@FEFechaAlta",System.Data.SqlDbType.DateTime,8,5} ,
				new Object[] {"@FECabId",System.Data.SqlDbType.BigInt,12,0}
				};
				// Adds the retention code as a fourth text parameter, for cursor 4.
				Object[] prmP001A6;
				prmP001A6 = new Object[] {
				new Object[] {"@EmpresaId",System.Data.SqlDbType.BigInt,12,0} ,
				new Object[] {"@FEFechaAlta",System.Data.SqlDbType.DateTime,8,5} ,
				new Object[] {"@FECabId",System.Data.SqlDbType.BigInt,12,0} ,
				new Object[] {"@AV20TOTCodRET",System.Data.SqlDbType.VarChar,8,0}
				};
				Object[] prmP001A9;
				prmP001A9 = new Object[] {
				new Object[] {"@EmpresaId",System.Data.SqlDbType.BigInt,12,0} ,
				new Object[] {"@FEFechaAlta",System.Data.SqlDbType.DateTime,8,5} ,
				new Object[] {"@FECabId",System.Data.SqlDbType.BigInt,12,0} ,
				new Object[] {"@DETNroLinDet",System.Data.SqlDbType.SmallInt,3,0}
				};
				// Every query reads with the SQL Server NOLOCK hint, so it does not wait on other
				// transactions' locks and can see uncommitted rows. Cursor 4 joins detail
				// retention rows to their detail line to get the billing indicator. Cursor 5 is
				// the COUNT(*) of detail lines.
				def= new GeneXus.Data.NTier.CursorDef[] {
					new GeneXus.Data.NTier.CursorDef("P001A2", "SELECT [FEIDDocTipoCFE], [FECabId], [FEFechaAlta], [EmpresaId], [FEIDDocNro], [FEIDDocSerie], [FEIDDocTipoTraslado], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta], [FEIDDocMntBruto], [FEIDDocFmaPago], [FEIDDocModVenta], [FEIDDocViaTransp], [FEEMIRUCEmisor], [FETOTMntNetoIVAOtra], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIvaTasaMin], [FETOTMntIVaenSusp], [FETOTMntImpuestoPerc], [FETOTMntExpoyAsim], [FETOTMntNoGrv], [FETOTTpoCambio], [FETOTTpoMoneda], [FEIDDocFchEmis], [FERECTipoDocRecep], [FERECDocRecep], [FERECCodPaisRecep], [FETOTMontoNF], [FETOTMntTotRetenido], [FETOTMntTotal], [FETOTMntPagar], [FETOTIVATasaMin], [FETOTMntIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra] FROM [FECabezal] WITH (NOLOCK) WHERE [EmpresaId] = @AV15EmpresaId and [FEFechaAlta] = @AV16FEFechaAlta and [FECabId] = @AV8FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A2,1, 0,true,true )
					,new GeneXus.Data.NTier.CursorDef("P001A3", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETIndFact], [DETMontoItem], [DETNroLinDet] FROM [FEDetalle] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet] ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A3,100, 0,false,false )
					,new GeneXus.Data.NTier.CursorDef("P001A4", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DRGTpoMovDR], [DRGIndFactDR], [DRGValorDR], [DRGNroLinDR] FROM [FEDscRcgGlobal] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR] ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A3,100, 0,false,false )
					,new GeneXus.Data.NTier.CursorDef("P001A5", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [TOTCodRet], [TOTValRetPerc], [TOTRetencPercepsId] FROM [FETotRetencPerceps] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [TOTRetencPercepsId] ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A3,100, 0,true,false )
					,new GeneXus.Data.NTier.CursorDef("P001A6", "SELECT T1.[DETNroLinDet], T1.[EmpresaId], T1.[FEFechaAlta], T1.[FECabId], T1.[DETCodRet], T2.[DETIndFact], T1.[DETValRetPerc], T1.[DetRetPercId] FROM ([FEDetalleRetPerc] T1 WITH (NOLOCK) INNER JOIN [FEDetalle] T2 WITH (NOLOCK) ON T2.[EmpresaId] = T1.[EmpresaId] AND T2.[FEFechaAlta] = T1.[FEFechaAlta] AND T2.[FECabId] = T1.[FECabId] AND T2.[DETNroLinDet] = T1.[DETNroLinDet]) WHERE (T1.[EmpresaId] = @EmpresaId and T1.[FEFechaAlta] = @FEFechaAlta and T1.[FECabId] = @FECabId) AND (T1.[DETCodRet] = @AV20TOTCodRET) ORDER BY T1.[EmpresaId], T1.[FEFechaAlta], T1.[FECabId], T1.[DETNroLinDet], T1.[DetRetPercId] ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A6,100, 0,false,false )
					,new GeneXus.Data.NTier.CursorDef("P001A7", "SELECT COUNT(*) FROM [FEDetalle] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A3,1, 0,false,false )
					,new GeneXus.Data.NTier.CursorDef("P001A8", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETIndAgenteResp], [DETDescuentoMonto], [DETRecargoPct], [DETRecargoMnt], [DETPrecioUnitario], [DETCantidad], [DETMontoItem], [DETDescuentoPct] FROM [FEDetalle] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet] ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A3,100, 0,true,false )
					,new GeneXus.Data.NTier.CursorDef("P001A9", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescTipo], [DETDescId] FROM [FEDetalleSubDescuento] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescId] ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A9,100, 0,false,false )
					,new GeneXus.Data.NTier.CursorDef("P001A10", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETRecargoTipo], [DetRecargoId] FROM [FEDetalleSubRecargo] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRecargoId] ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A9,100, 0,false,false )
					,new GeneXus.Data.NTier.CursorDef("P001A11", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DRGTpoMovDR], [DRGTpoDR], [DRGIndFactDR], [DRGNroLinDR] FROM [FEDscRcgGlobal] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR] ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A3,100, 0,false,false )
					,new GeneXus.Data.NTier.CursorDef("P001A12", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [REFTpoDocRef], [REFIndGlobal], [REFNroCFERef], [REFRazonRef], [REFNroLinRef] FROM [FEReferencia] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef] ", false, GeneXus.Data.NTier.GxErrorMask.GX_NOMASK | GeneXus.Data.NTier.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A3,100, 0,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers passed from initialize. Column positions start
		/// at 1, and each nullable column's wasNull flag goes into the next buffer slot. The casts
		/// fail if the buffer order in initialize changes.
		/// </summary>
		public void getResults( int cursor ,
								GeneXus.Data.NTier.IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			// The header row has 36 columns in SELECT order. Only the key columns FECabId,
			// FEFechaAlta and EmpresaId have no null flag.
			case 0 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((long[]) buf[2])[0] = rslt.getLong(2);
				((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
				((long[]) buf[4])[0] = rslt.getLong(4);
				((int[]) buf[5])[0] = rslt.getInt(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((string[]) buf[7])[0] = rslt.getVarchar(6);
				((bool[]) buf[8])[0] = rslt.wasNull(6);
				((short[]) buf[9])[0] = rslt.getShort(7);
				((bool[]) buf[10])[0] = rslt.wasNull(7);
				((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
				((bool[]) buf[12])[0] = rslt.wasNull(8);
				((DateTime[]) buf[13])[0] = rslt.getGXDateTime(9);
				((bool[]) buf[14])[0] = rslt.wasNull(9);
				((short[]) buf[15])[0] = rslt.getShort(10);
				((bool[]) buf[16])[0] = rslt.wasNull(10);
				((short[]) buf[17])[0] = rslt.getShort(11);
				((bool[]) buf[18])[0] = rslt.wasNull(11);
				((short[]) buf[19])[0] = rslt.getShort(12);
				((bool[]) buf[20])[0] = rslt.wasNull(12);
				((short[]) buf[21])[0] = rslt.getShort(13);
				((bool[]) buf[22])[0] = rslt.wasNull(13);
				((long[]) buf[23])[0] = rslt.getLong(14);
				((bool[]) buf[24])[0] = rslt.wasNull(14);
				((decimal[]) buf[25])[0] = rslt.getDecimal(15);
				((bool[]) buf[26])[0] = rslt.wasNull(15);
				((decimal[]) buf[27])[0] = rslt.getDecimal(16);
				((bool[]) buf[28])[0] = rslt.wasNull(16);
				((decimal[]) buf[29])[0] = rslt.getDecimal(17);
				((bool[]) buf[30])[0] = rslt.wasNull(17);
				((decimal[]) buf[31])[0] = rslt.getDecimal(18);
				((bool[]) buf[32])[0] = rslt.wasNull(18);
				((decimal[]) buf[33])[0] = rslt.getDecimal(19);
				((bool[]) buf[34])[0] = rslt.wasNull(19);
				((decimal[]) buf[35])[0] = rslt.getDecimal(20);
				((bool[]) buf[36])[0] = rslt.wasNull(20);
				((decimal[]) buf[37])[0] = rslt.getDecimal(21);
				((bool[]) buf[38])[0] = rslt.wasNull(21);
				((decimal[]) buf[39])[0] = rslt.getDecimal(22);
				((bool[]) buf[40])[0] = rslt.wasNull(22);
				((string[]) buf[41])[0] = rslt.getVarchar(23);
				((bool[]) buf[42])[0] = rslt.wasNull(23);
				((DateTime[]) buf[43])[0] = rslt.getGXDateTime(24);
				((bool[]) buf[44])[0] = rslt.wasNull(24);
				((short[]) buf[45])[0] = rslt.getShort(25);
				((bool[]) buf[46])[0] = rslt.wasNull(25);
				((string[]) buf[47])[0] = rslt.getVarchar(26);
				((bool[]) buf[48])[0] = rslt.wasNull(26);
				((string[]) buf[49])[0] = rslt.getVarchar(27);
				((bool[]) buf[50])[0] = rslt.wasNull(27);
				((decimal[]) buf[51])[0] = rslt.getDecimal(28);
				((bool[]) buf[52])[0] = rslt.wasNull(28);
				((decimal[]) buf[53])[0] = rslt.getDecimal(29);
				((bool[]) buf[54])[0] = rslt.wasNull(29);
				((decimal[]) buf[55])[0] = rslt.getDecimal(30);
				((bool[]) buf[56])[0] = rslt.wasNull(30);
				((decimal[]) buf[57])[0] = rslt.getDecimal(31);
				((bool[]) buf[58])[0] = rslt.wasNull(31);
				((decimal[]) buf[59])[0] = rslt.getDecimal(32);
				((bool[]) buf[60])[0] = rslt.wasNull(32);
				((decimal[]) buf[61])[0] = rslt.getDecimal(33);
				((bool[]) buf[62])[0] = rslt.wasNull(33);
				((decimal[]) buf[63])[0] = rslt.getDecimal(34);
				((bool[]) buf[64])[0] = rslt.wasNull(34);
				((decimal[]) buf[65])[0] = rslt.getDecimal(35);
				((bool[]) buf[66])[0] = rslt.wasNull(35);
				((decimal[]) buf[67])[0] = rslt.getDecimal(36);
				((bool[]) buf[68])[0] = rslt.wasNull(36);
				break;
			// Cursor 1: the detail indicator and item amount used to recompute totals; the line
			// number has no null flag.
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((decimal[]) buf[5])[0] = rslt.getDecimal(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((short[]) buf[7])[0] = rslt.getShort(6);
				break;
			case 2 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((short[]) buf[5])[0] = rslt.getShort(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((decimal[]) buf[7])[0] = rslt.getDecimal(6);
				((bool[]) buf[8])[0] = rslt.wasNull(6);
				((short[]) buf[9])[0] = rslt.getShort(7);
				break;
			case 3 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((decimal[]) buf[5])[0] = rslt.getDecimal(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((short[]) buf[7])[0] = rslt.getShort(6);
				break;
			// Cursor 4: column 6 holds the billing indicator taken from the joined detail row.
			case 4 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
				((long[]) buf[3])[0] = rslt.getLong(4);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((short[]) buf[6])[0] = rslt.getShort(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((decimal[]) buf[8])[0] = rslt.getDecimal(7);
				((bool[]) buf[9])[0] = rslt.wasNull(7);
				((short[]) buf[10])[0] = rslt.getShort(8);
				break;
			// Cursor 5: the single count value.
			case 5 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				break;
			// Cursor 6: the detail line number in column 4 has no null flag; the discount
			// percentage is the last column.
			case 6 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((string[]) buf[6])[0] = rslt.getVarchar(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((decimal[]) buf[8])[0] = rslt.getDecimal(7);
				((bool[]) buf[9])[0] = rslt.wasNull(7);
				((decimal[]) buf[10])[0] = rslt.getDecimal(8);
				((bool[]) buf[11])[0] = rslt.wasNull(8);
				((decimal[]) buf[12])[0] = rslt.getDecimal(9);
				((bool[]) buf[13])[0] = rslt.wasNull(9);
				((decimal[]) buf[14])[0] = rslt.getDecimal(10);
				((bool[]) buf[15])[0] = rslt.wasNull(10);
				((decimal[]) buf[16])[0] = rslt.getDecimal(11);
				((bool[]) buf[17])[0] = rslt.wasNull(11);
				((decimal[]) buf[18])[0] = rslt.getDecimal(12);
				((bool[]) buf[19])[0] = rslt.wasNull(12);
				((decimal[]) buf[20])[0] = rslt.getDecimal(13);
				((bool[]) buf[21])[0] = rslt.wasNull(13);
				break;
			// The sub-discount and sub-surcharge cursors share one layout, with the type in column
			// 5 and the row id in column 6.
			case 7 :
			case 8 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((short[]) buf[6])[0] = rslt.getShort(6);
				break;
			case 9 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((short[]) buf[5])[0] = rslt.getShort(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((short[]) buf[7])[0] = rslt.getShort(6);
				((bool[]) buf[8])[0] = rslt.wasNull(6);
				((short[]) buf[9])[0] = rslt.getShort(7);
				break;
			case 10 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((short[]) buf[5])[0] = rslt.getShort(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((int[]) buf[7])[0] = rslt.getInt(6);
				((bool[]) buf[8])[0] = rslt.wasNull(6);
				((string[]) buf[9])[0] = rslt.getVarchar(7);
				((bool[]) buf[10])[0] = rslt.wasNull(7);
				((short[]) buf[11])[0] = rslt.getShort(8);
				break;
			}
		}

		/// <summary>
		/// Binds parameters by position. Cursors are grouped by how many parameters they take and
		/// of which types.
		/// </summary>
		public void setParameters( int cursor ,
								   GeneXus.Data.NTier.IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			case 0 :
			case 1 :
			case 2 :
			case 3 :
			case 5 :
			case 6 :
			case 9 :
			case 10 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (DateTime)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				break;
			// Cursor 4 adds the retention code as text.
			case 4 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (DateTime)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				stmt.SetParameter(4, (string)parms[3]);
				break;
			// Cursors 7 and 8 add the detail line number as a short.
			case 7 :
			case 8 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (DateTime)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				stmt.SetParameter(4, (short)parms[3]);
				break;
			}
		}

	}

}
