#!/usr/bin/env bash
# Starts the program with the board stand-in of stubs/ on this machine: builds the solution and the
# pty ioctl stand-in, joins the program and the stand-in with a socat pty pair, starts the stand-in
# on 127.0.0.2, points the "IpPic" setting of a copy of the program at 127.0.0.2 and starts that
# copy under mono.
# Entradas de la placa: the 8 input bytes, as arguments (default 5 170 0 1 2 4 8 255).
set -e
cd "$(dirname "$0")/.."
entradas=${*:-5 170 0 1 2 4 8 255}
programa=003_WindowsFormsApplication1/src/WindowsFormsApplication1/bin/Debug/net48
dotnet build TarjetaAdquisicionPic.sln -v q -nologo
gcc -shared -fPIC -o stubs/ioctl_pty.so stubs/ioctl_pty.c -ldl
copia=$(mktemp -d)
cp -r $programa/. $copia
sed -i 's/key="IpPic" value="[^"]*"/key="IpPic" value="127.0.0.2"/' $copia/WindowsFormsApplication1.exe.config

socat pty,raw,echo=0,link=/tmp/tarjetapic_pc pty,raw,echo=0,link=/tmp/tarjetapic_placa &
socat_pid=$!
trap 'kill $socat_pid $placa_pid 2>/dev/null; rm -rf $copia' EXIT
while [ ! -e /tmp/tarjetapic_placa ]; do sleep 0.1; done
mono stubs/PlacaPic/bin/Debug/net48/PlacaPic.exe 127.0.0.2 /tmp/tarjetapic_placa $entradas &
placa_pid=$!

echo "Puerto serie del programa: escribe /tmp/tarjetapic_pc en el cuadro \"Puerto COM\"."
LD_PRELOAD="$PWD/stubs/ioctl_pty.so" mono $copia/WindowsFormsApplication1.exe
