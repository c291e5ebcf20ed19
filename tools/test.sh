#!/bin/bash
# The test command: brings up the database and printer stand-ins, then runs the xunit tests
# under Mono with a display.
set -e
cd "$(dirname "$0")/.."
tools/db.sh
tools/printer.sh
export LANG=zh_CN.UTF-8 MONO_IOMAP=all DOTNET_CLI_UI_LANGUAGE=en
xvfb-run -a -s "-screen 0 1600x1200x24" dotnet test tests/TES.Tests
