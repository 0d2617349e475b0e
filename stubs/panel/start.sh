#!/bin/sh
# Stand-in for the door-entry panel: builds the modem-line library, starts socat with the panel
# program (panel.py) on a pseudo-terminal in the background, and prints the port name to choose.
# Usage: stubs/panel/start.sh [link path, default /tmp/obvabex-panel] [state file, default build/panel.state]
# Start the program with the library: LD_PRELOAD=$PWD/stubs/panel/build/libmodemlines.so MONO_IOMAP=all mono src/bin/Debug/net48/Obvabex.exe
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
LINK=${1:-/tmp/obvabex-panel}
STATE=${2:-$DIR/build/panel.state}
mkdir -p "$DIR/build"
gcc -shared -fPIC -o "$DIR/build/libmodemlines.so" "$DIR/modemlines.c" -ldl
if [ ! -e "$LINK" ]; then
    nohup socat PTY,link="$LINK",raw,echo=0 EXEC:"python3 $DIR/panel.py $STATE $LINK" >/dev/null 2>&1 &
    while [ ! -e "$LINK" ]; do sleep 0.1; done
fi
echo "Port: $LINK"
echo "LD_PRELOAD=$DIR/build/libmodemlines.so"
