# Sourced by scripts/start.sh and scripts/standins.sh: starts the SMTP stand-in (stubs/Smtp) as the server the
# shift mail is sent to, smtp.gmail.com:587 with STARTTLS (FrmVardiyaSec), for a run that has a mount namespace of
# its own (DRAVIDOR_NS=1; elsewhere it does nothing). There a hosts file of the run ($1/hosts),
# bind-mounted over /etc/hosts, names smtp.gmail.com 127.0.0.1 (Mono resolves names through the C library, which
# reads /etc/hosts: nsswitch "hosts: files dns"), and a certificate made for that name ($1/smtp.pem) is trusted for
# this run only: Mono 6.8's TLS provider, btls, takes the user's trusted roots from $XDG_CONFIG_HOME/.mono/new-certs,
# which cert-sync --user fills; XDG_CONFIG_HOME is exported as $1/config. The messages land in $2.
#   usage: . stubs/Smtp/start.sh FOLDER MAILDIR
[ -n "${DRAVIDOR_NS:-}" ] || return 0
mkdir -p "$1" "$2"
{ cat /etc/hosts; echo "127.0.0.1 smtp.gmail.com"; } > "$1/hosts" && mount --bind "$1/hosts" /etc/hosts
openssl req -x509 -newkey rsa:2048 -nodes -days 7 -subj /CN=smtp.gmail.com -addext subjectAltName=DNS:smtp.gmail.com \
  -keyout "$1/smtp.key" -out "$1/smtp.pem" 2>/dev/null
# Mono's PKCS#12 reader knows only the older key encryption.
openssl pkcs12 -export -in "$1/smtp.pem" -inkey "$1/smtp.key" -out "$1/smtp.pfx" -passout pass: \
  -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
export XDG_CONFIG_HOME="$1/config"
# The store of an earlier start goes: btls files a root under its subject's hash, the same for each start's new
# certificate, and cert-sync, after adding the new one, removes the old one under that same file name.
rm -rf "$1/config/.mono"
cert-sync --quiet --user "$1/smtp.pem"
mono stubs/Smtp/bin/SmtpStandIn.exe --port 587 --dir "$2" --cert "$1/smtp.pfx" > "$1/smtp.log" 2>&1 &
for i in $(seq 1 50); do grep -q listening "$1/smtp.log" 2>/dev/null && break; sleep 0.2; done
