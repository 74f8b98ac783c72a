-- Reloj: procedimientos de mantenimiento (PL/pgSQL).
-- Cada procedimiento de SQL Server es una funcion con el nombre en minusculas y los parametros
-- con el nombre del parametro de SQL Server sin '@'. RETURNS integer = valor de RETURN:
-- 0 correcto, 1 registro duplicado (ADD), 2 no existe (UPD), 3 no existe (DEL),
-- 4 segun el procedimiento. RAISE EXCEPTION llega al programa como SqlException.
-- @Modo: 'ADD' insertar, 'UPD' modificar, 'DEL' borrar, '' salvar (inserta o modifica).

set client_min_messages = warning;

-------------------------------------------------------------------------------------------------
-- Tablas de codigo y descripcion: RAZONPONCHE (codigo generado) y RELOJ (codigo del usuario).
-- 4 = la tabla no existe.
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientogeneraldoscampos(
    tablename      varchar default null,
    modo           varchar default null,
    descripcion    varchar default null,
    codigoregistro varchar default null,
    inactivar      varchar default null)
returns integer
language plpgsql
as $$
declare
    v_tabla   text := lower(trim(coalesce(tablename, '')));
    v_clave   text;
    v_codigo  text := nullif(trim(coalesce(codigoregistro, '')), '');
    v_existe  boolean := false;
