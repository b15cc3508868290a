#!/bin/bash
# Stands in for the SQL Server instance: starts PostgreSQL 15 (cluster 15/main) on 127.0.0.1:5432,
# creates the login that the connection strings name and the database foro_cassie, and loads
# database/schema.sql into it when the database is new. Run as root; safe to run again.
#   start-db.sh           start, create what is missing
#   start-db.sh --reset   drop foro_cassie and load the schema afresh (tests)
set -e
DB_USER='<user>'
DB_PASS='<password>'
DB_NAME=foro_cassie
SCHEMA="$(cd "$(dirname "$0")/../.." && pwd)/database/schema.sql"

as_pg() { su postgres -s /bin/bash -c "cd /tmp && $*"; }

if ! pg_lsclusters -h | awk '$1 == "15" && $2 == "main"' | grep -q .; then
    pg_createcluster --locale C.UTF-8 -p 5432 15 main -- --auth-local=peer --auth-host=scram-sha-256 >/dev/null
fi
if ! pg_lsclusters -h | awk '$1 == "15" && $2 == "main" {print $4}' | grep -q online; then
    pg_ctlcluster 15 main start -- -o "-c listen_addresses=127.0.0.1 -c port=5432"
fi
for i in $(seq 30); do
    pg_isready -q -h 127.0.0.1 -p 5432 && break
    sleep 1
done

as_pg "psql -q -p 5432 -v ON_ERROR_STOP=1" <<SQL
do \$\$ begin
    if not exists (select 1 from pg_roles where rolname = '$DB_USER') then
        create role "$DB_USER" login createdb;
    end if;
end \$\$;
alter role "$DB_USER" login createdb password '$DB_PASS';
SQL

if [ "$1" = "--reset" ]; then
    as_pg "psql -q -p 5432 -v ON_ERROR_STOP=1 -c 'drop database if exists $DB_NAME with (force)'"
fi
if ! as_pg "psql -tA -p 5432 -c \"select 1 from pg_database where datname = '$DB_NAME'\"" | grep -q 1; then
    as_pg "createdb -p 5432 -O '$DB_USER' -E UTF8 -T template0 -l C.UTF-8 $DB_NAME"
    PGPASSWORD="$DB_PASS" psql -q -h 127.0.0.1 -p 5432 -U "$DB_USER" -d "$DB_NAME" -v ON_ERROR_STOP=1 -f "$SCHEMA" >/dev/null
fi
echo "PostgreSQL on 127.0.0.1:5432, database $DB_NAME ready"
