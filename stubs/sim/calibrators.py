"""Stand-in for the laboratory instruments of the 201 factory calibration:
- the RTD calibrators FLUKE 525A (or MeaTest M612) and MARTEL 3001, which the program drives over
  a serial port (FormFluke525A, FormMartel3001; point their port at the kit's link or at the
  calibrator's own port, below): lines such as
  "*CLS;OUT 80.31 OHM;OPER;", "*CLS;RTD_TYPE OHMS_LOW;OUT 100OHM;OPER;", "F0\\r" + "A80.31\\r",
  "REMOTE", "ISO_MEAS DCI", "LOOP_POWER_ON", "*IDN?" and "VAL?" (the Martel's reading of the loop
  current, answered as "<amps>,DCI\\r", e.g. "1.200000E-02,DCI"); a voltage output ("OUT 0.1000V;OPER;")
  is the input the C520's IPM samples (stubs/sim/c220.py). The calibrator also has a serial port of
  its own (the Martel reads its answers there): a pseudo-terminal whose slave path goes into the
  file "calibrator" beside MINETRA_SIM_DEVICE_FILE; stubs/with-device links it as a /dev/ttyUSB<N>
  and exports it as MINETRA_CALIBRATOR_PORT;
- the loop the 201 under calibration drives: its output current follows the calibrator's
  resistance (Pt100) and the XTR108 registers last written to the 201 (stubs/sim/micropaq.py),
  with a zero error of its own that the calibration has to take out;
- the Agilent 34405A/34410A multimeter over the loop's 100 ohm shunt: its reading in volts is
  kept in the file "dmm" beside MINETRA_SIM_DEVICE_FILE, read by the driver stand-in
  stubs/Agilent/Instrument.cs. A file "dmm.off" there switches the meter off (no file "dmm").
"""
import gc
import os
import sys
import threading
import time
import tty
import types

# The calibrator's output and the 201's own error (mA).
state = {"ohm": 100.0, "volt": 0.0}
ZERO_ERROR = 0.045
_nominal_iref = {}

# PGA bands (Kelvin) [range][gain] = (min, max) and range low ends, as ModuleXTR108 holds them.
STATIC = [[(836, 1123), (531, 835), (377, 530), (300, 376), (262, 299), (243, 261)],
          [(865, 1123), (558, 864), (403, 557), (326, 402), (287, 325), (268, 286)],
          [(894, 1123), (585, 893), (429, 584), (351, 428), (312, 350), (293, 311)],
          [(924, 1123), (612, 923), (456, 611), (377, 455), (338, 376), (318, 337)],
          [(953, 1123), (640, 953), (482, 639), (403, 481), (363, 402), (343, 362)]]
FLOATING = [[(847, 1123), (541, 846), (388, 540), (311, 387), (272, 310), (253, 271)],
            [(871, 1123), (563, 870), (409, 562), (331, 408), (292, 330), (273, 291)],
            [(894, 1123), (585, 893), (429, 584), (351, 428), (312, 350), (293, 311)],
            [(918, 1123), (607, 917), (450, 606), (372, 449), (333, 371), (313, 332)],
            [(942, 1123), (628, 941), (471, 628), (392, 470), (353, 391), (333, 352)]]
STATIC_LOWS, FLOATING_LOWS = [223, 248, 273, 298, 323], [233, 253, 273, 293, 313]

PREFIXES = (b"*CLS", b"OUT ", b"REMOTE", b"ISO_MEAS", b"LOOP_POWER", b"*IDN?", b"VAL?", b"F0\r", b"RTD_TYPE")


_found = []
_seen = {}


def _micropaq():
    """The 201's memory as kit.py loaded stubs/sim/micropaq.py (its globals; not in sys.modules)."""
    if not _found:
        _found.extend(o.__globals__ for o in gc.get_objects()
                      if isinstance(o, types.FunctionType) and o.__name__ == "handle"
                      and o.__globals__.get("__name__") == "sim_micropaq")
    return _found[0] if _found else None


def _temperature(ohm):
    """Pt100 (IEC 60751) resistance to degrees Celsius."""
    a, b, c = 3.9083e-3, -5.775e-7, -4.183e-12
    t = (ohm / 100.0 - 1.0) / a
    for _ in range(20):
        r = 1 + a * t + b * t * t + (c * (t - 100) * t ** 3 if t < 0 else 0)
        dr = a + 2 * b * t + (c * (4 * t ** 3 - 300 * t * t) if t < 0 else 0)
        t -= (r - ohm / 100.0) / dr
    return t


def _dac(low, high):
    v = ((high & 0xFF) << 4) | (low & 0xF)
    return v - 4096 if v >= 2048 else v


