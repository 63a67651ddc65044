#!/usr/bin/env python3
"""Stand-in for the serial / UDP devices (DTUs, IO and relay modules) that the program configures.

One device of the model named by --model, answering on a pseudo-terminal linked as a serial
port (--tty /dev/ttyUSBn) and/or on UDP (--udp 127.0.0.2). AT key/value commands, Modbus RTU
(01 02 03 04 05 06 0x10) and the UDP search; seed values and the model's special answers come
from stubs/seeds/<MODEL>.txt (format: stubs/README.md). Python 3, standard library only.

    python3 stubs/standin.py --model NB161 --tty /dev/ttyUSB0 [--state FILE]
    python3 stubs/standin.py --model LAN460 --udp 127.0.0.2 [--state FILE]
"""
import argparse
import os
import re
import select
import signal
import socket
import sys
import time
import tty

HERE = os.path.dirname(os.path.abspath(__file__))
IDLE = 0.08                       # seconds of silence that end a command sent without CRLF
SEGMENT_GAP = 0.3                 # seconds between the parts of a reply written with ' || '
MODBUS_CODES = (1, 2, 3, 4, 5, 6, 0x10)
BULK = ("AT+ALL?", "AT+DTUALL?", "AT+MQTTALL?", "AT+POLLALL?", "AT+HTTPALL?")


def crc16(data):
    """Modbus CRC16 (poly 0xA001, init 0xFFFF); sent low byte first."""
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(body):
    c = crc16(body)
    return bytes(body) + bytes((c & 0xFF, c >> 8))


def unescape(text):
    """Seed reply text -> bytes: \\r \\n \\t \\\\ and \\xHH escapes."""
    names = {"r": "\r", "n": "\n", "t": "\t", "\\": "\\"}
    return re.sub(r"\\(x[0-9a-fA-F]{2}|.)", lambda m: names.get(m.group(1)) or chr(int(m.group(1)[1:], 16)), text).encode("latin-1")


