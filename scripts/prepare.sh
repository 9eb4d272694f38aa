#!/bin/bash
# Installs the missing Debian packages, starts MariaDB, loads db/ (database dropped and recreated each run)
# and starts the upload stand-in. Used by test.sh and start.sh; runs without stdin (CI=true).
set -euo pipefail
cd "$(dirname "$0")/.."

missing=""
for p in mono-devel xvfb xauth mariadb-server; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update </dev/null
    apt-get install -y $missing </dev/null
fi

if ! mariadb-admin ping >/dev/null 2>&1; then
    service mariadb start </dev/null >/dev/null 2>&1 || (mysqld_safe </dev/null >/dev/null 2>&1 &)
    for i in $(seq 1 60); do
        mariadb-admin ping >/dev/null 2>&1 && break
        sleep 1
    done
fi
mariadb-admin ping >/dev/null

for f in db/*.sql; do
    case "$f" in
        db/00_*) mariadb --default-character-set=utf8mb4 < "$f" ;;
        *) mariadb --default-character-set=utf8mb4 enterprise < "$f" ;;
    esac
done

# Hook for the upload stand-in (stubs/UploadServer): started in the background when its run.sh exists.
if [ -f stubs/UploadServer/run.sh ]; then
    bash stubs/UploadServer/run.sh </dev/null >/tmp/uploadserver.log 2>&1 &
fi
