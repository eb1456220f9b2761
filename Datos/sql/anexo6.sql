-- Esquema de Anexo 6 para PostgreSQL.
-- La base de datos de conexion.txt lista las empresas (empresas, usuarios); cada empresa es una base
-- de datos propia hecha con este mismo archivo (periodos y libros).
-- Npgsql 4.1 llama a cada función como SELECT * FROM nombre(argumento := valor, ...).

CREATE TABLE empresas (
    base_datos text PRIMARY KEY,
    nombre text NOT NULL
);

CREATE TABLE usuarios (
    usuario text PRIMARY KEY,
    clave text NOT NULL
);

-- Un periodo contable (año) de la empresa por fila: 0 periodo, 1 empresa, 3 ruc, 12 estado.
CREATE TABLE periodos (
    periodo text PRIMARY KEY,
    empresa text NOT NULL,
    nombre_comercial text,
    ruc text NOT NULL,
    direccion text,
    ubigeo text,
    telefono text,
    correo text,
    representante text,
    documento_representante text,
    contador text,
    moneda text,
    estado text NOT NULL
);

-- Libros restantes: filas en espera con los 50 campos de un libro, en el orden de SUNAT.
CREATE TABLE libros_restantes (
    campo1 text, campo2 text, campo3 text, campo4 text, campo5 text, campo6 text, campo7 text, campo8 text, campo9 text, campo10 text,
    campo11 text, campo12 text, campo13 text, campo14 text, campo15 text, campo16 text, campo17 text, campo18 text, campo19 text, campo20 text,
    campo21 text, campo22 text, campo23 text, campo24 text, campo25 text, campo26 text, campo27 text, campo28 text, campo29 text, campo30 text,
    campo31 text, campo32 text, campo33 text, campo34 text, campo35 text, campo36 text, campo37 text, campo38 text, campo39 text, campo40 text,
    campo41 text, campo42 text, campo43 text, campo44 text, campo45 text, campo46 text, campo47 text, campo48 text, campo49 text, campo50 text
);

-- Filas de cada libro por mes (periodo AAAAMM) y estado.
CREATE TABLE libros_datos (
    libro text NOT NULL,
    periodo text NOT NULL,
    estado integer NOT NULL DEFAULT 0,
    LIKE libros_restantes
);

CREATE FUNCTION obtener_base_datos() RETURNS TABLE (base_datos text, nombre text) LANGUAGE sql AS $$
    SELECT e.base_datos, e.nombre FROM empresas e ORDER BY e.nombre
$$;

CREATE FUNCTION obtener_usuario(usuario text, clave text) RETURNS SETOF usuarios LANGUAGE sql AS $$
    SELECT * FROM usuarios u WHERE u.usuario = $1 AND u.clave = $2
$$;

CREATE FUNCTION obtener_datos_empresa() RETURNS SETOF periodos LANGUAGE sql AS $$
    SELECT * FROM periodos ORDER BY periodo
$$;

-- Filas de un libro en un mes; campo1 (periodo) y campo2 (catálogo) se reemplazan cuando llegan.
CREATE FUNCTION libro_del_mes(libro_ text, periodo_ text, estado_ text, campo1_ text, campo2_ text)
RETURNS SETOF libros_restantes LANGUAGE sql AS $$
    SELECT r.* FROM libros_datos d,
        jsonb_populate_record(NULL::libros_restantes,
            to_jsonb(d) || jsonb_strip_nulls(jsonb_build_object('campo1', campo1_, 'campo2', campo2_))) r
    WHERE d.libro = libro_ AND d.periodo = periodo_ AND (estado_ IS NULL OR d.estado = estado_::integer)
$$;

-- obtener_ax6_<libro>: con (anio, mes, dia[, codigo]) arma el periodo AAAAMMDD (AAAAMM00 sin dia);
-- con (periodo) AAAAMM da las filas del mes tal como se guardaron.
DO $$
DECLARE
    libro text;
BEGIN
    FOREACH libro IN ARRAY ARRAY['3_1', '3_2', '3_3', '3_4', '3_5', '3_6', '3_7', '3_8', '3_9', '3_11', '3_12',
        '3_13', '3_14', '3_15', '3_16_1', '3_16_2', '3_17', '3_20', '12_1', '13_1'] LOOP
        EXECUTE format('CREATE FUNCTION obtener_ax6_%s(anio text = NULL, mes text = NULL, dia text = NULL,
                codigo text = NULL, periodo text = NULL) RETURNS SETOF libros_restantes LANGUAGE sql AS $f$
            SELECT * FROM libro_del_mes(%L, coalesce(periodo, anio || mes), NULL,
                anio || mes || coalesce(dia, %L), codigo)
        $f$', libro, replace(libro, '_', '.'), '00');
    END LOOP;
END $$;

CREATE FUNCTION obtener_libros() RETURNS SETOF libros_restantes LANGUAGE sql AS $$
    SELECT * FROM libros_restantes
$$;

CREATE FUNCTION truncar_tabla() RETURNS void LANGUAGE sql AS $$
    TRUNCATE libros_restantes
$$;

CREATE FUNCTION obtener_estado_libro_12_1(periodo text, estado anyelement) RETURNS SETOF libros_restantes
LANGUAGE sql AS $$
    SELECT * FROM libro_del_mes('12.1', periodo, estado::text, NULL, NULL)
$$;

CREATE FUNCTION obtener_estado_libro_13_1(periodo text, estado anyelement) RETURNS SETOF libros_restantes
LANGUAGE sql AS $$
    SELECT * FROM libro_del_mes('13.1', periodo, estado::text, NULL, NULL)
$$;

-- Pasa las filas en espera al libro como su mes (periodo2, AAAAMM), con campo1 = periodo1 y estado 0.
CREATE FUNCTION insertar_libro(libro_ text, periodo1 text, periodo2 text) RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    filas integer;
BEGIN
    INSERT INTO libros_datos
        SELECT d.* FROM libros_restantes r, jsonb_populate_record(NULL::libros_datos, to_jsonb(r)
            || jsonb_build_object('libro', libro_, 'periodo', periodo2, 'estado', 0, 'campo1', periodo1)) d;
    GET DIAGNOSTICS filas = ROW_COUNT;
    DELETE FROM libros_restantes;
    RETURN filas;
END $$;

CREATE FUNCTION insertar_libro_12_1(periodo1 text, periodo2 text, anio text, mes text) RETURNS integer
LANGUAGE sql AS $$
    SELECT insertar_libro('12.1', periodo1, periodo2)
$$;

CREATE FUNCTION insertar_libro_13_1(periodo1 text, periodo2 text, anio text, mes text) RETURNS integer
LANGUAGE sql AS $$
    SELECT insertar_libro('13.1', periodo1, periodo2)
$$;
