#!/usr/bin/env bash
# Builds the solution (the native runtime stand-in included) and runs the tests under Mono,
# inside a virtual display for the forms.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Backend.sln -c Release
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
MONO_IOMAP=all xvfb-run -a -s "-noreset -screen 0 1024x768x24" mono "$runner" tests/bin/Release/net48/Tests.dll -noshadow -noappdomain
