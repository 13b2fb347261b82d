#!/bin/bash
# Builds everything and runs all tests, with the blog stand-in and a fresh Prosody running meanwhile.
set -e
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -v q -nologo
dotnet build stubs/SerwerBloga/SerwerBloga.csproj -v q -nologo
. ./uslugi.sh
uruchom_uslugi "$(mktemp -d)"
export MONO_BROWSER_ENGINE=webkit XDG_DATA_HOME=$(mktemp -d)
xvfb-run -a mono tests/bin/Debug/net48/xunit.console.exe tests/bin/Debug/net48/Tests.dll -noappdomain -parallel none
