# Stand-in for a C220X / C520 transmitter behind the USB configuration kit (C220 parameter protocol).
# Request: "\rC220X" STX mode '<' type '>' [Pnnnn [' ' value]] ETX checksum TAB "\n\n".
# Answer:  STX mode 'Z' ee '<' type '>' [Pnnnn ' ' value | log fields] ETX checksum CR, where ee is the
# two-digit error code that _220.ErrorCodeInAnswer reads and the checksum is the sum of STX..ETX & 0xFF
# as two hex digits. The P-parameters (type, IPM/OPM placement, start values) are those of
# src/ModuleUser.cs and src/ModuleFactory.cs; save (19/39), restart (96/97: back to the saved values),
# restore (98/99: back to the start values); the IPM system commands get no answer, as the PC expects.
# Type 00 answers a USER_LOG line while P0519 is on, in mode E (log mode) one raw sample line of the IPM. A refused request is answered STX mode 'Z' ee NAK ETX checksum.
import math, os, random, re, sys, time

STX, ETX = 0x02, 0x03
PREFIX = b"\rC220X\x02"
_SRC = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "..", "src")
_PM = re.compile(r'new PM_(Byte|Int16|Int32|String)\s*\(\s*"(P\d{4})"\s*,\s*"[^"]*"\s*,\s*"\w+"\s*,\s*"(IPM|OPM)"\s*,'
                 r'\s*"\w+"\s*,\s*(?:\(\w+\))?\s*("[^"]*"|[0-9A-Fa-fx]+)')
WIDTH = {"Byte": 2, "Int16": 4, "Int32": 8}
START = {"P0003": "01.02.00", "P0004": "SIM0000001", "P9655": "01.02.00", "P9755": "01.02.00",
         "P1002": 0x2030043, "P2002": 0, "P0519": 0,   # P1002: Pt100_385, G1, four wire, parity
         "P0506": 32, "P0507": 0, "P0510": 37315, "P0511": 27315, "P1004": 0}   # 0 .. 100 °C, not inverted, no CJC


def _table():
    table = {}
    for name in ("ModuleFactory.cs", "ModuleUser.cs"):
        with open(os.path.join(_SRC, name), encoding="utf-8-sig") as f:
            for typ, pid, home, val in _PM.findall(f.read()):
                val = val.strip('"') if typ == "String" else int(val, 0) & ((1 << 4 * WIDTH[typ]) - 1)
                table[pid] = [typ, home, START.get(pid, val)]
    return table


