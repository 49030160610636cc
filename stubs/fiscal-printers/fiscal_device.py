#!/usr/bin/env python3
# Stand-in for the Custom and Varos fiscal printers on a serial line: serves one end of a socat pty pair, logs what it receives.
"""Usage: fiscal_device.py custom|varos PTY LOG [--day-not-closed]

custom: reads frames STX, 2-digit sequence, 0x30, 4-char command, payload, 2-digit checksum, ETX. The checksum is
        the byte sum of everything after STX up to the payload's end, mod 100. A valid frame is answered with ACK and
        the frame's sequence digits, an invalid one with NAK and the same. With --day-not-closed the previous day
        awaits its Z report: sale lines (3101) get NAK and ERR70 until a Z report (2202) has been done. Each frame
        is logged as one line: "<seq> <command> <payload in cp852> <checksum> OK|BADSUM|ERR70".
varos:  swallows the receipt bytes (logged as cp1250 text) until the status request ESC ! s, which it answers with
        35 CRLF lines; the third character of the first is the status: 'C' after a cash deposit (ESC V), 'D' after a
        withdrawal (ESC v), 'B' otherwise.
The peer is the other end of the pair, opened by the program under LD_PRELOAD of stubs/fakemodem.
"""
import os
import sys
import termios
import tty

STX, ETX, ACK, NAK, ESC = 0x02, 0x03, 0x06, 0x15, 0x1B


def log(path, line):
    with open(path, 'a', encoding='utf-8') as f:
        f.write(line + '\n')


def custom(fd, logpath, day_closed):
    buf = b''
    while True:
        data = os.read(fd, 4096)
        if not data:
            return
        buf += data
        while True:
            start = buf.find(bytes([STX]))
            if start < 0:
                buf = b''
                break
            end = buf.find(bytes([ETX]), start)
            if end < 0:
                buf = buf[start:]
                break
            frame, buf = buf[start:end + 1], buf[end + 1:]
            seq = frame[1:3]
            command = frame[4:8]
            ok = len(frame) >= 11 and frame[-3:-1] == b'%02d' % (sum(frame[1:-3]) % 100)
            refused = ok and command == b'3101' and not day_closed
            day_closed = day_closed or (ok and command == b'2202')
            log(logpath, '%s %s %s %s %s' % (seq.decode('ascii', 'replace'), command.decode('ascii', 'replace'),
                                             frame[8:-3].decode('cp852', 'replace'), frame[-3:-1].decode('ascii', 'replace'),
                                             'ERR70' if refused else 'OK' if ok else 'BADSUM'))
            os.write(fd, bytes([NAK]) + b'ERR70' if refused else bytes([ACK if ok else NAK]) + seq)


def varos(fd, logpath):
    buf = b''
    status = 'B'
    while True:
        data = os.read(fd, 4096)
        if not data:
            return
        buf += data
        request = buf.find(b'\x1b!s')
        if request < 0:
            continue
        received, buf = buf[:request], buf[request + 3:]
        if received:
            if b'\x1bV' in received:
                status = 'C'
            elif b'\x1bv' in received:
                status = 'D'
            else:
                status = 'B'
            log(logpath, received.decode('cp1250', 'replace'))
        log(logpath, 'STATUS %s' % status)
        os.write(fd, ('ST%s\r\n' % status).encode('ascii') + b'00\r\n' * 34)


def main():
    kind, pty, logpath = sys.argv[1:4]
    fd = os.open(pty, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd, termios.TCSANOW)
    attrs = termios.tcgetattr(fd)
    attrs[3] &= ~termios.ECHO
    termios.tcsetattr(fd, termios.TCSANOW, attrs)
    if kind == 'custom':
        custom(fd, logpath, '--day-not-closed' not in sys.argv[4:])
    else:
        varos(fd, logpath)


if __name__ == '__main__':
    main()
