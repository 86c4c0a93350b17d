#!/bin/bash
# Installs what the program and its tests need and starts PostgreSQL and CUPS. Safe to run again.
set -e
cd "$(dirname "$0")"

packages="mono-devel libmono-system-windows-forms4.0-cil libmono-system-data4.0-cil xvfb xauth postgresql cups printer-driver-cups-pdf fonts-ipafont-gothic"
if ! dpkg -s $packages >/dev/null 2>&1; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi

# PostgreSQL: the role and database of src/App.config and the tests' database of tests/App.config
service postgresql start
psql_admin() { su postgres -c "psql -v ON_ERROR_STOP=1 -tA $*"; }
for i in $(seq 30); do psql_admin "-c 'select 1'" >/dev/null 2>&1 && break; sleep 1; done
if [ -z "$(psql_admin "-c \"select 1 from pg_roles where rolname = 'basr0020'\"")" ]; then
	psql_admin "-c \"create role basr0020 login password 'basr0020'\""
fi
for db in basr0020 basr0020_test; do
	if [ -z "$(psql_admin "-c \"select 1 from pg_database where datname = '$db'\"")" ]; then
		psql_admin "-c \"create database $db owner basr0020 encoding 'UTF8' template template0\""
		PGPASSWORD=basr0020 psql -v ON_ERROR_STOP=1 -h localhost -U basr0020 -d $db -f db/schema.sql
	fi
done

# CUPS with the PDF printer as the default one
service cups start
for i in $(seq 30); do lpstat -r 2>/dev/null | grep -q 'is running' && break; sleep 1; done
if ! lpstat -p PDF >/dev/null 2>&1; then
	lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
lpadmin -d PDF
