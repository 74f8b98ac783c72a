-- Sustituto: datos de muestra en lugar de los datos del sistema de nomina / recursos humanos
-- (empresas, plantas, departamentos, usuarios, empleados, tipos de pago, calendario de nomina,
-- parametros) y de una instalacion de Reloj en uso (terminal, reloj, horarios, turnos y ponches),
-- para que cada pantalla tenga algo que mostrar y procesar. No es parte del programa.
-- Se carga despues de database/05_catalogos.sql; se puede volver a ejecutar (no duplica filas).

set client_min_messages = warning;

-------------------------------------------------------------------------------------------------
-- Empresas, plantas, lineas y departamentos
-------------------------------------------------------------------------------------------------
insert into PLANTA (codigo_empresa, codigo_planta, descripcion) values
    ('01', '01', 'Planta Central'),
    ('02', '01', 'Planta Norte')
on conflict do nothing;

insert into LINEA (codigo_empresa, codigo_planta, codigo_linea, descripcion) values
    ('01', '01', 'A', 'Linea A - Produccion'),
    ('01', '01', 'B', 'Linea B - Oficinas'),
    ('02', '01', 'A', 'Linea A - Produccion')
on conflict do nothing;

insert into GRUPO_DEPARTAMENTO (codigo_grupo, descripcion, segregar_directos, codigo_empleado) values
    ('G1', 'PRODUCCION', 'S', 103),
    ('G2', 'ADMINISTRACION', 'N', 104)
on conflict do nothing;

insert into DEPARTAMENTO (codigo_empresa, codigo_planta, codigo_linea, codigo_departamento, descripcion, inactivar, codigo_grupo) values
    ('01', '01', 'A', '10', 'PRODUCCION', 'N', 'G1'),
    ('01', '01', 'B', '20', 'ADMINISTRACION', 'N', 'G2'),
    ('01', '01', 'A', '30', 'MANTENIMIENTO', 'N', 'G1'),
    ('01', '01', 'B', '50', 'MERCADEO (INACTIVO)', 'S', 'G2'),
    ('02', '01', 'A', '40', 'PRODUCCION PLANTA NORTE', 'N', 'G1')
on conflict do nothing;

insert into OCUPACION (codigo_ocupacion, descripcion) values
    ('OPE', 'OPERARIO'),
    ('SUP', 'SUPERVISOR'),
    ('AUX', 'AUXILIAR ADMINISTRATIVO'),
    ('TEC', 'TECNICO DE MANTENIMIENTO')
on conflict do nothing;

insert into REGION (codigo_region, descripcion) values
    ('N', 'NORTE'), ('S', 'SUR'), ('E', 'ESTE')
on conflict do nothing;

insert into NACIONALIDAD (codigo_nacionalidad, descripcion) values
    ('DO', 'DOMINICANA'), ('HT', 'HAITIANA'), ('VE', 'VENEZOLANA')
on conflict do nothing;

insert into TIPOCONTRATO (codigo_tipo_contrato, descripcion) values
    ('IND', 'POR TIEMPO INDEFINIDO'), ('TMP', 'TEMPORAL')
on conflict do nothing;

-------------------------------------------------------------------------------------------------
-- Usuarios y acceso a departamentos. Las listas de departamentos de los formularios piden
-- limitar_acceso_depto = 'S', por eso ADMIN lo tiene asi, con acceso a todos los departamentos.
-------------------------------------------------------------------------------------------------
insert into USUARIO (codigo_usuario, nombre_usuario, limitar_acceso_depto) values
    ('ADMIN', 'ADMINISTRADOR DEL SISTEMA', 'S'),
    ('SUPERV', 'SUPERVISOR DE PRODUCCION', 'S')
on conflict do nothing;

insert into USUARIO_ACCESO_DEPARTAMENTO (codigo_usuario, codigo_departamento) values
    ('ADMIN', '10'), ('ADMIN', '20'), ('ADMIN', '30'), ('ADMIN', '40'), ('ADMIN', '50'),
    ('SUPERV', '10')
on conflict do nothing;