begin
    v_clave := case v_tabla when 'razonponche' then 'codigo_razon'
                            when 'reloj' then 'codigo_reloj' end;
    if v_clave is null or to_regclass(v_tabla) is null then
        return 4;
    end if;

    if v_codigo is not null then
        execute format('select exists(select 1 from %I where %I::text = $1)', v_tabla, v_clave)
            into v_existe using v_codigo;
    end if;

    if modo = 'ADD' then
        if v_existe then
            return 1;
        end if;
        if v_codigo is null then
            execute format('insert into %I (descripcion, inactivar) values ($1, $2)', v_tabla)
                using descripcion, coalesce(inactivar, 'N');
        else
            execute format('insert into %I (%I, descripcion, inactivar) values ($1::%s, $2, $3)',
                           v_tabla, v_clave, case v_tabla when 'razonponche' then 'integer' else 'varchar' end)
                using v_codigo, descripcion, coalesce(inactivar, 'N');
        end if;
    elsif modo = 'UPD' then
        if not v_existe then
            return 2;
        end if;
        execute format('update %I set descripcion = $1, inactivar = $2 where %I::text = $3', v_tabla, v_clave)
            using descripcion, coalesce(inactivar, 'N'), v_codigo;
    elsif modo = 'DEL' then
        if not v_existe then
            return 3;
        end if;
        execute format('delete from %I where %I::text = $1', v_tabla, v_clave) using v_codigo;
    end if;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Horario (TURNO). El detalle por dia lo graba sp_MantenimientoDiaTurno.
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientoturno(
    modo                  varchar default null,
    codigo_turno          varchar default null,
    descripcion           varchar default null,
    margen_tardanza       numeric default null,
    hora_limite           timestamp default null,
    incentivo             numeric default null,
    nocturno              varchar default null,
    hora_salida_almorzar  timestamp default null,
    inactivar             varchar default null,
    hora_entrada_almorzar timestamp default null,
    considerar_almuerzo   varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_existe boolean;
begin
    v_existe := exists(select 1 from TURNO t where t.codigo_turno = sp_mantenimientoturno.codigo_turno);

    if sp_mantenimientoturno.modo = 'ADD' then
        if v_existe then
            return 1;
        end if;
        insert into TURNO (codigo_turno, descripcion, margen_tardanza, inactivar, considerar_almuerzo,
                           hora_salida_almorzar, hora_entrada_almorzar, nocturno, incentivo, hora_limite)
        values (sp_mantenimientoturno.codigo_turno, sp_mantenimientoturno.descripcion,
                coalesce(sp_mantenimientoturno.margen_tardanza, 0), coalesce(sp_mantenimientoturno.inactivar, 'N'),
                coalesce(sp_mantenimientoturno.considerar_almuerzo, 'N'), sp_mantenimientoturno.hora_salida_almorzar,
                sp_mantenimientoturno.hora_entrada_almorzar, coalesce(sp_mantenimientoturno.nocturno, 'N'),
                coalesce(sp_mantenimientoturno.incentivo, 0), sp_mantenimientoturno.hora_limite);
    elsif sp_mantenimientoturno.modo = 'UPD' then
        if not v_existe then
            return 2;
        end if;
        update TURNO
           set descripcion           = sp_mantenimientoturno.descripcion,
               margen_tardanza       = coalesce(sp_mantenimientoturno.margen_tardanza, 0),
               inactivar             = coalesce(sp_mantenimientoturno.inactivar, 'N'),
               considerar_almuerzo   = coalesce(sp_mantenimientoturno.considerar_almuerzo, 'N'),
               hora_salida_almorzar  = sp_mantenimientoturno.hora_salida_almorzar,
               hora_entrada_almorzar = sp_mantenimientoturno.hora_entrada_almorzar,
               nocturno              = coalesce(sp_mantenimientoturno.nocturno, 'N'),
               incentivo             = coalesce(sp_mantenimientoturno.incentivo, 0),
               hora_limite           = sp_mantenimientoturno.hora_limite
         where codigo_turno = sp_mantenimientoturno.codigo_turno;
    elsif sp_mantenimientoturno.modo = 'DEL' then
        if not v_existe then
            return 3;
        end if;
        -- El formulario borra despues los dias del horario (HORAXDIATURNO).
        delete from TURNO where codigo_turno = sp_mantenimientoturno.codigo_turno;
    end if;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Dia del horario (HORAXDIATURNO): inserta o modifica (codigo_turno, dia). Las horas llegan
-- como texto 'HH:mm' y se guardan como fecha 1900-01-01 con esa hora.
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientodiaturno(
    codigo_turno     varchar default null,
    dia              numeric default null,
    planeadas        numeric default null,
    almuerzo         numeric default null,
    requerido        varchar default null,
    completar        varchar default null,
    entrada          time default null,
    salida           time default null,
    limite_completar numeric default null,
    horas_agregar    numeric default null,
    entrada_nocturna time default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_base timestamp := timestamp '1900-01-01';
begin
    insert into HORAXDIATURNO (codigo_turno, dia, planeada, requerido, entrada, salida, almuerzo,
                               completar, limite_completar, horas_agregar, entrada_nocturna)
    values (sp_mantenimientodiaturno.codigo_turno, sp_mantenimientodiaturno.dia,
            coalesce(sp_mantenimientodiaturno.planeadas, 0), coalesce(sp_mantenimientodiaturno.requerido, 'N'),
            v_base + sp_mantenimientodiaturno.entrada, v_base + sp_mantenimientodiaturno.salida,
            coalesce(sp_mantenimientodiaturno.almuerzo, 0), coalesce(sp_mantenimientodiaturno.completar, 'N'),
            coalesce(sp_mantenimientodiaturno.limite_completar, 0), coalesce(sp_mantenimientodiaturno.horas_agregar, 0),
            v_base + sp_mantenimientodiaturno.entrada_nocturna)
    on conflict (codigo_turno, dia) do update
       set planeada         = excluded.planeada,
           requerido        = excluded.requerido,
           entrada          = excluded.entrada,
           salida           = excluded.salida,
           almuerzo         = excluded.almuerzo,
           completar        = excluded.completar,
           limite_completar = excluded.limite_completar,
           horas_agregar    = excluded.horas_agregar,
           entrada_nocturna = excluded.entrada_nocturna;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Tipo de hora / regla de pago (TIPOHORA). El codigo lo genera la tabla en ADD.
-- 1 = ya existe un tipo de hora con esa descripcion; 4 = ya hay un tipo de hora normales ('N').
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientotipohora(
    modo                       varchar default null,
    codigo_tipo_hora           numeric default null,
    descripcion                varchar default null,
    tipo_hora                  varchar default null,
    porciento_pago             numeric default null,
    agrupar_extra              varchar default null,
    quitar_incentivo           varchar default null,
    necesita_autorizar         varchar default null,
    considerar_ausencia        varchar default null,
    mostrar                    varchar default null,
    descontar_horas            varchar default null,
    totalizar_horas_nomina     varchar default null,
    pagar_octavo_dia           varchar default null,
    mostrar_importacion        varchar default null,
    usar_pfs                   varchar default null,
    precio_hora_fijo           numeric default null,
    orden                      numeric default null,
    inactivar                  varchar default null,
    margen_total_horas_diarias numeric default null,
    codigo_externo             varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_codigo  integer := coalesce(sp_mantenimientotipohora.codigo_tipo_hora, 0);
    v_externo numeric := coalesce(nullif(trim(coalesce(sp_mantenimientotipohora.codigo_externo, '')), '')::numeric, 0);
    v_existe  boolean;
begin
    v_existe := exists(select 1 from TIPOHORA t where t.codigo_tipo_hora = v_codigo);

    if sp_mantenimientotipohora.modo = 'DEL' then
        if not v_existe then
            return 3;
        end if;
        delete from TIPOHORA where codigo_tipo_hora = v_codigo;
        return 0;
    end if;

    if sp_mantenimientotipohora.modo = 'ADD' then
        if exists(select 1 from TIPOHORA t
                   where upper(trim(t.descripcion)) = upper(trim(sp_mantenimientotipohora.descripcion))) then
            return 1;
        end if;
    elsif sp_mantenimientotipohora.modo = 'UPD' then
        if not v_existe then
            return 2;
        end if;
    else
        return 0;
    end if;

    if sp_mantenimientotipohora.tipo_hora = 'N'
       and exists(select 1 from TIPOHORA t where t.tipo_hora = 'N' and t.codigo_tipo_hora <> v_codigo) then
        return 4;
    end if;

    if sp_mantenimientotipohora.modo = 'ADD' then
        insert into TIPOHORA (descripcion, tipo_hora, porciento_pago, agrupar_extra, quitar_incentivo,
                              necesita_autorizar, considerar_ausencia, mostrar, descontar_horas,
                              totalizar_horas_nomina, pagar_octavo_dia, mostrar_importacion, usar_pfs,
                              precio_hora_fijo, orden, inactivar, margen_total_horas_diarias, codigo_externo)
        values (sp_mantenimientotipohora.descripcion, sp_mantenimientotipohora.tipo_hora,
                coalesce(sp_mantenimientotipohora.porciento_pago, 0),
                coalesce(sp_mantenimientotipohora.agrupar_extra, 'N'), coalesce(sp_mantenimientotipohora.quitar_incentivo, 'N'),
                coalesce(sp_mantenimientotipohora.necesita_autorizar, 'N'), coalesce(sp_mantenimientotipohora.considerar_ausencia, 'N'),
                coalesce(sp_mantenimientotipohora.mostrar, 'N'), coalesce(sp_mantenimientotipohora.descontar_horas, 'N'),
                coalesce(sp_mantenimientotipohora.totalizar_horas_nomina, 'N'), coalesce(sp_mantenimientotipohora.pagar_octavo_dia, 'N'),
                coalesce(sp_mantenimientotipohora.mostrar_importacion, 'N'), coalesce(sp_mantenimientotipohora.usar_pfs, 'N'),
                coalesce(sp_mantenimientotipohora.precio_hora_fijo, 0), coalesce(sp_mantenimientotipohora.orden, 0),
                coalesce(sp_mantenimientotipohora.inactivar, 'N'),
                coalesce(sp_mantenimientotipohora.margen_total_horas_diarias, 0), v_externo);
    else
        update TIPOHORA
           set descripcion                = sp_mantenimientotipohora.descripcion,
               tipo_hora                  = sp_mantenimientotipohora.tipo_hora,
               porciento_pago             = coalesce(sp_mantenimientotipohora.porciento_pago, 0),
               agrupar_extra              = coalesce(sp_mantenimientotipohora.agrupar_extra, 'N'),
               quitar_incentivo           = coalesce(sp_mantenimientotipohora.quitar_incentivo, 'N'),
               necesita_autorizar         = coalesce(sp_mantenimientotipohora.necesita_autorizar, 'N'),
               considerar_ausencia        = coalesce(sp_mantenimientotipohora.considerar_ausencia, 'N'),
               mostrar                    = coalesce(sp_mantenimientotipohora.mostrar, 'N'),
               descontar_horas            = coalesce(sp_mantenimientotipohora.descontar_horas, 'N'),
               totalizar_horas_nomina     = coalesce(sp_mantenimientotipohora.totalizar_horas_nomina, 'N'),
               pagar_octavo_dia           = coalesce(sp_mantenimientotipohora.pagar_octavo_dia, 'N'),
               mostrar_importacion        = coalesce(sp_mantenimientotipohora.mostrar_importacion, 'N'),
               usar_pfs                   = coalesce(sp_mantenimientotipohora.usar_pfs, 'N'),
               precio_hora_fijo           = coalesce(sp_mantenimientotipohora.precio_hora_fijo, 0),
               orden                      = coalesce(sp_mantenimientotipohora.orden, 0),
               inactivar                  = coalesce(sp_mantenimientotipohora.inactivar, 'N'),
               margen_total_horas_diarias = coalesce(sp_mantenimientotipohora.margen_total_horas_diarias, 0),
               codigo_externo             = v_externo
         where codigo_tipo_hora = v_codigo;
    end if;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Turno / programa de rotacion (PROGRAMA).
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientoprogramarotacion(
    modo            varchar default null,
    codigo_programa varchar default null,
    descripcion     varchar default null,
    rotativo        varchar default null,
    tipo_turno      varchar default null,
    inactivar       varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_existe boolean;
begin
    v_existe := exists(select 1 from PROGRAMA p where p.codigo_programa = sp_mantenimientoprogramarotacion.codigo_programa);

    if sp_mantenimientoprogramarotacion.modo = 'ADD' then
        if v_existe then
            return 1;
        end if;
        insert into PROGRAMA (codigo_programa, descripcion, rotativo, tipo_turno, inactivar)
        values (sp_mantenimientoprogramarotacion.codigo_programa, sp_mantenimientoprogramarotacion.descripcion,
                coalesce(sp_mantenimientoprogramarotacion.rotativo, 'N'), sp_mantenimientoprogramarotacion.tipo_turno,
                coalesce(sp_mantenimientoprogramarotacion.inactivar, 'N'));
    elsif sp_mantenimientoprogramarotacion.modo = 'UPD' then
        if not v_existe then
            return 2;
        end if;
        update PROGRAMA
           set descripcion = sp_mantenimientoprogramarotacion.descripcion,
               rotativo    = coalesce(sp_mantenimientoprogramarotacion.rotativo, 'N'),
               tipo_turno  = sp_mantenimientoprogramarotacion.tipo_turno,
               inactivar   = coalesce(sp_mantenimientoprogramarotacion.inactivar, 'N')
         where codigo_programa = sp_mantenimientoprogramarotacion.codigo_programa;
    elsif sp_mantenimientoprogramarotacion.modo = 'DEL' then
        if not v_existe then
            return 3;
        end if;
        delete from PROGRAMA where codigo_programa = sp_mantenimientoprogramarotacion.codigo_programa;
    end if;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Tipo de turno (TIPOTURNO). El formulario no lee el valor devuelto: la libreria muestra el
-- mensaje del error, por eso los casos de error se avisan con RAISE.
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientotipoturno(
    modo        varchar default null,
    tipo_turno  varchar default null,
    descripcion varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_existe boolean;
begin
    v_existe := exists(select 1 from TIPOTURNO t where t.tipo_turno = sp_mantenimientotipoturno.tipo_turno);

    if sp_mantenimientotipoturno.modo = 'ADD' then
        if v_existe then
            raise exception 'El Tipo de Turno (%) existe, el registro no puede ser duplicado.', sp_mantenimientotipoturno.tipo_turno;
        end if;
        insert into TIPOTURNO (tipo_turno, descripcion)
        values (sp_mantenimientotipoturno.tipo_turno, sp_mantenimientotipoturno.descripcion);
    elsif sp_mantenimientotipoturno.modo = 'UPD' then
        if not v_existe then
            raise exception 'El Tipo de Turno (%) no puede ser modificado porque el registro no existe.', sp_mantenimientotipoturno.tipo_turno;
        end if;
        update TIPOTURNO set descripcion = sp_mantenimientotipoturno.descripcion
         where tipo_turno = sp_mantenimientotipoturno.tipo_turno;
    elsif sp_mantenimientotipoturno.modo = 'DEL' then
        if not v_existe then
            raise exception 'El Tipo de Turno (%) no puede ser borrado porque el registro no existe.', sp_mantenimientotipoturno.tipo_turno;
        end if;
        delete from TIPOTURNO where tipo_turno = sp_mantenimientotipoturno.tipo_turno;
    end if;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Terminal (TERMINAL). '' salva: inserta o modifica.
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientoterminal(
    modo     varchar default null,
    terminal varchar default null,
    usuario  varchar default null,
    funcion  varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_existe boolean;
    v_modo   varchar := coalesce(sp_mantenimientoterminal.modo, '');
begin
    v_existe := exists(select 1 from TERMINAL t where t.terminal = sp_mantenimientoterminal.terminal);

    if v_modo = '' then
        v_modo := case when v_existe then 'UPD' else 'ADD' end;
    end if;

    if v_modo = 'ADD' then
        if v_existe then
            return 1;
        end if;
        insert into TERMINAL (terminal, usuario, funcion)
        values (sp_mantenimientoterminal.terminal, sp_mantenimientoterminal.usuario, sp_mantenimientoterminal.funcion);
    elsif v_modo = 'UPD' then
        if not v_existe then
            return 2;
        end if;
        update TERMINAL
           set usuario = sp_mantenimientoterminal.usuario,
               funcion = sp_mantenimientoterminal.funcion
         where terminal = sp_mantenimientoterminal.terminal;
    elsif v_modo = 'DEL' then
        if not v_existe then
            return 3;
        end if;
        delete from TERMINAL where terminal = sp_mantenimientoterminal.terminal;
    end if;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Ruta de reloj por terminal (SETUPRELOJ). Sin codigo_registro inserta (el codigo lo genera la
-- tabla); con codigo modifica. 1 = la terminal ya tiene ese reloj con la misma ruta.
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientorutarelojes(
    modo                      varchar default null,
    codigo_registro           numeric default null,
    terminal                  varchar default null,
    comentario                varchar default null,
    ruta_reloj                varchar default null,
    tipo_reloj                varchar default null,
    formato                   numeric default null,
    codigo_reloj              varchar default null,
    base_datos_externa        varchar default null,
    nombre_servidor_externo   varchar default null,
    nombre_base_datos_externa varchar default null,
    usuario_externo           varchar default null,
    password_externo          varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_codigo integer := nullif(sp_mantenimientorutarelojes.codigo_registro, 0);
begin
    if v_codigo is null then
        if exists(select 1 from SETUPRELOJ s
                   where s.terminal = sp_mantenimientorutarelojes.terminal
                     and s.codigo_reloj = sp_mantenimientorutarelojes.codigo_reloj
                     and coalesce(s.ruta_reloj, '') = coalesce(sp_mantenimientorutarelojes.ruta_reloj, '')) then
            return 1;
        end if;
        insert into SETUPRELOJ (terminal, codigo_reloj, tipo_reloj, formato, ruta_reloj, comentario,
                                base_datos_externa, nombre_servidor_externo, nombre_base_datos_externa,
                                usuario_externo, password_externo)
        values (sp_mantenimientorutarelojes.terminal, sp_mantenimientorutarelojes.codigo_reloj,
                coalesce(sp_mantenimientorutarelojes.tipo_reloj, 'N'), coalesce(sp_mantenimientorutarelojes.formato, 0),
                sp_mantenimientorutarelojes.ruta_reloj, sp_mantenimientorutarelojes.comentario,
                coalesce(sp_mantenimientorutarelojes.base_datos_externa, 'N'),
                sp_mantenimientorutarelojes.nombre_servidor_externo, sp_mantenimientorutarelojes.nombre_base_datos_externa,
                sp_mantenimientorutarelojes.usuario_externo, sp_mantenimientorutarelojes.password_externo);
    else
        if not exists(select 1 from SETUPRELOJ s where s.codigo_registro = v_codigo) then
            return 2;
        end if;
        update SETUPRELOJ
           set terminal                  = sp_mantenimientorutarelojes.terminal,
               codigo_reloj              = sp_mantenimientorutarelojes.codigo_reloj,
               tipo_reloj                = coalesce(sp_mantenimientorutarelojes.tipo_reloj, 'N'),
               formato                   = coalesce(sp_mantenimientorutarelojes.formato, 0),
               ruta_reloj                = sp_mantenimientorutarelojes.ruta_reloj,
               comentario                = sp_mantenimientorutarelojes.comentario,
               base_datos_externa        = coalesce(sp_mantenimientorutarelojes.base_datos_externa, 'N'),
               nombre_servidor_externo   = sp_mantenimientorutarelojes.nombre_servidor_externo,
               nombre_base_datos_externa = sp_mantenimientorutarelojes.nombre_base_datos_externa,
               usuario_externo           = sp_mantenimientorutarelojes.usuario_externo,
               password_externo          = sp_mantenimientorutarelojes.password_externo
         where codigo_registro = v_codigo;
    end if;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Tiempo muerto (TIPOTIEMPOFUERA). El resultado va en el parametro de salida valor (1/2/3).
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientotiempomuerto(
    modo                varchar default null,
    codigo_tiempo_fuera varchar default null,
    descripcion         varchar default null,
    pago_minimo         varchar default null,
    inout valor         integer default null)
language plpgsql
as $$
#variable_conflict use_column
declare
    v_existe boolean;
begin
    valor := 0;
    v_existe := exists(select 1 from TIPOTIEMPOFUERA t
                        where t.codigo_tiempo_fuera = sp_mantenimientotiempomuerto.codigo_tiempo_fuera);

    if sp_mantenimientotiempomuerto.modo = 'ADD' then
        if v_existe then
            valor := 1;
            return;
        end if;
        insert into TIPOTIEMPOFUERA (codigo_tiempo_fuera, descripcion, pago_minimo)
        values (sp_mantenimientotiempomuerto.codigo_tiempo_fuera, sp_mantenimientotiempomuerto.descripcion,
                coalesce(sp_mantenimientotiempomuerto.pago_minimo, 'N'));
    elsif sp_mantenimientotiempomuerto.modo = 'UPD' then
        if not v_existe then
            valor := 2;
            return;
        end if;
        update TIPOTIEMPOFUERA
           set descripcion = sp_mantenimientotiempomuerto.descripcion,
               pago_minimo = coalesce(sp_mantenimientotiempomuerto.pago_minimo, 'N')
         where codigo_tiempo_fuera = sp_mantenimientotiempomuerto.codigo_tiempo_fuera;
    elsif sp_mantenimientotiempomuerto.modo = 'DEL' then
        if not v_existe then
            valor := 3;
            return;
        end if;
        delete from TIPOTIEMPOFUERA where codigo_tiempo_fuera = sp_mantenimientotiempomuerto.codigo_tiempo_fuera;
    end if;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Calendario del turno (SETUPPROGRAMA): inserta o modifica el horario de un dia.
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientosetupprograma(
    modo            varchar default null,
    codigo_programa varchar default null,
    fecha_string    timestamp default null,
    codigo_turno    varchar default null,
    estatus         varchar default null,
    periodo         numeric default null,
    dia             numeric default null,
    ano             numeric default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
begin
    insert into SETUPPROGRAMA (codigo_programa, fecha, codigo_turno, ano, periodo, dia, estatus)
    values (sp_mantenimientosetupprograma.codigo_programa, date_trunc('day', sp_mantenimientosetupprograma.fecha_string),
            sp_mantenimientosetupprograma.codigo_turno, sp_mantenimientosetupprograma.ano,
            sp_mantenimientosetupprograma.periodo,
            coalesce(sp_mantenimientosetupprograma.dia, extract(dow from sp_mantenimientosetupprograma.fecha_string) + 1),
            coalesce(sp_mantenimientosetupprograma.estatus, 'A'))
    on conflict (codigo_programa, fecha) do update
       set codigo_turno = excluded.codigo_turno,
           ano          = excluded.ano,
           periodo      = excluded.periodo,
           dia          = excluded.dia,
           estatus      = excluded.estatus;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Dia libre de un empleado (DIALIBREEMPLEADO). 1 = el empleado ya tiene ese dia libre.
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientodialibreempleado(
    codigo_empleado numeric default null,
    fecha_dia_libre timestamp default null,
    comentario      varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
begin
    if exists(select 1 from DIALIBREEMPLEADO d
               where d.codigo_empleado = sp_mantenimientodialibreempleado.codigo_empleado
                 and d.fecha_dia_libre = date_trunc('day', sp_mantenimientodialibreempleado.fecha_dia_libre)) then
        return 1;
    end if;
    insert into DIALIBREEMPLEADO (codigo_empleado, fecha_dia_libre, comentario)
    values (sp_mantenimientodialibreempleado.codigo_empleado,
            date_trunc('day', sp_mantenimientodialibreempleado.fecha_dia_libre),
            sp_mantenimientodialibreempleado.comentario);
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Ponche procesado (HORAPONCHADA): entrada y salida de un empleado en un dia. Sin
-- codigo_registro (o 0) inserta; con codigo modifica (2 = no existe). Al insertar exige que el
-- turno del empleado tenga horario asignado ese dia (SETUPPROGRAMA + HORAXDIATURNO).
-------------------------------------------------------------------------------------------------
create or replace function sp_mantenimientohoraponchada(
    codigo_empleado     numeric default null,
    codigo_programa     varchar default null,
    codigo_departamento varchar default null,
    codigo_empresa      varchar default null,
    codigo_planta       varchar default null,
    codigo_linea        varchar default null,
    tipo_pago           varchar default null,
    sfecha_ponche       timestamp default null,
    shora_entrada       timestamp default null,
    shora_salida        timestamp default null,
    codigo_registro     numeric default null,
    nombre_reloj        varchar default null,
    supervisor          varchar default null,
    comentario          varchar default null,
    clasificacion       varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_fecha    timestamp := date_trunc('day', sp_mantenimientohoraponchada.sfecha_ponche);
    v_codigo   integer := nullif(sp_mantenimientohoraponchada.codigo_registro, 0);
    v_turno    varchar;
    v_planeada numeric;
begin
    if v_codigo is not null then
        if not exists(select 1 from HORAPONCHADA h where h.codigo_registro = v_codigo) then
            return 2;
        end if;
        update HORAPONCHADA
           set hora_entrada = coalesce(sp_mantenimientohoraponchada.shora_entrada, hora_entrada),
               hora_salida  = coalesce(sp_mantenimientohoraponchada.shora_salida, hora_salida),
               nombre_reloj = coalesce(sp_mantenimientohoraponchada.nombre_reloj, nombre_reloj),
               supervisor   = coalesce(sp_mantenimientohoraponchada.supervisor, supervisor),
               comentario   = coalesce(sp_mantenimientohoraponchada.comentario, comentario)
         where codigo_registro = v_codigo;
        return 0;
    end if;

    select st.codigo_turno, ht.planeada
      into v_turno, v_planeada
      from SETUPPROGRAMA st
      join HORAXDIATURNO ht on ht.codigo_turno = st.codigo_turno
                           and ht.dia = extract(dow from v_fecha) + 1
     where st.codigo_programa = sp_mantenimientohoraponchada.codigo_programa
       and st.fecha = v_fecha
       and ht.entrada is not null
     limit 1;

    if v_turno is null then
        raise exception 'No existe Turno asignado para este empleado en el dia';
    end if;

    insert into HORAPONCHADA (codigo_empleado, fecha_ponche, hora_entrada, hora_salida, codigo_programa,
                              codigo_turno, codigo_departamento, codigo_empresa, codigo_planta, codigo_linea,
                              tipo_pago, clasificacion, planeada, nombre_reloj, supervisor, comentario)
    values (sp_mantenimientohoraponchada.codigo_empleado, v_fecha,
            sp_mantenimientohoraponchada.shora_entrada, sp_mantenimientohoraponchada.shora_salida,
            sp_mantenimientohoraponchada.codigo_programa, v_turno,
            sp_mantenimientohoraponchada.codigo_departamento, sp_mantenimientohoraponchada.codigo_empresa,
            sp_mantenimientohoraponchada.codigo_planta, sp_mantenimientohoraponchada.codigo_linea,
            sp_mantenimientohoraponchada.tipo_pago, sp_mantenimientohoraponchada.clasificacion, v_planeada,
            sp_mantenimientohoraponchada.nombre_reloj, sp_mantenimientohoraponchada.supervisor,
            sp_mantenimientohoraponchada.comentario);
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Horas por tipo (DETALLEHORA). Sin codigo_registro inserta (excepciones); con codigo modifica
-- las horas de ese registro (correccion de la hoja de horas; 2 = no existe).
-------------------------------------------------------------------------------------------------
create or replace function sp_grabardetallehora(
    codigo_registro     numeric default null,
    codigo_empleado     numeric default null,
    codigo_tipo_hora    numeric default null,
    fecha               timestamp default null,
    ano                 numeric default null,
    periodo             numeric default null,
    tipo_pago           varchar default null,
    total_hora          numeric default null,
    total_autorizado    numeric default null,
    id_registro         numeric default null,
    codigo_empresa      varchar default null,
    codigo_planta       varchar default null,
    codigo_departamento varchar default null,
    codigo_turno        varchar default null,
    descuento           numeric default null,
    clasificacion       varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_codigo integer := nullif(sp_grabardetallehora.codigo_registro, 0);
begin
    if v_codigo is not null then
        if not exists(select 1 from DETALLEHORA d where d.codigo_registro = v_codigo) then
            return 2;
        end if;
        update DETALLEHORA
           set codigo_tipo_hora = coalesce(sp_grabardetallehora.codigo_tipo_hora, codigo_tipo_hora),
               total_hora       = coalesce(sp_grabardetallehora.total_hora, total_hora),
               total_autorizado = coalesce(sp_grabardetallehora.total_autorizado, total_autorizado),
               descuento        = coalesce(sp_grabardetallehora.descuento, descuento)
         where codigo_registro = v_codigo;
        return 0;
    end if;

    insert into DETALLEHORA (id_registro, codigo_empleado, codigo_tipo_hora, fecha, total_hora, total_autorizado,
                             descuento, ano, periodo, tipo_pago, codigo_turno, codigo_empresa, codigo_planta,
                             codigo_linea, codigo_departamento, clasificacion)
    select coalesce(sp_grabardetallehora.id_registro, 0), sp_grabardetallehora.codigo_empleado,
           sp_grabardetallehora.codigo_tipo_hora, date_trunc('day', sp_grabardetallehora.fecha),
           coalesce(sp_grabardetallehora.total_hora, 0), coalesce(sp_grabardetallehora.total_autorizado, 0),
           coalesce(sp_grabardetallehora.descuento, 0), sp_grabardetallehora.ano, sp_grabardetallehora.periodo,
           sp_grabardetallehora.tipo_pago, sp_grabardetallehora.codigo_turno,
           coalesce(sp_grabardetallehora.codigo_empresa, e.codigo_empresa),
           coalesce(sp_grabardetallehora.codigo_planta, e.codigo_planta), e.codigo_linea,
           coalesce(sp_grabardetallehora.codigo_departamento, e.codigo_departamento),
           coalesce(sp_grabardetallehora.clasificacion, e.clasificacion)
      from (select 1) x
      left join EMPLEADO e on e.codigo_empleado = sp_grabardetallehora.codigo_empleado;
    return 0;
end;
$$;

-------------------------------------------------------------------------------------------------
-- Ponche crudo (PONCHE) desde la transferencia de relojes o el registro manual.
-- 0 grabado, 1 el empleado no existe, 2 el ponche ya esta registrado, 3 el tipo de hora no existe.
-- reloj = 'MANUAL' es un ponche manual: queda en LOGRELOJ con la razon.
-------------------------------------------------------------------------------------------------
create or replace function sp_grabar_ponches(
    codigo_empleado numeric default null,
    fecha_h         timestamp default null,
    tipo_hora       numeric default null,
    reloj           varchar default null,
    terminal        varchar default null,
    fecha_proceso   timestamp default null,
    razon_ponchado  varchar default null,
    usuario         varchar default null)
returns integer
language plpgsql
as $$
#variable_conflict use_column
declare
    v_tipo_hora integer := nullif(sp_grabar_ponches.tipo_hora, 0);
    v_razon     integer := nullif(trim(coalesce(sp_grabar_ponches.razon_ponchado, '')), '')::integer;
    v_usuario   varchar := nullif(trim(coalesce(sp_grabar_ponches.usuario, '')), '');
    v_hora      timestamp := date_trunc('minute', sp_grabar_ponches.fecha_h);
    v_registro  integer;
begin
    if not exists(select 1 from EMPLEADO e where e.codigo_empleado = sp_grabar_ponches.codigo_empleado) then
        return 1;
    end if;

    if exists(select 1 from PONCHE p
               where p.codigo_empleado = sp_grabar_ponches.codigo_empleado
                 and date_trunc('minute', p.hora) = v_hora) then
        return 2;
    end if;

    if v_tipo_hora is not null
       and not exists(select 1 from TIPOHORA t where t.codigo_tipo_hora = v_tipo_hora) then
        return 3;
    end if;

    if v_usuario is null then
        select t.usuario into v_usuario from TERMINAL t where t.terminal = sp_grabar_ponches.terminal;
    end if;

    insert into PONCHE (codigo_empleado, hora, fecha_proceso, tipo_hora, reloj, terminal, razon_ponchado, usuario)
    values (sp_grabar_ponches.codigo_empleado, sp_grabar_ponches.fecha_h,
            coalesce(date_trunc('day', sp_grabar_ponches.fecha_proceso), date_trunc('day', sp_grabar_ponches.fecha_h)),
            v_tipo_hora, sp_grabar_ponches.reloj, sp_grabar_ponches.terminal, v_razon, v_usuario)
    returning codigo_registro into v_registro;

    if upper(coalesce(sp_grabar_ponches.reloj, '')) = 'MANUAL' then
        insert into LOGRELOJ (codigo_empleado, codigo_registro, codigo_cambio, razon, fecha, usuario, terminal)
        values (sp_grabar_ponches.codigo_empleado, v_registro, '1',
                coalesce((select r.descripcion from RAZONPONCHE r where r.codigo_razon = v_razon), 'PONCHE MANUAL'),
                sp_grabar_ponches.fecha_h, v_usuario, sp_grabar_ponches.terminal);
    end if;
    return 0;
end;
$$;
