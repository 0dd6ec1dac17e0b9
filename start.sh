#!/usr/bin/env bash
# Builds and starts the program, after the shop stand-in (unless one already answers on the port,
# so a restart keeps its carts). Runs under Xvfb when there is no display. What the program hands
# to the desktop's URL and mail handler is recorded in /tmp/bookshelf-opened.txt.
set -euo pipefail
cd "$(dirname "$0")"
bash .ci/setup
dotnet build src/BookshelfApplication.csproj -nologo -v q
dotnet build stubs/ShopService/ShopService.csproj -nologo -v q

port=${SHOP_PORT:-8931}
out=src/bin/Debug/net48
sed -i "s#key=\"ServiceEndPoint\" value=\"[^\"]*\"#key=\"ServiceEndPoint\" value=\"127.0.0.1:$port/onca/xml\"#" "$out/BookshelfApplication.exe.config"
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  nohup mono stubs/ShopService/bin/Debug/net48/ShopService.exe "$port" > /tmp/bookshelf-shop.log 2>&1 &
  sleep 2
fi

export PATH="$PWD/stubs/bin:$PATH" MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  exec mono "$out/BookshelfApplication.exe"
else
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$out/BookshelfApplication.exe"
fi
