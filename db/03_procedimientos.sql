-- Stored procedures that the screens call (contract in ../shared/NOTES.md). The callers pass the
-- parameters by position (Utilidad.Datos: CALL proc(@p0,...) with NULL for those not passed).
-- Values always go in as parameters; the only dynamic SQL (the two pivots of
-- SOL_SEGURO_AUTORIZACION_RAMOS_NIVELES_C) holds no value taken from the caller: its column names
-- come from catalogue rows, quoted with backticks (embedded backticks doubled), and its CASE
-- conditions compare with column positions that the procedure numbers itself.

DELIMITER //

-- The requests still pending (estado NULL) for that approver in that company and branch.
DROP PROCEDURE IF EXISTS SOL_SEGURO_AUTORIZACION_C //
CREATE PROCEDURE SOL_SEGURO_AUTORIZACION_C(
  IN p_cia      VARCHAR(50),
  IN p_sucursal BIGINT,
  IN p_usuario  VARCHAR(50))
BEGIN
  SELECT r.id_requerimiento,
         r.estado,
         COALESCE(ra.titulo, '') AS ramo,
         r.ramoId,
         r.poliza,
         r.anexo,
         r.num_reclamo,
         r.ejercicio,
         m.seguri_descripcion AS Modulo,
         pe.descripcion AS permiso,
         r.limite,
         r.valor,
         r.cliente,
         r.user_request
    FROM SOL_AUTORIZACION_REQUERIMIENTOS r
    JOIN SOL_AUTORIZACION_PERMISOS pe ON pe.modulo = r.modulo AND pe.permiso = r.permiso
    JOIN SOL_SEGURI_MODULO m ON m.seguri_codigo = r.modulo
    LEFT JOIN SOL_SEGURO_RAMOS ra ON ra.id = r.ramoId AND ra.ciaId = r.ciaId
   WHERE r.ciaId = p_cia
     AND r.sucursal = p_sucursal
     AND r.usuario = p_usuario
     AND r.estado IS NULL
   ORDER BY r.ramoId, r.poliza, r.anexo, r.num_reclamo, r.ejercicio, r.id_requerimiento;
END //

