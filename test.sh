#!/usr/bin/env bash
# Installs what the build and the tests need (Debian packages; NuGet through the build), builds the
# program, its stand-ins and its tests, and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-complete xvfb socat python3 gcc make libmpg123-dev libasound2"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $packages
fi
dotnet build tests/okulZili.Tests

if [ -z "${DISPLAY:-}" ]; then
    Xvfb :97 >/dev/null 2>&1 &
    trap "kill $!" EXIT
    export DISPLAY=:97
    sleep 1
fi
cd tests/okulZili.Tests/bin/Debug/net48
LD_PRELOAD="$PWD/libwinpath.so $PWD/libptyioctl.so" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    okulZili.Tests.dll -noshadow | tee test-output.txt
summary=$(grep -o "Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*" test-output.txt | tr -dc '0-9,')
IFS=, read -r total errors failed skipped <<< "$summary"
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
[ "$((errors + failed))" -eq 0 ]
