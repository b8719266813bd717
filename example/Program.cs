// The ICFE server's part, and no more: check one stored CFE before it is sent.
// Usage: dotnet run --project example -- EmpresaId FEFechaAlta(yyyy-MM-dd) FECabId
using System;
using System.Globalization;
using GeneXus.Programs;

long empresaId = long.Parse(args[0]);
DateTime feFechaAlta = DateTime.ParseExact(args[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);
long feCabId = long.Parse(args[2]);

new prcvalidadatos().execute(empresaId, feFechaAlta, feCabId, out string errDescription, out bool error);
Console.WriteLine(error ? "error: " + errDescription : "CFE válido");
