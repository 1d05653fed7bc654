"""Stand-in for the SC1504-protocol transmitters (330, 330 G2, 530, 1601) on the USB configuration kit's 9600 baud, 8N2 line. Loaded by stubs/sim/kit.py.

Request: STX, fields joined by RS (0x1E), ETX, 2 hex checksum digits, TAB (WriteLine adds "\\n").
Checksum: (5 + sum of the body's character codes) & 0xFF, upper-case hex.
Reply: STX "00" RS packet-id RS device-status RS command RS payload... ETX checksum CR.

Each family keeps a device memory: a read returns what was last written, starting from plausible
factory values. Commands: 41 read configuration, 44 read table (G1), 01 status, 08 unlock,
40 write configuration, 43 write table (G1), 05 write identity, 0A/02 measurement log,
42 loop-current simulation, 07 change password, 06 read ID, FF manufacturer ID,
50-54 linearisation table (G2). Played when the device file names "NEW_TRA <family>".
"""
import struct

STX, ETX, RS = 0x02, 0x03, "\x1e"
# Some requests reach the device through the RS485 wrap of the kit (1601): "\rC220X" + frame.
WRAP = b"\rC220X"


def checksum(body):
    return "%02X" % ((5 + sum(body.encode("latin-1"))) & 0xFF)


def reply(cmd, payload=(), status="00", device_status="00"):
    body = RS.join([status, "00", device_status, cmd] + list(payload))
    return b"\x02" + (body + "\x03" + checksum(body) + "\r").encode("latin-1")


def fhex(value):
    """A float as 8 hex digits, low byte first (the SC1504 float encoding)."""
    return "".join("%02X" % b for b in struct.pack("<f", value))


def hexf(text):
    return struct.unpack("<f", bytes(int(text[i:i + 2], 16) for i in range(0, 8, 2)))[0]


