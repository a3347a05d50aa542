#!/usr/bin/env bash
# Builds both programs and the tests, then runs the tests with xunit's console runner under Mono
# and Xvfb. Each test that needs a database makes a stand-in data folder of its own. The main
# window's test runs in a process of its own: the windows it opens stay with the process.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build VELVATO.slnx -nologo -v q
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
tests=tests/bin/Debug/net48/VELVATO.Tests.dll
mkdir -p TestResults && rm -f TestResults/*.xml
status=0
if [ $# -gt 0 ]; then
  xvfb-run -a mono "$runner" $tests -noshadow -parallel none -xml TestResults/results.xml "$@" || status=$?
else
  timeout 1500 xvfb-run -a mono "$runner" $tests -noshadow -parallel none -xml TestResults/results.xml -noclass StartTests || status=$?
  for m in $(grep -o 'public void [A-Za-z]*' tests/StartTests.cs | cut -d' ' -f3); do
    timeout 300 xvfb-run -a mono "$runner" $tests -noshadow -parallel none -xml TestResults/$m.xml -method StartTests.$m || status=$?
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
