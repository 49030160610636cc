#!/bin/bash
# Initialises, starts and loads the PostgreSQL database of POS.DataService on 127.0.0.1.
#   007_POSDataService/db/start-db.sh          start (initdb on first run, load schema + seed if the database is new)
#   007_POSDataService/db/start-db.sh reset    drop the database and load schema + seed again
#   007_POSDataService/db/start-db.sh stop     stop the server
# POS_BUILD_DIR: build folder holding the data folder (default: <checkout>/.build); POS_DB_PORT: port (default 55432).
# Role pos / password pos, database pos: the SollaViaEntities connection string in the App.config files uses them.
set -e
DBDIR=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
ROOT=$(cd "$DBDIR/../.." && pwd)
B=${POS_BUILD_DIR:-$ROOT/.build}
PORT=${POS_DB_PORT:-55432}
PGDATA=$B/pgdata
SOCK=$B/pgsock
cd /tmp

if ! ls /usr/lib/postgresql/*/bin/initdb >/dev/null 2>&1; then
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql >/dev/null
fi
PGBIN=/usr/lib/postgresql/$(ls /usr/lib/postgresql | sort -V | tail -1)/bin
pg() { runuser -u postgres -- "$@"; }
psql_su() { "$PGBIN/psql" -h "$SOCK" -p "$PORT" -U postgres -v ON_ERROR_STOP=1 -q "$@"; }

mkdir -p "$B"
if ! runuser -u postgres -- test -x "$B"; then
    echo "The user postgres can't reach $B; set POS_BUILD_DIR to a folder it can reach (e.g. /tmp/pos-build)." >&2
    exit 1
fi
install -d -o postgres -g postgres "$SOCK"

if [ "$1" = stop ]; then
    pg "$PGBIN/pg_ctl" -D "$PGDATA" -m fast -w stop
    exit 0
fi

if [ ! -f "$PGDATA/PG_VERSION" ]; then
    rm -rf "$PGDATA"
    install -d -o postgres -g postgres -m 700 "$PGDATA"
    echo postgres > "$B/pgpw"; chown postgres "$B/pgpw"
    pg "$PGBIN/initdb" -D "$PGDATA" -U postgres --pwfile="$B/pgpw" --auth-local=trust \
        --auth-host=scram-sha-256 -E UTF8 --locale=C.UTF-8 --no-sync >/dev/null
    rm -f "$B/pgpw"
fi

if ! pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
    pg "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGDATA/server.log" -w -t 60 \
        -o "-p $PORT -k $SOCK -c listen_addresses=127.0.0.1 -c fsync=off" start >/dev/null
fi

if [ "$1" = reset ]; then
    psql_su -c "DROP DATABASE IF EXISTS pos"
fi
if [ -z "$(psql_su -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'pos'")" ]; then
    psql_su -c "CREATE ROLE pos LOGIN PASSWORD 'pos'"
fi
if [ -z "$(psql_su -tAc "SELECT 1 FROM pg_database WHERE datname = 'pos'")" ]; then
    psql_su -c "CREATE DATABASE pos OWNER pos"
    cat "$DBDIR/schema.sql" "$DBDIR/seed.sql" | \
        PGPASSWORD=pos "$PGBIN/psql" -h 127.0.0.1 -p "$PORT" -U pos -d pos -v ON_ERROR_STOP=1 -q -1 >/dev/null
fi
echo "PostgreSQL on 127.0.0.1:$PORT, database pos (data: $PGDATA)"
