#!/usr/bin/env python3
# Stand-in for the Teosis pump controller ("beyin" bus) that Teosis*.cs and TeosisWriter.cs drive; not the
# device and not built from its documents. It answers the frames the program's builders send
# (Teosis{Poll,Ack,Nak,Status,Authorise,FiyatGuncelle,PompaFiyat,RequestTotalizer,OdemeOnayi,
# OdemeOnayiRaporSorgula,PlakaSorgulama,SuspendResume,ParametreOku,ManuelSatislar}*.cs) in the layouts its parsers
# read (TeosisGelen{DurumMesaji,DolumRaporu,TabancaTotali,Plaka}.cs, classifier Teosis.MesajTipiVeTotal.cs MesajTipiTanimla).
# It keeps state per controller address and pump: nozzle lifted, authorised, fill running, totals, prices.
#
# Wire (program -> stand-in):  short  ADR CTL FA   (CTL 20 poll, C0 ack, 50 nak, 70 eot)
#                              data   ADR 30 CMD LEN DATA[LEN] C1 C0 03 FA   (a CRC byte FA goes out as 10 FA)
# A leading A8 (the "Kablosuz" variants) is skipped; the CRC is not checked (the program checks none either).
# Replies: poll -> EOT ADR 70 FA; 80 status, 83 fill report, 87 totals, 97 plate -> data frames; every other
# command (88 authorise, 82 payment, 8C price, 84 suspend, 89 parameters, 8B manual sale) -> ACK ADR C0 FA;
# the program's own ACK/NAK/EOT get no answer. Each reply goes out in one write. An authorise with a plate and a
# preset (type 2: litres as BCD, the plate in 8 characters) limits the fill, and its plate comes back in the plate
# answer and in the fill report (the 59-byte form, plate at 17..29).
# Numbers as the parsers read them: pump/nozzle byte = pump*10+nozzle (its decimal digits; the requests' nibbles are
# taken in); status/report volume and amount = 4 bytes whose decimal texts join as "b6b7b8.b9"; unit price = 3 bytes
# whose texts join to 4 or 5 digits (N.NNN / NN.NNN); totals = BCD (litres 6+2 digits, amount 12 digits whole,
# sale count 8 digits); prices taken in = 3 BCD bytes in thousandths. Status: 0 idle, 1 call, 6 authorised, 2 busy
# (14 bytes with the live amount, which Teosis.MesajIsleme.cs shows as the amount and divides by the price for the litres),
# 3 paused, 4 unpaid.
#
# Control lines (stdin, or a Unix socket with --ctl PATH); ADR like 0x50 or 80:
#   lift ADR PUMP NOZZLE   fill ADR PUMP LITRES   hang ADR PUMP   silent ADR   talk ADR   status
import argparse
import os
import select
import socket
import sys
import termios
import time
import tty

IDLE, CALL, BUSY, PAUSED, UNPAID, AUTHORISED = 0, 1, 2, 3, 4, 6   # state numbers as Teosis.MesajIsleme.cs switches on them
NAMES = {IDLE: "idle", CALL: "call", BUSY: "busy", PAUSED: "paused", UNPAID: "unpaid", AUTHORISED: "authorised"}
verbose = False
USAGE = "error: commands are lift ADR PUMP NOZZLE, fill ADR PUMP LITRES, hang ADR PUMP, silent ADR, talk ADR, status"


def log(text):
    print(time.strftime("%H:%M:%S ") + text, file=sys.stderr, flush=True)


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def frame(adr, cmd, data):
    """ADR 30 CMD LEN DATA CRClo CRChi 03 FA, a CRC byte FA preceded by 10 as the program's builders do."""
    body = bytes([adr, 0x30, cmd, len(data)]) + bytes(data)
    crc = crc16(body)
    tail = b""
    for c in (crc & 0xFF, crc >> 8):
        tail += (b"\x10" if c == 0xFA else b"") + bytes([c])
    return body + tail + b"\x03\xfa"


def bcd(value, digits):
    text = "%0*d" % (digits, value)
    return bytes(int(text[i:i + 2], 16) for i in range(0, digits, 2))


def from_bcd(data):
    return int("".join("%02x" % b for b in data))


