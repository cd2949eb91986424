#!/usr/bin/env bash
# Starts PostgreSQL and the SQL Server stand-in (fresh database from db/), builds and starts PRIRINO.
set -eo pipefail
cd "$(dirname "$0")"
bash .ci/setup.sh
export LANG=th_TH.UTF-8 LC_ALL=th_TH.UTF-8 MONO_IOMAP=all
bash stubs/SqlServer/up.sh
dotnet build src/PRIRINO.csproj -nologo -v q
exec mono src/bin/Debug/net48/PRIRINO.exe
