#!/usr/bin/env bash
# Builds the site, creates its SQLite database from src/App_Data/schema.sql when it is missing, and serves src/
# with mono-fastcgi-server4 behind nginx at http://127.0.0.1:$PORT/ (PORT: 8080 unless set; PORT+1 is taken too).
# "./start.sh test" starts it the same way, runs the tests in tests/ against it, and stops it.
set -e
cd "$(dirname "$0")"
export PORT=${PORT:-8080} SITE_DB=$PWD/src/App_Data/Database1.sqlite
run=/tmp/mywebproject-$PORT fastcgi=$((PORT + 1))
dotnet build src/mywebproject.csproj
[ -f "$SITE_DB" ] || sqlite3 "$SITE_DB" < src/App_Data/schema.sql
mkdir -p "$run" && chmod 777 "$run"
sed "s|@RUN@|$run|; s|@PORT@|$PORT|; s|@ROOT@|$PWD/src|; s|@FASTCGI@|$fastcgi|" nginx.conf > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$fastcgi &
trap "kill $!; nginx -c $run/nginx.conf -s stop" EXIT
nginx -c "$run/nginx.conf"
echo "serving http://127.0.0.1:$PORT/"
if [ "$1" != test ]; then wait; exit; fi
for i in $(seq 90); do curl -sf "http://127.0.0.1:$PORT/" > /dev/null && break; sleep 2; done
dotnet test tests
