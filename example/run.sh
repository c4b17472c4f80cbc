#!/usr/bin/env bash
# Runs the example against the SQL Server stand-in (stubs/SqlServer), started on a free loopback
# port with a fresh data folder, and stops the stand-in afterwards.
set -euo pipefail
cd "$(dirname "$0")/.."
for project in stubs/SqlServer example; do
    out=$(dotnet build "$project" -nologo -v q 2>&1) || { echo "$out"; exit 1; }
done
data=$(mktemp -d)
log=$(mktemp)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 0 "$data" > "$log" &
server=$!
trap 'kill $server 2>/dev/null || true; rm -rf "$data" "$log"' EXIT
for _ in $(seq 100); do
    grep -q listening "$log" && break
    sleep 0.1
done
port=$(sed -n 's/^listening on 127\.0\.0\.1:\([0-9]*\)$/\1/p' "$log")
dotnet example/bin/Debug/net10.0/Example.dll "Server=127.0.0.1,$port;Database=Example;User Id=sa;Password=example;Encrypt=false"
