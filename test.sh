#!/usr/bin/env bash
# Builds the locker screens, serves them on a loopback test port from a fresh store, runs the
# tests over HTTP against them, and stops the servers it started.
set -u
cd "$(dirname "$0")"
export PORT=${TEST_PORT:-8095}
rm -f src/App_Data/WELNONO.live.xml
setsid ./start.sh > "/tmp/welnono-test-$PORT.log" 2>&1 &
SERVER=$!
trap 'kill -- -$SERVER 2>/dev/null' EXIT
for i in $(seq 1 120); do
    curl -sf -o /dev/null "http://127.0.0.1:$PORT/UL_Lck_AcctCreation_Add.aspx" && break
    if ! kill -0 $SERVER 2>/dev/null; then cat "/tmp/welnono-test-$PORT.log"; exit 1; fi
    sleep 1
done
LOCKER_URL="http://127.0.0.1:$PORT" dotnet test tests/
