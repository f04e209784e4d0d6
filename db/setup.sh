#!/usr/bin/env bash
# Starts MariaDB when it is not running, and creates the database named by $1 (intellidispatch
# when none is given) with the tables of db/schema.sql, and the user of the connection string in
# IntelliDispatch/App.config, where they are missing. Run as root.
set -e
cd "$(dirname "$0")/.."
db=${1:-intellidispatch}
conf=$(grep -o 'server=[^"]*' IntelliDispatch/App.config)
user=$(echo "$conf" | sed 's/.*user id=\([^;]*\).*/\1/')
password=$(echo "$conf" | sed 's/.*password=\([^;]*\).*/\1/')
mysqladmin ping >/dev/null 2>&1 || service mariadb start >/dev/null
mysql -uroot -e "CREATE DATABASE IF NOT EXISTS \`$db\`; CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$password'; GRANT ALL ON \`$db\`.* TO '$user'@'localhost';"
mysql -uroot "$db" < db/schema.sql
