#!/bin/sh
# Stand-in for the programs MPC Monitor starts and these machines lack: FTMW2K (FTMW2KE), the
# MPCED2K (MPCED2KE) program editor and the device manager devmgmt.msc. Copied under their names
# beside MPC_Monitor.exe (FTMW2K.exe, MPCED2K.exe) or on PATH (devmgmt.msc), it records that it was
# started: one line "<name it was started as> <arguments>" appended to the file named by
# $MPC_LAUNCHED_LOG, or to launched.log beside itself.
log=${MPC_LAUNCHED_LOG:-$(dirname "$0")/launched.log}
echo "$(basename "$0") $*" >> "$log"
