#!/usr/bin/env bash
# Builds JalteDex and its tests, then runs the tests under Mono, with a display and a settings
# folder of their own.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/JalteDex.Tests/JalteDex.Tests.csproj -nologo -v quiet
export XDG_DATA_HOME="$(mktemp -d)" MONO_IOMAP=all
xvfb=
trap 'rm -rf "$XDG_DATA_HOME"; [ -z "$xvfb" ] || kill $xvfb' EXIT
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :57 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    xvfb=$!
    export DISPLAY=:57
    sleep 1
fi
mono "$HOME"/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe \
    tests/JalteDex.Tests/bin/Debug/net48/JalteDex.Tests.dll -noshadow "$@"