class Device:
    def __init__(self, model, state_file):
        self.model = model
        self.state_file = state_file
        self.log = []
        self.specials = []        # (command pattern, [reply parts]); '*' at the end matches any rest
        self.reloads = ["AT&F"]
        self.channel_keys = set()
        self.udp_ports = [8081]
        self.mac = None
        self.udp_reply_header = False
        self.modbus = False
        self.load_seed()

    # ---- seed -------------------------------------------------------------------------
    def load_seed(self):
        path = os.path.join(HERE, "seeds", self.model + ".txt")
        with open(path, encoding="utf-8") as f:
            # text is handled as bytes throughout (latin-1 strings); a seed's UTF-8 goes out as is
            raw = [l.rstrip("\r\n").encode("utf-8").decode("latin-1") for l in f]
        self.lines = []           # [key, value] in reply order
        self.seed_regs = {}       # (table, address) -> value; tables: reg, in, coil, di
        counts = {}
        for line in raw:
            if not line.strip() or line.startswith("#"):
                continue
            if line.startswith("+"):
                key, _, value = line[1:].partition(":")
                self.lines.append([key, value])
                counts[key] = counts.get(key, 0) + 1
            elif line.startswith("@"):
                cmd, _, reply = line[1:].partition("=>")
                self.specials.append((cmd.strip().upper(), [unescape(p.strip()) for p in reply.split(" || ")]))
            elif line.startswith("!"):
                word, _, rest = line[1:].partition(" ")
                args = rest.split()
                if word == "reload":
                    self.reloads += [a.upper() for a in args]
                elif word == "channels":
                    self.channel_keys.update(args)
                elif word == "udpport":
                    self.udp_ports = [int(a) for a in args]
                elif word == "mac":
                    self.mac = args[0].upper()
                elif word == "udpreplyheader":
                    self.udp_reply_header = True
            else:
                table, _, rest = line.partition("=")
                kind, _, addr = table.strip().rpartition(":")
                kind = kind or "reg"
                addr = int(addr, 0)
                for i, word in enumerate(rest.split()):
                    self.seed_regs[(kind, addr + i)] = int(word, 16) if kind in ("reg", "in") else int(word)
                self.modbus = True
        self.channel_keys.update(k for k, n in counts.items() if n > 1)
        self.seed_lines = [list(l) for l in self.lines]
        self.written = {}         # (slave, table, address) -> value

    def reload(self):
        self.lines = [list(l) for l in self.seed_lines]
        self.written = {}

    # ---- AT -----------------------------------------------------------------------------
    def special(self, cmd):
        up = cmd.upper()
        stored = dict(self.lines)
        for pattern, parts in self.specials:
            if up == pattern or (pattern.endswith("*") and up.startswith(pattern[:-1])):
                return [re.sub(rb"\{(\w+)\}", lambda m: stored.get(m.group(1).decode(), m.group(0).decode()).encode("latin-1"), p) for p in parts]
        return None

    def device_mac(self):
        """The MAC a datagram must name: the stored MACADDR (AT+MACADDR= sets it), else the seed's !mac."""
        rows = [v for k, v in self.lines if k.upper() == "MACADDR"]
        return re.sub("[^0-9A-F]", "", rows[0].upper()) if rows else self.mac

    def at(self, cmd):
        """One command (without CRLF) -> list of reply parts (bytes)."""
        self.log.append(cmd)
        up = cmd.upper()
        parts = model_at(self, cmd)
        if parts is not None:
            return parts
        if up in self.reloads or any(r.endswith("*") and up.startswith(r[:-1]) for r in self.reloads):
            self.reload()
        parts = self.special(cmd)
        if parts is not None:
            return parts
        if up in BULK:
            return [self.reply(self.lines)]
        bare = up.startswith("AT+") and up[3:].isalnum() and any(l[0].upper() == up[3:] for l in self.lines)
        if up.startswith("AT+") and up.endswith("?") or bare:
            key = cmd[3:].rstrip("?")
            rows = [l for l in self.lines if l[0].upper() == key.upper()]
            # no KEY line: the numbered lines KEY1, KEY2 ... answer (e.g. AT+RELAY? -> +RELAY1: ...)
            rows = rows or [l for l in self.lines if re.fullmatch(re.escape(key.upper()) + r"\d+", l[0].upper())]
            return [self.reply(rows) if rows else b"\r\nERROR\r\n"]
        if up.startswith("AT+") and "=" in cmd:
            key, _, value = cmd[3:].partition("=")
            if up.startswith("AT+CFUN="):
                return [b"\r\nOK\r\n"]
            self.store(key, value)
            return [b"\r\nOK\r\n"]
        if up in ("+++", "AT", "AT&W", "ATO", "AT&F") or up.startswith("AT+"):
            return [b"\r\nOK\r\n"]
        return [b"\r\nERROR\r\n"]

    def store(self, key, value):
        rows = [l for l in self.lines if l[0].upper() == key.upper()]
        value = pad(rows, value)
        if key in self.channel_keys or key.upper() in (k.upper() for k in self.channel_keys):
            channel = value.split(",")[0]
            same = [l for l in rows if l[1].split(",")[0] == channel]
            if same:
                same[0][1] = value
            else:
                at = self.lines.index(rows[-1]) + 1 if rows else len(self.lines)
                self.lines.insert(at, [rows[0][0] if rows else key, value])
        elif rows:
            rows[0][1] = value
        else:
            self.lines.append([key, value])

    def reply(self, rows):
        return ("\r\n" + "\r\n".join(model_line(self, k, v) for k, v in rows) + "\r\n\r\nOK\r\n").encode("latin-1")

    # ---- Modbus RTU ---------------------------------------------------------------------
    def value(self, slave, table, addr):
        v = self.written.get((slave, table, addr))
        if v is None:
            v = self.seed_regs.get((table, addr))
        if v is None and table in ("in", "di"):   # no own seed: input registers / inputs read the writable tables
            return self.value(slave, "reg" if table == "in" else "coil", addr)
        return v or 0

    @staticmethod
    def frame_length(buf):
        """Length of the Modbus request at the start of buf, 0 if more bytes are needed, -1 if none."""
        if len(buf) < 2 or not 0 <= buf[0] <= 247 or buf[1] not in MODBUS_CODES:
            return -1
        if buf[1] == 0x10:
            if len(buf) < 7:
                return 0
            n = 9 + buf[6]
        else:
            n = 8
        if len(buf) < n:
            return 0
        return n if crc16(buf[:n - 2]) == buf[n - 2] | buf[n - 1] << 8 else -1

    def modbus_frame(self, frame):
        """One request with a correct CRC -> reply parts (None for the broadcast address 0)."""
        self.log.append(frame.hex(" ").upper())
        slave, fc = frame[0], frame[1]
        addr, count = frame[2] << 8 | frame[3], frame[4] << 8 | frame[5]
        if fc in (1, 2):
            table = "coil" if fc == 1 else "di"
            bits = [self.value(slave, table, addr + i) for i in range(count)]
            data = bytes(sum((1 << j) for j in range(8) if i + j < count and bits[i + j]) for i in range(0, count, 8))
            body = bytes((slave, fc, len(data))) + data
        elif fc in (3, 4):
            table = "reg" if fc == 3 else "in"
            data = b"".join(self.value(slave, table, addr + i).to_bytes(2, "big") for i in range(count))
            body = bytes((slave, fc, len(data))) + data
        elif fc == 5:
            self.written[(slave, "coil", addr)] = 1 if count == 0xFF00 else 0
            body = frame[:6]
        elif fc == 6:
            self.written[(slave, "reg", addr)] = count
            body = frame[:6]
        else:
            for i in range(count):
                self.written[(slave, "reg", addr + i)] = frame[7 + 2 * i] << 8 | frame[8 + 2 * i]
            body = frame[:6]
        return None if slave == 0 and self.model not in ANSWER_0 else model_modbus(self, slave, with_crc(body))

    # ---- state for tests -----------------------------------------------------------------
    def save(self):
        if not self.state_file:
            return
        out = ["model %s" % self.model]
        out += ["at %s %s" % (k, v) for k, v in self.lines]
        slaves = sorted({17} | {s for s, _, _ in self.written})
        for s in slaves:
            keys = {(t, a) for t, a in self.seed_regs} | {(t, a) for ws, t, a in self.written if ws == s}
            out += ["%s %d %d %d" % (t, s, a, self.value(s, t, a)) for t, a in sorted(keys)]
        out += ["log " + l.replace("\r", "\\r").replace("\n", "\\n") for l in self.log]
        tmp = self.state_file + ".tmp"
        with open(tmp, "w", encoding="utf-8") as f:
            f.write(("\n".join(out) + "\n").encode("latin-1").decode("utf-8", "replace"))
        os.replace(tmp, self.state_file)


