#!/bin/bash
# The meter stand-in on a pseudo-terminal: meter.sh LINK DATAFILE
# socat makes a pty pair, one end linked at LINK (e.g. /dev/ttyUSB90, a name Mono's
# SerialPort.GetPortNames() lists), the other opened by Meter/Meter.exe, which answers from
# DATAFILE. Prints "ready <address>" once the meter listens, then the meter's store lines
# (W/C/A). Runs until SIGTERM/SIGINT, then stops socat and the meter and removes the links.
# Builds what is missing: Meter.exe and Meter/bin/ptyfix.so (the LD_PRELOAD library the
# program that opens LINK needs).
here=$(cd "$(dirname "$0")" && pwd)
link=${1:?usage: meter.sh LINK DATAFILE}
data=$(realpath "${2:?usage: meter.sh LINK DATAFILE}")
exe=$here/Meter/bin/Debug/net48/Meter.exe
so=$here/Meter/bin/ptyfix.so
if [ ! "$exe" -nt "$here/Meter/Meter.cs" ]; then
    dotnet build "$here/Meter/Meter.csproj" >&2 || exit 1
fi
if [ ! "$so" -nt "$here/ptyfix.c" ]; then
    mkdir -p "$here/Meter/bin" && gcc -shared -fPIC -o "$so" "$here/ptyfix.c" -ldl || exit 1
fi
dev=$(mktemp -u /tmp/meter.XXXXXX)
[ -L "$link" ] && rm -f "$link"
socat pty,raw,echo=0,link="$link" pty,raw,echo=0,link="$dev" &
sp=$!
trap 'kill $mp $sp 2>/dev/null; wait; rm -f "$link" "$dev"' EXIT
trap 'exit 0' TERM INT
for i in $(seq 100); do
    [ -e "$link" ] && [ -e "$dev" ] && break
    sleep 0.05
done
mono "$exe" "$dev" "$data" &
mp=$!
wait $mp
