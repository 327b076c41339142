#!/usr/bin/env bash
# Makes the RSA test certificates of the CryproServer stand-in, as PFX files without a password in
# the folder given (default stubs/certs): the insurer's, serial 1A00000000000001, and the fund's,
# serial 2B00000000000002. A certificate already there is kept.
set -e
dir=${1:-$(cd "$(dirname "$0")" && pwd)/certs}
mkdir -p "$dir"
make_certificate() { # name serial
  [ -f "$dir/$1.pfx" ] && return
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=$1" -set_serial "0x$2" \
    -keyout "$dir/$1.key" -out "$dir/$1.crt" 2>/dev/null
  # Mono reads PKCS#12 only with these algorithms.
  openssl pkcs12 -export -in "$dir/$1.crt" -inkey "$dir/$1.key" -out "$dir/$1.pfx" -passout pass: \
    -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
  rm "$dir/$1.key" "$dir/$1.crt"
}
make_certificate insurer 1A00000000000001
make_certificate fund 2B00000000000002
