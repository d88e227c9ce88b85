#!/bin/sh
# Serves an ASP.NET site folder on 127.0.0.1:PORT with nginx and fastcgi-mono-server4 (on PORT+1000).
# Usage: serve-site.sh start DIR PORT    serve-site.sh stop PORT
port=${3:-$2}
run=/tmp/serve-site-$port
case "$1" in
start)
    dir=$(cd "$2" && pwd)
    mkdir -p $run
    fastcgi-mono-server4 /applications=/:$dir /socket=tcp:127.0.0.1:$((port + 1000)) >$run/fastcgi.log 2>&1 &
    echo $! >$run/fastcgi.pid
    cat >$run/nginx.conf <<END
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run;
    fastcgi_temp_path $run;
    server {
        listen 127.0.0.1:$port;
        root $dir;
        location / {
            fastcgi_pass 127.0.0.1:$((port + 1000));
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
END
    nginx -c $run/nginx.conf
    # 等到Mono开始应答（nginx在此之前回答502）
    for i in $(seq 60); do
        code=$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:$port/)
        [ "$code" != 502 ] && [ "$code" != 000 ] && exit 0
        sleep 1
    done
    echo "site on port $port did not start" >&2
    exit 1
    ;;
stop)
    kill $(cat $run/nginx.pid $run/fastcgi.pid 2>/dev/null) 2>/dev/null
    rm -rf $run
    ;;
esac
