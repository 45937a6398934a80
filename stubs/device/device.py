#!/usr/bin/env python3
"""Stand-in for the bell device: it is not rebuilt, this only answers the program's upload (frmTerminal)
on its end of a virtual serial line and keeps what it was sent.

Usage: device.py PORT FOLDER. PORT is the device's end of a socat pty pair; FOLDER gets each file under
its uploadFiles id (files/ID) and device.txt, a listing of clock, summer/winter value, inputs and tasks,
rewritten after each frame.

The protocol: the program sends frames; the device answers each with one byte, 0x06 accepted or 0x15
refused (an unknown command is refused).
  [5]                                         erase the schedule, the inputs and the files
  [1, weekday, hour, minute, second, day, month, year - 2000]   clock; weekday 0 = Monday .. 6 = Sunday
  [3, value]                                  summer/winter time: 1 summer, 0 winter
  [4, file id, size in 4 bytes, most significant first]   a file; then its bytes in pieces of at most
                                              1024 bytes, each piece answered
  [2, input number, file id, priority]        a control input
  [0, weekday, hour, minute, existMusic, file id, bell seconds in 2 bytes, most significant first]   a task
"""
import os
import sys

ACK, NAK = b"\x06", b"\x15"
LENGTHS = {5: 1, 1: 8, 3: 2, 4: 6, 2: 4, 0: 8}


def main(port, folder):
    files = os.path.join(folder, "files")
    os.makedirs(files, exist_ok=True)
    state = {"clock": None, "summer": None, "inputs": [], "tasks": []}
    fd = os.open(port, os.O_RDWR | os.O_NOCTTY)
    buffer = b""
    receiving = None  # [file id, bytes still to come, open file]
    while True:
        buffer += os.read(fd, 4096)
        while buffer:
            if receiving:
                piece = min(1024, receiving[1])
                if len(buffer) < piece:
                    break
                receiving[2].write(buffer[:piece])
                buffer = buffer[piece:]
                receiving[1] -= piece
                if receiving[1] == 0:
                    receiving[2].close()
                    receiving = None
                os.write(fd, ACK)
                continue
            command = buffer[0]
            if command not in LENGTHS:
                buffer = b""
                os.write(fd, NAK)
                break
            if len(buffer) < LENGTHS[command]:
                break
            frame, buffer = buffer[:LENGTHS[command]], buffer[LENGTHS[command]:]
            if command == 5:
                state = {"clock": None, "summer": None, "inputs": [], "tasks": []}
                for name in os.listdir(files):
                    os.remove(os.path.join(files, name))
            elif command == 1:
                state["clock"] = "weekday %d %02d:%02d:%02d %02d.%02d.%d" % (*frame[1:7], 2000 + frame[7])
            elif command == 3:
                state["summer"] = frame[1]
            elif command == 4:
                size = int.from_bytes(frame[2:6], "big")
                receiving = [frame[1], size, open(os.path.join(files, str(frame[1])), "wb")]
                if size == 0:
                    receiving[2].close()
                    receiving = None
            elif command == 2:
                state["inputs"].append("input %d: file %d, priority %d" % tuple(frame[1:4]))
            elif command == 0:
                state["tasks"].append("task: weekday %d %02d:%02d, music %d, file %d, %d seconds"
                                      % (*frame[1:6], int.from_bytes(frame[6:8], "big")))
            with open(os.path.join(folder, "device.txt"), "w") as listing:
                listing.write("clock: %s\nsummer: %s\n" % (state["clock"], state["summer"]))
                listing.writelines(line + "\n" for line in state["inputs"] + state["tasks"])
            os.write(fd, ACK)


if __name__ == "__main__":
    main(sys.argv[1], sys.argv[2])
