#!/usr/bin/env bash
# Starts the server stand-in (stubs/Server) in the background unless 127.0.0.1:<Port of its
# App.config> already answers, and waits until it does. Its output goes to stubs/Server/data/server.log.
# Sourced by start-client.sh and start-service.sh, which then use $HOST_URL.
# It starts the SQL Server stand-in (stubs/SqlServer) the same way (output: stubs/SqlServer/data/sqlserver.log).
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
PORT="$(sed -n 's/.*key="Port" value="\([0-9]*\)".*/\1/p' "$ROOT/stubs/Server/App.config")"
HOST_URL="http://127.0.0.1:$PORT/"

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

if ! answers; then
  dotnet build -nologo -v q "$ROOT/stubs/Server/RALVORIA.StubServer.csproj"
  mkdir -p "$ROOT/stubs/Server/data"
  (cd "$ROOT/stubs/Server/bin/Debug/net48" && nohup mono RALVORIA.StubServer.exe >> "$ROOT/stubs/Server/data/server.log" 2>&1 &)
  for _ in $(seq 50); do answers && break; sleep 0.2; done
  answers || { echo "server stand-in did not start, see stubs/Server/data/server.log" >&2; exit 1; }
fi
echo "server stand-in: $HOST_URL"

# The SQL Server stand-in (stubs/SqlServer) for database backup plans, likewise.
SQL_PORT="$(sed -n 's/.*key="Port" value="\([0-9]*\)".*/\1/p' "$ROOT/stubs/SqlServer/App.config")"
if ! (exec 3<>"/dev/tcp/127.0.0.1/$SQL_PORT") 2>/dev/null; then
  dotnet build -nologo -v q "$ROOT/stubs/SqlServer/RALVORIA.StubSqlServer.csproj"
  (cd "$ROOT/stubs/SqlServer/bin/Debug/net48" && nohup mono RALVORIA.StubSqlServer.exe >> "$ROOT/stubs/SqlServer/data/sqlserver.log" 2>&1 &)
fi

# Points the program whose .exe.config is $1 at the stand-in (appSettings HostUrl).
set_host_url() {
  local config="$1"
  [ -f "$config" ] || printf '<?xml version="1.0" encoding="utf-8"?>\n<configuration>\n</configuration>\n' > "$config"
  if grep -q 'key="HostUrl"' "$config"; then
    sed -i "s|key=\"HostUrl\" value=\"[^\"]*\"|key=\"HostUrl\" value=\"$HOST_URL\"|" "$config"
  elif grep -q '<appSettings>' "$config"; then
    sed -i "s|<appSettings>|<appSettings>\n    <add key=\"HostUrl\" value=\"$HOST_URL\" />|" "$config"
  else
    sed -i "s|</configuration>|  <appSettings>\n    <add key=\"HostUrl\" value=\"$HOST_URL\" />\n  </appSettings>\n</configuration>|" "$config"
  fi
}
