"""Stand-in for the game box's web server, reached by the client as an HTTP proxy
(http_proxy=http://127.0.0.1:PORT). Usage: python3 server.py PORT"""
import json
import os
import secrets
import struct
import sys
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json"), encoding="utf-8") as f:
    DATA = json.load(f)


def png(width, height, color):
    """A PNG of one colour, written with zlib alone."""
    def chunk(kind, body):
        return struct.pack(">I", len(body)) + kind + body + struct.pack(">I", zlib.crc32(kind + body))
    row = b"\x00" + bytes(color) * width
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(row * height)) + chunk(b"IEND", b""))


def login(form):
    for account in DATA["accounts"]:
        if account["user_name"] == form.get("user_name") and account["password"] == form.get("password"):
            user = {k: account[k] for k in ("user_id", "user_name", "user_nick", "user_email")}
            user["user_token"] = secrets.token_hex(16)
            return user
    return {"error": "用户名或密码错误"}


def game_list():
    return {"ie_hosts": ",".join(g["game_host"] for g in DATA["games"] if g["ie"]),
            "games": [{k: g[k] for k in ("game_id", "game_name", "game_host")} for g in DATA["games"]]}


def avatar(query):
    user_id = query.get("user_id", [""])[0]
    if not any(a["user_id"] == user_id for a in DATA["accounts"]):
        return None
    seed = zlib.crc32(user_id.encode())
    return png(64, 64, (seed & 0xFF, (seed >> 8) & 0xFF, (seed >> 16) & 0xFF))


class Handler(BaseHTTPRequestHandler):
    def route(self, method):
        url = urlsplit(self.path)
        host = url.hostname or self.headers.get("Host", "").split(":")[0]
        query = parse_qs(url.query)
        if host == "www.gamebox.example":
            if method == "POST" and url.path == "/PCBox/boxInit.php":
                body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
                form = {k: v[0] for k, v in parse_qs(body).items()}
                return self.send(200, "application/json", json.dumps(login(form), ensure_ascii=False).encode("utf-8"))
            if (method == "GET" and url.path == "/PCBox/index.php"
                    and query.get("type") == ["open"] and query.get("action") == ["game_list"]):
                return self.send(200, "application/json", json.dumps(game_list(), ensure_ascii=False).encode("utf-8"))
            if method == "GET" and url.path == "/avatar.php":
                image = avatar(query)
                if image is not None:
                    return self.send(200, "image/png", image)
        if (host == "img.gamebox.example" and method == "GET"
                and url.path == "/attachment/images/PCBox/WaterMark/mark_logo.png"):
            return self.send(200, "image/png", png(160, 48, (30, 144, 255)))
        self.send(404, "text/plain", b"not found")

    def send(self, status, content_type, body):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        self.route("GET")

    def do_POST(self):
        self.route("POST")


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
