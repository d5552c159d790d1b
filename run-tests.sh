#!/usr/bin/env bash
# Installs what is missing (Mono, libgdiplus, Xvfb), builds everything and runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null || [ ! -e /usr/lib/libgdiplus.so ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel libgdiplus xvfb xauth >/dev/null
fi
dotnet build tests/Tests.csproj -nologo -v q
dotnet build stubs/TeklaHost/TeklaHost.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" build/Tests/bin/Debug/net48/Tests.dll
