#!/usr/bin/env bash
# Builds every project and runs all tests under Mono; prints "N passed, N failed" last.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DRADEREX.sln -nologo -v q
./stubs/native/build.sh
export MONO_CONFIG="$PWD/stubs/native/build/mono.config"  # maps the native stand-ins
./db/start.sh
out=tests/DRADEREX.Tests/bin/Debug
export MONO_IOMAP=all
set +e
( cd "$out" && xvfb-run -a mono xunit.console.exe DRADEREX.Tests.dll -noshadow ) 2>&1 | tee /tmp/DRADEREX-tests.log
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -E "Total: [0-9]+" /tmp/DRADEREX-tests.log | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$total" -gt 0 ] && [ "$rc" -eq 0 ]
