#!/usr/bin/env python3
# Stand-in for the parking-sensor ECU at the far end of the diagnostic serial line (a device), as
# src/Pas290_DiagComunication/Pas290DiagComunication.cs talks to it. It opens a pseudo-terminal,
# links its slave at --link and answers the protocol of shared/ecu-protocol.md from its own state:
# single-wire echo of every byte, banner and prompt, diagnostic mode, EER/EEW on a 512-byte EEPROM
# (0x400-0x5FF, loaded from a configuration file in the tool's Intel HEX format), MTX echo curves
# and SYS ON measurement frames of a modelled obstacle, PR reset and the boot loader (erase,
# 32-byte block writes into its flash 0xC000-0xFBFF, end, run). After the run command the banner
# gives the version written in the flashed firmware ("REV: 9.99", as the banner shows it); a flash
# without one keeps --version. SIGUSR1 unplugs the adapter (the link goes, the line is dead) and
# SIGUSR2 plugs it in again, while the ECU keeps running.
#
#   python3 stubs/ecu/ecu_standin.py --link /tmp/ttyECU --eeprom config.hex
#           [--mode AF|MF|AR|MR] [--sensors 1-4] [--version 9.99] [--obstacle CM] [--errors HEX]
import argparse, math, os, re, select, signal, sys, termios, time, tty

PROMPT = b">\r\n"
FLASH_BASE, FLASH_END = 0xC000, 0xFC00
EE_BASE = 0x400
# Field ids of the SYS ON frame (FillDataMeasured, src/Sirius/MainForm.MeasuredData.cs) and the
# sensors (0-based, tx then rx) they measure: 0-3 direct sensors 1-4, 5/6/8 the pairs S2S1, S3S2,
# S4S3. With fewer sensors the last one and its pair take sensor 4's ids, where AdjustMeasInd
# (MainForm.DiagModeAndFirmware.cs) shows them ("Sensor 3 direct" on GF_M88, "Sensor 3->2
# indirect" on GF_M84).
FIELDS = {4: [("0", 0, 0), ("1", 1, 1), ("5", 1, 0), ("2", 2, 2), ("3", 3, 3), ("6", 2, 1), ("8", 3, 2)],
          3: [("0", 0, 0), ("1", 1, 1), ("5", 1, 0), ("3", 2, 2), ("8", 2, 1)],
          2: [("0", 0, 0), ("3", 1, 1), ("8", 1, 0)],
          1: [("0", 0, 0)]}