# ---- per-model code: add a branch here only when a seed file cannot say it --------------
ANSWER_0 = ("LTE431",)   # answer Modbus address 0 as their own (the program talks to them there)


def pad(rows, value):
    """A value stored with a space after the colon ('+KEY: value') keeps that space when it changes."""
    return " " + value if rows and rows[0][1].startswith(" ") and not value.startswith(" ") else value


def with_later_fields(line, value):
    """A set carrying fewer fields than the key's one line keeps the line's later fields
    (AT+REVNUM="<phone>" -> "<phone>",0,0)."""
    return ",".join([value] + line.split(",")[len(value.split(",")):])


def set_field(row, value):
    """A line holding one field per channel: AT+KEY=<v>,<n> sets field n."""
    head, _, ch = value.rpartition(",")
    fields = row[1].split(",")
    fields[int(ch) - 1] = head
    row[1] = pad([row], ",".join(fields))


def model_line(dev, key, value):
    """A stored line as a query answers it."""
    if dev.model == "WiFi260_S2" and key == "ASKAP":   # its hotspot block: the value's \r\n escapes are line breaks
        value = unescape(value).decode("latin-1")
    if dev.model == "LTE362" and key == "MMQTTSUB":   # its four topics come one a line
        value = value.replace(',"', ',\r\n"')
    if dev.model in DTU363:   # these answer "+KEY: value", as their single-query parsers expect
        return "+%s: %s" % (key, value)
    return "+%s:%s" % (key, value)


def model_modbus(dev, slave, reply):
    """A Modbus reply -> its parts. IO428: a write of 2 to GLOBAL_PARA (0x0350) is a factory reset:
    the seed comes back and the answer goes out once that is done (an empty first part: 300 ms later)."""
    if dev.model in ("IO428", "IO428_UDP") and dev.written.get((slave, "reg", 0x0350)) == 2:
        dev.reload()
        return [b"", reply]
    return [reply]


def model_udp_payload(dev, data):
    """UDP datagram without its '+MAC:<12 hex>' header -> what is answered as on serial."""
    if dev.model == "IO428_UDP" and re.match(rb"[0-9A-Fa-f]{2}", data):   # the header ends with the slave address, 2 hex
        return data[2:]
    return data


