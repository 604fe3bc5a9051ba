# Stand-in for the licence server and the vendor's web site, reached as the HTTP proxy of a run
# (http_proxy=http://127.0.0.1:PORT), so the program's own URLs stay as written.
#   python3 webhost.py PORT VERSION   (PORT 0 picks a free port; the port is printed on the first line)
# - SOAP Activate (POST, as LicensingClient's proxy sends it) is always refused: Code Failed, no licence.
# - GET .../version (the update check, SystemSettings.xml <Version>) answers VERSION.
# - Any other GET answers 200 (the program's internet probe).
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

REFUSAL = ('<?xml version="1.0" encoding="utf-8"?>'
           '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body>'
           '<ActivateResponse xmlns="http://tempuri.org/"><ActivateResult><Code>Failed</Code></ActivateResult>'
           '</ActivateResponse></soap:Body></soap:Envelope>')


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, body, content_type='text/plain; charset=utf-8'):
        data = body.encode('utf-8')
        self.send_response(code)
        self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        if urlsplit(self.path).path.rstrip('/').endswith('/version'):
            self.answer(200, VERSION)
        else:
            self.answer(200, '<html><body>OK</body></html>', 'text/html; charset=utf-8')

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length') or 0)).decode('utf-8', 'replace')
        if 'Activate' in (self.headers.get('SOAPAction') or '') or '<Activate' in body:
            self.answer(200, REFUSAL, 'text/xml; charset=utf-8')
        else:
            self.answer(404, 'Not found')


if __name__ == '__main__':
    VERSION = sys.argv[2] if len(sys.argv) > 2 else '0.0.0.0'
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 0), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
