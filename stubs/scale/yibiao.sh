#!/bin/bash
# Stand-in for the weighing indicator (a device): a pty pair made with socat; the program opens
# one end as its serial port and this script writes the indicator's continuous frames to it:
# STX, sign, 7 characters of weight (zero-padded, decimal point allowed), ETX, ten times a second.
#   yibiao.sh build                 builds libptyioctl.so (LD_PRELOAD for Mono's SerialPort on a pty)
#   yibiao.sh start PORT WEIGHT     makes the port PORT (a path, e.g. /tmp/com1) and sends WEIGHT
#   yibiao.sh set PORT WEIGHT       changes the weight sent
#   yibiao.sh stop PORT             stops sending; the port goes away
dir=$(cd "$(dirname "$0")" && pwd)
case "$1" in
build)
    [ "$dir/libptyioctl.so" -nt "$dir/ptyioctl.c" ] || gcc -shared -fPIC -o "$dir/libptyioctl.so" "$dir/ptyioctl.c" -ldl
    ;;
start)
    "$0" stop "$2"
    echo "$3" > "$2.weight"
    socat pty,link="$2",raw,echo=0 pty,link="$2.yibiao",raw,echo=0 </dev/null >/dev/null 2>&1 &
    echo $! > "$2.pid"
    for i in $(seq 50); do [ -e "$2.yibiao" ] && break; sleep 0.1; done
    (
        while [ -e "$2.weight" ]; do
            w=$(cat "$2.weight" 2>/dev/null)
            sign=+; [ "${w#-}" != "$w" ] && sign=- && w=${w#-}
            printf '\x02%s%07s\x03' "$sign" "$w" | tr ' ' 0
            sleep 0.1
        done
    ) </dev/null > "$2.yibiao" 2>/dev/null &
    echo $! >> "$2.pid"
    ;;
set)
    echo "$3" > "$2.weight"
    ;;
stop)
    rm -f "$2.weight"
    [ -f "$2.pid" ] && kill $(cat "$2.pid") 2>/dev/null
    rm -f "$2.pid"
    ;;
esac
