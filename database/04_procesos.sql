-- Reloj: procedimientos de proceso y de reportes como funciones PL/pgSQL (PostgreSQL 15).
-- Cada procedimiento X de SQL Server es la funcion lower(X); sus parametros se llaman como los de
-- SQL Server sin '@'. Devuelven integer (el RETURN del procedimiento) o una tabla (result set).
-- Fechas: el programa las envia como texto 'yyyy/MM/dd' (o fecha y hora); fn_convertir_fecha las lee.
-- Las horas de DETALLEHORA generadas por ponches llevan en id_registro el codigo del primer par de
-- HORAPONCHADA del dia que las carga; las de excepciones llevan 0 y la marca de ausencia del cierre diario -1.
-- Se puede volver a ejecutar.

set client_min_messages = warning;

-------------------------------------------------------------------------------------------------
-- Funciones de apoyo
-------------------------------------------------------------------------------------------------

-- Texto de fecha del programa ('yyyy/MM/dd', 'yyyy/MM/dd HH:mm[:ss]', 'yyyy-MM-dd...', 'dd/MM/yyyy').
create or replace function fn_convertir_fecha(p_texto text)
returns timestamp
language plpgsql
stable
as $$
begin
    if p_texto is null or btrim(p_texto) = '' then
        return null;
    end if;

    if btrim(p_texto) ~ '^\d{1,2}/\d{1,2}/\d{4}' then
        return to_timestamp(btrim(p_texto), 'DD/MM/YYYY HH24:MI:SS')::timestamp;
    end if;

    return btrim(p_texto)::timestamp;
end;
$$;

create or replace function fn_nombre_dia(p_fecha date)
returns varchar
language sql
immutable
as $$
    select (array['Domingo','Lunes','Martes','Miércoles','Jueves','Viernes','Sábado'])[extract(dow from p_fecha)::int + 1]::varchar;
$$;

create or replace function fn_nombre_empleado(p_primer_nombre varchar, p_segundo_nombre varchar,
                                              p_primer_apellido varchar, p_segundo_apellido varchar)
returns varchar
language sql
immutable
as $$
    select btrim(regexp_replace(concat_ws(' ', p_primer_nombre, p_segundo_nombre, p_primer_apellido, p_segundo_apellido), '\s+', ' ', 'g'))::varchar;
$$;

-- Ano y periodo de pago de una fecha segun el calendario del tipo de pago.
drop function if exists fn_periodo_pago(varchar, date);
create function fn_periodo_pago(p_tipo_pago varchar, p_fecha date, out ano integer, out periodo integer)
language plpgsql
stable
as $$
begin
    select c.ano, c.periodo
      into ano, periodo
      from CALENDARIOPERIODOTRABAJO c
     where c.tipo_pago = p_tipo_pago
       and p_fecha between c.fecha_inicial::date and c.fecha_final::date
     order by c.ano, c.periodo
     limit 1;
end;
$$;

-- Estatus del empleado en una fecha (ESTATUSEMPLEADO vigente).
create or replace function fn_estatus_empleado(p_codigo_empleado numeric, p_fecha date)
returns varchar
language sql
stable
as $$
    select es.estatus
      from ESTATUSEMPLEADO es
     where es.codigo_empleado = p_codigo_empleado
       and es.fecha_inicial::date <= p_fecha
       and (es.fecha_final is null or es.fecha_final::date >= p_fecha)
     order by es.fecha_inicial desc
     limit 1;
$$;

-- Codigo del estatus 'AUSENTE' (el que Ponchar_Empleados_Ausentes compara por descripcion).
create or replace function fn_codigo_ausente()
returns varchar
language sql
stable
as $$
    select es.codigo_estatus from ESTATUS es where upper(btrim(es.descripcion)) = 'AUSENTE' order by es.codigo_estatus limit 1;
$$;

-- Horario del empleado en una fecha: el horario (TURNO) que el calendario de su turno
-- (SETUPPROGRAMA) asigna a ese dia y las horas de ese dia de la semana (HORAXDIATURNO).
-- Sin calendario se usa el horario con el mismo codigo que el turno, si existe.
-- laborable = 'S' cuando el dia tiene horas planeadas y no es dia libre ni feriado.
drop function if exists fn_horario_dia(numeric, date);
create function fn_horario_dia(p_codigo_empleado numeric, p_fecha date,
                               out codigo_programa varchar, out codigo_turno varchar, out descripcion_turno varchar,
                               out entrada timestamp, out salida timestamp, out planeada numeric, out almuerzo numeric,
                               out completar char(1), out limite_completar numeric, out horas_agregar numeric,
                               out margen_tardanza integer, out dia_libre char(1), out feriado char(1), out laborable char(1))
language plpgsql
stable
as $$
declare
    v_programa varchar;
    v_turno    varchar;
    h          record;
begin
    select e.codigo_programa into v_programa from EMPLEADO e where e.codigo_empleado = p_codigo_empleado;

    select sp.codigo_turno
      into v_turno
      from SETUPPROGRAMA sp
     where sp.codigo_programa = v_programa
       and sp.fecha::date = p_fecha;

    if v_turno is null and exists (select 1 from TURNO t where t.codigo_turno = v_programa) then
        v_turno := v_programa;
    end if;

    codigo_programa  := v_programa;
    codigo_turno     := v_turno;
    planeada         := 0;
    almuerzo         := 0;
    completar        := 'N';
    limite_completar := 0;
    horas_agregar    := 0;
    margen_tardanza  := 0;

    select t.descripcion, coalesce(t.margen_tardanza, 0)
      into descripcion_turno, margen_tardanza
      from TURNO t
     where t.codigo_turno = v_turno;

    select hd.* into h
      from HORAXDIATURNO hd
     where hd.codigo_turno = v_turno
       and hd.dia = extract(dow from p_fecha)::int + 1;

    if found then
        entrada          := p_fecha + h.entrada::time;
        salida           := p_fecha + h.salida::time;
        planeada         := coalesce(h.planeada, 0);
        almuerzo         := coalesce(h.almuerzo, 0);
        completar        := coalesce(h.completar, 'N');
        limite_completar := coalesce(h.limite_completar, 0);
        horas_agregar    := coalesce(h.horas_agregar, 0);

        -- Horario nocturno: la salida es al dia siguiente.
        if salida <= entrada then
            salida := salida + interval '1 day';
        end if;

        if planeada = 0 and entrada is not null and salida is not null then
            planeada := greatest(round((extract(epoch from salida - entrada) / 3600)::numeric - almuerzo, 2), 0);
        end if;
    end if;

    dia_libre := case when exists (select 1 from DIALIBREEMPLEADO dl
                                    where dl.codigo_empleado = p_codigo_empleado
                                      and dl.fecha_dia_libre::date = p_fecha) then 'S' else 'N' end;
    feriado   := case when exists (select 1 from FERIADO f where f.fecha::date = p_fecha) then 'S' else 'N' end;
    laborable := case when v_turno is not null and entrada is not null and planeada > 0
                           and dia_libre = 'N' and feriado = 'N' then 'S' else 'N' end;
end;
$$;

