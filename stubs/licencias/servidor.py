#!/usr/bin/env python3
"""Sustituto del servidor de licencias SOAP (licencias.example y ws.example), que aquí no existe.

Responde cada Execute de los cinco contratos (activar, activar demo, validar, cuota y actualizar) con un
rechazo, en el mensaje SOAP 1.1 que espera cada cliente de Reference.cs: validar -> Os1 = -1,
cuota -> T4 = 99, activar y activar demo -> T2 = -1, actualizar -> Os1 = -1.
Escucha en 127.0.0.1; los clientes llegan por la variable http_proxy, así que no cambia ninguna dirección.
Uso: python3 servidor.py [puerto]   (sin puerto toma uno libre); imprime el puerto en que escucha.
"""
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"

# Operación (nombre del envoltorio sin ".Execute") -> miembro de la respuesta y rechazo.
RECHAZOS = {
    "DW_356y4dR51JusN_WD": ("T2", "-1"),   # activar licencia y activar demo
    "DW_YdnDYjk6248sH_WD": ("Os1", "-1"),  # validar licencia
    "DW_h2479bF8k27nG_WD": ("T4", "99"),   # cuota de la licencia
    "DW_4Y25fS58HSgd6_WD": ("Os1", "-1"),  # actualizar licencia
}


class Licencias(BaseHTTPRequestHandler):
    def do_POST(self):
        cuerpo = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            envoltorio = ET.fromstring(cuerpo).find("{%s}Body" % SOAP)[0]
            espacio, nombre = envoltorio.tag[1:].split("}")
            miembro, valor = RECHAZOS[nombre.rsplit(".", 1)[0]]
        except (ET.ParseError, TypeError, IndexError, ValueError, KeyError):
            self.send_error(400, "Mensaje SOAP desconocido")
            return
        respuesta = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body>'
                     '<%sResponse xmlns="%s"><%s>%s</%s></%sResponse></soap:Body></soap:Envelope>'
                     % (SOAP, nombre, espacio, miembro, valor, miembro, nombre)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(respuesta)))
        self.end_headers()
        self.wfile.write(respuesta)

    def log_message(self, formato, *argumentos):
        sys.stderr.write("licencias: %s\n" % (formato % argumentos))


if __name__ == "__main__":
    servidor = HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 0), Licencias)
    print(servidor.server_address[1], flush=True)
    servidor.serve_forever()
