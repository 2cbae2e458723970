#!/usr/bin/env bash
# Builds the program and its tests, then runs every test under Mono (on Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/ClipPastePhoto.Tests -c Release -nologo -v q -clp:NoSummary
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
run=(mono "$runner" tests/ClipPastePhoto.Tests/bin/Release/ClipPastePhoto.Tests.dll -noshadow -parallel none "$@")
log=$(mktemp)
status=0
if [ -n "${DISPLAY:-}" ]; then "${run[@]}" | tee "$log" || status=$?
else xvfb-run -a -s "-screen 0 1600x1000x24" "${run[@]}" | tee "$log" || status=$?; fi
# The runner's totals as one closing line.
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$log" | tail -1 |
  { read -r total errors failed skipped && echo "tests: $((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; } || status=1
rm -f "$log"
exit "$status"
