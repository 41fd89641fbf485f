#!/bin/sh
# Ends the device stand-ins and socat pairs that start.sh DIR started (by the pids it wrote to DIR/pids).
[ -n "$1" ] || { echo "usage: $0 DIR" >&2; exit 2; }
[ -f "$1/pids" ] || exit 0
for p in $(cat "$1/pids"); do kill "$p" 2>/dev/null || true; done
rm -f "$1/pids" "$1/teosis.ctl" "$1/card.ctl"
