#!/usr/bin/env python3
"""Stand-in for the vendor's update server (loopback only): python3 update-server.py PORT VERSION ZIP.

GET /Version answers VERSION,<today yyyyMMdd>,<base>download,<base>Version/Notes;
GET /download answers the bytes of ZIP; GET /Version/Notes a line of text.
"""
import datetime
import http.server
import sys

port, version, zip_path = int(sys.argv[1]), sys.argv[2], sys.argv[3]
base = "http://127.0.0.1:%d/" % port


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path == "/Version":
            body = ("%s,%s,%sdownload,%sVersion/Notes" % (version, datetime.date.today().strftime("%Y%m%d"), base, base)).encode()
            kind = "text/plain"
        elif self.path == "/download":
            with open(zip_path, "rb") as f:
                body = f.read()
            kind = "application/zip"
        elif self.path == "/Version/Notes":
            body = ("Release notes for version %s.\n" % version).encode()
            kind = "text/plain"
        else:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", port), Handler).serve_forever()
