#!/bin/sh
# Stand-in for the program's setup: the updater downloads it and the program starts it at close.
echo "setup stand-in: nothing to install"
