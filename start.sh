#!/usr/bin/env bash
# Builds DML and the stand-ins, starts the film database stand-in on 127.0.0.1:8765 and runs DML
# under Mono.
set -e
cd "$(dirname "$0")"
bash stubs/build.sh
dotnet build -nologo -v q DML.csproj
mono stubs/TmdbStandIn/bin/Debug/net48/TmdbStandIn.exe 8765 &
trap 'kill $!' EXIT
export DML_TMDB_API_URL=http://127.0.0.1:8765/3/ DML_TMDB_IMAGE_URL=http://127.0.0.1:8765/t/p/
export LD_LIBRARY_PATH=$PWD/stubs/user32:$PWD/stubs/winmm${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}
MONO_IOMAP=all mono bin/Debug/net48/DML.exe
