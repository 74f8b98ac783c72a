-- Reloj: esquema de la base de datos (PostgreSQL 15).
-- Tablas y columnas que el programa lee o escribe, con nombres sin comillas (PostgreSQL
-- los guarda en minusculas). Las tablas Tmp_* de los reportes estan en 02_temporales.sql.
-- Convenciones: indicadores char(1) 'S'/'N'; codigos de texto varchar; fechas y horas del dia
-- timestamp (como el datetime de SQL Server, que es lo que el programa espera al leerlas);
-- horas y montos numeric. Las claves que generan los procedimientos son identity.
-- Se puede volver a ejecutar: solo crea lo que falta.

set client_min_messages = warning;

-------------------------------------------------------------------------------------------------
-- Empresa, organizacion y seguridad (tablas del sistema de nomina/recursos humanos)
-------------------------------------------------------------------------------------------------

create table if not exists PLANTA
(
    codigo_empresa      varchar(2)   not null,
    codigo_planta       varchar(2)   not null,
    descripcion         varchar(100),
    primary key (codigo_empresa, codigo_planta)
);

create table if not exists LINEA
(
    codigo_empresa      varchar(2)   not null,
    codigo_planta       varchar(2)   not null,
    codigo_linea        varchar(6)   not null,
    descripcion         varchar(100),
    primary key (codigo_empresa, codigo_planta, codigo_linea)
);

create table if not exists GRUPO_DEPARTAMENTO
(
    codigo_grupo        varchar(6)   not null primary key,
    descripcion         varchar(100),
    segregar_directos   char(1)      default 'N',
    codigo_empleado     integer
);

create table if not exists DEPARTAMENTO
(
    codigo_empresa      varchar(2)   not null,
    codigo_planta       varchar(2)   not null,
    codigo_linea        varchar(6)   not null,
    codigo_departamento varchar(6)   not null,
    descripcion         varchar(100),
    inactivar           char(1)      default 'N',
    codigo_grupo        varchar(6),
    primary key (codigo_empresa, codigo_planta, codigo_linea, codigo_departamento)
);

create table if not exists OCUPACION
(
    codigo_ocupacion    varchar(6)   not null primary key,
    descripcion         varchar(100)
);

create table if not exists USUARIO
(
    codigo_usuario       varchar(30)  not null primary key,
    nombre_usuario       varchar(100),
    limitar_acceso_depto char(1)      default 'N'
);

create table if not exists USUARIO_ACCESO_DEPARTAMENTO
(
    codigo_usuario      varchar(30)  not null,
    codigo_departamento varchar(6)   not null,
    primary key (codigo_usuario, codigo_departamento)
);

-- Catalogos que usan los filtros de Funciones_Comunes (region, nacionalidad, contrato; el tipo
-- de sangre es una lista fija en el filtro).
create table if not exists REGION
(
    codigo_region       varchar(6)   not null primary key,
    descripcion         varchar(100)
);

create table if not exists NACIONALIDAD
(
    codigo_nacionalidad varchar(6)   not null primary key,
    descripcion         varchar(100)
);

create table if not exists TIPOCONTRATO
(
    codigo_tipo_contrato varchar(6)  not null primary key,
    descripcion         varchar(100)
);

create table if not exists EMPLEADO
(
    codigo_empleado          integer      not null primary key,
    primer_nombre            varchar(50)  not null default '',
    segundo_nombre           varchar(50)  not null default '',
    primer_apellido          varchar(50)  not null default '',
    segundo_apellido         varchar(50)  not null default '',
    codigo_empresa           varchar(2)   not null,
    codigo_planta            varchar(2)   not null,
    codigo_linea             varchar(6)   not null,
    codigo_departamento      varchar(6)   not null,
    codigo_programa          varchar(6),
    codigo_ocupacion         varchar(6),
    tipo_pago                varchar(2),
    tipo_empleado            char(1),           -- A asalariado, H por hora, P produccion
    clasificacion            char(1),           -- D directo, I indirecto
    estatus                  char(1)      default 'A',  -- C cancelado
    fecha_ultimo_ingreso     timestamp,
    fecha_ultima_cancelacion timestamp,
    sexo                     char(1),
    sueldo_base              numeric(18,2) default 0,
    numerobatch              varchar(20),
    serie_nueva              varchar(3),
    cedula_nueva             varchar(7),
    cedula_guion             varchar(1),
    horas_extras             char(1)      default 'N',
    codigo_region            varchar(6),
    codigo_nacionalidad      varchar(6),
    tipo_sangre              varchar(3),        -- A+, A-, B+, B-, AB+, AB-, O+, O-
    codigo_tipo_contrato     varchar(6)
);

