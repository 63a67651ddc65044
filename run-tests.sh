#!/usr/bin/env bash
# Builds the program, the device stand-in's pty helper and the tests, then runs every test
# under Xvfb with Mono.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p stubs/build
gcc -shared -fPIC -o stubs/build/libptyioctl.so stubs/ptyioctl.c -ldl
dotnet build tests/TALVEBEX.Tests/TALVEBEX.Tests.csproj -v q -nologo
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -name xunit.console.exe -path '*net472*' | head -n 1)"
results=stubs/build/results.xml
rm -f "$results" stubs/build/results.txt
# The forms the tests opened stay open (closing one ends the process), and their worker threads
# can keep Mono alive after the last test: once the runner has printed its summary, it is stopped.
setsid xvfb-run -a env LD_PRELOAD="$PWD/stubs/build/libptyioctl.so" MONO_IOMAP=all \
  mono "$runner" tests/TALVEBEX.Tests/bin/Debug/net48/TALVEBEX.Tests.dll -noappdomain -verbose -xml "$results" \
  > stubs/build/results.txt 2>&1 &
run=$!
tail -n +1 -f stubs/build/results.txt --pid "$run" &
for _ in $(seq 3600); do
  if grep -q "TEST EXECUTION SUMMARY" stubs/build/results.txt || ! kill -0 "$run" 2>/dev/null; then
    break
  fi
  sleep 1
done
for _ in $(seq 30); do
  kill -0 "$run" 2>/dev/null && [ ! -s "$results" ] || break
  sleep 1
done
sleep 2
kill -- -"$run" 2>/dev/null || true
wait "$run" 2>/dev/null || true
passed=$(grep -o 'passed="[0-9]*"' "$results" 2>/dev/null | head -n 1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' "$results" 2>/dev/null | head -n 1 | tr -dc 0-9)
errors=$(grep -o 'errors="[0-9]*"' "$results" 2>/dev/null | head -n 1 | tr -dc 0-9)
echo "Tests: ${passed:-0} passed, ${failed:-0} failed"
[ "${passed:-0}" -gt 0 ] && [ "${failed:-1}" -eq 0 ] && [ "${errors:-1}" -eq 0 ]
