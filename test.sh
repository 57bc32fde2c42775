#!/usr/bin/env bash
# Builds every project of the solution, then runs the xunit tests under Mono and prints "N passed, N failed".
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build DrabeRo.sln -c Release -v q -nologo
packages=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')
result=$(mktemp)
status=0
mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Release/net48/DrabeRo.Tests.dll -noshadow -xml "$result" "$@" || status=$?
python3 -c 'import sys,xml.etree.ElementTree as E; a=E.parse(sys.argv[1]).getroot().find("assembly"); print(a.get("passed")+" passed, "+str(int(a.get("failed"))+int(a.get("errors") or 0))+" failed")' "$result"
exit $status