-- Quita la ausencia que el cierre diario marco en un dia (cuando el empleado si trabajo).
create or replace function fn_quitar_ausencia(p_codigo_empleado numeric, p_fecha date)
returns void
language sql
as $$
    delete from DETALLEHORA dh
     where dh.codigo_empleado = p_codigo_empleado and dh.fecha::date = p_fecha and dh.id_registro = -1;
    delete from ESTATUSEMPLEADO es
     where es.codigo_empleado = p_codigo_empleado and es.fecha_inicial::date = p_fecha
       and es.comentario = 'CIERRE DIARIO';
$$;

-- Calcula de nuevo las horas de un empleado en un dia a partir de sus pares de HORAPONCHADA:
-- descuenta el almuerzo menos el tiempo entre los pares (nunca bajo 0), completa las horas planeadas
-- si falta menos que el limite, agrega las horas del horario; las horas hasta las planeadas son
-- normales (tipo 'N') y el resto extras (tipo 'X' de menor porcentaje). En dia libre, feriado o dia
-- sin horario en un turno con horario, todas son extras. Cada par carga sus horas a su departamento
-- y clasificacion: las normales en el orden de los pares, las extras despues. Devuelve las horas
-- trabajadas.
create or replace function fn_calcular_horas_dia(p_codigo_empleado numeric, p_fecha date, p_usuario varchar default null)
returns numeric
language plpgsql
as $$
declare
    e              record;
    h              record;
    v_trabajadas   numeric;
    v_pares        integer;
    v_jornada      numeric;
    v_descuento    numeric := 0;
    v_entrada      timestamp;
    v_normales     numeric;
    v_tipo_normal  integer;
    v_tipo_extra   integer;
    v_ano          integer;
    v_periodo      integer;
begin
    delete from DETALLEHORA dh
     where dh.codigo_empleado = p_codigo_empleado and dh.fecha::date = p_fecha and dh.id_registro > 0;

    select coalesce(sum(extract(epoch from hp.hora_salida - hp.hora_entrada) / 3600), 0), count(*),
           min(hp.hora_entrada), coalesce(extract(epoch from max(hp.hora_salida) - min(hp.hora_entrada)) / 3600, 0)
      into v_trabajadas, v_pares, v_entrada, v_jornada
      from HORAPONCHADA hp
     where hp.codigo_empleado = p_codigo_empleado
       and hp.fecha_ponche::date = p_fecha
       and hp.hora_entrada is not null
       and hp.hora_salida > hp.hora_entrada;

    if exists (select 1 from HORAPONCHADA hp where hp.codigo_empleado = p_codigo_empleado and hp.fecha_ponche::date = p_fecha) then
        perform fn_quitar_ausencia(p_codigo_empleado, p_fecha);
    end if;

    if v_trabajadas <= 0 then
        return 0;
    end if;

    select * into e from EMPLEADO x where x.codigo_empleado = p_codigo_empleado;
    select * into h from fn_horario_dia(p_codigo_empleado, p_fecha);

    if h.almuerzo > 0 and v_trabajadas > h.almuerzo then
        v_descuento := greatest(h.almuerzo - greatest(v_jornada - v_trabajadas, 0), 0);
        v_trabajadas := v_trabajadas - v_descuento;
    end if;

    if h.completar = 'S' and h.planeada > 0 and v_trabajadas < h.planeada
       and v_trabajadas >= h.planeada - h.limite_completar then
        v_trabajadas := h.planeada;
    end if;

    v_trabajadas := round((v_trabajadas + h.horas_agregar)::numeric, 2);

    if h.codigo_turno is null then
        v_normales := v_trabajadas;
    elsif h.laborable = 'S' then
        v_normales := least(v_trabajadas, h.planeada);
    else
        v_normales := 0;
    end if;

    select th.codigo_tipo_hora into v_tipo_normal
      from TIPOHORA th
     where th.tipo_hora = 'N' and coalesce(th.inactivar, 'N') <> 'S'
     order by th.orden, th.codigo_tipo_hora
     limit 1;

    select th.codigo_tipo_hora into v_tipo_extra
      from TIPOHORA th
     where th.tipo_hora = 'X' and coalesce(th.inactivar, 'N') <> 'S'
     order by th.porciento_pago, th.orden, th.codigo_tipo_hora
     limit 1;

    if v_tipo_normal is null then
        raise exception 'No existe el Tipo de Hora normal (N) registrado.';
    end if;

    if v_tipo_extra is null then
        v_normales := v_trabajadas;
    end if;

    select pp.ano, pp.periodo into v_ano, v_periodo from fn_periodo_pago(e.tipo_pago, p_fecha) pp;

    insert into DETALLEHORA (id_registro, codigo_empleado, codigo_tipo_hora, fecha, total_hora, total_autorizado,
                             descuento, ano, periodo, tipo_pago, estatus, codigo_turno, codigo_empresa,
                             codigo_planta, codigo_linea, codigo_departamento, clasificacion, terminal, usuario)
    select min(t.id), e.codigo_empleado, t.tipo, p_fecha, sum(t.horas),
           case when th.necesita_autorizar = 'S' then 0 else sum(t.horas) end,
           0, v_ano, v_periodo, e.tipo_pago,
           -- sin estatus asignado el dia trabajado queda PRESENTE, o TARDANZA si entro pasado el margen
           coalesce(fn_estatus_empleado(e.codigo_empleado, p_fecha),
                    case when h.laborable = 'S' and v_entrada > h.entrada + make_interval(mins => h.margen_tardanza)
                         then 'T' else 'P' end),
           e.codigo_programa,
           e.codigo_empresa, e.codigo_planta, e.codigo_linea, t.codigo_departamento, t.clasificacion,
           fn_terminal_sesion(), coalesce(nullif(p_usuario, ''), 'RELOJ')
      from (-- tramo de cada par en las horas del dia [inicio, fin); el ultimo llega al total calculado
            select pr.id, pr.codigo_departamento, pr.clasificacion, x.tipo,
                   greatest(least(pr.fin, x.hasta) - greatest(pr.inicio, x.desde), 0) as horas
              from (select pa.id, pa.codigo_departamento, pa.clasificacion,
                           round(sum(pa.horas) over w - pa.horas, 2) as inicio,
                           case when row_number() over w = v_pares then v_trabajadas
                                else round(sum(pa.horas) over w, 2) end as fin
                      from (-- el almuerzo sale del par que tiene la mitad del horario (o del mas largo), sin pasar
                            -- de sus horas; lo que sobre, del mas largo de los otros
                            select hp.codigo_registro as id, hp.hora_entrada,
                                   coalesce(hp.codigo_departamento, e.codigo_departamento) as codigo_departamento,
                                   coalesce(hp.clasificacion, e.clasificacion) as clasificacion,
                                   b.bruto - least(b.bruto, greatest(v_descuento - coalesce(sum(b.bruto) over (
                                       order by b.mitad desc, b.bruto desc, hp.hora_entrada
                                       rows between unbounded preceding and 1 preceding), 0), 0)) as horas
                              from HORAPONCHADA hp
                                   cross join lateral (
                                       select extract(epoch from hp.hora_salida - hp.hora_entrada) / 3600 as bruto,
                                              coalesce(h.entrada + (h.salida - h.entrada) / 2 >= hp.hora_entrada
                                                   and h.entrada + (h.salida - h.entrada) / 2 < hp.hora_salida, false) as mitad) b
                             where hp.codigo_empleado = p_codigo_empleado
                               and hp.fecha_ponche::date = p_fecha
                               and hp.hora_entrada is not null
                               and hp.hora_salida > hp.hora_entrada) pa
                    window w as (order by pa.hora_entrada, pa.id)) pr
                   cross join (values (v_tipo_normal, 0, v_normales), (v_tipo_extra, v_normales, v_trabajadas)) as x(tipo, desde, hasta)) t
           inner join TIPOHORA th on th.codigo_tipo_hora = t.tipo
     where t.horas > 0
     group by t.tipo, th.necesita_autorizar, t.codigo_departamento, t.clasificacion;

    return v_trabajadas;
