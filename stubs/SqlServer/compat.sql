-- Sustituto de SQL Server: funciones y operadores de T-SQL que PostgreSQL no tiene, para que el
-- T-SQL del programa (y el que el sustituto traduce) corra tal como está escrito.
-- Se carga después de database/01_esquema.sql. Se puede volver a ejecutar.

set client_min_messages = warning;

-- ISNULL(x, y)
create or replace function isnull(valor anycompatible, reemplazo anycompatible)
returns anycompatible language sql immutable as
$$ select coalesce(valor, reemplazo) $$;

-- texto + texto (concatenación de T-SQL; NULL si una parte es NULL, como en SQL Server)
create or replace function tsql_concatenar(a text, b text)
returns text language sql immutable strict as
$$ select a || b $$;

do $$
begin
    if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'text'::regtype and oprright = 'text'::regtype) then
        create operator + (leftarg = text, rightarg = text, function = tsql_concatenar);
    end if;
end $$;

-- varchar comparado con un número: SQL Server convierte el texto a número.
create or replace function tsql_igual(a text, b numeric) returns boolean language sql immutable strict as $$ select a::numeric = b $$;
create or replace function tsql_distinto(a text, b numeric) returns boolean language sql immutable strict as $$ select a::numeric <> b $$;
create or replace function tsql_menor(a text, b numeric) returns boolean language sql immutable strict as $$ select a::numeric < b $$;
create or replace function tsql_mayor(a text, b numeric) returns boolean language sql immutable strict as $$ select a::numeric > b $$;
create or replace function tsql_menor_igual(a text, b numeric) returns boolean language sql immutable strict as $$ select a::numeric <= b $$;
create or replace function tsql_mayor_igual(a text, b numeric) returns boolean language sql immutable strict as $$ select a::numeric >= b $$;
create or replace function tsql_igual(a numeric, b text) returns boolean language sql immutable strict as $$ select a = b::numeric $$;
create or replace function tsql_distinto(a numeric, b text) returns boolean language sql immutable strict as $$ select a <> b::numeric $$;
create or replace function tsql_menor(a numeric, b text) returns boolean language sql immutable strict as $$ select a < b::numeric $$;
create or replace function tsql_mayor(a numeric, b text) returns boolean language sql immutable strict as $$ select a > b::numeric $$;
create or replace function tsql_menor_igual(a numeric, b text) returns boolean language sql immutable strict as $$ select a <= b::numeric $$;
create or replace function tsql_mayor_igual(a numeric, b text) returns boolean language sql immutable strict as $$ select a >= b::numeric $$;

do $$
declare
    op record;
begin
    for op in select * from (values ('=', 'tsql_igual'), ('<>', 'tsql_distinto'), ('<', 'tsql_menor'), ('>', 'tsql_mayor'),
                                    ('<=', 'tsql_menor_igual'), ('>=', 'tsql_mayor_igual')) v(nombre, funcion)
    loop
        if not exists (select 1 from pg_operator where oprname = op.nombre and oprleft = 'text'::regtype and oprright = 'numeric'::regtype) then
            execute format('create operator %s (leftarg = text, rightarg = numeric, function = %s)', op.nombre, op.funcion);
        end if;
        if not exists (select 1 from pg_operator where oprname = op.nombre and oprleft = 'numeric'::regtype and oprright = 'text'::regtype) then
            execute format('create operator %s (leftarg = numeric, rightarg = text, function = %s)', op.nombre, op.funcion);
        end if;
    end loop;
end $$;

-- GETDATE(), HOST_NAME() (el nombre de equipo que el cliente mandó al conectarse)
create or replace function getdate() returns timestamp language sql stable as
$$ select localtimestamp(3) $$;

create or replace function host_name() returns text language sql stable as
$$ select current_setting('reloj.host_name', true) $$;

-- LEN, CHARINDEX, SPACE, REPLICATE
create or replace function len(valor text) returns integer language sql immutable as
$$ select length(rtrim(valor)) $$;

