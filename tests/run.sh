#!/bin/bash
# The test command: builds the site, serves a copy of it on a fresh database with ./start.sh,
# runs the tests against it over HTTP and ends what it started.
set -e
cd "$(dirname "$0")/.."
dotnet build src/online_Book_System.csproj
SITE=$(mktemp -d)
cp -r src/. "$SITE"
rm -f "$SITE/App_Data/db2.accdb"
export PORT=8090
export SITE_URL=http://127.0.0.1:$PORT/ SITE_DB="$SITE/App_Data/db2.accdb"
./start.sh "$SITE" &
START_PID=$!
trap 'kill $START_PID; wait $START_PID; rm -rf "$SITE"' EXIT
for i in $(seq 60); do curl -sf -o /dev/null "${SITE_URL}Home.aspx" && break; sleep 1; done
dotnet test tests/online_Book_System.Tests.csproj
