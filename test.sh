#!/usr/bin/env bash
# Builds both programs and the tests, then runs the tests with xunit's console runner under Mono
# and Xvfb. Each test that needs a database makes a stand-in data folder of its own.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build VELVATO.slnx -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
tests=tests/bin/Debug/net48/VELVATO.Tests.dll
mkdir -p TestResults && rm -f TestResults/*.xml
status=0
# Each test class, and each of the main window's tests, runs in a process of its own. Mono's
# libgdiplus now and then corrupts its heap and aborts the process, and now and then the process
# cannot open Xvfb's display; one that ends without results, or without a display, is run once more.
run() {
  local name=$1; shift
  for try in 1 2; do
    timeout 300 xvfb-run -a mono "$runner" $tests -noshadow -parallel none -xml TestResults/$name.xml "$@" && return 0
    [ -s TestResults/$name.xml ] && ! grep -q "Could not open display" TestResults/$name.xml && return 1
    echo "$name ended without results or without a display"
  done
  return 1
}
if [ $# -gt 0 ]; then
  run results "$@" || status=$?
else
  for c in $(grep -ho '^public class [A-Za-z]*' tests/*.cs | cut -d' ' -f3 | grep -v StartTests); do
    run $c -class $c || status=$?
  done
  for m in $(grep -o 'public void [A-Za-z]*' tests/StartTests.cs | cut -d' ' -f3); do
    run $m -method StartTests.$m || status=$?
  done
fi
python3 - <<'PY'
import glob, xml.etree.ElementTree as ET
t = {"passed": 0, "failed": 0, "skipped": 0}
for f in glob.glob("TestResults/*.xml"):
    a = ET.parse(f).getroot().find("assembly")
    for k in t: t[k] += int(a.get(k))
print(f"{t['passed']} passed, {t['failed']} failed, {t['skipped']} skipped")
PY
exit $status