SLOT_LAST = {"NB161": "AUTOSUB", "WiFi260_S2": "MQTTSUB", "WifiF1": "MQTTSUB"}   # keys naming their slot last
WIFI = ("WifiF1", "WiFi260_S2")
DOMAIN_IP = "127.0.0.1"   # where a domain target resolves: this machine (nothing is looked up)


LAN_AT = ("LAN460NEW", "LAN751", "LAN272R", "UDP460", "UDP751")
LAN_BARE = ("IP", "GW", "SUB", "DNS")


LTE395_LAST = ("DTUID", "KEEPALIVE", "DTUPACKET", "DTUCLOUD", "IPPORT", "CLIENTID", "USERPWD", "AUTOSUB", "AUTOPUB", "WILL", "RECVTIMEO")
LTE395_ROW = ("DTUMODE", "TCPMODBUS", "CLEANSESSION", "MQTTKEEP", "MQTTSSL", "TCPHEX")


DTU363 = ("LTE363", "LTE892F", "IO_83X")
DTU363_LAST = ("KEEPALIVE", "DTUID", "DTUCLOUD", "IPPORT", "CLIENTID", "USERPWD", "WILL", "CLEANSESSION",
               "MQTTKEEP", "ALYMQTT", "ALYREGIONID", "IP2PORT", "CLIENT2ID", "USER2PWD", "ONENETMQTT")
DTU363_ROW = ("DTUMODE", "TCPMODBUS", "TCPHEX", "MQTTSSL", "WEBSOCKET")
D894 = ("894D", "894D_S2", "894D_S3")


def dtu363_at(dev, cmd):
    """LTE363 / LTE892F / IO_83X and the 894D models name the channel in the last field (AT+IPPORT="h",p,<n>; MQTTSUB/
    MQTTPUB: topic, channel; MQTTPUBID: channel, topic first; CERTIFICATE: channel, part first), set field n of one row
    (AT+DTUMODE=<v>,<n>), keep HTTPURL/HTTPHEAD as n,length,text and POLLSTR=i,... as
    +POLLSTRi. None: the common handling."""
    key, _, value = cmd[3:].partition("=")
    key = key.upper()
    fields = value.split(",")
    if key in ("HTTPURL", "HTTPHEAD"):
        n, _, text = value.partition(",")
        dev.store(key, "%s,%d,%s" % (n, len(text), text))
    elif key == "POLLSTR":
        dev.store("POLLSTR" + fields[0], value.partition(",")[2])
    elif key in DTU363_ROW or key in DTU363_LAST or key in ("MQTTSUB", "MQTTPUB", "MQTTPUBID", "CERTIFICATE"):
        ids = slice(0, 2) if key in ("MQTTPUBID", "CERTIFICATE") else slice(-2, None) if key in ("MQTTSUB", "MQTTPUB") else slice(-1, None)
        for l in dev.lines:
            if l[0] == key and key in DTU363_ROW:
                set_field(l, value)
                break
            if l[0] == key and l[1].split(",")[ids] == pad([l], value).split(",")[ids]:
                l[1] = pad([l], value)
                break
        else:
            dev.lines.append([key, value])
    else:
        return None
    return [b"\r\nOK\r\n"]


LTE272_ROW = ("DTUMODE", "TCPMODBUS", "MQTTSSL", "WEBSOCKET")


def lte272_row(dev, key):
    """LTE272: which fields tell a key's seed lines apart (the channel, last or first, or the
    slot and channel pair): the last field, the first, the last two, the first two; None if one line."""
    rows = [v for k, v in dev.seed_lines if k == key]
    for part in (lambda v: v.rsplit(",", 1)[1:], lambda v: v.split(",")[:1],
                 lambda v: v.rsplit(",", 2)[1:], lambda v: v.split(",")[:2]):
        if len(rows) > 1 and len({tuple(part(v)) for v in rows}) == len(rows):
            return part
    return None


LTE362_LAST = ("KEEPALIVE", "DTUID", "DTUCLOUD", "IPPORT", "CLIENTID", "USERPWD", "AUTOPUB", "AUTOSUB", "WILL", "CLEANSESSION",
               "MQTTKEEP", "ALYMQTT", "ALYREGIONID", "SECONDAUTOPUB", "IP2PORT", "CLIENT2ID", "USER2PWD", "AUTOSUB2",
               "AUTOPUB2", "WILL2", "CLEANSESSION2", "MQTT2KEEP", "MQTT2SSL")
