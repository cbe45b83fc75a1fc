#!/usr/bin/env bash
# Builds everything and runs the tests under Mono inside Xvfb. Prints "N passed, N failed" last.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build TalvoNix.sln -nologo -v q || exit 1
# The SQL Server stand-in (stubs/SqlServer) on a free local port, with a fresh BidMaster database; stopped on exit.
SQLDATA="$(mktemp -d)"
dotnet stubs/SqlServer/bin/Debug/SqlServer.dll --port 0 --data "$SQLDATA" \
  --database BidMaster=TalvoNix.Common/DataAccess/BidMaster.sql >"$SQLDATA/server.log" 2>&1 &
SQLPID=$!
trap 'kill $SQLPID 2>/dev/null; wait $SQLPID 2>/dev/null; rm -rf "$SQLDATA"' EXIT
for _ in $(seq 300); do grep -q '^Listening on' "$SQLDATA/server.log" && break; sleep 0.1; done
export TALVONIX_SQLSERVER="$(sed -n 's/^Listening on \(.*\):\([0-9]*\)$/\1,\2/p' "$SQLDATA/server.log")"
[ -n "$TALVONIX_SQLSERVER" ] || { cat "$SQLDATA/server.log"; echo "SQL Server stand-in did not start"; }
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
RESULT="$PWD/tests/TalvoNix.Tests/bin/results.xml"
rm -f "$RESULT"
xvfb-run -a mono "$RUNNER" tests/TalvoNix.Tests/bin/Debug/TalvoNix.Tests.dll -noshadow -xml "$RESULT" "$@"
STATUS=$?
if [ ! -f "$RESULT" ]; then echo "0 passed, 0 failed"; exit 1; fi
PASSED=$(grep -o 'passed="[0-9]*"' "$RESULT" | head -1 | grep -o '[0-9]*')
FAILED=$(grep -o 'failed="[0-9]*"' "$RESULT" | head -1 | grep -o '[0-9]*')
echo "${PASSED:-0} passed, ${FAILED:-0} failed"
[ "$STATUS" -eq 0 ] && [ "${FAILED:-0}" -eq 0 ] && [ "${PASSED:-0}" -gt 0 ]
