#!/bin/sh
# Stand-in for serial devices: socat pty pairs. Pair N joins /dev/ttyACM1N (the
# program's port, a name that SerialPort.GetPortNames lists and that sorts before
# /dev/ttyS*) and /dev/vdev1N (the device's end, a name it doesn't list); bytes
# written to one come out of the other. Also builds stubs/build/libptyioctl.so,
# which lets Mono open a pty (LD_PRELOAD it for the program).
# Usage: stubs/vports.sh [pairs, default 3]
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/build"
[ "$here/build/libptyioctl.so" -nt "$here/ptyioctl.c" ] ||
    gcc -shared -fPIC -O2 -o "$here/build/libptyioctl.so" "$here/ptyioctl.c" -ldl || exit 1
n=0
while [ "$n" -lt "${1:-3}" ]; do
    pid="$here/build/vport$n.pid"
    if ! { [ -f "$pid" ] && kill -0 "$(cat "$pid")" 2>/dev/null; }; then
        # links left by a socat that was killed would join two pairs to one pty
        rm -f "/dev/ttyACM1$n" "/dev/vdev1$n"
        socat pty,raw,echo=0,link="/dev/ttyACM1$n" pty,raw,echo=0,link="/dev/vdev1$n" &
        echo $! >"$pid"
    fi
    n=$((n + 1))
done
n=0
while [ "$n" -lt "${1:-3}" ]; do
    while [ ! -e "/dev/vdev1$n" ]; do sleep 0.1; done
    n=$((n + 1))
done
