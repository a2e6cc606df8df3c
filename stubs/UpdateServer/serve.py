#!/usr/bin/python3
# Stand-in for the Elvenix update server that FenvaLio.UpdateSystem.NetworkHandler polls: anonymous,
# read-only FTP on 127.0.0.1 serving a folder of version folders, each holding the add-in's .msi.
# Usage: serve.py PORT FOLDER   (needs Debian's python3-pyftpdlib)
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

port, folder = int(sys.argv[1]), sys.argv[2]
authorizer = DummyAuthorizer()
authorizer.add_anonymous(folder)
FTPHandler.authorizer = authorizer
FTPServer(("127.0.0.1", port), FTPHandler).serve_forever()