-------------------------------------------------------------------------------------------------
-- Nomina: tipos de pago, calendario 2026-2027, periodo actual, estatus y parametros
-------------------------------------------------------------------------------------------------
insert into TIPOPAGO (tipo_pago, descripcion, prioridad, cantidad_nominas, periodo_abrev, tipo_nomina) values
    ('S', 'SEMANAL', 1, 52, 'SEM', 'N'),
    ('Q', 'QUINCENAL', 2, 24, 'QUI', 'N')
on conflict do nothing;

insert into GRUPOTIPOPAGO (codigo_tipo_pago, descripcion) values
    ('S', 'SEMANAL'),
    ('Q', 'QUINCENAL')
on conflict do nothing;

-- Semanal: de lunes a domingo; el periodo 1 de 2026 empieza el lunes 29/12/2025 y el de 2027 el
-- lunes 28/12/2026 (2027 tiene 53 semanas para llegar al 31/12/2027).
insert into CALENDARIOPERIODOTRABAJO (tipo_pago, ano, periodo, fecha_inicial, fecha_final)
select 'S', a.ano, n, a.inicio + (n - 1) * interval '7 days', a.inicio + (n - 1) * interval '7 days' + interval '6 days'
  from (values (2026, timestamp '2025-12-29', 52), (2027, timestamp '2026-12-28', 53)) a(ano, inicio, semanas)
 cross join lateral generate_series(1, a.semanas) n
on conflict do nothing;

-- Quincenal: del 1 al 15 y del 16 al fin de mes.
insert into CALENDARIOPERIODOTRABAJO (tipo_pago, ano, periodo, fecha_inicial, fecha_final)
select 'Q', extract(year from m)::int, (extract(month from m)::int - 1) * 2 + q,
       case q when 1 then m else m + interval '15 days' end,
       case q when 1 then m + interval '14 days' else m + interval '1 month' - interval '1 day' end
  from generate_series(timestamp '2026-01-01', timestamp '2027-12-01', interval '1 month') m
 cross join generate_series(1, 2) q
on conflict do nothing;

-- Periodo actual: el que contiene el 07/12/2026, la semana de los ponches de muestra por procesar.
insert into SETUP (tipo_pago, periodo_actual, ano)
select c.tipo_pago, c.periodo, c.ano
  from CALENDARIOPERIODOTRABAJO c
 where date '2026-12-07' between c.fecha_inicial::date and c.fecha_final::date
on conflict do nothing;

-- Nominas abiertas del periodo actual; la primera semana de 2026 ya esta cerrada.
insert into ESTATUSNOMINA (codigo_empresa, codigo_planta, tipo_pago, ano, periodo, estatus)
select p.codigo_empresa, p.codigo_planta, s.tipo_pago, s.ano, s.periodo_actual, 'A'
  from PLANTA p cross join SETUP s
on conflict do nothing;

insert into ESTATUSNOMINA (codigo_empresa, codigo_planta, tipo_pago, ano, periodo, estatus) values
    ('01', '01', 'S', 2026, 1, 'C')
on conflict do nothing;

insert into PARAMETRO (codigo_empresa, importar_ponches_numerobatch, cantidad_horas_mensuales) values
    ('01', 'N', 173.33),
    ('02', 'N', 173.33)
on conflict do nothing;

insert into FERIADO (fecha, descripcion) values
    ('2026-01-01', 'AÑO NUEVO'),
    ('2026-01-06', 'DIA DE REYES'),
    ('2026-02-27', 'DIA DE LA INDEPENDENCIA'),
    ('2026-05-01', 'DIA DEL TRABAJO'),
    ('2026-12-25', 'NAVIDAD'),
    ('2027-01-01', 'AÑO NUEVO'),
    ('2027-02-27', 'DIA DE LA INDEPENDENCIA'),
    ('2027-12-25', 'NAVIDAD')
on conflict do nothing;

-------------------------------------------------------------------------------------------------
-- Horarios (TURNO, HORAXDIATURNO) y turnos (PROGRAMA, SETUPPROGRAMA). Cada turno usa el horario
-- del mismo codigo todos los dias del calendario semanal.
-------------------------------------------------------------------------------------------------
insert into TIPOTURNO (tipo_turno, descripcion) values
    ('D', 'DIURNO'),
    ('N', 'NOCTURNO'),
    ('R', 'ROTATIVO')
on conflict do nothing;

