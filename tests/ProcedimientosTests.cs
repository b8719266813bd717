/*
 * Unit tests that call single helper procedures directly: parameter lookup, the identity-card
 * check digit, twelve-digit zero padding, the currency code check and the debug log.
 */
using System.IO;
using System.Linq;
using GeneXus.Programs;
using Xunit;

namespace Torrimex.ICFE.Tests
{
   [Collection("icfe.db")]
   public class ProcedimientosTests
   {
      [Fact]
      public void PrcgetparmDaElValorDelCodigoGuardado( )
      {
         // prcgetparm reads the database, so the database is rebuilt first. An unknown code gives
         // an empty string, not an error.
         Base.Crear();
         Assert.Equal("0.01", new prcgetparm().executeUdp("REDONDEOMNTNF"));
         Assert.Equal("", new prcgetparm().executeUdp("NOGUARDADO"));
      }

      /// <summary>
      /// A seven-digit number is expected to pass just like the same number with a leading zero. A
      /// letter or too few digits fail.
      /// </summary>
      [Theory]
      [InlineData("12345672", true)]
      [InlineData("12345673", false)]
      [InlineData("01234561", true)]
      [InlineData("1234561", true)]
      [InlineData("1234567a", false)]
      [InlineData("1234", false)]
      public void CedulaDeIdentidad( string ci, bool valida )
      {
         Assert.Equal(valida, new efacreceverificardigverci().executeUdp(ci));
      }

      [Fact]
      public void Numerica12StringCompletaConCeros( )
      {
         Assert.Equal("000000001234", new numerica12string().executeUdp(1234));
      }

      [Theory]
      [InlineData("UYU", false)]
      [InlineData("USD", false)]
      [InlineData("AED", false)]
      [InlineData("XYZ", true)]
      [InlineData("", true)]
      public void MonedaDelDominioTipMonType( string moneda, bool error )
      {
         Assert.Equal(error, new prcmonedavalida().executeUdp(moneda));
      }

      [Fact]
      public void PrcdebugfileAgregaUnaLineaADebugLog( )
      {
         // debug.log is resolved against the working directory, and only its last line is checked,
         // so lines left by earlier runs do no harm.
         new prcdebugfile().execute("prcTest", "some text");
         string ultima = File.ReadLines("debug.log").Last();
         Assert.Contains("prcTest", ultima);
         Assert.Contains("some text", ultima);
      }
   }
}
