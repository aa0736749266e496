#!/usr/bin/env python3
"""Stand-in for the web hosts the program names (channel feeds, stream info XML, pictures, pages):
a small static web server on this machine that serves the file under FOLDER named by the URL's
path, whatever the host. Mono's WebClient reaches it as a proxy, through
http_proxy=http://127.0.0.1:PORT.

Usage: python3 stubs/webhost.py PORT FOLDER
"""
import functools
import http.server
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # a proxy request names the whole URL: keep its path alone
        return super().translate_path(urllib.parse.urlsplit(path).path or "/")


if __name__ == "__main__":
    port, folder = int(sys.argv[1]), sys.argv[2]
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=folder))
    server.serve_forever()
