#!/bin/bash
# Builds src/ and serves it at http://127.0.0.1:8080/ until stopped (Ctrl-C).
cd "$(dirname "$0")" && dotnet build src -v q -nologo >&2 || exit 1
fastcgi-mono-server4 /applications=/:./src/ /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT
nginx -p . -c nginx.conf -g 'daemon off;'
