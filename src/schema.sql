-- The tables that the report and the procedures it calls read, for PostgreSQL.

CREATE TABLE Empresa (
  EmpresaId                   bigint NOT NULL PRIMARY KEY,
  EmpresaEmiteTicketsRes      varchar(100),
  EmpresaEmiteFacturasRes     varchar(100),
  EmpresaEmiteFacExpRes       varchar(100),
  EmpresaEmiteRemitosExpRes   varchar(100),
  EmpresaEmiteResgRes         varchar(100),
  EmpresaEmiteCuentaAjenaRes  varchar(100)
);

CREATE TABLE EmpresaParametro (
  EmpresaId              bigint NOT NULL REFERENCES Empresa,
  EmpresaParametroCode   varchar(40) NOT NULL,
  EmpresaParametroValor  varchar(1000) NOT NULL,
  PRIMARY KEY (EmpresaId, EmpresaParametroCode)
);

CREATE TABLE Sucursal (
  EmpresaId          bigint NOT NULL REFERENCES Empresa,
  SucursalId         smallint NOT NULL,
  SucursalCodDgiSuc  smallint NOT NULL,
  SucursalTelefono   varchar(40) NOT NULL,
  SucursalLogo       bytea,
  SucursalLogo_GXI   varchar(2048),
  PRIMARY KEY (EmpresaId, SucursalId)
);

CREATE TABLE TipoCFE (
  TipoCFE            smallint NOT NULL PRIMARY KEY,
  TipoCFENombre      varchar(40) NOT NULL,
  TipoCFEResolucion  varchar(100) NOT NULL
);

CREATE TABLE Parametro (
  ParametroCode   varchar(40) NOT NULL PRIMARY KEY,
  ParametroValor  varchar(1000) NOT NULL
);

CREATE TABLE FECab (
  EmpresaId                  bigint NOT NULL REFERENCES Empresa,
  FEFechaAlta                date NOT NULL,
  FECabId                    bigint NOT NULL,
  FECabEstadoFactura         varchar(2),
  FEError                    varchar(2000),
  FEFacturaEsExterna         smallint,
  FEHash                     varchar(20),
  FEQRLink                   varchar(400),
  FEQRImage                  bytea,
  FEAdenda                   varchar(2000),
  FEIDDocTipoCFE             smallint,
  FEIDDocSerie               varchar(2),
  FEIDDocNro                 integer,
  FEIDDocFchEmis             date,
  FEIDDocFmaPago             smallint,
  FEIDDocFchValor            date,
  FEIDDOCIndCobPropia        smallint,
  FEIDDOCIndPagCta3ros       smallint,
  FEIDDOCIndPropiedadType    smallint,
  FEIDDOCDocProp             varchar(20),
  FEIDDOCDocPropExt          varchar(20),
  FEIDDOCRznSocType          varchar(150),
  FEEMIRUCEmisor             bigint,
  FEEMIRznSoc                varchar(150),
  FEEMIDomFiscal             varchar(70),
  FEEMICiudad                varchar(30),
  FEEMIDepartamento          varchar(30),
  FEEMICdgDGISucur           smallint,
  FERECTipoDocRecep          smallint,
  FERECCodPaisRecep          varchar(2),
  FERECDocRecep              varchar(20),
  FERECRznSocRecep           varchar(150),
  FERECDirRecep              varchar(70),
  FERECCiudadRecep           varchar(30),
  FETOTTpoMoneda             varchar(3),
  FETOTMntNoGrv              numeric(17,2),
  FETOTMntNetoIvaTasaMin     numeric(17,2),
  FETOTMntNetoIVATasaBasica  numeric(17,2),
  FETOTMntIVATasaMin         numeric(17,2),
  FETOTMntIVATasaBasica      numeric(17,2),
  FETOTMntIVaenSusp          numeric(17,2),
  FETOTMntTotal              numeric(17,2),
  FETOTMontoNF               numeric(17,2),
  FETOTMntPagar              numeric(17,2),
  FECAENA                    bigint,
  FECAEDnro                  integer,
  FECAEHnro                  integer,
  FECAEFVD                   date,
  FECAEEspecial              smallint,
  FECAECausalCAEEsp          smallint,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId)
);

CREATE TABLE FECabTelefono (
  EmpresaId      bigint NOT NULL,
  FEFechaAlta    date NOT NULL,
  FECabId        bigint NOT NULL,
  FEEMITelefono  varchar(40) NOT NULL,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, FEEMITelefono),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FECab
);

CREATE TABLE FECabDET (
  EmpresaId          bigint NOT NULL,
  FEFechaAlta        date NOT NULL,
  FECabId            bigint NOT NULL,
  DETNroLinDet       smallint NOT NULL,
  DETNomItem         varchar(80),
  DETCantidad        numeric(17,3),
  DETUniMed          varchar(4),
  DETPrecioUnitario  numeric(17,2),
  DETMontoItem       numeric(17,2),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FECab
);

CREATE TABLE FECabDRG (
  EmpresaId    bigint NOT NULL,
  FEFechaAlta  date NOT NULL,
  FECabId      bigint NOT NULL,
  DRGNroLinDR  smallint NOT NULL,
  DRGTpoDR     smallint,
  DRGGlosaDR   varchar(50),
  DRGValorDR   numeric(17,2),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FECab
);

CREATE TABLE FECabREF (
  EmpresaId     bigint NOT NULL,
  FEFechaAlta   date NOT NULL,
  FECabId       bigint NOT NULL,
  REFNroLinRef  smallint NOT NULL,
  REFSerie      varchar(2),
  REFNroCFERef  integer,
  REFRazonRef   varchar(90),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, REFNroLinRef),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FECab
);
