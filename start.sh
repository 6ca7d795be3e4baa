#!/usr/bin/env bash
# Builds the locker screens and serves them on http://127.0.0.1:$PORT/ (8080 unless PORT is set)
# until stopped: Mono's fastcgi server behind nginx, both on 127.0.0.1.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-$((PORT + 1000))}
dotnet build src/WELNONO.csproj -nologo -v q
RUN="$PWD/.run/$PORT"
mkdir -p "$RUN"
cat > "$RUN/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $RUN/body;
    fastcgi_temp_path $RUN/fastcgi;
    proxy_temp_path $RUN/proxy;
    uwsgi_temp_path $RUN/uwsgi;
    scgi_temp_path $RUN/scgi;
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
fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:$FCGI_PORT --printlog > "$RUN/fastcgi.log" 2>&1 &
FCGI_PID=$!
trap 'kill $FCGI_PID 2>/dev/null' EXIT
echo "Serving http://127.0.0.1:$PORT/UL_Lck_AcctCreation_Add.aspx"
nginx -c "$RUN/nginx.conf" -p "$RUN"
