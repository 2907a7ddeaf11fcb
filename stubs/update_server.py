#!/usr/bin/env python3
"""Stand-in for the vendor's update server, which can't be reached from here.

Serves the files of the folder named on the command line, by the URL's path whatever host the
request names, on 127.0.0.1 and the port given (0 picks a free one, printed on the first line).
Photo Manager's update checks reach it when http_proxy names it: a proxied request asks for
"http://vendor.example/Downloads/Photo%20Manager.exe", which is served from
<folder>/Downloads/Photo Manager.exe.

Usage: update_server.py FOLDER [PORT]
"""
import functools
import http.server
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


folder = sys.argv[1]
port = int(sys.argv[2]) if len(sys.argv) > 2 else 0
server = http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=folder))
print(server.server_address[1], flush=True)
server.serve_forever()
