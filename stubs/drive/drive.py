#!/usr/bin/env python3
"""Stands in for: the servo drive, a Modbus RTU slave on the RS-485 line.

Usage: drive.py DEVICE STATION [ADDR=VALUE ...]

  DEVICE   the drive's end of a socat pty pair
  STATION  the station number it answers to (1..247)
  ADDR=VALUE    initial register values (decimal, VALUE may be negative: 16-bit two's complement)

Registers 0..1199 (Pxx_yy = xx*100+yy), all 0 unless set, but register 2 (P00_02, the software
version) is 150 unless set. Functions 03 (read), 06 and 16
(write); an address outside the registers gives exception 2, a bad count exception 3. Frames
for other stations, with a bad CRC or another function get no reply; broadcast (station 0)
writes are applied without a reply. Lines and signals:

  stdout: "ready" once DEVICE is open; "ADDR=VALUE" (decimal, unsigned) for every register
          changed by a Modbus write
  stdin:  "ADDR=VALUE" lines set registers while running; EOF ends the program (so does SIGTERM)
"""
import os
import select
import signal
import sys
import tty

REG_COUNT = 1200
SILENCE = 0.01  # 帧间静默（秒）


def crc16(data):
    """Modbus CRC-16 (poly 0xA001, init 0xFFFF); the low byte goes first on the line."""
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(body):
    c = crc16(body)
    return bytes(body) + bytes([c & 0xFF, c >> 8])


def parse_assign(text):
    addr, value = text.split("=", 1)
    addr, value = int(addr), int(value)
    if not 0 <= addr < REG_COUNT or not -32768 <= value <= 65535:
        raise ValueError(text)
    return addr, value & 0xFFFF


class Drive:
    def __init__(self, station, regs):
        self.station = station
        self.regs = regs

    def frame_length(self, buf):
        """Length of the request at the start of buf, or None if not known yet."""
        if len(buf) < 2:
            return None
        if buf[1] in (3, 6):
            return 8
        if buf[1] == 16:
            return 9 + buf[6] if len(buf) >= 7 else None
        return None

    def handle(self, frame):
        """Applies one request with a good CRC; returns the reply or None."""
        st, fn = frame[0], frame[1]
        if st != self.station and st != 0:
            return None
        addr = frame[2] << 8 | frame[3]
        if fn == 3:
            count = frame[4] << 8 | frame[5]
            if not 1 <= count <= 125:
                return self.error(st, fn, 3)
            if addr + count > REG_COUNT:
                return self.error(st, fn, 2)
            if st == 0:
                return None
            body = bytearray([st, fn, count * 2])
            for v in self.regs[addr:addr + count]:
                body += bytes([v >> 8, v & 0xFF])
            return with_crc(body)
        if fn == 6:
            if addr >= REG_COUNT:
                return self.error(st, fn, 2)
            self.write(addr, [frame[4] << 8 | frame[5]])
            return None if st == 0 else bytes(frame)
        if fn == 16:
            count = frame[4] << 8 | frame[5]
            if not 1 <= count <= 123 or frame[6] != count * 2:
                return self.error(st, fn, 3)
            if addr + count > REG_COUNT:
                return self.error(st, fn, 2)
            values = [frame[7 + 2 * i] << 8 | frame[8 + 2 * i] for i in range(count)]
            self.write(addr, values)
            return None if st == 0 else with_crc(frame[:6])
        return None

    def error(self, st, fn, code):
        return None if st == 0 else with_crc(bytes([st, fn | 0x80, code]))

    def write(self, addr, values):
        for i, v in enumerate(values):
            self.regs[addr + i] = v
            print("%d=%d" % (addr + i, v), flush=True)


def main(argv):
    if len(argv) < 3:
        sys.stderr.write(__doc__)
        return 2
    device, station = argv[1], int(argv[2])
    regs = [0] * REG_COUNT
    regs[2] = 150
    for text in argv[3:]:
        a, v = parse_assign(text)
        regs[a] = v
    drive = Drive(station, regs)

    # SIGTERM 正常退出
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    signal.signal(signal.SIGINT, lambda *_: sys.exit(0))

    fd = os.open(device, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)  # 原始模式，无回显
    print("ready", flush=True)

    buf = bytearray()
    line = b""
    stdin_open = True
    try:
        while stdin_open:
            watch = [fd, 0]
            ready, _, _ = select.select(watch, [], [], SILENCE if buf else None)
            if not ready:
                # 静默：丢弃不完整或校验错的帧
                buf.clear()
                continue
            if 0 in ready:
                data = os.read(0, 4096)
                if not data:
                    stdin_open = False
                line += data
                while b"\n" in line or (not stdin_open and line.strip()):
                    text, _, line = line.partition(b"\n")
                    text = text.decode("ascii", "replace").strip()
                    if text:
                        try:
                            a, v = parse_assign(text)
                            regs[a] = v
                        except ValueError:
                            sys.stderr.write("bad line: %s\n" % text)
            if fd in ready:
                try:
                    data = os.read(fd, 4096)
                except OSError:
                    data = b""
                if not data:
                    # 对端（socat）关闭
                    return 1
                buf += data
                while True:
                    n = drive.frame_length(buf)
                    if n is None or len(buf) < n:
                        break
                    frame = bytes(buf[:n])
                    if crc16(frame[:-2]) != (frame[-2] | frame[-1] << 8):
                        break  # 等静默后整体丢弃
                    del buf[:n]
                    reply = drive.handle(frame)
                    if reply:
                        os.write(fd, reply)
    finally:
        os.close(fd)
    return 0


if __name__ == "__main__":
    sys.exit(main(sys.argv))
