#!/usr/bin/env bash
# Starts the SQL Server stand-in when it is not running, builds, and runs the tests under Mono.
set -uo pipefail
cd "$(dirname "$0")"
stubs/sqlserver/start.sh || exit 1
dotnet build vallatro.sln -nologo -v q || exit 1
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/vallatro.Tests/bin/Debug/net48/vallatro.Tests.dll | tee /tmp/vallatro-tests.log
summary=$(grep -o "Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*" /tmp/vallatro-tests.log | tr -dc '0-9,')
IFS=, read -r total errors failed skipped <<< "${summary:-0,1,0,0}"
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
[ "$((errors + failed))" -eq 0 ] && [ "$total" -gt 0 ]
