#!/usr/bin/env python3
"""Stand-in for the networked Motionnet controller (EasyPAC, SmartPAC/SPC-2000, EPC-18xx) that
ElviZa's MNetClient reaches over TCP port 36001.

It is for running and testing ElviZa here, without the hardware. It is NOT the real controller
firmware: it models only what MNetClient's code paths send and read back, derived from the client
code (src/ElviZa/MNetClient*.cs), and every move finishes at once.

Wire format, as MNetClient builds it: one 0 byte, the UInt16 function code (the FuncCode enum in
MNetClient.FuncCode.cs), then the parameters, all little-endian (BitConverter). The reply is a single
send: Int16 status, then data from offset 2 (file calls put an Int32 length at offset 0 instead).
The client reads each reply with one Read into an 8192-byte buffer, so replies stay within that
size. Codes that are not modelled get status 0 and zeros.

    python3 controller.py [--host 127.0.0.1] [--port 36001] [--type N] [--dir FOLDER]
                          [--network epc] [--ftp-port 21] [--more-slaves]

It also serves the controller's FTP service (ftp://host/KW/, user admin, the password code 301
reports) over the KW folder of --dir with pyftpdlib (Debian's python3-pyftpdlib), when that is
found; --ftp-port 0 leaves it out.
"""
import argparse
import importlib.util
import logging
import os
import signal
import socket
import socketserver
import struct
import sys
import threading

PAD = 512           # every reply is at least this long: status 0 plus zeros for unread fields
MAX_REPLY = 8192    # size of the client's receive buffer (MNetClient.oned)
VERSION = "1.0-stub"
PASSWORD1 = "pac1234"   # what get_MyConfig_password1 reads (at most 10 characters); the FTP password

# The simulated network. (ring, ip) -> (slave type, hardware info VendorID, DeviceID, msg type).
# RING.Init (src/Motionnet/MotionNet.cs) reads the slave type; for 0xA2 it takes the finer type
# from DeviceID when VendorID is 0x24FAC7C9 or in 0xB100E180..0xB7C0E2B9; for 0xE0 (message
# device) it takes the type from mnet_get_msg_slave_type. The comment names the class it builds.
SLAVES = {
    (0, 0): (0xA2, 0x24FAC7C9, 0xA2, 0),      # M1x1a
    (0, 1): (0xA2, 0xB100E180, 0xA3, 0),      # M1x1
    (0, 2): (0xA2, 0xB100E181, 0xA7, 0),      # AXIS_M224 -> Axes: four M1x1m204
    (0, 3): (0xB2, 0, 0, 0),                  # DIO_I16Q16 -> DIO (32 points)
    (0, 4): (0xD0, 0, 0, 0),                  # A104
    (0, 5): (0xD1, 0, 0, 0),                  # A180
    (1, 8): (0xD3, 0, 0, 0),                  # C144
    (1, 9): (0xD2, 0, 0, 0),                  # P144
    (1, 10): (0xD5, 0, 0, 0),                 # A204
    (1, 11): (0xD4, 0, 0, 0),                 # A222
    (1, 12): (0xE0, 0, 0, 0x780),             # G180 gateway
    (1, 13): (0xE0, 0, 0, 0x122),             # A122
    (1, 14): (0xE0, 0, 0, 0x2040),            # T140
    (1, 15): (0xE0, 0, 0, 0x1620),            # P120
}
# The network of an EPC as SysForm lays it out (--network epc): ring 0 for I/O, digital modules
# below 0x30 and analog or message modules at 0x30..0x3F; ring 1 for single axes at 1..32.
EPC_SLAVES = {
    (0, 3): (0xB2, 0, 0, 0),                  # DIO_I16Q16 -> DIO
    (0, 0x31): (0xD0, 0, 0, 0),               # A104
    (0, 0x32): (0xE0, 0, 0, 0x122),           # A122
    (1, 1): (0xA2, 0x24FAC7C9, 0xA2, 0),      # M1x1a
    (1, 2): (0xA2, 0x24FAC7C9, 0xA2, 0),      # M1x1a
}
# What a G180 auto search finds, slot -> 20 configuration bytes as GateForm.GetConfig reads them:
# [0] switch (non-zero = present), [1] module code, [2] name high byte, [13] type code,
# [14] baud index, [16] filter, [18] fast, [19] format. ADAM-4050 is a DIO (7 DI, 8 DO), ADAM-4016
# an AIO (AI0-1 at type 0x04 +-1 V, DI0, DO0-3), ADAM-4024 an AIO (AO0-3 at type 49, 4-20 mA).
G180_FOUND = {1: {0: 1, 1: 0x50, 2: 0x40, 13: 0x40, 14: 3, 19: 2},
              2: {0: 1, 1: 0x16, 2: 0x40, 13: 0x04, 14: 3},
              3: {0: 1, 1: 0x24, 2: 0x40, 13: 49, 14: 3}}