end;
$$;

-- Condicion WHERE escrita en T-SQL por Reporte_Horas_Diarias, lista para PostgreSQL: convierte
-- convert(varchar(n), x, 111) y la concatenacion rtrim(a) + rtrim(b); devuelve ' and (...)' o ''.
create or replace function fn_condicion_tsql(p_condicion text)
returns text
language plpgsql
immutable
as $$
declare
    v text := coalesce(p_condicion, '');
begin
    v := regexp_replace(v, 'convert\s*\(\s*varchar\s*\(\s*\d+\s*\)\s*,\s*([A-Za-z0-9_.]+)\s*,\s*111\s*\)',
                        'to_char(\1, ''YYYY/MM/DD'')', 'gi');
    v := regexp_replace(v, '\)\s*\+\s*rtrim\s*\(', ') || rtrim(', 'gi');
    v := regexp_replace(v, '^\s*and\s+', '', 'i');

    if btrim(v) = '' then
        return '';
    end if;

    return ' and (' || v || ')';
end;
$$;

-------------------------------------------------------------------------------------------------
-- Procesar ponches (Procesar_Ponches)
-------------------------------------------------------------------------------------------------

-- Ponches recibidos sin procesar de la empresa y planta, en el rango de fechas y de empleados,
-- en el orden en que se deben procesar (empleado y hora).
drop function if exists sp_seleccionar_ponches_procesar(varchar, varchar, varchar, varchar, numeric, numeric, varchar);
create function sp_Seleccionar_Ponches_Procesar(codigo_empresa varchar default null, codigo_planta varchar default null,
                                                fecha_inicial varchar default null, fecha_final varchar default null,
                                                empleado_inicial numeric default null, empleado_final numeric default null,
                                                modo varchar default null)
returns table (codigo_empleado integer, nombres varchar, apellidos varchar, hora timestamp, codigo_registro integer)
language plpgsql
as $$
#variable_conflict use_column
declare
    v_empresa varchar := sp_Seleccionar_Ponches_Procesar.codigo_empresa;
    v_planta  varchar := sp_Seleccionar_Ponches_Procesar.codigo_planta;
    v_inicial date    := fn_convertir_fecha(sp_Seleccionar_Ponches_Procesar.fecha_inicial)::date;
    v_final   date    := fn_convertir_fecha(sp_Seleccionar_Ponches_Procesar.fecha_final)::date;
    v_emp_ini numeric := sp_Seleccionar_Ponches_Procesar.empleado_inicial;
    v_emp_fin numeric := sp_Seleccionar_Ponches_Procesar.empleado_final;
begin
    return query
    select p.codigo_empleado,
           btrim(concat_ws(' ', e.primer_nombre, e.segundo_nombre))::varchar,
           btrim(concat_ws(' ', e.primer_apellido, e.segundo_apellido))::varchar,
           p.hora,
           p.codigo_registro
      from PONCHE p
           inner join EMPLEADO e on e.codigo_empleado = p.codigo_empleado
     where coalesce(p.procesado, 'N') <> 'S'
       and (v_empresa is null or e.codigo_empresa = v_empresa)
       and (v_planta is null or e.codigo_planta = v_planta)
       and (v_inicial is null or coalesce(p.fecha_proceso, p.hora)::date >= v_inicial)
       and (v_final is null or coalesce(p.fecha_proceso, p.hora)::date <= v_final)
       and (v_emp_ini is null or p.codigo_empleado >= v_emp_ini)
       and (v_emp_fin is null or p.codigo_empleado <= v_emp_fin)
     order by p.codigo_empleado, p.hora, p.codigo_registro;
end;
$$;

