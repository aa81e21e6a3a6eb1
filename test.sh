#!/bin/sh
# Installs what the build and the tests need (./packages.sh; NuGet packages come with the
# build), builds, and runs the tests under Xvfb on the virtual serial ports of stubs/vports.sh.
set -e
cd "$(dirname "$0")"
./packages.sh
dotnet build tests/TestTools.Tests.csproj
stubs/vports.sh 4
stubs=$PWD/stubs
export TESTTOOLS_REMOTE_DIR="$stubs/remote" MONO_REGISTRY_PATH="$stubs/registry"
cd tests/bin/Debug/net48
# A home of its own for each run: Mono's file dialog would start in a folder remembered in
# ~/.mono by an earlier run, and where that is gone, it stops at a message box no test answers.
rm -rf home && mkdir home
xvfb-run -a -s "-screen 0 1280x900x24" env HOME="$PWD/home" LD_PRELOAD="$stubs/build/libptyioctl.so" \
    mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    TestTools.Tests.dll -noshadow -noappdomain
