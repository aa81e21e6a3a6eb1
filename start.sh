#!/bin/sh
# Builds and starts TestTools with the virtual serial ports of stubs/vports.sh ready (pick
# /dev/ttyUSB10..13 in the program; the device's end of each is /dev/ttyACM10..13).
# Without a DISPLAY it starts Xvfb on :99.
set -e
cd "$(dirname "$0")"
dotnet build src/TestTools.csproj
stubs/vports.sh 4
stubs=$PWD/stubs
if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 1280x900x24 >/dev/null 2>&1 &
    export DISPLAY=:99
    sleep 1
fi
cd src/bin/Debug/net48
LD_PRELOAD="$stubs/build/libptyioctl.so" exec mono TestTools.exe