LTE362_ROW = ("DTUMODE", "TCPHEX", "TCPMODBUS", "MQTTSSL")


def lte362_at(dev, cmd):
    """LTE362: AT+MQTT2ALL? is a bulk query too, AT+POLLSTR=n,... is read back as +POLLSTRn; the
    channel is the last field of the LTE362_LAST keys (first field of the others, first two of
    MQTTPUBID), LTE362_ROW keys hold one field per channel; a line stored with a space after the
    colon keeps it."""
    up = cmd.upper()
    if up == "AT+MQTT2ALL?":
        return [dev.reply(dev.lines)]
    if up == "AT+POLLSTR?":
        return [dev.reply([l for l in dev.lines if re.match(r"POLLSTR\d", l[0])])]
    if not up.startswith("AT+") or "=" not in cmd or up.startswith("AT+CFUN="):
        return None
    key, _, value = cmd[3:].partition("=")
    key = key.upper()
    if key == "POLLSTR":
        n, _, value = value.partition(",")
        key += n
    rows = [l for l in dev.lines if l[0] == key]
    if key in LTE362_ROW and rows:
        set_field(rows[0], value)
        return [b"\r\nOK\r\n"]
    if key in LTE362_LAST:
        pick = lambda v: v.strip().rsplit(",", 1)[-1]
    else:
        pick = lambda v: v.strip().split(",")[:2 if key == "MQTTPUBID" else 1]
    same = [l for l in rows if len(rows) == 1 or pick(l[1]) == pick(value)]
    if same:
        same[0][1] = pad(rows, with_later_fields(same[0][1], value) if len(rows) == 1 else value)
    else:
        dev.store(key, value)
    return [b"\r\nOK\r\n"]


