#!/usr/bin/env bash
# Stands in for: the servo drive on its RS-485 line (a socat pty pair plus drive.py), and starts
# the program against it.
#
# Usage: stubs/drive/start.sh [--app] [ADDR=VALUE ...]
#   --app        also start the program (built with dotnet if missing) with the pty library
#                preloaded, on the X display given by DISPLAY; ends when the program ends
#   ADDR=VALUE   initial drive registers (passed to drive.py)
# Environment: PORT (program's port, default /dev/ttyUSB0), STATION (default 1).
# Lines ADDR=VALUE on standard input set drive registers; drive.py prints "ADDR=VALUE" for every
# register the program writes.
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
ROOT="$(cd "$HERE/../.." && pwd)"
BIN="$HERE/bin"
PORT="${PORT:-/dev/ttyUSB0}"

APP=0
if [ "${1:-}" = "--app" ]; then
    APP=1
    shift
fi

# 构建 pty 库与程序
mkdir -p "$BIN"
gcc -shared -fPIC -o "$BIN/ptyshim.so" "$HERE/ptyshim.c" -ldl
if [ "$APP" = 1 ] && [ ! -f "$ROOT/src/bin/Debug/net48/DRAREMEX.exe" ]; then
    (cd "$ROOT" && dotnet build)
fi

trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
socat "pty,raw,echo=0,link=$PORT" "pty,raw,echo=0,link=$BIN/drive.pty" &
while [ ! -e "$PORT" ] || [ ! -e "$BIN/drive.pty" ]; do
    sleep 0.1
done
python3 "$HERE/drive.py" "$BIN/drive.pty" "${STATION:-1}" "$@" <&0 &
DRIVE_PID=$!

if [ "$APP" = 1 ]; then
    cd "$ROOT/src/bin/Debug/net48"
    LD_PRELOAD="$BIN/ptyshim.so" mono DRAREMEX.exe </dev/null
    exit
fi
wait "$DRIVE_PID"
