#!/usr/bin/env bash
# Starts the SQL Server stand-in (see Program.cs): a MariaDB in a temporary folder, the stand-in on
# 127.0.0.1:$VALLATRO_SQL_PORT, and the schema vallatro.DAL/vallatro.sql loaded into database "vallatro".
# Does nothing when the stand-in already answers.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
port=${VALLATRO_SQL_PORT:-14330}
dir=${VALLATRO_SQL_DIR:-/tmp/vallatro-sqlserver}
export VALLATRO_SQL_PORT=$port VALLATRO_MARIADB_SOCKET=$dir/mariadb.sock

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if listening; then exit 0; fi

pkill -f "mariadbd.*--datadir=$dir/data" 2>/dev/null || true
rm -rf "$dir" && mkdir -p "$dir"
mariadb-install-db --no-defaults --datadir="$dir/data" --user="$(id -un)" --auth-root-authentication-method=normal \
  --lower-case-table-names=1 > "$dir/install.log" 2>&1
nohup mariadbd --no-defaults --datadir="$dir/data" --socket="$dir/mariadb.sock" --skip-networking --user="$(id -un)" \
  --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
  > "$dir/mariadb.log" 2>&1 &
dotnet build "$here/SqlServerStandIn.csproj" -c Release -o "$dir/standin" -nologo -v q > "$dir/build.log" 2>&1 \
  || { cat "$dir/build.log"; exit 1; }
for _ in $(seq 60); do [ -S "$dir/mariadb.sock" ] && break; sleep 1; done
dotnet "$dir/standin/SqlServerStandIn.dll" --load "$root/vallatro.DAL/vallatro.sql" vallatro
nohup dotnet "$dir/standin/SqlServerStandIn.dll" > "$dir/standin.log" 2>&1 &
for _ in $(seq 60); do listening && exit 0; sleep 1; done
echo "the SQL Server stand-in did not start; see $dir" >&2
exit 1