-- Almuerzo como lo lee Mantenimiento_Horarios: hora_entrada_almorzar = inicio (12:00), hora_salida_almorzar = fin (13:00).
insert into TURNO (codigo_turno, descripcion, margen_tardanza, inactivar, considerar_almuerzo,
                   hora_salida_almorzar, hora_entrada_almorzar, nocturno, incentivo, hora_limite) values
    ('DIU', 'HORARIO DIURNO 8:00 - 17:00', 10, 'N', 'S', '1900-01-01 13:00', '1900-01-01 12:00', 'N', 0, null),
    ('NOC', 'HORARIO NOCTURNO 22:00 - 6:00', 10, 'N', 'N', null, null, 'S', 10, '1900-01-01 07:00')
on conflict do nothing;

insert into HORAXDIATURNO (codigo_turno, dia, planeada, requerido, entrada, salida, almuerzo,
                           completar, limite_completar, horas_agregar, entrada_nocturna) values
    ('DIU', 1, 0, 'N', null, null, 0, 'N', 0, 0, null),
    ('DIU', 2, 8, 'S', '1900-01-01 08:00', '1900-01-01 17:00', 1, 'N', 0, 0, null),
    ('DIU', 3, 8, 'S', '1900-01-01 08:00', '1900-01-01 17:00', 1, 'N', 0, 0, null),
    ('DIU', 4, 8, 'S', '1900-01-01 08:00', '1900-01-01 17:00', 1, 'N', 0, 0, null),
    ('DIU', 5, 8, 'S', '1900-01-01 08:00', '1900-01-01 17:00', 1, 'N', 0, 0, null),
    ('DIU', 6, 8, 'S', '1900-01-01 08:00', '1900-01-01 17:00', 1, 'N', 0, 0, null),
    ('DIU', 7, 4, 'N', '1900-01-01 08:00', '1900-01-01 12:00', 0, 'N', 0, 0, null),
    ('NOC', 1, 0, 'N', null, null, 0, 'N', 0, 0, '1900-01-01 21:00'),
    ('NOC', 2, 8, 'S', '1900-01-01 22:00', '1900-01-01 06:00', 0, 'N', 0, 0, '1900-01-01 21:00'),
    ('NOC', 3, 8, 'S', '1900-01-01 22:00', '1900-01-01 06:00', 0, 'N', 0, 0, '1900-01-01 21:00'),
    ('NOC', 4, 8, 'S', '1900-01-01 22:00', '1900-01-01 06:00', 0, 'N', 0, 0, '1900-01-01 21:00'),
    ('NOC', 5, 8, 'S', '1900-01-01 22:00', '1900-01-01 06:00', 0, 'N', 0, 0, '1900-01-01 21:00'),
    ('NOC', 6, 8, 'S', '1900-01-01 22:00', '1900-01-01 06:00', 0, 'N', 0, 0, '1900-01-01 21:00'),
    ('NOC', 7, 0, 'N', null, null, 0, 'N', 0, 0, '1900-01-01 21:00')
on conflict do nothing;

insert into PROGRAMA (codigo_programa, descripcion, rotativo, tipo_turno, inactivar) values
    ('DIU', 'TURNO DIURNO', 'N', 'D', 'N'),
    ('NOC', 'TURNO NOCTURNO', 'N', 'N', 'N')
on conflict do nothing;

insert into SETUPPROGRAMA (codigo_programa, fecha, codigo_turno, ano, periodo, dia, estatus)
select p.codigo_programa, d, p.codigo_programa, c.ano, c.periodo, extract(dow from d)::int + 1, 'A'
  from PROGRAMA p
 cross join CALENDARIOPERIODOTRABAJO c
 cross join lateral generate_series(c.fecha_inicial, c.fecha_final, interval '1 day') d
 where c.tipo_pago = 'S'
on conflict do nothing;