# What the found modules read until written: word 6 = DI bits, words 0.. = AI raw (0x4000 = +half).
G180_INPUTS = {1: {6: 0x05}, 2: {0: 0x4000, 1: 0xC000, 6: 1}}
# Added to SLAVES with --more-slaves (for the backup and recovery dialogs): single axes on ring 1 at
# IPs 1..32, where the PAC's axis.kwcfg takes them from, one at IP 40, which it leaves out, and a
# second A122 to copy settings to.
MORE_SLAVES = {
    (1, 1): (0xA2, 0x24FAC7C9, 0xA2, 0),      # M1x1a
    (1, 2): (0xA2, 0x24FAC7C9, 0xA2, 0),      # M1x1a
    (1, 16): (0xE0, 0, 0, 0x122),             # A122
    (1, 40): (0xA2, 0x24FAC7C9, 0xA2, 0),     # M1x1a
}

# ---- axes ----------------------------------------------------------------------------------
# Family -> addressing fields before the op's own parameters. m124 axes are the SmartPAC's local
# ones, addressed by axis number only.
FAM_ADDR = {"m1a": "HH", "m1": "HH", "m4": "HHH", "m204": "HHH", "m124": "H"}
SPD_FMT = {"m1a": "I", "m124": "I"}              # others send the speed as a double
IO_FMT = {"m204": "H", "m124": "H"}              # others send a UInt32
DONE_FMT = {"m124": "h"}
STATUS_FMT = {"m1a": "iiIIHi", "m1": "iidIHi", "m204": "iidHHI", "m124": "iiIHhI"}


def _ops(fam, table):
    return {code: (fam,) + (spec if isinstance(spec, tuple) else (spec,))
            for code, spec in table.items()}


# code -> (family, op, parameter format, index of the velocity among the parameters)
AXIS = {}
AXIS.update(_ops("m1a", {185: "cmd", 186: "pos", 187: "rcmd", 188: "rpos", 189: "spd", 190: "io",
                         191: "done", 202: "stop", 203: "stop", 204: ("vel", "IIff", 1),
                         205: ("vel", "IIff", 1), 206: ("rel", "i"), 207: ("abs", "i"),
                         208: ("cont", "B"), 209: ("home", "B"), 575: ("home", "B"),
                         576: ("home", "B"), 445: "status", 440: ("many", "cmd"),
                         441: ("many", "pos"), 442: ("many", "spd"), 443: ("many", "io"),
                         444: ("many", "done")}))
AXIS.update(_ops("m1", {56: "io", 58: ("cont", "B"), 62: ("vel", "dddd", 1),
                        63: ("vel", "dddd", 1), 64: ("rel", "i"), 65: ("abs", "i"), 66: "stop",
                        67: "stop", 68: "done", 69: ("home", "B"), 71: ("home", "B"),
                        72: ("home", "B"), 74: "cmd", 75: "rcmd", 76: "pos", 78: "rpos",
                        82: "spd", 457: "status", 452: ("many", "cmd"), 453: ("many", "pos"),
                        454: ("many", "spd"), 455: ("many", "io"), 456: ("many", "done")}))
AXIS.update(_ops("m4", {166: "cmd", 167: ("scmd", "i"), 168: "rcmd", 169: "pos",
                        170: ("spos", "i"), 171: "rpos", 172: "spd", 173: "io", 174: "done",
                        175: "stop", 176: "stop", 177: ("vel", "dddd", 1), 178: ("vel", "dddd", 1),
                        179: ("rel", "i"), 180: ("abs", "i")}))
AXIS.update(_ops("m204", {470: "io", 471: ("cont", "ddd", 1), 565: ("cont", "dddd", 1),
                          472: ("rel", "d"), 474: ("rel", "d"), 473: ("abs", "d"),
                          475: ("abs", "d"), 492: "stop", 493: "stop", 584: "stop", 494: "done",
                          496: "home", 563: "home", 564: "home", 497: "cmd", 498: "pos",
                          499: "spd", 500: "rcmd", 501: "rpos", 503: "status",
                          509: ("scmd", "i"), 510: ("spos", "i"), 522: "tgt", 523: ("stgt", "i"),
                          504: ("many4", "cmd"), 505: ("many4", "pos"), 506: ("many4", "spd"),
                          507: ("many4", "io"), 508: ("many4", "done")}))
AXIS.update(_ops("m124", {316: ("rel", "i"), 318: ("rel", "i"), 317: ("abs", "i"),
                          319: ("abs", "i"), 325: ("cont", "BIIf", 2), 326: ("cont", "BIIf", 2),
                          328: "stop", 329: "stop", 376: "done_st", 387: "io", 388: "pos",
                          389: ("spos", "i"), 390: "cmd", 391: ("scmd", "i"), 332: "spd",
                          396: "tgt", 451: "status", 446: ("many4", "cmd"),
                          447: ("many4", "pos"), 448: ("many4", "spd")}))