create table if not exists FOTOGRAFIA
(
    codigo_empleado     integer      not null primary key,
    fotografia          bytea
);

-------------------------------------------------------------------------------------------------
-- Nomina: tipos de pago, calendario y parametros
-------------------------------------------------------------------------------------------------

create table if not exists TIPOPAGO
(
    tipo_pago           varchar(2)   not null primary key,
    descripcion         varchar(50),
    prioridad           integer,
    cantidad_nominas    integer,
    periodo_abrev       varchar(10),
    tipo_nomina         char(1)
);

create table if not exists GRUPOTIPOPAGO
(
    codigo_tipo_pago    varchar(2)   not null primary key,
    descripcion         varchar(50)
);

create table if not exists SETUP
(
    tipo_pago           varchar(2)   not null primary key,
    periodo_actual      smallint,
    ano                 smallint
);

create table if not exists CALENDARIOPERIODOTRABAJO
(
    tipo_pago           varchar(2)   not null,
    ano                 integer      not null,
    periodo             integer      not null,
    fecha_inicial       timestamp    not null,
    fecha_final         timestamp    not null,
    primary key (tipo_pago, ano, periodo)
);

create table if not exists ESTATUSNOMINA
(
    codigo_empresa      varchar(2)   not null,
    codigo_planta       varchar(2)   not null,
    tipo_pago           varchar(2)   not null,
    ano                 integer      not null,
    periodo             integer      not null,
    estatus             char(1)      default 'A',   -- C cerrada
    primary key (codigo_empresa, codigo_planta, tipo_pago, ano, periodo)
);

create table if not exists PARAMETRO
(
    codigo_empresa                varchar(2)  not null primary key,
    importar_ponches_numerobatch  char(1)     default 'N',
    cantidad_horas_mensuales      numeric(10,2) default 0
);

create table if not exists FERIADO
(
    fecha               timestamp    not null primary key,
    descripcion         varchar(100)
);

-------------------------------------------------------------------------------------------------
-- Horarios (TURNO), turnos (PROGRAMA) y su calendario
-------------------------------------------------------------------------------------------------

create table if not exists TIPOTURNO
(
    tipo_turno          varchar(6)   not null primary key,
    descripcion         varchar(100)
);

create table if not exists PROGRAMA
(
    codigo_programa     varchar(6)   not null primary key,
    descripcion         varchar(100),
    rotativo            char(1)      default 'N',
    tipo_turno          varchar(6),
    inactivar           char(1)      default 'N'
);

create table if not exists TURNO
(
    codigo_turno          varchar(6)   not null primary key,
    descripcion           varchar(100),
    margen_tardanza       integer      default 0,
    inactivar             char(1)      default 'N',
    considerar_almuerzo   char(1)      default 'N',
    hora_salida_almorzar  timestamp,
    hora_entrada_almorzar timestamp,
    nocturno              char(1)      default 'N',
    incentivo             integer      default 0,
    hora_limite           timestamp
);

-- Un registro por dia de la semana (dia 1 = domingo ... 7 = sabado).
create table if not exists HORAXDIATURNO
(
    codigo_turno        varchar(6)   not null,
    dia                 integer      not null,
    planeada            numeric(5,2) default 0,
    requerido           char(1)      default 'N',
    entrada             timestamp,
    salida              timestamp,
    almuerzo            numeric(5,2) default 0,
    completar           char(1)      default 'N',
    limite_completar    numeric(5,2) default 0,
    horas_agregar       numeric(5,2) default 0,
    entrada_nocturna    timestamp,
    primary key (codigo_turno, dia)
);

