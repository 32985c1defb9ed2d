#!/bin/sh
# Starts MPC Monitor against the controller stand-in: builds both, links the stand-in as COM3 in
# the program's folder (choose port 3 and press Start), then runs the program under Mono, inside
# xvfb-run where there is no display. Options go to the stand-in, e.g. --ver "MPC-2000 1.20_05".
set -e
cd "$(dirname "$0")"
stubs/build.sh
dotnet build MPC_Monitor.csproj -nologo -v q -clp:ErrorsOnly
cd bin/Debug/net48
pid=$(../../../stubs/mpc-port.sh . 3 "$@")
trap 'kill $pid; rm -f COM3' EXIT INT TERM
# The launched-program stand-in where the Tool menu looks: beside the exe, and devmgmt.msc on PATH.
mkdir -p launched
for name in FTMW2K.exe FTMW2KE.exe MPCED2K.exe MPCED2KE.exe launched/devmgmt.msc; do
    cp ../../../stubs/launched-program.sh "$name"
done
export PATH="$PWD/launched:$PATH" MPC_LAUNCHED_LOG="$PWD/launched.log"
run="mono MPC_Monitor.exe"
[ -n "${DISPLAY:-}" ] || run="xvfb-run -a $run"
MONO_IOMAP=all LD_PRELOAD=$PWD/../../../stubs/bin/libptyserial.so $run
