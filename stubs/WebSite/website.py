#!/usr/bin/env python3
"""A stand-in for the agency's website: the page GetServiceV3.aspx that the program's web sync talks
to (Program's GetAuthToken, SaveToWeb, SaveImageToWeb, GetFromWeb), and the web booking database
that WebBookingSync reads and writes. Own code, written from the program's calls; Python 3 standard
library, and Debian's openssl for the certificate.

    python3 website.py DATA_FOLDER [--host localhost] [--port 8443]
                       [--login admin] [--password admin] [--company HPLWEB] [--cert FILE.crt]

HTTPS only: POST https://HOST:PORT/GetServiceV3.aspx?operation=NAME[&AuthToken=TOKEN]. Answers are
<string>text</string> (GETWEBDB answers the program's <HPLDB> form). DATA_FOLDER holds:
    COMPANY.db           the site's database (SQLite): a table for each table the program sends, rows
                         kept by their key, and tblMergedAvailability, the web and local bookings and
                         unavailability. WebBookingSync reaches it through the SQL Server stand-in
                         when DATA_FOLDER is that stand-in's folder for the web booking server,
                         <VELVATO_SQLDATA>/<WEBBOOKING_DB_SERVER_NAME>_<WEBBOOKING_DB_SERVER_PORT>,
                         and COMPANY is WEBBOOKING_DB_NAME.
    images/              the pictures the program uploads, by their ImageLink
    website.crt, .key    a self-signed certificate for HOST, made with openssl at the first start
                         (or --cert elsewhere, e.g. one kept for all runs); Mono trusts it after
                         cert-sync --user website.crt
Operations the program sends:
    GetAuthToken         form LoginName, Password, CompanyDb: a token; "Parameter missing." or
                         "Authorization failed." (the account given on the command line, or a user
                         of the company the program has saved here)
    UPDATEWEBDB<TABLES>  the program's XML <HPLDB><tblX>...</tblX></HPLDB>: "Saved."
    UPLOADIMAGE          &ImageLink=&ID=, the JPEG as the body: "Saved."
Operations of the site itself (its visitors, a check by hand, a test):
    GETWEBDB             form Table=tblX (needs AuthToken): the rows kept, as the program sent them
    BOOKPROPERTY         form PropertyRefNo, DateFrom, DateTo (yyyy-mm-dd or dd-MMM-yyyy) [, RefNo,
                         Reason = Web Booking | Web Unavailable, CreatedBy]: the new RefNo;
                         "Property not found." or "Not available." when an active row overlaps
    CANCELWEBBOOKING     form RefNo: "Saved." (inactive and modified, so the next pull takes it)
"""
import argparse, datetime, os, re, sqlite3, ssl, subprocess, threading, urllib.parse, uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

# The key of each table the program sends (the typed DataSet's primary keys).
KEYS = {"tblProperties": "RefNo", "tblBookings": "RefNo", "tblAvailabilities": "RefNo", "tblImages": "ID",
        "tblUsers": "ID", "tblSystemSetups": "SystemKeyName", "tblPriceBands": "BandID", "tblBandPrices": "ID",
        "tblEnumHeatingTypes": "ID", "tblEnumPropertyTypes": "ID"}
MERGED = ("CREATE TABLE IF NOT EXISTS tblMergedAvailability (RefNo NVARCHAR(50) PRIMARY KEY, PropertyRefNo NVARCHAR(50), "
          "UnavailableReason NVARCHAR(50), UnavailableFrom DATETIME, UnavailableTo DATETIME, IsActive BIT, IsNew BIT, "
          "IsModified BIT, CreatedBy NVARCHAR(50), CreatedDate DATETIME, ModifiedBy NVARCHAR(50), ModifiedDate DATETIME)")
NAME = re.compile(r"^\w+$")


def day(text):
    """A date as the SQL Server stand-in keeps it: 2027-01-10T00:00:00.000."""
    for f in ("%Y-%m-%d", "%d-%b-%Y", "%d/%m/%Y"):
        try:
            return datetime.datetime.strptime(text.strip()[:11].strip(), f).strftime("%Y-%m-%dT00:00:00.000")
        except ValueError:
            pass
    raise ValueError(text)