def digits4(hundredths):
    """Four bytes that TeosisGelenDurumMesaji/DolumRaporu read back: each byte's decimal text is joined as
    b6 b7 b8 '.' b9. Returns (bytes, the hundredths they express): .01-.09 cannot be written, so they round."""
    whole, frac = divmod(hundredths, 100)
    if frac % 10 == 0:
        last, frac = frac // 10, frac
    elif frac >= 10:
        last = frac
    else:
        last = 1 if frac >= 5 else 0
        frac = last * 10
    whole = min(whole, 25599)
    return bytes([whole // 100, whole // 10 % 10, whole % 10, last]), whole * 100 + frac


def price3(thousandths):
    """Three bytes whose decimal texts joined give the price digits, as TeosisGelenDolumRaporu reads the unit
    price (4 digits -> N.NNN, 5 digits -> NN.NNN). None when the price cannot be written that way."""
    text = str(thousandths)
    if len(text) not in (4, 5):
        return None
    for i in range(1, len(text) - 1):
        for j in range(i + 1, len(text)):
            parts = (text[:i], text[i:j], text[j:])
            if all(str(int(p)) == p and int(p) <= 255 for p in parts):
                return bytes(int(p) for p in parts)
    return None


class Nozzle:
    def __init__(self):
        self.price = 0          # thousandths, as the program sends it (Tabanca.Fiyat)
        self.litres = 0         # totals: hundredths of a litre
        self.amount = 0         # hundredths of the currency
        self.sales = 0


class Pump:
    def __init__(self):
        self.state = IDLE
        self.nozzle = 0
        self.want = 0           # litres the customer wants, hundredths
        self.limit = 0          # preset from the authorise frame, hundredths (0 = none)
        self.base = 0           # litres dispensed before the current run
        self.since = None       # time the current run started
        self.price = 0
        self.plate = ""
        self.report = (0, 0, 0, 0)   # last fill: nozzle, litres, amount, price

    def volume(self, rate):
        if self.since is None:
            return self.base
        run = self.base + int((time.monotonic() - self.since) * rate * 100)
        stop = min(self.want, self.limit) if self.limit else self.want
        return min(run, stop)

    def halt(self, rate):
        self.base, self.since = self.volume(rate), None


class Controller:
    def __init__(self, adr):
        self.adr = adr
        self.silent = False
        self.pumps = {}
        self.nozzles = {}

    def pump(self, n):
        if not 1 <= n <= 9:
            raise ValueError("pump %d: the parsers read pump and nozzle as the two decimal digits of one byte" % n)
        return self.pumps.setdefault(n, Pump())

    def noz(self, p, n):
        return self.nozzles.setdefault((p, n), Nozzle())


class Stand:
    def __init__(self, fd, addresses, rate):
        self.fd = fd
        self.rate = rate
        self.ctl = {a: Controller(a) for a in addresses}
        self.buf = b""
        self.last_rx = 0.0

    # ---- serial side ----
    def send(self, data):
        if verbose:
            log("tx " + data.hex(" "))
        os.write(self.fd, data)

    def receive(self, data):
        now = time.monotonic()
        if now - self.last_rx > 0.5:
            self.buf = b""            # a frame left half-done long ago is dropped
        self.last_rx = now
        self.buf += data
        while True:
            while self.buf and not 0x50 <= self.buf[0] <= 0x6F:
                self.buf = self.buf[1:]
            if len(self.buf) < 3:
                return
            if self.buf[1] != 0x30:
                if self.buf[2] == 0xFA:
                    self.short(self.buf[0], self.buf[1])
                    self.buf = self.buf[3:]
                else:
                    self.buf = self.buf[1:]
                continue
            if len(self.buf) < 4:
                return
            n = self.buf[3]
            end = self.buf.find(b"\x03\xfa", 6 + n)
            if end < 0:
                if len(self.buf) > 300:
                    self.buf = self.buf[1:]
                return
            try:
                self.command(self.buf[0], self.buf[2], self.buf[4:4 + n])
            except ValueError as e:
                log("frame not taken: %s" % e)
            self.buf = self.buf[end + 2:]

    def short(self, adr, ctl):
        c = self.ctl.get(adr)
        if verbose:
            log("rx %02x %02x fa" % (adr, ctl))
        if c and not c.silent and ctl == 0x20:
            self.send(bytes([adr, 0x70, 0xFA]))

    def command(self, adr, cmd, data):
        c = self.ctl.get(adr)
        if verbose:
            log("rx %02x 30 %02x %s" % (adr, cmd, bytes(data).hex(" ")))
        if not c or c.silent or not data:
            return
        ack = bytes([adr, 0xC0, 0xFA])
        pn = data[0]
        if cmd == 0x87:                                  # totalizer: pump+4 and nozzle as nibbles
            p, n = (pn >> 4) - 4, pn & 15
            z = c.noz(p, n)
            self.send(frame(adr, 0x87, bytes([pn]) + bcd(z.litres, 8) + bcd((z.amount + 50) // 100, 12)
                            + bcd(z.sales, 8)))
            return
        if cmd == 0x8C:                                  # prices: PN + 3 BCD bytes (thousandths) per nozzle
            for i in range(0, len(data) - 3, 4):
                p, n = data[i] >> 4, data[i] & 15
                c.noz(p, n).price = from_bcd(data[i + 1:i + 4])
                log("%#x price pump %d nozzle %d = %.3f" % (adr, p, n, c.noz(p, n).price / 1000))
            self.send(ack)
            return
        if cmd in (0x89, 0x8B):                          # parameters / stored manual sales: none kept here
            self.send(ack)
            return
        p, n = pn >> 4, pn & 15
        try:
            pump = c.pump(p)
        except ValueError:
            return
        if cmd == 0x80:
            self.send(self.status(adr, p, pump))
        elif cmd == 0x88:
            if pump.state == CALL and n == pump.nozzle:
                pump.plate = bytes(data[7:15]).decode("latin-1") if len(data) >= 15 else ""
                pump.limit = from_bcd(data[2:6]) if len(data) >= 6 and data[1] else 0
                pump.price = c.noz(p, n).price
                pump.state = AUTHORISED
                if pump.want:
                    pump.state, pump.since = BUSY, time.monotonic()
                log("%#x pump %d nozzle %d authorised at %.3f%s" % (adr, p, n, pump.price / 1000,
                    (" limit %.2f L" % (pump.limit / 100)) if pump.limit else ""))
            self.send(ack)
        elif cmd == 0x97:
            plate = pump.plate.replace("_", " ").strip().ljust(13)[:13]
            self.send(frame(adr, 0x97, bytes([p * 10 + pump.nozzle]) + plate.encode("latin-1")))
        elif cmd == 0x83:
            nz, litres, amount, price = pump.report
            vol, _ = digits4(litres)
            amt, _ = digits4(amount)
            pr = price3(price) or b"\x00\x00\x00"
            plate = pump.plate.replace("_", " ").strip()   # with a plate: the 59-byte report, plate at 17..29
            self.send(frame(adr, 0x83, bytes([p * 10 + nz, 0]) + amt + vol + pr
                            + ((plate.ljust(13)[:13].encode("latin-1") + bytes(33)) if plate else b"")))
        elif cmd == 0x82:
            if pump.state == UNPAID:
                pump.state, pump.nozzle, pump.base, pump.want = IDLE, 0, 0, 0
                log("%#x pump %d paid" % (adr, p))
            self.send(ack)
        elif cmd == 0x84:
            if len(data) > 1 and data[1] == 0 and pump.state == BUSY:
                pump.halt(self.rate)
                pump.state = PAUSED
            elif len(data) > 1 and data[1] != 0 and pump.state == PAUSED:
                pump.state, pump.since = BUSY, time.monotonic()
            self.send(ack)

    def status(self, adr, p, pump):
        data = bytes([p * 10 + pump.nozzle, pump.state])
        if pump.state == BUSY:                           # only a 14-byte status carries the amount so far
            data += digits4((pump.volume(self.rate) * pump.price + 500) // 1000)[0]
        return frame(adr, 0x80, data)

    # ---- control side ----
    def control(self, line):
        w = line.split()
        if not w:
            return ""
        if w[0] not in ("lift", "fill", "hang", "silent", "talk", "status"):
            return USAGE
        try:
            if w[0] == "status":
                return self.show()
            if int(w[1], 0) not in self.ctl:
                return "error: no controller at %s (--addr)" % w[1]
            c = self.ctl[int(w[1], 0)]
            if w[0] == "silent":
                c.silent = True
                return "ok"
            if w[0] == "talk":
                c.silent = False
                return "ok"
            p = int(w[2])
            pump = c.pump(p)
            if w[0] == "lift":
                n = int(w[3])
                if pump.state != IDLE or not 1 <= n <= 9:
                    return "error: pump %d is %s" % (p, NAMES[pump.state])
                pump.state, pump.nozzle, pump.want, pump.base, pump.since, pump.limit = CALL, n, 0, 0, None, 0
                return "ok"
            if w[0] == "fill":
                if pump.state not in (CALL, AUTHORISED, BUSY, PAUSED):
                    return "error: no nozzle lifted on pump %d" % p
                if float(w[3]) <= 0:
                    return "error: litres must be above 0"
                pump.halt(self.rate)
                pump.want = pump.base + round(float(w[3]) * 100)
                if pump.state in (AUTHORISED, BUSY):
                    pump.state, pump.since = BUSY, time.monotonic()
                return "ok"
            if w[0] == "hang":
                if pump.state not in (CALL, AUTHORISED, BUSY, PAUSED):
                    return "error: no nozzle lifted on pump %d" % p
                pump.halt(self.rate)
                litres = digits4(pump.base)[1]
                if litres == 0:
                    pump.state, pump.nozzle = IDLE, 0
                    return "ok"
                amount = digits4((litres * pump.price + 500) // 1000)[1]
                z = c.noz(p, pump.nozzle)
                z.litres, z.amount, z.sales = z.litres + litres, z.amount + amount, z.sales + 1
                pump.report = (pump.nozzle, litres, amount, pump.price)
                pump.state = UNPAID
                if price3(pump.price) is None:
                    log("warning: price %d cannot be written in the fill report as the program reads it"
                        % pump.price)
                log("%#x pump %d nozzle %d fill %.2f L x %.3f = %.2f" % (c.adr, p, pump.nozzle, litres / 100,
                                                                         pump.price / 1000, amount / 100))
                return "ok"
        except IndexError:
            return "error: an argument is missing"
        except ValueError as e:
            return "error: %s" % e
        return USAGE

    def show(self):
        out = []
        for c in self.ctl.values():
            out.append("controller %#x%s" % (c.adr, " (silent)" if c.silent else ""))
            for p, pump in sorted(c.pumps.items()):
                nz, litres, amount, price = pump.report
                out.append("  pump %d %s nozzle %d volume %.2f price %.3f last fill: nozzle %d %.2f L %.2f at %.3f"
                           % (p, NAMES[pump.state], pump.nozzle, pump.volume(self.rate) / 100, pump.price / 1000,
                              nz, litres / 100, amount / 100, price / 1000))
            for (p, n), z in sorted(c.nozzles.items()):
                out.append("  pump %d nozzle %d price %.3f totals %.2f L %.2f %d sales"
                           % (p, n, z.price / 1000, z.litres / 100, z.amount / 100, z.sales))
        return "\n".join(out)


def main():
    global verbose
    ap = argparse.ArgumentParser(description="Teosis pump controller stand-in on a pty")
    ap.add_argument("port", help="the stand-in's end of the pty pair, e.g. DIR/ttyTEOSIS.dev")
    ap.add_argument("--addr", default="0x50", help="controller addresses, comma separated (0x50-0x6F)")
    ap.add_argument("--rate", type=float, default=2.0, help="litres per second while filling")
    ap.add_argument("--ctl", help="Unix socket for control lines (default: stdin)")
    ap.add_argument("-v", action="store_true", help="log every frame")
    a = ap.parse_args()
    verbose = a.v
    addresses = [int(x, 0) for x in a.addr.split(",")]
    if not all(0x50 <= x <= 0x6F for x in addresses):
        sys.exit("addresses must be 0x50-0x6F (Teosis.MesajTipiVeTotal.cs keeps frames whose first byte is 80..111)")
    fd = os.open(a.port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    termios.tcflush(fd, termios.TCIOFLUSH)
    st = Stand(fd, addresses, a.rate)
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
    log("teosis stand-in on %s, controllers %s" % (a.port, ", ".join("%#x" % x for x in addresses)))
    while True:
        watch = [fd] + list(clients) + ([server] if server else [])
        for r in select.select(watch, [], [])[0]:
            if r == fd:
                st.receive(os.read(fd, 512))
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
                    answer = st.control(line.decode(errors="replace"))
                    if answer:
                        if r is sys.stdin:
                            print(answer, flush=True)
                        else:
                            r.sendall(answer.encode() + b"\n")


if __name__ == "__main__":
    main()
