#!/usr/bin/env bash
# Starts the device stand-in: a pseudo-terminal pair (socat) standing in for the cable, and the
# Modbus RTU slave on its far end. The tool opens the near end.
#   start.sh IMAGE [SLAVE_ID] [TOOL_END] [DEVICE_END]     (defaults: 1 /tmp/ttyA /tmp/ttyB)
# Stops both when it is stopped. Start the tool with LD_PRELOAD=stubs/ModbusDevice/libptyioctl.so.
set -u
here=$(cd "$(dirname "$0")" && pwd)
image=$1
slave=${2:-1}
tool_end=${3:-/tmp/ttyA}
device_end=${4:-/tmp/ttyB}
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap 'exit 0' TERM INT
socat pty,raw,echo=0,link="$tool_end" pty,raw,echo=0,link="$device_end" &
for _ in $(seq 50); do [ -e "$tool_end" ] && [ -e "$device_end" ] && break; sleep 0.1; done
python3 "$here/modbus_device.py" "$device_end" "$image" "$slave" &
wait
