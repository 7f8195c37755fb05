#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono and Xvfb; the last line is "N passed, N failed".
cd "$(dirname "$0")/.." || exit 1
dotnet build GALNELIO.sln -nologo -v q || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
# Mono itself now and then aborts natively mid-run and then hangs: the run is bounded, and made
# once more when it ended without the runner's totals.
for try in 1 2; do
    MONO_IOMAP=all xvfb-run -a timeout -k 10 600 mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none 2>&1 | tee "$out"
    rc=${PIPESTATUS[0]}
    grep -q "Total: " "$out" && break
done
set -- $(grep -o "Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*" "$out" | tail -1 | tr -dc '0-9 ')
rm -f "$out"
[ $# -eq 4 ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$(($1 - $3 - $4)) passed, $3 failed"
[ "$rc" -eq 0 ] && [ "$1" -gt 0 ]
