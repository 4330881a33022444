#!/usr/bin/env bash
# Builds everything (native stand-ins, the solution) and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
gcc -shared -fPIC -O2 -Wall -o stubs/PTJobManager/libPTJobManager.so stubs/PTJobManager/PTJobManager.c
gcc -shared -fPIC -O2 -Wall -o stubs/ModbusDevice/libptyioctl.so stubs/ModbusDevice/ptyioctl.c -ldl
dotnet build Product.slnx -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
xvfb-run -a env LD_PRELOAD="$PWD/stubs/ModbusDevice/libptyioctl.so" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/ProductTests/bin/Release/net48/ProductTests.dll -noshadow
