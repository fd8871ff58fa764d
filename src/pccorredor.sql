-- PostgreSQL schema of the broker form: the PCCorredor table, and the three tables whose rows point
-- at a broker (the form refuses to delete a broker that one of them still names).
CREATE TABLE IF NOT EXISTS PCCorredor (
  PCCorredorId BIGINT NOT NULL PRIMARY KEY,
  CorredorCodIdentificador VARCHAR,
  CorredorCodigo VARCHAR,
  CorredorNombreCompleto VARCHAR,
  CorredorVigenciaDesde DATE,
  CorredorVigenciaHasta DATE,
  CorredorActivo BOOLEAN,
  CorredorFechaHoraRegistro TIMESTAMP,
  CorredorCantidadAcceso INTEGER,
  CorredorUltimoAcceso TIMESTAMP,
  CorredorAceptacionConvenio BOOLEAN,
  CorredorFechaAceptacionConvenio TIMESTAMP,
  CorredorOtrosSistemas TEXT,
  CorredorToken VARCHAR,
  CorredorFechaEnvioBienvenida TIMESTAMP,
  CorredorEnvioBienvenida BOOLEAN,
  CorredorCorreoContacto VARCHAR,
  CorredorTipo VARCHAR
);
CREATE TABLE IF NOT EXISTS CrearCorredor (
  CrearCorredorId BIGINT NOT NULL PRIMARY KEY,
  PCCorredorId BIGINT NOT NULL REFERENCES PCCorredor
);
CREATE TABLE IF NOT EXISTS ContratanteCorredor (
  ContratanteId BIGINT NOT NULL,
  PCCorredorId BIGINT NOT NULL REFERENCES PCCorredor,
  PRIMARY KEY (ContratanteId, PCCorredorId)
);
CREATE TABLE IF NOT EXISTS PCCorredorSecUser (
  PCCorredorId BIGINT NOT NULL REFERENCES PCCorredor,
  SecUserId SMALLINT NOT NULL,
  PRIMARY KEY (PCCorredorId, SecUserId)
);
