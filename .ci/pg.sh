# Sourced by .ci/run (and usable by hand): creates and starts a throwaway PostgreSQL 15 cluster in a temporary
# folder on a loopback port, and exports its connection for the tests (PGHOST, PGPORT, PGUSER, PGPASSWORD, PGDATABASE).
PGBIN=${PGBIN:-/usr/lib/postgresql/15/bin}
PGDATA=$(mktemp -d /tmp/pgci.XXXXXX)
chmod 755 "$PGDATA"
chown postgres:postgres "$PGDATA"
PGPORT=${PGPORT:-$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1",0)); print(s.getsockname()[1]); s.close()')}
PGUSER=postgres
PGPASSWORD=ci_$(head -c 12 /dev/urandom | od -An -tx1 | tr -d ' \n')
echo "$PGPASSWORD" > "$PGDATA.pw"
chown postgres "$PGDATA.pw"
runuser -u postgres -- "$PGBIN/initdb" -D "$PGDATA/data" -U postgres --pwfile="$PGDATA.pw" -A scram-sha-256 -E UTF8 --locale=C.UTF-8 >/dev/null
rm -f "$PGDATA.pw"
PGDATA="$PGDATA/data"
cat >> "$PGDATA/postgresql.conf" <<CONF
listen_addresses = '127.0.0.1'
port = $PGPORT
unix_socket_directories = '$PGDATA'
CONF
runuser -u postgres -- "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGDATA/server.log" -w start >/dev/null
PGHOST=127.0.0.1
PGDATABASE=postgres
export PGBIN PGDATA PGPORT PGUSER PGPASSWORD PGHOST PGDATABASE
pg_stop() { runuser -u postgres -- "$PGBIN/pg_ctl" -D "$PGDATA" -m fast -w stop >/dev/null 2>&1 || true; }
