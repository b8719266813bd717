-- One valid e-Factura (111) of company 1, stored on 2026-12-01 as FECabId 1, and the
-- tolerances (REDONDEO...) that prcvalidadatos allows when it recomputes amounts.
-- Dates are written as Microsoft.Data.Sqlite binds them: 'yyyy-MM-dd HH:mm:ss'.

INSERT INTO [Parametros] ([ParametroCode], [ParametroValor]) VALUES
  ('REDONDEOTOTMNTNETOIVATASAMIN', '0.01'), ('REDONDEOTOTMNTNETOIVATASABASICA', '0.01'),
  ('REDONDEOTOTMNTNETOIVAOTRA', '0.01'),
  ('REDONDEOMNTNOGRV', '0.01'), ('REDONDEOMNTEXPOYASIM', '0.01'), ('REDONDEOMNTIMPPERC', '0.01'),
  ('REDONDEOMNTIVAENSUSP', '0.01'), ('REDONDEOMNTNF', '0.01'), ('REDONDEOTOTMNTIVATASAMIN', '0.01'),
  ('REDONDEOTOTMNTIVATASABASICA', '0.01'), ('REDONDEOTOTMNTTOTAL', '0.01'), ('REDONDEODETMNTITEM', '0.01');

-- Emisor 211003420017, receptor RUT 212345670015; 1000 at the basic rate (22%) and 500 at the minimum rate (10%).
INSERT INTO [FECabezal] ([EmpresaId], [FEFechaAlta], [FECabId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro],
  [FEIDDocFchEmis], [FEIDDocFmaPago], [FEEMIRUCEmisor], [FERECTipoDocRecep], [FERECCodPaisRecep], [FERECDocRecep],
  [FETOTTpoMoneda], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTIVATasaMin], [FETOTIVATasaBasica],
  [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntTotal], [FETOTMntPagar])
VALUES (1, '2026-12-01 00:00:00', 1, 111, 'A', 1,
  '2026-12-01 00:00:00', 1, 211003420017, 2, 'UY', '212345670015',
  'UYU', 500, 1000, 10, 22,
  50, 220, 1770, 1770);

INSERT INTO [FEDetalle] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETCantidad], [DETPrecioUnitario], [DETMontoItem]) VALUES
  (1, '2026-12-01 00:00:00', 1, 1, 3, 2, 500, 1000),
  (1, '2026-12-01 00:00:00', 1, 2, 2, 5, 100, 500);
