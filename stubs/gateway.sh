#!/usr/bin/env bash
# Gateway stand-in launcher (stubs/, not part of the program): builds the stand-in and the pty shim,
# joins the stand-in to the program by a virtual serial cable (a socat pty pair), then runs the
# given command with the cable in place and waits for it. Everything lives in run/ beside stubs/:
# run/ttyBL280 is the program's end of the cable, run/state.json the stand-in's state.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
run="$here/../run"
rm -rf "$run" && mkdir -p "$run"
run=$(cd "$run" && pwd)
gcc -shared -fPIC -O2 -o "$run/ptyshim.so" "$here/ptyshim.c" -ldl
dotnet build -nologo -v q "$here/Gateway" -o "$run/gateway" >/dev/null
cp "$here/state.json" "$run/state.json"
export MONO_REGISTRY_PATH="$run/registry" BL280_STATE="$run/state.json"
socat pty,raw,echo=0,link="$run/ttyBL280" pty,raw,echo=0,link="$run/ttyGateway" &
socat_pid=$!
trap 'kill $socat_pid ${gateway_pid:-} 2>/dev/null || true' EXIT
for i in $(seq 50); do [ -e "$run/ttyGateway" ] && break; sleep 0.1; done
LD_PRELOAD="$run/ptyshim.so" mono "$run/gateway/Gateway.exe" "$run/ttyGateway" "$run/ttyBL280" "$run/state.json" > "$run/gateway.log" 2>&1 &
gateway_pid=$!
for i in $(seq 100); do grep -q "stand-in on" "$run/gateway.log" 2>/dev/null && break; sleep 0.1; done
LD_PRELOAD="$run/ptyshim.so" "$@"
