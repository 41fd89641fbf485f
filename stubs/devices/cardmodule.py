#!/usr/bin/env python3
# Stand-in for a card-reader module on one serial line; not the device and not built from its documents. It answers
# the frames the program's reader code sends, in the layouts that code reads back:
#   tuva, tuva2  TuvaController.cs (TuvaModul, TuvaModul2; TuvaReader, TuvaReader2)
#                query 01 a a '0' 04 -> 01 a a H H H H H H H H 04 (12 bytes; a a = two ASCII decimal address digits,
#                H = the card as 8 ASCII hex digits, "00000000" when none); clear 01 a a '!' 04 -> forgets the card.
#   ely          ElyModul.cs (ElyReader): frames 02 ADR LEN CMD DATA[LEN-1] SUM 04, SUM = byte sum ADR..DATA.
#                26 status -> 02 ADR 02 26 (1 card / 0 none) SUM 04; 25 read card -> 02 ADR 09 25 00 00 00 U1..U5
#                SUM 04 (14 bytes, the 5-byte card at 7..11) or, with no card, 02 ADR 01 25 SUM 04.
#   optumus      stubs/Optumus/Optumus.cs framing (Arfid10Reader, OrbusReader): 02 ADR CMD LEN DATA CHK, reply
#                02 ADR CMD|80 LEN DATA CHK, CHK = XOR ADR..DATA. 'R' [register, count]: register 1 = state,
#                2..5 = the 4-byte card; 'C' [n] -> LEN 0, n 9 (OrbusReader) / 10 (Arfid10Reader) = ClearUID. The
#                state is 31 (ArfidReaderState.ReadCard = READCARD = IdlePlaceCard, on which Teosis.MesajIsleme.cs, FrmSantiye
#                and FrmKartTanim read a card) with a card held, else 29 (PlaceACard = APPSTARTED = IdleMainScreen).
#   rfid         stubs/RFIDReader/RFIDReader.cs framing (RFIDReaderr): 02 ADR 55 00 CHK -> 02 ADR D5 LEN UID CHK
#                (LEN 0: no card); the same frame is also sent unasked when a card is put on a reader.
# Control lines (stdin, or a Unix socket with --ctl PATH):  card ADR HEX   nocard ADR   status
import argparse
import os
import select
import socket
import sys
import termios
import time
import tty

CARD_DIGITS = {"tuva": 8, "tuva2": 8, "ely": 10, "optumus": 8, "rfid": None}


def log(text):
    print(time.strftime("%H:%M:%S ") + text, file=sys.stderr, flush=True)


def xor(data):
    x = 0
    for b in data:
        x ^= b
    return x


