#!/bin/bash
# Builds BelvaVia and its tests, starts an X display and the SQL Server stand-in on a fresh data
# folder, runs the tests under mono and prints "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build tests/BelvaVia.Tests/BelvaVia.Tests.csproj -nologo -v q || exit 1
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q || exit 1
export DISPLAY=:97 MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# libgdiplus may abort the runtime when the finalizer frees a font while a form is drawn; a run that
# ends that way, without its summary, is run once more from a fresh database.
for attempt in 1 2; do
  data=$(mktemp -d)
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --data "$data" > "$data/server.log" 2>&1 &
  sql=$!
  Xvfb :97 -screen 0 1280x1024x24 > /dev/null 2>&1 &
  xvfb=$!
  sleep 3
  timeout 900 mono "$runner" tests/BelvaVia.Tests/bin/Debug/net48/BelvaVia.Tests.dll -noshadow -noappdomain "$@" | tee "$data/tests.log"
  kill $sql $xvfb 2> /dev/null
  wait $sql $xvfb 2> /dev/null
  grep -q 'Total: [0-9]*' "$data/tests.log" && break
  echo "the test run ended without its summary (attempt $attempt)"
done
total=$(grep -o 'Total: [0-9]*' "$data/tests.log" | tail -1 | grep -o '[0-9]*')
failed=$(( $(grep -o 'Failed: [0-9]*' "$data/tests.log" | tail -1 | grep -o '[0-9]*' || echo 0) + $(grep -o 'Errors: [0-9]*' "$data/tests.log" | tail -1 | grep -o '[0-9]*' || echo 0) ))
skipped=$(grep -o 'Skipped: [0-9]*' "$data/tests.log" | tail -1 | grep -o '[0-9]*' || echo 0)
echo "$(( ${total:-0} - failed - ${skipped:-0} )) passed, $failed failed, ${skipped:-0} skipped"
[ -n "$total" ] && [ "$failed" -eq 0 ]