class Ecu:
    def __init__(self, a):
        self.out = bytearray()
        # The tool finds the banner by this word and reads mode, sensor count and version from it.
        self.banner = "Cobra %s 0290-%02d REV: %s" % (a.mode, a.sensors, a.version)
        self.sensors, self.obstacle, self.errors = a.sensors, a.obstacle, a.errors
        self.ee = bytearray(b"\xff" * 512)
        for rec in (r for r in open(a.eeprom).read().split() if r.startswith(":")):
            n, addr, kind = int(rec[1:3], 16), int(rec[3:7], 16), rec[7:9]
            if kind == "00" and EE_BASE <= addr and addr + n <= EE_BASE + 512:
                self.ee[addr - EE_BASE:addr - EE_BASE + n] = bytes.fromhex(rec[9:9 + 2 * n])
        self.flash = bytearray(FLASH_END - FLASH_BASE)
        self.mode, self.line, self.frame = "NORMAL", bytearray(), None
        self.streaming, self.reset_pending, self.resume_at, self.next_frame = False, False, None, 0
        self.t0, self.plugged = time.monotonic(), True

    def send(self, data):
        if self.plugged:
            self.out += data.encode() if isinstance(data, str) else data

    # --- modelled obstacle: sensors 40 cm apart across the bumper, obstacle in front of the centre
    def range_cm(self, s):
        d = self.obstacle or 115 - 85 * math.cos(2 * math.pi * (time.monotonic() - self.t0) / 20)
        return math.hypot(d, (s - (self.sensors - 1) / 2) * 40)

    def path_cm(self, tx, rx):
        if max(tx, rx) >= self.sensors:
            return None
        return (self.range_cm(tx) + self.range_cm(rx)) / 2

    def dist_byte(self, tx, rx):
        p = self.path_cm(tx, rx)
        return 0xFF if p is None or p > 250 else max(2, int(round(p / 2.5)))

    def measurement_frame(self):
        fields, err, near = "", 0, 0xFF
        for fid, tx, rx in FIELDS[self.sensors]:
            b = 0 if (self.errors >> tx | self.errors >> rx) & 1 else self.dist_byte(tx, rx)  # a faulty sensor
            err |= (1 << tx) if tx == rx and b == 0 else 0
            near = min(near, b) if b > 1 else near
            fields += "S%s%02X" % (fid, b)
        fields += "S9FF" * (7 - len(FIELDS[self.sensors]))  # slots of absent sensors: an id the tool skips
        return fields + "%02X%02X\r" % (err | self.errors & 0xF0, near)

    def echo_curve(self, tx, rx, delay, ns, npulses):
        bit = lambda m: m.bit_length() - 1 if m in (1, 2, 4, 8) else 9
        tx, rx = bit(tx), bit(rx)
        p = self.path_cm(tx, rx)
        for k in range(ns):
            cm = (delay + k) * 2.5
            v = 8 + (240 * math.exp(-cm / 10) if tx == rx and tx < self.sensors else 0)
            if p is not None and p <= 250:
                v += min(npulses, 16) * 1200 / max(p, 30) * math.exp(-((cm - p) / 5) ** 2)
            self.send("0x%02X\r\n" % min(255, int(v)))
        self.send(PROMPT)

    # --- input
    def receive(self, data):
        if not self.plugged:
            return
        self.send(data)  # the single-wire line: every byte comes back first
        for b in data:
            if self.mode == "RESET":
                continue
            if self.frame is not None or (b == 0xAA and not self.line):
                self.frame = (self.frame or bytearray()) + bytes([b])
                if len(self.frame) > 1 and (self.frame[1] < 3 or len(self.frame) == self.frame[1] + 1):
                    frame, self.frame = self.frame, None
                    self.binary(frame)
            elif self.mode == "BOOT":
                continue
            elif b == 0x0A:
                line, self.line = self.line.decode("ascii", "replace").strip("\r").lstrip("?"), bytearray()
                self.command(line.split())
            elif not (b == ord("?") and not self.line) and len(self.line) < 200:
                self.line.append(b)

    def command(self, w):
        if not w:
            if self.reset_pending:
                self.reset_pending, self.mode = False, "NORMAL"
            else:
                self.streaming = False
                if self.mode == "NORMAL":
                    self.mode = "DIAG"
                    self.send(self.banner + "\r\n")
            return self.send(PROMPT)
        cmd, args = w[0].upper(), w[1:]
        try:
            nums = [int(x, 0) for x in args]
        except ValueError:
            nums = []
        if cmd == "PO":
            self.mode = "NORMAL"
        elif cmd == "PR":
            self.streaming, self.mode, self.resume_at = False, "RESET", time.monotonic() + 1.0
            return  # silent while resetting: the tool takes the time-out as success
        elif cmd == "EER" and len(nums) == 2:
            a, n = nums
            if a < EE_BASE or n < 1 or a + n > EE_BASE + 512:
                self.send("OUT OF RANGE\r\n")
            else:
                self.send("".join("0x%04X=0x%02X\r\n" % (i, self.ee[i - EE_BASE]) for i in range(a, a + n)))
        elif cmd == "EEW" and len(nums) >= 2:
            a, vals = nums[0], nums[1:]
            if any(v < 0 or v > 255 for v in vals):
                self.send("ERROR\r\n")
            elif a < EE_BASE or a + len(vals) > EE_BASE + 512:
                self.send("OUT OF RANGE\r\n")
            else:
                self.ee[a - EE_BASE:a - EE_BASE + len(vals)] = bytes(vals)
        elif cmd == "MTX" and len(nums) == 7:
            tx, rx, delay, ns, _on, _off, npulses = nums
            return self.echo_curve(tx, rx, delay, ns, npulses)
        elif cmd == "SYS" and args and args[0].upper() in ("ON", "OFF"):
            self.streaming = args[0].upper() == "ON"
            self.next_frame = time.monotonic() + 0.06
            if not self.streaming:
                self.mode = "NORMAL"
        else:
            self.send("ERROR\r\n")
        self.send(PROMPT)

    def binary(self, f):
        ok = len(f) > 3 and sum(f[:-1]) & 0xFF == f[-1]
        if self.mode != "BOOT":
            if ok and f[2] == 0x80:
                self.reset_pending = True  # boot probe outside the boot loader: echo only
            return
        if not ok:
            return self.send(b"\xaa\x01")
        cmd = f[2]
        if cmd == 0x80:
            self.send(b"\xaa\x80")
        elif cmd == 0x22:
            self.flash[:] = b"\xff" * len(self.flash)
            self.send(b"\xaa\x00")
        elif cmd == 0x96 and len(f) == 38:
            a = (f[3] << 8 | f[4]) - FLASH_BASE
            if 0 <= a <= len(self.flash) - 32:
                self.flash[a:a + 32] = f[5:37]
                self.send(b"\xaa\x00")
            else:
                self.send(b"\xaa\x02")
        elif cmd == 0x81:
            self.send(b"\xaa\x00")
        elif cmd == 0xCB and self.flash.count(0xFF) < len(self.flash):
            self.ee[0xA8:0xAA] = b"\xff\xff"  # the new firmware runs and clears the boot request
            rev = re.search(rb"REV: ([0-9.]+)", self.flash)
            if rev:
                self.banner = self.banner[:self.banner.index("REV: ")] + rev.group(0).decode()
            self.mode = "NORMAL"
        elif cmd != 0xCB:
            self.send(b"\xaa\x02")

    def tick(self, now):
        if self.resume_at is not None and now >= self.resume_at:
            self.resume_at, self.reset_pending, self.line, self.frame = None, False, bytearray(), None
            self.mode = "BOOT" if self.ee[0xA8:0xAA] == b"\x55\xaa" else "NORMAL"
        if self.streaming and now >= self.next_frame:
            self.next_frame = now + 0.06
            if len(self.out) < 256:
                self.send(self.measurement_frame())


