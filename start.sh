#!/usr/bin/env bash
# Installs what the page needs (Debian packages, jQuery from npm), builds it, and starts on 127.0.0.1: PostgreSQL with
# the schema, the FTP server that stands in for the hospital's, fastcgi-mono-server4 and nginx. Prints the page's URL.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
RUN=$ROOT/.run
WEB_PORT=8089 FASTCGI_PORT=9089 FTP_PORT=2121 FTP_USER=emrftp FTP_PASSWORD=emrftp

packages="curl mono-runtime mono-devel mono-fastcgi-server4 nginx postgresql python3-pyftpdlib"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q --no-install-recommends $packages
fi
[ -f node_modules/jquery/dist/jquery.min.js ] || npm ci --no-audit --no-fund
dotnet build -nologo -v q
mkdir -p "$RUN" ftp

stop() { [ -f "$RUN/$1.pid" ] && kill "$(cat "$RUN/$1.pid")" 2>/dev/null || true; }

# PostgreSQL: the emr database, owned by the emr role, with the page's tables and the hospital row.
read -r pg_version pg_cluster < <(pg_lsclusters -h | head -n 1 | awk '{print $1, $2}')
pg_ctlcluster "$pg_version" "$pg_cluster" start 2>/dev/null || true
for i in $(seq 30); do runuser -u postgres -- psql -qtAc "SELECT 1" >/dev/null 2>&1 && break; sleep 1; done
runuser -u postgres -- psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname = 'emr'" | grep -q 1 ||
    runuser -u postgres -- psql -qc "CREATE ROLE emr LOGIN PASSWORD 'emr'"
runuser -u postgres -- psql -qtAc "SELECT 1 FROM pg_database WHERE datname = 'emr'" | grep -q 1 ||
    runuser -u postgres -- createdb -O emr emr
PGPASSWORD=emr psql -q -h 127.0.0.1 -U emr -d emr -v ON_ERROR_STOP=1 -f db/schema.sql

# The hospital's FTP server, rooted in ftp/, which the site serves as /ftp.
stop ftp
setsid /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p $FTP_PORT -w -d "$ROOT/ftp" -u $FTP_USER -P $FTP_PASSWORD \
    >"$RUN/ftp.log" 2>&1 < /dev/null & echo $! > "$RUN/ftp.pid"

# Mono's ASP.NET, with this folder as the site's root.
stop fastcgi
setsid fastcgi-mono-server4 /applications=/:"$ROOT" /socket=tcp:127.0.0.1:$FASTCGI_PORT \
    >"$RUN/fastcgi.log" 2>&1 < /dev/null & echo $! > "$RUN/fastcgi.pid"

cat > "$RUN/nginx.conf" <<CONF
user root;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    include /etc/nginx/mime.types;
    access_log $RUN/nginx-access.log;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:$WEB_PORT;
        root $ROOT;
        location /node_modules/jquery/dist/ {}
        location /ftp/ {}
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
stop nginx
sleep 1
nginx -c "$RUN/nginx.conf"

url="http://127.0.0.1:$WEB_PORT/EMR/InsuranceQueries.aspx"
for i in $(seq 60); do
    [ "$(curl -s -o /dev/null -w '%{http_code}' "$url?CallFrom=CD&DoCode=")" = 200 ] && break
    sleep 1
done
echo "$url?CallFrom=CD&DoCode=DOCTORCODE"
