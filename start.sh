#!/usr/bin/env bash
# Starts MedicalAndSurgical on http://127.0.0.1:${PORT:-8080}/ (fastcgi-mono-server4 behind nginx) until stopped.
set -eu
cd "$(dirname "$0")"
root=$PWD/src
port=${PORT:-8080}
fcgi=$((port + 1000))
[ -f "$root/bin/MedicalAndSurgical.dll" ] || dotnet build "$root" -nologo -v q
[ -f "$root/App_Data/Surgical.db" ] || sqlite3 "$root/App_Data/Surgical.db" < "$root/App_Data/Surgical.sql"
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run;
    fastcgi_temp_path $run;
    server {
        listen 127.0.0.1:$port;
        root $root;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$fcgi;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:$fcgi &
mono=$!
nginx -p "$run" -c "$run/nginx.conf" &
web=$!
trap 'kill $web $mono 2>/dev/null; wait; rm -rf "$run"' EXIT INT TERM
echo "MedicalAndSurgical on http://127.0.0.1:$port/"
wait -n $web $mono
