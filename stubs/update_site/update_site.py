#!/usr/bin/env python3
"""Stand-in for the vendor's update site, which can't be reached from here.

A small HTTP server that serves the files of FOLDER by the path of each address asked
(http://host/duty/Act_Duty.txt -> FOLDER/duty/Act_Duty.txt) and answers 404 for any other.
The program reaches it as it would the real site when started with
http_proxy=http://127.0.0.1:PORT, since a proxy is asked for the whole address.

Usage: python3 update_site.py FOLDER PORT
"""
import http.server
import os
import sys
import urllib.parse

carpeta = sys.argv[1]


class Manejador(http.server.BaseHTTPRequestHandler):
    def log_message(self, formato, *argumentos):
        pass

    def do_GET(self):
        ruta = os.path.join(carpeta, urllib.parse.urlsplit(self.path).path.lstrip("/"))
        if not os.path.isfile(ruta):
            self.send_error(404)
            return
        with open(ruta, "rb") as fichero:
            datos = fichero.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(datos)))
        self.end_headers()
        self.wfile.write(datos)


http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), Manejador).serve_forever()
