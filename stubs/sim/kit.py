#!/usr/bin/env python3
"""Stand-in for the USB configuration kit (the FTDI serial port the program talks to) and the
device plugged into it. Started by stubs/with-device; not meant to be run by hand.

Core: opens a pseudo-terminal, reads the program's bytes into a buffer and offers the buffer to
the kit part below, then to each protocol module stubs/sim/<name>.py, which has
    def handle(buf: bytearray, sim) -> bytes | None
If the front of buf holds a complete request of its protocol, handle deletes those bytes and
returns the reply (b"" for none); otherwise it returns None and leaves buf alone. Bytes nobody
takes are dropped one by one once the line has been quiet for half a second (at once when
stopped: the last commands are still logged).

sim (the Sim object) offers, re-read from the file named by MINETRA_SIM_DEVICE_FILE before each
request: sim.device, the file's first line (e.g. "C220X", "MICROPAQ", "201", "PT1003W",
"NEW_TRA 330G2"); sim.name, its first word; sim.family, the rest ("330", "330G2", "530", "1601");
sim.kit_version, the second line if given (the kit's answer to "VER.CONF", default
"V  1.2.07E"). sim.baud is the baud rate the program set on the port; sim.log(text) writes to
stderr. Modules keep their own device memory.

Kit part: the program writes "\\r" + command + "\\n" with WriteLine, so each kit command ends in
"\\n\\n". "Symeza USB On" and "Device connected ?" are answered with the 10-character name of the
device played ("USB       " for the kit alone; "NONE      " when first asked after "OFF USB"),
"VER.CONF  " with the kit version; the USB monitor start, ESC and "OFF USB" get no answer. An
answer is followed by "\\n\\n", 12 bytes in all, the receive threshold the program sets. While
the kit is in its firmware monitor (sim.kit_monitor) stubs/sim/monitor.py answers instead.

Usage: kit.py READY_FILE  (writes the pty's slave path into READY_FILE once it is open)
"""
import glob
import importlib.util
import os
import re
import select
import signal
import sys
import termios
import time
import traceback
import tty

HERE = os.path.dirname(os.path.abspath(__file__))
sys.path.insert(0, HERE)
KIT_VERSION = "V  1.2.07E"
# Device name -> the kit's 10-character answer where it is not the name padded with blanks.
KIT_NAMES = {"": "USB", "201": "201     01", "PT1003W": "PT1003W_01", "NEW_TRA": "NEW_TRA_01"}
BAUDS = {getattr(termios, "B%d" % b): b for b in
         (300, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200) if hasattr(termios, "B%d" % b)}
MONITOR_START = re.compile(rb"\x02.(USB_CK|<93>)@\x03..\t$", re.S)


class Sim:
    def __init__(self, device_file, slave_fd):
        self.device_file = device_file
        self.slave_fd = slave_fd
        self.device = self.name = self.family = ""
        self.kit_version = KIT_VERSION
        self.baud = 0
        self.dropped = bytearray()
        self.link_off = False

    def refresh(self):
        try:
            with open(self.device_file, encoding="utf-8") as f:
                lines = f.read().splitlines()
        except OSError:
            lines = []
        self.device = lines[0].strip() if lines else ""
        words = self.device.split(None, 1)
        self.name = words[0] if words else ""
        self.family = words[1] if len(words) > 1 else ""
        self.kit_version = lines[1] if len(lines) > 1 and lines[1] else KIT_VERSION
        try:
            self.baud = BAUDS.get(termios.tcgetattr(self.slave_fd)[4], 0)
        except termios.error:
            self.baud = 0

    def log(self, text):
        if self.dropped:
            print("sim: dropped %r" % bytes(self.dropped), file=sys.stderr, flush=True)
            self.dropped.clear()
        if text:
            print("sim: " + text, file=sys.stderr, flush=True)


def kit_answer(text):
    return (text.ljust(10)[:10] + "\n\n").encode("latin-1")


def handle(buf, sim):
    """The kit's own commands: "\\r" + command + "\\n\\n"."""
    if not buf.startswith(b"\r") or getattr(sim, "kit_monitor", False):   # in its monitor: monitor.py
        return None
    end = buf.find(b"\n\n")
    if end < 0:
        return None
    cmd = bytes(buf[1:end])
    if cmd in (b"Symeza USB On", b"Device connected ?\t"):
        name = KIT_NAMES.get(sim.name, sim.name)
        reply = kit_answer("NONE" if name == "USB" and getattr(sim, "link_off", False) else name)
        sim.link_off = False
    elif cmd == b"VER.CONF  ":
        reply = kit_answer(sim.kit_version)
    elif cmd in (b"\x1b", b"OFF USB") or MONITOR_START.match(cmd):
        reply = b""
        sim.link_off = sim.link_off or cmd == b"OFF USB"   # asked next, the kit alone says NONE
    else:
        return None
    del buf[:end + 2]
    sim.log("kit %r -> %r" % (cmd, reply))
    return reply


def load_modules():
    handlers = [handle]
    for path in sorted(glob.glob(os.path.join(HERE, "*.py"))):
        name = os.path.splitext(os.path.basename(path))[0]
        if name == "kit":
            continue
        spec = importlib.util.spec_from_file_location("sim_" + name, path)
        module = importlib.util.module_from_spec(spec)
        sys.modules[spec.name] = module                  # modules may read each other's memory
        spec.loader.exec_module(module)
        handlers.append(module.handle)
    return handlers


def main():
    master, slave = os.openpty()
    tty.setraw(slave)
    sim = Sim(os.environ.get("MINETRA_SIM_DEVICE_FILE", ""), slave)
    handlers = load_modules()
    ready = sys.argv[1]
    with open(ready + ".tmp", "w") as f:
        f.write(os.ttyname(slave))
    os.rename(ready + ".tmp", ready)
    buf = bytearray()
    last_rx = time.monotonic()
    closing = []
    signal.signal(signal.SIGTERM, lambda *a: closing.append(1))
    while True:
        if select.select([master], [], [], 0.05)[0]:
            try:
                data = os.read(master, 4096)
            except OSError:
                data = b""
            buf += data
            last_rx = time.monotonic()
        while buf:
            sim.refresh()
            for h in handlers:
                try:
                    reply = h(buf, sim)
                except Exception:
                    sim.log(traceback.format_exc())
                    reply = None
                if reply is not None:
                    break
            if reply is None:
                if time.monotonic() - last_rx < 0.5 and not closing:
                    break
                sim.dropped += buf[:1]
                del buf[:1]
            elif reply:
                os.write(master, reply)
        if sim.dropped and not buf:
            sim.log("")
        if closing:
            return


if __name__ == "__main__":
    main()
