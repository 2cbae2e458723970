#!/usr/bin/env bash
# Builds the program and starts it under Mono (on Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src -c Release -nologo -v q -clp:NoSummary
if [ -n "${DISPLAY:-}" ]; then exec mono src/bin/Release/ClipPastePhoto.exe
else exec xvfb-run -a -s "-screen 0 1600x1000x24" mono src/bin/Release/ClipPastePhoto.exe; fi
