/*
 * Holds a fixed table of three-letter currency codes as the values allowed for a currency field.
 * getValues returns them in a new collection, built on each call from the static array.
 */
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /* Domain CFE_DGI_GUB_UY.TipMonType: the currency codes of the DGI's CFE schema, in its order. */
   public class gxdomaincfe_dgi_gub_uytipmontype
   {
      /// <summary>
      /// The array is not in strict alphabetical order: CUP comes before CUC, and UYI and UYR
      /// follow ZWL at the end. Code that searches it must therefore not assume it is sorted. UYU
      /// here is the code that prcconvertirtotal compares against to decide that no conversion is
      /// needed.
      /// </summary>
      private static readonly string[] domain = new string[] {
            "AED", "AFN", "ALL", "AMD", "ANG", "AOA", "ARS", "AUD", "AWG", "AZM", "BAM", "BBD", "BDT", "BGN",
            "BHD", "BIF", "BMD", "BND", "BOB", "BOV", "BRL", "BSD", "BTN", "BWP", "BYR", "BZD", "CAD", "CDF",
            "CHF", "CLF", "CLP", "CNY", "COP", "COU", "CRC", "CSD", "CUP", "CUC", "CVE", "CYP", "CZK", "DJF",
            "DKK", "DOP", "DZD", "EEK", "EGP", "ERN", "ETB", "EUR", "FJD", "FKP", "GBP", "GEL", "GHS", "GIP",
            "GMD", "GNF", "GTQ", "GYD", "HKD", "HNL", "HRK", "HTG", "HUF", "IDR", "ILS", "INR", "IQD", "IRR",
            "ISK", "JMD", "JOD", "JPY", "KES", "KGS", "KHR", "KMF", "KPW", "KRW", "KWD", "KYD", "KZT", "LAK",
            "LBP", "LKR", "LRD", "LSL", "LTL", "LVL", "LYD", "MAD", "MDL", "MGA", "MKD", "MMK", "MNT", "MOP",
            "MRO", "MTL", "MUR", "MVR", "MWK", "MXN", "MXV", "MYR", "MZN", "NAD", "NGN", "NIO", "NOK", "NPR",
            "NZD", "OMR", "PAB", "PEN", "PGK", "PHP", "PKR", "PLN", "PYG", "QAR", "RON", "RUB", "RWF", "SAR",
            "SBD", "SCR", "SDG", "SEK", "SGD", "SHP", "SKK", "SLL", "SOS", "SRD", "STD", "SYP", "SZL", "THB",
            "TJS", "TMT", "TND", "TOP", "TRY", "TTD", "TWD", "TZS", "UAH", "UGX", "USD", "USN", "USS", "UYU",
            "UZS", "VEF", "VND", "VUV", "WST", "XAF", "XAG", "XAU", "XBA", "XBB", "XBC", "XBD", "XCD", "XDR",
            "XFO", "XFU", "XOF", "XPD", "XPF", "XPT", "XTS", "XXX", "YER", "ZAR", "ZMK", "ZWL", "UYI", "UYR"
      };

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         // Entries are added in array order, so the collection keeps the same order, and a caller
         // can index it the same way on every call.
         value.AddRange(domain);
         return value;
      }
   }

}
