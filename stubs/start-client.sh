#!/usr/bin/env bash
# Starts the client (001) against the server stand-in: builds it, starts the stand-in if needed,
# writes HostUrl into RALVORIA.Client.exe.config, and runs it under Mono (on $DISPLAY, else xvfb).
set -euo pipefail
source "$(dirname "$0")/start-server.sh"
dotnet build -nologo -v q "$ROOT/001_RALVORIAClient/RALVORIA.Client.csproj"
BIN="$ROOT/001_RALVORIAClient/bin/Debug/net48"
set_host_url "$BIN/RALVORIA.Client.exe.config"
cd "$BIN"
export MONO_IOMAP=all
# No sound card: the client's sounds go to a null device (see alsa-null.conf).
[ -e /dev/snd ] || export ALSA_CONFIG_PATH="$ROOT/stubs/alsa-null.conf"
if [ -n "${DISPLAY:-}" ]; then exec mono RALVORIA.Client.exe "$@"; else exec xvfb-run -a mono RALVORIA.Client.exe "$@"; fi
