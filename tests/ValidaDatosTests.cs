/*
 * Tests prcvalidadatos against the example's e-Factura. Each test rebuilds the database with one
 * SQL change appended, runs the validation on the same CFE key and compares the returned
 * description. An empty result means the CFE passed; otherwise the result must be the exact text
 * of the rule the change breaks.
 */
using System;
using GeneXus.Programs;
using Xunit;

namespace Torrimex.ICFE.Tests
{
   [Collection("icfe.db")]
   public class ValidaDatosTests
   {
      /// <summary>
      /// Shared by the UI-limit cases: this receptor-type rule is the one an e-Ticket over the
      /// limit breaks when no receptor is given.
      /// </summary>
      const string A60 = "A-60-FERECTipoDocRecep - Dato inválido. Debe identificarse con 2:RUC, 3:CI, 4:Otro, 5:Pasaporte, 6:DNI";

      /* The example's e-Factura with one change: "" where it is valid, else the last rule broken. */
      static string Validar( string cambio )
      {
         Base.Crear(cambio);
         // Company 1, id 1 and this date form the key that the rows inserted by these tests use,
         // so those rows attach to the example CFE.
         new prcvalidadatos().execute(1, new DateTime(2026, 12, 1), 1, out string descripcion, out bool error);
         return error ? descripcion : "";
      }

      [Fact]
      public void LaEFacturaDelEjemploEsValida( )
      {
         Assert.Equal("", Validar(""));
      }

      /* Amounts with IVA included (FEIDDocMntBruto 1): one line of 122 at the other rate, divided by 1 + the basic rate (22%). */
      [Fact]
      public void UnaEFacturaEnMontosBrutosEsValida( )
      {
         // All minimum-rate and basic-rate totals are zeroed, so the other-rate columns carry
         // everything. Net 100 plus IVA 22 must then equal both the 122 total and the 122 to pay.
         Assert.Equal("", Validar("DELETE FROM [FEDetalle]; INSERT INTO [FEDetalle] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETCantidad], [DETPrecioUnitario], [DETMontoItem]) VALUES (1, '2026-12-01 00:00:00', 1, 1, 4, 1, 122, 122);"
            + "UPDATE [FECabezal] SET [FEIDDocMntBruto] = 1, [FETOTMntNetoIvaTasaMin] = 0, [FETOTMntNetoIVATasaBasica] = 0, [FETOTMntIVATasaMin] = 0, [FETOTMntIVATasaBasica] = 0, [FETOTMntNetoIVAOtra] = 100, [FETOTMntIVAOtra] = 22, [FETOTMntTotal] = 122, [FETOTMntPagar] = 122"));
      }

