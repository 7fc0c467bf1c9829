#!/usr/bin/env python3
"""Stand-in for the XY-588 radio (a device): answers the programming protocol that WriFreq speaks
on a pseudo-terminal linked at --link, from its own 1 KiB memory, erased to 0xFF, kept while it runs.

Frame: '$', COUNT (bytes after COUNT), TYPE, BODY, CHK (XOR of BODY). Each frame is answered once,
at once, in one piece, without echo.
"""
import argparse
import os
import pty
import signal
import sys
import tty

FACTORY_KEY = b'XY@16'


def xor(data):
    chk = 0
    for b in data:
        chk ^= b
    return chk


class Radio:
    def __init__(self, band):
        self.band = band
        self.memory = bytearray(b'\xff' * 1024)

    def password(self):
        """the program password at 0x200..0x205: printable ASCII up to the first other byte"""
        pwd = bytearray()
        for b in self.memory[0x200:0x206]:
            if b < 0x20 or b > 0x7E:
                break
            pwd.append(b)
        return bytes(pwd)

    def answer(self, body):
        """the reply BODY to a frame's BODY, or None"""
        if body == b'\x02CONNECT\x02':
            return b'XY-588' + b'\x00' + bytes([self.band]) + b'V1.00'
        if body[1:] == b'END' and body[:1] in (b'R', b'W'):
            return b'\x06'
        if len(body) == 7 and body[:1] in (b'R', b'W'):
            key = body[1:7].split(b'\x00')[0]
            return b'\x06' if key in (self.password(), FACTORY_KEY) else b'\x15'
        if len(body) >= 4 and body[3] == 8:
            addr = (body[1] << 8) | body[2]
            if addr + 8 > len(self.memory):
                return b'\x15'
            if body[:1] == b'R' and len(body) == 4:
                return body[:4] + bytes(self.memory[addr:addr + 8])
            if body[:1] == b'W' and len(body) == 12:
                self.memory[addr:addr + 8] = body[4:12]
                return b'\x06'
        return None


def serve(master, radio):
    buf = bytearray()
    while True:
        buf += os.read(master, 1024)
        while True:
            start = buf.find(b'$')
            if start < 0:
                buf.clear()
                break
            del buf[:start]
            if len(buf) < 2 or len(buf) < 2 + buf[1]:
                break
            frame = bytes(buf[2:2 + buf[1]])
            del buf[:2 + len(frame)]
            if len(frame) < 2 or xor(frame[1:-1]) != frame[-1]:
                continue
            reply = radio.answer(frame[1:-1])
            if reply is not None:
                os.write(master, b'$' + bytes([len(reply) + 2, 0x01]) + reply + bytes([xor(reply)]))


def main():
    parser = argparse.ArgumentParser(description=__doc__.split('\n')[0])
    parser.add_argument('--link', default='/dev/ttyUSB0', help='path of the link to the pseudo-terminal')
    parser.add_argument('--band', type=int, default=0, choices=range(4), help='frequency band, 0..3')
    args = parser.parse_args()
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.islink(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    signal.signal(signal.SIGHUP, lambda *_: sys.exit(0))
    print('radio on %s (band %d)' % (args.link, args.band), flush=True)
    try:
        serve(master, Radio(args.band))
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.link)


if __name__ == '__main__':
    main()
