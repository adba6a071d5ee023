#!/usr/bin/env bash
# Builds the stand-ins of stubs/: libuser32.so and libwinmm.so (found by Mono through
# LD_LIBRARY_PATH) and the film database stand-in server.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o user32/libuser32.so user32/user32.c -lX11
gcc -shared -fPIC -O2 -o winmm/libwinmm.so winmm/winmm.c -lX11 -lpthread
dotnet build -nologo -v q TmdbStandIn/TmdbStandIn.csproj
