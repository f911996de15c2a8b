#!/bin/sh
# Stand-in for the USB adapter's driver installer.
echo "driver installer stand-in: nothing to install"
