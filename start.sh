#!/usr/bin/env bash
# Starts the program as a user does: builds it, starts the SQL Server stand-in on data.db when it
# isn't running, and runs the exe from its own folder, which holds the images.
cd "$(dirname "$0")" || exit 1
dotnet build 商达纸箱厂报价系统/商达纸箱厂报价系统.csproj -nologo -v q || exit 1
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q || exit 1
if ! (echo >/dev/tcp/127.0.0.1/14330) 2>/dev/null; then
    dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 data.db 商达纸箱厂报价系统/sql/schema.sql &
    for i in $(seq 50); do (echo >/dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.2; done
fi
cd 商达纸箱厂报价系统/bin/Debug/net48 && exec mono 商达纸箱厂报价系统.exe