create or replace function charindex(buscar text, texto text, inicio integer default 1)
returns integer language sql immutable as
$$ select case when coalesce(inicio, 1) <= 1 then strpos(texto, buscar)
               when strpos(substr(texto, inicio), buscar) = 0 then 0
               else strpos(substr(texto, inicio), buscar) + inicio - 1 end $$;

create or replace function space(cantidad integer) returns text language sql immutable as
$$ select repeat(' ', cantidad) $$;

create or replace function replicate(valor text, cantidad integer) returns text language sql immutable as
$$ select repeat(valor, cantidad) $$;

-- DATEPART / DATENAME / DATEADD / DATEDIFF. El sustituto pone la parte entre comillas:
-- datepart(weekday, x) llega como datepart('weekday', x). Domingo = 1 (@@DATEFIRST 7).
create or replace function datepart(parte text, fecha timestamp) returns integer language sql immutable as
$$ select case lower(parte)
    when 'year' then extract(year from fecha) when 'yy' then extract(year from fecha) when 'yyyy' then extract(year from fecha)
    when 'quarter' then extract(quarter from fecha) when 'qq' then extract(quarter from fecha) when 'q' then extract(quarter from fecha)
    when 'month' then extract(month from fecha) when 'mm' then extract(month from fecha) when 'm' then extract(month from fecha)
    when 'dayofyear' then extract(doy from fecha) when 'dy' then extract(doy from fecha) when 'y' then extract(doy from fecha)
    when 'day' then extract(day from fecha) when 'dd' then extract(day from fecha) when 'd' then extract(day from fecha)
    when 'week' then (extract(doy from fecha) + extract(dow from date_trunc('year', fecha)) - 1)::integer / 7 + 1
    when 'wk' then (extract(doy from fecha) + extract(dow from date_trunc('year', fecha)) - 1)::integer / 7 + 1
    when 'ww' then (extract(doy from fecha) + extract(dow from date_trunc('year', fecha)) - 1)::integer / 7 + 1
    when 'iso_week' then extract(week from fecha) when 'isowk' then extract(week from fecha) when 'isoww' then extract(week from fecha)
    when 'weekday' then extract(dow from fecha) + 1 when 'dw' then extract(dow from fecha) + 1 when 'w' then extract(dow from fecha) + 1
    when 'hour' then extract(hour from fecha) when 'hh' then extract(hour from fecha)
    when 'minute' then extract(minute from fecha) when 'mi' then extract(minute from fecha) when 'n' then extract(minute from fecha)
    when 'second' then floor(extract(second from fecha)) when 'ss' then floor(extract(second from fecha)) when 's' then floor(extract(second from fecha))
    when 'millisecond' then floor(extract(milliseconds from fecha))::integer % 1000
    when 'ms' then floor(extract(milliseconds from fecha))::integer % 1000
   end::integer $$;

create or replace function datename(parte text, fecha timestamp) returns text language sql immutable as
$$ select case when lower(parte) in ('month', 'mm', 'm') then to_char(fecha, 'FMMonth')
               when lower(parte) in ('weekday', 'dw', 'w') then to_char(fecha, 'FMDay')
               else datepart(parte, fecha)::text end $$;

create or replace function dateadd(parte text, cantidad numeric, fecha timestamp) returns timestamp language sql immutable as
$$ select fecha + trunc(cantidad) * case lower(parte)
    when 'year' then interval '1 year' when 'yy' then interval '1 year' when 'yyyy' then interval '1 year'
    when 'quarter' then interval '3 months' when 'qq' then interval '3 months' when 'q' then interval '3 months'
    when 'month' then interval '1 month' when 'mm' then interval '1 month' when 'm' then interval '1 month'
    when 'week' then interval '7 days' when 'wk' then interval '7 days' when 'ww' then interval '7 days'
    when 'hour' then interval '1 hour' when 'hh' then interval '1 hour'
    when 'minute' then interval '1 minute' when 'mi' then interval '1 minute' when 'n' then interval '1 minute'
    when 'second' then interval '1 second' when 'ss' then interval '1 second' when 's' then interval '1 second'
    when 'millisecond' then interval '1 millisecond' when 'ms' then interval '1 millisecond'
    else interval '1 day' end $$;

