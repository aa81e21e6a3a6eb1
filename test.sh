#!/bin/sh
# Installs what the build and the tests need (Debian packages; NuGet packages come with the
# build), builds, and runs the tests under Xvfb on the virtual serial ports of stubs/vports.sh.
set -e
cd "$(dirname "$0")"
missing=""
for p in mono-devel xvfb xauth socat gcc; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
    sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y $missing
fi
dotnet build tests/TestTools.Tests.csproj
stubs/vports.sh 4
stubs=$PWD/stubs
export TESTTOOLS_REMOTE_DIR="$stubs/remote" MONO_REGISTRY_PATH="$stubs/registry"
cd tests/bin/Debug/net48
xvfb-run -a -s "-screen 0 1280x900x24" env LD_PRELOAD="$stubs/build/libptyioctl.so" \
    mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    TestTools.Tests.dll -noshadow -noappdomain
