#!/usr/bin/env bash
# Starts the program under Mono from its output folder (built by test.sh), under Xvfb where no display
# is set, with the stand-ins from stubs/ (see README.md): the Windows paths and the bell device's serial
# line are loaded with LD_PRELOAD, the device itself runs beside the program on a socat pty pair.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
out=$root/src/bin/Debug/net48
line=/tmp/okulZili
mkdir -p $line
trap 'kill $(jobs -p) 2>/dev/null' EXIT
socat pty,raw,echo=0,link=$line/port pty,raw,echo=0,link=$line/device &
sleep 1
python3 "$root/stubs/device/device.py" $line/device $line/device-data &
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :98 >/dev/null 2>&1 &
    export DISPLAY=:98
    sleep 1
fi
echo "Cihaza Yükle: type the port name $line/port; the device's stand-in keeps what it gets in $line/device-data"
cd "$out"
LD_PRELOAD="$out/libwinpath.so $out/libptyioctl.so" mono okulZili.exe
