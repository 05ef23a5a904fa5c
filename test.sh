#!/usr/bin/env bash
# Builds and runs the tests under Xvfb. The pty preload library from stubs/ lets Mono open the
# pty pairs that the serial tests make; MONO_IOMAP=all maps the program's "\\" paths.
set -eu
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o stubs/ptyserial.so stubs/ptyserial.c -ldl
LD_PRELOAD="$PWD/stubs/ptyserial.so" MONO_IOMAP=all xvfb-run -a dotnet test tests "$@"