create or replace function datediff(parte text, desde timestamp, hasta timestamp) returns integer language sql immutable as
$$ select (case lower(parte)
    when 'year' then extract(year from hasta) - extract(year from desde)
    when 'yy' then extract(year from hasta) - extract(year from desde)
    when 'yyyy' then extract(year from hasta) - extract(year from desde)
    when 'quarter' then (extract(year from hasta) - extract(year from desde)) * 4 + extract(quarter from hasta) - extract(quarter from desde)
    when 'qq' then (extract(year from hasta) - extract(year from desde)) * 4 + extract(quarter from hasta) - extract(quarter from desde)
    when 'month' then (extract(year from hasta) - extract(year from desde)) * 12 + extract(month from hasta) - extract(month from desde)
    when 'mm' then (extract(year from hasta) - extract(year from desde)) * 12 + extract(month from hasta) - extract(month from desde)
    when 'm' then (extract(year from hasta) - extract(year from desde)) * 12 + extract(month from hasta) - extract(month from desde)
    when 'week' then ((hasta::date - extract(dow from hasta)::integer) - (desde::date - extract(dow from desde)::integer)) / 7
    when 'wk' then ((hasta::date - extract(dow from hasta)::integer) - (desde::date - extract(dow from desde)::integer)) / 7
    when 'ww' then ((hasta::date - extract(dow from hasta)::integer) - (desde::date - extract(dow from desde)::integer)) / 7
    when 'hour' then (extract(epoch from date_trunc('hour', hasta)) - extract(epoch from date_trunc('hour', desde))) / 3600
    when 'hh' then (extract(epoch from date_trunc('hour', hasta)) - extract(epoch from date_trunc('hour', desde))) / 3600
    when 'minute' then (extract(epoch from date_trunc('minute', hasta)) - extract(epoch from date_trunc('minute', desde))) / 60
    when 'mi' then (extract(epoch from date_trunc('minute', hasta)) - extract(epoch from date_trunc('minute', desde))) / 60
    when 'n' then (extract(epoch from date_trunc('minute', hasta)) - extract(epoch from date_trunc('minute', desde))) / 60
    when 'second' then extract(epoch from date_trunc('second', hasta)) - extract(epoch from date_trunc('second', desde))
    when 'ss' then extract(epoch from date_trunc('second', hasta)) - extract(epoch from date_trunc('second', desde))
    when 's' then extract(epoch from date_trunc('second', hasta)) - extract(epoch from date_trunc('second', desde))
    when 'millisecond' then (extract(epoch from hasta) - extract(epoch from desde)) * 1000
    when 'ms' then (extract(epoch from hasta) - extract(epoch from desde)) * 1000
    else hasta::date - desde::date end)::integer $$;

