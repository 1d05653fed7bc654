"""Stand-in for the 201 / MicroPAQ transmitter (XTR108 front end with EEPROM) behind the USB kit.

It answers the two forms ModuleDravaZo sends through FormCommunication.OpenDravaZoPortComport:
  SPI:   "\\r" "MICROPAQSOFT\\t<READ|WRITE>\\t..." "\\n"  -> STX data <4 hex: byte sum & 0xFFFF> CR
  RS485: "\\r" "C220X" STX code data ETX <2 hex sum> "\\t" "\\n" -> STX data ETX <2 hex: sum STX..ETX & 0xFF> CR
Writes answer ACK (0x06) in place of data, or NAK (0x15) when the command is not understood.
The device memory is an image of 1024 characters (the EEPROM as the read-all answer shows it),
one per form; reads return what writes last put there. Offsets are those UpDateFromBuffer reads.
"""

STX, ETX, ACK, NAK, CR = 0x02, 0x03, 0x06, 0x15, 0x0D
SPI_HEAD = b"MICROPAQSOFT\t"
RS485_HEAD = b"C220X\x02"

# Register sector (16 registers) and the measured calibration table, as the factory writes them.
_CALIBRATION = (
    "00000000011404FF03031F110BFC832555AA0000011404FF03031F110BFC83250FAF45944E5B0FAF48634E400FAB48324E4B"
    "0FAA4B334E390FA34AEE4E2F0FA24C664E2D0F904C374E320F8E4CF84E370F6E4CE44E2F0F684D4A4E2E0F254E204E160F72"
    "4E574E370FBA45B74E480FB2484E4E340FA9481B4E4B0FA74B284E340F9F4AE44E2C0F9C4C5E4E2C0F8A4C314E430F834CEB"
    "4E280F604CDC4E490F544D344E420F0B4E0C4E210F7A4E324E480FAF45E04E510FAF483F4E330FAA480B4E470FAA4B224E3A"
    "0FA84ADC4E3D0FA24C5F4E230F8E4C324E3A0F904CF44E370F684CE54E290F6E4D484E380F204E1A4E290FB94E594E3B0FAA"
    "46084E370FA948244E440FA447F14E390F9E4B0F4E3F0F9A4AC54E3A0F884C444E220F884C444E3A0F5E4CC84E380F324CAE"
    "4E2A0F114CEC4E370ECF4DB04E150F5C4D964E3E0FAD46364E4B0FBC48164E3A0FA847E04E440FA74B0F4E2B0F9C4AC64E2C"
    "0F9B4C504E290F854C204E2C0F834CE54E3F0F554CCA4E350F584D344E320F1B4DF24E270FDF4E284E3F0F8D4CC44E2A0000"
    "000071D1")
SIZE = 0x400
ERRORS_SPI, CUSTOM_SPI, FACTORY_SPI = 0x340, 0x380, 0x3A0   # SPI layout (static/floating 201)
CUSTOM_485, FACTORY_485 = 0x340, 0x380                      # RS485 layout (OEM 201)
TAG, UPPER, LOWER, CONN, RCOMP, RTD, ERR_LOW, ERR_UP, BREAK = (
    "         TAG-201", " 373", " 273", " 3", "   0", " 1", " 0.00", " 0.00", "1")


def _put(image, at, text):
    image[at:at + len(text)] = list(text)


def _new_image(form):
    image = ["F"] * SIZE
    _put(image, 0, _CALIBRATION)
    if form == "SPI":
        _put(image, ERRORS_SPI, ERR_LOW + ERR_UP)
        _put(image, CUSTOM_SPI, TAG + UPPER + LOWER + CONN + RCOMP + RTD)
        _put(image, FACTORY_SPI, "850206240315001234" + "01" + "MICROPAQ  ")
    else:
        _put(image, CUSTOM_485, TAG + UPPER + LOWER + CONN + RCOMP + RTD + ERR_LOW + ERR_UP + BREAK)
        _put(image, FACTORY_485, "860406240315001234" + "01" + "201 OEM 01")
    return image


_memory = {}
registers = {}   # last register set written to the live XTR108, per form


def _image(form):
    if form not in _memory:
        _memory[form] = _new_image(form)
    return _memory[form]


def _ours(sim):
    name = (getattr(sim, "device", "") or "").strip().upper()
    return name.startswith("MICROPAQ") or name.startswith("201") or name.startswith("C201")


def _spi_answer(data):
    body = bytes([STX]) + data
    return body + ("%04X" % (sum(body) & 0xFFFF)).encode() + bytes([CR])


