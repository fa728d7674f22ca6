#!/usr/bin/env bash
# Makes a localhost certificate for port 8443, installs it for Mono's listener and trusts it.
set -e
[ -f ~/.config/.mono/httplistener/8443.cer ] && exit 0
cd "$(mktemp -d)"
makecert -r -eku 1.3.6.1.5.5.7.3.1 -n "CN=localhost" -sv localhost.pvk localhost.cer
httpcfg -add -port 8443 -cert localhost.cer -pvk localhost.pvk
openssl x509 -inform der -in localhost.cer -out localhost.pem
cert-sync --user localhost.pem