-------------------------------------------------------------------------------------------------
-- Empleados (ocho activos en dos departamentos de la empresa 01 y dos de la 02, uno cancelado)
-------------------------------------------------------------------------------------------------
insert into EMPLEADO (codigo_empleado, primer_nombre, segundo_nombre, primer_apellido, segundo_apellido,
                      codigo_empresa, codigo_planta, codigo_linea, codigo_departamento, codigo_programa,
                      codigo_ocupacion, tipo_pago, tipo_empleado, clasificacion, estatus,
                      fecha_ultimo_ingreso, fecha_ultima_cancelacion, sexo, sueldo_base, numerobatch,
                      serie_nueva, cedula_nueva, cedula_guion, horas_extras, codigo_region,
                      codigo_nacionalidad, tipo_sangre, codigo_tipo_contrato) values
    (101, 'JUAN', 'CARLOS', 'PEREZ', 'GOMEZ',       '01', '01', 'A', '10', 'DIU', 'OPE', 'S', 'H', 'D', 'A', '2020-03-02', null, 'M', 18000.00, '101', '001', '1234567', '1', 'S', 'N', 'DO', 'O+', 'IND'),
    (102, 'MARIA', 'ELENA', 'RODRIGUEZ', 'DIAZ',    '01', '01', 'A', '10', 'DIU', 'OPE', 'S', 'H', 'D', 'A', '2021-06-14', null, 'F', 18000.00, '102', '001', '2345678', '2', 'S', 'S', 'DO', 'A+', 'IND'),
    (103, 'PEDRO', 'ANTONIO', 'MARTINEZ', 'LOPEZ',  '01', '01', 'A', '10', 'NOC', 'SUP', 'S', 'H', 'D', 'A', '2019-01-07', null, 'M', 25000.00, '103', '001', '3456789', '3', 'S', 'N', 'DO', 'B+', 'IND'),
    (104, 'ANA', 'LUISA', 'FERNANDEZ', 'CRUZ',      '01', '01', 'B', '20', 'DIU', 'SUP', 'Q', 'A', 'I', 'A', '2018-09-03', null, 'F', 45000.00, '104', '002', '4567890', '4', 'N', 'E', 'DO', 'O-', 'IND'),
    (105, 'LUIS', 'MIGUEL', 'SANCHEZ', 'REYES',     '01', '01', 'B', '20', 'DIU', 'AUX', 'Q', 'A', 'I', 'A', '2022-02-01', null, 'M', 30000.00, '105', '002', '5678901', '5', 'N', 'N', 'VE', 'AB+', 'TMP'),
    (106, 'CARMEN', 'ROSA', 'JIMENEZ', 'MEDINA',    '01', '01', 'A', '30', 'DIU', 'TEC', 'S', 'H', 'D', 'A', '2023-04-17', null, 'F', 22000.00, '106', '003', '6789012', '6', 'S', 'S', 'HT', 'A-', 'TMP'),
    (107, 'JOSE', 'RAMON', 'CASTILLO', 'NUÑEZ',     '01', '01', 'A', '10', 'DIU', 'OPE', 'S', 'H', 'D', 'C', '2020-08-10', '2026-11-30', 'M', 17000.00, '107', '003', '7890123', '7', 'N', 'N', 'DO', 'O+', 'IND'),
    (201, 'ROSA', 'MARIA', 'VARGAS', 'PEÑA',        '02', '01', 'A', '40', 'DIU', 'OPE', 'S', 'H', 'D', 'A', '2021-10-04', null, 'F', 18500.00, '201', '004', '8901234', '8', 'S', 'N', 'DO', 'B-', 'IND'),
    (202, 'RAFAEL', 'ENRIQUE', 'TORRES', 'SANTOS',  '02', '01', 'A', '40', 'NOC', 'OPE', 'S', 'H', 'D', 'A', '2022-05-16', null, 'M', 18500.00, '202', '004', '9012345', '9', 'S', 'E', 'DO', 'O+', 'IND')
on conflict do nothing;

-------------------------------------------------------------------------------------------------
-- Terminal, reloj y ruta del reloj. El formato 28 lee los ponches de la tabla PONCHES_LINX de
-- esta misma base de datos; los formatos 0 (CSV, AAAAMMDD.dat) y 2 (columnas fijas,
-- AAMMDD0001.buf) leen los archivos del 12/12/2026 en la carpeta stubs/SqlServer/relojes del
-- repositorio, que hace de carpeta de los relojes. Su ruta absoluta sale de la variable raiz que
-- pasa iniciar.sh (sin ella, la carpeta actual, la raiz del repositorio).
-------------------------------------------------------------------------------------------------
insert into TERMINAL (terminal, usuario, funcion) values
    ('TERM01', 'ADMIN', 'ADMINISTRACION DEL RELOJ')
