#!/bin/bash
# Installs what the page needs on this machine (Debian): Mono's ASP.NET FastCGI server and nginx.
set -e
PACKAGES="mono-fastcgi-server4 nginx-light libmono-system-data4.0-cil libmono-system-web-extensions4.0-cil libmono-system-drawing4.0-cil"
if ! dpkg -s $PACKAGES >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $PACKAGES >/dev/null
fi
