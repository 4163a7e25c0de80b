#!/usr/bin/env python3
# Stand-in for the HART displacer level meter (the device the configurator talks to), used for
# running and testing the configurator without the hardware. It speaks the configurator's wire
# protocol: HART frames (and the controller's 1F 77 frames) in on stdin, replies out on stdout.
# Run:  socat pty,rawer,link=/tmp/ttyEMBU EXEC:"python3 stubs/hart_device.py --password 1234"
# then open /tmp/ttyEMBU as the serial port. Standard library only; all state lives in memory.
# Controller (USBExchange) frames on the same wire: 1F 77, length (u16 little-endian, whole frame),
# CMD, flags, payload, 2F 55 are answered 1F 77, payload length + 10 (u16 LE), flags, CMD, 00, 00,
# the same payload, 2F 55.

import argparse
import math
import os
import select
import struct
import sys
import time

# Device-specific commands: number -> name. Requests are dispatched on this table (and on the
# universal one below) to the Device method of the same name in lower case.
DEVICE_COMMANDS = {
    128: "READ_SETTINGS",
    129: "WRITE_SETTINGS",
    130: "RUN_INTERNAL_PROGRAM",
    131: "SERIAL_NUMBER_DOT",
    132: "CHECK_PASSWORD",
    133: "READ_CALIBRATION",
    134: "WRITE_CALIBRATION",
    135: "RECORD_CALIBRATION_POINT",
    136: "RESISTANCE_CALIBRATION",
}

# Universal / common-practice commands.
UNIVERSAL_COMMANDS = {
    0: "READ_UNIQUE_IDENTIFIER", 1: "READ_PV", 2: "READ_CURRENT_AND_PERCENT",
    3: "READ_DYNAMIC_VARIABLES", 12: "READ_MESSAGE", 13: "READ_TAG_DESCRIPTOR_DATE",
    17: "WRITE_MESSAGE", 18: "WRITE_TAG_DESCRIPTOR_DATE", 20: "READ_LONG_TAG",
    22: "WRITE_LONG_TAG", 38: "RESET_CONFIG_CHANGED", 40: "FIXED_CURRENT_MODE",
    43: "SET_PV_ZERO", 45: "TRIM_CURRENT_ZERO", 46: "TRIM_CURRENT_GAIN",
}

COMMANDS = {**UNIVERSAL_COMMANDS, **DEVICE_COMMANDS}

# A successful reply to one of these sets the "configuration changed" status bit.
WRITE_COMMANDS = {17, 18, 22, 129, 130, 131, 134, 135, 136, 43, 45, 46}

MANUFACTURER, DEVICE_TYPE = 0x60, 0xE5
PREAMBLES, UNIVERSAL_REV, DEVICE_REV, SOFTWARE_REV, HARDWARE_REV = 5, 5, 3, 7, 1
MASSES = list(range(500, 2201, 100)) + [2250]          # calibration points, grams (19)
START_LEVEL = 42.5                                     # the displacer hangs still, %
IDLE_DROP = 0.3      # s without new bytes before an incomplete frame is taken as garbage

# Response codes (status byte 1) and device status bits (status byte 2).
SUCCESS, INVALID_SELECTION, TOO_FEW_BYTES, NOT_IMPLEMENTED = 0, 2, 5, 64
PV_OUT_OF_LIMITS, CURRENT_FIXED, COLD_START, CONFIG_CHANGED = 0x01, 0x08, 0x20, 0x40


class Refused(Exception):
    """A request the device answers with a response code (args[0]) and no data."""


def need(data, n):
    if len(data) < n:
        raise Refused(TOO_FEW_BYTES)
    return data[:n]


def f32(x):
    try:
        return struct.pack(">f", x)
    except OverflowError:                       # beyond single range: send infinity
        return struct.pack(">f", math.copysign(math.inf, x))


def unf32(b):
    return struct.unpack(">f", bytes(b[:4]))[0]


