#!/usr/bin/env bash
# Builds and starts the site (run.sh), runs the tests against it over HTTP, then stops it.
set -e
cd "$(dirname "$0")"
./run.sh > /tmp/site-run.log 2>&1 &
site=$!
trap 'status=$?; kill $site; wait $site || true; exit $status' EXIT
for i in $(seq 120); do
    curl -sf -o /dev/null http://127.0.0.1:8080/default.aspx && break
    kill -0 $site 2>/dev/null || { cat /tmp/site-run.log; exit 1; }
    sleep 1
done
dotnet test tests/SiteTests.csproj
