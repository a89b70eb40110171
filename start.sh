#!/usr/bin/env bash
# Builds src/ and serves it on http://127.0.0.1:8080/ until stopped: nginx in front of Mono's
# FastCGI server, the stand-in for IIS.
set -e
cd "$(dirname "$0")"
dotnet build src
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT
nginx -p "$PWD/" -c nginx.conf
