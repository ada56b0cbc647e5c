#!/usr/bin/env bash
# Starts the backup service (002) against the server stand-in: builds it, starts the stand-in if
# needed, writes HostUrl into RALVORIA.WinService.exe.config, and runs it with mono-service (which
# calls OnStart). Stop it with: kill "$(cat 001_RALVORIAClient/bin/Debug/net48/winservice.lock)"
set -euo pipefail
source "$(dirname "$0")/start-server.sh"
dotnet build -nologo -v q "$ROOT/002_RALVORIAWinService/RALVORIA.WinService.csproj"
# Installed beside the client, as the product ships them: they share SysSet.ini (the client's session and
# its new-plan flag AddUploadPlanNum) and info.json (the service's pending uploads the client checks).
BIN="$ROOT/001_RALVORIAClient/bin/Debug/net48"
mkdir -p "$BIN" && cp -rn "$ROOT/002_RALVORIAWinService/bin/Debug/net48/." "$BIN/"
cp "$ROOT/002_RALVORIAWinService/bin/Debug/net48/"RALVORIA.{WinService,Common}.* "$BIN/"
set_host_url "$BIN/RALVORIA.WinService.exe.config"
export MONO_IOMAP=all
mono-service -d:"$BIN" -l:"$BIN/winservice.lock" "$BIN/RALVORIA.WinService.exe"
echo "service started (log: its folder $BIN)"
