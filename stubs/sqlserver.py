# Stand-in for SQL Server: speaks enough TDS on 127.0.0.1:1433 for Mono's SqlClient to log
# in and run sp_executesql, and hands each statement and its values to SQLite (waitlist.db).
import socketserver, sqlite3, struct


def done(status, count):
    return struct.pack('<BHHQ', 0xFD, status, 0, count)


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        db = sqlite3.connect('waitlist.db', isolation_level=None)
        while head := self.rfile.read(8):
            body = self.rfile.read(struct.unpack('>H', head[2:4])[0] - 8)
            if head[0] == 0x12:
                reply = b'\xff'
            elif head[0] == 0x10:
                reply = b'\xad\x0a\x00\x01\x74\0\0\x04\0\0\0\0\0\xe3\x08\0\x07\x05\x09\x04\xd0\0\x34\0' + done(0, 0)
            else:
                reply = done(0x10, execute(db, body))
            self.wfile.write(struct.pack('>BBHI', 4, 1, len(reply) + 8, 0) + reply)


def execute(db, body):
    # RPC to sp_executesql: the statement, its declarations, then each named NVARCHAR value
    at = struct.unpack('<I', body[:4])[0] + 6
    values = []
    while at < len(body):
        size = body[at] * 2
        name = body[at + 1:at + 1 + size].decode('utf-16le')
        at += size + 12
        size = struct.unpack('<H', body[at - 2:at])[0]
        values.append((name[1:], body[at:at + size].decode('utf-16le')))
        at += size
    return db.execute(values[0][1], dict(values[2:])).rowcount


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Handler).serve_forever()
