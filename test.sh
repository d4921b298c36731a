#!/usr/bin/env bash
# Builds the solution, then runs the tests under Mono (WinForms tests need a display: xvfb-run).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build NorneLio.slnx -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
xvfb-run -a mono "$runner" tests/NorneLio.Tests/bin/Release/net48/NorneLio.Tests.dll -noshadow