on conflict do nothing;

insert into RELOJ (codigo_reloj, descripcion, inactivar) values
    ('RELOJ01', 'RELOJ ENTRADA PRINCIPAL', 'N'),
    ('RELOJ02', 'RELOJ PLANTA NORTE', 'N')
on conflict do nothing;

\if :{?raiz}
\else
\set raiz `pwd`
\endif
insert into SETUPRELOJ (terminal, codigo_reloj, tipo_reloj, formato, ruta_reloj, comentario, base_datos_externa,
                        nombre_servidor_externo, nombre_base_datos_externa, usuario_externo, password_externo)
select 'TERM01', r.codigo_reloj, 'N', r.formato, r.ruta, r.comentario, 'N', '', '', '', ''
  from (values (1, 'RELOJ01', 28, 'PONCHES_LINX', 'PONCHES EN LA TABLA PONCHES_LINX'),
               (2, 'RELOJ02', 0, :'raiz' || '/stubs/SqlServer/relojes', 'ARCHIVO CSV DEL RELOJ (AAAAMMDD.dat)'),
               (3, 'RELOJ01', 2, :'raiz' || '/stubs/SqlServer/relojes', 'ARCHIVO FIJO DEL RELOJ (AAMMDD0001.buf)'))
       r(orden, codigo_reloj, formato, ruta, comentario)
 where not exists (select 1 from SETUPRELOJ)
 order by r.orden;

insert into RAZONPONCHE (descripcion, inactivar)
select r.descripcion, 'N'
  from (values (1, 'OLVIDO PONCHAR'), (2, 'RELOJ AVERIADO'), (3, 'TRABAJO FUERA DE LA EMPRESA')) r(orden, descripcion)
 where not exists (select 1 from RAZONPONCHE)
 order by r.orden;

insert into TIPOTIEMPOFUERA (codigo_tiempo_fuera, descripcion, pago_minimo) values
    ('TF01', 'FALTA DE MATERIAL', 'S'),
    ('TF02', 'AVERIA DE MAQUINA', 'N')
on conflict do nothing;

insert into SUPERVISORTIEMPOFUERA (codigo_tiempo_fuera, codigo_empleado, usuario, terminal, fecha)
select 'TF01', 103, 'ADMIN', 'TERM01', timestamp '2026-12-01'
 where not exists (select 1 from SUPERVISORTIEMPOFUERA);

-------------------------------------------------------------------------------------------------
-- Estatus de empleados y dias libres
-------------------------------------------------------------------------------------------------
insert into ESTATUSEMPLEADO (codigo_empleado, estatus, fecha_inicial, fecha_final, comentario) values
    (106, 'A', '2026-12-09', '2026-12-09', 'NO SE PRESENTO'),
    (105, 'V', '2026-12-14', '2026-12-18', 'VACACIONES')
on conflict do nothing;

insert into DIALIBREEMPLEADO (codigo_empleado, fecha_dia_libre, comentario)
select 102, timestamp '2026-12-12', 'DIA LIBRE COMPENSATORIO'
 where not exists (select 1 from DIALIBREEMPLEADO);

-------------------------------------------------------------------------------------------------
-- Ponches de las semanas del 30/11 y 07/12/2026: la primera queda procesada y cerrada (con los
-- procedimientos del programa), de la segunda solo el lunes 07/12 esta procesado; los dias 10 y 11/12 estan en
-- PONCHES_LINX para la transferencia (formato 28). Diurno: entrada 7:50-8:19 (algunas
-- tardanzas), salida 17:00-17:29 (12:00 el sabado); nocturno: 21:50 a 6:05 del dia siguiente.
-- El empleado 106 falta el 09/12; la salida del 105 del 08/12 se registra como ponche manual; al 104
-- le falta la salida del 05/12 (ponche incorrecto).
-------------------------------------------------------------------------------------------------
do $$
declare
    r record;
