#!/bin/bash
# Installs what is missing, builds the program and its tests, starts the panel's stand-in and runs
# the tests under Xvfb. Run from anywhere: bash tests/run.sh
set -e
cd "$(dirname "$0")/.."

# fonts-liberation gives Courier New's metrics, so the building display's 30-character lines fit.
PACKAGES="mono-devel libmono-system-windows-forms4.0-cil libmono-system-data4.0-cil xvfb xauth socat fonts-liberation"
if ! dpkg -s $PACKAGES >/dev/null 2>&1; then
    SUDO=$([ "$(id -u)" = 0 ] || echo sudo)
    $SUDO apt-get update
    $SUDO apt-get install -y $PACKAGES
fi

dotnet build tests/Obvabex.Tests/Obvabex.Tests.csproj
NUGET=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')

# The tests keep their options, logs and backups away from the user's own data folder.
export XDG_DATA_HOME=$(mktemp -d)
export MONO_IOMAP=all
trap 'pkill -f "$XDG_DATA_HOME/panel" || true' EXIT
export OBVABEX_PANEL_PORT=$(bash stubs/panel/start.sh "$XDG_DATA_HOME/panel" "$XDG_DATA_HOME/panel.state" | sed -n "s/^Port: //p")
LD_PRELOAD=$PWD/stubs/panel/build/libmodemlines.so xvfb-run -a mono "$NUGET/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/Obvabex.Tests/bin/Debug/net48/Obvabex.Tests.dll -parallel none
