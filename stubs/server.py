#!/usr/bin/env python3
"""Stand-in for the download server (downloads.example), which can't be had here.

Builds the stand-in installer (Setup.cs) into site/files/Setup.exe, serves the files of site/
by the request URL's path (404 for anything else) on 127.0.0.1, and runs the given command with
http_proxy pointing at it, so that the program keeps its own addresses. Exits with the command's code.
Usage: python3 stubs/server.py COMMAND [ARG...]"""
import functools, http.server, os, subprocess, sys, threading, urllib.parse

here = os.path.dirname(os.path.abspath(__file__))
site = os.path.join(here, "site")


class Handler(http.server.SimpleHTTPRequestHandler):
    def do_GET(self):
        self.path = urllib.parse.urlsplit(self.path).path
        super().do_GET()

    def list_directory(self, path):
        self.send_error(404)


os.makedirs(os.path.join(site, "files"), exist_ok=True)
subprocess.run(["mcs", "-out:" + os.path.join(site, "files", "Setup.exe"), os.path.join(here, "Setup.cs")], check=True)
server = http.server.ThreadingHTTPServer(("127.0.0.1", 0), functools.partial(Handler, directory=site))
threading.Thread(target=server.serve_forever, daemon=True).start()
env = dict(os.environ, http_proxy="http://127.0.0.1:%d" % server.server_address[1])
sys.exit(subprocess.run(sys.argv[1:], env=env).returncode)
