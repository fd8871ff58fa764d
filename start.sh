#!/usr/bin/env bash
# Builds the broker form, starts PostgreSQL with the schema in src/pccorredor.sql, and serves the
# form with Mono's FastCGI server behind nginx on 127.0.0.1:$PORT (default 8080; the FastCGI server
# listens on 127.0.0.1:$FCGI_PORT, default 9000). Run it again to restart; logs go to run/.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
mkdir -p run
dotnet build pccorredor.csproj -nologo -v q -clp:NoSummary
service postgresql start >/dev/null
sql() { su postgres -c "psql -tAc \"$1\""; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname='pccorredor'")" = 1 ] || sql "CREATE USER pccorredor PASSWORD 'pccorredor'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname='pccorredor'")" = 1 ] || sql "CREATE DATABASE pccorredor OWNER pccorredor"
PGPASSWORD=pccorredor PGOPTIONS=--client-min-messages=warning psql -h 127.0.0.1 -U pccorredor -d pccorredor -q -v ON_ERROR_STOP=1 -f src/pccorredor.sql
pkill -f "fastcgi-mono-server4.exe /applications=/:$PWD/src/" || true
nginx -s stop -c "$PWD/run/nginx.conf" 2>/dev/null || true
sleep 1
cat > run/nginx.conf <<CONF
pid $PWD/run/nginx.pid;
error_log $PWD/run/nginx-error.log;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:$PORT;
    root $PWD/src;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
CONF
setsid nohup fastcgi-mono-server4 "/applications=/:$PWD/src/" "/socket=tcp:127.0.0.1:$FCGI_PORT" >run/fastcgi.log 2>&1 < /dev/null &
nginx -c "$PWD/run/nginx.conf"
curl -sf -o /dev/null --retry 60 --retry-delay 1 --retry-connrefused "http://127.0.0.1:$PORT/pccorredor.aspx?INS,0"
echo "http://127.0.0.1:$PORT/pccorredor.aspx?INS,0"
