#!/bin/bash
# Builds the program and its tests, runs the tests under Mono and Xvfb, and prints "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.."
dotnet build JALBELIO.slnx -nologo -v q || exit 1
bash stubs/scale/yibiao.sh build || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# The runner starts from a copy of the built program's folder: Application.StartupPath is the runner's folder.
# Output goes to a file: a process left behind can't hold the run open. The run is killed after a quarter
# of an hour even if it ignores the terminate signal; no debugger is attached to a crashed Mono.
# -verbose names each test as it starts, so a run that was cut short shows where.
# A run that ends without the runner's totals (Mono itself crashed in native code) is made once more.
for lauf in 1 2; do
    mulu=$(mktemp -d)
    cp -r src/bin/Debug/net48/. "$(dirname "$runner")"/*.* "$mulu"
    MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace LD_PRELOAD=$PWD/stubs/scale/libptyioctl.so timeout -k 30 900 xvfb-run -a mono "$mulu/xunit.console.exe" tests/JALBELIO.Tests/bin/Debug/net48/JALBELIO.Tests.dll -noshadow -verbose "$@" > "$mulu/log" 2>&1
    out=$(cat "$mulu/log")
    rm -rf "$mulu"
    echo "$out"
    echo "$out" | grep -qE "Total: [0-9]+" && break
    [ $lauf = 1 ] && echo "The test run ended without totals; it is run once more."
done
summary=$(echo "$out" | grep -E "Total: [0-9]+" | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed"
[ "$((failed + errors))" -eq 0 ]
