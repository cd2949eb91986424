#!/usr/bin/env bash
# Starts the stand-in for Microsoft SQL Server (run as root; safe to run again):
# PostgreSQL 15, a fresh database 'register' loaded from db/schema.sql and db/seed.sql, and the TDS listener
# on 127.0.0.1:${1:-11433} in the background (pid /tmp/sqlserver-standin.pid, log /tmp/sqlserver-standin.log).
# "up.sh stop" stops the listener.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(cd ../.. && pwd)
PIDFILE=/tmp/sqlserver-standin.pid LOG=/tmp/sqlserver-standin.log
export DOTNET_NOLOGO=1 DOTNET_CLI_TELEMETRY_OPTOUT=1

stop() {
  if [ -f $PIDFILE ] && kill -0 "$(cat $PIDFILE)" 2>/dev/null && grep -q SqlServer "/proc/$(cat $PIDFILE)/cmdline"; then
    kill "$(cat $PIDFILE)"; while kill -0 "$(cat $PIDFILE)" 2>/dev/null; do sleep 0.1; done
  fi
  rm -f $PIDFILE
}
if [ "${1:-}" = stop ]; then stop; exit 0; fi
PORT=${1:-11433}

# PostgreSQL 15 (Debian), a cluster, running, and the login sa/register as a PostgreSQL role
if [ ! -x /usr/lib/postgresql/15/bin/postgres ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql postgresql-contrib >/dev/null
fi
pg_lsclusters -h | grep -q '^15 \+main ' || pg_createcluster --locale C.UTF-8 15 main >/dev/null
pg_lsclusters -h | grep -q '^15 \+main .* online' || pg_ctlcluster 15 main start
for _ in $(seq 100); do pg_isready -q -h 127.0.0.1 -p 5432 && break; sleep 0.2; done
(cd / && runuser -u postgres -- psql -qX -v ON_ERROR_STOP=1 >/dev/null) <<'SQL'
DO $$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'sa') THEN CREATE ROLE sa LOGIN SUPERUSER PASSWORD 'register';
  ELSE ALTER ROLE sa LOGIN SUPERUSER PASSWORD 'register'; END IF;
END $$;
SQL

# build, load the database fresh, start the listener
if ! out=$(dotnet build -c Release -nologo -v q 2>&1); then echo "$out" >&2; exit 1; fi
stop
FILES=(); for f in "$ROOT/db/schema.sql" "$ROOT/db/seed.sql"; do [ -f "$f" ] && FILES+=("$f"); done
dotnet bin/Release/net10.0/SqlServer.dll --init "${FILES[@]}"
setsid nohup dotnet bin/Release/net10.0/SqlServer.dll "$PORT" >$LOG 2>&1 &
echo $! >$PIDFILE
for _ in $(seq 150); do
  (exec 3<>/dev/tcp/127.0.0.1/"$PORT") 2>/dev/null && exit 0
  kill -0 "$(cat $PIDFILE)" 2>/dev/null || break
  sleep 0.2
done
echo "SQL Server stand-in did not start; see $LOG" >&2; cat $LOG >&2; exit 1
