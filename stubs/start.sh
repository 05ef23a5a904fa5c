#!/usr/bin/env bash
# Starts the program here, against the unit's stand-in: builds what it needs, makes a pty pair
# with socat (the program's end linked as /dev/ttyUSB0, so it is listed in the port box), starts
# the unit (stubs/unit, reading hex lines to send from this terminal), then the program through
# stubs/launcher with the pty preload library, under Xvfb where there is no display. Ends both
# when the program ends. The program keeps inidata.ini in the directory this is started from.
set -eu
stubs=$(cd "$(dirname "$0")" && pwd)
top=$(dirname "$stubs")
gcc -shared -fPIC -O2 -o "$stubs/ptyserial.so" "$stubs/ptyserial.c" -ldl
for proj in "$top/src/UnitSettings.csproj" "$stubs/unit/Unit.csproj" "$stubs/launcher/Launcher.csproj"; do
  dotnet build -nologo -v q "$proj" >/dev/null
done
port=${UNIT_PORT:-/dev/ttyUSB0}
unit_end=$(mktemp -u /tmp/unit-end.XXXXXX)
if [ -e "$port" ] && [ ! -L "$port" ]; then echo "$port exists and is not a link made here" >&2; exit 1; fi
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$unit_end" &
socat_pid=$!
unit_pid=
trap 'kill $unit_pid $socat_pid 2>/dev/null || true' EXIT
for _ in $(seq 50); do [ -e "$port" ] && [ -e "$unit_end" ] && break; sleep 0.1; done
exec 3<&0
mono "$stubs/unit/bin/Debug/net48/Unit.exe" "$unit_end" <&3 &
unit_pid=$!
echo "Type hex lines here (for example: 41 42 0D) to send them from the unit."
run=(env LD_PRELOAD="$stubs/ptyserial.so" MONO_IOMAP=all mono "$stubs/launcher/bin/Debug/net48/Launcher.exe" "$top/src/bin/Debug/net48/UnitSettings.exe")
if [ -n "${DISPLAY:-}" ]; then "${run[@]}"; else xvfb-run -a -s "-screen 0 1600x900x24" "${run[@]}"; fi
