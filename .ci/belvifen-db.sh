#!/usr/bin/env bash
# The BelviFen database for 006's tests and examples/BelviFen: installs and starts PostgreSQL,
# creates the role and database of BelviFen.DAL/hibernate.cfg.xml, the schema and the test rows.
# Safe to run again.
set -euo pipefail
cd "$(dirname "$0")/.."

if ! command -v pg_ctlcluster >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
version=$(ls /etc/postgresql | sort -n | tail -1)
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start

admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
[ -n "$(admin -c "select 1 from pg_roles where rolname = 'belvifen'")" ] ||
    admin -c "create role belvifen login password 'belvifen'"
[ -n "$(admin -c "select 1 from pg_database where datname = 'belvifen'")" ] ||
    admin -c "create database belvifen owner belvifen"

PGPASSWORD=belvifen PGOPTIONS=--client-min-messages=warning psql -h localhost -U belvifen -d belvifen -v ON_ERROR_STOP=1 -q \
    -f BelviFen.DAL/schema.sql -f BelviFen.Test/seed.sql
