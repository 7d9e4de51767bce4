#!/usr/bin/env bash
# Starts the gamebox stand-in on a free local port, runs the given command with http_proxy
# pointing at it, then stops the stand-in. Exits with the command's status.
set -uo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 "$here/server.py" "$port" 2>>"${GAMEBOX_LOG:-/dev/null}" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for _ in $(seq 50); do
  (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  sleep 0.1
done
http_proxy=http://127.0.0.1:$port "$@"
