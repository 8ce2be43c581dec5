#!/usr/bin/env python3
"""Stand-in for the servers TorvoRa talks to: the ISG web app (documents under /ibys, results
posted to /torvora/UpdateWsLog), its TorvoRa SOAP web service and the report service
(imzaliEraporGiris). Python 3 standard library only.

Usage: python3 isg_server.py DATA_DIR [PORT]   (PORT defaults to 18093, the port App.config names)

DATA_DIR holds what it serves and everything it receives:
  m{kod}.txt          documents served at /ibys/m{kod}.txt (Base64 text)
  UpdateWsLog.jsonl   one JSON result a line, as posted to /torvora/UpdateWsLog
  soap.jsonl          every SOAP call: {"op": ..., "fields": {...}}
  kayitlar.json       the records sent, by family and kayıt kodu, which the queries answer from
"""
import json
import os
import re
import sys
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = "http://tempuri.org/"
SENDS = {"CalletorEgitimGonderim": "egitim", "CalletorMuayeneKayit": "muayene", "RamakKalaKayit": "ramakkala"}
QUERIES = {"EgitimKayitSorgula": "egitim", "MuayeneKayitSorgula": "muayene", "RamakKalaKayitSorgula": "ramakkala"}
SONUC_FIELDS = ("SonucKodu", "SonucMesaji", "uyariMesaji", "Xml", "kayitkodu", "veri1")
lock = threading.Lock()


def local(tag):
    return tag.rsplit("}", 1)[-1]


def sonuc_xml(tag, **values):
    inner = "".join("<%s>%s</%s>" % (f, escape(str(values[f])), f) for f in SONUC_FIELDS if values.get(f) is not None)
    return "<%s>%s</%s>" % (tag, inner, tag)


class Store:
    def __init__(self, folder):
        self.folder = folder
        self.path = os.path.join(folder, "kayitlar.json")
        self.data = json.load(open(self.path, encoding="utf-8")) if os.path.exists(self.path) else {}

    def append(self, name, obj):
        with open(os.path.join(self.folder, name), "a", encoding="utf-8") as f:
            f.write(json.dumps(obj, ensure_ascii=False) + "\n")

    def keep(self, family, kod, fields):
        """Keeps a record under its kayıt kodu (or its number when it has none) and returns its number."""
        no = self.data["sayac"] = self.data.get("sayac", 0) + 1
        self.data.setdefault(family, {})[kod or str(no)] = fields
        with open(self.path, "w", encoding="utf-8") as f:
            json.dump(self.data, f, ensure_ascii=False)
        return no


def answer(store, op, fields):
    """The inner XML of the operation's response element."""
    kod = fields.get("kayitkodu") or ""
    if op in SENDS:
        store.keep(SENDS[op], kod, fields)
        return sonuc_xml(op + "Result", SonucKodu="0000", SonucMesaji="Kayıt alındı.", kayitkodu=kod)
    if op in QUERIES:
        found = store.data.get(QUERIES[op], {})
        items = []
        for no in fields.get("string", []):
            if no in found:
                items.append(sonuc_xml("Sonuc", SonucKodu="0000", SonucMesaji="Kayıt bulundu (işlem %s)." % found[no].get("islem"), kayitkodu=no))
            else:
                items.append(sonuc_xml("Sonuc", SonucKodu="9001", SonucMesaji="Kayıt bulunamadı.", kayitkodu=no))
        return "<%sResult>%s</%sResult>" % (op, "".join(items), op)
    if op == "CalletorReceteGonderim":
        no = store.keep("recete", kod, fields)
        xml = "<ereceteDVO><ereceteNo>%d</ereceteNo></ereceteDVO>" % (100000 + no) if fields.get("islem") == "101" else None
        return sonuc_xml(op + "Result", SonucKodu="0000", SonucMesaji="Reçete işlemi alındı.", Xml=xml, kayitkodu=kod)
    if op == "ClientMesaj":
        return "<ClientMesajResult>kaydedildi</ClientMesajResult>"
    if op == "imzaliEraporGiris":
        if not fields.get("imzaliErapor") or not fields.get("doktorTcKimlikNo"):
            cevap = "<sonucKodu>9002</sonucKodu><sonucMesaji>İmzalı rapor veya doktor T.C. kimlik numarası boş.</sonucMesaji>"
        else:
            no = store.keep("rapor", None, fields)
            cevap = "<sonucKodu>0000</sonucKodu><sonucMesaji>Rapor kaydedildi. Rapor no: %d</sonucMesaji>" % (200000 + no)
        return "<imzaliEraporGirisResult>%s</imzaliEraporGirisResult>" % cevap
    return None


class Handler(BaseHTTPRequestHandler):
    def reply(self, code, body=b"", ctype="text/plain; charset=utf-8"):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        m = re.fullmatch(r"/ibys/(m[\w.-]+\.txt)", self.path)
        path = os.path.join(self.server.store.folder, m.group(1)) if m else None
        if path and os.path.isfile(path):
            self.reply(200, open(path, "rb").read())
        else:
            self.reply(404, b"not found")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        store = self.server.store
        if self.path == "/torvora/UpdateWsLog":
            with lock:
                store.append("UpdateWsLog.jsonl", json.loads(body.decode("utf-8")))
            return self.reply(200)
        try:
            request = ET.fromstring(body)
            operation = next(e for e in request.iter() if local(e.tag) == "Body")[0]
        except (ET.ParseError, StopIteration, IndexError):
            return self.reply(400, b"not a SOAP request")
        op, fields = local(operation.tag), {}
        for e in operation.iter():
            if len(e) == 0 and e is not operation:
                if local(e.tag) == "string":
                    fields.setdefault("string", []).append(e.text or "")
                else:
                    fields[local(e.tag)] = e.text or ""
        with lock:
            store.append("soap.jsonl", {"op": op, "fields": fields})
            inner = answer(store, op, fields)
        if inner is None:
            return self.reply(500, b"unknown operation")
        envelope = ('<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>'
                    '<%sResponse xmlns="%s">%s</%sResponse></s:Body></s:Envelope>' % (op, NS, inner, op))
        self.reply(200, envelope.encode("utf-8"), "text/xml; charset=utf-8")

    def log_message(self, fmt, *args):
        sys.stderr.write("isg_server: " + fmt % args + "\n")


if __name__ == "__main__":
    folder = sys.argv[1]
    os.makedirs(folder, exist_ok=True)
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 18093), Handler)
    server.store = Store(folder)
    print("isg_server: listening on 127.0.0.1:%d, data in %s" % (server.server_port, folder), flush=True)
    server.serve_forever()
