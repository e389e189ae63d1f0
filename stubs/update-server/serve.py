#!/usr/bin/env python3
"""Stand-in for the vendor's update server, which cannot be had here.

Serves this folder over HTTP on 127.0.0.1 (port 8765, or the first argument), so that
version.txt, the latest published version as major.minor.build, is at the address that
NewVersionUrl in the exe's App.config names.
"""
import functools
import http.server
import os
import sys

port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
handler = functools.partial(http.server.SimpleHTTPRequestHandler, directory=os.path.dirname(os.path.abspath(__file__)))
http.server.ThreadingHTTPServer(("127.0.0.1", port), handler).serve_forever()
