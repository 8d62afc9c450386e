#!/bin/bash
# Starts the instrument stand-in (stubs/ScopeSim) as MODEL with CHANNELS, a serial pty linked to its
# raw port (/dev/ttyS_SCOPE), and EasyScopeX with the VISA stand-in pointed at it. Build first.
# Usage: ./start.sh [MODEL] [CHANNELS]      e.g. ./start.sh SDS2104X 4
set -e
cd "$(dirname "$0")"
mono stubs/ScopeSim/bin/Debug/net48/ScopeSim.exe --model "${1:-SDS1202X-E}" --channels "${2:-2}" --visa-port 5025 --raw-port 5026 &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
sleep 1
socat pty,link=/dev/ttyS_SCOPE,raw,echo=0 tcp:127.0.0.1:5026 &
gcc -shared -fPIC -o /tmp/libptyshim.so stubs/ScopeSim/ptyshim.c -ldl
cd src/EasyScopeX/bin/Debug/net48
LD_PRELOAD=/tmp/libptyshim.so MONO_IOMAP=all VISA_TCPIP_PORT=5025 \
    VISA_RESOURCES='USB0::0x1234::0x5678::SIM0001::INSTR=127.0.0.1:5025' mono EasyScopeX.exe
