#!/usr/bin/env bash
# Builds the program and runs the tests under Mono; installs Mono first when it is missing.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update -q && apt-get install -y -q mono-complete xvfb
fi

export MONO_IOMAP=all
dotnet test PrilaLio.slnx
