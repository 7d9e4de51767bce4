#!/usr/bin/env bash
# Builds, then runs the tests under Xvfb against the gamebox stand-in; fails on any failing test.
set -euo pipefail
cd "$(dirname "$0")"
./build.sh
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe"
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT
# HOME and TMPDIR point at the temporary folder, so the desktop shortcut and the folders the tests make go with it.
HOME="$work" TMPDIR="$work" stubs/gamebox/run.sh xvfb-run -a -s "-screen 0 1920x1080x24" \
  mono "$runner" tests/GaldeVio.Client.Tests/bin/Debug/net48/GaldeVio.Client.Tests.dll --inprocess --work="$work" --noheader
