#!/usr/bin/env python3
"""Stand-in for Amazon's E-Commerce web service (ItemSearch over REST) with its image server, and
for LyricWiki's SOAP service (getSong), on 127.0.0.1. CDs come from catalogue.json, their covers
from covers/ (a CD whose cover is not there has a broken image link), lyrics from lyrics.json.
Each request is logged to stderr.

Usage: python3 webstubs.py PORT
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse
from xml.etree import ElementTree
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(HERE, "catalogue.json")) as f:
    CATALOGUE = json.load(f)
with open(os.path.join(HERE, "lyrics.json")) as f:
    LYRICS = json.load(f)

ITEM = ("<Item><LargeImage><URL>http://%s/images/%s</URL></LargeImage>"
        "<ItemAttributes><Artist>%s</Artist><Title>%s</Title></ItemAttributes></Item>")
SEARCH = ('<?xml version="1.0" encoding="UTF-8"?><ItemSearchResponse xmlns='
          '"http://webservices.amazon.com/AWSECommerceService/2011-08-01"><Items>%s</Items></ItemSearchResponse>')
SONG = ('<?xml version="1.0" encoding="UTF-8"?><SOAP-ENV:Envelope'
        ' xmlns:SOAP-ENV="http://schemas.xmlsoap.org/soap/envelope/"'
        ' xmlns:SOAP-ENC="http://schemas.xmlsoap.org/soap/encoding/"'
        ' xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"'
        ' xmlns:tns="urn:LyricWiki" SOAP-ENV:encodingStyle="http://schemas.xmlsoap.org/soap/encoding/">'
        '<SOAP-ENV:Body><tns:getSongResponse><return xsi:type="tns:LyricsResult">'
        '<artist xsi:type="xsd:string">%s</artist><song xsi:type="xsd:string">%s</song>'
        '<lyrics xsi:type="xsd:string">%s</lyrics></return></tns:getSongResponse></SOAP-ENV:Body></SOAP-ENV:Envelope>')


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        cover = os.path.join(HERE, "covers", os.path.basename(url.path))
        if url.path == "/onca/xml":
            # A CD is found when every keyword is in its artist or its title.
            keywords = parse_qs(url.query).get("Keywords", [""])[0].lower().split()
            items = "".join(ITEM % (self.headers["Host"], cd["cover"], escape(cd["artist"]), escape(cd["title"]))
                            for cd in CATALOGUE
                            if all(k in cd["artist"].lower() or k in cd["title"].lower() for k in keywords))
            self.reply("text/xml; charset=utf-8", (SEARCH % items).encode())
        elif url.path.startswith("/images/") and os.path.isfile(cover):
            with open(cover, "rb") as f:
                self.reply("image/jpeg", f.read())
        else:
            self.send_error(404)

    def do_POST(self):
        if self.path != "/server.php":
            return self.send_error(404)
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        args = {e.tag.split("}")[-1]: e.text or "" for e in ElementTree.fromstring(body).iter()}
        artist, song = args.get("artist", ""), args.get("song", "")
        lyrics = next((entry["lyrics"] for entry in LYRICS
                       if entry["artist"].lower() == artist.lower() and entry["song"].lower() == song.lower()),
                      "Not found")
        self.reply("text/xml; charset=utf-8", (SONG % (escape(artist), escape(song), escape(lyrics))).encode())

    def reply(self, content_type, data):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
