#!/bin/sh
# Starts H7618DK with its database: on the user's display, or under xvfb-run where there is none.
cd "$(dirname "$0")"
pg_ctlcluster 15 main start 2>/dev/null || true
pgrep -x cupsd >/dev/null || cupsd 2>/dev/null || true
dotnet build -v q src/H7618DK.csproj >/dev/null || exit 1
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
    exec mono src/bin/Debug/net48/H7618DK.exe "$@"
fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono src/bin/Debug/net48/H7618DK.exe "$@"
