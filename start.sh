#!/usr/bin/env bash
# Starts the site on 127.0.0.1:${PORT:-8080}: fastcgi-mono-server4 behind nginx, until interrupted.
set -eu
cd "$(dirname "$0")"
here=$(pwd)
port=${PORT:-8080}
dotnet build src/RIADataGrid.Web/RIADataGrid.Web.csproj -nologo -v q
mkdir -p run
if [ ! -f src/RIADataGrid.Web/App_Data/RIATasks.sdf ]; then
    sqlite3 src/RIADataGrid.Web/App_Data/RIATasks.sdf < src/RIADataGrid.Web/App_Data/RIATasks.sql
fi
sed "s/127.0.0.1:8080/127.0.0.1:$port/; s#unix:run/#unix:$here/run/#" nginx.conf > run/nginx.conf
rm -f run/fastcgi.socket
fastcgi-mono-server4 /applications=/:"$here/src/RIADataGrid.Web" /socket=unix:"$here/run/fastcgi.socket" &
mono_pid=$!
nginx -p "$here/" -c "$here/run/nginx.conf" -e "$here/run/error.log" &
nginx_pid=$!
trap 'kill $nginx_pid $mono_pid 2>/dev/null; wait' INT TERM EXIT
wait
