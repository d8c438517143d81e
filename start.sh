#!/bin/bash
# Serves the site on http://127.0.0.1:$PORT with fastcgi-mono-server4 behind nginx, until stopped.
# Makes the database from src/App_Data/schema.sql where there is none. Build first (see README).
# An optional argument names the site folder to serve (default: src).
PORT=${PORT:-8080}
FASTCGI_PORT=$((PORT + 1))
SITE=$(realpath "${1:-$(dirname "$0")/src}")

[ -f "$SITE/App_Data/db2.accdb" ] || sqlite3 "$SITE/App_Data/db2.accdb" < "$SITE/App_Data/schema.sql" || exit 1

RUN=$(mktemp -d)
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/error.log;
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
        root $SITE;
        location = / { return 302 /Home.aspx; }
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF

fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
MONO_PID=$!
nginx -c "$RUN/nginx.conf" &
NGINX_PID=$!
trap 'kill $NGINX_PID $MONO_PID; rm -rf "$RUN"' EXIT
trap 'exit 0' INT TERM
echo "Serving $SITE on http://127.0.0.1:$PORT/Home.aspx (Ctrl+C stops)"
wait