def pack_ascii(text, chars):
    """HART packed ASCII: 6 bits a character, 4 characters in 3 bytes, space padded."""
    codes = [ord(c) & 0x3F for c in text.upper().ljust(chars)[:chars]]
    out = bytearray()
    for i in range(0, chars, 4):
        v = codes[i] << 18 | codes[i + 1] << 12 | codes[i + 2] << 6 | codes[i + 3]
        out += v.to_bytes(3, "big")
    return bytes(out)


class Device:
    def __init__(self, address, device_id, password, level=START_LEVEL, preambles=4):
        self.address, self.id, self.level, self.preambles = address, device_id, level, preambles
        self.password = password.encode("utf-8") if password is not None else None
        self.config, self.densities = 0, [1.0, 0.8, 1.0]     # medium, upper, lower
        self.calibration = [1000 + 1.6 * m for m in MASSES]
        self.trims = [4.0, 20.0]                             # measured at 4 mA and at 20 mA
        self.resistance_done = set()
        self.factory = self.snapshot()
        self.message = pack_ascii("DISPLACER", 32)
        self.tag_descriptor_date = (pack_ascii("EMBU", 8) + pack_ascii("LEVEL METER", 16)
                                    + bytes([1, 1, 124]))           # date: 1 Jan 2024
        self.long_tag = b"EMBU long tag".ljust(32)
        self.zero, self.fixed_current, self.reads3 = 0.0, 0.0, 0
        self.cold_start, self.config_changed = True, False

    def snapshot(self):
        return (self.config, list(self.densities), list(self.calibration), list(self.trims))

    # ---- measured values
    def pv(self):
        return self.level - self.zero

    def tv(self):
        return self.densities[2] if self.config == 1 else self.densities[0]

    def sv(self):
        return 20 + 0.5 * math.sin(self.reads3)

    def current(self):
        if self.fixed_current:
            nominal = self.fixed_current
        else:
            nominal = min(max(4 + 16 * self.pv() / 100, 3.8), 20.5)
        low, high = 4 - self.trims[0], 20 - self.trims[1]
        return nominal + low + (high - low) * (nominal - 4) / 16

    def device_status(self):
        pv = self.pv()
        return ((PV_OUT_OF_LIMITS if pv < 0 or pv > 100 else 0)
                | (CURRENT_FIXED if self.fixed_current else 0)
                | (COLD_START if self.cold_start else 0)
                | (CONFIG_CHANGED if self.config_changed else 0))

    def unique_address(self):
        return bytes([0x80 | (MANUFACTURER & 0x3F), DEVICE_TYPE]) + self.id.to_bytes(3, "big")

    # ---- universal commands
    def read_unique_identifier(self, data):
        return bytes([254, MANUFACTURER, DEVICE_TYPE, PREAMBLES, UNIVERSAL_REV, DEVICE_REV,
                      SOFTWARE_REV, HARDWARE_REV << 3, 0]) + self.id.to_bytes(3, "big")

    def read_pv(self, data):
        return bytes([57]) + f32(self.pv())

    def read_current_and_percent(self, data):
        return f32(self.current()) + f32(self.pv())

    def read_dynamic_variables(self, data):
        self.reads3 += 1
        sv, tv = self.sv(), self.tv()
        qv = 2250 - self.level * 10 * tv + (sv - 20)
        return (f32(self.current()) + bytes([57]) + f32(self.pv()) + bytes([32]) + f32(sv)
                + bytes([91]) + f32(tv) + bytes([70]) + f32(qv))

    def read_message(self, data):
        return self.message

    def write_message(self, data):
        self.message = need(data, 24)
        return self.message

    def read_tag_descriptor_date(self, data):
        return self.tag_descriptor_date

    def write_tag_descriptor_date(self, data):
        self.tag_descriptor_date = need(data, 21)
        return self.tag_descriptor_date

    def read_long_tag(self, data):
        return self.long_tag

    def write_long_tag(self, data):
        self.long_tag = need(data, 32)
        return self.long_tag

    def reset_config_changed(self, data):
        self.config_changed = False
        return b""

    def fixed_current_mode(self, data):
        self.fixed_current = unf32(need(data, 4))
        return data[:4]

    def set_pv_zero(self, data):
        self.zero = self.level
        return b""

    def trim_current_zero(self, data):
        self.trims[0] = unf32(need(data, 4))
        return data[:4]

    def trim_current_gain(self, data):
        self.trims[1] = unf32(need(data, 4))
        return data[:4]

    # ---- device-specific commands
    def read_settings(self, data):
        return bytes([self.config]) + b"".join(f32(d) for d in self.densities)

    def write_settings(self, data):
        data = need(data, 13)
        if data[0] not in (0, 1):
            raise Refused(INVALID_SELECTION)
        self.config = data[0]
        self.densities = [unf32(data[i:i + 4]) for i in (1, 5, 9)]
        return self.read_settings(b"")

    def run_internal_program(self, data):
        code, arg = need(data, 5)[0], data[1:5]
        if code in (45, 46, 47):
            self.densities[code - 45] = unf32(arg)
        elif code == 0x82:
            self.factory = self.snapshot()
        else:
            raise Refused(INVALID_SELECTION)
        return data[:5]

    def serial_number_dot(self, data):
        code, arg = need(data, 5)[0], data[1:5]
        if code == 0x80:
            new_id = int.from_bytes(arg, "big")
            if not 1 <= new_id <= 0xFFFFFF:
                raise Refused(INVALID_SELECTION)
            self.id = new_id
        elif code == 0x81:
            config, densities, calibration, trims = self.factory
            self.config, self.densities = config, list(densities)
            self.calibration, self.trims = list(calibration), list(trims)
            self.resistance_done = set()
        else:
            raise Refused(INVALID_SELECTION)
        return data[:5]

    def check_password(self, data):
        need(data, 1)
        return bytes([1 if self.password is not None and bytes(data) == self.password else 0])

    def read_calibration(self, data):
        return b"".join(f32(v) for v in self.calibration)

    def write_calibration(self, data):
        data = need(data, 4 * len(MASSES))
        self.calibration = [unf32(data[i:i + 4]) for i in range(0, len(data), 4)]
        return self.read_calibration(b"")

    def record_calibration_point(self, data):
        mass = int.from_bytes(need(data, 2), "big")
        if mass not in MASSES:
            raise Refused(INVALID_SELECTION)
        value = 1000 + 1.6 * mass
        self.calibration[MASSES.index(mass)] = value
        return data[:2] + f32(value)

    def resistance_calibration(self, data):
        ohms = need(data, 1)[0]
        if ohms not in (38, 69):
            raise Refused(INVALID_SELECTION)
        self.resistance_done.add(ohms)
        return bytes([ohms, 1])

    # ---- frames
    def answer(self, frame):
        """Reply bytes for one checked HART request frame, or b"" when it is not for us."""
        long_frame = frame[0] == 0x82
        if long_frame:
            addr = frame[1:6]
            if (addr[0] & 0x3F, addr[1:]) != (MANUFACTURER & 0x3F, self.unique_address()[1:]):
                return b""
        elif frame[1] & 0x3F != self.address:
            return b""
        cmd, data = frame[6 if long_frame else 2], bytes(frame[8 if long_frame else 4:-1])
        if not long_frame and cmd != 0:        # a polling address is for command 0 only
            return b""
        name = COMMANDS.get(cmd)
        try:
            if name is None:
                raise Refused(NOT_IMPLEMENTED)
            code, payload = SUCCESS, getattr(self, name.lower())(data)
            if cmd in WRITE_COMMANDS:
                self.config_changed = True
        except Refused as r:
            code, payload = r.args[0], b""
        head = b"\x86" + self.unique_address() if long_frame else bytes([6, 0x80 | self.address])
        body = head + bytes([cmd, 2 + len(payload), code, self.device_status()]) + payload
        if long_frame:
            self.cold_start = False
        return b"\xFF" * self.preambles + body + bytes([xor(body)])


