#!/bin/bash
# Starts the breaker stand-in (stubs/BreakerStandIn, standing in for the breakers on the wire) and, with --app, the
# test tool against it. Pieces: the pty shim (stubs/pty_ioctl_shim.c, built once), a stand-in CA and a "MyServer"
# certificate (made once in ~/.config/breaker-standin, one for every checkout because cert-sync --user keeps only the
# CA it is given; trusted for Mono with cert-sync --user), socat joining /dev/ttyUSB0 (the
# tool's port) to the stand-in's pty end, and the stand-in on that pty, Modbus TCP 127.0.0.1:5020 and TLS 127.0.0.1:802.
# Usage: stubs/breaker.sh [--app] [stand-in options, e.g. --device uem5z1:1:type=13,in=400 --device 3pn:2 --tcp 5021]
# Without --device the devices are a UEM5Z1 at 1 and a 3PN at 2. Without --app the stand-in runs in the foreground
# on this stdin/stdout (its set/get control lines); with --app its stdin is the FIFO $WORK/control, its stdout $WORK/standin.log.
set -e
cd "$(dirname "$0")/.."
APP=; [ "$1" = --app ] && { APP=1; shift; }
WORK=$(realpath -m "${BREAKER_WORK:-/tmp/breaker-standin}")
TTY=${BREAKER_TTY:-/dev/ttyUSB0}
CERTS=${BREAKER_CERTS:-$HOME/.config/breaker-standin}
SHIM=$WORK/pty_ioctl_shim.so
EXE=stubs/BreakerStandIn/bin/Debug/net48/BreakerStandIn.exe
mkdir -p "$WORK" "$CERTS"
[ "$SHIM" -nt stubs/pty_ioctl_shim.c ] || gcc -shared -fPIC -o "$SHIM" stubs/pty_ioctl_shim.c -ldl
if [ ! -f "$CERTS/server.pfx" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Breaker Stand-in CA $(date +%s%N)" \
        -keyout "$CERTS/ca.key" -out "$CERTS/ca.crt" 2>/dev/null
    openssl req -newkey rsa:2048 -nodes -subj "/CN=MyServer" -keyout "$CERTS/server.key" -out "$CERTS/server.csr" 2>/dev/null
    printf 'subjectAltName=DNS:MyServer\nextendedKeyUsage=serverAuth\nbasicConstraints=CA:FALSE\n' >"$CERTS/server.ext"
    openssl x509 -req -days 3650 -in "$CERTS/server.csr" -CA "$CERTS/ca.crt" -CAkey "$CERTS/ca.key" -CAcreateserial \
        -extfile "$CERTS/server.ext" -out "$CERTS/server.crt" 2>/dev/null
    openssl pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:standin \
        -inkey "$CERTS/server.key" -in "$CERTS/server.crt" -certfile "$CERTS/ca.crt" -out "$CERTS/server.pfx"
fi
cert-sync --user "$CERTS/ca.crt" >/dev/null
[ -f "$EXE" ] || dotnet build stubs/BreakerStandIn/BreakerStandIn.csproj >/dev/null
[ -e "$TTY" ] && { echo "$TTY exists already (another stand-in running?)" >&2; exit 1; }
rm -f "$WORK/pty"
socat pty,raw,echo=0,link="$TTY" pty,raw,echo=0,link="$WORK/pty" &
SOCAT=$!
trap 'kill $STANDIN $SOCAT 2>/dev/null; wait' EXIT
while [ ! -e "$WORK/pty" ] || [ ! -e "$TTY" ]; do sleep 0.1; done
ARGS=(--serial "$WORK/pty" --tcp "${BREAKER_TCP:-5020}" --tls "${BREAKER_TLS:-802}" --cert "$CERTS/server.pfx" --certpass standin)
[[ " $* " == *" --device "* ]] || ARGS+=(--device uem5z1:1 --device 3pn:2)
if [ -n "$APP" ]; then
    [ -p "$WORK/control" ] || mkfifo "$WORK/control"
    exec 3<>"$WORK/control"
    mono "$EXE" "${ARGS[@]}" "$@" <&3 >"$WORK/standin.log" 2>&1 3<&- &
    STANDIN=$!
    until grep -q ready "$WORK/standin.log" 2>/dev/null; do kill -0 $STANDIN || exit 1; sleep 0.2; done
    # as on Windows: the program runs beside its exe, where it saves report/, under the culture it was written for (zh-CN)
    cd 001_UEM5Z1GALRIVANTestTool/bin/Debug/net48 && mkdir -p report
    env -u LC_ALL LANG=zh_CN.UTF-8 LD_PRELOAD="$SHIM" mono UEM5Z1GALRIVANTestTool.exe
else
    mono "$EXE" "${ARGS[@]}" "$@" <&0 &
    STANDIN=$!
    wait $STANDIN
fi
