#!/usr/bin/env bash
# Builds the program, the device stand-in's pty helper and the tests, then runs every test
# under Xvfb with Mono, one test class per process.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p stubs/build
gcc -shared -fPIC -o stubs/build/libptyioctl.so stubs/ptyioctl.c -ldl
dotnet build tests/TALVEBEX.Tests/TALVEBEX.Tests.csproj -v q -nologo
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -name xunit.console.exe -path '*net472*' | head -n 1)"
# LTE44X keeps its receive buffers in statics that every instance shares, and a form a test left
# open keeps polling them: its tests run one per process.
units=""
for class in $(grep -ho '^ *public class [A-Za-z0-9_]*' tests/TALVEBEX.Tests/*.cs | awk '{print $3}'); do
  if [ "$class" = LTE44XTests ]; then
    units="$units $(grep -A1 '\[Fact\]' tests/TALVEBEX.Tests/LTE44X.Tests.cs | grep -o 'public void [A-Za-z0-9_]*' | awk -v c="$class" '{print "-method:TALVEBEX.Tests." c "." $3}')"
  else
    units="$units -class:TALVEBEX.Tests.$class"
  fi
done
passed=0; failed=0
for unit in $units; do
  class=${unit#*:}; results="stubs/build/$class.xml"; log="stubs/build/$class.txt"
  rm -f "$results"
  settings=$(mktemp -d)   # each class starts from the settings' defaults, and with no folder that
                          # Mono's file dialog remembers (~/.mono/mwf_config) from an earlier run
  # The forms a test opened stay open (closing one ends the process), so each class gets a fresh
  # process, and its worker threads can keep Mono alive after the last test: once the runner has
  # printed its summary, the process group is stopped.
  # -noreset: an X server that resets when its last client leaves refuses connections meanwhile,
  # which under load made a class's first form fail with "Could not open display"
  # FONTCONFIG_FILE: the forms' 6x12 default font (stubs/fonts.conf)
  setsid xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" env LD_PRELOAD="$PWD/stubs/build/libptyioctl.so" MONO_IOMAP=all XDG_DATA_HOME="$settings" HOME="$settings" \
    FONTCONFIG_FILE="$PWD/stubs/fonts.conf" \
    mono "$runner" tests/TALVEBEX.Tests/bin/Debug/net48/TALVEBEX.Tests.dll -noappdomain -maxthreads 1 \
    "${unit%%:*}" "$class" -verbose -xml "$results" > "$log" 2>&1 &
  run=$!
  for _ in $(seq 900); do
    if grep -q "TEST EXECUTION SUMMARY" "$log" || ! kill -0 "$run" 2>/dev/null; then break; fi
    sleep 1
  done
  for _ in $(seq 10); do
    if [ -s "$results" ] || ! kill -0 "$run" 2>/dev/null; then break; fi
    sleep 1
  done
  sleep 1
  kill -- -"$run" 2>/dev/null || true
  wait "$run" 2>/dev/null || true
  rm -rf "$settings"
  grep -E '\[FAIL\]|^ {6}|Total:' "$log" || true
  p=$(grep -o ' passed="[0-9]*"' "$results" 2>/dev/null | head -n 1 | tr -dc 0-9 || true)
  f=$(grep -o ' failed="[0-9]*"' "$results" 2>/dev/null | head -n 1 | tr -dc 0-9 || true)
  e=$(grep -o ' errors="[0-9]*"' "$results" 2>/dev/null | head -n 1 | tr -dc 0-9 || true)
  if [ -z "$p" ]; then
    echo "$class: no results (hung or crashed)"; f=1
  fi
  passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0} + ${e:-0}))
done
echo "Tests: $passed passed, $failed failed"
[ "$passed" -gt 0 ] && [ "$failed" -eq 0 ]
