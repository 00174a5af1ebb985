#!/usr/bin/env python3
"""Stand-in for the update host that UpdateChecker names, which can't be reached here.

It serves the files of a folder that the tester fills (version.txt, setupDoubleComfort.exe) on
127.0.0.1. The program reaches it as its HTTP proxy, through the http_proxy variable, which Mono's
WebRequest honours; the addresses in UpdateChecker stay as they are. A request is answered with
the file of the folder that bears the last part of the address's path, or 404.

Usage: server.py FOLDER [--port 8081]
       http_proxy=http://127.0.0.1:8081 mono MelraTix.exe
"""
import argparse
import os
import posixpath
from functools import partial
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit


class UpdateHandler(BaseHTTPRequestHandler):
    def __init__(self, *args, folder, **kwargs):
        self.folder = folder
        super().__init__(*args, **kwargs)

    def do_GET(self):
        name = posixpath.basename(unquote(urlsplit(self.path).path))
        path = os.path.join(self.folder, name)
        if not name or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, 'rb') as f:
            data = f.read()
        self.send_response(200)
        self.send_header('Content-Type', 'application/octet-stream')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def main():
    parser = argparse.ArgumentParser(description='Stand-in update host, used as an HTTP proxy.')
    parser.add_argument('folder', help='folder with version.txt and the installer')
    parser.add_argument('--port', type=int, default=8081)
    args = parser.parse_args()
    server = ThreadingHTTPServer(('127.0.0.1', args.port), partial(UpdateHandler, folder=os.path.abspath(args.folder)))
    print('update host on 127.0.0.1:%d serving %s' % (server.server_address[1], args.folder), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
