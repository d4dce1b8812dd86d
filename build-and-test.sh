#!/usr/bin/env bash
# Builds the program and runs the tests under Mono, against the SQL Server stand-in, on $DISPLAY
# or on an Xvfb display that it starts. Installs what is missing from Debian's packages and
# starts the services (stubs/start-services.sh).
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update -q && apt-get install -y -q mono-complete xvfb
fi
./stubs/start-services.sh

if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:99
    pgrep -x Xvfb >/dev/null || { Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 1; }
fi
export MONO_IOMAP=all
dotnet test PrilaLio.slnx
