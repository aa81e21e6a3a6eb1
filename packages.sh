#!/bin/sh
# Installs what is missing of the Debian packages that the build, the tests and the program need
# (NuGet packages come with the build): Mono, Xvfb, socat, gcc and a font with Chinese glyphs.
# ./start.sh and ./test.sh run it first.
set -e
missing=""
for p in mono-devel xvfb xauth socat gcc fonts-droid-fallback; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
    sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y $missing
fi
