#!/usr/bin/env bash
# ./run.sh test   builds the solution and runs the tests (MariaDB started when not running)
# ./run.sh start  starts MariaDB if needed, the server stand-in, then the client
# Database settings: CYRAVEL_DB_HOST, CYRAVEL_DB_PORT, CYRAVEL_DB_USER, CYRAVEL_DB_PASSWORD
# (default: this machine, 3306, cyravel/cyravel).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The grids' and lists' "Andale Mono" drawn in Inconsolata; Calcy's calc.exe found in stubs/calc.
export FONTCONFIG_FILE="$PWD/resources/fonts.conf" PATH="$PWD/stubs/calc:$PATH"
# Mono's file boxes (the CSV imports, backup, restore) open on the desktop folder and refuse every name while it is missing.
mkdir -p "${XDG_DESKTOP_DIR:-$HOME/Desktop}"
: "${CYRAVEL_DB_HOST:=127.0.0.1}" "${CYRAVEL_DB_PORT:=3306}" "${CYRAVEL_DB_USER:=cyravel}" "${CYRAVEL_DB_PASSWORD:=cyravel}"
export CYRAVEL_DB_HOST CYRAVEL_DB_PORT CYRAVEL_DB_USER CYRAVEL_DB_PASSWORD

start_db() {
  # The given SQL names tables in mixed case (csbilling.Bill_Mn): table names are case-insensitive.
  cnf=/etc/mysql/mariadb.conf.d/99-cyravel.cnf
  if [ -d /etc/mysql/mariadb.conf.d ] && [ ! -f $cnf ]; then
    printf '[mysqld]\nlower_case_table_names=1\n' > $cnf
    mysqladmin shutdown >/dev/null 2>&1 || true; sleep 2
  fi
  if ! mysqladmin ping >/dev/null 2>&1; then
    (service mariadb start || (mysqld_safe >/dev/null 2>&1 &)) >/dev/null 2>&1 || true
    for _ in $(seq 1 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
  fi
  if [ "$CYRAVEL_DB_HOST" = 127.0.0.1 ] || [ "$CYRAVEL_DB_HOST" = localhost ]; then
    mysql -e "CREATE USER IF NOT EXISTS '$CYRAVEL_DB_USER'@'localhost' IDENTIFIED BY '$CYRAVEL_DB_PASSWORD';
      CREATE USER IF NOT EXISTS '$CYRAVEL_DB_USER'@'127.0.0.1' IDENTIFIED BY '$CYRAVEL_DB_PASSWORD';
      GRANT ALL ON *.* TO '$CYRAVEL_DB_USER'@'localhost'; GRANT ALL ON *.* TO '$CYRAVEL_DB_USER'@'127.0.0.1';"
  fi
}

x() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; fi; }

case "${1:-}" in
  test)
    dotnet build cyraVel.slnx -nologo -v q
    start_db
    log=$(mktemp /tmp/cyravel-tests.XXXX.log)
    runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
    set +e
    x mono "$runner" tests/bin/Debug/cyraVel.Tests.dll -noshadow -parallel none 2>&1 | tee "$log"
    rc=${PIPESTATUS[0]}
    # The tests leave cs0607 and csbilling with rows of their own: dropped, ./run.sh start makes them anew.
    MYSQL_PWD="$CYRAVEL_DB_PASSWORD" mysql -h"$CYRAVEL_DB_HOST" -P"$CYRAVEL_DB_PORT" -u"$CYRAVEL_DB_USER" -e "drop database if exists cs0607; drop database if exists csbilling"
    set -e
    line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$log" | tail -1 || true)
    total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); errs=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
    failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
    if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
    echo "$((total - failed - skipped)) passed, $((failed + errs)) failed"
    exit "$rc";;
  start)
    dotnet build cyraVel.slnx -nologo -v q
    start_db
    mono stubs/server/bin/Debug/cyraVel.Server.exe & server=$!
    trap 'kill $server 2>/dev/null' EXIT
    sleep 3
    x mono 011_cyraVelEnterpriseClient0708/bin/Debug/cyraVel.EnterpriseClient0708.exe;;
  *) echo "usage: ./run.sh test|start" >&2; exit 2;;
esac
