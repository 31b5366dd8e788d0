#!/usr/bin/env bash
# Builds every part, the stand-ins and the tests, then runs the tests under Mono inside Xvfb, one at a
# time: libgdiplus (text layout through pango) is not safe when windows of several tests draw at once.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build FinanseDomowe2.slnx -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
log=$(mktemp)
set +e
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/FinanseDomowe2.Tests.dll -noappdomain -parallel none 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
set -e
# xunit's summary as the plain closing line: "N passed, N failed"
awk -F'[:,]' '/Total:/ { t=$2+0; e=$4+0; f=$6+0; s=$8+0; printf "tests: %d passed, %d failed, %d skipped\n", t-e-f-s, e+f, s }' "$log"
grep -q "Total: [1-9]" "$log" || { echo "no test ran"; exit 1; }
exit "$status"