-- CONVERT(varchar(n), x[, estilo]) y CAST(x AS varchar[(n)]): el sustituto los vuelve
-- convert_texto(x, estilo, n). Los estilos de fecha son los de SQL Server (idioma us_english).
create or replace function convert_texto(valor timestamp, estilo integer, largo integer)
returns text language sql immutable as
$$ select left(case coalesce(estilo, 0)
    when 0 then to_char(valor, 'Mon ') || lpad(extract(day from valor)::text, 2) || to_char(valor, ' YYYY ')
                || lpad(to_char(valor, 'FMHH12'), 2) || to_char(valor, ':MIAM')
    when 100 then to_char(valor, 'Mon ') || lpad(extract(day from valor)::text, 2) || to_char(valor, ' YYYY ')
                || lpad(to_char(valor, 'FMHH12'), 2) || to_char(valor, ':MIAM')
    when 1 then to_char(valor, 'MM/DD/YY')      when 101 then to_char(valor, 'MM/DD/YYYY')
    when 3 then to_char(valor, 'DD/MM/YY')      when 103 then to_char(valor, 'DD/MM/YYYY')
    when 4 then to_char(valor, 'DD.MM.YY')      when 104 then to_char(valor, 'DD.MM.YYYY')
    when 5 then to_char(valor, 'DD-MM-YY')      when 105 then to_char(valor, 'DD-MM-YYYY')
    when 8 then to_char(valor, 'HH24:MI:SS')    when 108 then to_char(valor, 'HH24:MI:SS')
    when 10 then to_char(valor, 'MM-DD-YY')     when 110 then to_char(valor, 'MM-DD-YYYY')
    when 11 then to_char(valor, 'YY/MM/DD')     when 111 then to_char(valor, 'YYYY/MM/DD')
    when 12 then to_char(valor, 'YYMMDD')       when 112 then to_char(valor, 'YYYYMMDD')
    when 13 then to_char(valor, 'DD Mon YYYY HH24:MI:SS:MS')
    when 113 then to_char(valor, 'DD Mon YYYY HH24:MI:SS:MS')
    when 14 then to_char(valor, 'HH24:MI:SS:MS') when 114 then to_char(valor, 'HH24:MI:SS:MS')
    when 20 then to_char(valor, 'YYYY-MM-DD HH24:MI:SS')     when 120 then to_char(valor, 'YYYY-MM-DD HH24:MI:SS')
    when 21 then to_char(valor, 'YYYY-MM-DD HH24:MI:SS.MS')  when 121 then to_char(valor, 'YYYY-MM-DD HH24:MI:SS.MS')
    when 23 then to_char(valor, 'YYYY-MM-DD')
    when 126 then to_char(valor, 'YYYY-MM-DD"T"HH24:MI:SS.MS')
    else valor::text end, coalesce(largo, 30)) $$;

create or replace function convert_texto(valor timestamptz, estilo integer, largo integer)
returns text language sql stable as
$$ select convert_texto(valor::timestamp, estilo, largo) $$;

create or replace function convert_texto(valor date, estilo integer, largo integer)
returns text language sql immutable as
$$ select case when estilo is null then left(to_char(valor, 'YYYY-MM-DD'), coalesce(largo, 30))
               else convert_texto(valor::timestamp, estilo, largo) end $$;

create or replace function convert_texto(valor time, estilo integer, largo integer)
returns text language sql immutable as
$$ select case when estilo is null then left(valor::text, coalesce(largo, 30))
               else convert_texto('1900-01-01'::date + valor, estilo, largo) end $$;

create or replace function convert_texto(valor text, estilo integer, largo integer)
returns text language sql immutable as
$$ select left(valor, coalesce(largo, 30)) $$;

create or replace function convert_texto(valor numeric, estilo integer, largo integer)
returns text language sql immutable as
$$ select left(valor::text, coalesce(largo, 30)) $$;

create or replace function convert_texto(valor integer, estilo integer, largo integer)
returns text language sql immutable as
$$ select left(valor::text, coalesce(largo, 30)) $$;

create or replace function convert_texto(valor bigint, estilo integer, largo integer)
returns text language sql immutable as
$$ select left(valor::text, coalesce(largo, 30)) $$;

create or replace function convert_texto(valor double precision, estilo integer, largo integer)
returns text language sql immutable as
$$ select left(valor::text, coalesce(largo, 30)) $$;

-- CONVERT(datetime, texto, estilo)
create or replace function convert_fecha(valor text, estilo integer) returns timestamp language sql stable as
$$ select case when estilo in (3, 103) then to_timestamp(valor, 'DD/MM/YYYY HH24:MI:SS')::timestamp
               when estilo in (1, 101) then to_timestamp(valor, 'MM/DD/YYYY HH24:MI:SS')::timestamp
               when estilo in (5, 105) then to_timestamp(valor, 'DD-MM-YYYY HH24:MI:SS')::timestamp
               when estilo in (12, 112) then to_timestamp(valor, 'YYYYMMDD')::timestamp
               else valor::timestamp end $$;

create or replace function convert_fecha(valor timestamp, estilo integer) returns timestamp language sql immutable as
$$ select valor $$;
