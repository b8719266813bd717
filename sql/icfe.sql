-- ICFE's tables: SQL that SQL Server and SQLite both take.

CREATE TABLE [Parametros] (
  [ParametroCode]  VARCHAR(40) NOT NULL PRIMARY KEY,
  [ParametroValor] VARCHAR(255) NULL
);

CREATE TABLE [ValorUI] (
  [ValorUIFecha] DATETIME NOT NULL PRIMARY KEY,
  [ValorUIValor] DECIMAL(10,4) NOT NULL
);

CREATE TABLE [FECabezal] (
  [EmpresaId]                 BIGINT NOT NULL,
  [FEFechaAlta]               DATETIME NOT NULL,
  [FECabId]                   BIGINT NOT NULL,
  [FEIDDocTipoCFE]            SMALLINT NULL,
  [FEIDDocSerie]              CHAR(2) NULL,
  [FEIDDocNro]                INT NULL,
  [FEIDDocFchEmis]            DATETIME NULL,
  [FEIDDocTipoTraslado]       SMALLINT NULL,
  [FEIDDocPeriodoDesde]       DATETIME NULL,
  [FEIDDocPeriodoHasta]       DATETIME NULL,
  [FEIDDocMntBruto]           SMALLINT NULL,
  [FEIDDocFmaPago]            SMALLINT NULL,
  [FEIDDocModVenta]           SMALLINT NULL,
  [FEIDDocViaTransp]          SMALLINT NULL,
  [FEEMIRUCEmisor]            BIGINT NULL,
  [FERECTipoDocRecep]         SMALLINT NULL,
  [FERECCodPaisRecep]         CHAR(2) NULL,
  [FERECDocRecep]             VARCHAR(20) NULL,
  [FETOTTpoMoneda]            CHAR(3) NULL,
  [FETOTTpoCambio]            DECIMAL(10,3) NULL,
  [FETOTMntNoGrv]             DECIMAL(17,2) NULL,
  [FETOTMntExpoyAsim]         DECIMAL(17,2) NULL,
  [FETOTMntImpuestoPerc]      DECIMAL(17,2) NULL,
  [FETOTMntIVaenSusp]         DECIMAL(17,2) NULL,
  [FETOTMntNetoIvaTasaMin]    DECIMAL(17,2) NULL,
  [FETOTMntNetoIVATasaBasica] DECIMAL(17,2) NULL,
  [FETOTMntNetoIVAOtra]       DECIMAL(17,2) NULL,
  [FETOTIVATasaMin]           DECIMAL(6,3) NULL,
  [FETOTIVATasaBasica]        DECIMAL(6,3) NULL,
  [FETOTMntIVATasaMin]        DECIMAL(17,2) NULL,
  [FETOTMntIVATasaBasica]     DECIMAL(17,2) NULL,
  [FETOTMntIVAOtra]           DECIMAL(17,2) NULL,
  [FETOTMntTotal]             DECIMAL(17,2) NULL,
  [FETOTMntTotRetenido]       DECIMAL(17,2) NULL,
  [FETOTMontoNF]              DECIMAL(17,2) NULL,
  [FETOTMntPagar]             DECIMAL(17,2) NULL,
  PRIMARY KEY ([EmpresaId], [FEFechaAlta], [FECabId])
);

CREATE TABLE [FEDetalle] (
  [EmpresaId]         BIGINT NOT NULL,
  [FEFechaAlta]       DATETIME NOT NULL,
  [FECabId]           BIGINT NOT NULL,
  [DETNroLinDet]      SMALLINT NOT NULL,
  [DETIndFact]        SMALLINT NULL,
  [DETIndAgenteResp]  CHAR(1) NULL,
  [DETCantidad]       DECIMAL(17,3) NULL,
  [DETPrecioUnitario] DECIMAL(17,6) NULL,
  [DETDescuentoPct]   DECIMAL(6,3) NULL,
  [DETDescuentoMonto] DECIMAL(17,2) NULL,
  [DETRecargoPct]     DECIMAL(6,3) NULL,
  [DETRecargoMnt]     DECIMAL(17,2) NULL,
  [DETMontoItem]      DECIMAL(17,2) NULL,
  PRIMARY KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet])
);

CREATE TABLE [FEDetalleSubDescuento] (
  [EmpresaId]    BIGINT NOT NULL,
  [FEFechaAlta]  DATETIME NOT NULL,
  [FECabId]      BIGINT NOT NULL,
  [DETNroLinDet] SMALLINT NOT NULL,
  [DETDescId]    SMALLINT NOT NULL,
  [DETDescTipo]  SMALLINT NULL,
  PRIMARY KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescId])
);

CREATE TABLE [FEDetalleSubRecargo] (
  [EmpresaId]      BIGINT NOT NULL,
  [FEFechaAlta]    DATETIME NOT NULL,
  [FECabId]        BIGINT NOT NULL,
  [DETNroLinDet]   SMALLINT NOT NULL,
  [DetRecargoId]   SMALLINT NOT NULL,
  [DETRecargoTipo] SMALLINT NULL,
  PRIMARY KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRecargoId])
);

CREATE TABLE [FEDetalleRetPerc] (
  [EmpresaId]     BIGINT NOT NULL,
  [FEFechaAlta]   DATETIME NOT NULL,
  [FECabId]       BIGINT NOT NULL,
  [DETNroLinDet]  SMALLINT NOT NULL,
  [DetRetPercId]  SMALLINT NOT NULL,
  [DETCodRet]     VARCHAR(8) NULL,
  [DETValRetPerc] DECIMAL(17,2) NULL,
  PRIMARY KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRetPercId])
);

CREATE TABLE [FEDscRcgGlobal] (
  [EmpresaId]    BIGINT NOT NULL,
  [FEFechaAlta]  DATETIME NOT NULL,
  [FECabId]      BIGINT NOT NULL,
  [DRGNroLinDR]  SMALLINT NOT NULL,
  [DRGTpoMovDR]  CHAR(1) NULL,
  [DRGTpoDR]     SMALLINT NULL,
  [DRGIndFactDR] SMALLINT NULL,
  [DRGValorDR]   DECIMAL(17,2) NULL,
  PRIMARY KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR])
);

CREATE TABLE [FETotRetencPerceps] (
  [EmpresaId]          BIGINT NOT NULL,
  [FEFechaAlta]        DATETIME NOT NULL,
  [FECabId]            BIGINT NOT NULL,
  [TOTRetencPercepsId] SMALLINT NOT NULL,
  [TOTCodRet]          VARCHAR(8) NULL,
  [TOTValRetPerc]      DECIMAL(17,2) NULL,
  PRIMARY KEY ([EmpresaId], [FEFechaAlta], [FECabId], [TOTRetencPercepsId])
);

CREATE TABLE [FEReferencia] (
  [EmpresaId]     BIGINT NOT NULL,
  [FEFechaAlta]   DATETIME NOT NULL,
  [FECabId]       BIGINT NOT NULL,
  [REFNroLinRef]  SMALLINT NOT NULL,
  [REFTpoDocRef]  SMALLINT NULL,
  [REFIndGlobal]  SMALLINT NULL,
  [REFNroCFERef]  INT NULL,
  [REFRazonRef]   VARCHAR(90) NULL,
  PRIMARY KEY ([EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef])
);