begin
    if exists (select 1 from PONCHE) or exists (select 1 from PONCHES_LINX) then
        return;
    end if;

    -- Los procesos anotan la terminal de la sesion en las horas que calculan.
    perform set_config('reloj.terminal', 'TERM01', false);

    create temporary table ponches_muestra as
    select e.codigo_empleado, d::date as dia, h.tipo, h.hora
      from EMPLEADO e
     cross join generate_series(date '2026-11-30', date '2026-12-11', interval '1 day') d
     cross join lateral (
            select 'E' as tipo,
                   d + case when e.codigo_programa = 'NOC' then time '21:50' else time '07:50' end
                     + ((e.codigo_empleado * 7 + extract(day from d)::int * 3) % 30) * interval '1 minute' as hora
            union all
            select 'S',
                   case when e.codigo_programa = 'NOC' then d + interval '1 day' + time '06:05'
                        when extract(dow from d) = 6 then d + time '12:00'
                        else d + time '17:00' end
                     + ((e.codigo_empleado + extract(day from d)::int) % 30) * interval '1 minute') h
     where e.estatus <> 'C'
       and extract(dow from d) between 1 and case when e.codigo_programa = 'NOC' then 5 else 6 end
       and not (e.codigo_empleado = 106 and d = date '2026-12-09')
       and not (e.codigo_empleado = 105 and d = date '2026-12-08' and h.tipo = 'S')
       and not (e.codigo_empleado = 104 and d = date '2026-12-05' and h.tipo = 'S');

    insert into PONCHE (codigo_empleado, hora, fecha_proceso, tipo_hora, reloj, terminal, usuario, procesado)
    select codigo_empleado, hora, date_trunc('day', hora), null, 'RELOJ01', 'TERM01', 'ADMIN', 'N'
      from ponches_muestra
     where dia < date '2026-12-10'
     order by hora, codigo_empleado;

    insert into PONCHES_LINX (hora, codigo_empleado, reloj, estatus)
    select hora, codigo_empleado::varchar, 'RELOJ01', 'A'
      from ponches_muestra
     where dia >= date '2026-12-10';

    drop table ponches_muestra;

    -- Ponche manual con razon (queda en la auditoria LOGRELOJ).
    perform sp_grabar_ponches(codigo_empleado => 105, fecha_h => '2026/12/08 17:10', tipo_hora => null,
                              reloj => 'MANUAL', terminal => 'TERM01', fecha_proceso => '2026/12/08',
                              razon_ponchado => (select min(codigo_razon)::varchar from RAZONPONCHE), usuario => '');

    insert into LOGRELOJ (codigo_empleado, codigo_registro, codigo_cambio, razon, fecha, fecha_transaccion, usuario, terminal)
    values (101, 0, '2', 'PONCHE DUPLICADO', '2026-12-03 07:58', '2026-12-03 09:15', 'SUPERV', 'TERM01');

    -- Primera semana: proceso de ponches, excepcion registrada y cierre diario. Del periodo actual
    -- se procesa el lunes 07/12 (los reportes del periodo tienen horas); el resto espera el proceso.
    if to_regproc('sp_procesar_ponches_cliente') is not null then
        for r in select p.codigo_registro from PONCHE p
                  where p.hora < timestamp '2026-12-05 12:00'
                     or p.hora between timestamp '2026-12-07' and timestamp '2026-12-08 07:00'
                  order by p.hora, p.codigo_registro loop
            perform sp_procesar_ponches_cliente(codigo_registro => r.codigo_registro, tipo_tiempo => 'H');
        end loop;
    end if;

    perform sp_grabardetallehora(codigo_registro => null, codigo_empleado => 104, codigo_tipo_hora => 4,
                                 fecha => '2026/12/02', ano => 2026, periodo => 23, tipo_pago => 'Q',
                                 total_hora => 4, total_autorizado => 4, id_registro => 0,
                                 codigo_empresa => '01', codigo_planta => '01', codigo_departamento => '20',
                                 codigo_turno => 'DIU', descuento => 0, clasificacion => 'I');

    if to_regproc('sp_procesar_cierrediario_empleado') is not null then
        for r in select e.codigo_empleado, d::date as dia
                   from EMPLEADO e
                  cross join generate_series(date '2026-11-30', date '2026-12-05', interval '1 day') d
                  order by d, e.codigo_empleado loop
            perform sp_procesar_cierrediario_empleado(fecha_cierre => to_char(r.dia, 'YYYY/MM/DD'),
                                                      codigo_empleado => r.codigo_empleado);
        end loop;
    end if;
end;
$$;
