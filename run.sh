#!/usr/bin/env bash
# Starts the program against the stand-in wallpaper server of stubs/ (on 127.0.0.1, reached
# through http_proxy), with the skin images laid out where the program opens them.
set -e
cd "$(dirname "$0")"
port=${PORT:-8088}
dotnet build src -c Release -v q -nologo
exe=src/bin/Release/net48
for f in src/Skin/*.png; do cp "$f" "$exe\\Skin\\$(basename "$f")"; done
python3 stubs/server.py "$port" &
trap 'kill $!' EXIT
export http_proxy=http://127.0.0.1:$port
if [ -n "$DISPLAY" ]; then mono "$exe/Talriro.exe" "$@"; else xvfb-run -a -s "-screen 0 1280x800x24" mono "$exe/Talriro.exe" "$@"; fi
