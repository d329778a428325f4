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
# -noappdomain: Mono's libgdiplus can crash in the finalizers that run when the tests' AppDomain is
# unloaded; the timeout keeps such a crash at exit from hanging the run.
timeout 1500 xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD="$PWD/stubs/bin/mono-url-shim.so" FONTCONFIG_FILE="$PWD/stubs/fonts.conf" \
    mono "$RUNNER" tests/AIMConsole.Tests/bin/Release/net48/AIMConsole.Tests.dll -parallel none -noshadow -noappdomain "$@" | tee /tmp/aim-tests.log
set -e
# The verdict is the runner's summary, which is printed before the process exits; and the closing
# line in the plain form: N passed, N failed.
SUMMARY="$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/aim-tests.log | tail -1)"
if [ -z "$SUMMARY" ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
echo "$SUMMARY" | awk '{ printf "%d passed, %d failed, %d skipped\n", $1 - $2 - $3 - $4, $2 + $3, $4 }'
echo "$SUMMARY" | awk '{ exit ($1 > 0 && $2 + $3 == 0) ? 0 : 1 }'
