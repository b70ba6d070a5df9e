#!/usr/bin/env python3
"""Stand-in for the web the Logic classes read (TMDBAPI.cs, FilmAffinityScrapper.cs, MovieBL.cs).

A small HTTP server, reached as the program's HTTP proxy (http_proxy=http://127.0.0.1:PORT), so
requests arrive with absolute URLs. It answers from films.json beside this file, searching it by
title, for these hosts:
  - www.google.com/cse?...&q=TITLE: the web search, a results page linking the review site's
    Spanish film pages http://www.filmaffinity.com/es/film<id>.html;
  - www.filmaffinity.com/<lang>/film<id>.html: the review site's film page (page title, the
    baseline-aligned data table and a large poster link);
  - api.themoviedb.org/2.1/Movie.search/<lang>/xml/<key>/<title> and .../Movie.getInfo/.../<id>:
    the movie database's XML interface;
  - pics.filmaffinity.com/<name>-<id>-large.jpg, images.themoviedb.org/posters/<id>/<size>.jpg
    and posters.example/DoubleFeature/img/poster_default.jpg: poster images, plain generated
    pictures (PNG data).
Unknown titles give no results and unknown films or images a 404. Usage: server.py [PORT] (or
STUB_WEB_PORT); it binds 127.0.0.1.
"""

import json
import os
import re
import struct
import sys
import zlib
from html import escape
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit
from xml.sax.saxutils import quoteattr

HERE = os.path.dirname(os.path.abspath(__file__))

with open(os.path.join(HERE, "films.json"), encoding="utf-8") as f:
    FILMS = json.load(f)


def words(text):
    return re.findall(r"[a-z0-9]+", text.lower())


def search(query):
    """Films whose title words all appear in the query, or that hold every word of the query
    (so "the matrix 1999" and "matrix" both find The Matrix); whole-title matches come first."""
    asked = words(query)
    if not asked:
        return []
    found = []
    for film in FILMS:
        title = words(film["title"])
        if set(title) <= set(asked) or set(asked) <= set(title):
            found.append(film)
    found.sort(key=lambda film: words(film["title"]) != asked)
    return found


def film_by_id(value):
    for film in FILMS:
        if str(film["id"]) == value:
            return film
    return None


def slug(film):
    return "_".join(words(film["title"]))


def png(width, height, colour):
    """A portrait poster: the film's colour with a darker band across the lower third."""
    dark = bytes(c // 3 for c in colour)
    light = bytes(colour)
    rows = []
    for y in range(height):
        rows.append(b"\x00" + (dark if height * 2 // 3 <= y < height * 5 // 6 else light) * width)
    raw = b"".join(rows)

    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data) & 0xFFFFFFFF)

    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(raw, 9)) + chunk(b"IEND", b""))