def _rs485_answer(data):
    body = bytes([STX]) + data + bytes([ETX])
    return body + ("%02X" % (sum(body) & 0xFF)).encode() + bytes([CR])


def _spi(fields, image):
    """fields: the tab-separated words after MICROPAQSOFT. Returns the answer data."""
    text = lambda a, b: "".join(image[a:b]).encode("latin-1")
    op = fields[:3]
    if op == ["READ", "EE_MEMORY", "ALL"]:
        return text(0, SIZE)
    if op == ["READ", "EE_MEMORY", "SECTOR"] and fields[3:4] == ["1"]:
        return text(FACTORY_SPI, FACTORY_SPI + 32)
    if op == ["READ", "EE_MEMORY", "CUSTOM"]:
        return text(CUSTOM_SPI, CUSTOM_SPI + 32) + text(ERRORS_SPI, ERRORS_SPI + 32)
    if op == ["WRITE", "EE_MEMORY", "ALL"]:
        return bytes([ACK])
    if op == ["WRITE", "REGISTER", "ALL"] and len(fields) > 3:
        registers["SPI"] = fields[3]
        return bytes([ACK])
    if op == ["WRITE", "EE_MEMORY", "SECTOR"] and len(fields) > 4 and fields[3] in ("0", "1"):
        _put(image, 8 if fields[3] == "0" else FACTORY_SPI, fields[4])
        return bytes([ACK])
    if op == ["WRITE", "EE_MEMORY", "CUSTOM"] and len(fields) > 3 and len(fields[3]) >= 42:
        _put(image, CUSTOM_SPI, fields[3][:32])
        _put(image, ERRORS_SPI, fields[3][32:42])
        return bytes([ACK])
    if op == ["WRITE", "EE_MEMORY", "CALIBRATION"] and len(fields) > 3:
        _put(image, 0, fields[3])
        return bytes([ACK])
    if op == ["WRITE", "EE_MEMORY", "CLEAR"]:
        image[:] = ["F"] * SIZE
        return bytes([ACK])
    return bytes([NAK])


def _rs485(payload, image):
    text = lambda a, b: "".join(image[a:b]).encode("latin-1")
    code, data = payload[:4], payload[4:]
    if code == "EA00":
        return text(0, SIZE)
    if code == "SR1E":
        return text(FACTORY_485, FACTORY_485 + 32)
    if code == "UR00":
        return text(CUSTOM_485, CUSTOM_485 + 43)
    if payload[:2] == "XW":
        registers["RS485"] = payload[2:]
        return bytes([ACK])
    if code == "EW00":
        _put(image, 0, data)
    elif code == "EW01":
        _put(image, 0x20, data)
    elif code == "SW1E":
        _put(image, FACTORY_485, data)
    elif code == "UW00":
        _put(image, CUSTOM_485, data)
    elif code == "KW00":
        _put(image, 0, data)
    elif code == "EC00":
        image[:] = ["F"] * SIZE
    else:
        return bytes([NAK])
    return bytes([ACK])


def handle(buf, sim):
    start = 1 if buf[:1] == b"\r" else 0
    head = bytes(buf[start:start + len(SPI_HEAD)])
    spi = len(head) > 0 and head == SPI_HEAD[:len(head)]
    # RS485 frames share the kit's "C220X" wrapper with the C220 protocol, whose frames have
    # STX, mode, '<': those, and any RS485 frame while no 201 is connected, are left to others.
    rs485 = (not spi and _ours(sim) and len(head) > 0
             and RS485_HEAD.startswith(bytes(buf[start:start + len(RS485_HEAD)]))
             and buf[start + len(RS485_HEAD) + 1:start + len(RS485_HEAD) + 2] != b"<")
    if not spi and not rs485:
        return None
    end = buf.find(b"\n", start)
    if end < 0:
        return None
    frame = bytes(buf[start:end]).decode("latin-1")
    while end < len(buf) and buf[end:end + 1] == b"\n":
        end += 1
    del buf[:end]
    if not _ours(sim):
        return b""
    if spi:
        reply = _spi_answer(_spi(frame.split("\t")[1:], _image("SPI")))
        sim.log("micropaq %r -> %r" % (frame[:60], reply[:12]))
        return reply
    # RS485: STX payload ETX cs2 TAB; a frame whose checksum does not add up gets a NAK.
    inner = frame[len("C220X"):]
    etx = inner.find(chr(ETX))
    if etx < 0 or ("%02X" % (sum(inner[:etx + 1].encode("latin-1")) & 0xFF)) != inner[etx + 1:etx + 3]:
        return _rs485_answer(bytes([NAK]))
    return _rs485_answer(_rs485(inner[1:etx], _image("RS485")))
