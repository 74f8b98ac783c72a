-- Reloj: tablas de trabajo de los reportes (Tmp_*), PostgreSQL 15.
-- En SQL Server los procedimientos CrearTemporal* creaban estas tablas; aqui son permanentes y cada
-- terminal trabaja con sus propias filas (columna terminal). Los procedimientos de 04_procesos.sql
-- borran y llenan las filas de la terminal de la sesion; los reportes las filtran por terminal.
-- Se puede volver a ejecutar: solo crea lo que falta.

set client_min_messages = warning;

-------------------------------------------------------------------------------------------------
-- Terminal de la sesion: la que devuelve host_name() en SQL Server.
-- Orden: el ajuste reloj.terminal de la sesion, host_name() si el stand-in lo instala, el nombre
-- de aplicacion de la conexion y, por ultimo, la terminal del programa (App.config).
-------------------------------------------------------------------------------------------------

create or replace function fn_terminal_sesion()
returns varchar
language plpgsql
stable
as $$
declare
    v_terminal varchar;
begin
    v_terminal := nullif(current_setting('reloj.terminal', true), '');

    if v_terminal is null and to_regprocedure('host_name()') is not null then
        execute 'select host_name()::varchar' into v_terminal;
    end if;

    return coalesce(nullif(v_terminal, ''), nullif(current_setting('application_name', true), ''), 'TERM01');
end;
$$;

-------------------------------------------------------------------------------------------------
-- Informe de asistencia (Informe_Asistencia): una fila por empleado y dia.
-- La llenan CrearTemporalPonches y Asp_ProcesarDatosPonches_Empleado.
-------------------------------------------------------------------------------------------------

create table if not exists Tmp_DetalleHoras
(
    terminal                 varchar(50)  not null,
    codigo_empleado          integer      not null,
    fecha                    timestamp    not null,
    nombre                   varchar(210),
    codigo_empresa           varchar(2),
    codigo_planta            varchar(2),
    codigo_linea             varchar(6),
    codigo_departamento      varchar(6),
    descripcion_departamento varchar(100),
    dia_semana               integer,          -- 1 domingo ... 7 sabado
    nombre_dia               varchar(10),
    codigo_programa          varchar(6),
    codigo_turno             varchar(6),
    descripcion_turno        varchar(100),
    entrada                  varchar(10),      -- hora de entrada del horario (HH:mm)
    salida                   varchar(10),      -- hora de salida del horario (HH:mm)
    horaentrada              varchar(20),      -- primer ponche (HH:mm), o 'Incorrecto'
    horasalida               varchar(20),      -- ultimo ponche (HH:mm), o 'Incorrecto'
    cantidad_ponches         integer       default 0,
    horas_planeadas          numeric(9,2)  default 0,
    horas_normales           numeric(9,2)  default 0,
    horasover                numeric(9,2)  default 0,   -- horas extras
    h_extra2                 numeric(9,2)  default 0,   -- horas extras dobles (200% o mas)
    horas_otras              numeric(9,2)  default 0,   -- excepciones y demas tipos
    total_horas              numeric(9,2)  default 0,
    minutos_tardanza         integer       default 0,
    tardanza                 char(1)       default 'N',
    ausente                  char(1)       default 'N',
    dia_libre                char(1)       default 'N',
    feriado                  char(1)       default 'N',
    estatus                  varchar(6),
    observacion              varchar(100),
    tipo                     varchar(30),
    primary key (terminal, codigo_empleado, fecha)
);

-- Empleados marcados para el aviso al Ministerio de Trabajo (ConsultaEmpleadosMinisterioTrabajo).
-- La llenan CrearTemporalAusentes y Asp_Grabar_AusenciasSecretaria.
create table if not exists Tmp_AusenciasSecretaria
(
    terminal                 varchar(50)  not null default fn_terminal_sesion(),
    codigo_empleado          integer      not null,
    primary key (terminal, codigo_empleado)
);

-------------------------------------------------------------------------------------------------
-- Desgloses de horas (Filtrar_Empleados). El programa inserta las filas con SQL propio.
-------------------------------------------------------------------------------------------------

-- terminal viene de DETALLEHORA.terminal; terminal_origen es la terminal que lleno la tabla, la
-- que usa CrearTemporalDesgloseHorasTipo para vaciar solo sus filas.
create table if not exists Tmp_DesgloseHorasTipo
(
    codigo_empleado          integer,
    codigo_tipo_hora         integer,
    cantidad                 numeric(9,2)  default 0,
    monto                    numeric(18,2) default 0,
    porciento_pago           numeric(6,2)  default 0,
    fecha                    timestamp,
    terminal                 varchar(50),
    usuario                  varchar(30),
    pago_hora                numeric(18,2) default 0,
    ano                      integer,
    periodo                  integer,
    tipo_pago                varchar(2),
    terminal_origen          varchar(50)   default fn_terminal_sesion()
);

