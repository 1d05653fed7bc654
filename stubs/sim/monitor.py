# Stand-in for the firmware monitors (IMON) of the USB configuration kit (unit 93) and of a C220's
# OPM (unit 92) and IPM (unit 91): the boot programs that erase, take, verify and start new firmware.
# Request: ["\rC220X"] STX mode '<' unit '>' payload ETX checksum TAB "\n\n"; the kit's application
# jumps into its monitor on "\rC220XEXIT\t\n\n". Payload: '@' start the monitor (answers the prompt;
# the kit's only once it is in its monitor, the OPM/IPM when a C220 is played), 'E' erase
# (FLASH_BLANK), 'U @addr[]' load address, hex data lines each ending "[]" (UPDATE <unit>, or
# NOT_BLANK before an erase, ADDRESS_INVALID for the monitor's own area @FA00, DATA_INVALID),
# 'q[]' end of stream (the prompt), 'V' verify (VERIFY_OK once a whole stream was taken, FLASH_BLANK
# when empty, else CHECKSUM_ERR), 'G' start the application (no answer; an OPM/IPM then reports
# the version text of the record at @F7A0 as its program version P9755/P9655).
# Answer: STX mode 'Z' "00" '<' unit '>' text ETX checksum CR, checksum = sum STX..ETX & 0xFF in hex.
import re
import sys

STX, ETX = 0x02, 0x03
PROMPT = {"93": "IMON_1.01.05 USB-CK", "92": "IMON_02.01.05 C220-OPM", "91": "IMON_02.01.05 C220-IPM"}
VERSION = 0xF7A0                      # the version record: name at @F790, version text at @F7A0
FRAME = re.compile(r"\x02(.)<(9[123])>(.*)\x03([0-9A-F]{2})", re.S)


class Unit:
    def __init__(self, unit):
        self.unit, self.name = unit, PROMPT[unit].split(" ")[1]
        self.monitor = self.blank = self.complete = False
        self.flash, self.address = {}, None


_units = {u: Unit(u) for u in PROMPT}


def answer(mode, unit, text):
    body = chr(STX) + mode + "Z00<" + unit + ">" + text + chr(ETX)
    return (body + "%02X" % (sum(map(ord, body)) & 0xFF) + "\r").encode("latin-1")


def request(u, mode, payload, sim):
    if payload == "@":
        if u.unit != "93":
            u.monitor = str(sim.device).startswith("C220")
        return answer(mode, u.unit, PROMPT[u.unit]) if u.monitor else b""
    if not u.monitor:
        return b""
    if payload == "G":
        c220 = sys.modules.get("sim_c220")                  # the OPM/IPM now run the new version
        if u.complete and u.unit != "93" and c220:
            version = bytes(u.flash.get(a, 0) for a in range(VERSION, VERSION + 16)).strip(b"\0")
            for memory in (c220._device.work, c220._device.saved):
                memory["P9755" if u.unit == "92" else "P9655"] = version.decode("latin-1")
        u.monitor = u.address = None
        sim.kit_monitor = sim.kit_monitor and u.unit != "93"
        return b""
    if payload == "E":
        u.flash, u.blank, u.complete, u.address = {}, True, False, None
        return answer(mode, u.unit, "FLASH_BLANK")
    if payload == "V":
        text = "VERIFY_OK" if u.complete else "FLASH_BLANK" if not u.flash else "CHECKSUM_ERR"
        return answer(mode, u.unit, text)
    if payload == "q[]":
        u.complete = u.address is not None and bool(u.flash)
        u.address = None
        return answer(mode, u.unit, PROMPT[u.unit])
    m = re.fullmatch(r"U @([0-9A-Fa-f]{4})\[\]", payload)
    if m:
        if m.group(1).upper() == "FA00":
            return answer(mode, u.unit, "ADDRESS_INVALID " + u.name)
        u.address = int(m.group(1), 16)
        return answer(mode, u.unit, "UPDATE " + u.name)
    if u.address is None or not payload.endswith("[]"):
        return answer(mode, u.unit, "DATA_INVALID " + u.name)
    if not u.blank:
        return answer(mode, u.unit, "NOT_BLANK " + u.name)
    try:
        data = [int(b, 16) for line in payload[:-2].split("[]") for b in line.split()]
    except ValueError:
        return answer(mode, u.unit, "DATA_INVALID " + u.name)
    for b in data:
        u.flash[u.address] = b
        u.address += 1
    return answer(mode, u.unit, "UPDATE " + u.name)


def handle(buf, sim):
    if not hasattr(sim, "kit_monitor"):
        sim.kit_monitor = False
    if buf.startswith(b"\rC220X"):
        start = 6
    elif buf.startswith(b"\r\x02") and sim.kit_monitor:                  # the kit's monitor poll
        start = 1
    else:
        return None
    end = buf.find(b"\t\n\n")
    if end < 0:
        return None
    body = bytes(buf[start:end]).decode("latin-1")
    if start == 6 and body == "EXIT":
        del buf[:end + 3]
        sim.kit_monitor = _units["93"].monitor = True
        sim.log("monitor EXIT: the kit is in its monitor")
        return answer("F", "93", PROMPT["93"])
    m = FRAME.fullmatch(body)
    if not m:
        return None
    del buf[:end + 3]
    if int(m.group(4), 16) != sum(map(ord, body[:-2])) & 0xFF:
        return b""
    reply = request(_units[m.group(2)], m.group(1), m.group(3), sim)
    sim.log("monitor <%s> %r -> %r" % (m.group(2), m.group(3)[:24], reply[:40]))
    return reply