def xor(data):
    x = 0
    for b in data:
        x ^= b
    return x


def controller_reply(frame):
    """1F 77 len(LE) CMD flags payload 2F 55 -> 1F 77 len(LE) flags CMD 0 0 payload 2F 55."""
    payload = frame[6:-2]
    return (b"\x1F\x77" + (len(payload) + 10).to_bytes(2, "little")
            + bytes([frame[5], frame[4], 0, 0]) + payload + b"\x2F\x55")


def take_frame(buf, device):
    """Consumes bytes from the front of buf; returns (reply, progress) for one step.
    progress False means the front holds the start of a frame that is not complete yet."""
    b = buf[0]
    if b == 0x1F and buf[1:2] in (b"", b"\x77"):
        size = int.from_bytes(buf[2:4], "little")
        if len(buf) < 4 or (8 <= size <= 4096 and len(buf) < size):
            return b"", False
        if 8 <= size <= 4096 and buf[size - 2:size] == b"\x2F\x55":
            frame = bytes(buf[:size])
            del buf[:size]
            return controller_reply(frame), True
    if b in (0x02, 0x82):
        hl = 8 if b == 0x82 else 4
        if len(buf) < hl or len(buf) < hl + buf[hl - 1] + 1:
            return b"", False
        size = hl + buf[hl - 1] + 1
        if xor(buf[:size]) == 0:               # else a bad checksum or a stray delimiter: silent
            frame = bytes(buf[:size])
            del buf[:size]
            return device.answer(frame), True
    del buf[0]                                  # a preamble 0xFF, a stray byte, a bad frame
    return b"", True


