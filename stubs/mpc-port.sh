#!/bin/sh
# Starts the MPC controller stand-in behind a pty: `stubs/mpc-port.sh DIR N [stand-in options...]`
# links DIR/COM<N> to `mono MpcStandIn.exe [options]` through socat in the background, waits for
# the link, prints socat's pid and exits. Stop it with `kill <pid>`. Build first with build.sh.
set -e
here=$(cd "$(dirname "$0")" && pwd)
STANDIN="${MPC_STANDIN_EXE:-$here/bin/MpcStandIn.exe}"   # built by build.sh
[ $# -ge 2 ] || { echo "usage: $0 DIR N [--ver TEXT] [--page N] [--delay MS]" >&2; exit 2; }
dir=$1; n=$2; shift 2
[ -f "$STANDIN" ] || { echo "$STANDIN is missing: run $here/build.sh" >&2; exit 1; }
link="$dir/COM$n"
rm -f "$link"
# The options go through a one-shot wrapper script, so socat's address syntax never sees them.
wrapper=$(mktemp /tmp/mpc-standin.XXXXXX)
{
    printf '#!/bin/sh\nrm -f "$0"\nexec mono'
    for a in "$STANDIN" "$@"; do printf " '%s'" "$(printf '%s' "$a" | sed "s/'/'\\\\''/g")"; done
    printf '\n'
} > "$wrapper"
chmod +x "$wrapper"
socat PTY,link="$link",raw,echo=0 EXEC:"$wrapper" </dev/null >/dev/null 2>&1 &
pid=$!
i=0
while [ ! -e "$link" ]; do
    i=$((i + 1))
    [ $i -le 100 ] || { kill "$pid" 2>/dev/null; rm -f "$wrapper"; echo "no $link after 10 s" >&2; exit 1; }
    kill -0 "$pid" 2>/dev/null || { rm -f "$wrapper"; echo "socat ended before $link appeared" >&2; exit 1; }
    sleep 0.1
done
echo "$pid"
