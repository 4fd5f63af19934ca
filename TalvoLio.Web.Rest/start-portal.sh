#!/bin/bash
# Starts the web portal on http://127.0.0.1:8080: nginx in front of fastcgi-mono-server4
# (Debian's xsp4 4.2 does not start on Mono 6.8). Needs: apt-get install mono-fastcgi-server4 nginx
set -e
cd "$(dirname "$0")"
site=$PWD
run=/tmp/talvolio-portal
mkdir -p "$run"
sed "s|@SITE@|$site|; s|@RUN@|$run|g" nginx.conf > "$run/nginx.conf"
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9001 > "$run/fastcgi.log" 2>&1 &
exec nginx -c "$run/nginx.conf" -g 'daemon off;'