def main():
    ap = argparse.ArgumentParser(description="ECU stand-in on a pseudo-terminal")
    ap.add_argument("--link", required=True, help="path of the symlink to the pty slave")
    ap.add_argument("--eeprom", required=True, help="configuration file (Intel HEX) loaded into the EEPROM")
    ap.add_argument("--mode", default="AF", choices=["AF", "MF", "AR", "MR"])
    ap.add_argument("--sensors", type=int, default=4, choices=[1, 2, 3, 4])
    ap.add_argument("--version", default="9.99", help="software version shown in the banner")
    ap.add_argument("--obstacle", type=float, default=0, help="fixed obstacle distance in cm (default: moving 30-200 cm)")
    ap.add_argument("--errors", type=lambda x: int(x, 16), default=0,
                    help="error byte reported while streaming, hex: bits 0-3 faulty sensors 1-4, 0x20 voltage, 0x80 speaker")
    a = ap.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)  # shared by both ends; the slave stays open so the master never sees EIO
    os.set_blocking(master, False)
    ecu = Ecu(a)

    def plug(plugged):
        ecu.plugged, ecu.out = plugged, bytearray()
        if os.path.islink(a.link):
            os.unlink(a.link)
        if plugged:
            os.symlink(os.ttyname(slave), a.link)
    plug(True)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    signal.signal(signal.SIGUSR1, lambda *_: plug(False))
    signal.signal(signal.SIGUSR2, lambda *_: plug(True))
    try:
        print("ECU stand-in: %s -> %s, %s" % (a.link, os.ttyname(slave), ecu.banner), flush=True)
        while True:
            now = time.monotonic()
            waits = [t - now for t in (ecu.resume_at, ecu.streaming and ecu.next_frame) if t]
            r, w, _ = select.select([master], [master] if ecu.out else [], [], max(0, min(waits)) if waits else None)
            if r:
                try:
                    ecu.receive(os.read(master, 4096))
                except BlockingIOError:
                    pass
            if w:
                try:
                    del ecu.out[:os.write(master, ecu.out)]
                except BlockingIOError:
                    pass
            ecu.tick(time.monotonic())
    except (KeyboardInterrupt, SystemExit):
        pass
    finally:
        if os.path.islink(a.link):
            os.unlink(a.link)
        os.close(slave)
        os.close(master)


if __name__ == "__main__":
    main()
