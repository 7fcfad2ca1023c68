#!/bin/bash
# Builds BelvaVia, starts the SQL Server stand-in (data in ./data) and the program on the current DISPLAY.
cd "$(dirname "$0")"
dotnet build BelvaVia.csproj -nologo -v q && dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q || exit 1
mkdir -p data
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --data data >> data/server.log 2>&1 &
sql=$!
trap 'kill $sql' EXIT
sleep 2
cd bin/Debug/net48 && MONO_IOMAP=all mono BelvaVia.exe
