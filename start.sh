#!/usr/bin/env bash
# Starts the site on http://127.0.0.1:${PORT:-8080}/: MariaDB with db/schema.sql loaded, the build of
# src/, fastcgi-mono-server4 serving src/ on 127.0.0.1:9000 and nginx in front of it. Stays in the
# foreground until stopped, then ends the FastCGI server and nginx it started.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
run="$root/run"

mariadb-admin ping >/dev/null 2>&1 || service mariadb start
mariadb -u root < "$root/db/schema.sql"
dotnet build "$root/src/drainscanals.csproj"

mkdir -p "$run/logs" "$run/temp"
sed "s/127.0.0.1:8080;/127.0.0.1:$port;/" "$root/conf/nginx.conf" > "$run/nginx.conf"

pids=()
stop() { kill "${pids[@]}" 2>/dev/null || true; }
trap stop EXIT
trap 'exit 143' TERM INT

fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 &
pids+=($!)
nginx -p "$run/" -c "$run/nginx.conf" -e "$run/logs/error.log" &
pids+=($!)
echo "site: http://127.0.0.1:$port/default.aspx"
wait -n
