#!/usr/bin/env bash
# Starts the main program (Estimate) after a build (./test.sh or dotnet build TalvoNix.sln): first the SQL Server
# stand-in on 127.0.0.1,1433, where the program's settings file (Estimate.exe.config) points, keeping its databases
# in ~/.local/share/TalvoNix/Estimate/Databases; then the program, under Xvfb when there is no display. The stand-in
# stops when the program exits.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
DATA="${XDG_DATA_HOME:-$HOME/.local/share}/TalvoNix/Estimate/Databases"
mkdir -p "$DATA"
LOG="$(mktemp)"
dotnet stubs/SqlServer/bin/Debug/SqlServer.dll --port 1433 --data "$DATA" \
  --database BidMaster=TalvoNix.Common/DataAccess/BidMaster.sql >"$LOG" 2>&1 &
SQLPID=$!
trap 'kill $SQLPID 2>/dev/null; wait $SQLPID 2>/dev/null; rm -f "$LOG"' EXIT
for _ in $(seq 300); do grep -q '^Listening on' "$LOG" && break; sleep 0.1; done
grep -q '^Listening on' "$LOG" || { cat "$LOG"; echo "SQL Server stand-in did not start"; exit 1; }
if [ -n "${DISPLAY:-}" ]; then
  mono Estimate/bin/Debug/Estimate.exe "$@"
else
  xvfb-run -a mono Estimate/bin/Debug/Estimate.exe "$@"
fi
