#!/usr/bin/env python3
"""Stand-in for the blood-pressure monitor (a device, which is not rebuilt here).

It opens a pseudo-terminal, links it as a serial port name that SerialPort.GetPortNames lists
(default /dev/ttyUSB0), and answers the frames that DeviceConnector sends, each STX ... ETX:
RID (read the ID), TID<id> (write the ID), ?TIME then ENQ (read the clock), TIME<yyMMddHHmmss>
(set the clock), T00 (erase the readings) and R00 (read the readings of both users).
An old monitor ("format": "old") gives no time reply and sends 2-digit counts and 20-character
records; a new one 3-digit counts and 24-character records with four hint flags.

Its state is a JSON file that the tester writes; an ID write, a clock write and an erase change it:
  {"format": "new", "id": "DC0001", "clock_offset": 0,
   "readings": [{"user": 1, "time": "2026-12-01 08:30", "sys": 128, "dia": 82, "pulse": 70,
                 "arrhythmia": false, "movement": false, "afib": false, "cuff": false, "ks": false}]}
clock_offset is the monitor's clock less the machine's, in seconds; a reading whose time is null
is sent with the invalid-time marker '-'.

Usage: monitor.py STATE.json [--link /dev/ttyUSB0]
The program opens a pseudo-terminal only with ptyshim.so (beside this file) in LD_PRELOAD.
"""
import argparse
import atexit
import datetime
import json
import os
import signal
import sys
import time
import tty

STX, ETX, ENQ, ACK, NAK = b'\x02', b'\x03', b'\x05', b'\x06', b'\x0f'


class Monitor:
    def __init__(self, state_file):
        self.state_file = state_file
        self.time_asked = False

    def load(self):
        with open(self.state_file, encoding='utf-8') as f:
            return json.load(f)

    def save(self, state):
        with open(self.state_file, 'w', encoding='utf-8') as f:
            json.dump(state, f, indent=1)

    def answer(self, command):
        """The bytes that the monitor sends back for one frame's content (None: no reply)."""
        state = self.load()
        new = state.get('format', 'new') == 'new'
        text = command.decode('latin-1')
        if text == 'RID':
            return STX + b'RID' + state['id'].encode('latin-1') + ETX
        if text.startswith('TID'):
            state['id'] = text[3:]
            self.save(state)
            return STX + command + ETX
        if text == 'T00':
            state['readings'] = []
            self.save(state)
            return STX + b'T00' + ETX
        if text == 'R00':
            return STX + self.readings(state, new) + ETX
        if not new:
            return None
        if text == '?TIME':
            self.time_asked = True
            time.sleep(0.05)  # a real monitor takes a moment; the program reads the ACK alone
            return ACK
        if text == '\x05' and self.time_asked:
            self.time_asked = False
            clock = datetime.datetime.now() + datetime.timedelta(seconds=state.get('clock_offset', 0))
            return STX + clock.strftime('%y%m%d%H%M%S').encode('ascii') + ETX
        if text.startswith('TIME'):
            try:
                clock = datetime.datetime.strptime(text[4:], '%y%m%d%H%M%S')
            except ValueError:
                return NAK
            state['clock_offset'] = round((clock - datetime.datetime.now()).total_seconds())
            self.save(state)
            return ACK
        return None

    @staticmethod
    def readings(state, new):
        data = b''
        for user in (1, 2):
            rows = [r for r in state.get('readings', []) if r['user'] == user]
            data += b'M%d' % user + (b'%03d' if new else b'%02d') % len(rows)
            for r in rows:
                when = ('-' * 10 if r.get('time') is None else
                        datetime.datetime.strptime(r['time'], '%Y-%m-%d %H:%M').strftime('%y%m%d%H%M'))
                record = '%s%d%03d%03d%03d' % (when, bool(r.get('arrhythmia')), r['sys'], r['dia'], r['pulse'])
                if new:
                    record += ''.join(str(int(bool(r.get(k)))) for k in ('movement', 'afib', 'cuff', 'ks'))
                data += record.encode('ascii')
        return data


def main():
    parser = argparse.ArgumentParser(description='Stand-in blood-pressure monitor on a pseudo-terminal.')
    parser.add_argument('state', help='JSON state file (see the top of this file)')
    parser.add_argument('--link', default='/dev/ttyUSB0', help='serial port name to link to the pseudo-terminal')
    args = parser.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)  # kept open, so the pseudo-terminal stays up between the program's opens
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    atexit.register(lambda: os.path.lexists(args.link) and os.remove(args.link))
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print('monitor on %s (%s)' % (args.link, os.ttyname(slave)), flush=True)

    monitor = Monitor(args.state)
    buffer = b''
    while True:
        buffer += os.read(master, 1024)
        while STX in buffer and ETX in buffer[buffer.index(STX):]:
            start = buffer.index(STX)
            end = buffer.index(ETX, start)
            reply = monitor.answer(buffer[start + 1:end])
            buffer = buffer[end + 1:]
            if reply:
                os.write(master, reply)


if __name__ == '__main__':
    main()