def film_colour(film):
    n = film["id"]
    return (60 + n % 160, 60 + (n // 7) % 160, 60 + (n // 49) % 160)


def search_page(query):
    items = "".join(
        '<li><a class="l" href="http://www.filmaffinity.com/es/film%d.html">%s (%d) - FilmAffinity</a>'
        '<br><cite>www.filmaffinity.com/es/film%d.html</cite></li>\n'
        % (film["id"], escape(film["title"]), film["year"], film["id"])
        for film in search(query))
    return ('<html><head><title>%s - Custom Search</title></head><body>\n%s</body></html>\n'
            % (escape(query), "<ol>\n%s</ol>\n" % items if items else "<p>No results</p>\n"))


def film_page(film):
    cells = [("Original title", film["title"]), ("Year", str(film["year"])),
             ("Running time", film["runtime"]), ("Country", film["country"]),
             ("Director", film["director"]), ("Genre", " / ".join(film["genres"])),
             ("Synopsis", film["summary"])]
    rows = "".join('<tr>\n<td><b>%s</b></td>\n<td> %s </td>\n</tr>\n' % (escape(k), escape(v))
                   for k, v in cells)
    return ('<html>\n<head><title>%s (%d) - FilmAffinity</title></head>\n<body>\n'
            '<img src="http://pics.filmaffinity.com/%s-%d-large.jpg" alt="poster">\n'
            '<table valign="baseline">\n%s</table>\n</body>\n</html>\n'
            % (escape(film["title"]), film["year"], slug(film), film["id"], rows))


def tmdb_xml(query, films, full):
    out = ['<?xml version="1.0" encoding="UTF-8"?>\n',
           '<OpenSearchDescription xmlns:opensearch="http://a9.com/-/spec/opensearch/1.1/">\n',
           '  <opensearch:Query searchTerms=%s/>\n' % quoteattr(query),
           '  <opensearch:totalResults>%d</opensearch:totalResults>\n' % len(films),
           '  <movies>\n']
    for film in films:
        out.append('    <movie>\n      <name>%s</name>\n      <id>%d</id>\n      <released>%s</released>\n'
                   '      <overview>%s</overview>\n'
                   % (escape(film["title"]), film["id"], film["released"], escape(film["summary"])))
        if full:
            out.append('      <categories>\n')
            for genre in film["genres"]:
                out.append('        <category type="genre" name=%s/>\n' % quoteattr(genre))
            out.append('      </categories>\n      <cast>\n'
                       '        <person name=%s job="Director" department="Directing"/>\n      </cast>\n'
                       % quoteattr(film["director"]))
        out.append('      <images>\n')
        for size in ("thumb", "mid", "original"):
            out.append('        <image type="poster" size="%s" url="http://images.themoviedb.org/posters/%d/%s.jpg"/>\n'
                       % (size, film["id"], size))
        out.append('      </images>\n    </movie>\n')
    out.append('  </movies>\n</OpenSearchDescription>\n')
    return "".join(out)


def answer(host, path, query):
    """Gives (status, content type, body) for one request."""
    if host == "www.google.com" and path == "/cse":
        return 200, "text/html; charset=ISO-8859-1", search_page(parse_qs(query).get("q", [""])[0])

    match = re.fullmatch(r"/(?:es|en)/film(\d+)\.html", path)
    if host == "www.filmaffinity.com" and match and film_by_id(match.group(1)):
        return 200, "text/html; charset=UTF-8", film_page(film_by_id(match.group(1)))

    match = re.fullmatch(r"/2\.1/Movie\.(search|getInfo)/\w+/xml/[^/]*/(.*)", path)
    if host == "api.themoviedb.org" and match:
        asked = unquote(match.group(2))
        if match.group(1) == "search":
            return 200, "text/xml; charset=UTF-8", tmdb_xml(asked, search(asked), False)
        film = film_by_id(asked)
        return 200, "text/xml; charset=UTF-8", tmdb_xml(asked, [film] if film else [], True)

    match = re.fullmatch(r"/[\w-]*-(\d+)-large\.jpg", path)
    if host == "pics.filmaffinity.com" and match and film_by_id(match.group(1)):
        return 200, "image/png", png(400, 580, film_colour(film_by_id(match.group(1))))

    match = re.fullmatch(r"/posters/(\d+)/(thumb|mid|original)\.jpg", path)
    if host == "images.themoviedb.org" and match and film_by_id(match.group(1)):
        width = {"thumb": 92, "mid": 185, "original": 500}[match.group(2)]
        return 200, "image/png", png(width, width * 3 // 2, film_colour(film_by_id(match.group(1))))

    if host == "posters.example" and path == "/DoubleFeature/img/poster_default.jpg":
        return 200, "image/png", png(300, 450, (128, 128, 128))

    return 404, "text/plain", "Not found\n"


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.0"

    def do_GET(self):
        url = urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "").split(":")[0]).lower()
        status, kind, body = answer(host, url.path, url.query)
        data = body if isinstance(body, bytes) else body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1] if len(sys.argv) > 1 else os.environ.get("STUB_WEB_PORT", "8000"))
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
