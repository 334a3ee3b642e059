#!/usr/bin/env bash
# Builds the program, the exchange stub and the tests, starts the stub (and Xvfb when there is
# no display), runs the tests under mono and prints "N passed, N failed".
set -eu
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null; then
  apt-get update && apt-get install -y mono-complete xvfb
fi
dotnet build stubs -nologo -v q
dotnet build tests -nologo -v q

cleanup() { kill $(jobs -p) 2>/dev/null || true; }
trap cleanup EXIT
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:97
fi
dotnet stubs/bin/Debug/net10.0/Stub.dll --urls "http://127.0.0.1:5080;http://127.0.0.1:5081" >/tmp/delta-stub.log 2>&1 &
for i in $(seq 1 50); do
  (echo > /dev/tcp/127.0.0.1/5080) 2>/dev/null && break
  sleep 0.2
done

export MONO_IOMAP=all DELTA_API_URL=http://127.0.0.1:5080 DELTA_SOCKET_URL=ws://127.0.0.1:5081/ MEMBERSHIP_URL=http://127.0.0.1:5080
cd tests/bin/Debug/net48
status=0
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  Delta.Tests.dll -parallel none -noshadow "$@" | tee /tmp/delta-tests.log || status=$?
total=$(grep -o 'Total: [0-9]*' /tmp/delta-tests.log | tail -1 | grep -o '[0-9]*' || echo 0)
failed=$(grep -o 'Failed: [0-9]*' /tmp/delta-tests.log | tail -1 | grep -o '[0-9]*' || echo 0)
errors=$(grep -o 'Errors: [0-9]*' /tmp/delta-tests.log | tail -1 | grep -o '[0-9]*' || echo 0)
skipped=$(grep -o 'Skipped: [0-9]*' /tmp/delta-tests.log | tail -1 | grep -o '[0-9]*' || echo 0)
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$status" -eq 0 ] && [ "$total" -gt 0 ] && [ "$((failed + errors))" -eq 0 ]
