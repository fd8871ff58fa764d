-- PostgreSQL schema of the broker form: the PCCorredor table, and the three tables whose rows point
-- at a broker (the form refuses to delete a broker that one of them still names). Date-times keep
-- milliseconds, as the form shows and posts them back.
CREATE TABLE IF NOT EXISTS PCCorredor (
  PCCorredorId BIGINT NOT NULL PRIMARY KEY,
  CorredorCodIdentificador VARCHAR,
  CorredorCodigo VARCHAR,
  CorredorNombreCompleto VARCHAR,
  CorredorVigenciaDesde DATE,
  CorredorVigenciaHasta DATE,
  CorredorActivo BOOLEAN,
  CorredorFechaHoraRegistro TIMESTAMP(3),
  CorredorCantidadAcceso INTEGER,
  CorredorUltimoAcceso TIMESTAMP(3),
  CorredorAceptacionConvenio BOOLEAN,
  CorredorFechaAceptacionConvenio TIMESTAMP(3),
  CorredorOtrosSistemas TEXT,
  CorredorToken VARCHAR,
  CorredorFechaEnvioBienvenida TIMESTAMP(3),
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
