#!/usr/bin/env bash
# Stands in for: the servo drive on its RS-485 line (a socat pty pair plus drive.py), and starts
# the program against it.
#
# Usage: stubs/drive/start.sh [--app] [ADDR=VALUE ...]
#   --app        also start the program (built with dotnet if missing) with the pty library
#                preloaded, on the X display given by DISPLAY; ends when the program ends
#   ADDR=VALUE   initial drive registers (passed to drive.py)
# Environment: PORT (program's port, default /dev/ttyUSB0), STATION (default 1),
#   VERSION (register P00_02, default 150); with N the name of PORT (e.g. ttyUSB0), the drive's
#   end is stubs/drive/bin/N.pty (or DRIVE_PTY)
# Standard input is forwarded to drive.py (lines ADDR=VALUE); so is anything written to the
# control pipe stubs/drive/bin/N.ctl. drive.py's output ("ready", "ADDR=VALUE" for every
# register the program writes) goes to standard output and to stubs/drive/bin/N.log.
# Without --app it runs until Ctrl-C (or SIGTERM).
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
ROOT="$(cd "$HERE/../.." && pwd)"
BIN="$HERE/bin"
OUT="$ROOT/src/bin/Debug/net48"
PORT="${PORT:-/dev/ttyUSB0}"
STATION="${STATION:-1}"
VERSION="${VERSION:-150}"
NAME="$(basename "$PORT")"
DRIVE_PTY="${DRIVE_PTY:-$BIN/$NAME.pty}"
CTL="$BIN/$NAME.ctl"
LOG="$BIN/$NAME.log"

APP=0
if [ "${1:-}" = "--app" ]; then
    APP=1
    shift
fi

mkdir -p "$BIN"

# 构建 pty 库与程序
if [ ! -f "$BIN/ptyshim.so" ] || [ "$HERE/ptyshim.c" -nt "$BIN/ptyshim.so" ]; then
    gcc -shared -fPIC -o "$BIN/ptyshim.so" "$HERE/ptyshim.c" -ldl
fi
if [ "$APP" = 1 ] && [ ! -f "$OUT/DRAREMEX.exe" ]; then
    (cd "$ROOT" && dotnet build)
fi

# 旧链接：目标还在就说明另一个 socat 在用
for link in "$PORT" "$DRIVE_PTY"; do
    if [ -L "$link" ]; then
        if [ -e "$link" ]; then
            echo "start.sh: $link is in use" >&2
            exit 1
        fi
        rm -f "$link"
    elif [ -e "$link" ]; then
        echo "start.sh: $link exists and is not a link" >&2
        exit 1
    fi
done

PIDS=()
cleanup() {
    trap - EXIT INT TERM
    local pid
    for pid in "${PIDS[@]}"; do
        kill "$pid" 2>/dev/null || true
    done
    wait 2>/dev/null || true
    rm -f "$CTL"
}
trap cleanup EXIT
trap 'exit 130' INT
trap 'exit 143' TERM

socat "pty,raw,echo=0,link=$PORT" "pty,raw,echo=0,link=$DRIVE_PTY" 3>&- &
PIDS+=($!)
for _ in $(seq 50); do
    [ -e "$PORT" ] && [ -e "$DRIVE_PTY" ] && break
    sleep 0.1
done
if [ ! -e "$PORT" ] || [ ! -e "$DRIVE_PTY" ]; then
    echo "start.sh: socat did not create $PORT and $DRIVE_PTY" >&2
    exit 1
fi

# 控制管道：本脚本读写打开，drive.py 不会读到结束
rm -f "$CTL"
mkfifo "$CTL"
exec 3<>"$CTL"
python3 "$HERE/drive.py" "$DRIVE_PTY" "$STATION" --version "$VERSION" "$@" <&3 3>&- > "$LOG" &
DRIVE_PID=$!
PIDS+=($DRIVE_PID)
tail -n +1 -f --pid="$DRIVE_PID" "$LOG" 3>&- &
PIDS+=($!)
for _ in $(seq 50); do
    grep -qx ready "$LOG" && break
    sleep 0.1
done
if ! grep -qx ready "$LOG"; then
    echo "start.sh: drive.py did not start" >&2
    exit 1
fi

# 转发标准输入
cat <&0 >&3 &
PIDS+=($!)

if [ "$APP" = 1 ]; then
    cd "$OUT"
    LD_PRELOAD="$BIN/ptyshim.so" mono DRAREMEX.exe 3>&- &
    APP_PID=$!
    PIDS+=($APP_PID)
    rc=0
    wait "$APP_PID" || rc=$?
    exit "$rc"
fi

wait "$DRIVE_PID"
