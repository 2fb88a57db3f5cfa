#!/usr/bin/env bash
# Builds everything and runs the tests against the MariaDB database, started when absent; the tests
# recreate the database themselves.
set -euo pipefail
cd "$(dirname "$0")"
bash db/setup.sh
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1024x768x24" dotnet test tests/Addressinator.Tests/Addressinator.Tests.csproj "$@"
fi
exec dotnet test tests/Addressinator.Tests/Addressinator.Tests.csproj "$@"
