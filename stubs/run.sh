#!/bin/bash
# run.sh CMD ARGS...: runs CMD against the meter stand-in on $METER_LINK (default /dev/ttyUSB90).
# Starts meter.sh (which builds Meter.exe and ptyfix.so) with $METER_DATA (default
# Meter/meter15.txt), waits for it, runs CMD with LD_PRELOAD=ptyfix.so (lets Mono's SerialPort
# open a pty), stops the meter and returns CMD's exit code. The meter's output goes to $METER_LOG.
here=$(cd "$(dirname "$0")" && pwd)
so=$here/Meter/bin/ptyfix.so
log=${METER_LOG:-/tmp/meter.log}
: > "$log"
bash "$here/meter.sh" "${METER_LINK:-/dev/ttyUSB90}" "${METER_DATA:-$here/Meter/meter15.txt}" > "$log" &
mp=$!
for i in $(seq 600); do
    grep -q "^ready" "$log" && break
    kill -0 $mp 2>/dev/null || { echo "meter did not start" >&2; exit 1; }
    sleep 0.1
done
LD_PRELOAD="$so${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
rc=$?
kill $mp
wait $mp
exit $rc