      /// <summary>
      /// Each change breaks only one rule. Descriptions are compared character for character,
      /// double spaces and accents included, so editing a message in prcvalidadatos means editing
      /// its row here.
      /// </summary>
      [Theory]
      [InlineData("UPDATE [FECabezal] SET [FEIDDocTipoCFE] = 999", "FEIDDocTipoCFE - Dato Inválido")]
      [InlineData("UPDATE [FECabezal] SET [FEEMIRUCEmisor] = 211003420018", "A-40-FEEMIRUCEmisor - RUC no valido")]
      [InlineData("UPDATE [FECabezal] SET [FEEMIRUCEmisor] = NULL", "A-40-FEEMIRUCEmisor - RUC no valido")]
      [InlineData("UPDATE [FECabezal] SET [FERECDocRecep] = '212345670016'", "A-62-FERECDocRecep - RUC no valido")]
      [InlineData("UPDATE [FECabezal] SET [FERECTipoDocRecep] = 3, [FERECDocRecep] = '12345672'", "Debe ingresar el RUT")]
      [InlineData("UPDATE [FECabezal] SET [FETOTTpoMoneda] = 'USD'", "A-111 FETOTTpoCambio - Debe ingresar Tipo Cambio si Tipo Moneda  <> UYU")]
      [InlineData("UPDATE [FECabezal] SET [FETOTMntPagar] = 1000", "A-130-FETOTMntPagar - Dato inválido. C130=C124+C125+C129")]
      [InlineData("UPDATE [FECabezal] SET [FETOTMntIVATasaMin] = 40, [FETOTMntTotal] = 1760, [FETOTMntPagar] = 1760", "A-121 error no cumple Total iva Tasa minima = Tasa Mínima * Monto Neto Iva tasa minima")]
      [InlineData("UPDATE [FECabezal] SET [FETOTMntIVATasaBasica] = 200, [FETOTMntTotal] = 1750, [FETOTMntPagar] = 1750", "A-122 no se cumple FETotMntIVATasaBasica = FETotMntNetoIVATasaBasica*FETotIvaTasaBasica/100")]
      [InlineData("INSERT INTO [FEDscRcgGlobal] VALUES (1, '2026-12-01 00:00:00', 1, 1, 'D', 1, 3, 100)", "FETOTMntNetoIVATasaBasica = ? DETMontoItem con DETIndFact = 3 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 3 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 3 (dividir entre 1+tasa basica si FEIDDocMntBruto = 1)")]
      [InlineData("UPDATE [FECabezal] SET [FETOTMntTotal] = 1800, [FETOTMntPagar] = 1800", "A-124 Calculo invalido : (Monto Total) FETotMntTotal=sum(C112:C118)+ sum(C121:C123)")]
      [InlineData("INSERT INTO [FETotRetencPerceps] VALUES (1, '2026-12-01 00:00:00', 1, 1, 'RET1', 50); INSERT INTO [FEDetalleRetPerc] VALUES (1, '2026-12-01 00:00:00', 1, 1, 1, 'RET1', 40)", "A-128 No coincide total TOTValRetPerc=Sum(DetValRetPerc)")]
      [InlineData("DELETE FROM [FEDetalle]", "no se cumple: Cantidad de lineas de detalle mayor a 0")]
      [InlineData("UPDATE [FEDetalle] SET [DETCantidad] = 3 WHERE [DETNroLinDet] = 1", "no se cumple : DetalleMontoItem = (DetCantidad*DetPrecioUnitario) - DetDescuentoMonto + DetRecargoMnt ,C24=(C9*C11)–C13+C17")]
      [InlineData("UPDATE [FEDetalle] SET [DETDescuentoPct] = 5 WHERE [DETNroLinDet] = 1", "C-12 Descuento en % (Si existe C12 , debe existir C13 Monto Descuento")]
      [InlineData("UPDATE [FEDetalle] SET [DETRecargoPct] = 5 WHERE [DETNroLinDet] = 1", "c-16, Recargo en % , si existe C16 debe existir C17")]
      [InlineData("INSERT INTO [FEDscRcgGlobal] VALUES (1, '2026-12-01 00:00:00', 1, 1, 'D', 3, 3, 0)", "Descuentos o Recargos - Tipo de descuento o recargo no corresponde a un valor valido")]
      [InlineData("UPDATE [FECabezal] SET [FEIDDocTipoCFE] = 112", "F- Se debe completar el motivo de referencia o docúmentos relacionados")]
      public void CadaReglaDaSuDescripcion( string cambio, string descripcion )
      {
         Assert.Equal(descripcion, Validar(cambio));
      }

      [Fact]
      public void UnaContingenciaConSerieYNumeroGuardadosDaError( )
      {
         const string contingencia = "UPDATE [FECabezal] SET [FEIDDocTipoCFE] = 201;";
         // Type 201 alone passes, so the failure below comes only from the added row. That row has
         // series A and number 1 but another date and id 9, so the self-exclusion in
         // prcexistecontingencia does not skip it.
         Assert.Equal("", Validar(contingencia));
         Assert.Equal("Ya existe una contingencia con el mismo Serie y Nùmero ingresada", Validar(contingencia
            + "INSERT INTO [FECabezal] ([EmpresaId], [FEFechaAlta], [FECabId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro]) VALUES (1, '2026-11-30 00:00:00', 9, 201, 'A', 1)"));
      }

      /* An e-Ticket of 1500 without a receptor, on 2026-12-01, when the UI was worth 6. */
      [Theory]
      [InlineData("'UYU', [FETOTTpoCambio] = NULL", "100", A60)]
      [InlineData("'UYU', [FETOTTpoCambio] = NULL", "1000", "")]
      [InlineData("'USD', [FETOTTpoCambio] = 40", "1000", A60)]
      public void UnETicketSobreElTopeEnUIDebeIdentificarAlReceptor( string moneda, string topeUI, string descripcion )
      {
         // The receptor fields are set to NULL so nothing identifies the buyer, and the UI row in
         // force is the one worth 6, not the later one worth 100. TOPEUI 100 gives a limit of 600,
         // under 1500, so A60 is expected. TOPEUI 1000 gives 6000 and the e-Ticket passes. The
         // same 1000 in USD at a rate of 40 is still expected to fail.
         Assert.Equal(descripcion, Validar("UPDATE [FECabezal] SET [FEIDDocTipoCFE] = 101, [FERECTipoDocRecep] = NULL, [FERECCodPaisRecep] = NULL, [FERECDocRecep] = NULL, [FETOTTpoMoneda] = " + moneda + ";"
            + "INSERT INTO [Parametros] VALUES ('TOPEUI', '" + topeUI + "');"
            + "INSERT INTO [ValorUI] VALUES ('2025-12-01 00:00:00', 1), ('2026-11-01 00:00:00', 6), ('2027-01-01 00:00:00', 100)"));
      }
   }
}
