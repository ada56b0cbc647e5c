#!/usr/bin/env bash
# Stands in for the phone: "scans" the WeChat QR code that the client shows (login, registration or
# binding), as the stand-in WeChat user NAME (default: WxUser of stubs/Server/App.config). The same
# name is the same WeChat user each time.  Usage: bash stubs/wechat-scan.sh [NAME]
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
PORT="$(sed -n 's/.*key="Port" value="\([0-9]*\)".*/\1/p' "$ROOT/stubs/Server/App.config")"
curl -s -G "http://127.0.0.1:$PORT/WxQrPage/Scan" --data-urlencode "name=${1:-}"
echo
