#!/bin/bash
# Builds the program and its tests, and runs the tests under Mono (inside Xvfb when there is no screen).
# Prints the closing line "N passed, N failed"; fails when a test fails or when no test ran.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build tests/BroadcastClockCreator.Tests -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
screen=()
[ -z "$DISPLAY" ] && screen=(xvfb-run -a -s "-screen 0 1280x1024x24")
rm -f test-results.xml
"${screen[@]}" mono "$runner" tests/BroadcastClockCreator.Tests/bin/Debug/net48/BroadcastClockCreator.Tests.dll -parallel none -xml test-results.xml "$@" || true
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse('test-results.xml').getroot().find('assembly')
    total, passed, failed = (int(a.get(k)) for k in ('total', 'passed', 'failed'))
except Exception as e:
    print('no test results:', e); sys.exit(1)
print(f'{passed} passed, {failed} failed')
sys.exit(1 if failed or total == 0 or passed == 0 else 0)
PY
