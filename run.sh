#!/bin/sh
# Builds the site and serves it on http://127.0.0.1:8080 (Mono's FastCGI server behind nginx).
cd "$(dirname "$0")" && dotnet build -v q || exit 1
fastcgi-mono-server4 --applications=/:. --socket=tcp:127.0.0.1:9000 &
exec nginx -p . -c nginx.conf