class C220:
    def __init__(self):
        self.start = _table()
        self.work = {k: v[2] for k, v in self.start.items()}
        self.saved = dict(self.work)
        self.lines = 0

    def fmt(self, pid):
        typ, val = self.start[pid][0], self.work[pid]
        return val if typ == "String" else "%0*X" % (WIDTH[typ], val)

    def answer(self, mode, typ, data):
        body = chr(STX) + mode + "Z00<" + typ + ">" + data + chr(ETX)
        return (body + "%02X" % (sum(map(ord, body)) & 0xFF) + "\r").encode("latin-1")

    def nak(self, mode="2"):
        body = chr(STX) + mode + "Z00\x15" + chr(ETX)
        return (body + "%02X" % (sum(map(ord, body)) & 0xFF) + "\r").encode("latin-1")

    def reset(self, home, source):
        for pid, (typ, h, _) in self.start.items():
            if h == home:
                self.work[pid] = source[pid]

    def request(self, mode, typ, data):
        if typ in ("19", "39"):                                     # save user (mode 2) / factory (3)
            home = "IPM" if typ == "19" else "OPM"
            for pid, (_, h, _) in self.start.items():
                if h == home:
                    self.saved[pid] = self.work[pid]
            return b"" if home == "IPM" else self.answer(mode, typ, "")
        if typ in ("96", "97"):                                     # restart: saved values come back
            self.reset("IPM" if typ == "96" else "OPM", self.saved)
            return b"" if typ == "96" else self.answer(mode, typ, "")
        if typ in ("98", "99"):                                     # restore: start values come back
            self.reset("IPM" if typ == "98" else "OPM", {k: v[2] for k, v in self.start.items()})
            return b"" if typ == "98" else self.answer(mode, typ, "")
        if typ == "00" and mode == "E":                             # the IPM's raw samples: see below
            return self.answer(mode, typ, _raw_sample(self))
        if typ == "00":
            return self.log(mode) if self.work.get("P0519") else self.nak(mode)
        pid, _, value = data.partition(" ")
        if pid not in self.start or not re.fullmatch(r"[1-4][1-58]", typ):
            return self.nak(mode)
        if typ[0] in "13":                                          # write
            if self.start[pid][0] == "String":
                self.work[pid] = value
            else:
                try:
                    self.work[pid] = int(value, 16) & ((1 << 4 * WIDTH[self.start[pid][0]]) - 1)
                except ValueError:
                    return self.nak(mode)
        return self.answer(mode, typ, pid + " " + self.fmt(pid))

    def log(self, mode):
        # Fields as DoLogCommand splits them: source, ch1, ch2, loop current (uA), ch1-ch2, status counter.
        t = time.time()
        ch1 = 29815 + int(40 * math.sin(t / 7))                    # hundredths of K
        ch2 = 29715 + int(40 * math.cos(t / 9)) if self.work.get("P2002") else 0xFFFFFF
        cjc = 29615
        ua = max(3800, min(20500, 4000 + (ch1 - 27315) * 160 // 100))
        diff = 27315 + ch1 - (ch2 if ch2 != 0xFFFFFF else ch1)
        self.lines = (self.lines + 1) & 0xFFFF
        data = "T09%06X@%04X,%06X,%06X,%04X,%X,%04X" % (ch1, cjc, ch1, ch2, ua, diff, self.lines)
        return self.answer(mode, "00", data)


_device = C220()


def handle(buf, sim):
    if not PREFIX.startswith(bytes(buf[:len(PREFIX)])):
        return None
    if len(buf) < len(PREFIX) + 2:
        return None
    if buf[len(PREFIX) + 1] != ord("<") or buf[len(PREFIX) + 2:len(PREFIX) + 4] in (b"91", b"92", b"93"):
        return None                                                  # the monitors: monitor.py
    end = buf.find(b"\t\n\n")
    if end < 0:
        return None
    frame = bytes(buf[len(PREFIX) - 1:end]).decode("latin-1")
    del buf[:end + 3]
    if not str(sim.device).startswith("C220"):
        return b""
    if _device.start["P0002"][2].strip() == "":                    # Device Id: the name the kit reports, or the
        _device.start["P0002"][2] = _device.work["P0002"] = _device.saved["P0002"] = (sim.family or str(sim.device)).ljust(10)  # rest: "C220X 70C5200010", a C520
    m = re.fullmatch(r"\x02(.)<(..)>(.*)\x03([0-9A-F]{2})", frame, re.S)
    if not m or int(m.group(4), 16) != sum(map(ord, frame[:-2])) & 0xFF:
        return _device.nak(frame[1:2] or "2")
    return _device.request(m.group(1), m.group(2), m.group(3))


# --- 520 station: the OPM's loop current (station helper's block) ---------------------------------
# The loop current follows the OPM's DAC word: P0418 when it holds one, else (P0418 = FFFFFFFF)
# the calibration word last changed, P0417 (4 mA) or P0416 (20 mA). One DAC step is 4 mA / 2736,
# with a gain and zero error of this OPM's own that the calibration has to take out. The multimeter
# over the station's 100 ohm shunt reads it: its volts go to the file "dmm" beside
# MINETRA_SIM_DEVICE_FILE (see stubs/sim/calibrators.py, stubs/Agilent/Instrument.cs).
_loop = {"word": "P0417", "P0416": None, "P0417": None}


def _loop_current(sim):
    for pid in ("P0416", "P0417"):
        if _loop[pid] is not None and _device.work[pid] != _loop[pid]:
            _loop["word"] = pid
        _loop[pid] = _device.work[pid]
    word = _device.work["P0418"]
    if word == 0xFFFFFFFF:
        word = _device.work[_loop["word"]]
    ma = word * 4.0 / 2736 * 0.9985 + 0.012
    if sim.device_file:
        with open(os.path.join(os.path.dirname(sim.device_file), "dmm"), "w") as f:
            f.write("%.6f\n" % (ma * 0.1))


_c220_handle = handle


def handle(buf, sim):
    reply = _c220_handle(buf, sim)
    if reply and str(sim.device).startswith("C220"):
        _loop_current(sim)
    return reply


# --- 520 station: the IPM's raw samples (IPM calibration) ------------------------------------------
# Mode E ("LogMode") type 00 answers one sample of the IPM's A/D channels, as ReadLogfile cuts it:
# "V09" + channel 1 (uV; "R09" + mOhm when P0510, the range, is above 1 V), "C2" + the EMF count,
# "C3" + the resistance count, "@" + terminal temperature (K/100), "," + sample counter. A count is
# input / reference * 2^24 plus noise: the input is the calibrator's output (stubs/sim/calibrators.py),
# the reference this IPM's own 2.5 V (over the gain 12 when the range is 100 mV or less) and 8060 ohm,
# each off by a little that the calibration has to find.
def _raw_sample(device):
    cal = sys.modules.get("sim_calibrators")
    volt, ohm = (cal.state.get("volt", 0.0), cal.state["ohm"]) if cal else (0.0, 100.0)
    rng = device.work.get("P0510", 0)
    vref = 2.5 * 1.0006 / (12 if rng <= 100000 else 1)
    emf = int(volt / vref * (1 << 24) + random.gauss(0, 3)) & 0xFFFFFF
    res = int(ohm / (8060 * 1.0004) * (1 << 24) + random.gauss(0, 3)) & 0xFFFFFF
    first = "R09%06X" % (int(ohm * 1000) & 0xFFFFFF) if rng > 1000000 else "V09%06X" % (int(volt * 1e6) & 0xFFFFFF)
    device.lines = (device.lines + 1) & 0xFFFF
    return "%s,C2%06X,C3%06X@%04X,%04X" % (first, emf, res, 29815 + int(random.gauss(0, 2)), device.lines)