def model_at(dev, cmd):
    """LAN460NEW / LAN751 / LAN272R (serial servers, also a seed named MODEL_variant): AT+ALL?
    shows IP/GW/SUB/DNS without '+' and a key held per port (754: UARTCFG, UARTTIME) as
    '+KEY:' then 'n:values' lines;
    AT+IPCONFIG= and AT+POLLSTR=n, are read back as +STATIC/DHCP..DNS and +POLLSTRn.
    None: the common handling."""
    if dev.model == "RELAY4":
        # AT+RELAY=n,on,delay sets +RELAYn:stu,delay,action (the action is kept); the clock set
        # by AT+CCLK= reads back as +TIMEDATA:
        m = re.fullmatch(r"AT\+RELAY=([1-4]),(\d+),(\d+)", cmd.upper())
        if m:
            row = [l for l in dev.lines if l[0] == "RELAY" + m.group(1)][0]
            row[1] = "%s,%s,%s" % (m.group(2), m.group(3), row[1].split(",")[2])
            return [b"\r\nOK\r\n"]
        if cmd.upper() == "AT+CCLK?":
            return [dev.reply([["TIMEDATA", dict(dev.lines)["CCLK"]]])]
    up = cmd.upper()
    if dev.model == "LTE272" and up == "AT+POLLSTR?":
        return [dev.reply([l for l in dev.lines if re.match(r"POLLSTR\d+$", l[0])])]
    if dev.model == "LTE272" and up.startswith("AT+") and "=" in cmd and not up.startswith("AT+CFUN="):
        # AT+POLLSTR=n,... is read back as +POLLSTRn:...; the channel may be the last field; a
        # key answered as '+KEY: value' keeps its space; AT+DTUMODE=<v>,<n> (LTE272_ROW) sets field n
        key, _, value = cmd[3:].partition("=")
        if key.upper() == "POLLSTR":
            n, _, value = value.partition(",")
            key += n
        rows = [l for l in dev.lines if l[0] == key]
        if key.upper() in LTE272_ROW and rows:
            set_field(rows[0], value)
            return [b"\r\nOK\r\n"]
        value = pad(rows, value)
        part = lte272_row(dev, key)
        same = [l for l in rows if part and part(l[1]) == part(value)] if part else rows[:1]
        if same:
            same[0][1] = value
        else:
            dev.lines.append([key, value])
        return [b"\r\nOK\r\n"]
    key, _, value = cmd[3:].partition("=")
    if up.startswith("AT+%s=" % SLOT_LAST.get(dev.model, "-")):
        # the subscription slot is the last field: AT+AUTOSUB=<en>,"topic",<qos>,<n> (NB161), AT+MQTTSUB= (WiFi)
        for l in dev.lines:
            if l[0] == key.upper() and l[1].rsplit(",", 1)[-1] == value.rsplit(",", 1)[-1]:
                l[1] = value
        return [b"\r\nOK\r\n"]
    head, _, target = value.rpartition(",")
    # a TCPCFG line of the form <ports>,<mode>,<address>,"<target>" (or a WiFi model's quoted target)
    if re.fullmatch(r"AT\+\w*TCPCFG=([^,]*,){3}[^,]*", up) and (
            dev.model in WIFI and target[:1] == '"' or dict(dev.lines).get(key, "").endswith('"')):
        # a quoted target is a domain: answered as <ports>,<mode>,<its address>,"<domain>";
        # on such a line a plain address is answered as <ports>,<mode>,<ip>,"<ip>"
        dev.store(key, '%s,%s,"%s"' % (head, DOMAIN_IP if target[:1] == '"' else target, target.strip('"')))
        return [b"\r\nOK\r\n"]
    if dev.model == "WifiF1" and up.startswith(("AT+HTTPURL=", "AT+HTTPHEAD=")):
        # the set carries the text only; the line keeps its number: +HTTPURL:<n>,<url>
        row = [l for l in dev.lines if l[0] == key.upper()][0]
        row[1] = row[1].split(",", 1)[0] + "," + value
        return [b"\r\nOK\r\n"]
    if dev.model == "LTE362":
        return lte362_at(dev, cmd)
    if dev.model == "LTE395" and cmd.upper().startswith("AT+") and "=" in cmd:
        # LTE395 names the channel in the last field: AT+DTUID=...,<n> replaces channel n's line,
        # AT+DTUMODE=<v>,<n> sets field n of the one +DTUMODE line
        key, ch = key.upper(), value.rpartition(",")[2]
        for l in dev.lines:
            if key in LTE395_LAST and l[0] == key and l[1].rsplit(",", 1)[-1] == ch:
                l[1] = value
                return [b"\r\nOK\r\n"]
            if key in LTE395_ROW and l[0] == key:
                set_field(l, value)
                return [b"\r\nOK\r\n"]
    if dev.model in D894 and up.startswith("AT+JSONSET="):
        # AT+JSONSET=<tick>,<port> sets that port's field of +JSONSET:<port 1>,<port 2>
        set_field([l for l in dev.lines if l[0] == "JSONSET"][0], value)
        return [b"\r\nOK\r\n"]
    if dev.model in DTU363 + D894 and up.startswith("AT+") and "=" in cmd:
        # the 894D models keep their channels as DTU363's do
        parts = dtu363_at(dev, cmd)
        rows = [l[1] for l in dev.lines if l[0] == key.upper()]
        if parts is None and len(rows) == 1 and len(value.split(",")) < len(rows[0].split(",")):
            dev.store(key, with_later_fields(rows[0], value))
            parts = [b"\r\nOK\r\n"]
        return parts
    if dev.model.split("_")[0] not in LAN_AT:
        return None
    up = cmd.upper()
    if up == "AT+ALL?":
        out, i = [], 0
        while i < len(dev.lines):
            k, v = dev.lines[i]
            if k in LAN_BARE:
                out.append("%s:%s" % (k, v))
            elif k in dev.channel_keys:
                rows = [l for l in dev.lines if l[0] == k]
                if rows[0] is dev.lines[i]:
                    out.append("+%s:" % k + "".join("\r\n%s:%s" % tuple(r[1].split(",", 1)) for r in rows))
            else:
                out.append("+%s:%s" % (k, v))
            i += 1
        return [("\r\n" + "\r\n".join(out) + "\r\n\r\nOK\r\n").encode("latin-1")]
    if up.startswith("AT+IPCONFIG="):
        for key, value in zip(("STATIC/DHCP",) + LAN_BARE, cmd[len("AT+IPCONFIG="):].split(",")):
            dev.store(key, value)
        return [b"\r\nOK\r\n"]
    if up.startswith("AT+POLLSTR="):
        n, _, rest = cmd[len("AT+POLLSTR="):].partition(",")
        dev.store("POLLSTR" + n, rest)
        return [b"\r\nOK\r\n"]
    return None