create index if not exists ix_tmp_desglosehorastipo_terminal on Tmp_DesgloseHorasTipo (terminal);
create index if not exists ix_tmp_desglosehorastipo_origen on Tmp_DesgloseHorasTipo (terminal_origen);

-- El INSERT del programa no lleva terminal: la pone el valor por defecto.
create table if not exists Tmp_DesgloceHorasEmpleado
(
    codigo_empleado          integer,
    codigo_tipo_hora         integer,
    fecha_ponche             timestamp,
    total_hora               numeric(9,2)  default 0,
    total_autorizado         numeric(9,2)  default 0,
    terminal                 varchar(50)   default fn_terminal_sesion()
);

create index if not exists ix_tmp_desglocehorasempleado_terminal on Tmp_DesgloceHorasEmpleado (terminal);

create table if not exists Tmp_EmpleadoEvaluado
(
    codigo_empleado          integer,
    terminal                 varchar(50)   default fn_terminal_sesion()
);

create index if not exists ix_tmp_empleadoevaluado_terminal on Tmp_EmpleadoEvaluado (terminal);

-------------------------------------------------------------------------------------------------
-- Horas diarias (Reporte_Horas_Diarias). Las llenan CrearTemporalHorasDiariasEmpleado y
-- Asp_ProcesarHoraDiariaEmpleado: el detalle por dia y tipo de hora, y el resumen por empleado y
-- tipo de hora con las horas de cada dia de la semana.
-------------------------------------------------------------------------------------------------

create table if not exists Tmp_HorasDiariasDetalle
(
    terminal                 varchar(50)  not null,
    codigo_empleado          integer      not null,
    codigo_empresa           varchar(2),
    codigo_planta            varchar(2),
    codigo_linea             varchar(6),
    codigo_departamento      varchar(6),
    nombre                   varchar(210),
    clasificacion            char(1),
    tipo_empleado            char(1),
    tipo_pago                varchar(2),
    descripcion_departamento varchar(100),
    fecha                    timestamp,
    dia_semana               integer,
    nombre_dia               varchar(10),
    ano                      integer,
    periodo                  integer,
    total_autorizado         numeric(9,2) default 0,
    descripcion_tipohora     varchar(100),
    agrupar_extra            char(1),
    supervisor               varchar(210)
);

create index if not exists ix_tmp_horasdiariasdetalle_terminal on Tmp_HorasDiariasDetalle (terminal);

create table if not exists Tmp_HorasDiariasEmpleado
(
    terminal                 varchar(50)  not null,
    codigo_empleado          integer      not null,
    descripcion_tipohora     varchar(100) not null,
    codigo_empresa           varchar(2),
    codigo_planta            varchar(2),
    codigo_linea             varchar(6),
    codigo_departamento      varchar(6),
    nombre                   varchar(210),
    clasificacion            char(1),
    tipo_empleado            char(1),
    tipo_pago                varchar(2),
    descripcion_departamento varchar(100),
    ano                      integer,
    periodo                  integer,
    agrupar_extra            char(1),
    supervisor               varchar(210),
    horas_domingo            numeric(9,2) default 0,
    horas_lunes              numeric(9,2) default 0,
    horas_martes             numeric(9,2) default 0,
    horas_miercoles          numeric(9,2) default 0,
    horas_jueves             numeric(9,2) default 0,
    horas_viernes            numeric(9,2) default 0,
    horas_sabado             numeric(9,2) default 0,
    total_autorizado         numeric(9,2) default 0,
    primary key (terminal, codigo_empleado, descripcion_tipohora)
);

-- Horario de cada empleado por dia (Sp_Tmp_HorarioMovilEmpleado).
create table if not exists Tmp_Horario_Movil_Empleado
(
    terminal                 varchar(50)  not null,
    codigo_empleado          integer      not null,
    fecha                    timestamp    not null,
    nombre                   varchar(210),
    codigo_empresa           varchar(2),
    codigo_planta            varchar(2),
    codigo_departamento      varchar(6),
    descripcion_departamento varchar(100),
    tipo_pago                varchar(2),
    ano                      integer,
    periodo                  integer,
    dia_semana               integer,
    nombre_dia               varchar(10),
    codigo_programa          varchar(6),
    descripcion_programa     varchar(100),
    codigo_turno             varchar(6),
    descripcion_turno        varchar(100),
    entrada                  varchar(10),
    salida                   varchar(10),
    planeada                 numeric(5,2) default 0,
    dia_libre                char(1)      default 'N',
    feriado                  char(1)      default 'N',
    primary key (terminal, codigo_empleado, fecha)
);

-------------------------------------------------------------------------------------------------
-- Columnas que los procesos necesitan en tablas base
-------------------------------------------------------------------------------------------------

-- Dia cerrado por sp_Procesar_CierreDiario_empleado.
alter table HORAPONCHADA add column if not exists cerrado char(1) default 'N';

-- Las horas que se graban sin terminal (excepciones) quedan con la de la sesion, la que usan los
-- desgloses de Filtrar_Empleados (host_name()).
alter table DETALLEHORA alter column terminal set default fn_terminal_sesion();
