#!/bin/sh
set -e
repo=$PWD
cd "$(mktemp -d)"
cp -r "$repo/stubs/Unity" .
build=Unity/ToolboxUpdate/BelrerelToolbox-1.1.dll
echo build 1.1 > $build
mkdir -p Assets/Belrerel/Editor
php -S 127.0.0.1:8000 & trap "kill $!" EXIT
sleep 1
http_proxy=http://127.0.0.1:8000 dotnet run --project "$repo"
cmp Assets/Belrerel/Editor/BelrerelToolbox.dll $build
echo 1 passed, 0 failed
