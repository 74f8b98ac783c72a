#!/bin/bash
# Sustituto de SQL Server: arranca PostgreSQL 15, crea el rol y la base reloj (cargando los scripts
# cuando la base es nueva), compila el sustituto TDS y lo deja escuchando en 127.0.0.1.
# Uso (como root): stubs/SqlServer/iniciar.sh [--nuevo]   --nuevo borra y vuelve a crear la base.
set -e
AQUI="$(cd "$(dirname "$0")" && pwd)"
RAIZ="$(cd "$AQUI/../.." && pwd)"
PUERTO="${RELOJ_PUERTO_SQL:-14330}"
LOG="${TMPDIR:-/tmp}/reloj-sqlserver.log"
PID="${TMPDIR:-/tmp}/reloj-sqlserver.pid"
NUEVO=0
[ "$1" = "--nuevo" ] && NUEVO=1

como_postgres() { PGOPTIONS="-c client_min_messages=warning" runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }
escuchando() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# PostgreSQL
if ! escuchando 5432; then
    pg_ctlcluster 15 main start
    for i in $(seq 1 30); do escuchando 5432 && break; sleep 1; done
fi

# Rol y base
if [ -z "$(como_postgres -tAc "select 1 from pg_roles where rolname = 'reloj'")" ]; then
    como_postgres -c "create role reloj login superuser password 'reloj'"
fi
if [ "$NUEVO" = 1 ]; then
    como_postgres -c "drop database if exists reloj with (force)"
fi
if [ -z "$(como_postgres -tAc "select 1 from pg_database where datname = 'reloj'")" ]; then
    como_postgres -c "create database reloj owner reloj"
    for f in database/01_esquema.sql stubs/SqlServer/compat.sql database/02_temporales.sql \
             database/03_procedimientos.sql database/04_procesos.sql database/05_catalogos.sql \
             stubs/SqlServer/datos_muestra.sql; do
        if [ -f "$RAIZ/$f" ]; then
            echo "Cargando $f"
            PGPASSWORD=reloj psql -X -q -h 127.0.0.1 -U reloj -d reloj -v ON_ERROR_STOP=1 -v raiz="$RAIZ" -f "$RAIZ/$f" >/dev/null
        fi
    done
fi

# Sustituto TDS
cd "$AQUI"
dotnet build -c Release -v q --nologo -clp:ErrorsOnly >/dev/null || dotnet build -c Release -v q --nologo -clp:ErrorsOnly
if [ "$NUEVO" = 1 ] && [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; then
    kill "$(cat "$PID")"
    for i in $(seq 1 20); do kill -0 "$(cat "$PID")" 2>/dev/null || break; sleep 0.5; done
fi
if [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null && escuchando "$PUERTO"; then
    echo "El sustituto de SQL Server ya está escuchando en 127.0.0.1:$PUERTO"
    exit 0
fi
nohup dotnet "$AQUI/bin/Release/net10.0/SqlServer.dll" --puerto "$PUERTO" >>"$LOG" 2>&1 &
echo $! >"$PID"
for i in $(seq 1 60); do
    if escuchando "$PUERTO"; then
        echo "Sustituto de SQL Server escuchando en 127.0.0.1:$PUERTO (registro: $LOG)"
        exit 0
    fi
    kill -0 "$(cat "$PID")" 2>/dev/null || break
    sleep 0.5
done
echo "El sustituto de SQL Server no arrancó; ver $LOG" >&2
exit 1
