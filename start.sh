#!/bin/sh
# Installs what is missing of its Debian packages (./packages.sh), builds and starts TestTools
# with the virtual serial ports of stubs/vports.sh ready (pick /dev/ttyACM10..13 in the program;
# the device's end of each is /dev/vdev10..13).
# The stand-ins of stubs/ take the place of the remote files, the system browser and the two
# editor programs. Without a DISPLAY it starts Xvfb on :99.
set -e
cd "$(dirname "$0")"
./packages.sh
dotnet build src/TestTools.csproj
stubs/vports.sh 4
stubs=$PWD/stubs
if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 1280x900x24 >/dev/null 2>&1 &
    export DISPLAY=:99
    sleep 1
fi
cd src/bin/Debug/net48
mkdir -p TestToolData/bin
cp "$stubs/CmdLineEditer.exe" "$stubs/ChartUserSet.exe" TestToolData/bin/
export TESTTOOLS_REMOTE_DIR="$stubs/remote" MONO_REGISTRY_PATH="$stubs/registry"
LD_PRELOAD="$stubs/build/libptyioctl.so" exec mono TestTools.exe
