#!/bin/bash
# Starts the program: the SQL Server stand-in (fresh database from db/), the WeChat API stand-in,
# fastcgi-mono-server4 with the site, and nginx in front, all on loopback ports from settings.env.
# "start.sh stop" stops them. NOBUILD=1 skips the build.
cd "$(dirname "$0")"
. ./settings.env
mkdir -p "$OUT"; OUT=$(cd "$OUT" && pwd); export OUT SQL_PORT
stop() {
  for p in nginx fastcgi wechat sqlserver; do
    [ -f "$OUT/$p.pid" ] && kill "$(cat "$OUT/$p.pid")" 2>/dev/null; rm -f "$OUT/$p.pid"
  done
}
if [ "$1" = stop ]; then stop; exit 0; fi
stop
[ "$NOBUILD" = 1 ] || ./build.sh || exit 1
wait_port() { for i in $(seq 1 100); do (echo > /dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.2; done; echo "port $1 did not open" >&2; return 1; }
mkdir -p "$OUT/logs" "$OUT/nginx"
rm -f "$OUT/db.sqlite"
python3 stubs/sqlserver/server.py --port "$SQL_PORT" --data "$OUT/db.sqlite" --schema db $SQL_ARGS > "$OUT/logs/sqlserver.log" 2>&1 &
echo $! > "$OUT/sqlserver.pid"
if [ -f stubs/wechat/server.py ]; then
  python3 stubs/wechat/server.py --port "$WX_PORT" > "$OUT/logs/wechat.log" 2>&1 &
  echo $! > "$OUT/wechat.pid"
fi
wait_port "$SQL_PORT" || exit 1
# the WeChat API base URL is data (system_Service, Owner SYS_WX1): point it at this run's stand-in
# (a plain SQLite write; the stand-in's type-normalising triggers get pass-through functions)
python3 -c "import sqlite3,sys; c=sqlite3.connect(sys.argv[1]); [c.create_function(f, 1, lambda v: v) for f in ('tsql_norm_bit', 'tsql_norm_dt', 'tsql_norm_int')]; c.execute(\"UPDATE system_Service SET Name = ? WHERE Owner = 'SYS_WX1'\", ('http://127.0.0.1:%s/' % sys.argv[2],)); c.commit()" "$OUT/db.sqlite" "$WX_PORT"
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$OUT/site" /socket=tcp:127.0.0.1:$FCGI_PORT /loglevels=Error > "$OUT/logs/fastcgi.log" 2>&1 &
echo $! > "$OUT/fastcgi.pid"
cat > "$OUT/nginx/nginx.conf" <<CONF
daemon off;
pid $OUT/nginx/nginx.pid;
error_log $OUT/logs/nginx.error.log;
events { worker_connections 256; }
http {
  access_log off;
  client_max_body_size 100m;
  client_body_temp_path $OUT/nginx/body; fastcgi_temp_path $OUT/nginx/fastcgi;
  proxy_temp_path $OUT/nginx/proxy; uwsgi_temp_path $OUT/nginx/uwsgi; scgi_temp_path $OUT/nginx/scgi;
  include /etc/nginx/mime.types;
  server {
    listen 127.0.0.1:$WEB_PORT;
    root $OUT/site;
    index Default.aspx;
    charset utf-8;
    # module scripts (the PDF.js viewer) from nginx with a JavaScript type: Mono's static files know no .mjs
    location ~* \\.mjs\$ { types { application/javascript mjs; } }
    location / {
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_read_timeout 300;
    }
  }
}
CONF
nginx -c "$OUT/nginx/nginx.conf" -p "$OUT/nginx" > "$OUT/logs/nginx.log" 2>&1 &
echo $! > "$OUT/nginx.pid"
wait_port "$FCGI_PORT" && wait_port "$WEB_PORT" || exit 1
echo "started: http://127.0.0.1:$WEB_PORT/  (log in as admin / Admin@123; stop with: $0 stop)"
