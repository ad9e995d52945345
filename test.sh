#!/usr/bin/env bash
# Starts the site with start.sh, waits until it answers, runs the tests against it, then ends it.
set -u
root=$(cd "$(dirname "$0")" && pwd)
export PORT=${PORT:-8080}
export SITE_URL="http://127.0.0.1:$PORT/"

"$root/start.sh" &
site=$!
trap 'kill "$site" 2>/dev/null; wait "$site" 2>/dev/null' EXIT

# The build and the first request, which compiles the pages, take a while.
for _ in $(seq 300); do
    kill -0 "$site" 2>/dev/null || { echo "start.sh ended before the site answered"; exit 1; }
    code=$(curl -s -o /dev/null -w '%{http_code}' "${SITE_URL}default.aspx")
    [ "$code" = 302 ] && break
    sleep 1
done

dotnet test "$root/tests/drainscanals.Tests.csproj"
