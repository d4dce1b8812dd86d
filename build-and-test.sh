#!/usr/bin/env bash
# Builds the program and runs the tests under Mono, against the SQL Server stand-in.
# Installs what is missing from Debian's packages and starts the services (stubs/start-services.sh).
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update -q && apt-get install -y -q mono-complete xvfb
fi
./stubs/start-services.sh

export MONO_IOMAP=all
dotnet test PrilaLio.slnx