-- Horario asignado a un turno para cada fecha.
create table if not exists SETUPPROGRAMA
(
    codigo_programa     varchar(6)   not null,
    fecha               timestamp    not null,
    codigo_turno        varchar(6),
    ano                 integer,
    periodo             integer,
    dia                 integer,
    estatus             char(1)      default 'A',
    primary key (codigo_programa, fecha)
);

-------------------------------------------------------------------------------------------------
-- Relojes y terminales
-------------------------------------------------------------------------------------------------

create table if not exists TERMINAL
(
    terminal            varchar(50)  not null primary key,
    usuario             varchar(30),
    funcion             varchar(50)
);

create table if not exists RELOJ
(
    codigo_reloj        varchar(20)  not null primary key,
    descripcion         varchar(100),
    inactivar           char(1)      default 'N'
);

create table if not exists SETUPRELOJ
(
    codigo_registro           integer generated by default as identity primary key,
    terminal                  varchar(50),
    codigo_reloj              varchar(20),
    tipo_reloj                char(1)      default 'N',
    formato                   integer      default 0,
    ruta_reloj                varchar(255),
    comentario                varchar(255),
    base_datos_externa        char(1)      default 'N',
    nombre_servidor_externo   varchar(100),
    nombre_base_datos_externa varchar(100),
    usuario_externo           varchar(50),
    password_externo          varchar(50)
);

-- Ponches del reloj formato 28 cuando se leen de la base de datos de la aplicacion.
create table if not exists PONCHES_LINX
(
    hora                timestamp,
    codigo_empleado     varchar(20),
    reloj               varchar(20),
    estatus             char(1)      default 'A'
);

-------------------------------------------------------------------------------------------------
-- Catalogos de horas, razones y estatus
-------------------------------------------------------------------------------------------------

create table if not exists RAZONPONCHE
(
    codigo_razon        integer generated by default as identity primary key,
    descripcion         varchar(100),
    inactivar           char(1)      default 'N'
);

create table if not exists TIPOHORA
(
    codigo_tipo_hora           integer generated by default as identity primary key,
    descripcion                varchar(100),
    tipo_hora                  char(1),     -- N normal, C casa, H horario, B almuerzo, E excepcion, X extra
    porciento_pago             numeric(6,2)  default 0,
    inactivar                  char(1)       default 'N',
    quitar_incentivo           char(1)       default 'N',
    necesita_autorizar         char(1)       default 'N',
    considerar_ausencia        char(1)       default 'N',
    totalizar_horas_nomina     char(1)       default 'N',
    agrupar_extra              char(1)       default 'N',
    mostrar_importacion        char(1)       default 'N',
    mostrar                    char(1)       default 'N',
    descontar_horas            char(1)       default 'N',
    usar_pfs                   char(1)       default 'N',
    pagar_octavo_dia           char(1)       default 'N',
    codigo_externo             numeric(10,2) default 0,
    precio_hora_fijo           numeric(10,2) default 0,
    margen_total_horas_diarias numeric(10,2) default 0,
    orden                      numeric(10,2) default 0,
    tipo_transaccion           varchar(10)
);

create table if not exists ESTATUS
(
    codigo_estatus      varchar(6)   not null primary key,
    descripcion         varchar(100),
    asignable           char(1)      default 'S'
);

create table if not exists ESTATUSEMPLEADO
(
    codigo_empleado     integer      not null,
    estatus             varchar(6)   not null,
    fecha_inicial       timestamp    not null,
    fecha_final         timestamp,
    comentario          varchar(255),
    primary key (codigo_empleado, fecha_inicial)
);

create table if not exists TIPOTIEMPOFUERA
(
    codigo_tiempo_fuera varchar(6)   not null primary key,
    descripcion         varchar(100),
    pago_minimo         char(1)      default 'N'
);

-- El programa inserta sin lista de columnas: el orden de estas cinco columnas es fijo.
create table if not exists SUPERVISORTIEMPOFUERA
(
    codigo_tiempo_fuera varchar(6)   not null,
    codigo_empleado     integer      not null,
    usuario             varchar(30),
    terminal            varchar(50),
    fecha               timestamp
);

