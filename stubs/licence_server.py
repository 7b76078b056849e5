#!/usr/bin/env python3
# Stand-in for the licence server that VersionForm.check asks
# (http://shop.example/yahooauction/check/mailcheck.php?mail=<address>).
# The real server can't be had here. This one listens on 127.0.0.1 as an HTTP proxy
# (the program reaches it through http_proxy) and refuses every address: it answers "0".
# It holds no list of addresses and no key.
# Usage: python3 stubs/licence_server.py PORT
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def do_GET(self):
        body = b"0"
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Refuse).serve_forever()
