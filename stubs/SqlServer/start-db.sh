#!/bin/bash
# Stand-in for SQL Server (not the real server): starts a local PostgreSQL on 127.0.0.1, creates the
# user and the databases that the connection strings name, and loads the SQL Server forms
# (compat.sql) and the data parts' schema files into them. A second run keeps what is there.
set -euo pipefail
cd "$(dirname "$0")/../.."
if ! command -v pg_ctlcluster >/dev/null || [ -z "$(ls /usr/lib/postgresql 2>/dev/null)" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql postgresql-contrib >/dev/null
fi
version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main >/dev/null
pg_ctlcluster "$version" main start 2>/dev/null || pg_ctlcluster "$version" main status >/dev/null
export PGOPTIONS="-c client_min_messages=warning"
sql() { su postgres -c "psql -X -q -v ON_ERROR_STOP=1 $*"; }
sql "-c \"DO \\\$\\\$BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'talvolio') THEN CREATE ROLE talvolio LOGIN PASSWORD 'talvolio'; END IF; END\\\$\\\$\""
load() {
  local db=$1; shift
  sql "-tAc \"SELECT 1 FROM pg_database WHERE datname = '$db'\"" | grep -q 1 || sql "-c 'CREATE DATABASE \"$db\" OWNER talvolio'"
  sql "-d '$db' -c 'CREATE EXTENSION IF NOT EXISTS citext' -c 'CREATE SCHEMA IF NOT EXISTS dbo AUTHORIZATION talvolio' -c 'ALTER DATABASE \"$db\" SET search_path = dbo, public'"
  for file in stubs/SqlServer/compat.sql "$@"; do
    PGPASSWORD=talvolio psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U talvolio -d "$db" -f "$file"
  done
}
load 8ePing TalvoLio.Data/Sql/PingSchema.sql TalvoLio.Data/Sql/PingProcedures.sql
load ePaymentGateway TalvoLio.PaymentGateway.Data/Sql/PaymentGatewaySchema.sql
