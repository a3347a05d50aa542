#!/usr/bin/env bash
# Builds both programs and the tests, then runs the tests with xunit's console runner under Mono
# and Xvfb. Each test that needs a database makes a stand-in data folder of its own.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build VELVATO.slnx -nologo -v q
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mkdir -p TestResults
status=0
xvfb-run -a mono "$runner" tests/bin/Debug/net48/VELVATO.Tests.dll -noshadow -parallel none -xml TestResults/results.xml "$@" || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("TestResults/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $status
