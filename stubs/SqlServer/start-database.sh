#!/usr/bin/env bash
# Stands in for the SQL Server the code is written for: starts PostgreSQL, creates a fresh database and loads the tables.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
config="$root/config/Welririx.config"

if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi

attr() { sed -n "s/.*<Database[[:space:]].*[[:space:]]$1=\"\([^\"]*\)\".*/\1/p" "$config" | head -n 1; }
host=$(attr Host); port=$(attr Port); name=$(attr Name); user=$(attr User); password=$(attr Password)

ver=$(ls /usr/lib/postgresql | sort -V | tail -n 1)
[ -d "/etc/postgresql/$ver/main" ] || pg_createcluster "$ver" main
printf "listen_addresses = '%s'\nport = %s\n" "$host" "$port" > "/etc/postgresql/$ver/main/conf.d/welririx.conf"
if pg_ctlcluster "$ver" main status >/dev/null 2>&1; then
  pg_ctlcluster "$ver" main restart
else
  pg_ctlcluster "$ver" main start
fi

export PGOPTIONS="-c client_min_messages=warning"
as_postgres() { (cd / && runuser -u postgres -- psql -p "$port" -v ON_ERROR_STOP=1 -qtA "$@"); }
[ "$(as_postgres -c "SELECT 1 FROM pg_roles WHERE rolname = '$user'")" = 1 ] ||
  as_postgres -c "CREATE ROLE $user LOGIN PASSWORD '$password'"
as_postgres -c "DROP DATABASE IF EXISTS $name"
as_postgres -c "CREATE DATABASE $name OWNER $user"

for f in "$root/stubs/standin-tables.sql" "$root/db/schema.sql"; do
  PGPASSWORD="$password" psql -h "$host" -p "$port" -U "$user" -d "$name" -v ON_ERROR_STOP=1 -q -f "$f"
done
