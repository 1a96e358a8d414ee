#!/usr/bin/env bash
# Builds every part in NB.sln (and the stand-ins under stubs/) and runs all tests.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build NB.sln -v q -nologo
# the forms need a display: Xvfb where there is none
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null; then run=(xvfb-run -a); else run=(); fi
"${run[@]}" dotnet test NB.sln --no-build -v q -nologo
