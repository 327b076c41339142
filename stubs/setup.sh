# Sourced by test.sh and start.sh: installs Mono when it is missing, makes the stand-ins'
# certificates, builds the program with its stand-ins and starts the fund's stand-in
# (stubs/FssService) on the address of src/App.config when nothing listens there yet.
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
if ! command -v mono >/dev/null; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete || return 1
fi
bash "$stubs/make-certs.sh" || return 1
export CRYPRO_CERT_DIR="$stubs/certs"
dotnet build "$stubs/FssService/FssService.csproj" -v q -nologo >"$stubs/FssService/build.log" 2>&1 \
  || { cat "$stubs/FssService/build.log"; return 1; }
address=$(grep -o 'address="[^"]*"' "$stubs/../src/App.config" | cut -d'"' -f2)
hostport=${address#*://}; hostport=${hostport%%/*}
listening() { (exec 3<>"/dev/tcp/${hostport%:*}/${hostport#*:}") 2>/dev/null; }
if ! listening; then
  nohup mono "$stubs/FssService/bin/Debug/net48/FssService.exe" "$address" 2B00000000000002 \
    >"$stubs/FssService/service.log" 2>&1 &
  for _ in $(seq 50); do listening && break; sleep 0.2; done
  listening || { cat "$stubs/FssService/service.log"; return 1; }
fi
