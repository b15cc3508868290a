#!/usr/bin/env bash
# Starts the stand-ins on this machine: the SQL Server stand-in's PostgreSQL (with a fresh
# foro_cassie database; --reset loads it anew) and the tax system's server with its registration service (8090, 8091).
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/SqlServer/start-db.sh "$@"
pkill -f solnotia-taxserver/TaxServer.dll || true
dotnet build -v q stubs/TaxServer -o /tmp/solnotia-taxserver >/dev/null
nohup dotnet /tmp/solnotia-taxserver/TaxServer.dll 8090 stubs/TaxServer/taxpayers.json 8091 > /tmp/solnotia-taxserver.log 2>&1 &
for i in $(seq 1 60); do grep -q "TaxServer listening" /tmp/solnotia-taxserver.log 2>/dev/null && break; sleep 0.5; done
