#!/usr/bin/env bash
# The start: builds the site and serves it at http://127.0.0.1:8080/ from src/, through nginx and
# fastcgi-mono-server4, with Debian's aiosmtpd taking the site's mail on port 25 of this machine
# into the maildir .run/mail. Creates src/App_Data/Defter.db from Defter.sql when it is missing.
#   bash run.sh        serves until Ctrl-C, then stops all that it started
#   bash run.sh test   serves, runs the tests in tests/, then stops
set -eu
cd "$(dirname "$0")"
root=$PWD
mkdir -p .run
dotnet build src/ZiyaretciDefterim.csproj -nologo -v q
[ -f src/App_Data/Defter.db ] || sqlite3 src/App_Data/Defter.db < src/App_Data/Defter.sql

pids=()
stop() { kill "${pids[@]}" 2>/dev/null || true; wait 2>/dev/null || true; }
trap stop EXIT
trap 'exit 130' INT TERM
/usr/bin/python3 -m aiosmtpd -n -l localhost:25 -c aiosmtpd.handlers.Mailbox "$root/.run/mail" &
pids+=($!)
fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9081 /logfile="$root/.run/fastcgi.log" /loglevels=Standard &
pids+=($!)
nginx -p "$root/" -c conf/nginx.conf -e .run/nginx-error.log -g 'daemon off;' &
pids+=($!)

up=false
for _ in $(seq 120); do
    if curl -sf -o /dev/null http://127.0.0.1:8080/Default.aspx; then up=true; break; fi
    sleep 1
done
$up || { echo "The site did not answer; see the logs in .run/" >&2; exit 1; }
echo "Site: http://127.0.0.1:8080/Default.aspx"
if [ "${1:-}" = test ]; then
    dotnet test tests -nologo
else
    wait
fi
