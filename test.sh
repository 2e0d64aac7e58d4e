#!/usr/bin/env bash
# Builds every project, starts the SQL Server stand-in on a new database and runs all the tests under mono and Xvfb; the last line reads "N passed, N failed".
cd "$(dirname "$0")" || exit 1
dotnet build 商达纸箱厂报价系统.sln -nologo -v q || exit 1
pkgs=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
if (echo >/dev/tcp/127.0.0.1/14330) 2>/dev/null; then echo "port 14330 is taken: stop the stand-in that runs there first"; exit 1; fi
db=$(mktemp -u --suffix=.db)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 "$db" 商达纸箱厂报价系统/sql/schema.sql &
server=$!
for i in $(seq 50); do (echo >/dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.2; done
log=$(mktemp)
(cd tests/bin/Debug/net48 && xvfb-run -a mono "$pkgs/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Tests.dll) 2>&1 | tee "$log"
sum=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -1 | tr -dc '0-9 ')
kill $server; rm -f "$log" "$db"
set -- $sum
[ $# -eq 4 ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$(($1 - $3 - $4)) passed, $(($2 + $3)) failed"
[ $(($2 + $3)) -eq 0 ] && [ "$1" -gt 0 ]
