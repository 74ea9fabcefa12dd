#!/usr/bin/env bash
# Builds the site and serves src/ on http://127.0.0.1:8080 until stopped (Ctrl-C).
# Pid, log and temp files go to $RUN_DIR (default /tmp/site-run), outside the tree.
set -e
cd "$(dirname "$0")"
RUN_DIR=${RUN_DIR:-/tmp/site-run}
mkdir -p "$RUN_DIR"
ln -sfn "$PWD/src" "$RUN_DIR/site"
dotnet build src/Site.csproj -nologo -v q
fastcgi-mono-server4 /applications=/:"$RUN_DIR/site" /socket=tcp:127.0.0.1:9100 \
    /logfile="$RUN_DIR/fastcgi.log" > "$RUN_DIR/fastcgi.out" 2>&1 &
mono_pid=$!
trap 'nginx -p "$RUN_DIR/" -c "$PWD/nginx.conf" -s stop; kill $mono_pid' EXIT
nginx -p "$RUN_DIR/" -c "$PWD/nginx.conf"
echo "Serving http://127.0.0.1:8080/default.aspx (Ctrl-C stops)"
wait $mono_pid
