#!/usr/bin/env bash
# Builds and starts the exchange stub and the membership stand-in (stubs/) on 127.0.0.1:5080,
# then the program from its output folder, pointed at them. Needs mono and a display.
set -eu
cd "$(dirname "$0")"
dotnet build stubs -nologo -v q
dotnet build src -nologo -v q
dotnet stubs/bin/Debug/net10.0/Stub.dll --urls "http://127.0.0.1:5080;http://127.0.0.1:5081" &
trap 'kill $!' EXIT
export MONO_IOMAP=all DELTA_API_URL=http://127.0.0.1:5080 DELTA_SOCKET_URL=ws://127.0.0.1:5081/ MEMBERSHIP_URL=http://127.0.0.1:5080
cd src/bin/Debug/net48
mono Delta.exe
