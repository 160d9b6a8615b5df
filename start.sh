#!/usr/bin/env bash
# Starts the stand-in server on loopback and the app on the stand-in host, which reads its commands
# from standard input (see README).
set -euo pipefail
cd "$(dirname "$0")"
port="${SMARTCONFERENCE_PORT:-5080}"
dotnet build stubs/Server -nologo -v q -clp:NoSummary >&2
dotnet build stubs/Host -nologo -v q -clp:NoSummary >&2
dotnet stubs/Server/bin/Debug/net10.0/SmartConference.Server.dll --urls "http://127.0.0.1:$port" >&2 &
server=$!
trap 'kill $server' EXIT
until (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.2; done
SMARTCONFERENCE_SERVER="http://127.0.0.1:$port" dotnet stubs/Host/bin/Debug/net10.0/SmartConference.Host.dll