class Module:
    def __init__(self, fd, kind, addresses, verbose):
        self.fd, self.kind, self.verbose = fd, kind, verbose
        self.cards = {a: None for a in addresses}     # address -> card as upper-case hex, None = no card
        self.buf = b""
        self.last_rx = 0.0

    def send(self, data):
        if self.verbose:
            log("tx " + data.hex(" "))
        os.write(self.fd, data)

    def receive(self, data):
        now = time.monotonic()
        if now - self.last_rx > 0.5:
            self.buf = b""                            # a frame left half-done long ago is dropped
        self.last_rx = now
        self.buf += data
        start = 0x01 if self.kind in ("tuva", "tuva2") else 0x02
        while True:
            i = self.buf.find(bytes([start]))
            if i < 0:
                self.buf = b""
                return
            self.buf = self.buf[i:]
            size = self.size()
            if size is None or len(self.buf) < size:
                return
            f, self.buf = self.buf[:size], self.buf[size:]
            if self.verbose:
                log("rx " + f.hex(" "))
            self.take(f)

    def size(self):
        """Length of the frame at the head of the buffer, None while it cannot be told yet."""
        b = self.buf
        if self.kind in ("tuva", "tuva2"):
            return 5
        if self.kind == "ely":
            return 5 + b[2] if len(b) > 2 else None
        return 5 + b[3] if len(b) > 3 else None   # optumus, rfid

    def take(self, f):
        if self.kind in ("tuva", "tuva2"):
            if f[4] != 0x04 or not f[1:3].isdigit():
                return
            adr = int(f[1:3])
            if adr not in self.cards:
                return
            if f[3:4] == b"0":
                self.send(b"\x01" + f[1:3] + (self.cards[adr] or "00000000").encode() + b"\x04")
            elif f[3:4] == b"!":
                self.cards[adr] = None
        elif self.kind == "ely":
            adr, cmd = f[1], f[3]
            if f[-1] != 0x04 or f[-2] != sum(f[1:-2]) & 0xFF or adr not in self.cards:
                return
            card = self.cards[adr]
            if cmd == 0x26:
                self.ely(adr, [0x26, 1 if card else 0])
            elif cmd == 0x25:
                self.ely(adr, [0x25, 0, 0, 0] + list(bytes.fromhex(card)) if card else [0x25])
        else:
            adr, cmd, data = f[1], f[2], f[4:-1]
            if f[-1] != xor(f[1:-1]) or adr not in self.cards:
                return
            card = bytes.fromhex(self.cards[adr] or "")
            if self.kind == "rfid" and cmd == 0x55:
                self.rfid(adr)
            elif self.kind == "optumus" and cmd == 0x52 and len(data) == 2:
                regs = bytes([0, 31 if card else 29]) + (card or bytes(4))
                out = (regs[data[0]:data[0] + data[1]]).ljust(data[1], b"\x00")
                self.reply(adr, 0xD2, out)
            elif self.kind == "optumus" and cmd == 0x43 and len(data) == 1:
                if data[0] in (9, 10):
                    self.cards[adr] = None
                self.reply(adr, 0xC3, b"")

    def ely(self, adr, body):
        f = bytes([adr, len(body)] + body)
        self.send(b"\x02" + f + bytes([sum(f) & 0xFF, 0x04]))

    def reply(self, adr, cmd, data):
        f = bytes([adr, cmd, len(data)]) + data
        self.send(b"\x02" + f + bytes([xor(f)]))

    def rfid(self, adr):
        self.reply(adr, 0xD5, bytes.fromhex(self.cards[adr] or ""))

    def control(self, line):
        w = line.split()
        if not w:
            return ""
        if w[0] not in ("card", "nocard", "status"):
            return "error: commands are card ADR HEX, nocard ADR, status"
        try:
            if w[0] == "status":
                return "\n".join("%s reader %d: %s" % (self.kind, a, c or "no card") for a, c in self.cards.items())
            adr = int(w[1], 0)
            if adr not in self.cards:
                return "error: no reader at address %d (--addr)" % adr
            if w[0] == "nocard":
                self.cards[adr] = None
                return "ok"
            if w[0] == "card":
                card = w[2].upper()
                bytes.fromhex(card)
                want = CARD_DIGITS[self.kind]
                if (want and len(card) != want) or not card:
                    return "error: a %s card is %d hex digits" % (self.kind, want)
                self.cards[adr] = card
                if self.kind == "rfid":
                    self.rfid(adr)
                return "ok"
        except IndexError:
            return "error: an argument is missing"
        except ValueError as e:
            return "error: %s" % e
        return "error: commands are card ADR HEX, nocard ADR, status"


def main():
    ap = argparse.ArgumentParser(description="card-reader module stand-in on a pty")
    ap.add_argument("port", help="the stand-in's end of the pty pair, e.g. DIR/ttyCARD.dev")
    ap.add_argument("--kind", default="tuva", choices=sorted(CARD_DIGITS))
    ap.add_argument("--addr", default="1", help="reader addresses on this line, comma separated")
    ap.add_argument("--ctl", help="Unix socket for control lines (default: stdin)")
    ap.add_argument("-v", action="store_true", help="log every frame")
    a = ap.parse_args()
    fd = os.open(a.port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    termios.tcflush(fd, termios.TCIOFLUSH)
    m = Module(fd, a.kind, [int(x, 0) for x in a.addr.split(",")], a.v)
    clients = {}
    if a.ctl:
        if os.path.exists(a.ctl):
            os.unlink(a.ctl)
        server = socket.socket(socket.AF_UNIX, socket.SOCK_STREAM)
        server.bind(a.ctl)
        server.listen(4)
    else:
        server = None
        clients[sys.stdin] = b""
    log("%s card module on %s, readers %s" % (a.kind, a.port, a.addr))
    while True:
        watch = [fd] + list(clients) + ([server] if server else [])
        for r in select.select(watch, [], [])[0]:
            if r == fd:
                m.receive(os.read(fd, 512))
            elif r == server:
                clients[server.accept()[0]] = b""
            else:
                data = os.read(r.fileno(), 512)
                if not data:
                    del clients[r]
                    if r is sys.stdin:
                        return
                    r.close()
                    continue
                clients[r] += data
                while b"\n" in clients[r]:
                    line, clients[r] = clients[r].split(b"\n", 1)
                    answer = m.control(line.decode(errors="replace"))
                    if answer:
                        if r is sys.stdin:
                            print(answer, flush=True)
                        else:
                            r.sendall(answer.encode() + b"\n")


if __name__ == "__main__":
    main()
