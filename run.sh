#!/bin/bash
# Starts the program as a user starts it: builds it, brings up the database and the printer
# stand-ins, starts the relay stand-in, then runs TES.exe under Mono from its own folder
# (under xvfb-run where there is no display, on a screen that holds the whole main window: the
# dialogs copy the screen beneath it, which fails past the screen's edge).
set -e
cd "$(dirname "$0")"
dotnet build TES/TES.csproj -v q -nologo -clp:ErrorsOnly
tools/db.sh
tools/printer.sh
cd TES/bin/Debug/net48
export LANG=zh_CN.UTF-8 MONO_IOMAP=all
mono Relay.exe & relay=$!
trap 'kill $relay 2>/dev/null' EXIT
if [ -n "$DISPLAY" ]; then mono TES.exe; else xvfb-run -a -s "-screen 0 1600x1200x24" mono TES.exe; fi
