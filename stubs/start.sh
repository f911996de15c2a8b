#!/bin/bash
# Starts the program here: builds it, starts the ECU stand-in on a pseudo-terminal at the port the
# DataLinker_Ports setting of src/App.config names (/tmp/ttyECU) and the update-server stand-in on 127.0.0.1:8765
# (the address Crypted_Server_Url holds), runs SiriusII.exe under Mono, and stops both stand-ins
# when the program exits, or when the instance it restarted itself as ("SiriusII.exe True") has.
# Options are passed to the ECU stand-in (e.g. --version 9.50 --sensors 2).
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
bash "$ROOT/stubs/native/build.sh"
dotnet build "$ROOT/src/Sirius.csproj" -nologo -v q
LINK=$(sed -n 's/.*"DataLinker_Ports" value="\([^"]*\)".*/\1/p' "$ROOT/src/App.config")
python3 -u "$ROOT/stubs/ecu/ecu_standin.py" --link "$LINK" \
    --eeprom "$ROOT/stubs/server/www/updates/FactoryConfigurations/cfg_4_sensors.hex" "$@" &
ECU=$!
sh "$ROOT/stubs/server/serve.sh" > /dev/null 2>&1 &
SERVER=$!
trap 'kill $ECU $SERVER 2>/dev/null' EXIT
while [ ! -e "$LINK" ]; do sleep 0.2; done
cd "$ROOT/src/bin/Debug/net48"
MONO_IOMAP=all LD_PRELOAD="$ROOT/stubs/native/out/libptyfix.so" mono SiriusII.exe
while pgrep -f "$PWD/SiriusII.exe True" > /dev/null; do sleep 1; done
