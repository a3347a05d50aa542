#!/usr/bin/env python3
"""Stand-in for the SMS provider's messaging web service (SOAP 1.1, document/literal) that the
program's client VELVATO.Dynmark.MessagingServicesWS calls. It keeps every message it is sent
(one message, a batch, a collection or a bulk message), counts down the account's credits, makes a
delivery receipt per recipient, and answers receipts, credits, messages and inbound messages from
what it holds. Own code, written from the client's calls; Python 3 standard library only.

    python3 sms_service.py [--port 8731] [--data sms.json] [--credits 1000] [--user NAME --password PW]

Besides SOAP on POST /MessagingServicesWS.asmx it offers, for checking by hand or by tests:
    GET  /MessagingServicesWS.asmx/messages   every message kept, as JSON
    POST /MessagingServicesWS.asmx/inbound    form fields originator, text, inboundNumber: a reply
                                              to be returned by GetInboundMessages
"""
import argparse, datetime, json, os, re, threading, urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = "http://www.services.dynmark.com/"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
STATUS = ["Pending", "Sent", "Delivered", "Failed", "Recalled"]


class Store:
    def __init__(self, path, credits):
        self.path, self.lock = path, threading.Lock()
        self.data = {"credits": credits, "next": 1, "messages": [], "inbound": []}
        if path and os.path.exists(path):
            with open(path) as f:
                self.data = json.load(f)

    def save(self):
        if self.path:
            with open(self.path, "w") as f:
                json.dump(self.data, f, indent=1)

    def new_id(self):
        i = self.data["next"]
        self.data["next"] += 1
        return i


def now():
    return datetime.datetime.now().replace(microsecond=0).isoformat()


def local(tag):
    return tag.rsplit("}", 1)[-1]


def value(el):
    """An element's value: text, or a list for arrays (<string>..</string>...), or a dict for a class."""
    kids = list(el)
    if not kids:
        return el.text or ""
    if all(local(k.tag) == local(kids[0].tag) for k in kids) and local(kids[0].tag) in ("string", "Message", "int"):
        return [value(k) for k in kids]
    return {local(k.tag): value(k) for k in kids}


def to_xml(name, v):
    if isinstance(v, bool):
        return "<%s>%s</%s>" % (name, "true" if v else "false", name)
    if isinstance(v, list):
        items = "".join(to_xml(i.pop("_type") if isinstance(i, dict) else "string", i) for i in [dict(x) if isinstance(x, dict) else x for x in v])
        return "<%s>%s</%s>" % (name, items, name)
    if isinstance(v, dict):
        return "<%s>%s</%s>" % (name, "".join(to_xml(k, x) for k, x in v.items() if not k.startswith("_")), name)
    return "<%s>%s</%s>" % (name, escape(str(v)), name)


class Fault(Exception):
    pass


