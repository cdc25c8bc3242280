#!/usr/bin/env bash
# Builds, starts, stops and tests the page pcplanpago.
#   ./run.sh start   build, make sure PostgreSQL runs with the schema loaded, start
#                    fastcgi-mono-server4 behind nginx, print the page's URL
#   ./run.sh stop    stop both
#   ./run.sh test    start, run the tests against the started server, stop
# Settings: PCPLANPAGO_ADDRESS (127.0.0.1), PCPLANPAGO_PORT (8080), PCPLANPAGO_FASTCGI_PORT (9000).
set -euo pipefail
cd "$(dirname "$0")"
top=$(pwd)
address=${PCPLANPAGO_ADDRESS:-127.0.0.1}
port=${PCPLANPAGO_PORT:-8080}
fastcgi_port=${PCPLANPAGO_FASTCGI_PORT:-9000}
url="http://$address:$port/pcplanpago.aspx"
export MONO_IOMAP=all

database() {
  cluster=$(pg_lsclusters -h | head -n 1)
  set -- $cluster
  [ "$4" = online ] || pg_ctlcluster "$1" "$2" start
  runuser -u postgres -- psql -q -p "$3" -tc "SELECT 1 FROM pg_roles WHERE rolname = 'pcplanpago'" | grep -q 1 ||
    runuser -u postgres -- psql -q -p "$3" -c "CREATE ROLE pcplanpago LOGIN PASSWORD 'pcplanpago'"
  runuser -u postgres -- psql -q -p "$3" -tc "SELECT 1 FROM pg_database WHERE datname = 'pcplanpago'" | grep -q 1 ||
    runuser -u postgres -- psql -q -p "$3" -c "CREATE DATABASE pcplanpago OWNER pcplanpago"
  PGOPTIONS=--client-min-messages=warning PGPASSWORD=pcplanpago psql -q -h 127.0.0.1 -p "$3" -U pcplanpago -d pcplanpago -f src/pcplanpago.sql
}

start() {
  dotnet build src -v q -nologo
  database
  [ -f web/ServerKey.config ] ||
    echo "<appSettings><add key=\"ServerKey\" value=\"$(head -c 32 /dev/urandom | od -An -tx1 | tr -d ' \n')\" /></appSettings>" > web/ServerKey.config
  mkdir -p run/tmp
  stop
  cat > run/nginx.conf <<CONF
worker_processes 1;
pid $top/run/nginx.pid;
error_log $top/run/nginx.log;
events { worker_connections 64; }
http {
  access_log off;
  include /etc/nginx/mime.types;
  client_body_temp_path $top/run/tmp; fastcgi_temp_path $top/run/tmp; proxy_temp_path $top/run/tmp;
  uwsgi_temp_path $top/run/tmp; scgi_temp_path $top/run/tmp;
  server {
    listen $address:$port;
    root $top/web;
    location / { index pcplanpago.aspx; }
    location ~ ^/bin/|\.config\$ { deny all; }
    location ~ \.aspx\$ {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$fastcgi_port;
    }
  }
}
CONF
  nohup fastcgi-mono-server4 /applications=/:"$top/web" /socket=tcp:127.0.0.1:"$fastcgi_port" > run/fastcgi.log 2>&1 &
  echo $! > run/fastcgi.pid
  nginx -c "$top/run/nginx.conf"
  for _ in $(seq 60); do
    curl -sf -o /dev/null "$url" && { echo "PCPlan Pago: $url"; return 0; }
    sleep 1
  done
  echo "the page did not answer at $url; see run/fastcgi.log" >&2
  return 1
}

stop() {
  if [ -f run/nginx.pid ]; then kill "$(cat run/nginx.pid)" 2>/dev/null || true; rm -f run/nginx.pid; fi
  if [ -f run/fastcgi.pid ]; then kill "$(cat run/fastcgi.pid)" 2>/dev/null || true; rm -f run/fastcgi.pid; fi
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  test)
    start
    trap stop EXIT
    PCPLANPAGO_URL=$url dotnet test tests -nologo
    ;;
  *) echo "usage: $0 start|stop|test" >&2; exit 2 ;;
esac
