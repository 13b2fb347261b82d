#!/bin/bash
# Starts LannoVex with everything it needs: ./start.sh HASHID [CHATPASSWORD]
set -e
cd "$(dirname "$0")"
dotnet build src/LanviTix.csproj -v q -nologo
dotnet build stubs/SerwerBloga/SerwerBloga.csproj -v q -nologo
. ./uslugi.sh
uruchom_uslugi
export MONO_BROWSER_ENGINE=webkit
if [ -n "$DISPLAY" ]; then
	mono src/bin/Debug/net48/LanviTix.exe "$@"
else
	xvfb-run -a mono src/bin/Debug/net48/LanviTix.exe "$@"
fi
