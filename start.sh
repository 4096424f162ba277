#!/usr/bin/env bash
# Starts what the program needs: MariaDB on 127.0.0.1:3306 with the schema, and the stand-ins from
# stubs/ (MongoDB on 27017, the web API on 5080); then builds and runs the program under Mono.
# With --services it stops after the services. Data stays in $BRARIVAN_DATA (default .data).
set -e
cd "$(dirname "$0")"
DATA=$(realpath -m "${BRARIVAN_DATA:-.data}")
mkdir -p "$DATA"
if ! mariadb-admin -h127.0.0.1 -uroot ping >/dev/null 2>&1; then
  [ -d "$DATA/mysql/mysql" ] || mariadb-install-db --user=root --datadir="$DATA/mysql" --auth-root-authentication-method=normal >/dev/null 2>&1
  mariadbd --user=root --datadir="$DATA/mysql" --socket="$DATA/mysqld.sock" --bind-address=127.0.0.1 --port=3306 >"$DATA/mariadb.log" 2>&1 &
  for i in $(seq 60); do mariadb-admin -h127.0.0.1 -uroot ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -h127.0.0.1 -uroot < src/Database/schema.sql
if ! (echo > /dev/tcp/127.0.0.1/27017) 2>/dev/null; then
  [ -d "$DATA/mongo" ] || cp -r stubs/sample-data "$DATA/mongo"
  dotnet build stubs/StandIns -v q -nologo >/dev/null
  dotnet stubs/StandIns/bin/Debug/net10.0/StandIns.dll "$DATA/mongo" 27017 5080 >"$DATA/standins.log" 2>&1 &
  for i in $(seq 60); do (echo > /dev/tcp/127.0.0.1/27017) 2>/dev/null && break; sleep 1; done
fi
[ "$1" = "--services" ] && exit 0
dotnet build src -v q -nologo >/dev/null
exec mono src/bin/Debug/net48/BrariVan.exe
