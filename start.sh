#!/usr/bin/env bash
# Starts the Config Bucket stand-in with the sample inventory base, then Inventera on the phone
# stand-in pointed at it. Sign in with anna@example.com and the password hemligt123.
# The server keeps its documents in $HOME/.inventera-server and logs to server.log there.
set -euo pipefail
cd "$(dirname "$0")"
command -v sqlite3 >/dev/null || { apt-get update -qq && apt-get install -y -qq sqlite3; } >/dev/null
port="${INVENTERA_SERVER_PORT:-5080}"
data="$HOME/.inventera-server"
mkdir -p "$data"
rm -f "$data/Lagerbas.db3"
sqlite3 "$data/Lagerbas.db3" < stubs/ConfigBucketServer/sample-base.sql
dotnet build -v q -nologo stubs/ConfigBucketServer/ConfigBucketServer.csproj >/dev/null
dotnet build -v q -nologo stubs/PhoneHost/PhoneHost.csproj >/dev/null
dotnet stubs/ConfigBucketServer/bin/Debug/net10.0/ConfigBucketServer.dll --urls "http://127.0.0.1:$port" \
    --user anna@example.com:hemligt123:Anna:Berg --base "$data/Lagerbas.db3" --docs "$data/docs" >"$data/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for _ in $(seq 100); do
    (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
    sleep 0.1
done
echo "(Config Bucket stand-in på http://127.0.0.1:$port; logga in med anna@example.com / hemligt123)"
LORRORO_API_URL="http://127.0.0.1:$port" dotnet stubs/PhoneHost/bin/Debug/net10.0/PhoneHost.dll
