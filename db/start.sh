#!/usr/bin/env bash
# Starts a private PostgreSQL cluster on 127.0.0.1:$DRADEREX_PGPORT (default 55432, data in
# $DRADEREX_PGDATA, default /tmp/draderex-pg) unless one already answers there, then creates the
# database "draderex" (user draderex) afresh and loads db/schema.sql and the server stand-in's
# seed (stubs/BankServer/seed.sql) where they exist.
set -euo pipefail
cd "$(dirname "$0")/.."
PORT=${DRADEREX_PGPORT:-55432}
DATA=${DRADEREX_PGDATA:-/tmp/draderex-pg}
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
as_pg() { if [ "$(id -u)" -eq 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
if ! "$BIN/pg_isready" -q -h 127.0.0.1 -p "$PORT"; then
    if [ ! -f "$DATA/PG_VERSION" ]; then
        mkdir -p "$DATA"
        [ "$(id -u)" -eq 0 ] && chown postgres "$DATA"
        as_pg "$BIN/initdb" -D "$DATA" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
    fi
    as_pg "$BIN/pg_ctl" -D "$DATA" -l "$DATA/server.log" -w \
        -o "-p $PORT -c listen_addresses=127.0.0.1 -k /tmp" start >/dev/null
fi
export PGOPTIONS="-c client_min_messages=warning"
psql() { command psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$PORT" -U postgres "$@"; }
psql -d postgres -c "DROP DATABASE IF EXISTS draderex WITH (FORCE)"
psql -d postgres -c "DO \$\$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'draderex') THEN CREATE ROLE draderex LOGIN PASSWORD 'draderex'; END IF; END \$\$"
psql -d postgres -c "CREATE DATABASE draderex OWNER draderex"
for f in db/schema.sql stubs/BankServer/seed.sql; do
    if [ -f "$f" ]; then psql -d draderex -U draderex -f "$f"; fi
done
echo "PostgreSQL ready on 127.0.0.1:$PORT, database draderex"
