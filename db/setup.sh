#!/bin/sh
# Starts MariaDB on 127.0.0.1:3306 in SQL Server mode when none answers there (private datadir
# under ADDRESSINATOR_DB_DIR), then creates database dbo from schema.sql when it is missing or
# when --reset is given.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
BASE=${ADDRESSINATOR_DB_DIR:-${TMPDIR:-/tmp}/addressinator-db}
SQL="mariadb --no-defaults --default-character-set=utf8mb4 --protocol=TCP -h 127.0.0.1 -P 3306 -u root"

if ! $SQL -e "SELECT 1" >/dev/null 2>&1; then
	mkdir -p "$BASE"
	if [ ! -d "$BASE/data/mysql" ]; then
		mariadb-install-db --no-defaults --user=mysql --datadir="$BASE/data" \
			--auth-root-authentication-method=normal --skip-test-db >"$BASE/install.log" 2>&1
	fi
	chown -R mysql:mysql "$BASE"
	nohup mariadbd --no-defaults --user=mysql --datadir="$BASE/data" --socket="$BASE/sock" \
		--pid-file="$BASE/mariadbd.pid" --log-error="$BASE/error.log" \
		--bind-address=127.0.0.1 --port=3306 --skip-name-resolve \
		--sql-mode=MSSQL --lower-case-table-names=1 \
		--character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci >/dev/null 2>&1 </dev/null &
	i=0
	until $SQL -e "SELECT 1" >/dev/null 2>&1; do
		i=$((i + 1))
		if [ $i -gt 60 ]; then
			echo "MariaDB did not start; see $BASE/error.log" >&2
			exit 1
		fi
		sleep 1
	done
fi

if [ "$1" = "--reset" ] || [ -z "$($SQL -N -e "SHOW DATABASES LIKE 'dbo'")" ]; then
	$SQL -e "DROP DATABASE IF EXISTS dbo; CREATE DATABASE dbo CHARACTER SET utf8mb4"
	$SQL dbo <"$HERE/schema.sql"
fi