class Device:
    """One transmitter: configuration fields as the 41 reply carries them, status, password."""

    def __init__(self, family):
        self.family = family
        self.g2 = family != "330"
        self.password = "0000"  # the factory password; any other one locks the device
        self.lock = 0           # UnLockStatus: 0 open, 1 RS232 password
        self.unlocked = False
        self.simulating = None  # loop current in uA while simulating
        self.counter = 1
        self.input_k = 296.15   # what the sensor measures, K
        self.cjc_k = 298.15
        self.identity = ["TAG", "MESSAGE", "DESCRIPTOR", "USR", "20240101"]
        if self.g2:
            self.ident = ["70C3300012", "02", "123456", "PO4711", "02.01.00", "01.02.00", "2A", "13B", "F5", "24"]
            # The 40 request's fields from ConfigDate on (BuilWriteUserConfig_330_G2 order).
            self.config = ["20240101", "20", "00", "0D", "FB", "00000000", "01", "00000000", "20",
                           fhex(373.15), fhex(273.15), "4E20", "0FA0", "00", "02", "55F0", "02", "55F0",
                           "00", "0000", "00", "0000", "0000", "04", "00", "0000", "00", "00",
                           fhex(0), fhex(0), fhex(0), fhex(0), "00", "00", "000186A0", "00",
                           fhex(3.9083e-3), fhex(-5.775e-7), fhex(-4.183e-12), fhex(100.0),
                           "00000000", " ", "20240101", "20", "01", "0000"]
            self.table = []     # [raw hex float, output hex float]
            self.table_units = ["00", "25", "00", "20"]
            self.table_active = 0
        else:
            self.ident = ["70C3300010", "01", "123456", "PO4711", "01.03.00", "1.0.0", "2A", "13B", "F5", "24"]
            # The 40 request's fields (BuilWriteUserConfig_330 order), = 41 reply fields 6..50.
            self.config = ["20", "0D", "5B19E", "42AFE", "4E20", "FA0", "0", "0", "0", "1", "55F0",
                           "1", "55F0", "0", "0", "0", "0", "4", "0", "0", "0", "1", "0", "0",
                           "0", "0", "186A0", "0", fhex(3.9083e-3), fhex(-5.775e-7), fhex(-4.183e-12),
                           fhex(100.0), fhex(3.85e-3), fhex(1.5), fhex(0.0), "0", "0", "0", "0", "0", "0",
                           "00", "00000000", "00000000", "1234567890123456"]
            self.table = []     # "raw:value" hex pairs in thousandths
            self.table_total = 0

    # --- the 41 reply ---
    def read_41(self):
        self.unlocked = False
        counter = "%X" % self.counter
        if self.g2:
            p = self.ident[:6] + [self.ident[6], self.ident[7], self.ident[8], self.ident[9], counter] \
                + self.identity[:4] + self.config
        else:
            p = [counter] + self.identity + self.config + [self.ident[0], self.ident[1], self.ident[2],
                 self.ident[3], self.ident[4], self.ident[5], self.ident[6], self.ident[7], self.ident[8],
                 self.ident[9]]
        return reply("41", p)

    # --- the measurement ---
    def span(self):
        if self.g2:
            return hexf(self.config[9]), hexf(self.config[10]), int(self.config[11], 16), int(self.config[12], 16)
        return int(self.config[2], 16) / 1000.0, int(self.config[3], 16) / 1000.0, \
            int(self.config[4], 16), int(self.config[5], 16)

    def loop_current(self):
        if self.simulating is not None:
            return self.simulating
        hi, lo, cl_hi, cl_lo = self.span()
        share = (self.input_k - lo) / (hi - lo) if hi != lo else 0.0
        return int(round(max(3800, min(20500, cl_lo + share * (cl_hi - cl_lo)))))

    def log(self, cmd):
        sensor = self.config[3] if self.g2 else self.config[1]
        unit = self.config[1] if self.g2 else self.config[0]
        current = "%04X" % self.loop_current()
        if self.g2:
            value, cjc, raw = fhex(self.input_k), fhex(self.cjc_k * 1000), fhex(self.input_k)
        else:
            value, cjc, raw = ("%X" % int(round(v * 1000)) for v in (self.input_k, self.cjc_k, self.input_k))
        return reply(cmd, ["00", "00", sensor, unit, value, "00", "01", current, "08", "01", cjc, "09", "01", raw])

    # --- writes ---
    def locked(self):
        return self.lock != 0 and not self.unlocked

    def write_40(self, fields):
        if self.locked():
            return reply("40", status="09")
        n = len(self.config)
        self.config = (fields[2:2 + n] + self.config[len(fields) - 2:])[:n]
        self.counter += 1
        return reply("40")

    def write_05(self, fields):
        if self.locked():
            return reply("05", status="09")
        for i, value in enumerate(fields[2:7]):
            self.identity[i] = value
        return reply("05")

    # --- G1 table (43/44) ---
    def write_43(self, fields):
        if self.locked():
            return reply("43", status="09")
        total, part = int(fields[3], 16), fields[4]
        if part == "00":
            self.table = []
        self.table += fields[5:]
        self.table_total = total
        return reply("43")

    def read_44(self, fields):
        part = fields[3]
        rows = self.table[:25] if part == "00" else self.table[25:]
        return reply("44", ["00", "%02X" % len(self.table), part] + rows)

    # --- G2 table (50-54) ---
    def hart(self, cmd, fields):
        if cmd == "54":
            self.table, self.table_active = [], 0
            return reply("54", ["00", "00", "00", "00"])
        if cmd == "53":
            start, n, total = int(fields[4], 16), int(fields[5], 16), int(fields[6], 16)
            self.table_units = [fields[7], fields[8], fields[9], fields[10]]
            pairs = fields[11:11 + 2 * n]
            self.table[start:start + n] = [pairs[i:i + 2] for i in range(0, len(pairs), 2)]
            self.table_total = total
            return reply("53", ["00", "00", "%02X" % start, "%02X" % n])
        if cmd == "50":
            valid = "1" if self.table and len(self.table) == self.table_total else "0"
            return reply("50", ["00", "00", str(self.table_active)] + self.table_units
                         + ["%02X" % len(self.table), "00", valid])
        if cmd == "51":
            rows = int(fields[5], 16)
            self.table_active = 1 if rows == len(self.table) and rows > 0 else 0
            return reply("51", ["00", "00", str(self.table_active)])
        start, n = int(fields[4], 16), int(fields[5], 16)
        rows = self.table[start:start + n]
        return reply("52", ["00", "00", "%02X" % start, "%02X" % len(rows)] + self.table_units
                     + [v for row in rows for v in row])

    def request(self, fields):
        cmd = fields[0]
        if cmd == "41":
            return self.read_41()
        if cmd == "01":
            return reply("01", ["%X" % 21500, "%X" % int(round(self.cjc_k)), "%X" % self.lock])
        if cmd == "08":
            if fields[2].strip() != self.password.strip():
                return reply("08", status="0A")
            self.unlocked = True
            return reply("08")
        if cmd == "07":
            if fields[2].strip() != self.password.strip():
                return reply("07", status="0A")
            self.password = fields[3]
            self.lock = 0 if fields[3] == "0000" else 1
            return reply("07")
        if cmd == "40":
            return self.write_40(fields)
        if cmd == "05":
            return self.write_05(fields)
        if cmd in ("0A", "02"):
            return self.log(cmd)
        if cmd == "42":
            self.simulating = int(fields[3], 16) if fields[2] == "01" else None
            return reply("42")
        if cmd == "06":
            return reply("06", self.ident[1:5] + ["", self.ident[0]])
        if cmd == "FF":
            return reply("FF", ["SC1801" if self.g2 else "SC1504", "00", "005B"])
        if not self.g2 and cmd == "43":
            return self.write_43(fields)
        if not self.g2 and cmd == "44":
            return self.read_44(fields)
        if self.g2 and cmd in ("50", "51", "52", "53", "54"):
            if cmd in ("51", "53", "54") and self.locked():
                return reply(cmd, status="09")
            return self.hart(cmd, fields)
        return reply(cmd, status="02")  # command not supported


