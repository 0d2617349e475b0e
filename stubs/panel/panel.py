# Stand-in for the door-entry panel, run by socat at the far end of a pseudo-terminal
# (see start.sh). Protocol, one line each way, every line ended by CR LF:
#   program sends the directory in the building file's layout ("V3", door time 5 digits,
#   talk time 5 digits, 42-character resident records, 30 NUL characters, welcome text);
#   the panel stores it in the state file and answers "OK".
#   program sends "R"; the panel answers with the stored line, or an empty line when it holds none.
import os, sys

strState, strLink = sys.argv[1], sys.argv[2]
# Holding the pty open here keeps socat from seeing a hang-up each time the program closes the port.
intKeep = os.open(strLink, os.O_RDWR | os.O_NOCTTY)
for bytLine in sys.stdin.buffer:
    bytLine = bytLine.rstrip(b"\r\n")
    if bytLine.startswith(b"V3"):
        with open(strState, "wb") as f:
            f.write(bytLine)
        bytReply = b"OK"
    elif bytLine == b"R":
        bytReply = open(strState, "rb").read() if os.path.exists(strState) else b""
    else:
        continue
    sys.stdout.buffer.write(bytReply + b"\r\n")
    sys.stdout.buffer.flush()
