#!/bin/bash
# Builds and starts the program with its stand-ins: the database (data/db1.mdb beside the program),
# the weighing indicator on a pty that the setting Color.coms points at, sending WEIGHT (default 12340),
# and the PDF printer (CUPS with cups-pdf).
cd "$(dirname "$0")"
dotnet build src/JALBELIO.csproj -nologo -v q || exit 1
bash stubs/scale/yibiao.sh build || exit 1
bash .ci/printer
port=/tmp/jalbelio-com1
bash stubs/scale/yibiao.sh start $port "${WEIGHT:-12340}"
sqlite3 src/bin/Debug/net48/data/db1.mdb "update Color set coms='$port'"
x=; [ -z "$DISPLAY" ] && x="xvfb-run -a"
MONO_IOMAP=all LD_PRELOAD=$PWD/stubs/scale/libptyioctl.so $x mono src/bin/Debug/net48/JALBELIO.exe
bash stubs/scale/yibiao.sh stop $port