class Serial:
    def __init__(self, dev, link):
        self.dev = dev
        self.link = link
        self.master, self.slave = os.openpty()
        tty.setraw(self.slave)    # raw, no echo (the program sets its own modes too)
        tty.setraw(self.master)
        if os.path.lexists(link):
            os.unlink(link)
        os.symlink(os.ttyname(self.slave), link)
        self.buf = b""
        self.last = time.time()
        self.pending = []         # (due time, bytes)

    def feed(self, data):
        self.buf += data
        self.last = time.time()
        self.process(False)

    def send(self, parts):
        now = time.time()
        for i, part in enumerate(parts):
            self.pending.append((now + i * SEGMENT_GAP, part))

    def process(self, idle):
        dev = self.dev
        while self.buf:
            n = Device.frame_length(self.buf) if dev.modbus else -1
            if n > 0:
                reply = dev.modbus_frame(self.buf[:n])
                self.buf = self.buf[n:]
                if reply:
                    self.send(reply)
                dev.save()
                continue
            if n == 0 and not idle:
                return
            if self.buf.startswith(b"+++"):
                self.buf = self.buf[3:]
                self.send(dev.at("+++"))
                dev.save()
                continue
            cut = min((self.buf.find(s) for s in (b"\r", b"\n") if s in self.buf), default=-1)
            if cut < 0 and not idle:
                return
            line, self.buf = (self.buf, b"") if cut < 0 else (self.buf[:cut], self.buf[cut + 1:])
            text = line.decode("latin-1").strip()
            if text and not (dev.modbus and any(c < " " for c in text)):   # a broken Modbus frame: no answer
                self.send(dev.at(text))
                dev.save()

    def tick(self):
        now = time.time()
        if self.buf and now - self.last > IDLE:
            self.process(True)
        due = [p for p in self.pending if p[0] <= now]
        self.pending = [p for p in self.pending if p[0] > now]
        for _, part in due:
            os.write(self.master, part)

    def close(self):
        if os.path.islink(self.link):
            os.unlink(self.link)


class Udp:
    def __init__(self, dev, address):
        self.dev = dev
        self.socks = []
        for port in dev.udp_ports:
            s = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
            # the program binds 0.0.0.0 on the same port; Linux lets both bind because Mono
            # sets SO_REUSEADDR on its sockets and this socket has it too
            s.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
            s.bind((address, port))
            self.socks.append(s)

    def datagram(self, sock):
        dev = self.dev
        data, sender = sock.recvfrom(65536)
        header = b""
        if data.upper().startswith(b"+MAC:") and len(data) >= 17:
            header, data = data[:17], data[17:]
            if dev.mac and header[5:].decode("latin-1").upper() != dev.device_mac():
                dev.log.append("(other MAC) " + header.decode("latin-1"))
                dev.save()
                return
        data = model_udp_payload(dev, data)
        out = b""
        if dev.modbus and Device.frame_length(data) == len(data):
            out = b"".join(dev.modbus_frame(data) or [])
        else:
            text = data.decode("latin-1")
            for cmd in text.replace("\r\n", "\n").replace("\r", "\n").split("\n"):
                if cmd.strip():
                    out += b"".join(dev.at(cmd.strip()))
        dev.save()
        if out:
            sock.sendto((header if dev.udp_reply_header else b"") + out, sender)


def main():
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument("--model", required=True)
    ap.add_argument("--tty", help="serial link to create, e.g. /dev/ttyUSB0")
    ap.add_argument("--udp", help="address to bind the model's UDP ports on, e.g. 127.0.0.2")
    ap.add_argument("--state", help="file rewritten with the device state after each command")
    a = ap.parse_args()
    dev = Device(a.model, a.state)
    serial = Serial(dev, a.tty) if a.tty else None
    udp = Udp(dev, a.udp) if a.udp else None

    def stop(*_):
        if serial:
            serial.close()
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    dev.save()
    print("READY", flush=True)
    try:
        while True:
            fds = ([serial.master] if serial else []) + (udp.socks if udp else [])
            ready, _, _ = select.select(fds, [], [], 0.02)
            for fd in ready:
                if serial and fd == serial.master:
                    serial.feed(os.read(serial.master, 4096))
                else:
                    udp.datagram(fd)
            if serial:
                serial.tick()
    finally:
        stop()


if __name__ == "__main__":
    main()
