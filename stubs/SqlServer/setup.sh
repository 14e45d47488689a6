#!/bin/bash
# Setup of the SQL Server stand-in: starts MariaDB when it is not running, makes the login rmk/rmk,
# (re)creates the demo company database rmk_demo from stubs/InsERT/host.sql and src/Sql/RMK.sql,
# builds the TDS listener (stubs/SqlServer) and (re)starts it in the background on 127.0.0.1:1433.
# Re-runnable. Usage: setup.sh [--keep]   (--keep: leave an existing rmk_demo as it is)
# Stop the listener: kill "$(cat /tmp/rmk-sqlserver.pid)"
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
ROOT="$(cd "$HERE/../.." && pwd)"
PORT="${RMK_SQL_PORT:-1433}"
DB=rmk_demo
OUT=/tmp/rmk-sqlserver
PID=/tmp/rmk-sqlserver.pid
LOG=/tmp/rmk-sqlserver.log
SQL="mariadb -uroot"

# 1. MariaDB
if ! mariadb-admin -uroot ping >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || (nohup mysqld_safe >/tmp/rmk-mariadb.log 2>&1 &)
  for i in $(seq 60); do mariadb-admin -uroot ping >/dev/null 2>&1 && break; sleep 0.5; done
  mariadb-admin -uroot ping >/dev/null || { echo "setup: MariaDB does not start" >&2; exit 1; }
fi

# 2. login rmk / rmk with all privileges
for h in localhost 127.0.0.1 %; do
  $SQL -e "CREATE USER IF NOT EXISTS 'rmk'@'$h' IDENTIFIED BY 'rmk'; ALTER USER 'rmk'@'$h' IDENTIFIED BY 'rmk';
           GRANT ALL PRIVILEGES ON *.* TO 'rmk'@'$h' WITH GRANT OPTION;"
done

# 3. demo company database
if [ "$1" = "--keep" ] && [ -n "$($SQL -N -e "SHOW DATABASES LIKE '$DB'")" ]; then
  echo "setup: keeping database $DB"
else
  $SQL -e "DROP DATABASE IF EXISTS $DB; CREATE DATABASE $DB CHARACTER SET utf8mb4;"
  for f in "$ROOT/stubs/InsERT/host.sql" "$ROOT/src/Sql/RMK.sql"; do
    if [ -f "$f" ]; then $SQL --default-character-set=utf8mb4 "$DB" < "$f"; else echo "setup: $f missing, skipped"; fi
  done
fi

# 4. build and (re)start the TDS listener
dotnet build "$HERE/SqlServer.csproj" -c Release -nologo -v q -clp:ErrorsOnly --artifacts-path "$OUT" >/tmp/rmk-sqlserver-build.log 2>&1 \
  || { cat /tmp/rmk-sqlserver-build.log >&2; exit 1; }
DLL="$OUT/bin/SqlServer/release/SqlServer.dll"
if [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; then
  if [ "$DLL" -nt "$PID" ]; then  # a new build: restart; else leave the running one
    kill "$(cat "$PID")"; while kill -0 "$(cat "$PID")" 2>/dev/null; do sleep 0.2; done
  fi
fi
if ! { [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; }; then
  nohup dotnet "$DLL" "$PORT" >"$LOG" 2>&1 &
  echo $! >"$PID"
fi
for i in $(seq 100); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then echo "setup: SQL Server stand-in on 127.0.0.1:$PORT (log $LOG)"; exit 0; fi
  kill -0 "$(cat "$PID")" 2>/dev/null || break
  sleep 0.2
done
echo "setup: the SQL Server stand-in does not answer on port $PORT" >&2; cat "$LOG" >&2; exit 1
