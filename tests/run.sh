#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests with xunit's console runner
# under Mono and Xvfb, in a fresh home folder. Installs Mono and Xvfb first when they are missing.
set -euo pipefail
cd "$(dirname "$0")/.."
bash .ci/setup
dotnet build tests/BookshelfApplication.Tests.csproj -nologo -v q

out=tests/bin/Debug/net48
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
set +e
HOME="$home" BOOKSHELF_OPENED_LOG="$home/opened.txt" PATH="$PWD/stubs/bin:$PATH" MONO_IOMAP=all \
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "$out/xunit.console.exe" "$out/BookshelfApplication.Tests.dll" -parallel none "$@" \
  | tee "$home/log"
status=${PIPESTATUS[0]}
set -e

# The summary again as the plain closing line: N passed, N failed.
grep -Eo 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$home/log" | tail -1 | tr -d ',' \
  | awk '{ print "xunit: " $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed, " $8 " skipped" }'
exit "$status"
