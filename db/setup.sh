#!/bin/sh
# Creates the role and database h7618dk on this machine's PostgreSQL and loads db/schema.sql (run as root).
set -e
cd "$(dirname "$0")"
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<SQL
DO \$\$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'h7618dk') THEN CREATE ROLE h7618dk LOGIN PASSWORD 'h7618dk'; END IF; END \$\$;
SELECT 'CREATE DATABASE h7618dk OWNER h7618dk' WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'h7618dk') \gexec
SQL
PGPASSWORD=h7618dk psql -q -v ON_ERROR_STOP=1 -h localhost -U h7618dk -d h7618dk -f schema.sql
