# Sourced by .ci/run after the cluster starts (part 006, the PostgreSQL provider's tests):
# - SSL: a self-signed server certificate made here, ssl=on (reloadable); its certificate is the tests' CA cert.
# - MD5: the role h006_md5 authenticates with md5 (the other users keep scram-sha-256).
# - SSH: an sshd on a loopback port, root login with a key made here, for the provider's SSH tunnel.
H006_DIR=$(mktemp -d /tmp/h006ci.XXXXXX)
chmod 755 "$H006_DIR"
openssl req -new -x509 -days 2 -nodes -subj "/CN=localhost" -keyout "$PGDATA/server.key" -out "$PGDATA/server.crt" >/dev/null 2>&1
chown postgres:postgres "$PGDATA/server.key" "$PGDATA/server.crt"
chmod 600 "$PGDATA/server.key"
cp "$PGDATA/server.crt" "$H006_DIR/ca.crt"
chmod 644 "$H006_DIR/ca.crt"
cat >> "$PGDATA/postgresql.conf" <<CONF
ssl = on
ssl_cert_file = 'server.crt'
ssl_key_file = 'server.key'
CONF
sed -i '1i host all h006_md5 127.0.0.1/32 md5' "$PGDATA/pg_hba.conf"
runuser -u postgres -- "$PGBIN/pg_ctl" -D "$PGDATA" reload >/dev/null
sleep 1
H006_SSL_CA="$H006_DIR/ca.crt"

ssh-keygen -q -t ed25519 -N '' -f "$H006_DIR/host_key"
ssh-keygen -q -t rsa -b 2048 -m PEM -N '' -f "$H006_DIR/client_key"
cp "$H006_DIR/client_key.pub" "$H006_DIR/authorized_keys"
H006_SSH_PORT=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1",0)); print(s.getsockname()[1]); s.close()')
mkdir -p /run/sshd
cat > "$H006_DIR/sshd_config" <<CONF
ListenAddress 127.0.0.1
Port $H006_SSH_PORT
HostKey $H006_DIR/host_key
AuthorizedKeysFile $H006_DIR/authorized_keys
PermitRootLogin prohibit-password
PasswordAuthentication no
StrictModes no
AllowTcpForwarding yes
PidFile $H006_DIR/sshd.pid
CONF
/usr/sbin/sshd -f "$H006_DIR/sshd_config"
H006_SSH_KEY="$H006_DIR/client_key"
H006_SSH_USER=root
export H006_SSL_CA H006_SSH_PORT H006_SSH_KEY H006_SSH_USER
