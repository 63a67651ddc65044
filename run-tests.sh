#!/usr/bin/env bash
# Builds the program, the device stand-in's pty helper and the tests, then runs every test
# under Xvfb with Mono.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p stubs/build
gcc -shared -fPIC -o stubs/build/libptyioctl.so stubs/ptyioctl.c -ldl
dotnet build tests/TALVEBEX.Tests/TALVEBEX.Tests.csproj -v q -nologo
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -name xunit.console.exe -path '*net472*' | head -n 1)"
set +e
xvfb-run -a env LD_PRELOAD="$PWD/stubs/build/libptyioctl.so" MONO_IOMAP=all \
  mono "$runner" tests/TALVEBEX.Tests/bin/Debug/net48/TALVEBEX.Tests.dll -noappdomain -xml stubs/build/results.xml | tee stubs/build/results.txt
status=${PIPESTATUS[0]}
set -e
passed=$(grep -o 'passed="[0-9]*"' stubs/build/results.xml | head -n 1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' stubs/build/results.xml | head -n 1 | tr -dc 0-9)
echo "Tests: ${passed:-0} passed, ${failed:-0} failed"
exit "$status"
