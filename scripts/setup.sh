#!/usr/bin/env bash
# Makes this machine ready to build, test and run the project: installs Mono and PostgreSQL when
# they are missing, starts PostgreSQL, creates the role and database "cars" when they are missing,
# and loads db/cars.sql (tables, the SpName function and the sample rows) afresh.
set -euo pipefail
cd "$(dirname "$0")/.."

sudo=""
[ "$(id -u)" -eq 0 ] || sudo="sudo"
as_postgres() { if [ "$(id -u)" -eq 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi; }

missing=""
command -v mono >/dev/null || missing="$missing mono-devel"
command -v pg_ctlcluster >/dev/null || missing="$missing postgresql"
if [ -n "$missing" ]; then
  $sudo apt-get update -q
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -q $missing
fi

if [ -z "$(pg_lsclusters -h)" ]; then
  $sudo pg_createcluster "$(ls /usr/lib/postgresql | sort -n | tail -n 1)" main
fi
pg_lsclusters -h | while read -r version cluster port status rest; do
  [ "$status" = online ] || $sudo pg_ctlcluster "$version" "$cluster" start
done
until pg_isready -q -h localhost; do sleep 1; done

if [ -z "$(as_postgres psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'cars'")" ]; then
  as_postgres psql -q -c "CREATE ROLE cars LOGIN PASSWORD 'cars'"
fi
if [ -z "$(as_postgres psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'cars'")" ]; then
  as_postgres createdb -O cars cars
fi
PGPASSWORD=cars PGOPTIONS="-c client_min_messages=warning" psql -q -v ON_ERROR_STOP=1 -h localhost -U cars -d cars -f db/cars.sql
