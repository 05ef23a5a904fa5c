#!/usr/bin/env bash
# Builds and runs the tests under Xvfb. The pty preload library from stubs/ lets Mono open the
# pty pairs that the serial tests make; MONO_IOMAP=all maps the program's "\\" paths. The large
# nursery keeps collections, and so the finalizer's libgdiplus and Xlib calls, to App.Dispose;
# no-gdb-backtrace lets a crashed test host end at once: Mono's crash reporter forks and can hang.
set -eu
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o stubs/ptyserial.so stubs/ptyserial.c -ldl
LD_PRELOAD="$PWD/stubs/ptyserial.so" MONO_IOMAP=all MONO_GC_PARAMS=nursery-size=512m \
  MONO_DEBUG=no-gdb-backtrace xvfb-run -a dotnet test tests "$@"
