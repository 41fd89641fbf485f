#!/bin/sh
# Starts the serial-device stand-ins for a run of the program (not part of the program): builds ptyshim.so, makes
# two socat pty pairs in DIR and puts a stand-in on the ".dev" end of each:
#   DIR/ttyTEOSIS  <-> DIR/ttyTEOSIS.dev   teosis.py      (controller addresses: $2 or TEOSIS_ADDR, default 0x50)
#   DIR/ttyCARD    <-> DIR/ttyCARD.dev     cardmodule.py  (CARD_KIND tuva|tuva2|ely|optumus|rfid, default tuva;
#                                                          reader addresses CARD_ADDR, default 1)
# The program opens DIR/ttyTEOSIS and DIR/ttyCARD (Port.PortAdi) and runs with LD_PRELOAD=DIR/ptyshim.so.
# TEOSIS_RATE sets the litres per second of a fill (default 2). End everything with stop.sh DIR.
# usage: start.sh DIR [TEOSIS_ADDRESSES]
set -e
[ -n "$1" ] || { echo "usage: $0 DIR [TEOSIS_ADDRESSES]" >&2; exit 2; }
HERE=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$1"
DIR=$(cd "$1" && pwd)
ADDR=${2:-${TEOSIS_ADDR:-0x50}}
KIND=${CARD_KIND:-tuva}
[ -f "$DIR/pids" ] && "$HERE/stop.sh" "$DIR"
gcc -shared -fPIC -O2 -o "$DIR/ptyshim.so" "$HERE/ptyshim.c" -ldl

pair() {   # pair NAME: socat pty pair DIR/NAME <-> DIR/NAME.dev
    rm -f "$DIR/$1" "$DIR/$1.dev"
    socat pty,raw,echo=0,link="$DIR/$1" pty,raw,echo=0,link="$DIR/$1.dev" 2>>"$DIR/socat.log" &
    echo $! >>"$DIR/pids"
    for i in 1 2 3 4 5 6 7 8 9 10; do [ -e "$DIR/$1" ] && [ -e "$DIR/$1.dev" ] && return; sleep 0.2; done
    echo "socat did not make $DIR/$1" >&2; exit 1
}
waitsock() { for i in 1 2 3 4 5 6 7 8 9 10; do [ -S "$1" ] && return; sleep 0.2; done; echo "no $1" >&2; exit 1; }

: >"$DIR/pids"
pair ttyTEOSIS
pair ttyCARD
python3 "$HERE/teosis.py" "$DIR/ttyTEOSIS.dev" --addr "$ADDR" --rate "${TEOSIS_RATE:-2}" --ctl "$DIR/teosis.ctl" \
    2>>"$DIR/teosis.log" &
echo $! >>"$DIR/pids"
python3 "$HERE/cardmodule.py" "$DIR/ttyCARD.dev" --kind "$KIND" --addr "${CARD_ADDR:-1}" --ctl "$DIR/card.ctl" \
    2>>"$DIR/card.log" &
echo $! >>"$DIR/pids"
waitsock "$DIR/teosis.ctl"
waitsock "$DIR/card.ctl"

cat <<MSG
device stand-ins running (pids in $DIR/pids, logs $DIR/*.log)
  program side: LD_PRELOAD=$DIR/ptyshim.so, ports $DIR/ttyTEOSIS (Teosis $ADDR) and $DIR/ttyCARD ($KIND readers ${CARD_ADDR:-1})
  pumps: echo 'lift 0x50 1 1' | socat - UNIX-CONNECT:$DIR/teosis.ctl
         (lift ADR PUMP NOZZLE, fill ADR PUMP LITRES, hang ADR PUMP, silent ADR, talk ADR, status)
  cards: echo 'card 1 04A1B2C3' | socat - UNIX-CONNECT:$DIR/card.ctl
         (card ADR HEX, nocard ADR, status)
  stop:  $HERE/stop.sh $DIR
MSG
