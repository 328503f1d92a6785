#!/usr/bin/env bash
# Builds the solution and the pty ioctl stand-in, then runs the tests under Xvfb with it preloaded.
set -e
cd "$(dirname "$0")/.."
dotnet build TarjetaAdquisicionPic.sln
gcc -shared -fPIC -o stubs/ioctl_pty.so stubs/ioctl_pty.c -ldl
xvfb-run -a env LD_PRELOAD="$PWD/stubs/ioctl_pty.so" dotnet test tests/WindowsFormsApplication1.Tests.csproj --no-build