# ---- module settings -----------------------------------------------------------------------
# Set: code -> (group, channel selector, value format); the request is ring, ip, then a UInt16
# channel mask ("mask") or index ("idx") unless the selector is "one", then the value.
SET = {251: ("p120_mode", "mask", "B"), 252: ("p120_time", "mask", "B"),
       253: ("p120_edge", "mask", "B"), 254: ("p120_avg", "mask", "B"),
       255: ("p120_upper", "mask", "I"), 256: ("p120_lower", "mask", "I"),
       257: ("p120_alarm", "mask", "B"), 258: ("p120_poweron", "one", "B"),
       259: ("p120_safe", "one", "B"), 277: ("a122_imode", "one", "B"),
       278: ("a122_gain", "mask", "B"), 279: ("a122_poweron", "mask", "h"),
       280: ("a122_poweron", "mask", "v"), 281: ("a122_safe", "mask", "h"),
       282: ("a122_safe", "mask", "v"), 275: ("ao", "mask", "h"), 283: ("ao", "mask", "v"),
       425: ("t140_mode", "one", "h"), 426: ("t140_gain", "mask", "h"),
       427: ("t140_adj", "idx", "h"), 115: ("ai8_cycle", "one", "B"),
       118: ("ai8_gain", "idx", "B"), 606: ("count", "idx", "i"), 593: ("enc", "idx", "i"),
       591: ("enc_mode", "idx", "H"), 590: ("do", "one", "h"), 432: ("lio", "one", "B"),
       439: ("local_dq", "one", "h")}
# Get: code -> (group, channel selector, number of values, value format); "idx" returns the one
# channel asked for, the others channels 0..n-1.
GET = {260: ("p120_mode", "mask", 2, "B"), 261: ("p120_time", "mask", 2, "B"),
       262: ("p120_edge", "mask", 4, "B"), 263: ("p120_avg", "mask", 4, "B"),
       264: ("p120_upper", "mask", 4, "I"), 265: ("p120_lower", "mask", 4, "I"),
       266: ("p120_alarm", "mask", 4, "B"), 267: ("p120_poweron", "one", 4, "B"),
       268: ("p120_safe", "one", 4, "B"), 284: ("a122_imode", "one", 1, "B"),
       285: ("a122_gain", "mask", 8, "B"), 286: ("a122_poweron", "mask", 4, "h"),
       287: ("a122_safe", "mask", 4, "h"), 274: ("ao", "mask", 8, "h"),
       418: ("ao", "mask", 8, "v"), 428: ("t140_mode", "one", 1, "B"),
       429: ("t140_gain", "mask", 8, "B"), 430: ("t140_adj", "idx", 1, "h"),
       607: ("count", "one", 4, "i"), 592: ("enc", "idx", 1, "i"), 589: ("do", "one", 1, "B"),
       612: ("do", "one", 1, "B"), 615: ("m1a_do", "one", 1, "B"), 431: ("lio", "one", 1, "B"),
       422: ("t140_in", "mask", 8, "H"),
       515: ("local_dq", "one", 1, "B")}
LOCAL = (255, 255)              # ring/ip used for the controller's own (local) I/O and axes
EEPROM_WRITE = (250, 276, 298, 423, 235)       # p120, a122, g180, t140 write; m1a backup
EEPROM_LOAD = (244, 269, 288, 420, 234)        # their initial calls, and m1a recovery
# The M1x1a's settings calls, code -> (bit, mask) of each parameter in the EEPROM's axis word, as
# M1x1a.LoadEEPROM decodes it: alm, inp, erc (its off time is not kept), sd, ltc, pulse out
# (modes 5 and 7 stored swapped), pulse in, feedback source, home config.
M1A_WORD = {192: ((0, 1), (1, 1)), 193: ((3, 1), (2, 1)), 194: ((4, 1), (5, 7)),
            198: ((9, 1), (10, 1), (12, 1), (11, 1)), 199: ((13, 1),), 182: ((14, 7),),
            183: ((18, 3), (20, 1)), 184: ((17, 1),),
            210: ((21, 0xF), (25, 1), (26, 1), (27, 0xF), (31, 1))}
# Analog raw <-> volt at each module's scale as the program reads it: (volts per count, lowest,
# highest raw). A122 (every "v" value in SET and GET): 4096 counts are 20 V (A122.cs: raw * 20 / 4096).
A122_VOLT = (20 / 4096, -2048, 2047)
# A104 (ao4): a signed 16-bit code over +-10 V, its coarse gain CG_10V.
AO4_VOLT = (20 / 65536, -32768, 32767)


def to_raw(v, scale):
    step, lo, hi = scale
    return max(lo, min(hi, int(round(v / step))))


