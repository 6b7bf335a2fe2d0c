#!/usr/bin/env bash
# Stand-in for the station's smart card: a SoftHSM 2 token "SKP" (the first slot) with the PIN,
# a test RSA key and a self-signed certificate with the fixed serial number that the settings
# file names in clientCert. Needs softhsm2, opensc (pkcs11-tool) and openssl. Run again, it
# makes the token anew.
set -euo pipefail
PIN=123456
MODUL=/usr/lib/softhsm/libsofthsm2.so
tmp=$(mktemp -d)
trap 'rm -rf "$tmp"' EXIT
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -set_serial 0x5A4B3C2D1E0F \
  -subj "/CN=Stacja kontroli pojazdow (test)" -keyout "$tmp/klucz.pem" -out "$tmp/cert.pem" 2>/dev/null
openssl pkcs8 -topk8 -nocrypt -in "$tmp/klucz.pem" -out "$tmp/klucz.p8"
openssl x509 -in "$tmp/cert.pem" -outform DER -out "$tmp/cert.der"
softhsm2-util --delete-token --token SKP >/dev/null 2>&1 || true
softhsm2-util --init-token --free --label SKP --pin "$PIN" --so-pin 87654321
softhsm2-util --import "$tmp/klucz.p8" --token SKP --label SKP --id 01 --pin "$PIN"
pkcs11-tool --module "$MODUL" --token-label SKP --login --pin "$PIN" \
  --write-object "$tmp/cert.der" --type cert --id 01 --label SKP
