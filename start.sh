#!/usr/bin/env bash
# 启动站点：MariaDB（项目内数据目录 out/run/mysql，127.0.0.1:3307）、会议服务器替身数据库（stubs/meeting.sql）、
# fastcgi-mono-server4 与 nginx（http://127.0.0.1:8080）。
#   bash start.sh      构建并启动全部
#   bash start.sh db   只启动数据库（测试用）
set -e
cd "$(dirname "$0")"
ROOT=$(pwd)
RUN=$ROOT/out/run
SOCK=$RUN/mysql.sock
mkdir -p "$RUN"
sql() { mariadb --no-defaults -uroot --socket="$SOCK" "$@"; }

if ! mariadb-admin --no-defaults -uroot --socket="$SOCK" ping >/dev/null 2>&1; then
  if [ ! -d "$RUN/mysql/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$RUN/mysql" --user=root --auth-root-authentication-method=normal >"$RUN/mysql-install.log" 2>&1
  fi
  mariadbd --no-defaults --datadir="$RUN/mysql" --socket="$SOCK" --port=3307 --bind-address=127.0.0.1 \
    --user=root --pid-file="$RUN/mysql.pid" --log-error="$RUN/mysql.err" --character-set-server=utf8mb4 &
  for i in $(seq 60); do mariadb-admin --no-defaults -uroot --socket="$SOCK" ping >/dev/null 2>&1 && break; sleep 1; done
fi
sql -e "CREATE USER IF NOT EXISTS 'jaltavo'@'127.0.0.1' IDENTIFIED BY 'jaltavo'; GRANT ALL ON *.* TO 'jaltavo'@'127.0.0.1';"
if [ -z "$(sql -N -e "SHOW DATABASES LIKE 'jaltavo'")" ]; then
  sql -e "CREATE DATABASE jaltavo CHARACTER SET utf8mb4"
  sql jaltavo < db/schema.sql
fi
if [ -z "$(sql -N -e "SHOW DATABASES LIKE 'meeting'")" ]; then
  sql -e "CREATE DATABASE meeting CHARACTER SET utf8mb4"
  sql meeting < stubs/meeting.sql
fi
[ "$1" = "db" ] && exit 0

dotnet build Jaltavo.slnx -nologo -v q
if ! pgrep -f "fastcgi-mono-server4.*tcp:127.0.0.1:9000" >/dev/null; then
  fastcgi-mono-server4 /applications=/:"$ROOT/out/site" /socket=tcp:127.0.0.1:9000 >"$RUN/fastcgi.log" 2>&1 &
fi
cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx.err;
events {}
http {
  access_log off;
  client_body_temp_path $RUN/nginx-body;
  fastcgi_temp_path $RUN/nginx-fastcgi;
  server {
    listen 127.0.0.1:8080;
    root $ROOT/out/site;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
if [ -f "$RUN/nginx.pid" ] && kill -0 "$(cat "$RUN/nginx.pid")" 2>/dev/null; then nginx -c "$RUN/nginx.conf" -s reload; else nginx -c "$RUN/nginx.conf"; fi
if ! pgrep -f "RecordService.exe" >/dev/null; then
  mono "$ROOT/stubs/RecordService/bin/Debug/RecordService.exe" >"$RUN/record.log" 2>&1 &
fi
for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/Main/VerifyCode.aspx && break; sleep 1; done
echo "http://127.0.0.1:8080/"
