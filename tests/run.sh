#!/usr/bin/env bash
# Runs the tests under Xvfb, with the stand-ins of stubs/ built, the film database stand-in
# listening on 127.0.0.1 (port DML_TEST_PORT, 8766 by default) and Mono mapping the program's backslash paths.
set -e
port=${DML_TEST_PORT:-8766}
cd "$(dirname "$0")/.."
bash stubs/build.sh
mono stubs/TmdbStandIn/bin/Debug/net48/TmdbStandIn.exe $port > /dev/null &
trap 'kill $!' EXIT
until (echo > /dev/tcp/127.0.0.1/$port) 2> /dev/null; do sleep 0.2; done
export DML_TMDB_API_URL=http://127.0.0.1:$port/3/ DML_TMDB_IMAGE_URL=http://127.0.0.1:$port/t/p/
export LD_LIBRARY_PATH=$PWD/stubs/user32:$PWD/stubs/winmm${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1600x1000x24" dotnet test tests/DML.Tests.csproj "$@"
