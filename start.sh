#!/bin/bash
# Starts the Student Tutor page: the SQL Server stand-in (schema plus the SQL files given as
# arguments), the Mono FastCGI server and nginx, all on 127.0.0.1, and prints the page's URL.
# Ports: PORT (web, default 8080), FCGI_PORT (default 9000); the SQL port is the one in src/web.config.
set -e
cd "$(dirname "$0")"
ROOT=$PWD
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
SQL_PORT=$(sed -n 's/.*Data Source=127\.0\.0\.1,\([0-9]*\).*/\1/p' src/web.config)
export MONO_IOMAP=all

dotnet build -nologo -v q src/StudentTutor.csproj >/dev/null
dotnet build -nologo -v q stubs/SqlServer/SqlServer.csproj >/dev/null
mkdir -p run
trap 'kill $(jobs -p) 2>/dev/null; [ -f run/nginx.pid ] && kill $(cat run/nginx.pid) 2>/dev/null' EXIT

dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$SQL_PORT" src/App_Data/schema.sql "$@" > run/sql.log 2>&1 &
until grep -q listening run/sql.log; do sleep 0.2; kill -0 $! 2>/dev/null || { cat run/sql.log; exit 1; }; done

fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=tcp:127.0.0.1:$FCGI_PORT > run/fastcgi.log 2>&1 &

cat > run/nginx.conf <<CONF
user root;
pid $ROOT/run/nginx.pid;
error_log $ROOT/run/nginx.log;
events {}
http {
    access_log off;
    client_body_temp_path $ROOT/run/body;
    fastcgi_temp_path $ROOT/run/fastcgi;
    proxy_temp_path $ROOT/run/proxy;
    uwsgi_temp_path $ROOT/run/uwsgi;
    scgi_temp_path $ROOT/run/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $ROOT/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
        }
    }
}
CONF
until (echo > /dev/tcp/127.0.0.1/$FCGI_PORT) 2>/dev/null; do sleep 0.2; done
nginx -c "$ROOT/run/nginx.conf" -p "$ROOT/run"
echo "http://127.0.0.1:$PORT/StudentMod/CO_StudentTutor.aspx"
wait
