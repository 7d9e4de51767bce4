#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, xauth, gcc), then builds the program, the stand-ins and the tests.
set -euo pipefail
cd "$(dirname "$0")"
missing=()
for package in mono-complete xvfb xauth gcc; do
  dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
  sudo=$([ "$(id -u)" = 0 ] || echo sudo)
  $sudo apt-get update
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y "${missing[@]}"
fi
dotnet build tests/GaldeVio.Client.Tests -nologo -v q
# Mono finds wininet.dll and shell32.dll as libwininet.so and libshell32.so beside the assembly that calls them.
for out in src/bin/Debug/net48 tests/GaldeVio.Client.Tests/bin/Debug/net48; do
  gcc -shared -fPIC -o "$out/libwininet.so" stubs/wininet/wininet.c
  gcc -shared -fPIC -o "$out/libshell32.so" stubs/shell32/shell32.c
done
