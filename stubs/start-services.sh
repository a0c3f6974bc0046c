#!/usr/bin/env bash
# Installs and starts what the program and its tests need: Mono, Xvfb, MariaDB with the schema and
# sample data, and the stand-in for the Flow preferences server on loopback port 80. Runs twice safely.
set -e
cd "$(dirname "$0")/.."

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v mariadbd >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb mariadb-server
fi

mariadb-admin ping >/dev/null 2>&1 || service mariadb start >/dev/null 2>&1 </dev/null
mariadb < db/schema.sql
mariadb < db/sample.sql

if ! python3 -c "import urllib.request; urllib.request.urlopen('http://127.0.0.1/flow-fed/preferences')" 2>/dev/null; then
  nohup python3 -m http.server 80 --bind 127.0.0.1 --directory stubs/flow >/dev/null 2>&1 &
  sleep 1
fi
