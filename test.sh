#!/usr/bin/env bash
# Builds every project, starts the database, the bank-server and local-agent stand-ins (with the
# test certificate set) and a print server, and runs all tests
# under Mono; prints "N passed, N failed" last.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DRADEREX.sln -nologo -v q
./stubs/native/build.sh
export MONO_CONFIG="$PWD/stubs/native/build/mono.config"  # maps the native stand-ins
./db/start.sh
# The stand-in for the bank-side server (stubs/BankServer), on loopback for the tests.
banklog=$(mktemp) testlog=$(mktemp)
mono stubs/BankServer/bin/Debug/BankServer.exe > "$banklog" 2>&1 &
bank_pid=$!
# The stand-in for the local agent (stubs/LocalAgent), with the test certificates it lists.
npki=$(mktemp -d) agentlog=$(mktemp)
./stubs/LocalAgent/make-certs.sh "$npki" > /dev/null
MONO_IOMAP=all mono stubs/LocalAgent/bin/Debug/LocalAgent.exe --npki "$npki" > "$agentlog" 2>&1 &
agent_pid=$!
# A print server (cupsd) of its own with one stopped queue: the print preview has a printer, and a
# job sent to it waits in the queue (its document <dir>/d*); the client library finds it by CUPS_SERVER.
cups=$(mktemp -d) cupslog=$(mktemp)
printf '%s\n' "ServerRoot $cups" "RequestRoot $cups" "CacheDir $cups" "StateDir $cups" \
    "ErrorLog $cups/log" "AccessLog $cups/log" "PageLog $cups/log" > "$cups/cups-files.conf"
printf '%s\n' "Listen $cups/cups.sock" "Browsing No" > "$cups/cupsd.conf"
printf '%s\n' "<DefaultPrinter DRADEREX>" "State Stopped" "Accepting Yes" "DeviceURI file:///dev/null" \
    "</DefaultPrinter>" > "$cups/printers.conf"
PATH="$PATH:/usr/sbin" cupsd -f -c "$cups/cupsd.conf" -s "$cups/cups-files.conf" > "$cupslog" 2>&1 &
cups_pid=$!
export CUPS_SERVER=$cups/cups.sock
trap 'kill "$bank_pid" "$agent_pid" "$cups_pid" 2>/dev/null || true' EXIT
for _ in $(seq 1 100); do
    curl -sf -o /dev/null http://127.0.0.1:7901/app/sys/cmsBankCode.xml && break
    kill -0 "$bank_pid" 2>/dev/null || break
    sleep 0.2
done
if ! kill -0 "$bank_pid" 2>/dev/null; then cat "$banklog"; echo "BankServer did not start"; exit 1; fi
for _ in $(seq 1 100); do
    curl -sf -o /dev/null http://127.0.0.1:7005/signalr/ping && break
    kill -0 "$agent_pid" 2>/dev/null || break
    sleep 0.2
done
if ! kill -0 "$agent_pid" 2>/dev/null; then cat "$agentlog"; echo "LocalAgent did not start"; exit 1; fi
for _ in $(seq 1 100); do [ -S "$CUPS_SERVER" ] && break; kill -0 "$cups_pid" 2>/dev/null || break; sleep 0.1; done
if [ ! -S "$CUPS_SERVER" ]; then cat "$cupslog"; echo "cupsd did not start"; exit 1; fi
out=tests/DRADEREX.Tests/bin/Debug
export MONO_IOMAP=all
set +e
( cd "$out" && xvfb-run -a mono xunit.console.exe DRADEREX.Tests.dll -noshadow ) 2>&1 | tee "$testlog"
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -E "Total: [0-9]+" "$testlog" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$total" -gt 0 ] && [ "$rc" -eq 0 ]