-------------------------------------------------------------------------------------------------
-- Movimientos: ponches, horas, dias libres y auditoria
-------------------------------------------------------------------------------------------------

-- Ponche crudo, tal como llega del reloj o del registro manual.
create table if not exists PONCHE
(
    codigo_registro     integer generated by default as identity primary key,
    codigo_empleado     integer      not null,
    hora                timestamp    not null,   -- fecha y hora del ponche
    fecha_proceso       timestamp,               -- fecha del ponche (sin hora)
    tipo_hora           integer,
    reloj               varchar(50),
    terminal            varchar(50),
    razon_ponchado      integer,
    usuario             varchar(30),
    procesado           char(1)      default 'N',
    fecha_transaccion   timestamp    default localtimestamp
);

-- Pares entrada/salida procesados por empleado y dia.
create table if not exists HORAPONCHADA
(
    codigo_registro     integer generated by default as identity primary key,
    codigo_empleado     integer      not null,
    fecha_ponche        timestamp    not null,
    hora_entrada        timestamp,
    hora_salida         timestamp,
    codigo_programa     varchar(6),
    codigo_turno        varchar(6),
    codigo_departamento varchar(6),
    codigo_empresa      varchar(2),
    codigo_planta       varchar(2),
    codigo_linea        varchar(6),
    tipo_pago           varchar(2),
    clasificacion       char(1),
    planeada            numeric(5,2) default 0,
    nombre_reloj        varchar(50),
    supervisor          varchar(100),
    comentario          varchar(255),
    observacion         varchar(255),
    usuario             varchar(30),
    terminal            varchar(50),
    fecha_transaccion   timestamp    default localtimestamp
);

-- Horas por empleado, dia y tipo de hora.
create table if not exists DETALLEHORA
(
    codigo_registro     integer generated by default as identity primary key,
    id_registro         integer      default 0,
    codigo_empleado     integer      not null,
    codigo_tipo_hora    integer      not null,
    fecha               timestamp    not null,
    total_hora          numeric(9,2) default 0,
    total_autorizado    numeric(9,2) default 0,
    descuento           numeric(9,2) default 0,
    ano                 integer,
    periodo             integer,
    tipo_pago           varchar(2),
    estatus             varchar(6),
    codigo_turno        varchar(6),
    codigo_empresa      varchar(2),
    codigo_planta       varchar(2),
    codigo_linea        varchar(6),
    codigo_departamento varchar(6),
    clasificacion       char(1),
    terminal            varchar(50),
    usuario             varchar(30),
    fecha_transaccion   timestamp    default localtimestamp
);

create table if not exists DIALIBREEMPLEADO
(
    codigo_registro     integer generated by default as identity primary key,
    codigo_empleado     integer      not null,
    fecha_dia_libre     timestamp    not null,
    comentario          varchar(255)
);

create table if not exists CLASECAMBIORELOJ
(
    codigo_cambio       varchar(6)   not null primary key,
    descripcion         varchar(100)
);

-- Auditoria de cambios a los ponches.
create table if not exists LOGRELOJ
(
    codigo_log          integer generated by default as identity primary key,
    codigo_empleado     integer,
    codigo_registro     integer,
    codigo_cambio       varchar(6),
    razon               varchar(255),
    fecha               timestamp,
    fecha_transaccion   timestamp    default localtimestamp,
    usuario             varchar(30),
    terminal            varchar(50)
);

-------------------------------------------------------------------------------------------------
-- Menu de reportes
-------------------------------------------------------------------------------------------------

-- Una fila por opcion de reporte de cada tipo de documento (el valor que el menu pasa al
-- formulario); REPORTES da el archivo .rpt de cada opcion.
create table if not exists CARTAS
(
    tipo_documento      varchar(50)  not null,
    opcion              varchar(100) not null,
    descripcion         varchar(100),
    prioridad           integer,
    primary key (tipo_documento, opcion)
);

create table if not exists REPORTES
(
    opcion              varchar(100) not null primary key,
    reporte             varchar(100)
);
