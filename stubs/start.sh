#!/bin/bash
# Starts URLShorter here, on the user's display: builds it, starts the shortening service stand-in
# on 127.0.0.1 and points the built program's application settings at it (the stand-in takes any
# non-empty bit.ly login and key). Usage: bash stubs/start.sh [PORT]
set -e
cd "$(dirname "$0")/.."
port=${1:-8765}
dotnet build -c Release
mono stubs/ShortenService/bin/Release/net48/ShortenService.exe "$port" &
trap "kill $!" EXIT
out=src/URLShorter/bin/Release/net48
perl -0777 -pi -e "s#https?://[^<]*/(v3/|urlshortener/v1/url)#http://127.0.0.1:$port/\$1#g;" \
  -e 's#(name="Bitly(Login|ApiKey)"[^>]*>\s*)<value />#$1<value>stand-in</value>#g' "$out/URLShorter.exe.config"
mono "$out/URLShorter.exe"
