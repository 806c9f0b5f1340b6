-- Schema of the authorization module: only the tables and columns that the screens and the
-- stored procedures use. Names and types of the EF6 entity tables follow src/ModeloDeDatos/scEntities.cs
-- (int -> INT, long -> BIGINT, bool -> TINYINT(1), DateTime? -> DATETIME NULL, string -> VARCHAR).

-- Modules (EF6 SOL_SEGURI_MODULO). The codes are those of the enum `modulos`.
CREATE TABLE SOL_SEGURI_MODULO (
  seguri_codigo      INT          NOT NULL,
  seguri_descripcion VARCHAR(100) NULL,
  seguri_estado      TINYINT(1)   NULL,
  PRIMARY KEY (seguri_codigo)
) ENGINE=InnoDB;

-- Approval profiles (EF6 SOL_AUTORIZACION_PERFILES).
CREATE TABLE SOL_AUTORIZACION_PERFILES (
  id            INT          NOT NULL AUTO_INCREMENT,
  descripcion   VARCHAR(150) NULL,
  estado        TINYINT(1)   NULL,
  DATE_INSERTA  DATETIME     NULL,
  USER_INSERTA  VARCHAR(50)  NULL,
  HOST_INSERTA  VARCHAR(50)  NULL,
  DATE_MODIFICA DATETIME     NULL,
  USER_MODIFICA VARCHAR(50)  NULL,
  HOST_MODIFICA VARCHAR(50)  NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB;

-- Options of a module, per company and branch (EF6 SOL_AUTORIZACION_OPCIONES).
CREATE TABLE SOL_AUTORIZACION_OPCIONES (
  id            INT          NOT NULL AUTO_INCREMENT,
  ciaId         VARCHAR(50)  NULL,
  sucursal      BIGINT       NOT NULL,
  segur_modulo  INT          NOT NULL,
  opcion        VARCHAR(200) NULL,
  estado        TINYINT(1)   NOT NULL,
  DATE_INSERTA  DATETIME     NULL,
  USER_INSERTA  VARCHAR(50)  NULL,
  HOST_INSERTA  VARCHAR(50)  NULL,
  DATE_MODIFICA DATETIME     NULL,
  USER_MODIFICA VARCHAR(50)  NULL,
  HOST_MODIFICA VARCHAR(50)  NULL,
  PRIMARY KEY (id),
  KEY ix_opciones_cia (ciaId, sucursal),
  CONSTRAINT fk_opciones_modulo FOREIGN KEY (segur_modulo) REFERENCES SOL_SEGURI_MODULO (seguri_codigo)
) ENGINE=InnoDB;

-- Lines (ramos) of a company. estado 'A' = active. Rows come from other modules of the program.
CREATE TABLE SOL_SEGURO_RAMOS (
  id     INT          NOT NULL AUTO_INCREMENT,
  ciaId  VARCHAR(50)  NOT NULL,
  titulo VARCHAR(150) NOT NULL,
  estado CHAR(1)      NOT NULL DEFAULT 'A',
  PRIMARY KEY (id),
  KEY ix_ramos_cia (ciaId, estado)
) ENGINE=InnoDB;

-- Documents. Rows come from other modules of the program.
CREATE TABLE SOL_SEGURO_DOCUMENTOS (
  id     INT          NOT NULL AUTO_INCREMENT,
  titulo VARCHAR(150) NOT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB;

-- Permission catalogue keyed by module and permission code (enums permisosEmision, permisosSiniestro).
CREATE TABLE SOL_AUTORIZACION_PERMISOS (
  modulo      INT          NOT NULL,
  permiso     INT          NOT NULL,
  descripcion VARCHAR(100) NOT NULL,
  PRIMARY KEY (modulo, permiso),
  CONSTRAINT fk_permisos_modulo FOREIGN KEY (modulo) REFERENCES SOL_SEGURI_MODULO (seguri_codigo)
) ENGINE=InnoDB;

-- Authorization requests. `usuario` is the approver; estado NULL = pending, 'A' approved, 'N' denied.
-- The five group keys (ramoId, poliza, anexo, num_reclamo, ejercicio) are NOT NULL, 0 where not
-- applicable, because AUT_FrmAutorizacion builds a DataRelation on them.
CREATE TABLE SOL_AUTORIZACION_REQUERIMIENTOS (
  id_requerimiento INT           NOT NULL AUTO_INCREMENT,
  ciaId            VARCHAR(50)   NOT NULL,
  sucursal         BIGINT        NOT NULL,
  usuario          VARCHAR(50)   NOT NULL,
  modulo           INT           NOT NULL,
  permiso          INT           NOT NULL,
  ramoId           INT           NOT NULL DEFAULT 0,
  poliza           INT           NOT NULL DEFAULT 0,
  anexo            INT           NOT NULL DEFAULT 0,
  num_reclamo      INT           NOT NULL DEFAULT 0,
  ejercicio        INT           NOT NULL DEFAULT 0,
  limite           DECIMAL(18,2) NULL,
  valor            DECIMAL(18,2) NULL,
  cliente          VARCHAR(200)  NULL,
  user_request     VARCHAR(50)   NULL,
  estado           CHAR(1)       NULL,
  PRIMARY KEY (id_requerimiento),
  KEY ix_requerimientos_usuario (ciaId, sucursal, usuario, estado),
  CONSTRAINT fk_requerimientos_permiso FOREIGN KEY (modulo, permiso) REFERENCES SOL_AUTORIZACION_PERMISOS (modulo, permiso),
  CONSTRAINT ck_requerimientos_estado CHECK (estado IS NULL OR estado IN ('A', 'N'))
) ENGINE=InnoDB;

-- Approval chains: the ordered profiles of a company, branch, process, line and document.
-- The flow per module and option stores module and option codes in id_ramo/id_documento, so
-- these two have no foreign key.
CREATE TABLE SOL_AUTORIZACION_FLUJO (
  ciaId        VARCHAR(50) NOT NULL,
  sucursal     BIGINT      NOT NULL,
  id_proceso   INT         NOT NULL,
  id_ramo      INT         NOT NULL,
  id_documento INT         NOT NULL,
  orden        INT         NOT NULL,
  id_perfil    INT         NOT NULL,
  PRIMARY KEY (ciaId, sucursal, id_proceso, id_ramo, id_documento, orden),
  CONSTRAINT fk_flujo_perfil FOREIGN KEY (id_perfil) REFERENCES SOL_AUTORIZACION_PERFILES (id)
) ENGINE=InnoDB;

-- Line requirements: a line of a company, branch and process needs approval at a level
-- (id_nivel = the profile id).
CREATE TABLE SOL_AUTORIZACION_RAMOS_NIVELES (
  ciaId          VARCHAR(50) NOT NULL,
  sucursal       BIGINT      NOT NULL,
  id_proceso     INT         NOT NULL,
  id_ramo        INT         NOT NULL,
  id_nivel       INT         NOT NULL,
  req_aprobacion TINYINT(1)  NOT NULL DEFAULT 1,
  PRIMARY KEY (ciaId, sucursal, id_proceso, id_ramo, id_nivel),
  CONSTRAINT fk_ramos_niveles_ramo FOREIGN KEY (id_ramo) REFERENCES SOL_SEGURO_RAMOS (id),
  CONSTRAINT fk_ramos_niveles_perfil FOREIGN KEY (id_nivel) REFERENCES SOL_AUTORIZACION_PERFILES (id)
) ENGINE=InnoDB;

-- Line/document exclusions of a company and branch.
CREATE TABLE SOL_AUTORIZACION_EXCLUSIONES (
  ciaId        VARCHAR(50) NOT NULL,
  sucursal     BIGINT      NOT NULL,
  id_ramo      INT         NOT NULL,
  id_documento INT         NOT NULL,
  excluye      TINYINT(1)  NOT NULL DEFAULT 1,
  PRIMARY KEY (ciaId, sucursal, id_ramo, id_documento),
  CONSTRAINT fk_exclusiones_ramo FOREIGN KEY (id_ramo) REFERENCES SOL_SEGURO_RAMOS (id),
  CONSTRAINT fk_exclusiones_documento FOREIGN KEY (id_documento) REFERENCES SOL_SEGURO_DOCUMENTOS (id)
) ENGINE=InnoDB;
