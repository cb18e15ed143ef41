#!/usr/bin/env bash
# Builds and starts the site on http://127.0.0.1:8080/ (nginx in front of Mono's FastCGI server, PostgreSQL
# behind it). `./run.sh test` also runs the tests against it, then stops what it started.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p .run

stop() {
    [ -f .run/nginx.pid ] && nginx -p "$PWD/" -c stubs/nginx.conf -s stop 2>/dev/null || true
    [ -f .run/mono.pid ] && kill "$(cat .run/mono.pid)" 2>/dev/null || true
    rm -f .run/nginx.pid .run/mono.pid
}

packages=""
for p in mono-complete mono-fastcgi-server4 nginx-light postgresql; do
    dpkg -s "$p" >/dev/null 2>&1 || packages="$packages $p"
done
if [ -n "$packages" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi

started_postgres=""
if ! pg_isready -q -h 127.0.0.1; then
    service postgresql start
    started_postgres=yes
    until pg_isready -q -h 127.0.0.1; do sleep 1; done
fi
psql_admin() { su postgres -c "psql -tAc \"$1\""; }
[ "$(psql_admin "SELECT 1 FROM pg_roles WHERE rolname = 'mars'")" = 1 ] || psql_admin "CREATE ROLE mars LOGIN PASSWORD 'mars'"
[ "$(psql_admin "SELECT 1 FROM pg_database WHERE datname = 'mars'")" = 1 ] || psql_admin "CREATE DATABASE mars OWNER mars"
# Phone numbers were integer columns before: a database made then keeps its numbers as text.
PGPASSWORD=mars psql -q -h 127.0.0.1 -U mars -d mars -c 'ALTER TABLE IF EXISTS "MP_DB_EC" ALTER "Home_Phone_EC" TYPE text, ALTER "Mob_EC" TYPE text;
    ALTER TABLE IF EXISTS "MP_DB_PD" ALTER "Home_Phone_PD" TYPE text, ALTER "Mob_PD" TYPE text'

dotnet build src/MvcApplication1.csproj -nologo -v q

stop
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > .run/mono.log 2>&1 &
echo $! > .run/mono.pid
nginx -p "$PWD/" -c stubs/nginx.conf
for _ in $(seq 180); do
    [ "$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/Account/login)" = 200 ] && break
    sleep 1
done
curl -sf -o /dev/null http://127.0.0.1:8080/Account/login || { echo "the site did not answer; see .run/mono.log"; stop; exit 1; }
echo "serving http://127.0.0.1:8080/"

if [ "${1:-}" = test ]; then
    status=0
    dotnet test tests || status=$?
    stop
    [ -z "$started_postgres" ] || service postgresql stop
    exit $status
fi