def now():
    return datetime.datetime.now().strftime("%Y-%m-%dT%H:%M:%S.000")


class Site:
    def __init__(self, a):
        self.a, self.lock, self.tokens = a, threading.Lock(), set()
        os.makedirs(os.path.join(a.data, "images"), exist_ok=True)
        self.db_path = os.path.join(a.data, a.company + ".db")
        with self.db() as db:
            db.execute(MERGED)

    def db(self):
        return sqlite3.connect(self.db_path, timeout=30)

    def columns(self, db, table):
        return [r[1] for r in db.execute('PRAGMA table_info("%s")' % table)]

    def auth(self, f):
        login, password, company = (f.get(k, "") for k in ("loginname", "password", "companydb"))
        if not (login and password and company):
            return "Parameter missing."
        good = (login, password, company) == (self.a.login, self.a.password, self.a.company)
        if not good and company == self.a.company:
            with self.db() as db:
                if {"LoginName", "ID", "Password"} <= set(self.columns(db, "tblUsers")):
                    good = db.execute('SELECT 1 FROM tblUsers WHERE (LoginName=? OR ID=?) AND Password=?',
                                      (login, login, password)).fetchone() is not None
        if not good:
            return "Authorization failed."
        token = uuid.uuid4().hex
        self.tokens.add(token)
        return token

    def save_rows(self, body):
        """Keeps each row of the program's <HPLDB> document, replacing the row with the same key."""
        with self.db() as db:
            for row in ET.fromstring(body):
                table, values = row.tag, {c.tag: c.text for c in row}
                if not NAME.match(table) or not values or not all(NAME.match(c) for c in values):
                    raise ValueError("Invalid data.")
                key = KEYS.get(table, next(iter(values)))
                if key not in values:
                    raise ValueError("Invalid data.")
                db.execute('CREATE TABLE IF NOT EXISTS "%s" ("%s" TEXT PRIMARY KEY)' % (table, key))
                have = self.columns(db, table)
                for c in values:
                    if c not in have:
                        db.execute('ALTER TABLE "%s" ADD COLUMN "%s" TEXT' % (table, c))
                db.execute('DELETE FROM "%s" WHERE "%s"=?' % (table, key), (values[key],))
                db.execute('INSERT INTO "%s" (%s) VALUES (%s)' % (table, ",".join('"%s"' % c for c in values),
                                                                   ",".join("?" * len(values))), list(values.values()))
        return "Saved."

    def rows_xml(self, table):
        doc = ET.Element("HPLDB")
        with self.db() as db:
            if NAME.match(table or "") and self.columns(db, table):
                cur = db.execute('SELECT * FROM "%s"' % table)
                for r in cur:
                    e = ET.SubElement(doc, table)
                    for (c, *_), v in zip(cur.description, r):
                        ET.SubElement(e, c).text = None if v is None else str(v)
        return ET.tostring(doc, encoding="unicode")

    def book(self, f):
        prop, reason = f.get("propertyrefno", ""), f.get("reason") or "Web Booking"
        if not (prop and f.get("datefrom") and f.get("dateto")) or reason not in ("Web Booking", "Web Unavailable"):
            return "Parameter missing."
        start, end = day(f["datefrom"]), day(f["dateto"])
        if end <= start:
            return "Parameter missing."
        with self.db() as db:
            if "RefNo" not in self.columns(db, "tblProperties") or \
                    db.execute("SELECT 1 FROM tblProperties WHERE RefNo=?", (prop,)).fetchone() is None:
                return "Property not found."
            # Changeover days may meet: a stay ending on a day leaves that day free for the next one.
            if db.execute("SELECT 1 FROM tblMergedAvailability WHERE PropertyRefNo=? AND IsActive=1 AND "
                          "substr(UnavailableFrom,1,10)<? AND substr(UnavailableTo,1,10)>?",
                          (prop, end[:10], start[:10])).fetchone():
                return "Not available."
            ref = f.get("refno") or "W" + uuid.uuid4().hex[:9].upper()
            db.execute("INSERT INTO tblMergedAvailability VALUES (?,?,?,?,?,1,1,0,?,?,NULL,NULL)",
                       (ref, prop, reason, start, end, f.get("createdby") or "Web", now()))
        return ref

    def cancel(self, f):
        with self.db() as db:
            n = db.execute("UPDATE tblMergedAvailability SET IsActive=0, IsModified=1, ModifiedBy='Web', ModifiedDate=? "
                           "WHERE RefNo=? AND UnavailableReason IN ('Web Booking','Web Unavailable')",
                           (now(), f.get("refno", ""))).rowcount
        return "Saved." if n else "Booking not found."


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    site = None

    def reply(self, text):
        data = (text if text.startswith("<HPLDB") else
                '<?xml version="1.0" encoding="utf-8"?><string>%s</string>' % escape(text)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        url = urllib.parse.urlparse(self.path)
        q = {k.lower(): v[0] for k, v in urllib.parse.parse_qs(url.query).items()}
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if url.path.lower() != "/getservicev3.aspx":
            return self.send_error(404)
        site, op = self.site, q.get("operation", "").upper()
        form = lambda: {k.lower(): v[0] for k, v in urllib.parse.parse_qs(body.decode("utf-8"), keep_blank_values=True).items()}
        try:
            with site.lock:
                if op == "GETAUTHTOKEN":
                    return self.reply(site.auth(form()))
                if op == "BOOKPROPERTY":
                    return self.reply(site.book(form()))
                if op == "CANCELWEBBOOKING":
                    return self.reply(site.cancel(form()))
                if q.get("authtoken") not in site.tokens:
                    return self.reply("Authorization failed.")
                if op == "GETWEBDB":
                    return self.reply(site.rows_xml(form().get("table")))
                if op.startswith("UPDATEWEBDB"):
                    return self.reply(site.save_rows(body))
                if op == "UPLOADIMAGE":
                    link = q.get("imagelink", "").replace("\\", "/").strip("/")
                    if not link or not body or ".." in link.split("/"):
                        return self.reply("Parameter missing.")
                    path = os.path.join(site.a.data, "images", link)
                    os.makedirs(os.path.dirname(path), exist_ok=True)
                    with open(path, "wb") as f:
                        f.write(body)
                    return self.reply("Saved.")
                return self.reply("Parameter missing.")
        except (ValueError, ET.ParseError, sqlite3.Error) as e:
            return self.reply("Invalid data." if not isinstance(e, sqlite3.Error) else "Error: %s" % e)

    def log_message(self, fmt, *args):
        pass


def certificate(crt, host):
    key = os.path.splitext(crt)[0] + ".key"
    if not (os.path.exists(crt) and os.path.exists(key)):
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-sha256", "-days", "3650",
                        "-subj", "/CN=" + host, "-addext", "subjectAltName=DNS:" + host, "-keyout", key, "-out", crt],
                       check=True, stdout=subprocess.DEVNULL, stderr=subprocess.DEVNULL)
    return crt, key


def main():
    p = argparse.ArgumentParser(description="A stand-in for the agency's website (GetServiceV3.aspx)")
    p.add_argument("data", help="the site's data folder")
    p.add_argument("--host", default="localhost")
    p.add_argument("--port", type=int, default=8443)
    p.add_argument("--login", default="admin")
    p.add_argument("--password", default="admin")
    p.add_argument("--company", default="HPLWEB")
    p.add_argument("--cert", help="the certificate (its key beside it, .key); default DATA/website.crt")
    a = p.parse_args()
    Handler.site = Site(a)
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    ctx.load_cert_chain(*certificate(a.cert or os.path.join(a.data, "website.crt"), a.host))
    server = ThreadingHTTPServer((a.host, a.port), Handler)
    server.socket = ctx.wrap_socket(server.socket, server_side=True)
    print("https://%s:%d/GetServiceV3.aspx  data: %s" % (a.host, a.port, os.path.abspath(a.data)), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
