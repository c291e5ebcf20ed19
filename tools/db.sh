#!/bin/bash
# Brings up the project's PostgreSQL (the SQL Server stand-in) on 127.0.0.1, with the role and
# database that TES/TES.ini names and the schema loaded. Safe to run again.
set -e
cd "$(dirname "$0")/.."
ini() { sed -n "s/^$1=//p" TES/TES.ini | tr -d '\r'; }
port=$(ini Server | cut -d, -f2); user=$(ini User); pw=$(ini Pw); db=$(ini Database)
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
data=$PWD/.pgdata
as_pg() { (cd / && runuser -u postgres -- "$@"); }
mkdir -p "$data" && chown postgres "$data"
# Where the postgres user can't reach the checkout (a private home folder), the cluster lives in /var/tmp.
as_pg test -w "$data" || { data=/var/tmp/tes-pgdata; mkdir -p "$data" && chown postgres "$data"; }
if [ ! -f "$data/PG_VERSION" ]; then
  as_pg "$bin/initdb" -D "$data" -A scram-sha-256 --auth-local=trust -U postgres -E UTF8 >/dev/null
fi
if ! as_pg "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
  as_pg "$bin/pg_ctl" -D "$data" -w -l "$data/log" start \
    -o "-p $port -c listen_addresses=127.0.0.1 -c unix_socket_directories=/tmp -c max_connections=300" >/dev/null
fi
psql="$bin/psql -h /tmp -p $port -U postgres -v ON_ERROR_STOP=1 -q"
as_pg $psql -tc "select 1 from pg_roles where rolname='$user'" | grep -q 1 || as_pg $psql -c "create role $user login password '$pw'"
as_pg $psql -tc "select 1 from pg_database where datname='$db'" | grep -q 1 || as_pg $psql -c "create database $db owner $user"
as_pg $psql -d "$db" -c "alter role $user set search_path = dbo"
PGPASSWORD=$pw PGOPTIONS="-c client_min_messages=warning" $bin/psql -h 127.0.0.1 -p "$port" -U "$user" -d "$db" -v ON_ERROR_STOP=1 -q -f TES/db/schema.sql
