#!/usr/bin/env bash
# Stands in for the controller (hardware): joins the device stand-in to a pseudo-terminal that
# the program opens as its serial port. It is not the device firmware.
# Usage: stubs/standin.sh [TYPE] [stand-in options: --hw S --fw S --name S --pass S --proto N --model N --fwver S --hwver S]
# The port path is $MULTICONFIG_PORT, else /tmp/multiconfig-dev-TYPE. Values must not hold spaces or commas.
set -euo pipefail
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
type="${1:-1}"
[ $# -gt 0 ] && shift
port="${MULTICONFIG_PORT:-/tmp/multiconfig-dev-$type}"
exe="$here/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe"

if [ ! -f "$here/ptyserial.so" ] || [ "$here/ptyserial.c" -nt "$here/ptyserial.so" ]; then
    gcc -shared -fPIC -O2 -o "$here/ptyserial.so" "$here/ptyserial.c" -ldl
fi
if [ ! -f "$exe" ]; then
    dotnet build "$here/DeviceStandIn" >&2
fi

echo "Port: $port"
echo "Start the program with: LD_PRELOAD=$here/ptyserial.so mono bin/Debug/net48/Multiconfig.exe"
cmd="mono $exe --type $type"
[ $# -gt 0 ] && cmd="$cmd $*"
exec socat "pty,link=$port,raw,echo=0" "EXEC:$cmd"