-- Stores one authorization decision. 'A' approved, 'N' denied; NULL or blank (the form's "NINGUNO")
-- put the request back to pending.
DROP PROCEDURE IF EXISTS SOL_SEGURO_AUTORIZACION_A //
CREATE PROCEDURE SOL_SEGURO_AUTORIZACION_A(
  IN p_id_requerimiento INT,
  IN p_estado           VARCHAR(10))
BEGIN
  UPDATE SOL_AUTORIZACION_REQUERIMIENTOS
     SET estado = NULLIF(TRIM(p_estado), '')
   WHERE id_requerimiento = p_id_requerimiento;
END //

-- The chain per line and document (and the shape of the flow per module and option): [0] active
-- profiles, [1] documents, [2] the stored chain of that company, branch, process, line and
-- document ordered by Orden (empty, same columns, when line or document is NULL).
DROP PROCEDURE IF EXISTS SOL_SEGURO_AUTORIZACION_RAMOS_C //
CREATE PROCEDURE SOL_SEGURO_AUTORIZACION_RAMOS_C(
  IN p_cia       VARCHAR(50),
  IN p_sucursal  BIGINT,
  IN p_proceso   INT,
  IN p_ramo      INT,
  IN p_documento INT)
BEGIN
  SELECT p.id AS id_perfil, p.descripcion
    FROM SOL_AUTORIZACION_PERFILES p
   WHERE p.estado = 1
   ORDER BY p.id;

  SELECT d.id, d.titulo
    FROM SOL_SEGURO_DOCUMENTOS d
   ORDER BY d.id;

  SELECT f.orden AS Orden,
         f.id_perfil AS Id,
         p.descripcion AS Titulo,
         f.id_ramo AS IdRamo,
         f.id_documento AS IdDoc
    FROM SOL_AUTORIZACION_FLUJO f
    JOIN SOL_AUTORIZACION_PERFILES p ON p.id = f.id_perfil
   WHERE f.ciaId = p_cia
     AND f.sucursal = p_sucursal
     AND f.id_proceso = p_proceso
     AND f.id_ramo = p_ramo
     AND f.id_documento = p_documento
   ORDER BY f.orden;
END //

-- The line matrix: four tables.
-- [0] the company's active lines (id, titulo) plus one column per row of [1], named by its
--     descripcion, 'X' where the requirement (cia, sucursal, proceso, line, nivel = id_perfil)
--     is stored, else NULL;
-- [1] the level columns: one row per active profile ordered by id: id_nivel (1..n), id_perfil,
--     descripcion 'id_nivel|id_perfil|profile';
-- [2] the same lines plus one column per row of [3], 'X' where the line/document exclusion of
--     (cia, sucursal) is stored, else NULL;
-- [3] the document columns: id, descripcion 'id|titulo'.
DROP PROCEDURE IF EXISTS SOL_SEGURO_AUTORIZACION_RAMOS_NIVELES_C //
CREATE PROCEDURE SOL_SEGURO_AUTORIZACION_RAMOS_NIVELES_C(
  IN p_cia      VARCHAR(50),
  IN p_sucursal BIGINT,
  IN p_proceso  INT)
BEGIN
  DECLARE v_columnas LONGTEXT;
  DECLARE v_sql      LONGTEXT;

  DROP TEMPORARY TABLE IF EXISTS tmp_aut_ramos, tmp_aut_niveles, tmp_aut_requisitos,
                                 tmp_aut_documentos, tmp_aut_exclusiones;

  -- INT columns, so that the client reads INT and not BIGINT (ROW_NUMBER gives BIGINT).
  CREATE TEMPORARY TABLE tmp_aut_ramos (
    id     INT NOT NULL PRIMARY KEY,
    titulo VARCHAR(150) NULL);
  CREATE TEMPORARY TABLE tmp_aut_niveles (
    id_nivel    INT NOT NULL PRIMARY KEY,
    id_perfil   INT NOT NULL,
    descripcion VARCHAR(250) NOT NULL);
  CREATE TEMPORARY TABLE tmp_aut_requisitos (
    id_ramo  INT NOT NULL,
    id_nivel INT NOT NULL);
  CREATE TEMPORARY TABLE tmp_aut_documentos (
    posicion    INT NOT NULL PRIMARY KEY,
    id          INT NOT NULL,
    descripcion VARCHAR(250) NOT NULL);
  CREATE TEMPORARY TABLE tmp_aut_exclusiones (
    id_ramo  INT NOT NULL,
    posicion INT NOT NULL);

  INSERT INTO tmp_aut_ramos (id, titulo)
  SELECT r.id, r.titulo
    FROM SOL_SEGURO_RAMOS r
   WHERE r.ciaId = p_cia
     AND r.estado = 'A';

  INSERT INTO tmp_aut_niveles (id_nivel, id_perfil, descripcion)
  SELECT x.id_nivel, x.id, CONCAT(x.id_nivel, '|', x.id, '|', COALESCE(x.descripcion, ''))
    FROM (SELECT ROW_NUMBER() OVER (ORDER BY p.id) AS id_nivel, p.id, p.descripcion
            FROM SOL_AUTORIZACION_PERFILES p
           WHERE p.estado = 1) x;

  INSERT INTO tmp_aut_requisitos (id_ramo, id_nivel)
  SELECT rn.id_ramo, n.id_nivel
    FROM SOL_AUTORIZACION_RAMOS_NIVELES rn
    JOIN tmp_aut_niveles n ON n.id_perfil = rn.id_nivel
   WHERE rn.ciaId = p_cia
     AND rn.sucursal = p_sucursal
     AND rn.id_proceso = p_proceso
     AND rn.req_aprobacion = 1;

  INSERT INTO tmp_aut_documentos (posicion, id, descripcion)
  SELECT x.posicion, x.id, CONCAT(x.id, '|', x.titulo)
    FROM (SELECT ROW_NUMBER() OVER (ORDER BY d.id) AS posicion, d.id, d.titulo
            FROM SOL_SEGURO_DOCUMENTOS d) x;

  INSERT INTO tmp_aut_exclusiones (id_ramo, posicion)
  SELECT e.id_ramo, d.posicion
    FROM SOL_AUTORIZACION_EXCLUSIONES e
    JOIN tmp_aut_documentos d ON d.id = e.id_documento
   WHERE e.ciaId = p_cia
     AND e.sucursal = p_sucursal
     AND e.excluye = 1;

  -- [0] lines x levels
  SELECT GROUP_CONCAT(
           CONCAT(', MAX(CASE WHEN q.id_nivel = ', n.id_nivel, ' THEN ''X'' END) AS `',
                  REPLACE(n.descripcion, '`', '``'), '`')
           ORDER BY n.id_nivel SEPARATOR '')
    INTO v_columnas
    FROM tmp_aut_niveles n;
  SET v_sql = CONCAT('SELECT r.id, r.titulo', COALESCE(v_columnas, ''),
                     ' FROM tmp_aut_ramos r LEFT JOIN tmp_aut_requisitos q ON q.id_ramo = r.id',
                     ' GROUP BY r.id, r.titulo ORDER BY r.id');
  PREPARE stmt_aut_pivote FROM v_sql;
  EXECUTE stmt_aut_pivote;
  DEALLOCATE PREPARE stmt_aut_pivote;

  -- [1] level columns
  SELECT n.id_nivel, n.id_perfil, n.descripcion
    FROM tmp_aut_niveles n
   ORDER BY n.id_nivel;

  -- [2] lines x documents
  SET v_columnas = NULL;
  SELECT GROUP_CONCAT(
           CONCAT(', MAX(CASE WHEN q.posicion = ', d.posicion, ' THEN ''X'' END) AS `',
                  REPLACE(d.descripcion, '`', '``'), '`')
           ORDER BY d.posicion SEPARATOR '')
    INTO v_columnas
    FROM tmp_aut_documentos d;
  SET v_sql = CONCAT('SELECT r.id, r.titulo', COALESCE(v_columnas, ''),
                     ' FROM tmp_aut_ramos r LEFT JOIN tmp_aut_exclusiones q ON q.id_ramo = r.id',
                     ' GROUP BY r.id, r.titulo ORDER BY r.id');
  PREPARE stmt_aut_pivote FROM v_sql;
  EXECUTE stmt_aut_pivote;
  DEALLOCATE PREPARE stmt_aut_pivote;

  -- [3] document columns
  SELECT d.id, d.descripcion
    FROM tmp_aut_documentos d
   ORDER BY d.posicion;

  DROP TEMPORARY TABLE IF EXISTS tmp_aut_ramos, tmp_aut_niveles, tmp_aut_requisitos,
                                 tmp_aut_documentos, tmp_aut_exclusiones;
END //

-- Saves the flows, chains and line matrix. The XML is read with ExtractValue.
-- With <FILTROS> (a flow or chain): deletes the chain of FILTROS' CIA_ID, SUCURSAL, ID_PROCESO,
--   ID_RAMO, ID_DOCUMENTO and inserts one row per <EXCLUSIONES> (ID_PERFIL, ID_ORDEN, with the
--   entry's own ID_RAMO/ID_DOCUMENTO).
-- Without it (the line matrix): replaces the requirements of each company, branch and process
--   named in a <RAMOS> element by the <RAMOS> elements, and the exclusions of each company and
--   branch named in an <EXCLUSIONES> element by the <EXCLUSIONES> elements.
-- All or nothing: runs in its own transaction when the caller has none open.
DROP PROCEDURE IF EXISTS SOL_SEGURO_AUTORIZACION_RAMOS_GUARDAR //
CREATE PROCEDURE SOL_SEGURO_AUTORIZACION_RAMOS_GUARDAR(
  IN p_xml LONGTEXT)
BEGIN
  DECLARE i         INT DEFAULT 0;
  DECLARE n         INT DEFAULT 0;
  DECLARE v_propia  TINYINT DEFAULT 0;
  DECLARE v_cia     VARCHAR(50);
  DECLARE v_suc     BIGINT;
  DECLARE v_proceso INT;
  DECLARE v_ramo    INT;
  DECLARE v_doc     INT;
  DECLARE e_cia     VARCHAR(50);
  DECLARE e_suc     BIGINT;
  DECLARE e_proceso INT;
  DECLARE e_ramo    INT;
  DECLARE e_doc     INT;
  DECLARE e_perfil  INT;
  DECLARE e_orden   INT;
  DECLARE e_nivel   INT;
  DECLARE e_marca   TINYINT;

  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    IF v_propia = 1 THEN
      ROLLBACK;
    END IF;
    RESIGNAL;
  END;

  IF @@in_transaction = 0 THEN
    START TRANSACTION;
    SET v_propia = 1;
  END IF;

  IF ExtractValue(p_xml, 'count(/INSTRUCCION/FILTROS)') > 0 THEN
    -- One chain
    SET v_cia     = ExtractValue(p_xml, '/INSTRUCCION/FILTROS/CIA_ID');
    SET v_suc     = ExtractValue(p_xml, '/INSTRUCCION/FILTROS/SUCURSAL');
    SET v_proceso = ExtractValue(p_xml, '/INSTRUCCION/FILTROS/ID_PROCESO');
    SET v_ramo    = ExtractValue(p_xml, '/INSTRUCCION/FILTROS/ID_RAMO');
    SET v_doc     = ExtractValue(p_xml, '/INSTRUCCION/FILTROS/ID_DOCUMENTO');

    DELETE FROM SOL_AUTORIZACION_FLUJO
     WHERE ciaId = v_cia
       AND sucursal = v_suc
       AND id_proceso = v_proceso
       AND id_ramo = v_ramo
       AND id_documento = v_doc;

    SET n = ExtractValue(p_xml, 'count(/INSTRUCCION/EXCLUSIONES)');
    SET i = 1;
    WHILE i <= n DO
      SET e_ramo   = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/ID_RAMO');
      SET e_doc    = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/ID_DOCUMENTO');
      SET e_perfil = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/ID_PERFIL');
      SET e_orden  = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/ID_ORDEN');
      INSERT INTO SOL_AUTORIZACION_FLUJO (ciaId, sucursal, id_proceso, id_ramo, id_documento, orden, id_perfil)
      VALUES (v_cia, v_suc, v_proceso, e_ramo, e_doc, e_orden, e_perfil);
      SET i = i + 1;
    END WHILE;
  ELSE
    -- Line requirements. First clear every company, branch and process named, then insert.
    SET n = ExtractValue(p_xml, 'count(/INSTRUCCION/RAMOS)');
    SET i = 1;
    WHILE i <= n DO
      SET e_cia     = ExtractValue(p_xml, '/INSTRUCCION/RAMOS[$i]/CIA_ID');
      SET e_suc     = ExtractValue(p_xml, '/INSTRUCCION/RAMOS[$i]/SUCURSAL');
      SET e_proceso = ExtractValue(p_xml, '/INSTRUCCION/RAMOS[$i]/ID_PROCESO');
      DELETE FROM SOL_AUTORIZACION_RAMOS_NIVELES
       WHERE ciaId = e_cia
         AND sucursal = e_suc
         AND id_proceso = e_proceso;
      SET i = i + 1;
    END WHILE;
    SET i = 1;
    WHILE i <= n DO
      SET e_cia     = ExtractValue(p_xml, '/INSTRUCCION/RAMOS[$i]/CIA_ID');
      SET e_suc     = ExtractValue(p_xml, '/INSTRUCCION/RAMOS[$i]/SUCURSAL');
      SET e_proceso = ExtractValue(p_xml, '/INSTRUCCION/RAMOS[$i]/ID_PROCESO');
      SET e_ramo    = ExtractValue(p_xml, '/INSTRUCCION/RAMOS[$i]/ID_RAMO');
      SET e_nivel   = ExtractValue(p_xml, '/INSTRUCCION/RAMOS[$i]/ID_NIVEL');
      SET e_marca   = ExtractValue(p_xml, '/INSTRUCCION/RAMOS[$i]/REQ_APROBACION');
      INSERT INTO SOL_AUTORIZACION_RAMOS_NIVELES (ciaId, sucursal, id_proceso, id_ramo, id_nivel, req_aprobacion)
      VALUES (e_cia, e_suc, e_proceso, e_ramo, e_nivel, e_marca)
      ON DUPLICATE KEY UPDATE req_aprobacion = VALUES(req_aprobacion);
      SET i = i + 1;
    END WHILE;

    -- Line/document exclusions. First clear every company and branch named, then insert.
    SET n = ExtractValue(p_xml, 'count(/INSTRUCCION/EXCLUSIONES)');
    SET i = 1;
    WHILE i <= n DO
      SET e_cia = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/CIA_ID');
      SET e_suc = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/SUCURSAL');
      DELETE FROM SOL_AUTORIZACION_EXCLUSIONES
       WHERE ciaId = e_cia
         AND sucursal = e_suc;
      SET i = i + 1;
    END WHILE;
    SET i = 1;
    WHILE i <= n DO
      SET e_cia   = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/CIA_ID');
      SET e_suc   = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/SUCURSAL');
      SET e_ramo  = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/ID_RAMO');
      SET e_doc   = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/ID_DOCUMENTO');
      SET e_marca = ExtractValue(p_xml, '/INSTRUCCION/EXCLUSIONES[$i]/EXCLUYE');
      INSERT INTO SOL_AUTORIZACION_EXCLUSIONES (ciaId, sucursal, id_ramo, id_documento, excluye)
      VALUES (e_cia, e_suc, e_ramo, e_doc, e_marca)
      ON DUPLICATE KEY UPDATE excluye = VALUES(excluye);
      SET i = i + 1;
    END WHILE;
  END IF;

  IF v_propia = 1 THEN
    COMMIT;
  END IF;
END //

-- The company's lines (id, titulo) in that state (all states when p_estado is NULL).
-- Parameters 3 to 6 are not used (the form passes NULL).
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_C_TODO //
CREATE PROCEDURE SOL_SEGURO_RAMOS_C_TODO(
  IN p_cia      VARCHAR(50),
  IN p_sucursal BIGINT,
  IN p_3        VARCHAR(50),
  IN p_4        VARCHAR(50),
  IN p_5        VARCHAR(50),
  IN p_6        VARCHAR(50),
  IN p_estado   VARCHAR(10))
BEGIN
  SELECT r.id, r.titulo
    FROM SOL_SEGURO_RAMOS r
   WHERE r.ciaId = p_cia
     AND (p_estado IS NULL OR r.estado = p_estado)
   ORDER BY r.id;
END //

-- Search: the options of that company and branch. When p_campo is given (CODIGO, MODULO, OPCION
-- or ESTADO; also segur_modulo, which the search window offers because it lists every column of the
-- result) only rows whose that column contains p_valor; p_activos 'True' or '1' keeps only the
-- active options.
DROP PROCEDURE IF EXISTS AUT_OPCIONES_CI //
CREATE PROCEDURE AUT_OPCIONES_CI(
  IN p_cia      VARCHAR(50),
  IN p_sucursal BIGINT,
  IN p_campo    VARCHAR(50),
  IN p_valor    VARCHAR(200),
  IN p_activos  VARCHAR(10))
BEGIN
  DECLARE v_campo   VARCHAR(50) DEFAULT UPPER(COALESCE(p_campo, ''));
  DECLARE v_patron  VARCHAR(210) DEFAULT CONCAT('%', COALESCE(p_valor, ''), '%');
  DECLARE v_activos TINYINT DEFAULT UPPER(COALESCE(p_activos, '')) IN ('TRUE', '1');

  SELECT x.CODIGO, x.MODULO, x.OPCION, x.ESTADO, x.segur_modulo
    FROM (SELECT o.id AS CODIGO,
                 m.seguri_descripcion AS MODULO,
                 o.opcion AS OPCION,
                 CASE WHEN o.estado = 1 THEN 'ACTIVO' ELSE 'INACTIVO' END AS ESTADO,
                 o.segur_modulo,
                 o.estado AS activo
            FROM SOL_AUTORIZACION_OPCIONES o
            LEFT JOIN SOL_SEGURI_MODULO m ON m.seguri_codigo = o.segur_modulo
           WHERE o.ciaId = p_cia
             AND o.sucursal = p_sucursal) x
   WHERE (v_activos = 0 OR x.activo = 1)
     AND (   v_campo = ''
          OR (v_campo = 'CODIGO' AND CAST(x.CODIGO AS CHAR) LIKE v_patron)
          OR (v_campo = 'MODULO' AND x.MODULO LIKE v_patron)
          OR (v_campo = 'OPCION' AND x.OPCION LIKE v_patron)
          OR (v_campo = 'ESTADO' AND x.ESTADO LIKE v_patron)
          OR (v_campo = 'SEGUR_MODULO' AND CAST(x.segur_modulo AS CHAR) LIKE v_patron))
   ORDER BY x.CODIGO;
END //

DELIMITER ;
