#!/bin/sh
# Builds the MPC controller stand-in (stubs/bin/MpcStandIn.exe) and the LD_PRELOAD library that
# lets Mono open a pty as a serial port (stubs/bin/libptyserial.so). Outputs are git-ignored.
set -e
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
dotnet build "$here/MpcStandIn/MpcStandIn.csproj" -c Release -o "$here/bin" -nologo -v q
gcc -shared -fPIC -O2 -Wall -o "$here/bin/libptyserial.so" "$here/ptyserial.c" -ldl