FAMILIES = {"330": Device, "330G2": Device}
devices = {}


def handle(buf, sim):
    if sim.name != "NEW_TRA" or sim.family not in FAMILIES:
        return None
    start = 0
    if buf.startswith(b"\n\x02"):
        start = 1
    elif buf.startswith(WRAP):
        start = len(WRAP)
    if buf[start:start + 1] != b"\x02":
        return None
    etx = buf.find(b"\x03", start)
    if etx < 0 or len(buf) < etx + 4:
        return None
    end = etx + 4
    if buf[end - 1:end] != b"\t":
        return None
    if buf[end:end + 1] == b"\n":
        end += 1
    if start == len(WRAP) and buf[end:end + 1] == b"\n":
        end += 1  # the RS485 wrap ends in "\n" before WriteLine's own
    body = bytes(buf[start + 1:etx]).decode("latin-1")
    del buf[:end]
    device = devices.get(sim.family)
    if device is None:
        device = devices[sim.family] = FAMILIES[sim.family](sim.family)
    answer = device.request(body.split(RS))
    sim.log("sc1504 %s %r -> %r" % (sim.family, body[:40], answer[:60]))
    return answer


# --- 530 and 1601 ---
class History:
    """41 with history "01" returns the configuration as it was before the last write."""

    def write_40(self, fields):
        before = list(self.config)
        answer = Device.write_40(self, fields)
        if answer == reply("40"):
            self.previous = before
        return answer

    def request(self, fields):
        if fields[0] != "41" or fields[2:3] != ["01"]:
            return Device.request(self, fields)
        current, self.config = self.config, getattr(self, "previous", self.config)
        try:
            return self.read_41()
        finally:
            self.config = current


class Device530(History, Device):
    """The 530 (HART): the G2 memory, 41/40 layout and table commands 50-54; its own identity,
    API 01.01.00."""

    def __init__(self, family):
        Device.__init__(self, "330G2")
        self.family = family
        self.ident = ["70C5300010", "01", "123457", "PO4712", "01.01.00", "01.01.00", "2A", "13B", "F5", "24"]


class Device1601(History, Device):
    """The 1601, reached through the kit's RS485 wrap: the G1 memory, 40 layout and tables (43/44);
    its 41 reply adds sensor lock, span limits, a spare and the private label code after the
    identity block."""

    def __init__(self, family):
        Device.__init__(self, "330")
        self.family = family
        self.ident = ["70C1601010", "01", "123458", "PO4713", "01.00.00", "1.2.0", "2A", "13B", "F5", "24"]
        self.features = ["00", "000927C0", "00000000", "00", "005B"]

    def read_41(self):
        self.unlocked = False
        return reply("41", ["%X" % self.counter] + self.identity + self.config + self.ident + self.features)


FAMILIES.update({"530": Device530, "1601": Device1601})
