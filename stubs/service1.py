# Stand-in for the web service Service1: `python3 stubs/service1.py PORT` serves HTTP on [::1]
# and answers each SOAP call GetWebClientIp with the address the request came from.
import http.server
import socket
import sys


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers['Content-Length']))
        body = ('<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body>'
                '<GetWebClientIpResponse xmlns="http://tempuri.org/"><GetWebClientIpResult>%s'
                '</GetWebClientIpResult></GetWebClientIpResponse></soap:Body></soap:Envelope>'
                % self.client_address[0]).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


class Server(http.server.HTTPServer):
    address_family = socket.AF_INET6


Server(('::1', int(sys.argv[1])), Handler).serve_forever()
