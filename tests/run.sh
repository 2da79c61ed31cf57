#!/usr/bin/env bash
# Builds the program, the meter stand-in and the tests, then runs the tests under Xvfb with the
# pseudo-terminal fix preloaded (stubs/run.sh). Each test starts a meter stand-in of its own.
set -e
cd "$(dirname "$0")/.."
for p in TuneCP9010.csproj stubs/Meter/Meter.csproj tests/TuneCP9010.Tests.csproj; do
    dotnet build "$p" -nologo -v q
done
packages=${NUGET_PACKAGES:-$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')}
runner=$(ls "$packages"/xunit.runner.console/2.9.3/tools/net4*/xunit.console.exe | tail -n 1)
export LANG=ru_RU.UTF-8 MONO_IOMAP=all XDG_CONFIG_HOME=$(mktemp -d) METER_LOG=$(mktemp)
base=${TEST_PORT_BASE:-70}
export METER_LINK=/dev/ttyUSB$((base + 19))
xvfb-run -a -n $((base + 10)) -s "-screen 0 1280x1024x24" bash stubs/run.sh \
    mono "$runner" tests/bin/Debug/net48/TuneCP9010.Tests.dll -parallel none -noshadow "$@"
