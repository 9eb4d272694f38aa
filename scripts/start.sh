#!/bin/bash
# Starts the program: prepare (packages, MariaDB, db/, upload stand-in), build, then run the exe on Mono
# (under a virtual display when there is none).
set -euo pipefail
cd "$(dirname "$0")/.."
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1 MONO_IOMAP=all
bash scripts/prepare.sh
dotnet build melmeLix.UI.WinForm/melmeLix.UI.WinForm.csproj
exe=melmeLix.UI.WinForm/bin/Debug/net48/melmeLix.UI.WinForm.exe
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi
