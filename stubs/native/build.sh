#!/bin/bash
# Builds the native stand-ins into stubs/native/out/: libptyfix.so (LD_PRELOAD, modem lines on a
# pty for Mono's SerialPort) and libwin32stub.so (user32/shell32, mapped by src/App.config).
set -e
cd "$(dirname "$0")"
mkdir -p out
gcc -shared -fPIC -O2 -Wall -o out/libptyfix.so ptyfix.c -ldl
gcc -shared -fPIC -O2 -Wall -Wno-unused-parameter -o out/libwin32stub.so win32.c -ldl
