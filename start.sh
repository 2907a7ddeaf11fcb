#!/usr/bin/env bash
# Starts Photo Manager under Mono, building it first when no build is there. Its settings live in
# $PHOTO_MANAGER_HOME (default ~/.photo-manager), which stands for %AppData% and %temp%. The update
# server's stand-in serves $PHOTO_MANAGER_HOME/updates on 127.0.0.1:$UPDATE_PORT (default 8731).
# On a machine with no display: xvfb-run -a ./start.sh
set -e
here=$(cd "$(dirname "$0")" && pwd)
exe="$here/src/bin/Debug/net48/Photo Manager.exe"
[ -f "$exe" ] || dotnet build "$here/src/PhotoManager.csproj"
home=${PHOTO_MANAGER_HOME:-$HOME/.photo-manager}
port=${UPDATE_PORT:-8731}
mkdir -p "$home/AppData" "$home/temp"
# The first start publishes this build as the current release.
if [ ! -d "$home/updates" ]; then
  cp -r "$here/stubs/update-site" "$home/updates"
  cp "$exe" "$home/updates/Downloads/Photo Manager.exe"
fi
python3 "$here/stubs/update_server.py" "$home/updates" "$port" > /dev/null &
server=$!
trap 'kill $server' EXIT
export AppData="$home/AppData" temp="$home/temp" MONO_IOMAP=all PATH="$here/stubs:$PATH" http_proxy="http://127.0.0.1:$port"
mono "$exe"
