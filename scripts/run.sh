#!/usr/bin/env bash
# scripts/run.sh test  : installs what is missing, starts Xvfb and PostgreSQL, builds, runs all tests.
# scripts/run.sh start : the same set-up, then builds and starts the program.
set -euo pipefail
cd "$(dirname "$0")/.."

if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null || ! command -v xdpyinfo >/dev/null || ! command -v pg_ctlcluster >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb x11-utils postgresql
fi

# A display for the forms.
export DISPLAY="${DISPLAY:-:99}"
if ! xdpyinfo >/dev/null 2>&1; then
    # A socket or lock left by a display that is gone would stop Xvfb.
    rm -f "/tmp/.X${DISPLAY#:}-lock" "/tmp/.X11-unix/X${DISPLAY#:}"
    Xvfb "$DISPLAY" -screen 0 1280x1024x24 >/dev/null 2>&1 &
    for _ in $(seq 300); do xdpyinfo >/dev/null 2>&1 && break; sleep 0.1; done
fi

# PostgreSQL on loopback.
if ! pg_isready -q -h 127.0.0.1; then
    pg_ctlcluster "$(ls /etc/postgresql | sort -n | tail -1)" main start
    for _ in $(seq 50); do pg_isready -q -h 127.0.0.1 && break; sleep 0.2; done
fi
# The program's role and database (App.config); the role may create the tests' own databases.
psql_admin() { su postgres -c "psql -tAc \"$1\""; }
[ "$(psql_admin "SELECT 1 FROM pg_roles WHERE rolname = 'linkedpos'")" = 1 ] ||
    psql_admin "CREATE ROLE linkedpos LOGIN CREATEDB PASSWORD 'linkedpos'"
[ "$(psql_admin "SELECT 1 FROM pg_database WHERE datname = 'linkedpos'")" = 1 ] ||
    psql_admin "CREATE DATABASE linkedpos OWNER linkedpos"

# Paths written with backslashes (.\Reports\X.frx) resolve under Mono.
export MONO_IOMAP=all

case "${1:-}" in
    test)
        # Mono's file dialogs remember their last folder here; one that is gone (an earlier
        # checkout's) sends them to a virtual folder where the path the tests type is not saved.
        rm -f "$HOME/.mono/mwf_config"
        dotnet test tests/LinkedPOS.Tests.csproj
        ;;
    start)
        dotnet build LinkedPOS.csproj
        cd bin/Debug/net48
        mono LinkedPOS.exe
        ;;
    *)
        echo "usage: scripts/run.sh test|start" >&2
        exit 2
        ;;
esac
