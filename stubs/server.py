#!/usr/bin/env python3
"""Stand-in for the two sites Kadoatery Alerter talks to, which can't be had here:
www.restockfeed.example (the Kadoatery restock feed and the program's newest version)
and www.neopets.com (Neopets' clock). It answers HTTP/1.0 on 127.0.0.1 port 80, tells
the sites apart by the Host header and closes the connection after each answer.

    python3 stubs/server.py RESTOCK_LOG NEWEST_VERSION

RESTOCK_LOG holds one restock a line, oldest first: its time in Unix seconds, the number
of kadoaties fed and a file name. It is read again at each request.
"""
import base64
import socketserver
import sys
import time


def restock_feed():
    with open(sys.argv[1]) as log:
        restocks = [line.split() for line in log if line.strip()]
    if not restocks:
        return ""
    previous, quantity, file = restocks[-1]
    seconds = int(time.time()) - int(previous)
    return base64.b64encode(f"{previous}::{seconds}::{quantity}::{file}".encode("ascii")).decode("ascii")


def neopets_clock():
    now = time.localtime()
    return f"<html><script>var nm = {now.tm_min}; var ns = {now.tm_sec};</script></html>"


class Sites(socketserver.StreamRequestHandler):
    def handle(self):
        method, uri = self.rfile.readline().decode("ascii").split()[:2]
        headers = {}
        line = self.rfile.readline().decode("ascii").strip()
        while line:
            name, _, value = line.partition(":")
            headers[name.lower()] = value.strip()
            line = self.rfile.readline().decode("ascii").strip()
        request = (headers.get("host"), method, uri)
        if request == ("www.restockfeed.example", "POST", "/alert.php?v=1"):
            status, body = "200 OK", restock_feed()
        elif request == ("www.restockfeed.example", "GET", "/version.ver"):
            status, body = "200 OK", "VER:" + sys.argv[2]
        elif request == ("www.neopets.com", "GET", "/index.phtml"):
            status, body = "200 OK", neopets_clock()
        else:
            status, body = "404 Not Found", ""
        self.wfile.write(f"HTTP/1.0 {status}\r\nContent-Type: text/html\r\n\r\n{body}".encode("ascii"))


socketserver.TCPServer.allow_reuse_address = True
with socketserver.TCPServer(("127.0.0.1", 80), Sites) as server:
    print("Serving www.restockfeed.example and www.neopets.com on 127.0.0.1 port 80", flush=True)
    server.serve_forever()
