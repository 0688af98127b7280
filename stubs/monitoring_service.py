"""Stand-in for the sample monitoring web service (http://monitoring.example/api), which can't be
had here. Reached as the program's HTTP proxy; keeps what is posted in memory only.
Usage: python3 stubs/monitoring_service.py PORT ACCOUNT KEY"""
import base64
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

port, account, key = int(sys.argv[1]), sys.argv[2], sys.argv[3]
authorization = "Basic " + base64.b64encode(f"{account}:{key}".encode()).decode()
kept = {}


class Handler(BaseHTTPRequestHandler):
    def reply(self, status, value):
        body = json.dumps(value).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def resource(self):
        if self.headers.get("Authorization") != authorization:
            self.reply(401, {"message": "Wrong account or key"})
            return None
        return urlsplit(self.path).path.removeprefix("/api/")

    def do_GET(self):
        name = self.resource()
        if name is not None:
            self.reply(200, kept.get(name, []))

    def do_POST(self):
        name = self.resource()
        if name is not None:
            body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
            kept.setdefault(name, []).append(json.loads(body))
            self.reply(200, {"message": f"Kept under {name}"})


HTTPServer(("127.0.0.1", port), Handler).serve_forever()