class Controller:
    """All simulated state; one lock serialises requests from every connection."""

    def __init__(self, server_type, folder):
        self.type, self.dir = server_type, folder
        self.lock = threading.Lock()
        self.links = 0          # clients connected now
        self.kv = {}            # (group, ring, ip, channel) -> value
        self.eeprom = {}        # (ring, ip) -> saved copy of that module's kv entries
        self.axes = {}          # (ring, ip, axis) -> {cmd, pos, tgt, run, vel}
        self.groups = {}        # (ring, group) -> axis ips of an m1a axis group
        self.started = {0: False, 1: False}
        self.baud = {0: 3, 1: 3}
        # the T140s' inputs read fixed sensors: raw 32768 is 0 mA / 0 degrees, 1311 is about 1 mA
        self.kv.update({("t140_in", r, ip, c): 32768 + 1311 * (c + 1)
                        for (r, ip), s in SLAVES.items() if s[3] == 0x2040 for c in range(8)})

    # -- helpers --
    def axis(self, key):
        return self.axes.setdefault(key, {"cmd": 0, "pos": 0, "tgt": 0, "run": 0, "vel": 0.0})

    def set_ch(self, group, ring, ip, sel, chan, value):
        chans = [i for i in range(16) if chan >> i & 1] if sel == "mask" else \
            [chan if sel == "idx" else 0]
        for c in chans:
            self.kv[(group, ring, ip, c)] = value

    def path(self, *parts):
        names = [n for p in parts for n in p.replace("\\", "/").split("/")
                 if n not in ("", ".", "..") and ":" not in n]
        return os.path.join(self.dir, *names)

    def files(self, folder, ext):
        ext = "." + ext.lstrip(".").lower()
        d = self.path(folder)
        return sorted(f for f in os.listdir(d) if f.lower().endswith(ext)
                      and os.path.isfile(os.path.join(d, f))) if os.path.isdir(d) else []

    # -- dispatch --
    def handle(self, req):
        code = struct.unpack_from("<H", req, 1)[0]
        body = req[3:] + bytes(64)          # zero-extend so short frames still unpack
        with self.lock:
            if code in AXIS:
                out = self.axis_op(AXIS[code], body)
            elif code in SET:
                out = self.setting(SET[code], body)
            elif code in GET:
                out = self.getting(GET[code], body)
            else:
                out = self.special(code, req, body)
        if not isinstance(out, (bytes, bytearray)):
            out = struct.pack("<h", out or 0)
        return bytes(out).ljust(PAD, b"\0")[:MAX_REPLY]

    def axis_op(self, spec, body):
        fam, op, fmt, vi = spec + ("", None)[len(spec) - 2:]
        addr = FAM_ADDR[fam]
        if op == "many":                    # ring, Int32 count, that many UInt16 slave ips
            ring, n = struct.unpack_from("<Hi", body)
            n = max(0, min(n, 64))
            ips = struct.unpack_from("<%dH" % n, body + bytes(2 * n), 6)
            return self.fields(fam, op, fmt, [(ring, ip, 0) for ip in ips])
        if op == "many4":                   # the four axes of one module (or local axes)
            ring, ip = struct.unpack_from("<HH", body) if fam == "m204" else LOCAL
            return self.fields(fam, op, fmt, [(ring, ip, a) for a in range(4)])
        head = struct.unpack_from("<" + addr, body)
        key = (LOCAL + head) if fam == "m124" else (head + (0,))[:3]
        args = struct.unpack_from("<" + fmt, body, struct.calcsize("<" + addr))
        ax = self.axis(key)
        if op in ("rel", "abs"):
            delta = int(round(args[0])) - (ax["cmd"] if op == "abs" else 0)
            ax["cmd"] += delta
            ax["pos"] += delta
            ax["tgt"], ax["run"] = ax["cmd"], 0
        elif op == "cont":
            ax["run"] = 1
            if vi is not None:
                ax["vel"] = abs(args[vi])
        elif op == "vel":
            ax["vel"] = abs(args[vi])
        elif op == "stop":
            ax["run"] = 0
        elif op == "home":
            ax.update(cmd=0, pos=0, tgt=0, run=0)
        elif op in ("rcmd", "rpos"):
            ax[op[1:]] = 0
        elif op in ("scmd", "spos", "stgt"):
            ax[{"scmd": "cmd", "spos": "pos", "stgt": "tgt"}[op]] = args[0]
        elif op == "done_st":               # m124_motion_done returns the state as the status
            return ax["run"]
        else:
            return self.fields(fam, op, "", [key])
        return 0

    def fields(self, fam, op, what, keys):
        out = struct.pack("<h", 0)
        for key in keys:
            ax = self.axis(key)
            spd = ax["vel"] if ax["run"] else 0
            vals = {"cmd": ("i", ax["cmd"]), "pos": ("i", ax["pos"]), "tgt": ("i", ax["tgt"]),
                    "spd": (SPD_FMT.get(fam, "d"), spd), "io": (IO_FMT.get(fam, "I"), 0),
                    "done": (DONE_FMT.get(fam, "H"), ax["run"])}
            if op == "status":
                f = STATUS_FMT[fam]
                out += struct.pack("<" + f, ax["cmd"], ax["pos"],
                                   spd if f[2] == "d" else int(spd), 0, ax["run"], 0)
            else:
                f, v = vals[what or op]
                out += struct.pack("<" + f, int(v) if f != "d" else float(v))
        return out

    def setting(self, spec, body):
        group, sel, vf = spec
        head = "HH" + ("" if sel == "one" else "H")
        ring, ip, chan = (struct.unpack_from("<" + head, body) + (0,))[:3]
        if group in ("lio", "local_dq"):        # the controller's own I/O has no ring or ip
            ring, ip, chan = LOCAL + (0,)
            head = ""
        v = struct.unpack_from("<" + ("d" if vf == "v" else vf), body, struct.calcsize("<" + head))[0]
        self.set_ch(group, ring, ip, sel, chan, to_raw(v, A122_VOLT) if vf == "v" else v)
        return 0

    def getting(self, spec, body):
        group, sel, n, vf = spec
        if group in ("lio", "local_dq"):
            ring, ip, chan = LOCAL + (0,)
        else:
            ring, ip, chan = struct.unpack_from("<HHH", body)
        chans = [chan] if sel == "idx" else range(n)
        vals = [self.kv.get((group, ring, ip, c), 0) for c in chans]
        if vf == "v":
            return struct.pack("<h%dd" % n, 0, *[v * A122_VOLT[0] for v in vals])
        return struct.pack("<h%d%s" % (len(vals), vf), 0,
                           *[v & 0xFF if vf == "B" else v for v in vals])

    def special(self, code, req, body):
        u = lambda fmt, off=0: struct.unpack_from("<" + fmt, body, off)
        if code == 436:                                     # get_linknum
            return struct.pack("<hh", 0, self.links)
        if code == 437:                                     # get_server_type
            return struct.pack("<hBi", 0, self.type, len(VERSION)) + VERSION.encode("utf-16-le")
        if code == 301:                                     # get_MyConfig_password1
            return struct.pack("<h10s", 0, PASSWORD1.encode("ascii"))
        if code == 10:                                      # ezpac_initial: cards found
            return struct.pack("<hh", 0, 1)
        if code == 516:                                     # ezpac_get_device_type
            return struct.pack("<hB", 0, self.type)
        if code == 517:                                     # ezpac_get_mnet_ring_count
            return struct.pack("<hH", 0, 1 if self.type in (6, 8, 11) else 2)
        if code in (518, 519, 22):                          # baud rate get / set, ring config
            ring = u("H")[0]
            if code == 518:
                return struct.pack("<hB", 0, self.baud.get(ring, 0))
            self.baud[ring] = u("B" if code == 519 else "H", 2)[0]
            return 0
        if 211 <= code <= 230:                              # m1a axis groups
            return self.group(code, u)
        if code in (15, 16, 17):                            # reset / start / stop ring
            self.started[u("H")[0]] = code == 16
            return 0
        if code == 18:                                      # ring status: 1 while started
            return struct.pack("<hH", 0, int(self.started.get(u("H")[0], False)))
        if code == 26:                                      # active table, one bit per slave
            ring, words = u("H")[0], [0, 0]
            if self.started.get(ring):
                for (r, ip) in SLAVES:
                    if r == ring:
                        words[ip // 32] |= 1 << ip % 32
            return struct.pack("<hII", 0, *words)
        if code in (28, 29):                                # slave type / message slave type
            s = SLAVES.get(u("HH"))
            if code == 28:
                return struct.pack("<hB", 0, s[0] if s else 0xFF)
            return struct.pack("<hH", 0, s[3] if s else 0)
        if code == 233:                                     # m1a_get_hardware_info
            s = SLAVES.get(u("HH"), (0, 0, 0, 0))
            return struct.pack("<hIH", 0, s[1], s[2])
        if code in M1A_WORD:                                # m1a settings, kept for a backup
            self.kv[("m1a",) + u("HH") + (code,)] = u("%dH" % len(M1A_WORD[code]), 4)
            return 0
        if code == 235:                                     # m1a backup: also the axis's group
            ring, ip = u("HH")
            self.kv[("m1a_group", ring, ip, 0)] = next(
                (g for (r, g), ips in self.groups.items() if r == ring and ip in ips), 0)
        if code == 236:                                     # m1a_get_EEPROM_data
            mod = u("HH")
            s, saved, word = SLAVES.get(mod, (0, 0, 0, 0)), self.eeprom.get(mod, {}), 0
            for c, fields in M1A_WORD.items():
                for (bit, mask), v in zip(fields, saved.get(("m1a",) + mod + (c,), ())):
                    word |= (({5: 7, 7: 5}.get(v, v) if c == 182 else v) & mask) << bit
            return struct.pack("<hIHHIB", 0, s[1], s[2], 0, word,
                               saved.get(("m1a_group",) + mod + (0,), 0))
        if code == 32:                                      # io_output: port, value
            ring, ip = u("HH")
            self.kv[("do", ring, ip, body[4])] = body[5]
            return 0
        if code == 33:                                      # io_input: value is the status
            ring, ip, port = u("HHB")
            return self.kv.get(("do", ring, ip, port), 0)
        if code == 586:                                     # io_input_all_ex
            ring, ip = u("HH")
            return struct.pack("<h", 0) + bytes(self.kv.get(("do", ring, ip, i), 0) for i in range(16))
        if code == 419:                                     # m1a_dio_output: one bit
            ring, ip, bit, on = u("HHHH")
            old = self.kv.get(("m1a_do", ring, ip, 0), 0)
            self.kv[("m1a_do", ring, ip, 0)] = (old | 1 << bit) if on else (old & ~(1 << bit))
            return 0
        if code in (130, 131, 132):                         # ao4 set output / voltage
            ring, ip, ch = u("HHB")
            raw = u("h", 5)[0] if code == 130 else to_raw(u("d", 5)[0], AO4_VOLT)
            self.kv[("ao", ring, ip, ch)] = raw
            return struct.pack("<hh", 0, raw)
        if code in (133, 134, 135):                         # ao4 set all four
            ring, ip = u("HH")
            raws = u("4h", 4) if code == 133 else [to_raw(v, AO4_VOLT) for v in u("4d", 4)]
            for ch, raw in enumerate(raws):
                self.kv[("ao", ring, ip, ch)] = raw
            return struct.pack("<h4h", 0, *raws)
        if code == 129:                                     # ao4 clear all
            ring, ip = u("HH")
            for ch in range(4):
                self.kv[("ao", ring, ip, ch)] = 0
            return 0
        if code == 603:                                     # c144_get_data
            ring, ip = u("HH")
            enc = [self.kv.get(("enc", ring, ip, c), 0) for c in range(4)]
            return struct.pack("<hBx4H4H4i", 0, self.kv.get(("do", ring, ip, 0), 0) & 0xFF,
                               *([0] * 8 + enc))
        if code == 614:                                     # p144_get_data
            ring, ip = u("HH")
            cnt = [self.kv.get(("count", ring, ip, c), 0) for c in range(4)]
            return struct.pack("<hBx4i4d4d", 0, self.kv.get(("do", ring, ip, 0), 0) & 0xFF,
                               *(cnt + [0.0] * 8))
        if code in EEPROM_WRITE or code in EEPROM_LOAD:     # save / restore a module's settings
            mod = u("HH")
            if code in EEPROM_WRITE:
                self.eeprom[mod] = {k: dup(v) for k, v in self.kv.items() if k[1:3] == mod}
            elif mod in self.eeprom:
                self.kv.update({k: dup(v) for k, v in self.eeprom[mod].items()})
            return 0
        if 288 <= code <= 300:
            return self.g180(code, body)
        if code in (1, 2, 3, 4, 6, 416, 434, 435):
            return self.file_op(code, req)
        return 0

    def group(self, code, u):
        """Set, reset, line and arc moves of an m1a axis group; moves finish at once."""
        ring, grp = u("HH")
        if code == 211:                                     # set_group: count, then the axis ips
            self.groups[(ring, grp)] = list(u("%dH" % u("H", 4)[0], 6))
            return 0
        ips = self.groups.get((ring, grp), [])
        if code in (212, 213):                              # reset command / position
            for ip in ips:
                self.axis((ring, ip, 0))["cmd" if code == 212 else "pos"] = 0
            return 0
        if code == 214:                                     # continuous mode on / off
            return 0
        if code <= 222:                                     # lineN: count, one Int32 per axis
            targets = list(zip(ips, u("%di" % u("H", 4)[0], 6)))
        else:                                               # arc: AxIP, AyIP, Cx, Cy, Ex, Ey
            ax, ay, _, _, ex, ey = u("HHiiii", 4)
            targets = [(ax, ex), (ay, ey)]
        for ip, v in targets:                               # tr/sr are relative, ta/sa absolute
            a = self.axis((ring, ip, 0))
            delta = v if (code - 215) % 2 == 0 else v - a["cmd"]
            a["cmd"] += delta
            a["pos"] += delta
            a["tgt"] = a["cmd"]
        return 0

    def g180(self, code, body):
        ring, ip = struct.unpack_from("<HH", body)
        aa = struct.unpack_from("<H", body, 4)[0]
        cfg = lambda slot: self.kv.get(("g180cfg", ring, ip, slot))
        if code in (290, 291, 292):                         # run / stop / initial mode
            self.kv[("g180mode", ring, ip, 0)] = {290: 3, 291: 1, 292: 2}[code]
        elif code == 293:                                   # error code of the action asked for
            return struct.pack("<hB", 0, self.kv.get(("g180err", ring, ip, body[4]), 0))
        elif code == 296:                                   # auto search finds the sub-modules
            for slot, fields in G180_FOUND.items():
                if cfg(slot) is None:
                    self.kv[("g180cfg", ring, ip, slot)] = bytearray(
                        fields.get(i, 0) for i in range(20))
                    vals = self.kv.setdefault(("g180val", ring, ip, slot), [0] * 16)
                    for i, v in G180_INPUTS.get(slot, {}).items():
                        vals[i] = v
        elif code == 297:                                   # configuration of one slot
            return struct.pack("<h", 0) + bytes(cfg(aa) or bytes(20))
        elif code == 299 and cfg(aa):                       # polling switch
            cfg(aa)[0] = body[6]
        elif code == 300:                                   # NN station, TT type, CC baud, FF bits
            # outside Initial mode the gateway refuses (error 51 under 161, the code the program
            # reads after it); in Initial mode a module answers at address 0, so AA 0 means NN
            mode = self.kv.get(("g180mode", ring, ip, 0))
            self.kv[("g180err", ring, ip, 161)] = 0 if mode == 2 else 51
            nn, tt, cc, ff = body[6:10]
            aa = aa or nn
            if mode != 2 or not cfg(aa):
                return 0
            c = cfg(aa)
            c[13], c[14] = tt, max(cc - 3, 0)
            c[16], c[17], c[18], c[19] = ff >> 7 & 1, ff >> 6 & 1, ff >> 5 & 1, ff & 3
            if nn != aa and 1 <= nn <= 16:
                self.kv[("g180cfg", ring, ip, nn)] = self.kv.pop(("g180cfg", ring, ip, aa))
        elif code == 294:                                   # 16 UInt32 values of a sub-module
            vals = self.kv.get(("g180val", ring, ip, aa), [0] * 16)
            return struct.pack("<h16I", 0, *vals)
        elif code == 295:                                   # 0x80 = DO word (7); else bit i = ch i
            ch, value = struct.unpack_from("<HI", body, 6)
            vals = self.kv.setdefault(("g180val", ring, ip, aa), [0] * 16)
            for i in ([7] if ch == 0x80 else [i for i in range(16) if ch >> i & 1]):
                vals[i] = value
        return 0

    # -- files, kept under --dir; controller paths like \ide\KW\ become sub-folders --
    def file_op(self, code, req):
        def strings(off, n):
            out = []
            for _ in range(n):
                k = struct.unpack_from("<i", req, off)[0]
                out.append(req[off + 4:off + 4 + 2 * k].decode("utf-16-le"))
                off += 4 + 2 * k
            return out, off

        if code == 1:                                       # misc_send_file: type, len, data
            ftype, n = struct.unpack_from("<Bi", req, 3)
            write(self.path("send_type%d.bin" % ftype), req[8:8 + n], "wb")
        elif code in (2, 3):                                # upload chunk: create / append
            k = struct.unpack_from("<i", req, 3)[0]
            name = req[7:7 + k].decode("latin-1")
            n = struct.unpack_from("<i", req, 7 + k)[0]
            write(self.path(name), req[11 + k:11 + k + n], "wb" if code == 2 else "ab")
        elif code == 6:                                     # misc_transfer_file
            n = struct.unpack_from("<i", req, 3)[0]
            (name, folder), off = strings(7, 2)
            write(self.path(folder, name), req[off:off + n], "wb")
        elif code in (4, 416):                              # recv / load: Int32 length, data
            if code == 4:
                p = self.path("send_type%d.bin" % req[3])
            else:
                (name, folder), _ = strings(3, 2)
                p = self.path(folder, name)
            data = read(p)[:MAX_REPLY - 4]
            return struct.pack("<i", len(data)) + data
        elif code == 434:                                   # file count and sizes
            (ext, folder), _ = strings(3, 2)
            names = self.files(folder, ext)[:255]
            sizes = [os.path.getsize(self.path(folder, f)) for f in names]
            return struct.pack("<hB3x%dq" % len(sizes), 0, len(sizes), *sizes)
        elif code == 435:                                   # one file (or chunk) by number
            fileno, mode = req[3], req[4]
            (ext, folder), _ = strings(5, 2)
            names = self.files(folder, ext)
            if fileno >= len(names):
                return struct.pack("<ii", 0, 0)
            stem = os.path.splitext(names[fileno])[0]
            data = read(self.path(folder, names[fileno]))
            chunk = MAX_REPLY - (8 + 2 * len(stem))
            return (struct.pack("<i", len(stem)) + stem.encode("utf-16-le") +
                    struct.pack("<i", len(data)) + data[mode * chunk:(mode + 1) * chunk])
        return 0


def dup(v):
    return type(v)(v) if isinstance(v, (list, bytearray)) else v


def write(path, data, mode):
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with open(path, mode) as f:
        f.write(data)


def read(path):
    try:
        with open(path, "rb") as f:
            return f.read()
    except OSError:
        return b""


def request_size(buf):
    """Full length of the request at the head of buf, when its payload can be larger than one
    TCP segment (file transfers); None means "what has arrived", as the client writes each
    request at once and waits for its reply."""
    code = struct.unpack_from("<H", buf, 1)[0]
    try:
        if code == 1:
            return 8 + struct.unpack_from("<i", buf, 4)[0]
        if code in (2, 3):                  # misc_upload_file sends its whole 1024-byte chunk
            k = struct.unpack_from("<i", buf, 3)[0]
            return 11 + k + max(1024, struct.unpack_from("<i", buf, 7 + k)[0])
        if code == 6:
            n, k = struct.unpack_from("<ii", buf, 3)
            j = struct.unpack_from("<i", buf, 11 + 2 * k)[0]
            return 15 + 2 * k + 2 * j + n
    except struct.error:
        return len(buf) + 1                 # header itself incomplete: read more
    return None


class Handler(socketserver.BaseRequestHandler):
    # The controller counts the clients connected now, which get_linknum reports.
    def setup(self):
        with self.server.controller.lock:
            self.server.controller.links += 1

    def finish(self):
        with self.server.controller.lock:
            self.server.controller.links -= 1

    def handle(self):
        sock, ctl = self.request, self.server.controller
        sock.setsockopt(socket.IPPROTO_TCP, socket.TCP_NODELAY, 1)
        buf = b""
        while True:
            try:
                while len(buf) < 3 or (request_size(buf) or 0) > len(buf):
                    data = sock.recv(65536)
                    if not data:
                        return
                    buf += data
                n = request_size(buf) or len(buf)
                req, buf = buf[:n], buf[n:]
                sock.sendall(ctl.handle(req))
            except OSError:
                return
            if struct.unpack_from("<H", req, 1)[0] == 998:     # DisConnect
                return


def serve_ftp(host, port, folder):
    """The controller's FTP service, read-only, for user admin with PASSWORD1; its root holds KW."""
    try:
        from pyftpdlib import authorizers, handlers, log, servers
    except ImportError:
        print("no FTP service: pyftpdlib is not installed", flush=True)
        return
    os.makedirs(os.path.join(folder, "KW"), exist_ok=True)
    auth = authorizers.DummyAuthorizer()
    auth.add_user("admin", PASSWORD1, folder, perm="elr")
    handler = type("Handler", (handlers.FTPHandler,), {"authorizer": auth})
    log.config_logging(level=logging.WARNING)
    try:
        ftp = servers.FTPServer((host, port), handler)
    except OSError as e:
        print("no FTP service on port %d: %s" % (port, e), flush=True)
        return
    threading.Thread(target=ftp.serve_forever, daemon=True).start()


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    ap = argparse.ArgumentParser(description=__doc__.split("\n\n")[0])
    ap.add_argument("--host", default="127.0.0.1")
    ap.add_argument("--more-slaves", action="store_true", help="add MORE_SLAVES to the rings")
    ap.add_argument("--port", type=int, default=36001)
    ap.add_argument("--type", type=int, default=0,
                    help="server type: 0 EasyPAC, 6 SmartPAC, 8/9/11/12 EPC-1800/1820/1801/1821")
    ap.add_argument("--dir", default=os.path.join(here, "files"),
                    help="folder for files the program sends (default: files/ next to this script)")
    ap.add_argument("--network", choices=["pac", "epc"], default="pac",
                    help="pac: the two rings above; epc: EPC_SLAVES")
    ap.add_argument("--ftp-port", type=int, default=21, help="port of the FTP service (0: none)")
    a = ap.parse_args()
    debian = "/usr/bin/python3"                 # where python3-pyftpdlib is, if another python3 runs this
    if a.ftp_port and not importlib.util.find_spec("pyftpdlib") and os.path.exists(debian) \
            and os.path.realpath(sys.executable) != os.path.realpath(debian):
        os.execv(debian, [debian] + sys.argv)
    os.makedirs(a.dir, exist_ok=True)
    if a.more_slaves:
        SLAVES.update(MORE_SLAVES)
    if a.network == "epc":
        SLAVES.clear()
        SLAVES.update(EPC_SLAVES)
    server = Server((a.host, a.port), Handler)
    server.controller = Controller(a.type, os.path.abspath(a.dir))
    if a.more_slaves or a.network == "epc":     # two ring-1 axes set up earlier in group 1
        for ip in (1, 2):
            server.controller.eeprom[(1, ip)] = {("m1a_group", 1, ip, 0): 1}
    stop = threading.Event()
    for sig in (signal.SIGINT, signal.SIGTERM):
        signal.signal(sig, lambda *_: stop.set())
    threading.Thread(target=server.serve_forever, daemon=True).start()
    if a.ftp_port:
        # The EPC-1820 keeps KW on its USB drive (SysForm and MovePath send there), the others on ide.
        serve_ftp(a.host, a.ftp_port, server.controller.path("usb" if a.type == 9 else "ide"))
    print("controller stand-in (type %d) on %s:%d, files in %s" % (a.type, a.host, a.port, a.dir),
          flush=True)
    while not stop.wait(0.5):
        pass
    server.shutdown()
    server.server_close()


if __name__ == "__main__":
    main()
