#!/usr/bin/env python3
"""Stand-in for the program's update server, for trying Check for Updates on this machine.

Usage: python3 stubs/update_server.py PORT LATEST_VERSION
Listens on 127.0.0.1:PORT and answers a POST (any path) from the form field `version`:
  V  no version was sent
  X  what was sent is not a version (one to four dot-separated whole numbers)
  L  the version sent is the latest or newer
  U  followed by the download path of the latest version, when the one sent is older
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs


def parse_version(text):
    parts = text.split(".")
    if not 1 <= len(parts) <= 4 or not all(p.isdigit() for p in parts):
        return None
    return tuple(int(p) for p in parts) + (0,) * (4 - len(parts))


class UpdateHandler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        sent = parse_qs(body).get("version", [""])[0]
        if not sent:
            answer = "V"
        elif parse_version(sent) is None:
            answer = "X"
        elif parse_version(sent) >= LATEST:
            answer = "L"
        else:
            answer = "Udownloads/" + sys.argv[2] + "/setup.zip"
        data = answer.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    if len(sys.argv) != 3 or not sys.argv[1].isdigit() or parse_version(sys.argv[2]) is None:
        sys.exit("usage: update_server.py PORT LATEST_VERSION")
    LATEST = parse_version(sys.argv[2])
    HTTPServer(("127.0.0.1", int(sys.argv[1])), UpdateHandler).serve_forever()
