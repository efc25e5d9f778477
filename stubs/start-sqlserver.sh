#!/usr/bin/env bash
# Starts the plain SQL Server stand-in (SqlServerStandIn: not SQL Server, see its Program.cs) on
# 127.0.0.1:1433 with PostgreSQL 15 behind it, and gives PostgreSQL the admin login that
# ARSConfig.xml names. Running it again is harmless.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
config="$root/Airline_Reservation_System/ARSConfig.xml"
setting() { sed -n "s/.*name=\"$1\" value=\"\([^\"]*\)\".*/\1/p" "$config"; }

pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -v login="$(setting DbServerAdminUser)" -v password="$(setting DbServerAdminPass)" <<'SQL'
SELECT format(CASE WHEN EXISTS (SELECT 1 FROM pg_roles WHERE rolname = :'login')
                   THEN 'ALTER ROLE %I SUPERUSER LOGIN PASSWORD %L'
                   ELSE 'CREATE ROLE %I SUPERUSER LOGIN PASSWORD %L' END, :'login', :'password')
\gexec
SQL

listening() { (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; }
if ! listening; then
  dotnet build -nologo -v q -c Release -o "$here/bin/stand-in" "$here/SqlServerStandIn" >/dev/null
  nohup dotnet "$here/bin/stand-in/SqlServerStandIn.dll" "$root/DataBaseHooks/Database" >"$here/bin/stand-in.log" 2>&1 &
  for _ in $(seq 50); do listening && break; sleep 0.2; done
  listening || { cat "$here/bin/stand-in.log"; exit 1; }
fi
