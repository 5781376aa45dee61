# Stand-in for the outside SMTP server that the program's e-mail job (RalsaLix.Mail) sends through.
# A local aiosmtpd server: STARTTLS required (TLS 1.0 allowed, the only version Mono's SmtpClient
# speaks), any AUTH accepted, each message stored in a Maildir. Started by run.sh.
# usage: python3 smtpd.py PORT MAILDIR CERT KEY SECONDS
import signal
import ssl
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

port, maildir, cert, key, seconds = sys.argv[1:6]
ctx = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
ctx.minimum_version = ssl.TLSVersion.TLSv1
ctx.set_ciphers("DEFAULT:@SECLEVEL=0")
ctx.load_cert_chain(cert, key)
server = Controller(Mailbox(maildir), hostname="127.0.0.1", port=int(port), tls_context=ctx,
                    require_starttls=True, auth_required=True, auth_require_tls=True,
                    authenticator=lambda *args: AuthResult(success=True))
signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
server.start()
print(f"SMTP stand-in on localhost:{port}, mail stored in {maildir}", flush=True)
try:
    time.sleep(float(seconds))
finally:
    server.stop()
