#!/usr/bin/env bash
# Builds the program and starts it under Mono (under Xvfb when there is no display), with MariaDB
# started and the database created when absent.
set -euo pipefail
cd "$(dirname "$0")"
bash db/setup.sh
dotnet build Addressinator/Addressinator.csproj -nologo -v q
cd Addressinator/bin/Debug/net48
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1024x768x24" mono Addressinator.exe "$@"
fi
exec mono Addressinator.exe "$@"