def main():
    ap = argparse.ArgumentParser(description="HART level meter stand-in on stdin/stdout")
    ap.add_argument("--address", type=int, default=0, choices=range(64), metavar="0..63")
    ap.add_argument("--id", type=int, default=123456, help="device ID, 1..16777215")
    ap.add_argument("--password", default=None)
    ap.add_argument("--level", type=float, default=START_LEVEL, help="level in %% (tests only)")
    ap.add_argument("--log", action="store_true", help="hex dump of the exchange on stderr")
    ap.add_argument("--preambles", type=int, default=4, help="preambles before each reply")
    ap.add_argument("--baud", type=int, default=0,
                    help="send replies at this line speed, 11 bits a byte (default: at once)")
    args = ap.parse_args()
    if not 1 <= args.id <= 0xFFFFFF:
        ap.error("--id must be 1..16777215")
    device = Device(args.address, args.id, args.password, args.level, args.preambles)
    buf = bytearray()
    while True:
        try:
            ready = select.select([0], [], [], IDLE_DROP if buf else None)[0]
            if ready:
                chunk = os.read(0, 4096)
                if not chunk:
                    return 0                    # EOF: the other side went away
                buf += chunk
                if args.log:
                    sys.stderr.write("<- " + chunk.hex(" ") + "\n")
            elif buf:
                del buf[0]                      # an incomplete frame went quiet: resync
            progress = True
            while buf and progress:
                reply, progress = take_frame(buf, device)
                if reply:
                    step = 16 if args.baud else len(reply)
                    for at in range(0, len(reply), step):
                        os.write(1, reply[at:at + step])
                        if args.baud:
                            time.sleep(step * 11 / args.baud)
                    if args.log:
                        sys.stderr.write("-> " + reply.hex(" ") + "\n")
        except (KeyboardInterrupt, OSError):    # e.g. EPIPE/EIO when the other side is gone
            return 0
        except Exception as e:                  # never die on one bad request
            sys.stderr.write("hart_device: %r\n" % (e,))


if __name__ == "__main__":
    sys.exit(main())
