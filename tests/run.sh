#!/usr/bin/env bash
# 构建全部工程并在 Mono 下运行测试（需要 X 显示：没有 DISPLAY 时自己启动 Xvfb）
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
cd "$ROOT"
dotnet build DRAREMEX.sln
mkdir -p stubs/drive/bin
gcc -shared -fPIC -o stubs/drive/bin/ptyshim.so stubs/drive/ptyshim.c -ldl
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1600x1000x24 >/dev/null 2>&1 &
    trap "kill $!" EXIT
    export DISPLAY=:99
    sleep 1
fi
LD_PRELOAD="$ROOT/stubs/drive/bin/ptyshim.so" mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    tests/bin/Debug/net48/Tests.dll -noappdomain "$@"
