#!/usr/bin/env python3
"""Stand-in for the central bank's daily exchange rates, http://www.tcmb.gov.tr/kurlar/today.xml, which
FrmDoviz reads (FrmDoviz.cs DovizSource). It is not the bank's service: a small HTTP server on 127.0.0.1
that answers a GET for .../kurlar/today.xml with the rates it is given, in the shape of today.xml
(<Tarih_Date Tarih=...><Currency Kod=... CurrencyCode=...><Isim/><CurrencyName/><ForexBuying/>
<ForexSelling/></Currency>...). Any other path is 404.

The program keeps the bank's URL as written. The stand-in is reached as an HTTP proxy: Mono sends web requests
to the proxy named by the environment variable http_proxy (http_proxy=http://127.0.0.1:PORT/), so the request
line carries the full URL, which is answered the same way as a plain path.

Usage: doviz_kurlari.py --kurlar FILE [--port N]   (port 0 or none: a free port; "listening on N" is printed)
FILE, read again on every request: one currency a line, Kod;Isim;CurrencyName;ForexBuying;ForexSelling
(e.g. USD;ABD DOLARI;US DOLLAR;32.3845;32.4429). A line "Tarih;dd.MM.yyyy" sets the bulletin date, today
otherwise. FrmDoviz reads the first 19 currencies, so the file should give at least 19.
"""
import argparse, datetime, http.server, sys
from xml.sax.saxutils import escape, quoteattr


def today_xml(path):
    tarih = datetime.date.today().strftime("%d.%m.%Y")
    kurlar = []
    with open(path, encoding="utf-8") as f:
        for line in f:
            parts = [p.strip() for p in line.rstrip("\n").split(";")]
            if len(parts) == 2 and parts[0] == "Tarih":
                tarih = parts[1]
            elif len(parts) == 5:
                kurlar.append(parts)
    gun, ay, yil = tarih.split(".")
    out = ['<?xml version="1.0" encoding="UTF-8"?>',
           '<Tarih_Date Tarih=%s Date=%s Bulten_No="%s/1">' % (quoteattr(tarih), quoteattr("%s/%s/%s" % (ay, gun, yil)), yil)]
    for sira, (kod, isim, ad, alis, satis) in enumerate(kurlar):
        out.append('<Currency CrossOrder="%d" Kod=%s CurrencyCode=%s><Unit>1</Unit><Isim>%s</Isim>'
                   '<CurrencyName>%s</CurrencyName><ForexBuying>%s</ForexBuying><ForexSelling>%s</ForexSelling>'
                   '</Currency>' % (sira, quoteattr(kod), quoteattr(kod), escape(isim), escape(ad), escape(alis), escape(satis)))
    out.append("</Tarih_Date>")
    return "\n".join(out).encode("utf-8")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path.split("?")[0].endswith("/kurlar/today.xml"):
            body, code = today_xml(self.server.kurlar), 200
        else:
            body, code = b"not found", 404
        self.send_response(code)
        self.send_header("Content-Type", "text/xml; charset=utf-8" if code == 200 else "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--kurlar", required=True)
    ap.add_argument("--port", type=int, default=0)
    a = ap.parse_args()
    server = http.server.HTTPServer(("127.0.0.1", a.port), Handler)
    server.kurlar = a.kurlar
    print("listening on %d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    sys.exit(main())
