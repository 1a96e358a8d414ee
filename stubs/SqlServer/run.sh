#!/usr/bin/env bash
# Stand-in for SQL Server (which can't be had here): builds the TDS-to-SQLite server, starts it in the
# background on 127.0.0.1:PORT with the SQLite file DBFILE after running the given T-SQL scripts, waits
# until the port listens and prints the server's process id (stop it with kill PID). Log: DBFILE.log.
# Usage: stubs/SqlServer/run.sh PORT DBFILE [SCRIPT.sql ...]
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="$1"; db="$2"; shift 2
dotnet build "$here/SqlServerStandIn.csproj" -v q -nologo >/dev/null
nohup dotnet "$here/bin/Debug/SqlServerStandIn.dll" "$port" "$db" "$@" > "$db.log" 2>&1 &
pid=$!
for _ in $(seq 1 600); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "$pid"; exit 0; fi
  kill -0 "$pid" 2>/dev/null || { cat "$db.log" >&2; exit 1; }
  sleep 0.1
done
echo "the SQL Server stand-in did not start listening on port $port" >&2
exit 1
