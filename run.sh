#!/usr/bin/env bash
# The program's one entry point.
#   ./run.sh test   installs what is missing, starts the services, builds, runs the tests, stops what it started
#   ./run.sh start  the same services (and the news stand-in), then the program
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)

DB_NAME=pilot_elogbook
DB_USER=logbook
DB_PASSWORD=logbook
SQL_PORT=14330      # the SQL Server stand-in; App.config's connection string names it
NEWS_PORT=8731      # the news stand-in; App.config's NewsService.NewsSoap endpoint names it
PG_CONN="Host=127.0.0.1;Port=5432;Username=$DB_USER;Password=$DB_PASSWORD;Database=$DB_NAME"
STARTED_PIDS=()
PG_STARTED=0
CUPS_STARTED=0

install_missing() {
  local need=()
  command -v mono >/dev/null || need+=(mono-devel)
  command -v xvfb-run >/dev/null || need+=(xvfb)
  command -v xauth >/dev/null || need+=(xauth)
  [ -x /usr/lib/postgresql/15/bin/postgres ] || need+=(postgresql)
  command -v cupsd >/dev/null || need+=(cups printer-driver-cups-pdf)
  if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
  fi
}

start_postgres() {
  if ! pg_ctlcluster 15 main status >/dev/null 2>&1; then
    pg_ctlcluster 15 main start
    PG_STARTED=1
  fi
  local psql=(su postgres -c)
  if [ "$(su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='$DB_USER'\"")" != 1 ]; then
    su postgres -c "psql -qc \"CREATE ROLE $DB_USER LOGIN PASSWORD '$DB_PASSWORD'\""
  fi
  if [ "$(su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='$DB_NAME'\"")" != 1 ]; then
    su postgres -c "psql -qc \"CREATE DATABASE $DB_NAME OWNER $DB_USER\""
  fi
}

# Mono prints (and previews) only through a CUPS printer that exists before the program starts:
# a PDF printer, its files in $HOME/PDF.
start_cups() {
  if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    /usr/sbin/cupsd
    CUPS_STARTED=1
  fi
  for _ in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
  lpstat -v PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E
  lpadmin -d PDF
}

build() {
  dotnet build Logbook.slnx -nologo -v quiet -clp:ErrorsOnly
}

wait_port() {
  for _ in $(seq 1 100); do
    (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
    sleep 0.2
  done
  echo "nothing answers on port $1" >&2
  return 1
}

start_sql_standin() {
  local dll=stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll
  [ -f "$dll" ] || return 0
  dotnet "$dll" "$SQL_PORT" "$PG_CONN" &
  STARTED_PIDS+=($!)
  wait_port "$SQL_PORT"
}

start_news_standin() {
  local dll=stubs/NewsService/bin/Debug/net10.0/NewsService.dll
  [ -f "$dll" ] || return 0
  dotnet "$dll" "$NEWS_PORT" stubs/NewsService/news.xml &
  STARTED_PIDS+=($!)
  wait_port "$NEWS_PORT"
}

stop_started() {
  for pid in "${STARTED_PIDS[@]:-}"; do
    [ -n "$pid" ] && kill "$pid" 2>/dev/null || true
  done
  if [ "$PG_STARTED" = 1 ]; then pg_ctlcluster 15 main stop || true; fi
  if [ "$CUPS_STARTED" = 1 ]; then pkill -x cupsd || true; fi
}
trap stop_started EXIT

case "${1:-}" in
  test)
    install_missing
    start_postgres
    start_cups
    build
    start_sql_standin
    if [ -f tests/Tests.csproj ]; then
      MONO_IOMAP=all xvfb-run -a dotnet test tests/Tests.csproj --no-build -nologo
    fi
    ;;
  start)
    install_missing
    start_postgres
    start_cups
    build
    start_sql_standin
    start_news_standin
    exe=003_UserInterface/bin/Debug/net48/UserInterface.exe
    if [ -z "${DISPLAY:-}" ]; then
      MONO_IOMAP=all xvfb-run -a mono "$exe"
    else
      MONO_IOMAP=all mono "$exe"
    fi
    ;;
  *)
    echo "usage: $0 test|start" >&2
    exit 2
    ;;
esac
