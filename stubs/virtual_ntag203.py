#!/usr/bin/env python3
# Device stand-in: a virtual NTAG203 tag lying on an ACR122U-style reader.
# The real reader and tag can't be had here. Debian's vsmartcard-vpcd driver shows the reader
# "Virtual PCD 00 00" inside pcscd; this program is the card in it, and answers as the reader's
# firmware does to the commands the sample code sends: Read Binary (FF B0) and Update Binary (FF D6).
# vpcd's protocol: every message, both ways, is a 2-byte big-endian length, then that many bytes.
import socket
import struct
import sys
import time

ATR = bytes.fromhex("3B8F8001804F0CA0000003060300030000000068")
PAGES = 42            # pages 0 to 41, 4 bytes each
USER_PAGES = range(4, 40)
OK = b"\x90\x00"
FAILED = b"\x63\x00"
NOT_SUPPORTED = b"\x6A\x81"

# A formatted, empty NTAG203: serial number and lock bytes, the capability container in page 3,
# and an empty NDEF message TLV (03 00) with the terminator TLV (FE) from page 4.
memory = bytearray(PAGES * 4)
memory[0:12] = bytes.fromhex("04A1B29F2C3D4E5F4C480000")
memory[12:16] = bytes.fromhex("E1101200")
memory[16:19] = bytes.fromhex("0300FE")


def answer(apdu):
    if len(apdu) == 5 and apdu[:3] == b"\xFF\xB0\x00" and apdu[4] == 16:
        page = apdu[3]
        if page >= PAGES:
            return FAILED
        return b"".join(memory[((page + i) % PAGES) * 4:((page + i) % PAGES) * 4 + 4] for i in range(4)) + OK
    if len(apdu) == 9 and apdu[:3] == b"\xFF\xD6\x00" and apdu[4] == 4:
        page = apdu[3]
        if page not in USER_PAGES:
            return FAILED
        memory[page * 4:page * 4 + 4] = apdu[5:9]
        return OK
    return NOT_SUPPORTED


def receive(connection, length):
    data = b""
    while len(data) < length:
        chunk = connection.recv(length - len(data))
        if not chunk:
            sys.exit(0)
        data += chunk
    return data


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 35963
    for attempt in range(100):
        try:
            connection = socket.create_connection(("localhost", port))
            break
        except OSError:
            time.sleep(0.1)
    else:
        sys.exit("virtual_ntag203: vpcd is not listening on port %d (is pcscd running?)" % port)
    while True:
        (length,) = struct.unpack(">H", receive(connection, 2))
        message = receive(connection, length)
        if length == 1:
            if message[0] != 4:
                continue
            print("virtual_ntag203: the tag is on the reader", flush=True)
            reply = ATR
        else:
            reply = answer(message)
        connection.sendall(struct.pack(">H", len(reply)) + reply)


if __name__ == "__main__":
    main()
