#!/bin/bash
# Stand-in for the outside SMTP server: starts stubs/smtp/smtpd.py on localhost:2525 in the foreground.
# usage: stubs/smtp/run.sh [DIR] [SECONDS]   (defaults: /tmp/card-smtp, 3600; stops by itself after
# SECONDS, or when the caller kills it). DIR gets, once, a local CA and a localhost certificate signed by
# it, the CA synced into Mono's user store under DIR/monocfg (run mono with XDG_CONFIG_HOME=DIR/monocfg),
# and the Maildir DIR/Maildir where each message is stored (new/ holds one file per message).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
dir="${1:-/tmp/card-smtp}"
mkdir -p "$dir"
cd "$dir"
if [ ! -f server.crt ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/CN=Card Designer Test CA" -keyout ca.key -out ca.crt \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
    openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout server.key -out server.csr 2>/dev/null
    printf "subjectAltName=DNS:localhost\nextendedKeyUsage=serverAuth\n" > ext.cnf
    openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 365 -extfile ext.cnf \
        -out server.crt 2>/dev/null
fi
[ -d monocfg/.mono ] || XDG_CONFIG_HOME="$dir/monocfg" cert-sync --user ca.crt >/dev/null
exec /usr/bin/python3 "$here/smtpd.py" 2525 "$dir/Maildir" "$dir/server.crt" "$dir/server.key" "${2:-3600}"
