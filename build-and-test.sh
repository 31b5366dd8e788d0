#!/usr/bin/env bash
# Builds every part, the stand-ins and the tests, then runs the tests under Mono inside Xvfb, one at a
# time: libgdiplus (text layout through pango) is not safe when windows of several tests draw at once.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build FinanseDomowe2.slnx -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
set +e
# One run of the tests into $log, its status in $status. The runner writes to a file, not through a pipe that a process
# started by a test could keep open. Once xunit has printed its summary, or Mono its native crash report (its crash
# reporter can then wait for good), Mono gets a minute to exit; one that stays on prints its threads (SIGQUIT) and is stopped.
testy() {
    log=$(mktemp)
    MONO_IOMAP=all setsid xvfb-run -a mono "$runner" tests/bin/Debug/FinanseDomowe2.Tests.dll -noappdomain -parallel none -verbose >"$log" 2>&1 &
    pid=$!
    tail -n +1 -f --pid=$pid "$log" &
    for ((czas = 0; czas < 60; )); do
        kill -0 $pid 2>/dev/null || break
        grep -q "=== TEST EXECUTION SUMMARY ===\|Native Crash Reporting" "$log" && czas=$((czas + 1))
        sleep 1
    done
    if kill -0 $pid 2>/dev/null; then
        echo "Mono did not exit a minute after the summary or its crash report: its threads, then stopped"
        pkill -QUIT -s $pid mono; sleep 5; kill -KILL -- -$pid; wait $pid
        status=$(grep -q "Total: [1-9][0-9]*, Errors: 0, Failed: 0" "$log"; echo $?)
    else
        wait $pid; status=$?
    fi
    sleep 1
}
testy
# libgdiplus has ended Mono once with a native crash (a heap found corrupt in pango's text layout) that the same tests
# gave in no other run; -verbose above names the test it came in. Such a run is made once more; a failed test is not.
if grep -q "Native Crash Reporting" "$log"; then
    echo "Mono crashed in native code in the test named last above; the tests are run once more"
    testy
fi
set -e
# xunit's summary as the plain closing line: "N passed, N failed"
awk -F'[:,]' '/Total:/ { t=$2+0; e=$4+0; f=$6+0; s=$8+0; printf "tests: %d passed, %d failed, %d skipped\n", t-e-f-s, e+f, s }' "$log"
grep -q "Total: [1-9]" "$log" || { echo "no test ran"; exit 1; }
exit "$status"
