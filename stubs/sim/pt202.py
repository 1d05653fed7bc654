"""Stand-in for a 202 transmitter (PT100 3-wire, kit answer "PT1003W_01") behind the USB kit,
as Module202 talks to it on the 9600 baud port: each request is
    "\\r" "PT100_3W" STX cmd[,fields] ETX CC HT "\\n" "\\n"
(CC: the sum of the characters STX..ETX, low byte, two upper-case hex digits) and each answer is
    STX cmd,fields ETX CC CR      or the bare ACK  STX ACK ETX "0B" CR
A frame with a wrong checksum or fields that do not fit the command gets NAK. "\\rPT100_3W" ESC
leaves the 202 mode and gets no answer. Commands: 00 stop simulation, 01 write ID, 02 read ID,
03 write user data, 04 read user data, 05 calibrate (AD counts of the input), 06 write factory
data, 07 read factory data, 08 simulate output current, 09 one log sample. Reads return what the
writes stored, starting from factory values. Devices of the NEW_TRA families answer 02 (their
factory ID is read through this path); other devices do not answer.
The input is a Pt100 at INPUT_OHM behind an AD converter of fixed gain; the device turns counts
into ohms with its stored calibration (counts at 0 and 200 ohm).
"""
import re

PREFIX = b"\rPT100_3W"
STX, ETX, ACK, NAK, HT = "\x02", "\x03", "\x06", "\x15", "\t"
INPUT_OHM = 109.735                      # about 25 degrees C
LEAD_OHM = 0.2
ADC_ZERO, ADC_PER_OHM = 120000, 20000    # the converter's real transfer
A, B = 3.9083e-3, -5.775e-7              # IEC 60751 Pt100

H2, H8, H4 = r"[0-9A-F]{2}", r"[0-9A-F]{8}", r"[0-9A-F]{4}"
USER = [H2, H2, H8, H8, r"[01] %s %s" % (H4, H4), r"[01] " + H4, r"[01] " + H4, H2,
        r"[^,]{16}", r"[^,]{4}", r"[^,]{8}"]
LAYOUT = {"00": [], "01": [r"[^,]{11}", r"[^,]{2}", r"[^,]{16}", r"[^,]{10}"], "02": [],
          "03": USER, "04": [], "05": [H8], "06": USER + [H2, H2, H8, H8, H8, H8, H2],
          "07": [], "08": [H8], "09": []}

memories = {}


def checksum(text):
    return "%02X" % (sum(text.encode("latin-1")) & 0xFF)


def frame(body):
    text = STX + body + ETX
    return (text + checksum(text) + "\r").encode("latin-1")


def new_memory(sim):
    ident = "C/R202" if sim.name == "PT1003W" else sim.family
    return {"user": ["20", "01", "%08X" % 373150, "%08X" % 273150, "0 0000 0000", "1 0DDE",
                     "1 55F0", "07", "Factory 0.00".ljust(16), " " * 4, "20240101"],
            "factory": ["01", "99", "00000000", "%08X" % (ADC_ZERO + 200 * ADC_PER_OHM),
                        "%08X" % ADC_ZERO, "%08X" % (ADC_ZERO + 400 * ADC_PER_OHM), "00"],
            "id": [ident.ljust(11), "1 ", "4004185301".ljust(16), "327".ljust(10), "1.00"],
            "simulation": None, "loops": 0}


def temperature_mk(ohm):
    """Callendar-Van Dusen solved for t (the t >= 0 form), in millikelvin."""
    t = (-A + (A * A - 4 * B * (1 - ohm / 100.0)) ** 0.5) / (2 * B)
    return int(round((t + 273.15) * 1000))


def log_sample(mem):
    user, fact = mem["user"], mem["factory"]
    ad_high, ad_low = int(fact[3], 16), int(fact[4], 16)
    ad1 = int(round(ADC_ZERO + ADC_PER_OHM * INPUT_OHM))
    ad2 = int(round(ADC_ZERO + ADC_PER_OHM * LEAD_OHM))
    ohm = 200.0 * (ad1 - ad_low) / (ad_high - ad_low) if ad_high != ad_low else 0.0
    hi, lo = int(user[2], 16), int(user[3], 16)
    status, mk = "00", temperature_mk(ohm) if ohm > 10 else 0
    current = 4000 + 16000 * (mk - lo) // (hi - lo) if hi != lo else 4000
    if ohm <= 10 or ohm >= 400:
        status = "28" if ohm <= 10 else "29"
        flag, value = user[5 if ohm <= 10 else 6].split()
        current = int(value, 16) if flag == "1" else current
    elif mk < lo:
        status, current = "24", 3800
    elif mk > hi:
        status, current = "25", 20500
    if mem["simulation"] is not None:
        current = mem["simulation"]
    mem["loops"] += 1
    values = [current, mk, int(round(ohm * 1000)), ad2, ad1, 0, mem["loops"], 0]
    return ",".join(["09", status] + ["%X" % v for v in values])


def answer(cmd, fields, mem):
    if cmd in ("00", "08"):
        mem["simulation"] = int(fields[0], 16) if cmd == "08" else None
    elif cmd == "01":
        mem["id"][:4] = fields
    elif cmd == "02":
        return "02,00," + ",".join(mem["id"])
    elif cmd in ("03", "06"):
        mem["user"] = fields[:11]
        if cmd == "06":
            mem["factory"] = fields[11:]
    elif cmd in ("04", "07"):
        extra = mem["factory"][3:] if cmd == "07" else []
        return ",".join([cmd, "00"] + mem["user"] + mem["factory"][:3] + extra)
    elif cmd == "05":
        return "05,00,%08X" % int(round(ADC_ZERO + ADC_PER_OHM * INPUT_OHM))
    elif cmd == "09":
        return log_sample(mem)
    return ACK


def handle(buf, sim):
    if not buf.startswith(PREFIX[:len(buf)]):
        return None
    if len(buf) < len(PREFIX) + 3:
        return None
    rest = bytes(buf[len(PREFIX):])
    if rest.startswith(b"\x1b\n\n"):
        del buf[:len(PREFIX) + 3]
        return b""
    end = rest.find(b"\t\n\n")
    if not rest.startswith(STX.encode()) or end < 0:
        return None
    del buf[:len(PREFIX) + end + 3]
    text = rest[:end].decode("latin-1")
    if sim.name not in ("PT1003W", "NEW_TRA"):
        sim.log("pt202: %r not answered by %r" % (text, sim.device))
        return b""
    mem = memories.setdefault(sim.device, new_memory(sim))
    etx = text.find(ETX)
    parts = text[1:etx].split(",") if etx > 0 else [""]
    cmd, fields = parts[0], parts[1:]
    layout = LAYOUT.get(cmd)
    if (etx < 0 or text[etx + 1:] != checksum(text[:etx + 1]) or layout is None
            or len(fields) != len(layout)
            or not all(re.fullmatch(p, f) for p, f in zip(layout, fields))):
        reply = NAK
    elif sim.name == "NEW_TRA" and cmd != "02":
        sim.log("pt202: %r not answered by %r" % (text, sim.device))
        return b""
    else:
        reply = answer(cmd, fields, mem)
    sim.log("pt202 %r -> %r" % (text, reply))
    return frame(reply)
