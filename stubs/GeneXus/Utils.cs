// Stand-in for the GeneXus runtime (GeneXus.Utils: GeneXus's string, number and collection functions),
// which no registry serves here. Only the members that ICFE's procedures call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      /* The number with that many decimals, right-aligned in that length. */
      public static string Str( decimal value, int length, int decimals )
      {
         return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
      }

      public static int Len( string s )
      {
         return s.Length;
      }

      public static string Trim( string s )
      {
         return s.Trim();
      }

      public static string RTrim( string s )
      {
         return s.TrimEnd();
      }

      /* start is 1-based; what lies past the end of s is left out. */
      public static string Substring( string s, int start, int length )
      {
         int from = Math.Clamp(start - 1, 0, s.Length);
         return s.Substring(from, Math.Clamp(length, 0, s.Length - from));
      }

      public static string Concat( string a, string b, string separator )
      {
         return a + separator + b;
      }

      public static int StrCmp( string a, string b )
      {
         return Math.Sign(string.CompareOrdinal(a, b));
      }
   }

   public static class NumberUtil
   {
      /* The number that the text begins with, 0 where it begins with none. */
      public static decimal Val( string text, string decimalPoint )
      {
         Match m = Regex.Match(text, @"^\s*[-+]?(\d+(" + Regex.Escape(decimalPoint) + @"\d*)?|" + Regex.Escape(decimalPoint) + @"\d+)");
         if ( ! m.Success )
            return 0;
         return decimal.Parse(m.Value.Replace(decimalPoint, "."), NumberStyles.Float, CultureInfo.InvariantCulture);
      }

      public static decimal Round( decimal value, int decimals )
      {
         return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
      }

      public static decimal Int( decimal value )
      {
         return decimal.Truncate(value);
      }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }

   /* A GeneXus collection: IndexOf counts from 1, and gives 0 where the item is absent. */
   public class GxSimpleCollection<T> : List<T>
   {
      public new int IndexOf( T item )
      {
         return base.IndexOf(item) + 1;
      }
   }
}
