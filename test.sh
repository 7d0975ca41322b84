#!/bin/bash
# Installs what the build and tests need (as root), starts PostgreSQL, a virtual printer and Xvfb, loads the
# database and runs the tests.
set -eu
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-complete xvfb libgdiplus fonts-ipafont-gothic postgresql cups printer-driver-cups-pdf >/dev/null
pg_ctlcluster 15 main start 2>/dev/null || true
# a virtual printer for F6 (its PDF lands in ~/PDF)
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    trap "kill $! 2>/dev/null || true" EXIT
    export DISPLAY=:99
    sleep 2
fi
export MONO_IOMAP=all
sh db/setup.sh
dotnet test tests/H7618DK.Tests.csproj
