#!/bin/bash
# Builds everything and runs the tests on a clean checkout: prepare (packages, MariaDB, db/, upload stand-in),
# dotnet build, then the xunit net48 tests on Mono under a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1 MONO_IOMAP=all
bash scripts/prepare.sh
dotnet build Enterprise.sln
xvfb-run -a dotnet test tests/Enterprise.Tests/Enterprise.Tests.csproj --no-build