def loop_current():
    """The 201's output (mA) for the present calibrator output and XTR108 registers."""
    mp = _micropaq()
    if mp is None or not mp["registers"]:
        return 4.0 + ZERO_ERROR
    for name, value in mp["registers"].items():   # the form written last is the live one
        if _seen.get(name) != value:
            _seen[name] = value
            _seen["live"] = name
    form = _seen.get("live", "SPI")
    try:
        regs = bytes.fromhex(mp["registers"][form][:22])
    except ValueError:
        return 4.0 + ZERO_ERROR
    gain, rng = min(max(regs[2], 1), 6) - 1, min(max(regs[4], 1), 5) - 1
    iref, zero, lin = _dac(regs[6], regs[7]), _dac(regs[8], regs[9]), regs[10]
    image, at = mp["_image"](form), mp["FACTORY_SPI"]
    factory = "".join(image[at:at + 2]) if form == "SPI" else "86"
    bands, lows = (STATIC, STATIC_LOWS) if factory in ("85", "FF") else (FLOATING, FLOATING_LOWS)
    key = (form, gain, rng)
    # A freshly computed set (a new range or upper end) makes a new nominal Iref; span trims move
    # Iref a few counts at a time (the register sweep's 5, a first correction well under 1 mA).
    if zero == 0 and lin == 0x80 or key not in _nominal_iref or abs(iref - _seen.get(key, iref)) > 128:
        _nominal_iref[key] = iref
    _seen[key] = iref
    lo, hi = bands[rng][gain]
    t_low = lows[rng] - 273
    t_high = lo - 273 + (_nominal_iref[key] / 4096.0 + 0.5) * max(1, hi - lo)
    x = (_temperature(state["ohm"]) - t_low) / (t_high - t_low)
    span = 16.0 * (1 + (iref - _nominal_iref[key]) / 2048.0)
    current = 4.0 + ZERO_ERROR + zero / 1000.0 + span * x + (lin - 0x80) / 64.0 * x * x
    return min(max(current, 3.5), 23.0)


def _meter():
    device = os.environ.get("MINETRA_SIM_DEVICE_FILE", "")
    if not device:
        return
    here = os.path.dirname(device)
    path, off = os.path.join(here, "dmm"), os.path.join(here, "dmm.off")
    last = None
    while True:
        try:
            if os.path.exists(off):
                if os.path.exists(path):
                    os.remove(path)
                last = None
            else:
                text = "%.6f" % (loop_current() / 10.0)
                if text != last:
                    with open(path + ".tmp", "w") as f:
                        f.write(text)
                    os.replace(path + ".tmp", path)
                    last = text
        except Exception as e:  # keep the meter running; the kit logs nothing for it
            print("sim: dmm %r" % e, file=sys.stderr, flush=True)
        time.sleep(0.02)


threading.Thread(target=_meter, daemon=True).start()


def _serve(master):
    """The calibrator's own port: the same commands, one line at a time."""
    buf, log = bytearray(), types.SimpleNamespace(log=lambda t: print("sim: " + t, file=sys.stderr, flush=True))
    while True:
        try:
            buf += os.read(master, 256)
        except OSError:
            return
        while b"\n" in buf:
            reply = handle(buf, log)
            if reply is None:
                del buf[:buf.find(b"\n") + 1]
            elif reply:
                os.write(master, reply)


def _start():
    device_file = os.environ.get("MINETRA_SIM_DEVICE_FILE")
    if device_file:
        master, slave = os.openpty()
        tty.setraw(slave)
        path = os.path.join(os.path.dirname(device_file), "calibrator")
        with open(path + ".tmp", "w") as f:
            f.write(os.ttyname(slave))
        os.rename(path + ".tmp", path)
        threading.Thread(target=_serve, args=(master,), daemon=True).start()


_start()


def handle(buf, sim):
    head = bytes(buf[:12])
    ours = any(p.startswith(head) or head.startswith(p) for p in PREFIXES) or (
        head[:1] == b"A" and head[1:2] in b"0123456789.")
    if not ours or not head:
        return None
    end = buf.find(b"\n")
    if end < 0:
        return None
    line = bytes(buf[:end]).decode("latin-1").strip("\r")
    del buf[:end + 1]
    reply = b""
    for cmd in line.split(";"):
        cmd = cmd.strip()
        value = cmd[3:].strip() if cmd.startswith("OUT") else cmd[1:] if cmd[:1] == "A" else ""
        if cmd.startswith("OUT") and value.upper().endswith("OHM"):
            value = value[:-3]
        if value:
            try:
                if cmd.upper().endswith("V"):
                    state["volt"] = float(value[:-1])
                elif not cmd.upper().endswith("CEL"):
                    state["ohm"] = float(value)
            except ValueError:
                pass
        if cmd == "*IDN?":
            reply = b"MARTEL,3001,0,1.0\r"
        elif cmd == "VAL?":
            reply = ("%.6E,DCI\r" % (loop_current() / 1000.0)).encode()
    sim.log("instrument %r -> %r (%.2f ohm, %g V)" % (line, reply, state["ohm"], state["volt"]))
    return reply
