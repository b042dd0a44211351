#!/bin/bash
# Starts TachoMeterReader with the tachograph stand-in on a serial line: socat joins two pseudo-terminals, one
# linked as $TACHO_PORT (a /dev/ttyUSB name, so that SerialPort.GetPortNames lists it), the other held by the
# stand-in. Both are run with the ptyioctl shim preloaded. The line and the stand-in stop when the program ends.
# Build first (README). Run it as root (it links the port under /dev); on a machine without a display: xvfb-run -a bash stubs/device/start.sh
set -euo pipefail
cd "$(dirname "$0")/../.."
PORT=${TACHO_PORT:-/dev/ttyUSB7}
DEVICE_SIDE=$(mktemp -u /tmp/tacho-device.XXXXXX)
mkdir -p stubs/device/bin
gcc -shared -fPIC -O2 -o stubs/device/bin/libptyioctl.so stubs/device/ptyioctl.c -ldl
export LD_PRELOAD=$PWD/stubs/device/bin/libptyioctl.so
socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$DEVICE_SIDE" &
LINE=$!
trap 'kill $LINE ${DEVICE:-} 2>/dev/null || true' EXIT
for i in $(seq 50); do [ -e "$PORT" ] && [ -e "$DEVICE_SIDE" ] && break; sleep 0.1; done
mono stubs/device/bin/Release/net48/TachoDevice.exe "$DEVICE_SIDE" stubs/device/memory.txt &
DEVICE=$!
mono src/bin/Release/net48/TachoMeterReader.exe
