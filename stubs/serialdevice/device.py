#!/usr/bin/env python3
# Stands in for the serial IR learning device and for an RS232 device on the program's serial port:
# a pseudo-terminal whose program side is linked to the port name. It prints every byte it receives
# as hex; given a capture, it answers each request "e4\r" with the banner "IRend,100msec\r" and the
# capture (GC-IRL text).
import argparse
import os
import pty
import select
import signal
import sys
import termios
import tty

REQUEST = b"e4\r"
BANNER = b"IRend,100msec\r"


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the serial IR learning device / RS232 device.")
    parser.add_argument("--port", default="COM1",
                        help="the program's port name: a link of this name (relative to the working directory, or absolute) is made to the pty")
    parser.add_argument("--capture",
                        help="GC-IRL text sent after the banner, e.g. GC-IRL,40000,100,50,10,10,10,900; without it the device answers nothing")
    args = parser.parse_args()

    master, slave = pty.openpty()
    # The device keeps the program side open too, so the pty lives on while the program closes and
    # reopens the port; raw, so nothing is echoed or translated.
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)

    def stop(signum, frame):
        os.remove(args.port)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    print("%s -> %s" % (args.port, os.ttyname(slave)), flush=True)
    received = b""
    while True:
        select.select([master], [], [])
        data = os.read(master, 4096)
        print(" ".join("%02X" % b for b in data), flush=True)
        received = (received + data)[-len(REQUEST):]
        if args.capture is not None and received == REQUEST:
            received = b""
            # Whatever the program has not read since an earlier answer is stale.
            termios.tcflush(slave, termios.TCIFLUSH)
            os.write(master, BANNER + args.capture.encode("latin-1") + b"\r")


main()
