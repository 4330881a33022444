#!/usr/bin/env python3
"""Stand-in for a COMS or SIG device: a Modbus RTU slave for one slave address on a serial line
(one end of a pseudo-terminal pair). It serves read holding registers (3), read input registers (4)
and write multiple registers (16) from a register image, and stores what is written.

The image is a text file of lines "holding ADDRESS VALUE VALUE ..." and "input ADDRESS VALUE ...",
values as signed 16-bit integers, '#' starting a comment. The input registers are read again
from the image whenever the file changes, so a process value can be changed while it runs.

    modbus_device.py PORT IMAGE [SLAVE_ID]
"""
import os
import select
import sys
import termios
import tty

REGISTERS = 2000


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def load(path, holding, inputs, kinds):
    for line in open(path):
        words = line.split('#')[0].split()
        if len(words) < 3 or words[0] not in kinds:
            continue
        table = holding if words[0] == 'holding' else inputs
        address = int(words[1])
        for offset, value in enumerate(words[2:]):
            table[address + offset] = int(value) & 0xFFFF


def frame(slave, body):
    data = bytes([slave]) + body
    crc = crc16(data)
    return data + bytes([crc & 0xFF, crc >> 8])


def answer(request, holding, inputs):
    """The reply body to one well-formed request (slave byte and CRC left out)."""
    function = request[1]
    address = request[2] << 8 | request[3]
    count = request[4] << 8 | request[5]
    if function not in (3, 4, 16):
        return bytes([function | 0x80, 1])
    if count == 0 or address + count > REGISTERS:
        return bytes([function | 0x80, 2])
    if function == 16:
        for i in range(count):
            holding[address + i] = request[7 + i * 2] << 8 | request[8 + i * 2]
        return bytes(request[1:6])
    table = holding if function == 3 else inputs
    body = bytearray([function, count * 2])
    for value in table[address:address + count]:
        body += bytes([value >> 8, value & 0xFF])
    return bytes(body)


def request_length(buffer):
    """Length of the request at the start of the buffer, or None while too little has arrived."""
    if len(buffer) < 8:
        return None
    if buffer[1] == 16:
        return 9 + buffer[6] if len(buffer) >= 7 else None
    return 8


def main():
    port, image = sys.argv[1], sys.argv[2]
    slave = int(sys.argv[3]) if len(sys.argv) > 3 else 1
    holding, inputs = [0] * REGISTERS, [0] * REGISTERS
    load(image, holding, inputs, ('holding', 'input'))
    loaded = os.stat(image).st_mtime
    fd = os.open(port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    termios.tcflush(fd, termios.TCIOFLUSH)
    buffer = bytearray()
    while True:
        ready, _, _ = select.select([fd], [], [], 0.05 if buffer else None)
        if not ready:
            buffer.clear()  # a pause ends a frame: drop an incomplete one
            continue
        buffer += os.read(fd, 256)
        while True:
            length = request_length(buffer)
            if length is None or len(buffer) < length:
                break
            request, buffer = bytes(buffer[:length]), buffer[length:]
            if crc16(request[:-2]) != (request[-2] | request[-1] << 8) or request[0] != slave:
                continue
            if os.stat(image).st_mtime != loaded:
                loaded = os.stat(image).st_mtime
                load(image, holding, inputs, ('input',))
            os.write(fd, frame(slave, answer(request, holding, inputs)))


if __name__ == '__main__':
    main()