-- Procesa un ponche: lo cierra como salida del par abierto del empleado (entrada de menos de 16
-- horas antes) o abre un par nuevo con el como entrada; un ponche repetido dentro de 5 minutos se
-- descarta. Marca el ponche procesado y calcula de nuevo las horas del dia del par.
-- RETURN 0 procesado, 1 el ponche (o su empleado) no existe.
create or replace function sp_Procesar_Ponches_Cliente(codigo_registro numeric default null, tipo_tiempo varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_registro numeric := sp_Procesar_Ponches_Cliente.codigo_registro;
    p          record;
    e          record;
    h          record;
    v_par      record;
    v_dia      date;
begin
    select * into p from PONCHE x where x.codigo_registro = v_registro;
    if not found then
        return 1;
    end if;

    select * into e from EMPLEADO x where x.codigo_empleado = p.codigo_empleado;
    if not found then
        return 1;
    end if;

    if coalesce(p.procesado, 'N') = 'S' then
        return 0;
    end if;

    -- Par abierto del empleado
    select hp.* into v_par
      from HORAPONCHADA hp
     where hp.codigo_empleado = p.codigo_empleado
       and hp.hora_salida is null
       and hp.hora_entrada <= p.hora
       and hp.hora_entrada > p.hora - interval '16 hours'
     order by hp.hora_entrada desc
     limit 1;

    if found then
        v_dia := v_par.fecha_ponche::date;
        if p.hora - v_par.hora_entrada >= interval '5 minutes' then
            update HORAPONCHADA hp
               set hora_salida = p.hora,
                   observacion = case when hp.observacion = 'PONCHE INCOMPLETO' then '' else hp.observacion end
             where hp.codigo_registro = v_par.codigo_registro;
        end if;
    elsif exists (select 1 from HORAPONCHADA hp
                   where hp.codigo_empleado = p.codigo_empleado
                     and (hp.hora_entrada = p.hora
                          or hp.hora_salida between p.hora - interval '5 minutes' and p.hora)) then
        v_dia := null;
    else
        v_dia := p.hora::date;
        select * into h from fn_horario_dia(p.codigo_empleado, v_dia);

        insert into HORAPONCHADA (codigo_empleado, fecha_ponche, hora_entrada, hora_salida, codigo_programa, codigo_turno,
                                  codigo_departamento, codigo_empresa, codigo_planta, codigo_linea, tipo_pago,
                                  clasificacion, planeada, nombre_reloj, supervisor, comentario, observacion,
                                  usuario, terminal)
        values (p.codigo_empleado, v_dia, p.hora, null, e.codigo_programa, h.codigo_turno,
                e.codigo_departamento, e.codigo_empresa, e.codigo_planta, e.codigo_linea, e.tipo_pago,
                e.clasificacion, h.planeada, p.reloj, '', '', '',
                p.usuario, coalesce(p.terminal, fn_terminal_sesion()));
    end if;

    update PONCHE x set procesado = 'S' where x.codigo_registro = v_registro;

    if v_dia is not null then
        perform fn_calcular_horas_dia(p.codigo_empleado, v_dia, p.usuario);
    end if;

    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Cierre diario (Cierre_Diario)
-------------------------------------------------------------------------------------------------

-- Empleados de la empresa y planta activos en la fecha del cierre (ingresados hasta esa fecha y no
-- cancelados antes de ella), en el rango de empleados.
drop function if exists sp_seleccionar_empleados_cierre_diario(varchar, varchar, varchar, numeric, numeric);
create function sp_Seleccionar_Empleados_Cierre_Diario(codigo_empresa varchar default null, codigo_planta varchar default null,
                                                       fecha_cierre varchar default null,
                                                       empleado_inicial numeric default null, empleado_final numeric default null)
returns table (codigo_empleado integer, nombres varchar, apellidos varchar, codigo_departamento varchar,
               fecha_ultimo_ingreso timestamp)
language plpgsql
as $$
#variable_conflict use_column
declare
    v_empresa varchar := sp_Seleccionar_Empleados_Cierre_Diario.codigo_empresa;
    v_planta  varchar := sp_Seleccionar_Empleados_Cierre_Diario.codigo_planta;
    v_fecha   date    := coalesce(fn_convertir_fecha(sp_Seleccionar_Empleados_Cierre_Diario.fecha_cierre)::date, current_date);
    v_emp_ini numeric := sp_Seleccionar_Empleados_Cierre_Diario.empleado_inicial;
    v_emp_fin numeric := sp_Seleccionar_Empleados_Cierre_Diario.empleado_final;
begin
    return query
    select e.codigo_empleado,
           btrim(concat_ws(' ', e.primer_nombre, e.segundo_nombre))::varchar,
           btrim(concat_ws(' ', e.primer_apellido, e.segundo_apellido))::varchar,
           e.codigo_departamento,
           e.fecha_ultimo_ingreso
      from EMPLEADO e
     where (v_empresa is null or e.codigo_empresa = v_empresa)
       and (v_planta is null or e.codigo_planta = v_planta)
       and (v_emp_ini is null or e.codigo_empleado >= v_emp_ini)
       and (v_emp_fin is null or e.codigo_empleado <= v_emp_fin)
       and (e.fecha_ultimo_ingreso is null or e.fecha_ultimo_ingreso::date <= v_fecha)
       and (coalesce(e.estatus, 'A') <> 'C' or e.fecha_ultima_cancelacion::date >= v_fecha)
     order by e.codigo_empleado;
end;
$$;

-- Cierre de un empleado en un dia: procesa sus ponches pendientes de ese dia, calcula las horas y
-- cierra sus pares (marca los incompletos); si el dia era laborable y no tiene ponches ni horas que
-- justifiquen la falta, lo marca ausente (estatus AUSENTE en ESTATUSEMPLEADO y una fila de 0 horas
-- en DETALLEHORA con ese estatus). RETURN 0 cerrado, 1 el empleado no existe.
create or replace function sp_Procesar_CierreDiario_empleado(fecha_cierre varchar default null, codigo_empleado numeric default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_fecha     date    := fn_convertir_fecha(sp_Procesar_CierreDiario_empleado.fecha_cierre)::date;
    v_empleado  numeric := sp_Procesar_CierreDiario_empleado.codigo_empleado;
    e           record;
    h           record;
    r           record;
    v_ausente   varchar;
    v_tipo      integer;
    v_ano       integer;
    v_periodo   integer;
begin
    select * into e from EMPLEADO x where x.codigo_empleado = v_empleado;
    if not found or v_fecha is null then
        return 1;
    end if;

    for r in select p.codigo_registro
               from PONCHE p
              where p.codigo_empleado = v_empleado
                and coalesce(p.procesado, 'N') <> 'S'
                and coalesce(p.fecha_proceso, p.hora)::date = v_fecha
              order by p.hora, p.codigo_registro
    loop
        perform sp_Procesar_Ponches_Cliente(codigo_registro => r.codigo_registro, tipo_tiempo => 'H');
    end loop;

    if exists (select 1 from HORAPONCHADA hp where hp.codigo_empleado = v_empleado and hp.fecha_ponche::date = v_fecha) then
        perform fn_calcular_horas_dia(v_empleado, v_fecha, null);

        update HORAPONCHADA hp
           set cerrado = 'S',
               observacion = case when hp.hora_salida is null then 'PONCHE INCOMPLETO' else hp.observacion end
         where hp.codigo_empleado = v_empleado
           and hp.fecha_ponche::date = v_fecha;

        return 0;
    end if;

    select * into h from fn_horario_dia(v_empleado, v_fecha);

    -- Sin ponches: ausencia si el dia es laborable, no hay horas que cubran el dia (excepciones
    -- que no cuentan como ausencia) y el empleado no esta en un estatus temporal (vacaciones, ...).
    if h.laborable = 'S'
       and not exists (select 1 from DETALLEHORA dh inner join TIPOHORA th on th.codigo_tipo_hora = dh.codigo_tipo_hora
                        where dh.codigo_empleado = v_empleado and dh.fecha::date = v_fecha
                          and dh.id_registro >= 0 and dh.total_hora > 0
                          and coalesce(th.considerar_ausencia, 'N') <> 'S')
       and not exists (select 1 from ESTATUSEMPLEADO es
                        where es.codigo_empleado = v_empleado
                          and es.fecha_inicial::date <= v_fecha and es.fecha_final::date >= v_fecha
                          and coalesce(es.comentario, '') <> 'CIERRE DIARIO')
    then
        v_ausente := fn_codigo_ausente();

        if v_ausente is not null
           and not exists (select 1 from ESTATUSEMPLEADO es
                            where es.codigo_empleado = v_empleado and es.fecha_inicial = v_fecha::timestamp) then
            insert into ESTATUSEMPLEADO (codigo_empleado, estatus, fecha_inicial, fecha_final, comentario)
            values (v_empleado, v_ausente, v_fecha, v_fecha, 'CIERRE DIARIO');
        end if;

        select th.codigo_tipo_hora into v_tipo
          from TIPOHORA th
         where coalesce(th.inactivar, 'N') <> 'S'
         order by case when th.considerar_ausencia = 'S' then 0 when th.tipo_hora = 'N' then 1 else 2 end,
                  th.orden, th.codigo_tipo_hora
         limit 1;

        select pp.ano, pp.periodo into v_ano, v_periodo from fn_periodo_pago(e.tipo_pago, v_fecha) pp;

        delete from DETALLEHORA dh
         where dh.codigo_empleado = v_empleado and dh.fecha::date = v_fecha and dh.id_registro = -1;

        if v_tipo is not null then
            insert into DETALLEHORA (id_registro, codigo_empleado, codigo_tipo_hora, fecha, total_hora, total_autorizado,
                                     descuento, ano, periodo, tipo_pago, estatus, codigo_turno, codigo_empresa,
                                     codigo_planta, codigo_linea, codigo_departamento, clasificacion, terminal, usuario)
            values (-1, v_empleado, v_tipo, v_fecha, 0, 0, 0, v_ano, v_periodo, e.tipo_pago,
                    coalesce(v_ausente, fn_estatus_empleado(v_empleado, v_fecha)), e.codigo_programa, e.codigo_empresa,
                    e.codigo_planta, e.codigo_linea, e.codigo_departamento, e.clasificacion, fn_terminal_sesion(), 'CIERRE');
        end if;
    end if;

    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Borrar ponches (Reloj_Borrar_Ponches)
-------------------------------------------------------------------------------------------------

-- Borra los ponches, pares, horas y ausencias del cierre de un empleado en el rango de fechas y
-- deja cada ponche borrado en la auditoria (LOGRELOJ, cambio 2).
create or replace function sp_Procesar_Borrar_Ponches_empleado(fecha_inicial varchar default null, fecha_final varchar default null,
                                                               codigo_empleado numeric default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_inicial  date    := fn_convertir_fecha(sp_Procesar_Borrar_Ponches_empleado.fecha_inicial)::date;
    v_final    date    := fn_convertir_fecha(sp_Procesar_Borrar_Ponches_empleado.fecha_final)::date;
    v_empleado numeric := sp_Procesar_Borrar_Ponches_empleado.codigo_empleado;
begin
    v_final := coalesce(v_final, v_inicial);

    with borrados as
    (
        delete from PONCHE p
         where p.codigo_empleado = v_empleado
           and coalesce(p.fecha_proceso, p.hora)::date between v_inicial and v_final
        returning p.codigo_empleado, p.codigo_registro, p.hora
    )
    insert into LOGRELOJ (codigo_empleado, codigo_registro, codigo_cambio, razon, fecha, usuario, terminal)
    select b.codigo_empleado, b.codigo_registro, '2', 'BORRADO DE PONCHES', b.hora,
           coalesce((select t.usuario from TERMINAL t where t.terminal = fn_terminal_sesion()), current_user),
           fn_terminal_sesion()
      from borrados b;

    delete from HORAPONCHADA hp
     where hp.codigo_empleado = v_empleado
       and hp.fecha_ponche::date between v_inicial and v_final;

    delete from DETALLEHORA dh
     where dh.codigo_empleado = v_empleado
       and dh.fecha::date between v_inicial and v_final;

    delete from ESTATUSEMPLEADO es
     where es.codigo_empleado = v_empleado
       and es.fecha_inicial::date between v_inicial and v_final
       and es.comentario = 'CIERRE DIARIO';

    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Informe de asistencia (Informe_Asistencia, ConsultaEmpleadosMinisterioTrabajo)
-------------------------------------------------------------------------------------------------

create or replace function CrearTemporalPonches()
returns integer
language plpgsql
as $$
begin
    delete from Tmp_DetalleHoras t where t.terminal = fn_terminal_sesion();
    return 0;
end;
$$;

-- Llena Tmp_DetalleHoras con un dia por fila del empleado en el rango: horario, primer y ultimo
-- ponche, horas por clase (normales, extras, extras dobles, otras), tardanza y ausencia.
-- tipo elige los dias: P presentes, I ausentes (tambien AusenciaMinisterioTrabajo), T tardanzas
-- (tambien TardanzaMinisterioTrabajo), C ponches incorrectos; cualquier otro (A) todos los dias
-- laborables o con ponches u horas.
create or replace function Asp_ProcesarDatosPonches_Empleado(codigo_empleado numeric default null, fecha_inicial varchar default null,
                                                             fecha_final varchar default null, tipo varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_empleado   numeric := Asp_ProcesarDatosPonches_Empleado.codigo_empleado;
    v_inicial    date    := fn_convertir_fecha(Asp_ProcesarDatosPonches_Empleado.fecha_inicial)::date;
    v_final      date    := fn_convertir_fecha(Asp_ProcesarDatosPonches_Empleado.fecha_final)::date;
    v_tipo       varchar := upper(coalesce(Asp_ProcesarDatosPonches_Empleado.tipo, 'A'));
    v_terminal   varchar := fn_terminal_sesion();
    v_dia        date;
    e            record;
    h            record;
    v_pares      integer;
    v_entrada    timestamp;
    v_salida     timestamp;
    v_abierto    boolean;
    v_normales   numeric;
    v_over       numeric;
    v_extra2     numeric;
    v_otras      numeric;
    v_justifica  numeric;
    v_tardanza   integer;
    v_ausente    char(1);
    v_incorrecto boolean;
    v_obs        varchar;
    v_incluir    boolean;
begin
    select x.*, d.descripcion as descripcion_departamento
      into e
      from EMPLEADO x
           left join DEPARTAMENTO d on d.codigo_empresa = x.codigo_empresa and d.codigo_planta = x.codigo_planta
                                   and d.codigo_linea = x.codigo_linea and d.codigo_departamento = x.codigo_departamento
     where x.codigo_empleado = v_empleado;

    if not found or v_inicial is null then
        return 1;
    end if;

    v_final := coalesce(v_final, v_inicial);

    delete from Tmp_DetalleHoras t
     where t.terminal = v_terminal and t.codigo_empleado = v_empleado
       and t.fecha::date between v_inicial and v_final;

    for v_dia in select g::date from generate_series(v_inicial, v_final, interval '1 day') g
    loop
        select * into h from fn_horario_dia(v_empleado, v_dia);

        select count(*), min(hp.hora_entrada), bool_or(hp.hora_salida is null)
          into v_pares, v_entrada, v_abierto
          from HORAPONCHADA hp
         where hp.codigo_empleado = v_empleado and hp.fecha_ponche::date = v_dia;

        select hp.hora_salida into v_salida
          from HORAPONCHADA hp
         where hp.codigo_empleado = v_empleado and hp.fecha_ponche::date = v_dia
         order by hp.hora_entrada desc
         limit 1;

        select coalesce(sum(dh.total_hora) filter (where th.tipo_hora = 'N'), 0),
               coalesce(sum(dh.total_hora) filter (where th.tipo_hora = 'X' and th.porciento_pago < 200), 0),
               coalesce(sum(dh.total_hora) filter (where th.tipo_hora = 'X' and th.porciento_pago >= 200), 0),
               coalesce(sum(dh.total_hora) filter (where th.tipo_hora not in ('N', 'X')), 0),
               coalesce(sum(dh.total_hora) filter (where coalesce(th.considerar_ausencia, 'N') <> 'S'), 0)
          into v_normales, v_over, v_extra2, v_otras, v_justifica
          from DETALLEHORA dh
               inner join TIPOHORA th on th.codigo_tipo_hora = dh.codigo_tipo_hora
         where dh.codigo_empleado = v_empleado and dh.fecha::date = v_dia;

        v_ausente    := case when h.laborable = 'S' and v_pares = 0 and v_justifica = 0 then 'S' else 'N' end;
        v_incorrecto := v_pares > 0 and v_abierto;
        v_tardanza   := 0;

        if v_pares > 0 and h.laborable = 'S'
           and v_entrada > h.entrada + make_interval(mins => h.margen_tardanza) then
            v_tardanza := ceil(extract(epoch from v_entrada - h.entrada) / 60)::integer;
        end if;

        v_obs := case when v_ausente = 'S' then 'AUSENTE'
                      when v_incorrecto then 'PONCHE INCOMPLETO'
                      when v_tardanza > 0 then 'TARDANZA'
                      when h.feriado = 'S' then 'FERIADO'
                      when h.dia_libre = 'S' then 'DIA LIBRE'
                      else '' end;

        v_incluir := case
                         when v_tipo in ('P', 'E', 'EMPLEADOSPRESENTES') then v_pares > 0
                         when v_tipo in ('I', 'INASISTENCIA', 'AUSENCIAMINISTERIOTRABAJO') then v_ausente = 'S'
                         when v_tipo in ('T', 'TARDANZA', 'TARDANZAMINISTERIOTRABAJO') then v_tardanza > 0
                         when v_tipo in ('C', 'INCORRECTOS') then v_incorrecto
                         else v_pares > 0 or h.laborable = 'S' or v_normales + v_over + v_extra2 + v_otras > 0
                     end;

        if v_incluir then
            insert into Tmp_DetalleHoras (terminal, codigo_empleado, fecha, nombre, codigo_empresa, codigo_planta, codigo_linea,
                                          codigo_departamento, descripcion_departamento, dia_semana, nombre_dia,
                                          codigo_programa, codigo_turno, descripcion_turno, entrada, salida,
                                          horaentrada, horasalida, cantidad_ponches, horas_planeadas, horas_normales,
                                          horasover, h_extra2, horas_otras, total_horas, minutos_tardanza, tardanza,
                                          ausente, dia_libre, feriado, estatus, observacion, tipo)
            values (v_terminal, v_empleado, v_dia,
                    fn_nombre_empleado(e.primer_nombre, e.segundo_nombre, e.primer_apellido, e.segundo_apellido),
                    e.codigo_empresa, e.codigo_planta, e.codigo_linea, e.codigo_departamento, e.descripcion_departamento,
                    extract(dow from v_dia)::int + 1, fn_nombre_dia(v_dia),
                    h.codigo_programa, h.codigo_turno, h.descripcion_turno,
                    coalesce(to_char(h.entrada, 'HH24:MI'), ''), coalesce(to_char(h.salida, 'HH24:MI'), ''),
                    case when v_pares = 0 then '' else to_char(v_entrada, 'HH24:MI') end,
                    case when v_pares = 0 then '' when v_salida is null then 'Incorrecto' else to_char(v_salida, 'HH24:MI') end,
                    v_pares * 2 - case when v_abierto then 1 else 0 end,
                    case when h.laborable = 'S' then h.planeada else 0 end,
                    v_normales, v_over, v_extra2, v_otras, v_normales + v_over + v_extra2 + v_otras,
                    v_tardanza, case when v_tardanza > 0 then 'S' else 'N' end,
                    v_ausente, h.dia_libre, h.feriado, fn_estatus_empleado(v_empleado, v_dia), v_obs,
                    Asp_ProcesarDatosPonches_Empleado.tipo);
        end if;
    end loop;

    return 0;
end;
$$;

create or replace function CrearTemporalAusentes()
returns integer
language plpgsql
as $$
begin
    delete from Tmp_AusenciasSecretaria t where t.terminal = fn_terminal_sesion();
    return 0;
end;
$$;

create or replace function Asp_Grabar_AusenciasSecretaria(codigo_empleado numeric default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_empleado numeric := Asp_Grabar_AusenciasSecretaria.codigo_empleado;
begin
    if not exists (select 1 from EMPLEADO e where e.codigo_empleado = v_empleado) then
        return 1;
    end if;

    insert into Tmp_AusenciasSecretaria (terminal, codigo_empleado)
    values (fn_terminal_sesion(), v_empleado)
    on conflict do nothing;

    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Desgloses de horas (Filtrar_Empleados): el programa inserta las filas despues de vaciar.
-------------------------------------------------------------------------------------------------

create or replace function CrearTemporalDesgloseHorasTipo()
returns integer
language plpgsql
as $$
declare
    v_terminal varchar := fn_terminal_sesion();
begin
    delete from Tmp_DesgloseHorasTipo t where t.terminal_origen = v_terminal or t.terminal = v_terminal;
    return 0;
end;
$$;

create or replace function CrearTemporalDesgloceHorasEmpleado()
returns integer
language plpgsql
as $$
declare
    v_terminal varchar := fn_terminal_sesion();
begin
    delete from Tmp_DesgloceHorasEmpleado t where t.terminal = v_terminal;
    delete from Tmp_EmpleadoEvaluado t where t.terminal = v_terminal;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Horas diarias y horario de empleados (Reporte_Horas_Diarias)
-------------------------------------------------------------------------------------------------

-- Llena Tmp_Horario_Movil_Empleado con el horario de cada dia del rango (o del periodo de pago) de
-- los empleados activos de la empresa y planta con ese tipo de pago ('T' o vacio: todos).
create or replace function Sp_Tmp_HorarioMovilEmpleado(codigo_empresa varchar default null, codigo_planta varchar default null,
                                                       periodo numeric default null, ano numeric default null,
                                                       tipo_pago varchar default null, fecha_inicial varchar default null,
                                                       fecha_final varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_empresa   varchar := Sp_Tmp_HorarioMovilEmpleado.codigo_empresa;
    v_planta    varchar := Sp_Tmp_HorarioMovilEmpleado.codigo_planta;
    v_periodo   integer := Sp_Tmp_HorarioMovilEmpleado.periodo;
    v_ano       integer := Sp_Tmp_HorarioMovilEmpleado.ano;
    v_tipo_pago varchar := nullif(nullif(btrim(Sp_Tmp_HorarioMovilEmpleado.tipo_pago), ''), 'T');
    v_inicial   date    := fn_convertir_fecha(Sp_Tmp_HorarioMovilEmpleado.fecha_inicial)::date;
    v_final     date    := fn_convertir_fecha(Sp_Tmp_HorarioMovilEmpleado.fecha_final)::date;
    v_terminal  varchar := fn_terminal_sesion();
begin
    if v_inicial is null or v_final is null then
        select c.fecha_inicial::date, c.fecha_final::date
          into v_inicial, v_final
          from CALENDARIOPERIODOTRABAJO c
         where c.tipo_pago = v_tipo_pago and c.ano = v_ano and c.periodo = v_periodo;
    end if;

    delete from Tmp_Horario_Movil_Empleado t where t.terminal = v_terminal;

    if v_inicial is null or v_final is null then
        return 0;
    end if;

    insert into Tmp_Horario_Movil_Empleado (terminal, codigo_empleado, fecha, nombre, codigo_empresa, codigo_planta,
                                            codigo_departamento, descripcion_departamento, tipo_pago, ano, periodo,
                                            dia_semana, nombre_dia, codigo_programa, descripcion_programa,
                                            codigo_turno, descripcion_turno, entrada, salida, planeada,
                                            dia_libre, feriado)
    select v_terminal, e.codigo_empleado, g.dia,
           fn_nombre_empleado(e.primer_nombre, e.segundo_nombre, e.primer_apellido, e.segundo_apellido),
           e.codigo_empresa, e.codigo_planta, e.codigo_departamento, d.descripcion, e.tipo_pago,
           coalesce(v_ano, pp.ano), coalesce(v_periodo, pp.periodo),
           extract(dow from g.dia)::int + 1, fn_nombre_dia(g.dia),
           e.codigo_programa, pr.descripcion, h.codigo_turno, h.descripcion_turno,
           coalesce(to_char(h.entrada, 'HH24:MI'), ''), coalesce(to_char(h.salida, 'HH24:MI'), ''),
           h.planeada, h.dia_libre, h.feriado
      from EMPLEADO e
           cross join (select s::date as dia from generate_series(v_inicial, v_final, interval '1 day') s) g
           cross join lateral fn_horario_dia(e.codigo_empleado, g.dia) h
           cross join lateral fn_periodo_pago(e.tipo_pago, g.dia) pp
           left join DEPARTAMENTO d on d.codigo_empresa = e.codigo_empresa and d.codigo_planta = e.codigo_planta
                                   and d.codigo_linea = e.codigo_linea and d.codigo_departamento = e.codigo_departamento
           left join PROGRAMA pr on pr.codigo_programa = e.codigo_programa
     where (v_empresa is null or e.codigo_empresa = v_empresa)
       and (v_planta is null or e.codigo_planta = v_planta)
       and (v_tipo_pago is null or e.tipo_pago = v_tipo_pago)
       and coalesce(e.estatus, 'A') <> 'C';

    return 0;
end;
$$;

create or replace function CrearTemporalHorasDiariasEmpleado()
returns integer
language plpgsql
as $$
declare
    v_terminal varchar := fn_terminal_sesion();
begin
    delete from Tmp_HorasDiariasDetalle t where t.terminal = v_terminal;
    delete from Tmp_HorasDiariasEmpleado t where t.terminal = v_terminal;
    return 0;
end;
$$;

-- Horas autorizadas por empleado, dia y tipo de hora que cumplen las condiciones del programa
-- (where_sql01 sobre DETALLEHORA, where_sql02 sobre EMPLEADO, escritas en T-SQL).
-- cond: H empleados con horas, S empleados sin horas (una fila con 0 horas en la fecha inicial
-- del rango), T todos.
drop function if exists asp_buscarhoradiariaempleado(text, text, varchar);
create function Asp_BuscarHoraDiariaEmpleado(where_sql01 text default null, where_sql02 text default null, cond varchar default null)
returns table (codigo_empleado integer, codigo_empresa varchar, codigo_planta varchar, codigo_linea varchar,
               codigo_departamento varchar, nombre varchar, clasificacion varchar, tipo_empleado varchar,
               tipo_pago varchar, descripcion_departamento varchar, fecha timestamp, descripcion_tipohora varchar,
               agrupar_extra varchar, supervisor varchar, dia_semana integer, ano integer, periodo integer,
               total_autorizado numeric)
language plpgsql
as $$
#variable_conflict use_column
declare
    v_cond01   text    := fn_condicion_tsql(Asp_BuscarHoraDiariaEmpleado.where_sql01);
    v_cond02   text    := fn_condicion_tsql(Asp_BuscarHoraDiariaEmpleado.where_sql02);
    v_cond     varchar := upper(coalesce(nullif(btrim(Asp_BuscarHoraDiariaEmpleado.cond), ''), 'H'));
    v_fecha    date;
    v_con      text;
    v_sin      text;
    v_sql      text;
begin
    v_fecha := coalesce((regexp_match(coalesce(Asp_BuscarHoraDiariaEmpleado.where_sql01, ''),
                                      'between\s*''(\d{4}/\d{1,2}/\d{1,2})''', 'i'))[1]::date, current_date);

    v_con := 'select DETALLEHORA.codigo_empleado,
                     EMPLEADO.codigo_empresa::varchar, EMPLEADO.codigo_planta::varchar,
                     coalesce(DETALLEHORA.codigo_linea, EMPLEADO.codigo_linea)::varchar,
                     coalesce(DETALLEHORA.codigo_departamento, EMPLEADO.codigo_departamento)::varchar,
                     fn_nombre_empleado(EMPLEADO.primer_nombre, EMPLEADO.segundo_nombre, EMPLEADO.primer_apellido, EMPLEADO.segundo_apellido),
                     coalesce(DETALLEHORA.clasificacion, EMPLEADO.clasificacion)::varchar,
                     EMPLEADO.tipo_empleado::varchar,
                     coalesce(DETALLEHORA.tipo_pago, EMPLEADO.tipo_pago)::varchar,
                     coalesce(d.descripcion, '''')::varchar,
                     DETALLEHORA.fecha,
                     th.descripcion::varchar,
                     coalesce(th.agrupar_extra, ''N'')::varchar,
                     coalesce(fn_nombre_empleado(s.primer_nombre, s.segundo_nombre, s.primer_apellido, s.segundo_apellido), '''')::varchar,
                     extract(dow from DETALLEHORA.fecha)::int + 1,
                     coalesce(DETALLEHORA.ano, 0),
                     coalesce(DETALLEHORA.periodo, 0),
                     coalesce(DETALLEHORA.total_autorizado, 0)::numeric
                from DETALLEHORA
                     inner join EMPLEADO on EMPLEADO.codigo_empleado = DETALLEHORA.codigo_empleado
                     inner join TIPOHORA th on th.codigo_tipo_hora = DETALLEHORA.codigo_tipo_hora
                     left join DEPARTAMENTO d on d.codigo_empresa = EMPLEADO.codigo_empresa and d.codigo_planta = EMPLEADO.codigo_planta
                                             and d.codigo_linea = EMPLEADO.codigo_linea
                                             and d.codigo_departamento = coalesce(DETALLEHORA.codigo_departamento, EMPLEADO.codigo_departamento)
                     left join GRUPO_DEPARTAMENTO g on g.codigo_grupo = d.codigo_grupo
                     left join EMPLEADO s on s.codigo_empleado = g.codigo_empleado
               where DETALLEHORA.id_registro >= 0' || v_cond01 || v_cond02;

    v_sin := 'select EMPLEADO.codigo_empleado,
                     EMPLEADO.codigo_empresa::varchar, EMPLEADO.codigo_planta::varchar, EMPLEADO.codigo_linea::varchar,
                     EMPLEADO.codigo_departamento::varchar,
                     fn_nombre_empleado(EMPLEADO.primer_nombre, EMPLEADO.segundo_nombre, EMPLEADO.primer_apellido, EMPLEADO.segundo_apellido),
                     EMPLEADO.clasificacion::varchar, EMPLEADO.tipo_empleado::varchar, EMPLEADO.tipo_pago::varchar,
                     coalesce(d.descripcion, '''')::varchar,
                     $1::timestamp,
                     ''SIN HORAS''::varchar,
                     ''N''::varchar,
                     coalesce(fn_nombre_empleado(s.primer_nombre, s.segundo_nombre, s.primer_apellido, s.segundo_apellido), '''')::varchar,
                     extract(dow from $1)::int + 1,
                     coalesce(pp.ano, extract(year from $1)::int),
                     coalesce(pp.periodo, 0),
                     0::numeric
                from EMPLEADO
                     cross join lateral fn_periodo_pago(EMPLEADO.tipo_pago, $1) pp
                     left join DEPARTAMENTO d on d.codigo_empresa = EMPLEADO.codigo_empresa and d.codigo_planta = EMPLEADO.codigo_planta
                                             and d.codigo_linea = EMPLEADO.codigo_linea and d.codigo_departamento = EMPLEADO.codigo_departamento
                     left join GRUPO_DEPARTAMENTO g on g.codigo_grupo = d.codigo_grupo
                     left join EMPLEADO s on s.codigo_empleado = g.codigo_empleado
               where coalesce(EMPLEADO.estatus, ''A'') <> ''C''' || v_cond02 || '
                 and not exists (select 1 from DETALLEHORA
                                  where DETALLEHORA.codigo_empleado = EMPLEADO.codigo_empleado
                                    and DETALLEHORA.id_registro >= 0' || v_cond01 || ')';

    v_sql := case v_cond
                 when 'S' then v_sin
                 when 'T' then v_con || ' union all ' || v_sin
                 else v_con
             end || ' order by 1, 11, 12';

    return query execute v_sql using v_fecha;
end;
$$;

-- Guarda una fila de horas diarias: el detalle tal cual y, en el resumen por empleado y tipo de
-- hora, suma las horas en la columna de su dia de la semana y en el total.
create or replace function Asp_ProcesarHoraDiariaEmpleado(codigo_empleado numeric default null, codigo_empresa varchar default null,
                                                          codigo_planta varchar default null, codigo_linea varchar default null,
                                                          codigo_departamento varchar default null, nombre varchar default null,
                                                          clasificacion varchar default null, tipo_empleado varchar default null,
                                                          tipo_pago varchar default null, descripcion_departamento varchar default null,
                                                          fecha timestamp default null, dia_semana numeric default null,
                                                          ano numeric default null, periodo numeric default null,
                                                          total_autorizado numeric default null, descripcion_ttipohora varchar default null,
                                                          agrupar_extra varchar default null, supervisor varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_terminal varchar   := fn_terminal_sesion();
    v_fecha    timestamp := Asp_ProcesarHoraDiariaEmpleado.fecha;
    v_dia      integer;
    v_horas    numeric   := coalesce(Asp_ProcesarHoraDiariaEmpleado.total_autorizado, 0);
    v_tipohora varchar   := coalesce(Asp_ProcesarHoraDiariaEmpleado.descripcion_ttipohora, '');
begin
    v_dia := coalesce(Asp_ProcesarHoraDiariaEmpleado.dia_semana::integer, extract(dow from v_fecha)::int + 1);

    insert into Tmp_HorasDiariasDetalle (terminal, codigo_empleado, codigo_empresa, codigo_planta, codigo_linea,
                                         codigo_departamento, nombre, clasificacion, tipo_empleado, tipo_pago,
                                         descripcion_departamento, fecha, dia_semana, nombre_dia, ano, periodo,
                                         total_autorizado, descripcion_tipohora, agrupar_extra, supervisor)
    values (v_terminal, Asp_ProcesarHoraDiariaEmpleado.codigo_empleado, Asp_ProcesarHoraDiariaEmpleado.codigo_empresa,
            Asp_ProcesarHoraDiariaEmpleado.codigo_planta, Asp_ProcesarHoraDiariaEmpleado.codigo_linea,
            Asp_ProcesarHoraDiariaEmpleado.codigo_departamento, Asp_ProcesarHoraDiariaEmpleado.nombre,
            Asp_ProcesarHoraDiariaEmpleado.clasificacion, Asp_ProcesarHoraDiariaEmpleado.tipo_empleado,
            Asp_ProcesarHoraDiariaEmpleado.tipo_pago, Asp_ProcesarHoraDiariaEmpleado.descripcion_departamento,
            v_fecha, v_dia, fn_nombre_dia(v_fecha::date), Asp_ProcesarHoraDiariaEmpleado.ano,
            Asp_ProcesarHoraDiariaEmpleado.periodo, v_horas, v_tipohora,
            Asp_ProcesarHoraDiariaEmpleado.agrupar_extra, Asp_ProcesarHoraDiariaEmpleado.supervisor);

    insert into Tmp_HorasDiariasEmpleado as t (terminal, codigo_empleado, descripcion_tipohora, codigo_empresa, codigo_planta,
                                               codigo_linea, codigo_departamento, nombre, clasificacion, tipo_empleado,
                                               tipo_pago, descripcion_departamento, ano, periodo, agrupar_extra,
                                               supervisor, horas_domingo, horas_lunes, horas_martes, horas_miercoles,
                                               horas_jueves, horas_viernes, horas_sabado, total_autorizado)
    values (v_terminal, Asp_ProcesarHoraDiariaEmpleado.codigo_empleado, v_tipohora,
            Asp_ProcesarHoraDiariaEmpleado.codigo_empresa, Asp_ProcesarHoraDiariaEmpleado.codigo_planta,
            Asp_ProcesarHoraDiariaEmpleado.codigo_linea, Asp_ProcesarHoraDiariaEmpleado.codigo_departamento,
            Asp_ProcesarHoraDiariaEmpleado.nombre, Asp_ProcesarHoraDiariaEmpleado.clasificacion,
            Asp_ProcesarHoraDiariaEmpleado.tipo_empleado, Asp_ProcesarHoraDiariaEmpleado.tipo_pago,
            Asp_ProcesarHoraDiariaEmpleado.descripcion_departamento, Asp_ProcesarHoraDiariaEmpleado.ano,
            Asp_ProcesarHoraDiariaEmpleado.periodo, Asp_ProcesarHoraDiariaEmpleado.agrupar_extra,
            Asp_ProcesarHoraDiariaEmpleado.supervisor,
            case when v_dia = 1 then v_horas else 0 end, case when v_dia = 2 then v_horas else 0 end,
            case when v_dia = 3 then v_horas else 0 end, case when v_dia = 4 then v_horas else 0 end,
            case when v_dia = 5 then v_horas else 0 end, case when v_dia = 6 then v_horas else 0 end,
            case when v_dia = 7 then v_horas else 0 end, v_horas)
    on conflict (terminal, codigo_empleado, descripcion_tipohora) do update
       set horas_domingo    = t.horas_domingo   + excluded.horas_domingo,
           horas_lunes      = t.horas_lunes     + excluded.horas_lunes,
           horas_martes     = t.horas_martes    + excluded.horas_martes,
           horas_miercoles  = t.horas_miercoles + excluded.horas_miercoles,
           horas_jueves     = t.horas_jueves    + excluded.horas_jueves,
           horas_viernes    = t.horas_viernes   + excluded.horas_viernes,
           horas_sabado     = t.horas_sabado    + excluded.horas_sabado,
           total_autorizado = t.total_autorizado + excluded.total_autorizado;

    return 0;
end;
$$;
