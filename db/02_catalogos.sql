-- The catalogue rows that the code itself defines (src/modulos.cs, src/permisosEmision.cs,
-- src/permisosSiniestro.cs). Lines, documents, profiles and requests come from elsewhere.

INSERT INTO SOL_SEGURI_MODULO (seguri_codigo, seguri_descripcion, seguri_estado) VALUES
  (10, 'SINIESTRO', 1),
  (17, 'EMISION', 1);

-- permisosEmision, under modulos.emision (17)
INSERT INTO SOL_AUTORIZACION_PERMISOS (modulo, permiso, descripcion) VALUES
  (17, 1, 'sumaAsegurada'),
  (17, 2, 'tasaDesde'),
  (17, 3, 'tasaHasta'),
  (17, 4, 'permitirDeducible'),
  (17, 5, 'permitirCobertura'),
  (17, 6, 'permitirComision'),
  (17, 9, 'permitirCuotaInicial');

-- permisosSiniestro, under modulos.siniestro (10)
INSERT INTO SOL_AUTORIZACION_PERMISOS (modulo, permiso, descripcion) VALUES
  (10, 7, 'capacidadOP'),
  (10, 8, 'capacidadSiniestro');
