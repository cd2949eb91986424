#!/usr/bin/env bash
# Builds PRIRINO and its tests, starts PostgreSQL and the SQL Server stand-in, runs the tests under Xvfb.
set -eo pipefail
cd "$(dirname "$0")"
bash .ci/setup.sh
export LANG=th_TH.UTF-8 LC_ALL=th_TH.UTF-8 MONO_IOMAP=all
bash stubs/SqlServer/up.sh
dotnet build tests/PRIRINO.Tests/PRIRINO.Tests.csproj -nologo -v q
xvfb-run -a -s "-screen 0 1280x1024x24" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/PRIRINO.Tests/bin/Debug/net48/PRIRINO.Tests.dll -parallel none -noshadow "$@"
