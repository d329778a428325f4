#!/usr/bin/env bash
# Builds the console, AldeLix, the host stand-in and the tests, then runs every test with
# xunit.runner.console's net48 console under Mono inside xvfb-run.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/AIMConsole.Tests/AIMConsole.Tests.csproj -c Release -nologo -v q
gcc -shared -fPIC -O2 -o stubs/bin/mono-url-shim.so stubs/bin/mono-url-shim.c -ldl
PACKAGES="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
RUNNER="$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD="$PWD/stubs/bin/mono-url-shim.so" mono "$RUNNER" tests/AIMConsole.Tests/bin/Release/net48/AIMConsole.Tests.dll -parallel none -noshadow "$@" | tee /tmp/aim-tests.log
RC=${PIPESTATUS[0]}
set -e
# The closing line in the plain form: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/aim-tests.log | tail -1 |
    awk '{ printf "%d passed, %d failed, %d skipped\n", $1 - $2 - $3 - $4, $2 + $3, $4 }'
exit $RC
