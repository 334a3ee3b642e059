#!/usr/bin/env bash
# Builds the program, the exchange stub and the tests, starts the stub (and Xvfb when there is
# no display), runs the tests under mono and prints "N passed, N failed".
set -eu
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null; then
  apt-get update && apt-get install -y mono-complete xvfb xauth
fi
dotnet build stubs -nologo -v q
dotnet build tests -nologo -v q

cleanup() { kill $(jobs -p) 2>/dev/null || true; }
trap cleanup EXIT
# xvfb-run starts the runner only once Xvfb is ready, on a free display.
display=()
if [ -z "${DISPLAY:-}" ]; then
  display=(xvfb-run -a -s "-screen 0 1280x1024x24")
fi
dotnet stubs/bin/Debug/net10.0/Stub.dll --urls "http://127.0.0.1:5080;http://127.0.0.1:5081" >/tmp/delta-stub.log 2>&1 &
for i in $(seq 1 50); do
  (echo > /dev/tcp/127.0.0.1/5080) 2>/dev/null && break
  sleep 0.2
done

export MONO_IOMAP=all DELTA_API_URL=http://127.0.0.1:5080 DELTA_SOCKET_URL=ws://127.0.0.1:5081/ MEMBERSHIP_URL=http://127.0.0.1:5080
cd tests/bin/Debug/net48
# On a busy machine Mono now and then fails to open the display before any test has run;
# WinForms cannot retry that within the process, so the runner is started again.
for attempt in 1 2 3; do
  status=0
  ${display[@]+"${display[@]}"} mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    Delta.Tests.dll -parallel none -noshadow "$@" 2>&1 | tee /tmp/delta-tests.log || status=$?
  grep -q 'Could not open display' /tmp/delta-tests.log || break
done
total=$(grep -o 'Total: [0-9]*' /tmp/delta-tests.log | tail -1 | grep -o '[0-9]*' || echo 0)
failed=$(grep -o 'Failed: [0-9]*' /tmp/delta-tests.log | tail -1 | grep -o '[0-9]*' || echo 0)
errors=$(grep -o 'Errors: [0-9]*' /tmp/delta-tests.log | tail -1 | grep -o '[0-9]*' || echo 0)
skipped=$(grep -o 'Skipped: [0-9]*' /tmp/delta-tests.log | tail -1 | grep -o '[0-9]*' || echo 0)
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$status" -eq 0 ] && [ "$total" -gt 0 ] && [ "$((failed + errors))" -eq 0 ]
