#!/usr/bin/env bash
# Starts the program: the services it needs from stubs/ (stubs/start-services.sh), then
# PrilaLio.exe under Mono on $DISPLAY, or on an Xvfb display (:99) that it starts when there is none.
set -euo pipefail
cd "$(dirname "$0")"

./stubs/start-services.sh
dotnet build -v q -nologo src/PrilaLio.csproj >/dev/null

if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:99
    pgrep -x Xvfb >/dev/null || { Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 1; }
    echo "no DISPLAY: the program runs on Xvfb $DISPLAY"
fi
cd src/bin/Debug/net48
MONO_IOMAP=all exec mono PrilaLio.exe
