#!/usr/bin/env python3
"""Stand-in for the update server calc-downloads.example, which these machines
cannot reach. It serves the files of a folder (stubs/www unless told) as that
server would. The program reaches it as an HTTP proxy (http_proxy setting), so
the request line holds the full address, whose path names the file.

Usage: python3 stubs/update_server.py PORT [FOLDER]"""
import functools
import http.server
import os
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


if __name__ == "__main__":
    folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(__file__), "www")
    handler = functools.partial(Handler, directory=folder)
    http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), handler).serve_forever()
