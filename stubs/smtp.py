# Stand-in for the site's mail server, which is outside this machine: Debian's aiosmtpd on
# localhost:587, with STARTTLS (run/cert.pem) and any AUTH, keeping each message in run/maildir/new/.
import ssl, threading
from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
tls.set_ciphers("DEFAULT:@SECLEVEL=0")
tls.load_cert_chain("run/cert.pem", "run/key.pem")
Controller(Mailbox("run/maildir"), hostname="localhost", port=587, tls_context=tls, require_starttls=True,
           authenticator=lambda *args: AuthResult(success=True)).start()
threading.Event().wait()
