#!/usr/bin/env bash
# Starts LanviRix (or, given VD.Restore.exe, the restore program) the way README says: MariaDB with the
# schema and settings.txt (Tai/Sql/setup-db.sh), the SQL Server stand-in for backup/restore, then the
# program with Mono, on the current display or under Xvfb.
set -e
here=$(cd "$(dirname "$0")" && pwd)
program="${1:-LanviRix.exe}"
"$here/Tai/Sql/setup-db.sh"
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  nohup mono "$here/../stubs/SqlServer/bin/Debug/net48/SqlServerStandIn.exe" >/tmp/sqlserver-standin.log 2>&1 &
fi
cd "$here/bin/Debug"
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then exec mono "$program"; else exec xvfb-run -a mono "$program"; fi
