#!/bin/sh
# Stand-in for the USB adapter's driver installer: installs driver 1.0 by recording its version in
# DataLinkerDriver/installed beside the program, where the finder stand-in (stubs/DataLinkerFinder.cs) reads it.
echo 1.0 > "$(dirname "$0")/installed"
echo "driver installer stand-in: DataLinker driver 1.0 installed"
