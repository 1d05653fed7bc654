# Stand-in for the HART modem of the 520 calibration station and the C520's HART interface (the
# station's HART port, FormCalibration520.HARTPort, 1200 baud). It has a pseudo-terminal of its own:
# at start it opens one and writes its slave path into the file "hart" beside
# MINETRA_SIM_DEVICE_FILE; stubs/with-device links it as a /dev/ttyUSB<N> and exports it as
# MINETRA_HART_PORT. Command 0 (Read Unique Identifier) to short address 0,
# FF FF FF FF FF 02 00 00 00 02, is answered with preambles, delimiter 06 and the identifier:
# FE, then the device type code, two bytes (P0602 of the C520 in stubs/sim/c220.py, e.g. 5B EB),
# then revisions, the 24-bit device id (P0605) and the HART 7 fields. Other frames get no answer. The kit's own
# pty is left alone (handle takes nothing).
import os
import sys
import threading
import tty

REQUEST = bytes([0xFF] * 5 + [0x02, 0x00, 0x00, 0x00, 0x02])


def _value(pid, default):
    c220 = sys.modules.get("sim_c220")
    try:
        return int(c220._device.work[pid])
    except (AttributeError, KeyError, TypeError, ValueError):
        return default


def answer():
    code, hart_id = _value("P0602", 0x5BEB), _value("P0605", 0)
    data = [0xFE, code >> 8 & 0xFF, code & 0xFF, 5, 7, 1, 1, 0x08, 0,
            hart_id >> 16 & 0xFF, hart_id >> 8 & 0xFF, hart_id & 0xFF,
            5, 4, 0, 0, 0, 0, code >> 8 & 0xFF, 0, code >> 8 & 0xFF, 1]      # HART 7: 22 bytes
    frame = [0x06, 0x80, 0x00, len(data) + 2, 0x00, 0x00] + data
    chk = 0
    for b in frame:
        chk ^= b
    return bytes([0xFF] * 5 + frame + [chk])


def _serve(master):
    buf = bytearray()
    while True:
        try:
            data = os.read(master, 256)
        except OSError:
            return
        if not data:
            return
        buf += data
        while buf and buf[0] == 0xFF and len(buf) > 5 and buf[5] == 0xFF:
            del buf[0]                                  # extra preambles
        if len(buf) >= len(REQUEST):
            if bytes(buf[:len(REQUEST)]) == REQUEST:
                os.write(master, answer())
            buf.clear()


def _start():
    device_file = os.environ.get("MINETRA_SIM_DEVICE_FILE")
    if not device_file:
        return
    master, slave = os.openpty()
    tty.setraw(slave)
    path = os.path.join(os.path.dirname(device_file), "hart")
    with open(path + ".tmp", "w") as f:
        f.write(os.ttyname(slave))
    os.rename(path + ".tmp", path)
    threading.Thread(target=_serve, args=(master,), daemon=True).start()


_start()


def handle(buf, sim):
    return None