class Service:
    def __init__(self, store, user, password):
        self.store, self.user, self.password = store, user, password

    def login(self, a):
        if not a.get("name") or not a.get("password") or (self.user and (a["name"], a["password"]) != (self.user, self.password)):
            raise Fault("Invalid account name or password")

    def send(self, originator, text, recipients, **extra):
        d = self.store.data
        recipients = [r for r in recipients if r]
        if not recipients:
            raise Fault("No recipient given")
        if d["credits"] < len(recipients):
            raise Fault("Not enough credits")
        d["credits"] -= len(recipients)
        tid = self.store.new_id()
        receipts = [{"Recipient": r, "Status": "Delivered" if re.fullmatch(r"\+?\d{10,15}", r) else "Failed", "StatusDate": now()} for r in recipients]
        d["messages"].append(dict(extra, TransactionID=tid, Originator=originator, Text=text, Recipients=recipients, Created=now(), Receipts=receipts))
        return tid

    def message(self, a):
        for m in self.store.data["messages"]:
            if str(m["TransactionID"]) == str(a.get("transactionID")):
                return m
        raise Fault("No message with transaction ID %s" % a.get("transactionID"))

    def receipts(self, m, only=None):
        return [{"_type": "MessageReceiptClass", "ID": m["TransactionID"], "TransactionID": m["TransactionID"], "Recipient": r["Recipient"],
                 "Status": r["Status"], "StatusDate": r["StatusDate"]} for r in m["Receipts"] if only is None or r["Recipient"] in only]

    def inbound(self, since=0):
        return [dict(m, _type="SmsInboundMessageClass") for m in self.store.data["inbound"] if m["TransactionID"] > since]

    def call(self, op, a):
        if op == "GetWebServiceVersion":
            return "1.0"
        self.login(a)
        recips = a.get("recipients") or ([a["recipient"]] if a.get("recipient") else [])
        if isinstance(recips, str):
            recips = [recips]
        if op.startswith("SendMessages") or op in ("SendMessage", "SendMessageUnicode"):
            extra = {k: a[k] for k in ("deliverAfter", "validUntil", "deliveryStatusUrl", "wapUrl", "clientRef") if k in a}
            return self.send(a.get("originator", ""), a.get("text", ""), recips, Operation=op, **extra)
        if op == "SendMessageCollection":
            msgs = a.get("message") or []
            results = []
            for m in msgs if isinstance(msgs, list) else [msgs]:
                try:
                    results.append({"_type": "MessageResult", "Recipient": m.get("Recipient", ""), "TransactionID": self.send(m.get("Originator", ""), m.get("Text", ""), [m.get("Recipient", "")], Operation=op), "Success": True, "Error": ""})
                except Fault as f:
                    results.append({"_type": "MessageResult", "Recipient": m.get("Recipient", ""), "TransactionID": 0, "Success": False, "Error": str(f)})
            return results
        if op == "SendBulkMessage":
            b = a.get("bulkMessage") or {}
            r = b.get("Recipients") or []
            return self.send(b.get("Originator", ""), b.get("Text", ""), r if isinstance(r, list) else [r], Operation=op)
        if op == "GetAvailableCredits":
            return self.store.data["credits"]
        if op == "GetMessageReceipts":
            return self.receipts(self.message(a))
        if op == "GetMessageReceiptsForRecipients":
            n = a.get("mobileNumbers") or []
            return self.receipts(self.message(a), n if isinstance(n, list) else [n])
        if op == "GetMessageReceiptCountForStatus":
            return sum(1 for r in self.receipts(self.message(a)) if r["Status"] == a.get("status"))
        if op == "GetMessageReceiptRecipientsForStatus":
            return [r["Recipient"] for r in self.receipts(self.message(a)) if r["Status"] == a.get("status")]
        if op == "AreMessagesDeliveredSuccessfully":
            return all(r["Status"] == "Delivered" for r in self.receipts(self.message(a)))
        if op == "GetMessage":
            m = self.message(a)
            return {"ID": m["TransactionID"], "TransactionID": m["TransactionID"], "Originator": m["Originator"], "Text": m["Text"],
                    "Recipients": m["Recipients"], "Created": m["Created"], "DeliverAfter": m.get("deliverAfter", m["Created"]), "ValidUntil": m.get("validUntil", m["Created"])}
        if op == "GetInboundMessages":
            return self.inbound()
        if op == "GetInboundMessagesSinceMessage":
            return self.inbound(int(a.get("transactionID") or 0))
        if op == "RecallMessage":
            m = self.message(a)
            n = 0
            for r in m["Receipts"]:
                if r["Status"] in ("Pending", "Sent"):
                    r["Status"], n = "Recalled", n + 1
            return n
        raise Fault("Unknown operation " + op)


class Handler(BaseHTTPRequestHandler):
    service = None

    def reply(self, code, body, ctype="text/xml; charset=utf-8"):
        data = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        if self.path.rstrip("/").endswith("/messages"):
            with self.service.store.lock:
                return self.reply(200, json.dumps(self.service.store.data, indent=1), "application/json")
        self.reply(200, "<html><body>MessagingServicesWS stand-in</body></html>", "text/html")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        store = self.service.store
        if self.path.rstrip("/").endswith("/inbound"):
            f = {k: v[0] for k, v in urllib.parse.parse_qs(body.decode("utf-8")).items()}
            with store.lock:
                tid = store.new_id()
                store.data["inbound"].append({"ID": tid, "TransactionID": tid, "Originator": f.get("originator", ""),
                                              "InboundNumber": f.get("inboundNumber", ""), "Text": f.get("text", ""), "Received": now()})
                store.save()
            return self.reply(200, json.dumps({"TransactionID": tid}), "application/json")
        try:
            op_el = list(ET.fromstring(body).find("{%s}Body" % SOAP))[0]
            op = local(op_el.tag)
            args = {local(k.tag): value(k) for k in op_el}
            with store.lock:
                result = self.service.call(op, args)
                store.save()
            xml = to_xml(op + "Result", result)
            self.reply(200, '<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body><%sResponse xmlns="%s">%s</%sResponse></soap:Body></soap:Envelope>'
                       % (SOAP, op, NS, xml, op))
        except Exception as e:
            self.reply(500, '<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body><soap:Fault><faultcode>soap:%s</faultcode><faultstring>%s</faultstring><detail /></soap:Fault></soap:Body></soap:Envelope>'
                       % (SOAP, "Client" if isinstance(e, Fault) else "Server", escape(str(e))))

    def log_message(self, fmt, *args):
        pass


def main():
    p = argparse.ArgumentParser(description="Stand-in for the SMS messaging web service")
    p.add_argument("--port", type=int, default=8731)
    p.add_argument("--data", help="JSON file keeping messages between runs")
    p.add_argument("--credits", type=int, default=1000)
    p.add_argument("--user")
    p.add_argument("--password")
    a = p.parse_args()
    Handler.service = Service(Store(a.data, a.credits), a.user, a.password)
    ThreadingHTTPServer(("localhost", a.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
