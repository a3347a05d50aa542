#!/usr/bin/env python3
"""Stand-in for the agency's website service GetServiceV3.aspx that the program's web sync posts to
(Program.GetAuthToken, SaveToWeb, SaveImageToWeb). It hands out an auth token for the login,
password and company database it was started with and the refusal text for any other; it keeps the
rows (the program's <HPLDB> XML) and images it is sent, and answers from them. Web bookings placed
on it go into tblMergedAvailability of the web booking database, which WebBookingSync pulls from.
Own code, written from the program's calls; Python 3 standard library only.

    openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj /CN=localhost \\
        -addext subjectAltName=DNS:localhost -addext basicConstraints=critical,CA:TRUE \\
        -keyout site.key -out site.crt
    cert-sync --user site.crt               # the program (Mono) then trusts the site
    python3 web_site.py --cert site.crt --key site.key [--port 8443] [--data web_data] \\
        [--login NAME --password PW --company DB] [--webdb path/to/webbooking.db]

SERVER_NAME is then localhost:8443. --webdb is the web booking database where the SQL Server stand-in
keeps it: <VELVATO_SQLDATA>/<WEBBOOKING_DB_SERVER_NAME>_<WEBBOOKING_DB_SERVER_PORT>/<WEBBOOKING_DB_NAME>.db.
Besides POST /GetServiceV3.aspx?operation=... it offers, for checking by hand or by tests:
    GET  /saved                every table and row kept, as JSON
    POST /book                 form fields PropertyRefNo, From, To (yyyy-mm-dd), optional RefNo and
                               Reason ("Web Booking" or "Web Unavailable"): a booking made on the web
"""
import argparse, datetime, json, os, re, sqlite3, ssl, threading, urllib.parse, uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

KEYS = ("RefNo", "ID", "SystemKeyName", "LoginName", "BandID", "PriceBandID")


class Site:
    def __init__(self, a):
        self.a, self.lock, self.tokens = a, threading.Lock(), set()
        os.makedirs(os.path.join(a.data, "images"), exist_ok=True)
        self.path = os.path.join(a.data, "saved.json")
        self.saved = json.load(open(self.path)) if os.path.exists(self.path) else {}

    def auth(self, f):
        if not all(f.get(k) for k in ("LoginName", "Password", "CompanyDb")):
            return "Parameter missing."
        if (f["LoginName"], f["Password"], f["CompanyDb"]) != (self.a.login, self.a.password, self.a.company):
            return "Authorization failed."
        token = uuid.uuid4().hex
        self.tokens.add(token)
        return token

    def save_rows(self, body):
        root = ET.fromstring(body)
        n = 0
        for row in root:
            values = {c.tag: c.text or "" for c in row}
            key = next((values[k] for k in KEYS if values.get(k)), str(len(self.saved.get(row.tag, {}))))
            self.saved.setdefault(row.tag, {})[key] = values
            n += 1
        with open(self.path, "w") as f:
            json.dump(self.saved, f, indent=1)
        return n

    def book(self, f):
        if not self.a.webdb:
            raise ValueError("No web booking database given (--webdb)")
        now = datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S")
        ref = f.get("RefNo") or "W" + datetime.datetime.now().strftime("%y%m%d%H%M%S")
        db = sqlite3.connect(self.a.webdb)
        with db:
            db.execute("CREATE TABLE IF NOT EXISTS tblMergedAvailability (RefNo TEXT PRIMARY KEY, PropertyRefNo TEXT, UnavailableReason TEXT, "
                       "UnavailableFrom DATETIME, UnavailableTo DATETIME, IsActive BIT, IsNew BIT, IsModified BIT, CreatedBy TEXT, "
                       "CreatedDate DATETIME, ModifiedBy TEXT, ModifiedDate DATETIME)")
            db.execute("INSERT INTO tblMergedAvailability VALUES (?,?,?,?,?,1,1,0,'Web',?,NULL,NULL)",
                       (ref, f["PropertyRefNo"], f.get("Reason", "Web Booking"), f["From"] + " 00:00:00", f["To"] + " 00:00:00", now))
        db.close()
        return ref


class Handler(BaseHTTPRequestHandler):
    site = None

    def reply(self, text, code=200, ctype="text/xml; charset=utf-8"):
        data = text.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def answer(self, text):
        self.reply('<?xml version="1.0" encoding="utf-8"?><string>%s</string>' % escape(text))

    def do_GET(self):
        if self.path.startswith("/saved"):
            with self.site.lock:
                return self.reply(json.dumps(self.site.saved, indent=1), ctype="application/json")
        self.reply("<html><body>GetServiceV3 stand-in</body></html>", ctype="text/html")

    def do_POST(self):
        url = urllib.parse.urlparse(self.path)
        q = {k: v[0] for k, v in urllib.parse.parse_qs(url.query).items()}
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        site = self.site
        try:
            with site.lock:
                if url.path.lower() == "/book":
                    return self.reply(json.dumps({"RefNo": site.book({k: v[0] for k, v in urllib.parse.parse_qs(body.decode()).items()})}), ctype="application/json")
                if url.path.lower() != "/getservicev3.aspx":
                    return self.reply("Not found", 404, "text/plain")
                op = q.get("operation", "")
                if op == "GetAuthToken":
                    return self.answer(site.auth({k: v[0] for k, v in urllib.parse.parse_qs(body.decode("utf-8")).items()}))
                if q.get("AuthToken") not in site.tokens:
                    return self.answer("Authorization failed.")
                if op == "UPLOADIMAGE":
                    name = re.sub(r"[^\w.-]", "_", q.get("ImageLink", "") or q.get("ID", "image"))
                    with open(os.path.join(site.a.data, "images", name), "wb") as f:
                        f.write(body)
                    return self.answer("Saved.")
                if op.startswith("UPDATEWEBDB"):
                    site.save_rows(body)
                    return self.answer("Saved.")
                return self.answer("Parameter missing.")
        except Exception as e:
            self.answer("Error: %s" % e)

    def log_message(self, fmt, *args):
        pass


def main():
    p = argparse.ArgumentParser(description="Stand-in for the agency's website service")
    p.add_argument("--port", type=int, default=8443)
    p.add_argument("--cert", required=True)
    p.add_argument("--key", required=True)
    p.add_argument("--data", default="web_data")
    p.add_argument("--login", default="agency")
    p.add_argument("--password", default="agency")
    p.add_argument("--company", default="HPLDB")
    p.add_argument("--webdb")
    a = p.parse_args()
    Handler.site = Site(a)
    server = ThreadingHTTPServer(("localhost", a.port), Handler)
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    ctx.load_cert_chain(a.cert, a.key)
    server.socket = ctx.wrap_socket(server.socket, server_side=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
