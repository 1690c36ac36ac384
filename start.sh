#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:8080/ (nginx in front of fastcgi-mono-server4),
# with the mail server's stand-in on localhost:587. Stays in the foreground; Ctrl-C stops all.
set -e
cd "$(dirname "$0")"
mkdir -p run
dotnet build src
if [ ! -f run/cert.pem ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -keyout run/key.pem -out run/cert.pem -days 3650 \
        -subj /CN=localhost -addext subjectAltName=DNS:localhost
fi
# Mono trusts it from here on; cert-sync drops an older localhost certificate only on its second pass.
cert-sync --user run/cert.pem > /dev/null && cert-sync --user run/cert.pem > /dev/null
trap 'kill $(jobs -p) 2>/dev/null' EXIT
/usr/bin/python3 stubs/smtp.py &
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf &
wait -n
