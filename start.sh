#!/usr/bin/env bash
# Starts the A.I.M. Console with what it needs from stubs/: the host stand-in stubs/AimHost as
# the A.I.M. host (127.0.0.1,14330, sa / AimHost#1), a second copy as a target instance
# (127.0.0.1,14331, server name TARGET01), stubs/bin (xdg-open) on PATH and the font alias
# stubs/fonts.conf. Without a display it runs inside xvfb-run.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build AIM_Console/AIM_Console.csproj -c Release -nologo -v q
dotnet build stubs/AimHost/AimHost.csproj -c Release -nologo -v q
gcc -shared -fPIC -O2 -o stubs/bin/mono-url-shim.so stubs/bin/mono-url-shim.c -ldl
HOST=stubs/AimHost/bin/Release/net48/AimHost.exe
mono "$HOST" --port 14330 --servername AIMHOST --sa-password 'AimHost#1' &
HOST_PID=$!
mono "$HOST" --port 14331 --servername TARGET01 --sa-password 'Target#1' &
TARGET_PID=$!
trap 'kill $HOST_PID $TARGET_PID 2>/dev/null' EXIT
sleep 2
export PATH="$PWD/stubs/bin:$PATH"
export FONTCONFIG_FILE="$PWD/stubs/fonts.conf"
# Mono 6.8 finds xdg-open for Process.Start(url) but does not run it; the shim hands it on.
SHIM="LD_PRELOAD=$PWD/stubs/bin/mono-url-shim.so"
if [ -n "${DISPLAY:-}" ]; then
    env "$SHIM" mono AIM_Console/bin/Release/net48/AIM_Console.exe
else
    xvfb-run -a -s "-screen 0 1280x1024x24" env "$SHIM" mono AIM_Console/bin/Release/net48/AIM_Console.exe
fi
