#!/usr/bin/env bash
# Builds, starts the gamebox stand-in, and runs the client from its output folder through it.
set -euo pipefail
cd "$(dirname "$0")"
./build.sh
cd src/bin/Debug/net48
run=(mono GaldeVio.Client.exe)
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a -s "-screen 0 1920x1080x24" "${run[@]}")
exec ../../../../stubs/gamebox/run.sh "${run[@]}"
