#!/usr/bin/env bash
# The database of LanviRix on this machine: MariaDB in its own data folder on 127.0.0.1:3306 with
# --sql-mode=MSSQL, the database dbo with the schema of this folder, and settings.txt (the
# connection string, EncryptBase64 by Tai.dll) beside LanviRix.exe.
#   setup-db.sh [start]   start MariaDB when it is not running, create dbo when it is missing
#   setup-db.sh reset     drop dbo and create it again with the schema
#   setup-db.sh stop      stop MariaDB
set -e
shopt -s nullglob
here=$(cd "$(dirname "$0")" && pwd)
bin="${LANVIRIX_BIN:-$(cd "$here/../.." && pwd)/bin/Debug}"
data="${LANVIRIX_DB_DIR:-$HOME/.lanvirix-mariadb}"
port="${LANVIRIX_DB_PORT:-3306}"
sock="$data/mysqld.sock"
user=lanvirix
password=Lanvirix#2026
root() { mariadb --socket="$sock" -uroot "$@"; }

if [ "${1:-start}" = stop ]; then
  [ -f "$data/mysqld.pid" ] && kill "$(cat "$data/mysqld.pid")" 2>/dev/null || true
  exit 0
fi

if ! mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then
  mkdir -p "$data"
  [ -d "$data/data/mysql" ] || mariadb-install-db --datadir="$data/data" --user="$(id -un)" \
    --auth-root-authentication-method=socket >"$data/install.log" 2>&1
  nohup mariadbd --datadir="$data/data" --user="$(id -un)" --port="$port" --bind-address=127.0.0.1 \
    --socket="$sock" --pid-file="$data/mysqld.pid" --log-error="$data/error.log" \
    --sql-mode=MSSQL --skip-name-resolve >/dev/null 2>&1 &
  for i in $(seq 1 60); do
    mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
  done
fi

[ "${1:-start}" = reset ] && root -e "DROP DATABASE IF EXISTS dbo"
if ! root -e "USE dbo" 2>/dev/null; then
  root -e "CREATE DATABASE dbo CHARACTER SET utf8mb4"
  for f in "$here"/*.sql; do root dbo < "$f"; done
fi
root -e "CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$password';
         GRANT ALL PRIVILEGES ON *.* TO '$user'@'127.0.0.1'"

connection="Data Source=127.0.0.1;Initial Catalog=dbo;User ID=$user;Password=$password"
[ "$port" = 3306 ] || connection="Data Source=127.0.0.1;Port=$port;Initial Catalog=dbo;User ID=$user;Password=$password"
if [ -f "$bin/Tai.dll" ]; then
  (cd "$bin" && csharp -r:Tai.dll -e "System.IO.File.WriteAllText(\"settings.txt\", Tai.EncryptionExtensions.EncryptBase64(\"$connection\"));" >/dev/null 2>&1) || true
fi
